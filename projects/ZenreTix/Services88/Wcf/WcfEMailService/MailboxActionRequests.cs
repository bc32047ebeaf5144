/*
 * Wrapped WCF message contracts for a set of mail operations, one request class per operation, all
 * under one shared namespace URI. Each class inherits SoWcfAuthenticatedRequest and offers the
 * same three constructors. The empty one leaves every field at its default. The second passes only
 * the credentials and time-zone headers to the base constructor. The third also sets every body
 * field. WCF serializes an instance as the element named by WrapperName, with the fields marked as
 * body members inside it in ascending Order; the classes hold no other logic and share no state.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService {
    /// <summary>
    /// IsWrapped=true makes WCF put the body members inside a single element named by WrapperName
    /// in WrapperNamespace. A peer matches the message by that name and namespace, so changing
    /// either on one side only means the two sides no longer agree. Every class below follows this
    /// same pattern.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkEmailsAsRead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MarkEmailsAsReadRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order fixes the position of each element inside the wrapper: Ids comes first and Read
        /// second. No Name is given, so the element takes the field's name, and renaming the field
        /// renames its element. Example: ids {3, 7} with read true is written as Ids, then Read,
        /// inside MarkEmailsAsRead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Ids;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool Read;
        
        /// <summary>
        /// This constructor implicitly calls the base class's parameterless constructor and leaves
        /// Ids null and Read false; the fields can then be assigned one by one.
        /// </summary>
        public MarkEmailsAsReadRequest() {
        }
        
        /// <summary>
        /// Only the headers go to the base constructor; Ids and Read keep their defaults and must
        /// be set afterwards for the request to carry them.
        /// </summary>
        public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The array is stored by reference, not copied, so changes the caller makes to it before
        /// serialization show up in the message.
        /// </summary>
        public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, bool read) : 
                base(soCredentials, timeZone) {
            this.Ids = ids;
            this.Read = read;
        }
    }
    
    /// <summary>
    /// The body carries Ids at position 0 and MoveToFolder at position 1 inside the DeleteEmails
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEmails", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteEmailsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Ids;
        
        /// <summary>
        /// A string, so it stays null unless one of the constructors or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string MoveToFolder;
        
        public DeleteEmailsRequest() {
        }
        
        public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, string moveToFolder) : 
                base(soCredentials, timeZone) {
            this.Ids = ids;
            this.MoveToFolder = moveToFolder;
        }
    }
    
    /// <summary>
    /// Only Ids is in the body; apart from the headers passed to the base, nothing else is sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveEmailsToTrash", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveEmailsToTrashRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Ids;
        
        public MoveEmailsToTrashRequest() {
        }
        
        public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The array reference is kept as given, as in the other constructors that take arrays.
        /// </summary>
        public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
                base(soCredentials, timeZone) {
            this.Ids = ids;
        }
    }
    
    /// <summary>
    /// The body has the same shape as SaveToMailServerRequest: one EMailEntity named Email. On the
    /// wire, only the wrapper name tells the two operations apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Save", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Email;
        
        public SaveRequest() {
        }
        
        public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : 
                base(soCredentials, timeZone) {
            this.Email = email;
        }
    }
    
    /// <summary>
    /// Identical body to SaveRequest; only WrapperName differs, so the choice of class decides
    /// which operation the message is matched to.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveToMailServer", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveToMailServerRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Email;
        
        public SaveToMailServerRequest() {
        }
        
        public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : 
                base(soCredentials, timeZone) {
            this.Email = email;
        }
    }
    
    /// <summary>
    /// Unlike the single-entity requests, this one carries an array of EMailEntity, so several
    /// messages can travel in one request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Send", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity[] Emails;
        
        public SendRequest() {
        }
        
        public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity[] emails) : 
                base(soCredentials, timeZone) {
            this.Emails = emails;
        }
    }
    
    /// <summary>
    /// The body holds a single EMailEntity named Email, like SaveRequest, but it sits under the
    /// CreateForwardEmail wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateForwardEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateForwardEmailRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Email;
        
        public CreateForwardEmailRequest() {
        }
        
        public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : 
                base(soCredentials, timeZone) {
            this.Email = email;
        }
    }
    
    /// <summary>
    /// Name comes before EmailAddress. Both are strings, so swapping the two constructor arguments
    /// still compiles and puts each value in the other element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindContactOrPersonByEmailName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindContactOrPersonByEmailNameRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string EmailAddress;
        
        public FindContactOrPersonByEmailNameRequest() {
        }
        
        public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress) : 
                base(soCredentials, timeZone) {
            this.Name = name;
            this.EmailAddress = emailAddress;
        }
    }
    
    /// <summary>
    /// Four body members, in the order 0 to 3. The two ints default to 0 when the six-argument
    /// constructor is not used. Nothing here checks their range, so zero or negative values are
    /// sent as they are.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindContactOrPersonByEmailNameWithLimit", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindContactOrPersonByEmailNameWithLimitRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int NumberOfContacts;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int NumberOfPersons;
        
        public FindContactOrPersonByEmailNameWithLimitRequest() {
        }
        
        public FindContactOrPersonByEmailNameWithLimitRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Every body field is assigned here. The argument order matches the Order values, with
        /// name and emailAddress first, then the two counts.
        /// </summary>
        public FindContactOrPersonByEmailNameWithLimitRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress, int numberOfContacts, int numberOfPersons) : 
                base(soCredentials, timeZone) {
            this.Name = name;
            this.EmailAddress = emailAddress;
            this.NumberOfContacts = numberOfContacts;
            this.NumberOfPersons = numberOfPersons;
        }
    }
    
    /// <summary>
    /// Folders here is a string array, while GetNewMailRequest uses an int array under the same
    /// field name. The element is named Folders in both, but the item type differs per operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshFolderForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RefreshFolderForAssociateRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string[] Folders;
        
        public RefreshFolderForAssociateRequest() {
        }
        
        public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The folder names array is stored by reference, so later edits by the caller change what
        /// is serialized.
        /// </summary>
        public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] folders) : 
                base(soCredentials, timeZone) {
            this.Folders = folders;
        }
    }
    
    /// <summary>
    /// The body carries Folders as int values, unlike the string folder names in
    /// RefreshFolderForAssociateRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNewMailRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] Folders;
        
        public GetNewMailRequest() {
        }
        
        public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] folders) : 
                base(soCredentials, timeZone) {
            this.Folders = folders;
        }
    }
    
    /// <summary>
    /// There is no body member, so the CacheFolderList wrapper element is empty and the request
    /// carries only what the base class provides. For that reason only the two header-level
    /// constructors exist.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CacheFolderList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CacheFolderListRequest : SoWcfAuthenticatedRequest {
        
        public CacheFolderListRequest() {
        }
        
        public CacheFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// FolderId is written first and EmailItemIds second. The item ids field is named EmailItemIds,
    /// not Ids as in the other move and delete requests.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveEmailsToFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveEmailsToFolderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Being an int, FolderId is 0 when it is not set, and that 0 is sent as a value rather
        /// than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FolderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int[] EmailItemIds;
        
        public MoveEmailsToFolderRequest() {
        }
        
        public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Example: folderId 12 with emailItemIds {4, 5} serializes as FolderId 12, followed by the
        /// two ids, inside MoveEmailsToFolder.
        /// </summary>
        public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId, int[] emailItemIds) : 
                base(soCredentials, timeZone) {
            this.FolderId = folderId;
            this.EmailItemIds = emailItemIds;
        }
    }
    
    /// <summary>
    /// A single string MessageId is the whole body; GetMailFromInReplyToRequest has the same shape
    /// under a different wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailFromMessageId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailFromMessageIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string MessageId;
        
        public GetMailFromMessageIdRequest() {
        }
        
        public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : 
                base(soCredentials, timeZone) {
            this.MessageId = messageId;
        }
    }
    
    /// <summary>
    /// Same body as GetMailFromMessageIdRequest, a lone MessageId element. The wrapper name is the
    /// only difference between the two messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailFromInReplyTo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailFromInReplyToRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string MessageId;
        
        public GetMailFromInReplyToRequest() {
        }
        
        public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : 
                base(soCredentials, timeZone) {
            this.MessageId = messageId;
        }
    }
    
    /// <summary>
    /// Email is written first and the StripAttachments flag second. The flag is false unless the
    /// four-argument constructor or the caller sets it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendAndSaveEmailToTmpDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendAndSaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool StripAttachments;
        
        public SendAndSaveEmailToTmpDocumentRequest() {
        }
        
        public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Both body fields are assigned from the arguments; the email entity is stored by
        /// reference like the arrays elsewhere.
        /// </summary>
        public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, bool stripAttachments) : 
                base(soCredentials, timeZone) {
            this.Email = email;
            this.StripAttachments = stripAttachments;
        }
    }
    
    /// <summary>
    /// Three members in order: Email, FolderId, StripAttachments. With the header-only constructor,
    /// FolderId stays 0 and StripAttachments stays false.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEmailToTmpDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int FolderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool StripAttachments;
        
        public SaveEmailToTmpDocumentRequest() {
        }
        
        public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The argument order email, folderId, stripAttachments follows the Order values 0, 1, 2 of
        /// the body members.
        /// </summary>
        public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, int folderId, bool stripAttachments) : 
                base(soCredentials, timeZone) {
            this.Email = email;
            this.FolderId = folderId;
            this.StripAttachments = stripAttachments;
        }
    }
    
    /// <summary>
    /// The entity field is named Entity rather than Email as in the other requests, so its element
    /// is Entity, and a peer expecting Email would not find it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDraft", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveDraftRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Entity;
        
        public SaveDraftRequest() {
        }
        
        public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity entity) : 
                base(soCredentials, timeZone) {
            this.Entity = entity;
        }
    }
    
    /// <summary>
    /// The body carries one MessageId string, the same shape as the two GetMail requests, under the
    /// SetRepliedAt wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRepliedAt", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRepliedAtRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string MessageId;
        
        public SetRepliedAtRequest() {
        }
        
        public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : 
                base(soCredentials, timeZone) {
            this.MessageId = messageId;
        }
    }
    
    /// <summary>
    /// The body holds one int DocumentId. It defaults to 0 when the request is built without the
    /// three-argument constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentIdWithoutAttachmentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetEMailFromDocumentIdWithoutAttachmentStreamRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;
        
        public GetEMailFromDocumentIdWithoutAttachmentStreamRequest() {
        }
        
        public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The id is stored directly; no check on its value is made here, so 0 or negative ids pass
        /// through unchanged.
        /// </summary>
        public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId) : 
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
        }
    }
}
