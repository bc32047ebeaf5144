using System;
using System.IO;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.DCF.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Adapter that exposes the older service contract by forwarding every call to InnerAgent,
    /// converting arguments with the FromServices88 converters on the way in and results with the
    /// ToServices88 converters on the way out. It holds no state and adds no logic of its own, so
    /// any behaviour, validation or exception comes from InnerAgent or the converters.
    /// </summary>
    public class EMailAgent : AgentBase<ZenreTix.CRM.Services.IEMailAgent>, IEMailAgent
    {
        /// <summary>
        /// Creates an empty default EMailAccount
        /// </summary>
        /// <returns>Empty EMailAccount</returns>
        public EMailAccount CreateDefaultEMailAccount()
        {
            // The default values come from InnerAgent; this method only converts the result, so
            // defaults change when the inner agent's defaults change.
            return EMailAccountConverter.ToServices88(InnerAgent.CreateDefaultEMailAccount());
        }
        /// <summary>
        /// Save an EmailAccount
        /// </summary>
        /// <param name="eMailAccount">The EmailAccount to save</param>
        /// <returns>The saved EmailAccount</returns>
        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            // The account is converted in, saved, and the returned account converted back. Callers
            // should use the returned object, since the saved values come from InnerAgent rather
            // than from the argument passed in.
            return EMailAccountConverter.ToServices88(InnerAgent.SaveEMailAccount(EMailAccountConverter.FromServices88(eMailAccount)));
        }
        /// <summary>
        /// Deletes an EmailAccount
        /// </summary>
        /// <param name="eMailAccountId">Id of EmailAccount to delete</param>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            // The id is passed through unchanged; what happens for an unknown id is decided by
            // InnerAgent.
            InnerAgent.DeleteEMailAccount(eMailAccountId);
        }
        /// <summary>
        /// Create an empty default EMailAddress
        /// </summary>
        /// <returns>Empty EMailAddress</returns>
        public EMailAddress CreateDefaultEMailAddress()
        {
            return EMailAddressConverter.ToServices88(InnerAgent.CreateDefaultEMailAddress());
        }
        /// <summary>
        /// Creates an empty default EMailAppointment
        /// </summary>
        /// <returns>Empty EMailAppointment</returns>
        public EMailAppointment CreateDefaultEMailAppointment()
        {
            return EMailAppointmentConverter.ToServices88(InnerAgent.CreateDefaultEMailAppointment());
        }
        /// <summary>
        /// Creates an empty default EMailAttachment
        /// </summary>
        /// <returns>Empty EMailAttachment</returns>
        public EMailAttachment CreateDefaultEMailAttachment()
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.CreateDefaultEMailAttachment());
        }
        /// <summary>
        /// Creates an empty default EMailConnectionInfo
        /// </summary>
        /// <returns>Empty EMailConnectionInfo</returns>
        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            return EMailConnectionInfoConverter.ToServices88(InnerAgent.CreateDefaultEMailConnectionInfo());
        }
        /// <summary>
        /// Creates an empty default EMailConnectionInfoExtended
        /// </summary>
        /// <returns>Empty EMailConnectionInfoExtended</returns>
        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            return EMailConnectionInfoExtendedConverter.ToServices88(InnerAgent.CreateDefaultEMailConnectionInfoExtended());
        }
        /// <summary>
        /// Create an empty default EMailCustomHeader
        /// </summary>
        /// <returns>Empty EMailCustomHeader</returns>
        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            return EMailCustomHeaderConverter.ToServices88(InnerAgent.CreateDefaultEMailCustomHeader());
        }
        /// <summary>
        /// Create an empty default EMailEntity
        /// </summary>
        /// <returns>Empty EMailEntity</returns>
        public EMailEntity CreateDefaultEMailEntity()
        {
            return EMailEntityConverter.ToServices88(InnerAgent.CreateDefaultEMailEntity());
        }
        /// <summary>
        /// Create an empty default EMailEnvelope
        /// </summary>
        /// <returns>Empty EMailEnvelope</returns>
        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            return EMailEnvelopeConverter.ToServices88(InnerAgent.CreateDefaultEMailEnvelope());
        }
        /// <summary>
        /// Create an empty default EMailFolder
        /// </summary>
        /// <returns>Empty EMailFolder</returns>
        public EMailFolder CreateDefaultEMailFolder()
        {
            return EMailFolderConverter.ToServices88(InnerAgent.CreateDefaultEMailFolder());
        }
        /// <summary>
        /// Create an empty default EMailSOInfo
        /// </summary>
        /// <returns>Empty EMailSOInfo</returns>
        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            return EMailSOInfoConverter.ToServices88(InnerAgent.CreateDefaultEMailSOInfo());
        }
        /// <summary>
        /// Retrive an EMailAccount
        /// </summary>
        ///<param name="eMailAccountId">Id of EMailAccount to retrieve</param>
        /// <returns>The require EmailAccount</returns>
        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            // Whatever InnerAgent returns for an unknown id is passed to the converter, so the
            // result for a missing account depends on how EMailAccountConverter handles that
            // value.
            return EMailAccountConverter.ToServices88(InnerAgent.GetEMailAccount(eMailAccountId));
        }
        /// <summary>
        /// Searches for an EMailAccount that would most likely be the one to use when sending an Email
        /// from the requested address (fromAaddress)
        /// </summary>
        ///<param name="fromAddress">emailaddress to use as the sender of an email</param>
        /// <returns>The "best" match, null if no match was found.</returns>
        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            // The documented null result for no match only reaches the caller if
            // EMailAccountConverter.ToServices88 lets a null through.
            return EMailAccountConverter.ToServices88(InnerAgent.GetEMailAccountFromEMailAddress(fromAddress));
        }
        /// <summary>
        /// Gets the current EMail accountId
        /// </summary>
        /// <returns>The accountId</returns>
        public int GetCurrentAccountId()
        {
            // Plain int, so no conversion is needed in either direction.
            return InnerAgent.GetCurrentAccountId();
        }
        /// <summary>
        /// Gets the current mail account that is active
        /// </summary>
        /// <returns>The current active email account</returns>
        public EMailAccount GetCurrentAccount()
        {
            return EMailAccountConverter.ToServices88(InnerAgent.GetCurrentAccount());
        }
        /// <summary>
        /// Get an array of person entitys corresponding to the provided address.
        /// </summary>
        /// <param name="emailAddress">Email address to search with</param>
        /// <returns>An array of persons</returns>
        public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
        {
            // Array overload of the converter; the order and count of entries follow what
            // InnerAgent returns.
            return PersonEntityConverter.ToServices88(InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress));
        }
        /// <summary>
        /// Get an array of persons corresponding to the provided address.
        /// </summary>
        /// <param name="emailAddress">Email address to search with</param>
        /// <returns>An array of persons</returns>
        public Person[] GetPersonsFromEmailAddress(string emailAddress)
        {
            // Same lookup as GetPersonEntitiesFromEmailAddress, but returns the Person type
            // instead of the entity type.
            return PersonConverter.ToServices88(InnerAgent.GetPersonsFromEmailAddress(emailAddress));
        }
        /// <summary>
        /// Check if an MX record for the supplied mail domain exists in DNS
        /// </summary>
        /// <param name="mailDomain">a valid domain with the prefix removed ("@")</param>
        /// <returns>true if the domain has a valid MX record</returns>
        /// <remarks>Use this method to validate an email domain if you don't want to send the email.
        /// Will throw DnsQueryException if query fails.
        /// Errorcode will contain DNSError</remarks>
        public bool HasMXRecord(string mailDomain)
        {
            // The domain is passed through untouched, so the caller must already have removed the
            // part up to and including "@". Any DNS exception from InnerAgent reaches the caller
            // unchanged.
            return InnerAgent.HasMXRecord(mailDomain);
        }
        /// <summary>
        /// The flags are converted separately from the connection info because EMailFlags is its
        /// own contract type on each side.
        /// </summary>
        public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
        {
            // All three other arguments are passed through unchanged; only the connection info,
            // the flags and the returned entity cross the converters.
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromId(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerId, lookupAddresses, EMailFlagsConverter.FromServices88(flags), includeAttachments));
        }
        /// <summary>
        /// Both connection infos and the array of e-mails are converted independently. The returned
        /// array comes from InnerAgent, and callers should read send results from it.
        /// </summary>
        public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.SendEMails(EMailConnectionInfoConverter.FromServices88(outgoingConnectionInfo), EMailEntityConverter.FromServices88(emails), EMailConnectionInfoConverter.FromServices88(sentItemsConnectionInfo)));
        }
        public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.SaveEMail(EMailConnectionInfoConverter.FromServices88(connectionInfo), EMailEntityConverter.FromServices88(email)));
        }
        public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateIncoming(EMailConnectionInfoConverter.FromServices88(connectionInfo));
        }
        public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateOutgoing(EMailConnectionInfoConverter.FromServices88(connectionInfo));
        }
        /// <summary>
        /// Folder names come back as plain strings and need no conversion.
        /// </summary>
        public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            return InnerAgent.GetFolderList(EMailConnectionInfoConverter.FromServices88(connectionInfo), includeItemCount);
        }
        public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetAttachment(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerId, attachmentId));
        }
        /// <summary>
        /// Message server ids are passed as they are; the same connection info has to identify the
        /// folder these ids belong to.
        /// </summary>
        public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            InnerAgent.MarkAsRead(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerIds, read);
        }
        public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            return InnerAgent.GetFolderEMailCount(EMailConnectionInfoConverter.FromServices88(connectionInfo), onlyUnread);
        }
        /// <summary>
        /// The moveToFolder string is forwarded as given, so its meaning when empty or null is
        /// decided by InnerAgent.
        /// </summary>
        public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            InnerAgent.Delete(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerIds, moveToFolder);
        }
        public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            InnerAgent.MoveToFolder(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerIds, targetFolder);
        }
        public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            InnerAgent.EmptyFolder(EMailConnectionInfoConverter.FromServices88(connectionInfo), moveToFolder);
        }
        /// <summary>
        /// The stream comes from InnerAgent and is returned without copying; the caller owns it and
        /// should dispose it.
        /// </summary>
        public Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            return InnerAgent.GetEMailAsStream(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerId, stripAttachments);
        }
        public EMailAddress[] FindAddress(string address)
        {
            return EMailAddressConverter.ToServices88(InnerAgent.FindAddress(address));
        }
        public EMailEntity GetEMailFromDocumentId(int documentId)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromDocumentId(documentId));
        }
        /// <summary>
        /// Same lookup as GetEMailFromDocumentId but calls the unsanitized variant on InnerAgent.
        /// Every Unsanitized* method here is paired with a sanitized one in the same way and
        /// differs only in which inner call it makes.
        /// </summary>
        public EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetUnsanitizedEMailFromDocumentId(documentId));
        }
        /// <summary>
        /// The first argument is passed as an e-mail id, unlike the DocumentAttachment variant
        /// below, which takes a document id.
        /// </summary>
        public EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromAttachmentId(emailId, attachmentIds, includeAttachments));
        }
        public EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetUnsanitizedEMailFromAttachmentId(emailId, attachmentIds, includeAttachments));
        }
        public EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments));
        }
        public EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetUnsanitizedEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments));
        }
        /// <summary>
        /// The envelope array is converted back as a whole; its order follows the inner result.
        /// </summary>
        public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            return EMailEnvelopeConverter.ToServices88(InnerAgent.GetEMailEnvelopes(EMailConnectionInfoConverter.FromServices88(connectionInfo), messageServerIds));
        }
        public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            // Folders are converted into the inner type before the call; nothing is returned.
            InnerAgent.SetSubscription(EMailConnectionInfoConverter.FromServices88(connectionInfo), EMailFolderConverter.FromServices88(folders));
        }
        /// <summary>
        /// The folder to create has to be described by the connection info, because no separate
        /// folder argument is passed. DeleteFolder works the same way.
        /// </summary>
        public void CreateFolder(EMailConnectionInfo connectionInfo)
        {
            InnerAgent.CreateFolder(EMailConnectionInfoConverter.FromServices88(connectionInfo));
        }
        public void DeleteFolder(EMailConnectionInfo connectionInfo)
        {
            InnerAgent.DeleteFolder(EMailConnectionInfoConverter.FromServices88(connectionInfo));
        }
        public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.CreateEMailFromDocumentEntity(DocumentEntityConverter.FromServices88(documentEntity)));
        }
        public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.CreateEMailFromMimeMessage(mimeMessage));
        }
        public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
        {
            return EMailFolderConverter.ToServices88(InnerAgent.GetFolderInfo(EMailConnectionInfoConverter.FromServices88(connectionInfo), folders));
        }
        public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.GetFolderHasNewEMail(EMailConnectionInfoConverter.FromServices88(connectionInfo));
        }
        public EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            return EMailAddressConverter.ToServices88(InnerAgent.GetEMailAddresses(emailIds));
        }
        /// <summary>
        /// Returns InnerAgent's int result unchanged.
        /// </summary>
        public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
        {
            return InnerAgent.RefreshFolder(EMailConnectionInfoConverter.FromServices88(connectionInfo), folders);
        }
        public EMailEntity GetEMailFromTemp(string fileName)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromTemp(fileName));
        }
        /// <summary>
        /// The extended connection info is used by the message-id based methods below, which work
        /// with string message ids instead of int server ids.
        /// </summary>
        public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
        {
            return InnerAgent.Authenticate(EMailConnectionInfoExtendedConverter.FromServices88(connectionInfoExtended));
        }
        public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
        {
            return InnerAgent.GetEmailMessageIds(EMailConnectionInfoExtendedConverter.FromServices88(connectionInfoExtended));
        }
        public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            return InnerAgent.GetEmailsAsString(EMailConnectionInfoExtendedConverter.FromServices88(connectionInfoExtended), messageIds);
        }
        public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            InnerAgent.DeleteExtended(EMailConnectionInfoExtendedConverter.FromServices88(connectionInfoExtended), messageIds);
        }
        public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            // The raw message text, the sender and the recipients are passed through verbatim, and
            // none of them are converted.
            InnerAgent.RelayMessage(EMailConnectionInfoExtendedConverter.FromServices88(connectionInfoExtended), rfc822, from, recipients);
        }
        /// <summary>
       /// Get an email from the database/archive
       /// Text is stripped of strange characters to avoid ASCX errors
       /// Use this in overviews to avoid asc2/3/x errors
       /// </summary>
       /// <param name="id">The document id of the email</param>
       /// <param name="includeAttachments">Set to true to not strip out the attached files data (outlook pictures for example)</param>
       /// <returns>An email entity</returns>
        public EMailEntity GetEMail(int id, bool includeAttachments)
        {
            // The sanitizing described above happens in InnerAgent.GetEMail; this method only
            // converts the result.
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMail(id, includeAttachments));
        }

        /// <summary>
        /// Get an email from the database/archive - WITHOUT stripping characters!
        /// This one is dangerous! only use it if you know what you are doing.
        /// In general you can cause data corruption if you are not carefull when using this method.
        /// </summary>
        /// <param name="id">The document id of the email</param>
        /// <param name="includeAttachments">Set to true to not strip out the attached files data (outlook pictures for example)</param>
        /// <returns>An email entity</returns>
        public EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments)
        {
            // Returns the unsanitized text from InnerAgent.GetUnsanitizedEMail. Keep this method
            // distinct from GetEMail when changing either one.
            return EMailEntityConverter.ToServices88(InnerAgent.GetUnsanitizedEMail(id, includeAttachments));
        }
        /// <summary>
        /// Unlike MarkAsRead, this method works on stored ids rather than on a connection info and
        /// message server ids.
        /// </summary>
        public void MarkEmailsAsRead(int[] ids, bool read)
        {
            InnerAgent.MarkEmailsAsRead(ids, read);
        }
        public void DeleteEmails(int[] ids, string moveToFolder)
        {
            InnerAgent.DeleteEmails(ids, moveToFolder);
        }
        public void MoveEmailsToTrash(int[] ids)
        {
            InnerAgent.MoveEmailsToTrash(ids);
        }
        /// <summary>
        /// Save, SaveToMailServer and SaveDraft each forward to a different inner method, so they
        /// are not interchangeable even though their signatures match.
        /// </summary>
        public EMailEntity Save(EMailEntity email)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.Save(EMailEntityConverter.FromServices88(email)));
        }
        public EMailEntity SaveToMailServer(EMailEntity email)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.SaveToMailServer(EMailEntityConverter.FromServices88(email)));
        }
        public EMailEntity[] Send(EMailEntity[] emails)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.Send(EMailEntityConverter.FromServices88(emails)));
        }
        public EMailEntity CreateForwardEmail(EMailEntity email)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.CreateForwardEmail(EMailEntityConverter.FromServices88(email)));
        }
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            // The name and address are passed straight through; the contact and person matching
            // happens in InnerAgent.
            return ContactOrPersonFromEmailConverter.ToServices88(InnerAgent.FindContactOrPersonByEmailName(name,emailAddress));
        }

        /// <summary>
        /// Both limits are forwarded as given, so InnerAgent decides how zero or negative limits
        /// are treated.
        /// </summary>
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons)
        {
            return ContactOrPersonFromEmailConverter.ToServices88(InnerAgent.FindContactOrPersonByEmailNameWithLimit(name, emailAddress, numberOfContacts, numberOfPersons));
        }
        /// <summary>
        /// Returns a string result from InnerAgent with no conversion.
        /// </summary>
        public String RefreshFolderForAssociate(string[] folders)
        {
            return InnerAgent.RefreshFolderForAssociate(folders);
        }
        /// <summary>
        /// Here the folders are int ids, unlike RefreshFolder, which takes folder name strings.
        /// </summary>
        public EMailEnvelope[] GetNewMail(int[] folders)
        {
            return EMailEnvelopeConverter.ToServices88(InnerAgent.GetNewMail(folders));
        }
        public EMailFolder[] CacheFolderList()
        {
            return EMailFolderConverter.ToServices88(InnerAgent.CacheFolderList());
        }
        /// <summary>
        /// The folder id comes first and the item ids second, in the opposite order to
        /// ToggleSubscription and HasNewMail, which take the folder id last.
        /// </summary>
        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
        }
        /// <summary>
        /// Returns an EMailEntity with an email from the server specified by the emailConnection.
        /// The entity contains the first mail with a matching messageId.
        /// </summary>
        /// <param name="messageId">The messageId to look for</param>
        /// <returns>An EmailEntity containing the email with a matching messageId</returns>
        public EMailEntity GetMailFromMessageId(string messageId)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetMailFromMessageId(messageId));
        }

        /// <summary>
        /// Returns an EMailEntity with the first email in the database that matches the inReplyTo parameter in the databse
        /// </summary>
        /// <param name="messageId">messageId to look for</param>
        /// <returns>EMailEntity</returns>
        public EMailEntity GetMailFromInReplyTo(string messageId)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetMailFromInReplyTo(messageId));
        }

        /// <summary>
        /// Saves the email in a temporary document and returns the temporary document id.
        /// </summary>
        /// <param name="email">the email to save</param>
        /// <returns>Temporary document id</returns>
        public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
        {
            // Returns the temporary document id string from InnerAgent. stripAttachments is
            // forwarded as given.
            return InnerAgent.SendAndSaveEmailToTmpDocument(EMailEntityConverter.FromServices88(email), stripAttachments);
        }

        /// <summary>
        /// Saves the email in a temporary document and returns the temporary document id.
        /// </summary>
        /// <param name="email">the email to save</param>
        /// <returns>Temporary document id</returns>
        public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
        {
            // Same as SendAndSaveEmailToTmpDocument but also forwards a folderId and calls the
            // save-only inner method.
            return InnerAgent.SaveEmailToTmpDocument(EMailEntityConverter.FromServices88(email), folderId, stripAttachments);
        }

        /// <summary>
        /// Saves an email draft to the draft view and mail server draft folder
        /// </summary>
        /// <param name="entity">A email to be saved to the draft view and mail server draft folder</param>
        /// <returns>EMailEntity returned from the mail server</returns>
        public EMailEntity SaveDraft(EMailEntity entity)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.SaveDraft(EMailEntityConverter.FromServices88(entity)));
        }

        /// <summary>
        /// Sets the date that an email with the desired messageId was answered to current time
        /// </summary>
        public void SetRepliedAt(string messageId)
        {
            // The messageId string is forwarded unchanged to InnerAgent.
            InnerAgent.SetRepliedAt(messageId);
        }

        /// <summary>
        /// Gets an EMailEntity with the email for the given document id.
        /// The attachments are NOT included in the entity.
        /// </summary>
        /// <param name="documentId">The document id to use.</param>
        /// <returns>The email with matching document id.</returns>
        public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            // Same lookup as GetEMailFromDocumentId, but without the attachment streams.
            return EMailEntityConverter.ToServices88(InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId));
        }
        public EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            return EMailEntityConverter.ToServices88(InnerAgent.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(documentId));
        }

        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetAttachmentFromId(mailItemId, attachmentId));
        }
        /// <summary>
        /// Returns the attachment with the given mail id and attachment id.
        /// Intented for small files for preview.
        /// </summary>
        /// <param name="mailItemId">The mail id for the email containing the attachment.</param>
        /// <param name="attachmentId">The attachment id of the</param>
        /// <returns>An EMailAttachment with the requested attachment.</returns>
        public EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
        {
            // The type and file name are forwarded alongside the two ids; this wrapper does not
            // check them.
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetPreviewAttachmentFromId(mailItemId, attachmentId, attachmentType, attachmentFilename));
        }
        public EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetUnsanitizedPreviewAttachmentFromId(mailItemId, attachmentId, attachmentType, attachmentFilename));
        }


        /// <summary>
        /// Looks up the preview attachment by document id instead of mail item id.
        /// </summary>
        public EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetPreviewAttachmentFromDocId(docId, attachmentId));
        }
        public EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices88(InnerAgent.GetUnsanitizedPreviewAttachmentFromDocId(docId, attachmentId));
        }

        /// <summary>
        /// Authenticates the default email account with the current associate. 
        /// </summary>
        /// <returns>true if the default account is authenticated with the current associate.</returns>
        public bool TestAuthenticate()
        {
            return InnerAgent.TestAuthenticate();
        }

        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            InnerAgent.ToggleSubscription(folderId, subscriptionStatus);
        }

        /// <summary>
        /// Checks if the given item id is the latest in the given folder.
        /// </summary>
        /// <param name="mailItemId">The item id to check</param>
        /// <param name="folderId">The folder id</param>
        /// <returns>True if the latest id is in the folder</returns>
        public bool HasNewMail(int mailItemId, int folderId)
        {
            // Both ids are forwarded as they are; the result is whatever boolean InnerAgent
            // returns.
            return InnerAgent.HasNewMail(mailItemId, folderId);
        }

        /// <summary>
        /// Gets the latest item id in the given folder
        /// </summary>
        /// <param name="folderId">The folder id</param>
        /// <returns>The latest item id</returns>
        public int LatestItemIdByFolder(int folderId)
        {
            return InnerAgent.LatestItemIdByFolder(folderId);
        }

        /// <summary>
        /// Return an email html header (based on outlook mails)
        /// </summary>
        /// <param name="email">The EMail to use</param>
        /// <returns>An HTML string with the header info, or an empty string otherwise</returns>
        public string CreateInlineHtmlHeader(EMailEntity email)
        {
            // The e-mail is converted into the inner type; the HTML string, possibly empty, is
            // returned unchanged.
            return InnerAgent.CreateInlineHtmlHeader(EMailEntityConverter.FromServices88(email));
        }

        public EMailAppointment GetEmailAppointment(int mailItemId)
        {
           // Uses the mail item id, not the document id.
           return EMailAppointmentConverter.ToServices88(InnerAgent.GetEmailAppointment(mailItemId));
        }

        public RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId)
        {
            // The recurrence comes from a separate inner call, so it is not part of the result of
            // GetEmailAppointment.
            return RecurrenceInfoConverter.ToServices88(InnerAgent.GetEmailAppointmentRecurrence(mailItemId));
        }

        public Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId)
        {
            // Both the address and the appointment id are forwarded as they are.
            return PersonConverter.ToServices88(InnerAgent.GetParticipantInfoFromEmailAddress(emailAddress, appointmentId));
        }

        public Stream GetEmailDocumentAsMimeStream(int documentId)
        {
            // The caller owns the returned stream and should dispose it.
            return InnerAgent.GetEmailDocumentAsMimeStream(documentId);
        }

        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            return EMailSOInfoConverter.ToServices88(InnerAgent.GetEMailSOInfo(eMailSOInfoId));
        }

        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            return SyncUserAccountConverter.ToServices88(InnerAgent.GetReadySyncEmailAccounts());
        }

        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            // The single-account overload uses the single-item converter.
            InnerAgent.SyncEmailAccount(SyncUserAccountConverter.FromServices88(syncUserAccount));
        }

        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            // The array overload converts the whole array at once; how a null array is handled
            // depends on the converter.
            InnerAgent.SyncEmailAccounts(SyncUserAccountConverter.FromServices88(syncUserAccounts));
        }
   }
}
