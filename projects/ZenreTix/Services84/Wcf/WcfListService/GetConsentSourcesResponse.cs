/*
 * Returns a ConsentSource array as the wrapped body of a GetConsentSourcesResponse WCF message in
 * the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetConsentSourcesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourcesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource[] Response;

        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public GetConsentSourcesResponse(){}

        /// <summary>
        /// Passes timeZone to SoWcfResponse before storing the array, which is kept by reference
        /// and not copied.
        /// </summary>
        public GetConsentSourcesResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
