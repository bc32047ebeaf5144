/*
 * Declares the email service contract. It has factory methods for empty email objects and account
 * create, save and delete calls, followed by operations in three addressing styles. Calls taking
 * an EMailConnectionInfo name messages by an integer server id within that connection. Calls
 * taking an EMailConnectionInfoExtended name them by string ids. The remaining calls address
 * stored mail by integer email, document, folder or mail item ids. Several getters come in pairs
 * whose second member adds an Unsanitized prefix and keeps the same parameters.
 */
using System;
using System.IO;

namespace ZenreTix.CRM.Services
{
    [Reflection.Agent("EMail Agent",
                       "Interface for the EMail Agent. Email connection, reading, sending")]
    public interface IEMailAgent : IAgent
    {
        #region creation methods
        /// <summary>
        /// Accounts follow the create-default, save, delete-by-id pattern.
        /// </summary>
        EMailAccount CreateDefaultEMailAccount();
        EMailAccount SaveEMailAccount(EMailAccount eMailAccount);
        void DeleteEMailAccount(int eMailAccountId);

        /// <summary>
        /// Each CreateDefault call below takes no input and returns one email data type.
        /// </summary>
        EMailAddress CreateDefaultEMailAddress();
        EMailAppointment CreateDefaultEMailAppointment();
        EMailAttachment CreateDefaultEMailAttachment();
        EMailConnectionInfo CreateDefaultEMailConnectionInfo();
        EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended();
        EMailCustomHeader CreateDefaultEMailCustomHeader();
        EMailEntity CreateDefaultEMailEntity();
        EMailEnvelope CreateDefaultEMailEnvelope();
        EMailFolder CreateDefaultEMailFolder();
        EMailSOInfo CreateDefaultEMailSOInfo();
        #endregion

        #region queries

        EMailAccount GetEMailAccount(int eMailAccountId);

        /// <summary>
        /// Looks up an account by a from address string rather than by id.
        /// </summary>
        EMailAccount GetEMailAccountFromEMailAddress(string fromAddress);
        /// <summary>
        /// Neither call takes a parameter; the first returns only the id, the second the whole
        /// account.
        /// </summary>
        int GetCurrentAccountId();
        EMailAccount GetCurrentAccount();

        /// <summary>
        /// Both take one address string; the first returns PersonEntity objects, the second Person
        /// objects.
        /// </summary>
        PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress);

        Person[] GetPersonsFromEmailAddress(string emailAddress);

        /// <summary>
        /// Takes a mail domain, not a full address, and answers whether the domain has an MX
        /// record.
        /// </summary>
        bool HasMXRecord(string mailDomain);

