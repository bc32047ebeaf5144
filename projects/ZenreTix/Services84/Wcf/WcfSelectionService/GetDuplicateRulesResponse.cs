/*
 * Defines the WCF reply that returns an array of DuplicateRule as the single body element of a
 * GetDuplicateRulesResponse wrapper. The time zone header is forwarded to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GetDuplicateRulesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDuplicateRulesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DuplicateRule[] Response;


        /// <summary>
        /// Leaves Response null rather than an empty array.
        /// </summary>
        public GetDuplicateRulesResponse ()
        {
        }

        public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : base(timeZone)
        {
            Response = response;
        }
    };
}
