/*
 * Returns a LicenseOwner array as the wrapped body of a GetSatelliteLicensesResponse WCF message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetSatelliteLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSatelliteLicensesResponse : SoWcfResponse
    {
        /// <summary>
        /// A null array and an empty array are distinct values, and the field accepts either.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseOwner[] Response;

        public GetSatelliteLicensesResponse(){}

        public GetSatelliteLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response)
            : base(timeZone)
        {
            // Keeps the caller's array reference rather than a copy.
            Response = response;
        }
    }
}
