/*
 * Declares the reply message contracts for three preference operations. Each wraps a single
 * Response field in an element named after its operation and passes a time zone header to
 * SoWcfResponse.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService {
    [MessageContract(WrapperName = "CreateDefaultPreferenceResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultPreferenceResponse : SoWcfResponse {
        /// <summary>
        /// When the XmlSerializer writes this message, IsNullable = true makes a null Response
        /// appear as an element marked xsi:nil instead of being left out. A client can then tell a
        /// null result from a missing element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Preference Response;

        public CreateDefaultPreferenceResponse() {
        }

        public CreateDefaultPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultPreferenceDescriptionResponse : SoWcfResponse {
        /// <summary>
        /// Applies the same nullable handling as CreateDefaultPreferenceResponse, here to a
        /// PreferenceDescription body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [XmlElement(IsNullable = true)]
        public PreferenceDescription Response;

        public CreateDefaultPreferenceDescriptionResponse() {
        }

        public CreateDefaultPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SavePreferenceDescriptionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePreferenceDescriptionResponse : SoWcfResponse {
        /// <summary>
        /// This member has no XmlElement(IsNullable = true), so under the XmlSerializer a null
        /// Response is omitted from the wrapper rather than written as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription Response;

        public SavePreferenceDescriptionResponse() {
        }

        public SavePreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone) {
            Response = response;
        }
    }
}
