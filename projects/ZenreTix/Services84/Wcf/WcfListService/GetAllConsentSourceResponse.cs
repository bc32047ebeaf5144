/*
 * Returns a ConsentSource array as the only body part of a wrapped GetAllConsentSourceResponse WCF
 * message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetAllConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllConsentSourceResponse : SoWcfResponse
    {
        /// <summary>
        /// Held as an array field, so null and empty are different values for it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource[] Response;

        public GetAllConsentSourceResponse(){}

        public GetAllConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
            : base(timeZone)
        {
            // The reference is stored, not a copy of the array.
            Response = response;
        }
    }
}
