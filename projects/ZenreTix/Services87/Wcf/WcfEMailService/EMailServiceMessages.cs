
/*
 * Declares the request messages of the e-mail service as WCF message contracts, one class per
 * operation. Each class is serialized as a wrapper element named after the operation, and its
 * public fields are the child elements. Every class derives from SoWcfAuthenticatedRequest and
 * adds only the arguments of its own operation. All wrappers and body members share one XML
 * namespace, and each member's Order fixes where its element sits inside the wrapper. Client and
 * server read the same layout, so changing a name, namespace or Order here changes the wire format
 * both sides must agree on.
 */
namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEMailAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteEMailAccountRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EMailAccountId is the only body member of DeleteEMailAccount. The attribute sets no
        /// Name, so WCF uses the field name as the XML element name, and renaming the field changes
        /// the message. A new instance sends 0 until a caller assigns the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EMailAccountId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntitiesFromEmailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonEntitiesFromEmailAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmailAddress is a reference field, so it stays null unless the caller sets it. This
        /// class does no format check on it before it is serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string EmailAddress;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromEmailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonsFromEmailAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This member has the same name, type, namespace and Order as the one in
        /// GetPersonEntitiesFromEmailAddressRequest. On the wire the two requests differ only by
        /// the wrapper element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string EmailAddress;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasMXRecord", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasMXRecordRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailDomain is the single argument of HasMXRecord. It is sent as the raw string the
        /// caller assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string MailDomain;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo is at Order 0 here, as it is in most folder and message requests in this
        /// file. The remaining arguments follow in Order 1 through 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerId is an int, so an unassigned request sends 0 rather than leaving the
        /// element out of the object. It sits in second position, after the connection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int MessageServerId;
        /// <summary>
        /// LookupAddresses is a bool and defaults to false. A caller that only sets the connection
        /// and id therefore sends false for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool LookupAddresses;
        /// <summary>
        /// Flags is typed EMailFlags and sits between the two bools. Inserting another member
        /// before it would require shifting the Order values of everything after it, which changes
        /// the element sequence peers expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.EMailFlags Flags;
        /// <summary>
        /// IncludeAttachments is the last element (Order 4) of the GetEMailFromId wrapper. Like
        /// LookupAddresses, it is false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool IncludeAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendEMails", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendEMailsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SendEMails carries two separate connection infos. The outgoing one comes first, so it
        /// can be set independently of where sent copies go.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo OutgoingConnectionInfo;
        /// <summary>
        /// Emails is an array of EMailEntity, so several messages travel in one call. A null array
        /// and a zero-length array are different field states for a caller to choose between.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.EMailEntity[] Emails;
        /// <summary>
        /// SentItemsConnectionInfo comes after the messages at Order 2. Putting it before Emails
        /// would swap the element order in the serialized body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.EMailConnectionInfo SentItemsConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveEMailRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo leads the SaveEMail wrapper, following the same first-position convention
        /// as the other connection-bound requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Email is a single EMailEntity. By contrast, SendEMailsRequest carries an array of the
        /// same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.EMailEntity Email;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateIncoming", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AuthenticateIncomingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AuthenticateIncoming carries nothing but the connection info, so everything the
        /// operation needs is inside that one object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateOutgoing", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AuthenticateOutgoingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This member has the same layout as AuthenticateIncomingRequest. The operation is told
        /// apart only by its wrapper name, so the two classes must not share a WrapperName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFolderListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo is the first element of the GetFolderList wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// IncludeItemCount defaults to false, so item counts are requested only when a caller sets
        /// it explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeItemCount;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAttachmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo comes first, followed by the message id and then the attachment id, in
        /// that fixed order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerId is an int and defaults to 0 when not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int MessageServerId;
        /// <summary>
        /// AttachmentId is a string, while message server ids in this file are ints. The same
        /// string form is used by GetEMailFromAttachmentIdRequest, GetAttachmentFromIdRequest and
        /// the preview requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkAsRead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MarkAsReadRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo leads the MarkAsRead wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerIds is an int array, so one call covers many messages. It is null until
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] MessageServerIds;
        /// <summary>
        /// Read is a single bool applied alongside the whole MessageServerIds array. It is false by
        /// default, so a caller must set it to true explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool Read;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderEMailCount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFolderEMailCountRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo is the first element of GetFolderEMailCount.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// OnlyUnread is false by default, so an unmodified request asks without the unread
        /// restriction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool OnlyUnread;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Delete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Delete shares its first two members with MarkAsReadRequest and MoveToFolderRequest: a
        /// connection followed by an int array of server ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerIds is an int array that is null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] MessageServerIds;
        /// <summary>
        /// MoveToFolder is a plain string at Order 2. The same field name appears in
        /// EmptyFolderRequest, while MoveToFolderRequest names its destination TargetFolder
        /// instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string MoveToFolder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveToFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveToFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wrapper name MoveToFolder matches a field name in DeleteRequest. The two live in
        /// different scopes (an operation wrapper versus a body element), so they do not collide.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerIds is the same int array shape as in DeleteRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] MessageServerIds;
        /// <summary>
        /// TargetFolder is serialized under its own field name, not as MoveToFolder. Code that
        /// copies DeleteRequest values into this class must therefore map the field by hand.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string TargetFolder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class EmptyFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmptyFolder takes a connection and no message ids, so the operation targets the
        /// connection's folder as a whole.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MoveToFolder is a string at Order 1 here, not Order 2 as in DeleteRequest, because this
        /// request has no id array before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string MoveToFolder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAsStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailAsStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo comes first, then the message id and a single bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerId is an int and defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int MessageServerId;
        /// <summary>
        /// StripAttachments defaults to false when the caller does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool StripAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class FindAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Address is the only argument of FindAddress and is sent as the string assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Address;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromDocumentIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId is an int identifier, not a connection-based server id. Unlike the mailbox
        /// requests, this request carries no ConnectionInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromAttachmentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromAttachmentIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmailId comes first, followed by the attachment ids and the include flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EmailId;
        /// <summary>
        /// AttachmentIds is a string array, matching the string type of single attachment ids
        /// elsewhere in this file. It is null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AttachmentIds;
        /// <summary>
        /// IncludeAttachments defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool IncludeAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentAttachmentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromDocumentAttachmentIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This class has the same shape as GetEMailFromAttachmentIdRequest, but its first element
        /// is named DocId instead of EmailId. The two bodies are therefore not interchangeable on
        /// the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocId;
        /// <summary>
        /// AttachmentIds is a string array at Order 1, the same as in
        /// GetEMailFromAttachmentIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AttachmentIds;
        /// <summary>
        /// IncludeAttachments defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool IncludeAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailEnvelopes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailEnvelopesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo leads the GetEMailEnvelopes wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// MessageServerIds lets one call request envelopes for several messages. It is an int
        /// array, null by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] MessageServerIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSubscription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetSubscriptionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo is the first element of the SetSubscription wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Folders here is an array of EMailFolder objects. GetFolderInfoRequest and
        /// RefreshFolderRequest use a field with the same name but a string array type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.EMailFolder[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CreateFolder carries only ConnectionInfo, so any folder details travel inside that
        /// object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteFolder has the same single-member layout as CreateFolderRequest and differs only
        /// by its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateEMailFromDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentEntity is the only argument. It is a whole entity object rather than an id,
        /// unlike the document-id requests in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity DocumentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromMimeMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateEMailFromMimeMessageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MimeMessage is carried as a string in the body, not as a stream. The entire message is
        /// therefore held in memory on both ends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string MimeMessage;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFolderInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo is first in GetFolderInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Folders is a string array, null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderHasNewEMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFolderHasNewEMailRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetFolderHasNewEMail takes only the connection info.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailAddressesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmailIds is an int array, so addresses for several e-mails are requested in one call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] EmailIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RefreshFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfo leads the RefreshFolder wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Folders uses the same string array form as in GetFolderInfoRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromTemp", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromTempRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FileName is a string sent as assigned. No path handling happens in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string FileName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Authenticate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AuthenticateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// From this request onward, several operations take EMailConnectionInfoExtended under the
        /// element name ConnectionInfoExtended, a different element from ConnectionInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailMessageIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEmailMessageIdsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetEmailMessageIds carries only the extended connection info.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailsAsString", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEmailsAsStringRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectionInfoExtended comes first, followed by the message id array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfoExtended ConnectionInfoExtended;
        /// <summary>
        /// MessageIds is a string array here. By contrast, the ConnectionInfo-based requests use
        /// int arrays named MessageServerIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExtended", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteExtendedRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteExtended has the same layout as GetEmailsAsStringRequest: the extended connection
        /// at Order 0, then string ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfoExtended ConnectionInfoExtended;
        /// <summary>
        /// MessageIds is a string array and is null by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RelayMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RelayMessageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RelayMessage has four ordered members, starting with the extended connection info.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailConnectionInfoExtended ConnectionInfoExtended;
        /// <summary>
        /// Rfc822 holds the message content as a single string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Rfc822;
        /// <summary>
        /// From is a separate string, so it is carried apart from any sender inside Rfc822.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string From;
        /// <summary>
        /// Recipients is a string array at the last position. It is null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] Recipients;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentIdWithoutAttachmentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailFromDocumentIdWithoutAttachmentStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId is the only argument, with the same name and type as in
        /// GetEMailFromDocumentIdRequest. The two operations are told apart by wrapper name alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttachmentFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAttachmentFromIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailItemId is an int identifying the item, followed by a string attachment id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MailItemId;
        /// <summary>
        /// AttachmentId is a string, consistent with the other attachment id fields in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviewAttachmentFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreviewAttachmentFromIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailItemId and AttachmentId keep the same Order 0 and Order 1 positions as in
        /// GetAttachmentFromIdRequest. The two extra strings follow them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MailItemId;
        /// <summary>
        /// AttachmentId is a string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AttachmentId;
        /// <summary>
        /// AttachmentType is a string sent as given. No validation happens in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string AttachmentType;
        /// <summary>
        /// AttachmentFilename is the last element (Order 3). It is null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string AttachmentFilename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviewAttachmentFromDocId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPreviewAttachmentFromDocIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocId comes first here, the same element name used by
        /// GetEMailFromDocumentAttachmentIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocId;
        /// <summary>
        /// AttachmentId is a single string, not the array used by
        /// GetEMailFromDocumentAttachmentIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string AttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestAuthenticate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestAuthenticateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleSubscription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleSubscriptionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FolderId is an int, unlike the connection-based requests that identify folders through
        /// ConnectionInfo or folder name strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int FolderId;
        /// <summary>
        /// SubscriptionStatus is a bool that defaults to false. An unset request therefore sends
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool SubscriptionStatus;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasNewMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasNewMailRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailItemId comes first, then FolderId. Swapping their Order values would swap which int
        /// the receiver reads as which.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MailItemId;
        /// <summary>
        /// FolderId is at Order 1 and defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int FolderId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LatestItemIdByFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class LatestItemIdByFolderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FolderId is the only argument of LatestItemIdByFolder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int FolderId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateInlineHtmlHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateInlineHtmlHeaderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Email is a full EMailEntity, the same type used by SaveEMailRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Email;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEmailAppointmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MailItemId is the sole int argument of GetEmailAppointment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MailItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailAppointmentRecurrence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEmailAppointmentRecurrenceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This member has the same layout as GetEmailAppointmentRequest and is distinguished only
        /// by its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MailItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParticipantInfoFromEmailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetParticipantInfoFromEmailAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EmailAddress is a string at Order 0, followed by an int appointment id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string EmailAddress;
        /// <summary>
        /// AppointmentId is an int and defaults to 0 when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailDocumentAsMimeStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEmailDocumentAsMimeStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId is the only argument here as well. The operation name comes from the wrapper,
        /// not from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailSOInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailSOInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EMailSOInfoId is an int, 0 until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EMailSOInfoId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailAccountRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EMailAccountId has the same name and type as in DeleteEMailAccountRequest. Only the
        /// wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EMailAccountId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAccountFromEMailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailAccountFromEMailAddressRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FromAddress is a string, in contrast to the int account id used by
        /// GetEMailAccountRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string FromAddress;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentAccountId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCurrentAccountIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCurrentAccountRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReadySyncEmailAccounts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetReadySyncEmailAccountsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncEmailAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SyncEmailAccountRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name and its type are both SyncUserAccount. Because no Name is set, the
        /// element is named after the field, not the type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.SyncUserAccount SyncUserAccount;
    }
}
