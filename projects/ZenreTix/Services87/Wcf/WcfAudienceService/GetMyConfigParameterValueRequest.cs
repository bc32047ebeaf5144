/*
 * Builds the wrapped request message for GetMyConfigParameterValue, with a single parameter name
 * in its body. The full constructors forward credentials and time zone to the base request, and
 * the three-argument one also assigns the name.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetMyConfigParameterValue", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyConfigParameterValueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, and it is null unless supplied, since no constructor gives
        /// it another default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string ParameterName;

        public GetMyConfigParameterValueRequest()
        {
        }

        public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName)
            : base(soCredentials, timeZone)
        {
            this.ParameterName = parameterName;
        }
    }
}
