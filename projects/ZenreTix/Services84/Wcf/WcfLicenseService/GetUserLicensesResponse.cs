/*
 * Wraps a LicenseOwner array in a GetUserLicensesResponse element so WCF sends it as one response
 * body.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetUserLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserLicensesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseOwner[] Response;

        /// <summary>
        /// Leaves Response null until it is assigned.
        /// </summary>
        public GetUserLicensesResponse(){}

        /// <summary>
        /// The base receives timeZone first, then the array is stored by reference, so later edits
        /// to it show through.
        /// </summary>
        public GetUserLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
