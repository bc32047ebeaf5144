/*
 * Defines the wrapped SOAP request for GetDefaultProjectImage, which sends one layout name in the
 * body. The constructors pass the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDefaultProjectImageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is a public field, so callers may also set it after construction, before the
        /// message is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.String LayoutName;

        public GetDefaultProjectImageRequest()
            : base()
        {
        }

        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }
}
