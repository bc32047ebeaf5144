/*
 * Returns a plain string as the only body part of a
 * GetModuleLicenseHistoryFromLicenseServerResponse wrapper; its content and format are whatever
 * the caller passes in.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        /// <summary>
        /// Response stays null here, since string fields default to null.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerResponse(){}

        public GetModuleLicenseHistoryFromLicenseServerResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            // No parsing or validation is done, so an empty or null string is stored as is.
            Response = response;
        }
    }
}
