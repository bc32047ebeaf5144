/*
 * Wrapped WCF message contract that returns a single integer, serialized as a Response element
 * inside an ExecuteByEntityIdsResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "ExecuteByEntityIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteByEntityIdsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;
        public ExecuteByEntityIdsResponse() {
        }
        /// <summary>
        /// Passes the time zone header to the base class; the empty constructor leaves Response at
        /// 0.
        /// </summary>
        public ExecuteByEntityIdsResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
            this.Response = response;
        }
    }
}
