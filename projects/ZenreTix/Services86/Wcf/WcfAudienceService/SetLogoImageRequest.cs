/*
 * Defines the wrapped SOAP request for SetLogoImage, which carries a layout name and then the logo
 * bytes in its body. The credentials and time zone are passed to the base request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "SetLogoImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetLogoImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.String LayoutName;
        /// <summary>
        /// With the shorter constructors this stays null. Set it directly or use the four-argument
        /// overload, which keeps the caller's array rather than a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.Byte[] Image;

        public SetLogoImageRequest()
            : base()
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetLogoImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String layoutName, System.Byte[] image)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
}
