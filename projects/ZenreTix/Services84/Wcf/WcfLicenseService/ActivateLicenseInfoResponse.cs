/*
 * Returns a LicenseResult as a WCF message whose single body part sits inside an
 * ActivateLicenseInfoResponse wrapper element in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "ActivateLicenseInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ActivateLicenseInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body part, so Order 0 puts it first inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseResult Response;

        public ActivateLicenseInfoResponse(){}

        /// <summary>
        /// Hands timeZone to SoWcfResponse first, since base constructors run before this body,
        /// then keeps the result.
        /// </summary>
        public ActivateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
