/*
 * Wrapped WCF message contract returning one integer as the Response element of an
 * ExecuteBySelectionIdResponse wrapper in the shared service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "ExecuteBySelectionIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteBySelectionIdResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;
        public ExecuteBySelectionIdResponse() {
        }
        /// <summary>
        /// Stores the integer and forwards the time zone header to the base response.
        /// </summary>
        public ExecuteBySelectionIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
            this.Response = response;
        }
    }
}
