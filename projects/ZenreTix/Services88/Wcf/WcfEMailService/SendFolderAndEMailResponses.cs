/*
 * Defines the reply message contracts for the e-mail service, one class per operation. Each class
 * derives from SoWcfResponse and passes the caller's SoTimeZoneHeader to the base constructor.
 * Every class that carries a result keeps it in one public field named Response, written by the
 * two-argument constructor. Four replies (mark as read, delete, move to folder, empty folder)
 * carry no body member, so their wrapper element is empty. All wrappers and body members share one
 * XML namespace, which both ends must agree on.
 */
namespace ZenreTix.Services88.Wcf.WcfEMailService {

    /// <summary>
    /// With IsWrapped set to true, the body members are written inside one element named by
    /// WrapperName in WrapperNamespace. Renaming either value changes the XML on the wire, and a
    /// peer that expects the current element name will no longer match it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendEMailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendEMailsResponse : SoWcfResponse {

        /// <summary>
        /// Order=0 places this member first inside the wrapper. It is the only body member here,
        /// but a second member would need a higher Order to keep a fixed sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity[] Response;

        /// <summary>
        /// The parameterless constructor lets the message-contract serializer create an instance
        /// before it fills the fields while reading a message. Response then stays null until it is
        /// set.
        /// </summary>
        public SendEMailsResponse() {
        }

        /// <summary>
        /// Stores the array reference as given, without copying it. A later change to the caller's
        /// array is therefore seen in this message if it happens before the reply is serialized.
        /// </summary>
        public SendEMailsResponse(SoTimeZoneHeader timeZone, EMailEntity[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as SendEMailsResponse, but it carries a single EMailEntity instead of an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveEMailResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public SaveEMailResponse() {
        }

        public SaveEMailResponse(SoTimeZoneHeader timeZone, EMailEntity response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single boolean result. If an instance is built with the parameterless constructor
    /// and never assigned, Response keeps the language default of false, so it cannot be told apart
    /// from a real false.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateIncomingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AuthenticateIncomingResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public AuthenticateIncomingResponse() {
        }

        public AuthenticateIncomingResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape and the same default-false rule as AuthenticateIncomingResponse. Only the wrapper
    /// name differs, so the two replies are told apart by their element names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateOutgoingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AuthenticateOutgoingResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public AuthenticateOutgoingResponse() {
        }

        public AuthenticateOutgoingResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The result is a plain string array with no further structure, so any meaning in the strings
    /// is left to the caller.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFolderListResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;

        public GetFolderListResponse() {
        }

        public GetFolderListResponse(SoTimeZoneHeader timeZone, string[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one EMailAttachment object as the body, with no stream or separate byte field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAttachmentResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailAttachment Response;

        public GetAttachmentResponse() {
        }

        public GetAttachmentResponse(SoTimeZoneHeader timeZone, EMailAttachment response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is empty. The reply holds only what the
    /// base class puts in the message, which is enough for the caller to see that the call
    /// returned.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkAsReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MarkAsReadResponse : SoWcfResponse {

        public MarkAsReadResponse() {
        }

        public MarkAsReadResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }

    /// <summary>
    /// The int defaults to 0 when the field is never set. A zero count is therefore the same on the
    /// wire as an unassigned reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderEMailCountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFolderEMailCountResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;

        public GetFolderEMailCountResponse() {
        }

        public GetFolderEMailCountResponse(SoTimeZoneHeader timeZone, int response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like MarkAsReadResponse, this reply has no body member and only sends the empty wrapper plus
    /// the base-class content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteResponse : SoWcfResponse {

        public DeleteResponse() {
        }

        public DeleteResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }

    /// <summary>
    /// Another reply with no body member, built the same way as DeleteResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveToFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveToFolderResponse : SoWcfResponse {

        public MoveToFolderResponse() {
        }

        public MoveToFolderResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }

    /// <summary>
    /// Another reply with no body member, built the same way as DeleteResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class EmptyFolderResponse : SoWcfResponse {

        public EmptyFolderResponse() {
        }

        public EmptyFolderResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }

    /// <summary>
    /// Here the message is returned as a byte array inside the body, not as a streamed body. The
    /// whole payload is therefore held in memory on both ends.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAsStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEMailAsStreamResponse : SoWcfResponse {

        /// <summary>
        /// Under a text XML encoding, a byte array is written as base64, so every 3 bytes become 4
        /// characters. For example, a 300 KB message grows to about 400 KB of text on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;

        public GetEMailAsStreamResponse() {
        }

        public GetEMailAsStreamResponse(SoTimeZoneHeader timeZone, byte[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries an array of EMailAddress objects, stored by reference through the two-argument
    /// constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindAddressResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailAddress[] Response;

        public FindAddressResponse() {
        }

        public FindAddressResponse(SoTimeZoneHeader timeZone, EMailAddress[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single EMailEntity and uses the same pattern as SaveEMailResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEMailFromDocumentIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetEMailFromDocumentIdResponse() {
        }

        public GetEMailFromDocumentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Its fields and constructors match GetEMailFromDocumentIdResponse exactly. The two replies
    /// differ only in their wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnsanitizedEMailFromDocumentIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUnsanitizedEMailFromDocumentIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetUnsanitizedEMailFromDocumentIdResponse() {
        }

        public GetUnsanitizedEMailFromDocumentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single EMailEntity, with the same shape as GetEMailFromDocumentIdResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromAttachmentIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEMailFromAttachmentIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetEMailFromAttachmentIdResponse() {
        }

        public GetEMailFromAttachmentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) :
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Its fields and constructors match GetEMailFromAttachmentIdResponse. Only the wrapper element
    /// name tells the two replies apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnsanitizedEMailFromAttachmentIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUnsanitizedEMailFromAttachmentIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetUnsanitizedEMailFromAttachmentIdResponse() {
        }

        public GetUnsanitizedEMailFromAttachmentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
