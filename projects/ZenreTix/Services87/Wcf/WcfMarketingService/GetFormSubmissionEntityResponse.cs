/*
 * Wrapped WCF response returning a FormSubmissionEntity as the Response element inside a
 * GetFormSubmissionEntityResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "GetFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFormSubmissionEntityResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FormSubmissionEntity Response;
        public GetFormSubmissionEntityResponse() {
        }
        /// <summary>
        /// Stores the entity reference without copying and forwards the time zone header; the empty
        /// constructor leaves Response null.
        /// </summary>
        public GetFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone) {
            this.Response = response;
        }
    }
}
