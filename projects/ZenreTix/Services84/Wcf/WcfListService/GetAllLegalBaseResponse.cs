/*
 * Carries a LegalBase array inside a GetAllLegalBaseResponse wrapper so WCF writes it as one
 * response body.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetAllLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllLegalBaseResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LegalBase[] Response;

        /// <summary>
        /// Response is null after this constructor.
        /// </summary>
        public GetAllLegalBaseResponse(){}

        /// <summary>
        /// The base gets timeZone first, then the array is held by reference.
        /// </summary>
        public GetAllLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
