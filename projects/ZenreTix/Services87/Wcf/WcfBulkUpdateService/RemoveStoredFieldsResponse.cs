/*
 * Wrapped WCF response whose one body element, Response, is a boolean inside a
 * RemoveStoredFieldsResponse wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "RemoveStoredFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveStoredFieldsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;
        public RemoveStoredFieldsResponse() {
        }
        /// <summary>
        /// Sets the boolean and passes the time zone header on; the empty constructor leaves
        /// Response false.
        /// </summary>
        public RemoveStoredFieldsResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            this.Response = response;
        }
    }
}
