/*
 * Builds the wrapped request message for SaveAudienceLayoutEntity, whose body carries one
 * AudienceLayoutEntity object. The constructors forward credentials and time zone to the base
 * request, and the three-argument one also stores the entity reference as given.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "SaveAudienceLayoutEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This single body member is serialized under the wrapper using the wrapper's namespace,
        /// and it stays null unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public AudienceLayoutEntity AudienceLayoutEntity;

        public SaveAudienceLayoutEntityRequest()
        {
        }

        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AudienceLayoutEntity audienceLayoutEntity)
            : base(soCredentials, timeZone)
        {
            this.AudienceLayoutEntity = audienceLayoutEntity;
        }
    }
}
