/*
 * Wraps a ConsentSource array in a GetConsentSourceListResponse element as the single body part of
 * a WCF response.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetConsentSourceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourceListResponse : SoWcfResponse
    {
        /// <summary>
        /// Placed at position 0 in the wrapper as the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource[] Response;

        public GetConsentSourceListResponse(){}

        public GetConsentSourceListResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
            : base(timeZone)
        {
            // Holds the given array by reference.
            Response = response;
        }
    }
}
