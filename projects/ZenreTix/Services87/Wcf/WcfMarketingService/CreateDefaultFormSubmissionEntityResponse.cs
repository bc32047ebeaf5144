/*
 * Wrapped WCF response returning one FormSubmissionEntity as the Response element of a
 * CreateDefaultFormSubmissionEntityResponse wrapper.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "CreateDefaultFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultFormSubmissionEntityResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [XmlElement(IsNullable = true)]
        public FormSubmissionEntity Response;
        public CreateDefaultFormSubmissionEntityResponse() {
        }
        public CreateDefaultFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone) {
            this.Response = response;
        }
    }
}
