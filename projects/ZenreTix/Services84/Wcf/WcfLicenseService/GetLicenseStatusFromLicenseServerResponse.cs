/*
 * Carries a CheckLicenseStatusResult as the sole body part of a wrapped
 * GetLicenseStatusFromLicenseServerResponse WCF message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseStatusFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerResponse : SoWcfResponse
    {
        /// <summary>
        /// Written under the same namespace as the wrapper, at position 0 inside it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CheckLicenseStatusResult Response;

        public GetLicenseStatusFromLicenseServerResponse(){}

        /// <summary>
        /// The base constructor takes timeZone before Response is assigned.
        /// </summary>
        public GetLicenseStatusFromLicenseServerResponse(SoTimeZoneHeader timeZone, CheckLicenseStatusResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
