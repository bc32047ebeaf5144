/*
 * Sends a LicenseResult back inside a ValidateLicenseInfoResponse wrapper element, with the
 * wrapper and the body part in the same service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "ValidateLicenseInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ValidateLicenseInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseResult Response;

        /// <summary>
        /// The parameterless constructor leaves Response unset.
        /// </summary>
        public ValidateLicenseInfoResponse(){}

        public ValidateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response)
            : base(timeZone)
        {
            // Assigned after the base constructor has taken the time zone.
            Response = response;
        }
    }
}
