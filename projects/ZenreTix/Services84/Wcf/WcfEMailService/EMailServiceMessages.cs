/*
 * Defines the SOAP message contracts for the e-mail service endpoint. Each request class derives
 * from SoWcfAuthenticatedRequest and each response class from SoWcfResponse, so every call carries
 * whatever those bases contribute alongside the body members declared here. With IsWrapped set,
 * WCF writes the body inside one element named by WrapperName in the shared Services84 namespace,
 * and the body members follow inside it in ascending Order. Request wrappers are named after the
 * operation alone, while response wrappers end in Response and hold their single result in a
 * member that is also called Response. The classes are plain public fields with no checks, so an
 * unset array or string goes out as null, an int as zero and a bool as false. Element names,
 * namespaces and Order values together form the wire format, so renaming a field or editing any
 * attribute value changes what existing clients must send or expect.
 */
using System;
using ZenreTix.Runtime;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateIncomingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AuthenticateIncomingResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The outcome of the incoming-authentication call is a plain bool, so it can never be
        /// null; a response whose field is never assigned still serializes as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateOutgoingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AuthenticateOutgoingResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This has the same shape, namespace and Order as the incoming variant, so only the
        /// WrapperName distinguishes the two responses on the wire; giving both the same wrapper
        /// would make their replies indistinguishable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Authenticate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AuthenticateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The extended connection info is the only body part of the Authenticate message. The
        /// wrapper element is named Authenticate rather than AuthenticateRequest, so the class name
        /// itself never appears in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultEMailAccountResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the default EMailAccount the service builds. As a reference-type field it
        /// is serialized exactly as assigned, including null if the handler leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailAccount Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailEnvelopeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultEMailEnvelopeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns a default EMailEnvelope in the single Response slot at Order 0, following
        /// the same pattern as the other CreateDefault responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailEnvelope Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultEMailFolderResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns a default EMailFolder. The member name Response becomes the child element
        /// name, so every CreateDefault reply has the same inner element name under a different
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailFolder Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailSOInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultEMailSOInfoResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns a default EMailSOInfo. Like its siblings, it puts nothing else in the body
        /// beyond what SoWcfResponse adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailSOInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateEMailFromDocumentEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole DocumentEntity travels as the body. Its element name comes from the field
        /// name, so renaming DocumentEntity changes the XML that callers must produce.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DocumentEntity DocumentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromMimeMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateEMailFromMimeMessageRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The MIME message arrives as a single string at Order 0. Nothing here checks its size or
        /// format, so whatever the client sends, null included, reaches the service unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string MimeMessage;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateFolderRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CreateFolder takes the plain EMailConnectionInfo rather than the extended type used by
        /// Authenticate, DeleteExtended and RelayMessage.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteEMailAccountResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExtended", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteExtendedRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places the extended connection info before the ids, and the wrapper name
        /// DeleteExtended has no Request suffix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        /// <summary>
        /// The messages to delete are identified by string ids here, unlike the int server ids that
        /// GetEMailEnvelopes takes. A null or empty array is passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteFolderRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteFolder sends only the connection info. Any folder selection must therefore travel
        /// inside EMailConnectionInfo, because the body has no other member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class EmptyFolderResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindAddressRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The address to look up is one free-form string with no format check at the contract
        /// level.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Address;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAttachmentResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries a single EMailAttachment back to the caller, or null if none is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailAttachment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailAddressesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The e-mail ids are ints, so this request looks up stored e-mails by numeric id rather
        /// than by server message id strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] EmailIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAsStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailAsStreamRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection info comes first at Order 0, followed by the message server id and the
        /// attachment flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This is a single int id at Order 1. If a client omits it, it deserializes as zero rather
        /// than failing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int MessageServerId;

        /// <summary>
        /// This flag sits at Order 2. Because a bool defaults to false, omitting it means
        /// attachments are not stripped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool StripAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailEnvelopes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailEnvelopesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection info is at Order 0, before the list of server ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// These server ids are ints, matching the single MessageServerId of GetEMailAsStream. A
        /// null array reaches the service as null, not as an empty list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int[] MessageServerIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailFromDocumentIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The document is selected by int id alone, so an omitted value arrives as zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailFromIdResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This holds the resolved EMailEntity. The wrapper is named GetEMailFromIdResponse, so
        /// this single class serves as the reply type under that name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromTemp", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEMailFromTempRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FileName is a bare string, and this class does not check whether it is a path or a name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string FileName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailMessageIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEmailMessageIdsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the extended connection info is sent, and the ids come back in the corresponding
        /// response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailsAsString", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetEmailsAsStringRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the same extended connection info as DeleteExtended, followed by the
        /// string message ids at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        /// <summary>
        /// The string ids are in the same form DeleteExtended takes, so ids obtained from
        /// GetEmailMessageIds can be reused for both calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderEMailCountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFolderEMailCountResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The count is a non-nullable int, so an unassigned response reports zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderHasNewEMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFolderHasNewEMailRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The folder to check has to be conveyed through EMailConnectionInfo, because this is the
        /// only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFolderInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection info at Order 0 precedes the folder name array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Folders are given by name as strings. A null array reaches the service as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetFolderListResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The folder list comes back as plain names, in the same string form that GetFolderInfo
        /// and RefreshFolder accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntitiesFromEmailAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPersonEntitiesFromEmailAddressResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This can hold any number of matching PersonEntity records, including none or null, for
        /// one address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkAsReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class MarkAsReadResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveToFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class MoveToFolderResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RefreshFolderRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same body layout as GetFolderInfo: connection info first, then folder
        /// names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// These folder names are strings at Order 1, the same shape used by GetFolderInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RelayMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RelayMessageRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RelayMessage has four ordered body parts, and the extended connection info comes first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        /// <summary>
        /// The raw message text is carried as a string named Rfc822 at Order 2's predecessor slot,
        /// Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Rfc822;

        /// <summary>
        /// The sender is a separate string at Order 2, apart from any header inside Rfc822.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string From;

        /// <summary>
        /// The recipient list comes last at Order 3. Reordering these members would change the
        /// element sequence that clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] Recipients;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailAccountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveEMailAccountResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns the EMailAccount after saving, in the same type as
        /// CreateDefaultEMailAccountResponse, so a default from one call can be saved and returned
        /// through the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailAccount Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveEMailResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns the saved EMailEntity, the same type that GetEMailFromIdResponse carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendEMailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SendEMailsResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns an array of EMailEntity, one body element per sent message, or null when
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSubscription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetSubscriptionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection info at Order 0 precedes the folder objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Unlike GetFolderInfo and RefreshFolder, this request takes full EMailFolder objects
        /// rather than folder names, so subscription settings travel per folder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public EMailFolder[] Folders;
    }
}
