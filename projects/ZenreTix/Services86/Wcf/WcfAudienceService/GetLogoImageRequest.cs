/*
 * Defines the wrapped SOAP request for GetLogoImage, with a layout name as its sole body member.
 * The credentials and time zone are forwarded to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.String LayoutName;

        public GetLogoImageRequest()
            : base()
        {
        }

        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the layout name as given; this class does no validation.
        /// </summary>
        public GetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }
}
