/*
 * Builds the wrapped request message for GetConfigParameterValue, whose body is a layout name
 * followed by a parameter name. The constructors forward credentials and time zone to the base
 * request, and the four-argument variant also sets both strings.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParameterValue", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParameterValueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This element is written first because its Order is 0, and it defaults to null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// This element is second in the body, and changing its Order to match LayoutName's would
        /// leave the element sequence undefined by these attributes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ParameterName;

        public GetConfigParameterValueRequest()
        {
        }

        public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}
