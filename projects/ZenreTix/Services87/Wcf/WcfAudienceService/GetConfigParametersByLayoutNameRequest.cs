/*
 * Builds the wrapped request message for GetConfigParametersByLayoutName, whose body holds only a
 * layout name string. Credentials and time zone go to the base request, and the three-argument
 * constructor also sets the name.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParametersByLayoutName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParametersByLayoutNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so Order 0 has no sibling to rank against, and it is null
        /// unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;

        public GetConfigParametersByLayoutNameRequest()
        {
        }

        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }
}
