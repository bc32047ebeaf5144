/*
 * Wraps a LegalBase array in a GetLegalBasesResponse element so WCF sends it as one response body.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBasesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBasesResponse : SoWcfResponse
    {
        /// <summary>
        /// The only body member, at Order 0 within the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LegalBase[] Response;

        public GetLegalBasesResponse(){}

        public GetLegalBasesResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
            : base(timeZone)
        {
            // The array reference is kept, not copied.
            Response = response;
        }
    }
}
