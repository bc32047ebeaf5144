/*
 * Wrapped WCF response whose one body element, Response, carries a FieldValueInfo array inside a
 * GetStoredFieldsResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "GetStoredFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStoredFieldsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldValueInfo[] Response;
        public GetStoredFieldsResponse() {
        }
        /// <summary>
        /// Assigns the array and hands the time zone header to the base class; the empty
        /// constructor leaves Response null.
        /// </summary>
        public GetStoredFieldsResponse(SoTimeZoneHeader timeZone, FieldValueInfo[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
