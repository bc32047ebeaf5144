/*
 * Defines the wrapped SOAP request for GetAudienceLayoutEntity, whose body holds a single integer
 * id. The constructors pass the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As a value type, this id is 0 rather than null unless the three-argument constructor or
        /// a caller sets it, so an unset id is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.Int32 AudienceLayoutEntityId;

        public GetAudienceLayoutEntityRequest()
            : base()
        {
        }

        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 audienceLayoutEntityId)
            : base(soCredentials, timeZone)
        {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
}