        /// <summary>
        /// lookupAddresses, flags and includeAttachments are passed along with the server id to
        /// shape the returned entity.
        /// </summary>
        EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, Int32 messageServerId, bool lookupAddresses, ZenreTix.Data.EMailFlags flags, bool includeAttachments);

        // only sends email. sent item has to be saved after call.
        EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo);
        /// <summary>
        /// Takes a connection and an entity, matching the save step that the SendEMails comment
        /// calls for.
        /// </summary>
        EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email);

        /// <summary>
        /// Incoming and outgoing sides of a connection are checked separately, each giving a bool.
        /// </summary>
        bool AuthenticateIncoming(EMailConnectionInfo connectionInfo);

        bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo);

        string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount);

        EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId);

        /// <summary>
        /// The one read flag applies to every listed server id.
        /// </summary>
        void MarkAsRead(EMailConnectionInfo connectionInfo, Int32[] messageServerIds, bool read);

        int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread);

        /// <summary>
        /// Delete and EmptyFolder both take a moveToFolder name along with the messages or folder.
        /// </summary>
        void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder);

        void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder);

        void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder);

        /// <summary>
        /// stripAttachments is passed to ask for the message stream without attachment content.
        /// </summary>
        Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments);

        EMailAddress[] FindAddress(string address);

        EMailEntity GetEMailFromDocumentId(int documentId);

        EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId);

        /// <summary>
        /// The attachment lookups select attachments by string ids within an email id or a document
        /// id, and each has an Unsanitized twin.
        /// </summary>
        EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments);

        EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds);

        /// <summary>
        /// Takes a folder array, while ToggleSubscription below sets one folder by id to an
        /// explicit status.
        /// </summary>
        void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders);

        void CreateFolder(EMailConnectionInfo connectionInfo);

        void DeleteFolder(EMailConnectionInfo connectionInfo);

        EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity);

        /// <summary>Makes a EMailEntity from a mime message.</summary>
        /// <param name="mimeMessage">whole mime message</param>
        /// <returns>an email entity</returns>
        EMailEntity CreateEMailFromMimeMessage(string mimeMessage);

        EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders);
        
        bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo);
        
        EMailAddress[] GetEMailAddresses(int[] emailIds);

        /// <summary>
        /// Returns an int for the given folders; RefreshFolderForAssociate takes no connection and
        /// returns a string.
        /// </summary>
        int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders);

        EMailEntity GetEMailFromTemp(string fileName);

        /// <summary>
        /// These calls use EMailConnectionInfoExtended with string message ids: authenticate, list
        /// ids, fetch messages as strings, delete, and relay.
        /// </summary>
        bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended);

        string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended);

        string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds);

        void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds);

        /// <summary>
        /// rfc822 carries the full message text, with from and recipients supplied as separate
        /// arguments.
        /// </summary>
        void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients);


        /// <summary>
        /// From here most calls take stored integer ids and no connection info.
        /// </summary>
        EMailEntity GetEMail(int id, bool includeAttachments);

        EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments);

        void MarkEmailsAsRead(int[] ids, bool read);

        /// <summary>
        /// Unlike Delete above, these take stored ids rather than a connection and server ids.
        /// </summary>
        void DeleteEmails(int[] ids, string moveToFolder);

        void MoveEmailsToTrash(int[] ids);

        /// <summary>
        /// Save, SaveToMailServer and SaveDraft each take and return one EMailEntity; Send takes
        /// and returns an array.
        /// </summary>
        EMailEntity Save(EMailEntity email);

        EMailEntity SaveToMailServer(EMailEntity email);

        EMailEntity[] Send(EMailEntity[] emails);

        EMailEntity CreateForwardEmail(EMailEntity email);

        ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress);

        /// <summary>
        /// Same inputs as FindContactOrPersonByEmailName, plus separate caps for contacts and
        /// persons.
        /// </summary>
        ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons);

        string RefreshFolderForAssociate(string[] folders);

        EMailEnvelope[] GetNewMail(int[] folders);

        EMailFolder[] CacheFolderList();

        /// <summary>
        /// The folder id comes first, then the email item ids.
        /// </summary>
        void MoveEmailsToFolder(int folderId, int[] emailItemIds);
        EMailEntity GetMailFromMessageId(string messageId);
        EMailEntity GetMailFromInReplyTo(string messageId);
        /// <summary>
        /// Both return a string and take stripAttachments; only the second takes a folder id.
        /// </summary>
        string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments);
        string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments);
        EMailEntity SaveDraft(EMailEntity entity);
        void SetRepliedAt(string messageId);

        /// <summary>
        /// Document lookups without attachment streams, again paired with an Unsanitized twin.
        /// </summary>
        EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId);

        EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId);

        EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId);

        /// <summary>
        /// Preview calls by mail item add an attachment type and filename, while the document-id
        /// variants need only the attachment id.
        /// </summary>
        EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename);

        EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename);

        EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId);

        EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId);

        bool TestAuthenticate();

        void ToggleSubscription(int folderId, bool subscriptionStatus);

        /// <summary>
        /// Needs both a mail item id and a folder id.
        /// </summary>
        bool HasNewMail(int mailItemId, int folderId);

        int LatestItemIdByFolder(int folderId);

        string CreateInlineHtmlHeader(EMailEntity email);

        /// <summary>
        /// Appointment data reached through a mail item: first the appointment, then its
        /// recurrence.
        /// </summary>
        EMailAppointment GetEmailAppointment(int mailItemId);

        RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId);

        /// <summary>
        /// Resolves an address together with an appointment id.
        /// </summary>
        Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId);

        /// <summary>
        /// Returns the mail stored under a document id as a MIME stream.
        /// </summary>
        Stream GetEmailDocumentAsMimeStream(int documentId);

        EMailSOInfo GetEMailSOInfo(int eMailSOInfoId);

        /// <summary>
        /// Get email accounts for current user or delegate that are ready to be syncronized.
        /// </summary>
        /// <returns>Array of SyncUserAccounts containing info about the associate in whose name the email account is, and info about the email account</returns>
        SyncUserAccount[] GetReadySyncEmailAccounts();

        /// <summary>
        /// Sync an email account as specified by a SyncUserAccount.
        /// </summary>
        /// <param name="syncUserAccount">The SyncUserAccount representing the associate and email account to sync.</param>
        void SyncEmailAccount(SyncUserAccount syncUserAccount);

        /// <summary>
        /// Sync a set of email accounts as specified by an array of SyncUserAccounts. 
        /// </summary>
        /// <param name="syncUserAccounts">An array of SyncUserAccounts containing info about the associates and email accounts to sync.</param>
        void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts);
      
        #endregion queries
    }
}
