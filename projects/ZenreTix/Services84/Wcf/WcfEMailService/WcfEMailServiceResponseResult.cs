/*
 * Defines the reply messages of the e-mail web service, one class per reply, each deriving from
 * SoWcfResponse. WCF writes each class as a wrapped body: an element named by WrapperName in the
 * shared service namespace, holding the Response member where the class declares one. The
 * constructor taking a SoTimeZoneHeader passes it to the base class and, when there is a body
 * member, stores the result in Response. The parameterless constructor leaves Response at its
 * default. Five classes have no body member, so their messages carry only what the base class
 * contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService {
    #region Responses

    /// <summary>
    /// IsWrapped = true puts the body members inside a GetEMailResponse element in the given
    /// namespace. Renaming the wrapper or changing the namespace changes the XML on the wire, so
    /// callers built against the old contract would no longer match it.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMailResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetEMailResponse : SoWcfResponse {
        /// <summary>
        /// Leaves Response null, so code that fills the public Response field afterwards can still
        /// create the reply with no arguments.
        /// </summary>
        public GetEMailResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public GetEMailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            // The entity is stored as given with no null check, so a null result is sent as a null
            // body member rather than rejected here.
            Response = response;
        }

        /// <summary>
        /// Order = 0 makes Response the first and only element inside the wrapper, qualified by the
        /// same namespace as the wrapper itself.
        /// </summary>
        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// This reply has no body member. The wrapper element is written with nothing inside it beyond
    /// what SoWcfResponse adds, so success is signalled only by the reply arriving.
    /// </summary>
    [MessageContract(
        WrapperName = "MarkEmailsAsReadResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class MarkEmailsAsReadResponse : SoWcfResponse {
        public MarkEmailsAsReadResponse() { }

        /// <summary>
        /// Only the time zone header is passed through, because there is no result to return.
        /// </summary>
        public MarkEmailsAsReadResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    /// <summary>
    /// Same empty shape as MarkEmailsAsReadResponse. Only WrapperName differs, and it must stay
    /// unique per reply so the two messages can be told apart.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteEmailsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class DeleteEmailsResponse : SoWcfResponse {
        public DeleteEmailsResponse() { }

        /// <summary>
        /// Only the time zone header reaches the base class; no other data is carried.
        /// </summary>
        public DeleteEmailsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    /// <summary>
    /// Empty reply like the two above; the wrapper name is the only thing that identifies it on the
    /// wire.
    /// </summary>
    [MessageContract(
        WrapperName = "MoveEmailsToTrashResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class MoveEmailsToTrashResponse : SoWcfResponse {
        public MoveEmailsToTrashResponse() { }

        public MoveEmailsToTrashResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    /// <summary>
    /// Same layout as GetEMailResponse: a single EMailEntity body member under a SaveResponse
    /// wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveResponse : SoWcfResponse {
        public SaveResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public SaveResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            // Stores the entity as passed, unchanged, for the body member declared below.
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// Carries one EMailEntity, the same way SaveResponse does, under its own wrapper name.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveToMailServerResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveToMailServerResponse : SoWcfResponse {
        public SaveToMailServerResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public SaveToMailServerResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// Unlike the single-entity replies, this one returns an array of EMailEntity values.
    /// </summary>
    [MessageContract(
        WrapperName = "SendResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SendResponse : SoWcfResponse {
        public SendResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public SendResponse(SoTimeZoneHeader timeZone, EMailEntity[] response) : base(timeZone) {
            // The array reference is stored as given, so an empty array, a null array or one with
            // null items all pass through unchecked.
            Response = response;
        }

        /// <summary>
        /// Because Response is an array, the element holds a sequence of EMailEntity entries in
        /// array order; Order = 0 still places it first in the wrapper.
        /// </summary>
        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity[] Response;
    }

    /// <summary>
    /// Returns a single EMailEntity, laid out like GetEMailResponse.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateForwardEmailResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateForwardEmailResponse : SoWcfResponse {
        public CreateForwardEmailResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public CreateForwardEmailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }


    [MessageContract(
        WrapperName = "FindContactOrPersonByEmailNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class FindContactOrPersonByEmailNameResponse : SoWcfResponse {
        public FindContactOrPersonByEmailNameResponse() { }

        /// <summary>
        /// Takes an array of ContactOrPersonFromEmail, the only reply in this set whose body has
        /// that element type.
        /// </summary>
        public FindContactOrPersonByEmailNameResponse(SoTimeZoneHeader timeZone, ContactOrPersonFromEmail[] response) : base (timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The array is serialized under the service namespace like every other body member here,
        /// so the item type must be serializable by WCF.
        /// </summary>
        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public ContactOrPersonFromEmail[] Response;
    }

    /// <summary>
    /// This reply's body is a single string, not an entity.
    /// </summary>
    [MessageContract(
        WrapperName = "RefreshFolderForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class RefreshFolderForAssociateResponse : SoWcfResponse {
        public RefreshFolderForAssociateResponse() { }

        /// <summary>
        /// The string is stored as given; null and empty strings are both accepted without a check.
        /// </summary>
        public RefreshFolderForAssociateResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Returns an array of EMailEnvelope, a different element type from the EMailEntity arrays used
    /// elsewhere here.
    /// </summary>
    [MessageContract(
        WrapperName = "GetNewMailResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetNewMailResponse : SoWcfResponse {
        public GetNewMailResponse() { }


        /// <summary>
        /// Stores the envelope array reference unchanged for the body member below.
        /// </summary>
        public GetNewMailResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEnvelope[] Response;
    }

    /// <summary>
    /// The body is an array of EMailFolder values under a CacheFolderListResponse wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "CacheFolderListResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CacheFolderListResponse : SoWcfResponse {
        public CacheFolderListResponse() { }

       
        /// <summary>
        /// Passes the time zone header to the base class and keeps the folder array as given,
        /// including null or empty.
        /// </summary>
        public CacheFolderListResponse(SoTimeZoneHeader timeZone, EMailFolder[] response) : base (timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailFolder[] Response;
    }

    /// <summary>
    /// Another reply with no body member, carrying only what the base class adds.
    /// </summary>
    [MessageContract(
        WrapperName = "MoveEmailsToFolderResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class MoveEmailsToFolderResponse : SoWcfResponse {
        public MoveEmailsToFolderResponse() { }

        /// <summary>
        /// Only the time zone header is forwarded, matching the other empty replies.
        /// </summary>
        public MoveEmailsToFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Returns one EMailEntity, the same shape as GetEMailResponse.
    /// </summary>
    [MessageContract(
        WrapperName = "GetMailFromMessageIdResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetMailFromMessageIdResponse : SoWcfResponse {
        public GetMailFromMessageIdResponse() { }

        /// <summary>
        /// Stores the entity reference unchanged; nothing here checks that it is non-null.
        /// </summary>
        public GetMailFromMessageIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// Same single-entity layout as GetMailFromMessageIdResponse; only the wrapper name differs.
    /// </summary>
    [MessageContract(
        WrapperName = "GetMailFromInReplyToResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetMailFromInReplyToResponse : SoWcfResponse {
        public GetMailFromInReplyToResponse() { }

        /// <summary>
        /// Keeps the entity as passed for the body member below.
        /// </summary>
        public GetMailFromInReplyToResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// The body is a single string, handled as in RefreshFolderForAssociateResponse.
    /// </summary>
    [MessageContract(
        WrapperName = "SendAndSaveEmailToTmpDocumentResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SendAndSaveEmailToTmpDocumentResponse : SoWcfResponse {
        public SendAndSaveEmailToTmpDocumentResponse() { }

        /// <summary>
        /// The string is kept unchanged, with no validation of its content.
        /// </summary>
        public SendAndSaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Same single-string layout as SendAndSaveEmailToTmpDocumentResponse, under its own wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveEmailToTmpDocumentResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveEmailToTmpDocumentResponse : SoWcfResponse {
        public SaveEmailToTmpDocumentResponse() { }

        /// <summary>
        /// Stores the string as given; null or empty values go out as they are.
        /// </summary>
        public SaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Returns one EMailEntity under a SaveDraftResponse wrapper, like SaveResponse.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveDraftResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveDraftResponse : SoWcfResponse {
        public SaveDraftResponse() { }

        /// <summary>
        /// Constructor of the webservice method response.
        /// </summary>
        public SaveDraftResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone) {
            // Stores the entity as passed, unchecked.
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    /// <summary>
    /// Empty reply: no body member, only the base class content and the time zone header.
    /// </summary>
    [MessageContract(
       WrapperName = "SetRepliedAtResponse",
       WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class SetRepliedAtResponse : SoWcfResponse {
        public SetRepliedAtResponse() { }

        /// <summary>
        /// Forwards only the time zone header, since there is no result to send.
        /// </summary>
        public SetRepliedAtResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Single-entity reply under the longest wrapper name in this set. The wrapper name must still
    /// match what callers expect, character for character.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStreamResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetEMailFromDocumentIdWithoutAttachmentStreamResponse : SoWcfResponse
    {
        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse() { }

        /// <summary>
        /// Passes the time zone header to the base class and keeps the entity as given for the
        /// Response member below.
        /// </summary>
        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            Response = response;
        }

        [MessageBodyMember(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
            Order = 0)]
        public EMailEntity Response;
    }

    #endregion
}
