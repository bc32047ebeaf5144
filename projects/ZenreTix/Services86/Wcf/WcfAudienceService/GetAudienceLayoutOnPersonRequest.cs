/*
 * Defines the wrapped SOAP request for GetAudienceLayoutOnPerson, which carries one person id in
 * the message body. The constructors forward the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetAudienceLayoutOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAudienceLayoutOnPersonRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.Int32 PersonId;

        public GetAudienceLayoutOnPersonRequest()
            : base()
        {
        }

        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only this overload fills PersonId; the other two leave it at the Int32 default of 0.
        /// </summary>
        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
