/*
 * Builds the wrapped request message for DeleteAudienceLayoutEntity, whose body carries one
 * integer id. Both full constructors pass credentials and time zone to the base request, and only
 * the three-argument one also sets the id.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "DeleteAudienceLayoutEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is a value type, so a request built without the id-taking constructor still sends
        /// an element, with value 0, rather than leaving it out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int AudienceLayoutEntityId;

        public DeleteAudienceLayoutEntityRequest()
        {
        }

        public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int audienceLayoutEntityId)
            : base(soCredentials, timeZone)
        {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
}
