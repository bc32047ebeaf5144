/*
 * Wrapped WCF response returning a FieldValueInfo array as the Response element of a
 * RemoveStoredFieldsAndGetDefaultFieldsResponse wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "RemoveStoredFieldsAndGetDefaultFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveStoredFieldsAndGetDefaultFieldsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldValueInfo[] Response;
        public RemoveStoredFieldsAndGetDefaultFieldsResponse() {
        }
        /// <summary>
        /// Stores the caller's array reference directly, so later changes to that array show in the
        /// message; the time zone header goes to the base.
        /// </summary>
        public RemoveStoredFieldsAndGetDefaultFieldsResponse(SoTimeZoneHeader timeZone, FieldValueInfo[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
