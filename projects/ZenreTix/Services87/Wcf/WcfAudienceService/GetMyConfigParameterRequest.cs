/*
 * Builds the wrapped request message for GetMyConfigParameter, whose body carries only a parameter
 * name. No person or layout is sent, and credentials and time zone go to the base request through
 * the full constructors.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetMyConfigParameter", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyConfigParameterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body element, and it remains null when the request is built without the
        /// three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string ParameterName;

        public GetMyConfigParameterRequest()
        {
        }

        public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName)
            : base(soCredentials, timeZone)
        {
            this.ParameterName = parameterName;
        }
    }
}
