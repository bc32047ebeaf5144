/*
 * Builds the wrapped request message for GetConfigParameterOnPerson, whose body is a parameter
 * name followed by an integer person id. The constructors forward credentials and time zone to the
 * base request, and the four-argument one also sets both body values.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParameterOnPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParameterOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first element inside the wrapper, ahead of PersonId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string ParameterName;

        /// <summary>
        /// Because this is an int, it defaults to 0 and is always written, even when no person id
        /// was supplied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int PersonId;

        public GetConfigParameterOnPersonRequest()
        {
        }

        public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId)
            : base(soCredentials, timeZone)
        {
            this.ParameterName = parameterName;
            this.PersonId = personId;
        }
    }
}
