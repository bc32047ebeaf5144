/*
 * Carries a single LegalBase inside a SaveLegalBaseResponse wrapper element as the only body part
 * of the reply.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "SaveLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveLegalBaseResponse : SoWcfResponse
    {
        /// <summary>
        /// Placed at Order 0 under the service namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LegalBase Response;

        public SaveLegalBaseResponse(){}

        /// <summary>
        /// timeZone is handed to SoWcfResponse, and the LegalBase is stored unchanged.
        /// </summary>
        public SaveLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
