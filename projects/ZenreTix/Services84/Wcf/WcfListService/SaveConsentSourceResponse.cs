/*
 * Returns a single ConsentSource as the wrapped body of a SaveConsentSourceResponse WCF message in
 * the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConsentSourceResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 is its position inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource Response;

        /// <summary>
        /// The parameterless form leaves Response unset.
        /// </summary>
        public SaveConsentSourceResponse(){}

        /// <summary>
        /// The base receives timeZone before the ConsentSource is assigned.
        /// </summary>
        public SaveConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
