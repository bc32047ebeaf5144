/*
 * Sends a LegalBase array as the single body part of a wrapped GetLegalBaseListResponse message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBaseListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBaseListResponse : SoWcfResponse
    {
        /// <summary>
        /// Written under the service namespace at position 0 inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LegalBase[] Response;

        public GetLegalBaseListResponse(){}

        public GetLegalBaseListResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
            : base(timeZone)
        {
            // Stores the caller's array itself, so edits made to it afterwards show in Response.
            Response = response;
        }
    }
}
