/*
 * Wrapped WCF response that returns a FormSubmissionEntity as the Response element of a
 * SaveFormSubmissionEntityResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "SaveFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFormSubmissionEntityResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FormSubmissionEntity Response;
        public SaveFormSubmissionEntityResponse() {
        }
        /// <summary>
        /// Assigns the given entity reference and hands the time zone header to the base class;
        /// this field has no XmlElement nullable setting, unlike the create-default response.
        /// </summary>
        public SaveFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone) {
            this.Response = response;
        }
    }
}
