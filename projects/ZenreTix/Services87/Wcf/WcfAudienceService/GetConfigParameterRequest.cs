/*
 * Builds the wrapped request message for GetConfigParameter, with a layout name and a parameter
 * name in its body. Credentials and time zone are handed to the base request, and the
 * four-argument constructor also assigns both strings.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParameter", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParameterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This element is serialized first in the body and is null unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order 1 places this element after LayoutName, and both elements are qualified with the
        /// same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ParameterName;

        public GetConfigParameterRequest()
        {
        }

        public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}
