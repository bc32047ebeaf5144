/*
 * Defines the reply messages of the e-mail service: one message-contract class per operation, each
 * deriving from SoWcfResponse and carrying at most one body member named Response. A service
 * method builds a reply with the two-argument constructor, which passes the time-zone header to
 * the base class and stores the result in Response. The framework then writes Response as the
 * single element inside a wrapper element named by WrapperName in the Services85 namespace. On the
 * receiving side, the parameterless constructor creates an empty instance that deserialization
 * fills. Operations with nothing to return, such as deleting an account or marking mail read, get
 * contracts with no body member.
 */
namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using ZenreTix.Services85.Wcf;
    
    
    /// <summary>
    /// IsWrapped=true puts the body members inside one element whose local name is WrapperName and
    /// whose namespace is WrapperNamespace; a peer reading this reply matches on both, so changing
    /// either string changes the wire format.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailConnectionInfoExtendedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailConnectionInfoExtendedResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 fixes this member's position inside the wrapper, and any member added later
        /// needs its own distinct Order. XmlElement IsNullable=true takes effect when XmlSerializer
        /// writes the message: a null Response then goes out as an element marked nil instead of
        /// being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailConnectionInfoExtended Response;

        // For serialization
        public CreateDefaultEMailConnectionInfoExtendedResponse() {
        }

        /// <summary>
        /// Used when building a reply: the header goes to the SoWcfResponse constructor first, then
        /// the body is set. No null check is made, so a null result is stored as is and travels as
        /// nil.
        /// </summary>
        public CreateDefaultEMailConnectionInfoExtendedResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailConnectionInfoExtended response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same wrapped, nullable shape as the reply above; only the wrapper name and the type of
    /// Response, an EMailCustomHeader, differ.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailCustomHeaderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailCustomHeaderResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailCustomHeader Response;

        // For serialization
        public CreateDefaultEMailCustomHeaderResponse() {
        }

        public CreateDefaultEMailCustomHeaderResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailCustomHeader response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// EMailEntity is also the body type of GetEMailFromIdResponse and SaveEMailResponse, but only
    /// this contract marks it IsNullable, so under XmlSerializer a null entity is written as a nil
    /// element here and omitted in those two.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailEntity Response;

        // For serialization
        public CreateDefaultEMailEntityResponse() {
        }

        public CreateDefaultEMailEntityResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern for an EMailEnvelope result, including the nil handling of a null
    /// value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailEnvelopeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailEnvelopeResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailEnvelope Response;

        // For serialization
        public CreateDefaultEMailEnvelopeResponse() {
        }

        public CreateDefaultEMailEnvelopeResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailEnvelope response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern for an EMailFolder result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailFolderResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailFolder Response;

        // For serialization
        public CreateDefaultEMailFolderResponse() {
        }

        public CreateDefaultEMailFolderResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailFolder response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern for an EMailSOInfo result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailSOInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailSOInfoResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailSOInfo Response;

        // For serialization
        public CreateDefaultEMailSOInfoResponse() {
        }

        public CreateDefaultEMailSOInfoResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailSOInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern for an EMailAccount result; compare SaveEMailAccountResponse below,
    /// which carries the same type without the nullable marking.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultEMailAccountResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services85.EMailAccount Response;

        // For serialization
        public CreateDefaultEMailAccountResponse() {
        }

        public CreateDefaultEMailAccountResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailAccount response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns the same EMailAccount type as CreateDefaultEMailAccountResponse, yet its member has
    /// no XmlElement attribute, so the two replies differ in how a null account appears on the
    /// wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveEMailAccountResponse : SoWcfResponse {
        /// <summary>
        /// With no IsNullable setting, XmlSerializer drops a null Response from the body rather
        /// than writing a nil element, and a reader then sees the member as absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.EMailAccount Response;
        // For serialization
        public SaveEMailAccountResponse() {
        }

        public SaveEMailAccountResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.EMailAccount response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the wrapper element is written empty and anything else in the reply
    /// comes from SoWcfResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteEMailAccountResponse : SoWcfResponse {

        /// <summary>
        /// With no field to fill, this constructor lets the framework create the reply when reading
        /// it.
        /// </summary>
        public DeleteEMailAccountResponse() {
        }

        /// <summary>
        /// The time-zone header is the only state a caller supplies, and it is handed straight to
        /// the base class.
        /// </summary>
        public DeleteEMailAccountResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Wraps an array of PersonEntity rather than a single object, so a lookup can return several
    /// matches, one, or none.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntitiesFromEmailAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonEntitiesFromEmailAddressResponse : SoWcfResponse {

        /// <summary>
        /// A null array and an empty array are different values here, and without IsNullable,
        /// XmlSerializer omits the null one but writes an element for the empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.PersonEntity[] Response;

        public GetPersonEntitiesFromEmailAddressResponse() {
        }

        public GetPersonEntitiesFromEmailAddressResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    ZenreTix.Services85.PersonEntity[] response) : 
                base(timeZone) {
            // Assignment stores the caller's array reference without copying, so changes the
            // caller makes to that array before the reply is written show up in it.
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Single-entity reply; its member has no nullable marking, unlike
    /// CreateDefaultEMailEntityResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetEMailFromIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.EMailEntity Response;

        public GetEMailFromIdResponse() {
        }

        public GetEMailFromIdResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    ZenreTix.Services85.EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Returns an EMailEntity array, one element per entity handed back by the send operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendEMailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SendEMailsResponse : SoWcfResponse {

        /// <summary>
        /// As with the person array above, null and empty are distinct and serialize differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.EMailEntity[] Response;

        public SendEMailsResponse() {
        }

        public SendEMailsResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    ZenreTix.Services85.EMailEntity[] response) : 
                base(timeZone) {
            // Keeps the given array reference as is; the elements are not copied.
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Same single-entity shape as GetEMailFromIdResponse, differing on the wire only by its
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveEMailResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.EMailEntity Response;

        public SaveEMailResponse() {
        }

        public SaveEMailResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    ZenreTix.Services85.EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Carries a bool result with no nullable option: an instance made by the parameterless
    /// constructor holds false until the field is set, so false cannot signal that no value
    /// arrived.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateIncomingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AuthenticateIncomingResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public AuthenticateIncomingResponse() {
        }

        public AuthenticateIncomingResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Same bool-result shape as AuthenticateIncomingResponse, told apart only by the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateOutgoingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AuthenticateOutgoingResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public AuthenticateOutgoingResponse() {
        }

        public AuthenticateOutgoingResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
        
    /// <summary>
    /// Returns a plain string array, so folders are given as strings rather than as EMailFolder
    /// objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFolderListResponse : SoWcfResponse {

        /// <summary>
        /// The array may be null, empty or hold duplicates; this class stores whatever it is given
        /// without checking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] Response;

        public GetFolderListResponse() {
        }

        public GetFolderListResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the other replies, its body type is written without a namespace prefix.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAttachmentResponse : SoWcfResponse {

        /// <summary>
        /// EMailAttachment is written without a namespace. It resolves through the using directive
        /// for ZenreTix.Services85.Wcf, but a type of the same name declared in this namespace
        /// would be picked up instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailAttachment Response;

        /// <summary>
        /// Leaves Response null until deserialization or the other constructor assigns it.
        /// </summary>
        public GetAttachmentResponse() {
        }

        public GetAttachmentResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    EMailAttachment response) : 
                base(timeZone) {
            // Stores the attachment reference as given; no copy is made.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Empty reply like DeleteEMailAccountResponse: the wrapper element appears with no body member
    /// inside.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkAsReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class MarkAsReadResponse : SoWcfResponse {

        public MarkAsReadResponse() {
        }

        public MarkAsReadResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
        
    /// <summary>
    /// Returns a count as an int.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderEMailCountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFolderEMailCountResponse : SoWcfResponse {

        /// <summary>
        /// A value type, so an instance made by the parameterless constructor reads 0 until set,
        /// the same value a folder with no mail would produce.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;

        public GetFolderEMailCountResponse() {
        }

        public GetFolderEMailCountResponse(
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
                    int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Another reply with no body member; the wrapper name DeleteResponse is what sets it apart
    /// from DeleteEMailAccountResponse and MarkAsReadResponse in the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteResponse : SoWcfResponse {
        public DeleteResponse() {
        }

        /// <summary>
        /// Only forwards the header to SoWcfResponse; there is no result to store.
        /// </summary>
        public DeleteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
