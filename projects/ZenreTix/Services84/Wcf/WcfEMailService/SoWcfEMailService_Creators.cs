/*
 * Defines the reply messages for the e-mail service operations that create default e-mail objects:
 * addresses, attachments, connection info (plain and extended), custom headers and entities. Each
 * class is a wrapped WCF message contract that derives from SoWcfResponse and carries one body
 * member, Response, holding the created object. The time zone header is not kept here; each class
 * hands it on to the base constructor, and its own constructor stores only the body value.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService {
    /// <summary>
    /// IsWrapped = true puts the body member inside one element named by WrapperName in
    /// WrapperNamespace, so the reply body looks like a CreateDefaultEMailAddressResponse element
    /// that holds the Response element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailAddressResponse : SoWcfResponse {
        /// <summary>
        /// The parameterless constructor leaves Response null and passes no time zone header, so
        /// whoever uses it must set Response afterwards.
        /// </summary>
        public CreateDefaultEMailAddressResponse() {
        }

        /// <summary>
        /// The header goes to the SoWcfResponse base and the address becomes the single body value.
        /// </summary>
        public CreateDefaultEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAddress response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// Order = 0 makes Response the first and only element in the wrapper. Under XmlSerializer,
        /// IsNullable = true writes a null Response as an empty element marked xsi:nil="true"
        /// instead of leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailAddress Response;
    }
    [MessageContract(WrapperName = "CreateDefaultEMailAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailAttachmentResponse : SoWcfResponse {
        public CreateDefaultEMailAttachmentResponse() {
        }

        /// <summary>
        /// The same pattern as the address reply: the header goes to the base and the attachment
        /// becomes the body.
        /// </summary>
        public CreateDefaultEMailAttachmentResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailAttachment Response;
    }
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoResponse : SoWcfResponse {
        public CreateDefaultEMailConnectionInfoResponse() {
        }

        public CreateDefaultEMailConnectionInfoResponse(SoTimeZoneHeader timeZone, EMailConnectionInfo response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// Like the other replies here, a null connection info is sent as a nil element, so the
        /// element is always present in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailConnectionInfo Response;
    }
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoExtendedResponse : SoWcfResponse {
        public CreateDefaultEMailConnectionInfoExtendedResponse() {
        }

        /// <summary>
        /// The extended variant is a separate contract with its own wrapper name, so the two
        /// connection info replies stay distinct on the wire.
        /// </summary>
        public CreateDefaultEMailConnectionInfoExtendedResponse(SoTimeZoneHeader timeZone, EMailConnectionInfoExtended response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailConnectionInfoExtended Response;
    }
    [MessageContract(WrapperName = "CreateDefaultEMailCustomHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailCustomHeaderResponse : SoWcfResponse {
        public CreateDefaultEMailCustomHeaderResponse() {
        }

        public CreateDefaultEMailCustomHeaderResponse(SoTimeZoneHeader timeZone, EMailCustomHeader response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// A null custom header is sent as a nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailCustomHeader Response;
    }
    [MessageContract(WrapperName = "CreateDefaultEMailEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultEMailEntityResponse : SoWcfResponse {
        public CreateDefaultEMailEntityResponse() {
        }

        public CreateDefaultEMailEntityResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// The entity reply follows the same layout: one nullable body element in the shared
        /// Services84 namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public EMailEntity Response;
    }
}
