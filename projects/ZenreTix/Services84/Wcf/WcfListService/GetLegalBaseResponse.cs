/*
 * Returns one LegalBase inside a GetLegalBaseResponse wrapper as the only body part of the WCF
 * message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBaseResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LegalBase Response;

        /// <summary>
        /// Leaves Response unset.
        /// </summary>
        public GetLegalBaseResponse(){}

        /// <summary>
        /// timeZone goes to the base class first, then the LegalBase is stored as given.
        /// </summary>
        public GetLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
