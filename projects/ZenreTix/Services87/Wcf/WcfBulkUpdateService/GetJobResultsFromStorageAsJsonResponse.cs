/*
 * Wrapped WCF response that returns a string array as its single Response body element inside a
 * GetJobResultsFromStorageAsJsonResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService {
    [MessageContract(WrapperName = "GetJobResultsFromStorageAsJsonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetJobResultsFromStorageAsJsonResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;
        public GetJobResultsFromStorageAsJsonResponse() {
        }
        /// <summary>
        /// Stores the array reference and passes the time zone header to the base; Response is null
        /// after the empty constructor.
        /// </summary>
        public GetJobResultsFromStorageAsJsonResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
