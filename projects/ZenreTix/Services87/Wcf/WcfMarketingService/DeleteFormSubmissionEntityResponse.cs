/*
 * Wrapped WCF response that declares no body member, so its DeleteFormSubmissionEntityResponse
 * wrapper carries no result; the second constructor just passes the time zone header to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "DeleteFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFormSubmissionEntityResponse : SoWcfResponse {
        public DeleteFormSubmissionEntityResponse() {
        }
        public DeleteFormSubmissionEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }
}
