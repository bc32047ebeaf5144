/*
 * Wrapped WCF response carrying one string, written as the Response element within a
 * GetJobResultAsJsonFromBinaryObjectIdResponse wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "GetJobResultAsJsonFromBinaryObjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetJobResultAsJsonFromBinaryObjectIdResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public GetJobResultAsJsonFromBinaryObjectIdResponse() {
        }
        /// <summary>
        /// The string is stored unchanged with no parsing or validation, and the time zone header
        /// goes to the base class.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
            this.Response = response;
        }
    }
}
