/*
 * Defines the wrapped SOAP request for GetConfigParametersOnPerson, whose body is a single person
 * id. The constructors hand the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParametersOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConfigParametersOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because it is an Int32, this member cannot be null and defaults to 0 when the request is
        /// built with the parameterless or two-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.Int32 PersonId;

        public GetConfigParametersOnPersonRequest()
            : base()
        {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
