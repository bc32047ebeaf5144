/*
 * Defines the SetEmarketingStrictMode request message, which carries one boolean inside a
 * SetEmarketingStrictMode wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SetEmarketingStrictMode", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetEmarketingStrictModeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays false unless the
        /// three-argument constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Enable;

        public SetEmarketingStrictModeRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves Enable at false, so a request built this way carries false unless a caller
        /// changes it.
        /// </summary>
        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool enable)
            : base(soCredentials, timeZone)
        {
            this.Enable = enable;
        }
    }
}
