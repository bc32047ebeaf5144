/*
 * Wrapped WCF response whose single body element, Response, carries an array of FieldValueInfo
 * inside a GetAvailableFieldsResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "GetAvailableFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAvailableFieldsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldValueInfo[] Response;
        public GetAvailableFieldsResponse() {
        }
        /// <summary>
        /// Keeps the caller's array reference as is; the empty constructor leaves Response null,
        /// not an empty array.
        /// </summary>
        public GetAvailableFieldsResponse(SoTimeZoneHeader timeZone, FieldValueInfo[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
