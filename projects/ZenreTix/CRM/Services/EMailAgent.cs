using System;
using System.IO;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Services;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The Agent that handles communication with the Email Server
    /// </summary>
    public class EMailAgent : AgentBase<IEMailAgent>, IEMailAgent
    {
        #region EMail specific

        /// <summary>
        /// Creates a default Email Account, can only be used to create own ZenreTix E-Mail Server accounts.
        /// </summary>
        public EMailAccount CreateDefaultEMailAccount()
        {
            // Every member of this class forwards to InnerAgent with the same arguments in the
            // same order and returns its result unchanged. No checks, defaults or exception
            // handling are added here, so null, empty or out-of-range input reaches the inner
            // agent as given.
            return InnerAgent.CreateDefaultEMailAccount();
        }

        /// <summary>
        /// Saves a Email Account, Can only be used to save own ZenreTix E-Mail Server accounts.
        /// </summary>
        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            // The account is passed on as received, and the caller gets back whatever the inner
            // agent returns. Use that returned object rather than the argument, since this layer
            // does not copy fields back into the argument.
            return InnerAgent.SaveEMailAccount(eMailAccount);
        }

        /// <summary>
        /// Deletes an Email Account, Can only be used to delete own ZenreTix E-Mail Server accounts.
        /// </summary>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            // The id is not range-checked here, so zero or a negative id goes straight to the
            // inner agent.
            InnerAgent.DeleteEMailAccount(eMailAccountId);
        }

        /// <summary>
        /// Creates a default Email Address
        /// </summary>
        public EMailAddress CreateDefaultEMailAddress()
        {
            return InnerAgent.CreateDefaultEMailAddress();
        }

        /// <summary>
        /// Creates a default appointment attached to an Email
        /// </summary>
        public EMailAppointment CreateDefaultEMailAppointment()
        {
            return InnerAgent.CreateDefaultEMailAppointment();
        }

        /// <summary>
        /// Creates a default Email Attachment
        /// </summary>
        public EMailAttachment CreateDefaultEMailAttachment()
        {
            return InnerAgent.CreateDefaultEMailAttachment();
        }

        /// <summary>
        /// Creates a default Email ConnectionInfo
        /// </summary>
        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            return InnerAgent.CreateDefaultEMailConnectionInfo();
        }

        /// <summary>
        /// Creates a default Email ConnectionInfoExtended
        /// </summary>
        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            return InnerAgent.CreateDefaultEMailConnectionInfoExtended();
        }

        /// <summary>
        /// Creates a default Email CustomHeader
        /// </summary>
        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            return InnerAgent.CreateDefaultEMailCustomHeader();
        }

        /// <summary>
        /// Creates a default Email entity
        /// </summary>
        public EMailEntity CreateDefaultEMailEntity()
        {
            return InnerAgent.CreateDefaultEMailEntity();
        }

        /// <summary>
        /// Creates a default Email Envelope
        /// </summary>
        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            return InnerAgent.CreateDefaultEMailEnvelope();
        }

        /// <summary>
        /// Creates a default Email Folder
        /// </summary>
        public EMailFolder CreateDefaultEMailFolder()
        {
            return InnerAgent.CreateDefaultEMailFolder();
        }

        /// <summary>
        /// Creates a default EmailSOInfo
        /// </summary>
        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            return InnerAgent.CreateDefaultEMailSOInfo();
        }

        /// <summary>
        /// Gets EmailAccount given its unique identifier
        /// </summary>
        /// <param name="eMailAccountId">unique Id of the email account</param>
        /// <returns>the EmailAccount with the given unique id</returns>
        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            return InnerAgent.GetEMailAccount(eMailAccountId);
        }

        /// <summary>
        /// Gets EmailAccount given its From email address.
        /// </summary>
        /// <param name="fromAddress">the FromEmail address of the account</param>
        /// <returns>The EMail account associated with the given FromEmail address</returns>
        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            // The address string is forwarded untrimmed and unnormalised. Any case or whitespace
            // handling is left to the inner agent.
            return InnerAgent.GetEMailAccountFromEMailAddress(fromAddress);
        }

        /// <summary>
        /// Gets the current account Id.
        /// </summary>
        /// <returns>
        /// An unique identifier of the current account.
        /// </returns>
        public int GetCurrentAccountId()
        {
            return InnerAgent.GetCurrentAccountId();
        }

        /// <summary>
        /// Gets the current account.
        /// </summary>
        /// <returns>the current EmailAccount</returns>
        public EMailAccount GetCurrentAccount()
        {
            return InnerAgent.GetCurrentAccount();
        }

        /// <summary>
        /// Finds the PersonEntities with the given emailAddress.
        /// </summary>
        /// <param name="emailAddress">The email address
        /// to look for</param>
        /// <returns>An array with PersonEntities whoose email address matches
        /// the one that is searched for</returns>
        public PersonEntity[] GetPersonEntitiesFromEmailAddress(
            string emailAddress)
        {
            // This returns PersonEntity objects. GetPersonsFromEmailAddress below returns Person
            // objects for the same kind of lookup, and each goes to its own inner method.
            return InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress);
        }

        /// <summary>
        /// Finds the Persons with the given emailAddress.
        /// </summary>
        /// <param name="emailAddress">The email address
        /// to look for</param>
        /// <returns>
        /// An array with Persons whoose email address matches
        /// the one that is searched for</returns>
        public Person[] GetPersonsFromEmailAddress(string emailAddress)
        {
            return InnerAgent.GetPersonsFromEmailAddress(emailAddress);
        }


        /// <summary>
        /// Gets if a email address is MX Record.
        /// </summary>
        /// <param name="mailDomain">
        /// The mail Domain.
        /// </param>
        /// <returns>
        /// true if the mail domain has a MX record, otherwise false.
        /// </returns>
        public bool HasMXRecord(string mailDomain)
        {
            // The domain is forwarded as given. This layer does not strip a local part, so the
            // caller must pass only the part after the at sign.
            return InnerAgent.HasMXRecord(mailDomain);
        }
        #endregion

        #region IMessageService Members

        /// <summary>
        /// Gets an EMailEntity given its messageServerId
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerId">the identifier of the email according to the message server</param>
        /// <param name="lookupAddresses">should the senders be retrieved from the ZenreTix database or not</param>
        /// <param name="flags">which sender should be fetched?</param>
        /// <param name="includeAttachments">Flag to set whether or not to include attachments.</param>
        /// <returns>the EMailEntity given its messageServerId</returns>
        public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
        {
            // Five arguments are forwarded positionally. lookupAddresses and includeAttachments
            // are both bool, so swapping them at a call site still compiles but changes behaviour.
            return InnerAgent.GetEMailFromId(connectionInfo, messageServerId, lookupAddresses, flags, includeAttachments);
        }

        /// <summary>
        /// Sends EMails to the recipients and puts them in the sent items folder
        /// </summary>
        /// <param name="outgoingConnectionInfo">the connection info to use for the outgoing connection (to send the email)</param>
        /// <param name="emails">the EMails to send</param>
        /// <param name="sentItemsConnectionInfo">the connection info to use for the Sent Items folder (to place a copy of the sent emails)</param>
        /// <returns>EMailEntities representing the sent mail or thrown an exception</returns>
        public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
        {
            // Both connection infos share one type, so swapping the outgoing and sent-items
            // arguments compiles without error. Keep the order outgoing, emails, sent-items.
            return InnerAgent.SendEMails(outgoingConnectionInfo, emails, sentItemsConnectionInfo);
        }

        /// <summary>
        /// Saves the E-Mail on the Mail server.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        /// <param name="email">The email.</param>
        public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
        {
            return InnerAgent.SaveEMail(connectionInfo, email);
        }

        /// <summary>
        /// Authenticates to the incoming mail server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <returns>returns true if successfull</returns>
        public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateIncoming(connectionInfo);
        }

        /// <summary>
        /// Authenticate to the outgoing mail server
        /// </summary>
        /// <param name="connectionInfo">the outgoing mail server connection settings</param>
        /// <returns>returns true if successfull</returns>
        public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateOutgoing(connectionInfo);
        }

        /// <summary>
        /// Gets a list of all folders on the server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="includeItemCount">should the number of emails within each folder be included</param>
        /// <returns>an array containing the folders on the incoming mail server</returns>
        public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            return InnerAgent.GetFolderList(connectionInfo, includeItemCount);
        }

        /// <summary>
        /// Get a specific attachmentId attachment of the specified email
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerId">the identifier of the email according to the message server</param>
        /// <param name="attachmentId">the identifier of the attachment according to the message server</param>
        /// <returns>the complete attachment object</returns>
        public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            // The attachment id is a string here, while the message id is an int, matching the
            // inner signature.
            return InnerAgent.GetAttachment(connectionInfo, messageServerId, attachmentId);
        }

        /// <summary>
        /// Marks the mail with the given messageserverid as read/unread.
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerIds">an array of the identifiers of the emails according to the message server</param>
        /// <param name="read">true = sets as read, false = sets as unread</param>
        public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            // The whole id array is passed in one call. An empty or null array is not filtered out
            // here.
            InnerAgent.MarkAsRead(connectionInfo, messageServerIds, read);
        }

        /// <summary>
        /// Returns the number of messages in the current folder.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        /// <param name="onlyUnread">true if only the unread mail should be counted</param>
        /// <returns>The amount of email messages in the indicated folder</returns>
        public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            return InnerAgent.GetFolderEMailCount(connectionInfo, onlyUnread);
        }

        /// <summary>
        /// Permanently deletes emails from the server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerIds">an array of the identifiers of the emails according to the message server</param>
        /// <param name="moveToFolder">the folder where any trashed emails will be moved</param>
        public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            // moveToFolder is forwarded untouched. Whether null means a permanent delete is
            // decided by the inner agent, not here.
            InnerAgent.Delete(connectionInfo, messageServerIds, moveToFolder);
        }

        /// <summary>
        /// Moves emails to another folder on the server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerIds">an array of the identifiers of the emails according to the message server</param>
        /// <param name="targetFolder">identifier of the destination folder</param>
        public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            // The targetFolder string and the messageServerIds array are passed on in the same
            // order as the inner signature.
            InnerAgent.MoveToFolder(connectionInfo, messageServerIds, targetFolder);
        }

        /// <summary>
        /// Permanently deletes all emails in the current folder from the server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="moveToFolder">the folder where any trashed emails will be moved</param>
        public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            // This acts on whatever folder the connection info points at. No folder name is passed
            // apart from the move target.
            InnerAgent.EmptyFolder(connectionInfo, moveToFolder);
        }

        /// <summary>
        /// Gets an EmailEntity as a MIME stream
        /// </summary>
        public Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            // The returned stream comes straight from the inner agent. Nothing here disposes of
            // it, so the caller owns it and must close it.
            return InnerAgent.GetEMailAsStream(connectionInfo, messageServerId, stripAttachments);
        }

        #endregion

        #region IEMailService Members

        /// <summary>
        /// finds all mail addresses associated with the requested address
        /// </summary>
        /// <param name="address">the requested e-mail address</param>
        /// <returns>an array of matching EMailAddress objects</returns>
        public EMailAddress[] FindAddress(string address)
        {
            return InnerAgent.FindAddress(address);
        }

        /// <summary>
        /// Gets an EmailEntity from a documentId
        /// </summary>
        /// <param name="documentId">the id of the EMailEntity</param>
        /// <returns>the EMailEntity object for the provided documentId</returns>
        public EMailEntity GetEMailFromDocumentId(int documentId)
        {
            // This is the sanitized variant. GetUnsanitizedEMailFromDocumentId is a separate inner
            // call, so a caller that moves between the two changes which inner method runs.
            return InnerAgent.GetEMailFromDocumentId(documentId);
        }

        /// <summary>
        /// Gets an EmailEntity from a documentId. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId)
        {
            // This calls a different inner method from GetEMailFromDocumentId. It is not a flag on
            // the same call.
            return InnerAgent.GetUnsanitizedEMailFromDocumentId(documentId);
        }

        /// <summary>
        /// Gets and Email Entity based on its document Id and some attachment Ids.
        /// </summary>
        /// <param name="emailId">The email Id</param>
        /// <param name="attachmentIds">The attachment Ids</param>
        /// <param name="includeAttachments">Should the attachments be included</param>
        /// <returns>the EMailEntity object for the provided emailDocument and attachmentIds</returns>
        public EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            // emailId, attachmentIds and includeAttachments are forwarded unchanged. A null or
            // empty attachmentIds array is not replaced here.
            return InnerAgent.GetEMailFromAttachmentId(emailId, attachmentIds, includeAttachments);
        }

        /// <summary>
        /// Gets an Email Entity based on its document Id and some attachment Ids. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            // This is the unsanitized counterpart of GetEMailFromAttachmentId, with an identical
            // parameter list.
            return InnerAgent.GetUnsanitizedEMailFromAttachmentId(emailId, attachmentIds, includeAttachments);
        }

        /// <summary>
        /// Gets an Email Entity based on its document Id and some attachment Ids
        /// </summary>
        /// <param name="docId">The email document, it is the email file inside the document</param>
        /// <param name="attachmentIds">The Id of the attachmens</param>
        /// <param name="includeAttachments">If we should include the attachments as stream</param>
        /// <returns>the EMailEntity object for the provided docId and attachmentIds</returns>
        public EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            // This takes a document id, whereas GetEMailFromAttachmentId takes an email id. Both
            // are int, so passing the wrong kind of id still compiles.
            return InnerAgent.GetEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments);
        }

        /// <summary>
        /// Gets an Email Entity based on its document Id and some attachment Ids. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            // This is the unsanitized counterpart of GetEMailFromDocumentAttachmentId, with an
            // identical parameter list.
            return InnerAgent.GetUnsanitizedEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments);
        }

        /// <summary>
        /// Gets the EMailEnvelope given its messageServerId (MessageServerIdreservespace)
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="messageServerIds">an array of the identifiers of the emails according to the message server</param>
        /// <returns>the EMailEnvelope for the given id</returns>
        public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            // The array is forwarded as one call. How the result lines up with the ids is decided
            // by the inner agent.
            return InnerAgent.GetEMailEnvelopes(connectionInfo, messageServerIds);
        }

        /// <summary>
        /// Used to set the subscription status on the incoming mail server for the specified folders
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="folders">an array of the folders to subscribe to</param>
        public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            // The folders array is forwarded as given. It holds EMailFolder objects, not names.
            InnerAgent.SetSubscription(connectionInfo, folders);
        }

        /// <summary>
        /// Creates a folder on the incoming mail server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        public void CreateFolder(EMailConnectionInfo connectionInfo)
        {
            // The folder to create travels inside the connection info. There is no separate name
            // parameter.
            InnerAgent.CreateFolder(connectionInfo);
        }

        /// <summary>
        /// Deletes a folder on the incoming mail server
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        public void DeleteFolder(EMailConnectionInfo connectionInfo)
        {
            // As with CreateFolder, the target folder travels inside the connection info.
            InnerAgent.DeleteFolder(connectionInfo);
        }

        /// <summary>
        /// Creates an EMailEntity from a Document
        /// </summary>
        public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            return InnerAgent.CreateEMailFromDocumentEntity(documentEntity);
        }

        /// <summary>
        /// Create an EMailEntity from a .eml file.
        /// </summary>
        /// <param name="mimeMessage">the string (file) to create an email entity from</param>
        public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            // The whole MIME message is passed as one string. It is not a file path.
            return InnerAgent.CreateEMailFromMimeMessage(mimeMessage);
        }

        /// <summary>
        /// Gets the number of unread messages per folder
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="folders">an array of the folders to subscribe to</param>
        /// <returns>an array with EMailFolder objects</returns>
        public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
        {
            // Folder names go in as strings and come back as EMailFolder objects from the inner
            // agent.
            return InnerAgent.GetFolderInfo(connectionInfo, folders);
        }

        /// <summary>
        /// Determines if the supplied folder has new mail
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <returns>boolean indicating if there are new EMails in the folder</returns>
        public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.GetFolderHasNewEMail(connectionInfo);
        }

        /// <summary>
        /// Resolves the email addresses for a list of emails.
        /// </summary>
        /// <param name="emailIds">The email messages to find email addresses for</param>
        /// <returns>An array of Email Addresses, where index of the array correlates to index of the emailIds array.</returns>
        public EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            // The documented contract is that the result index matches the emailIds index. This
            // layer does not reorder either array.
            return InnerAgent.GetEMailAddresses(emailIds);
        }

        /// <summary>
        /// Triggers a manual refresh of the folders indicated
        /// </summary>
        /// <param name="connectionInfo">the incoming mail server connection settings</param>
        /// <param name="folders">an array of the folders to refresh</param>
        public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
        {
            // The int result from the inner agent is returned without interpretation.
            return InnerAgent.RefreshFolder(connectionInfo, folders);
        }

        /// <summary>
        /// Trying to get an email from a temp folder
        /// </summary>
        public EMailEntity GetEMailFromTemp(string fileName)
        {
            // fileName is forwarded without any path check or normalisation in this layer.
            return InnerAgent.GetEMailFromTemp(fileName);
        }
        #endregion

        #region IEMailService2 Members

        /// <summary>
        /// Authenticates against the message server
        /// </summary>
        public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
        {
            // This overload takes EMailConnectionInfoExtended, which is a different type from the
            // one used by AuthenticateIncoming and AuthenticateOutgoing.
            return InnerAgent.Authenticate(connectionInfoExtended);
        }

        /// <summary>
        /// Gets email message ids
        /// </summary>
        public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
        {
            return InnerAgent.GetEmailMessageIds(connectionInfoExtended);
        }

        /// <summary>
        /// Gets emails as a string
        /// </summary>
        public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            // messageIds are strings here. The folder-based methods use int server ids, so the two
            // id kinds cannot be swapped.
            return InnerAgent.GetEmailsAsString(connectionInfoExtended, messageIds);
        }

        /// <summary>
        /// Delete emails
        /// </summary>
        public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            // This is the string-id counterpart of Delete. It takes the extended connection info
            // and no move-to folder.
            InnerAgent.DeleteExtended(connectionInfoExtended, messageIds);
        }

        /// <summary>
        /// Relays message from origin host 
        /// </summary>
        /// <param name="rfc822">raw message to relay</param>
        /// <param name="connectionInfoExtended">connection info to Smtp host</param>
        /// <param name="from">from address</param>
        /// <param name="recipients">recipients addresses</param>
        public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            // The argument order is connection, raw message, from, recipients. rfc822 and from are
            // both strings, so swapping them compiles.
            InnerAgent.RelayMessage(connectionInfoExtended, rfc822, from, recipients);
        }
        #endregion

        /// <summary>
        /// Gets an EmailEntity given its unique Id.
        /// </summary>
        /// <param name="id">
        /// The unique Id of the EmailEntity.
        /// </param>
        /// <param name="includeAttachments">
        /// If set, all attachments will be retrieved and injected into the EmailEntity.
        /// </param>
        /// <returns>
        /// The EmailEntity with the given Id.
        /// </returns>
        public EMailEntity GetEMail(int id, bool includeAttachments)
        {
            // This takes a database id rather than a message server id. Both are int.
            return InnerAgent.GetEMail(id, includeAttachments);
        }

        /// <summary>
        /// Gets an EmailEntity. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments)
        {
            // This is the unsanitized counterpart of GetEMail, with the same arguments.
            return InnerAgent.GetUnsanitizedEMail(id, includeAttachments);
        }

        /// <summary>
        /// Mark emails as read
        /// </summary>
        public void MarkEmailsAsRead(int[] ids, bool read)
        {
            InnerAgent.MarkEmailsAsRead(ids, read);
        }

        /// <summary>
        /// Delete emails
        /// </summary>
        public void DeleteEmails(int[] ids, string moveToFolder)
        {
            // These ids are database item ids, unlike those taken by Delete, which are message
            // server ids.
            InnerAgent.DeleteEmails(ids, moveToFolder);
        }

        /// <summary>
        /// Moves emails to the "Deleted Items" folder. If that folder is not available,
        /// the email items will be deleted instead.
        /// </summary>
        /// <param name="ids">An array of e-mail item Ids to move to
        /// the trash folder, or delete</param>
        public void MoveEmailsToTrash(int[] ids)
        {
            // Falling back to a delete when there is no trash folder is the inner agent's
            // documented behaviour. Nothing here chooses between the two.
            InnerAgent.MoveEmailsToTrash(ids);
        }

        /// <summary>
        /// Saves the E-Mail on the Message Archive.
        /// </summary>
        /// <param name="email">The email.</param>
        public EMailEntity Save(EMailEntity email)
        {
            // This saves to the archive, while SaveToMailServer saves to the mail server. They are
            // separate inner calls with the same signature.
            return InnerAgent.Save(email);
        }

        /// <summary>
        /// Saves the E-Mail on the Mail server.
        /// </summary>
        /// <param name="email">The email.</param>
        public EMailEntity SaveToMailServer(EMailEntity email)
        {
            return InnerAgent.SaveToMailServer(email);
        }

        /// <summary>
        /// Performs a send on all specified emails and places the sent ones in the
        /// sent folder based on the user configuration.
        /// </summary>
        /// <param name="emails">An array of emails to send</param>
        /// <returns>An array of emails that were possible to send.</returns>
        public EMailEntity[] Send(EMailEntity[] emails)
        {
            // The returned array is documented to hold only the emails that could be sent, so it
            // may be shorter than the input.
            return InnerAgent.Send(emails);
        }

        /// <summary>
        /// Creates a forward e-mail
        /// </summary>
        /// <param name="email">the e-mail to forward</param>
        /// <returns>the new forwarded entity</returns>
        public EMailEntity CreateForwardEmail(EMailEntity email)
        {
            return InnerAgent.CreateForwardEmail(email);
        }

        /// <summary>
        /// This method extracts the email address on the form '"name" &lt;email&#64;local&gt;' and
        /// uses this to find a unique contact or person match
        /// </summary>
        /// <param name="name">the name as entered</param>
        /// <param name="emailAddress">the sender address as reported by the Zenretix mark service</param>
        /// <returns>an array of ContactOrPersonFromEmail objects with the possible matches</returns>
        /// <remarks>
        /// If no matches, null is returned
        /// </remarks>
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            // As documented, null is returned when there are no matches, not an empty array.
            // Callers must check for null.
            return InnerAgent.FindContactOrPersonByEmailName(name, emailAddress);
        }

        /// <summary>
        /// This method extracts the email address on the form '"name" &lt;email&#64;local&gt;' and
        /// uses this to find a unique contact or person match
        /// </summary>
        /// <param name="name">the name as entered</param>
        /// <param name="emailAddress">the sender address as reported by the Zenretix marked service</param>
        /// <param name="numberOfContacts">the number of contact matches</param>
        /// <param name="numberOfPersons">the number of person matches</param>
        /// <returns>a list the ContactOrPersonFromEmail objects with the possible matches</returns>
        /// <remarks>
        /// If no matches, null is returned
        /// </remarks>
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons)
        {
            // The two limits are forwarded positionally and both are int, so the order is contacts
            // first, then persons.
            return InnerAgent.FindContactOrPersonByEmailNameWithLimit(name, emailAddress, numberOfContacts, numberOfPersons);
        }

        /// <summary>
        /// Refreshes the folders for the associates appointment portlet
        /// </summary>
        /// <param name="folders">the folders to refresh</param>
        /// <returns>the folder that has update mail</returns>
        public string RefreshFolderForAssociate(string[] folders)
        {
            return InnerAgent.RefreshFolderForAssociate(folders);
        }

        /// <summary>
        /// Gets new E-Mail that arrived to the specified folders. This method is ment
        /// to be used to implement mail threading, it will also try to detect deleted
        /// e-mail on the Mail server.
        /// </summary>
        /// <param name="folders">An array with all folders we should include in the search</param>
        /// <returns>An array of all messages that have arrived after the latest update</returns>
        public EMailEnvelope[] GetNewMail(int[] folders)
        {
            // Folder ids are int here, while RefreshFolderForAssociate takes folder names as
            // strings.
            return InnerAgent.GetNewMail(folders);
        }

        /// <summary>
        /// Force a re-caching of the folder list
        /// </summary>
        public EMailFolder[] CacheFolderList()
        {
            return InnerAgent.CacheFolderList();
        }

        /// <summary>
        /// Moves selected emails to a folder.
        /// </summary>
        /// <param name="folderId">The folder to move the item too</param>
        /// <param name="emailItemIds">A list of email items to change folder on</param>
        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            // The argument order is the folder id first, then the item ids. This is the reverse of
            // the order used by most methods in this class.
            InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
        }

        /// <summary>
        /// Get a specific email entity based on a MessageId
        /// </summary>
        /// <remarks>mimic attachment</remarks>
        public EMailEntity GetMailFromMessageId(string messageId)
        {
            return InnerAgent.GetMailFromMessageId(messageId);
        }

        /// <summary>
        /// Gets an EmailEntity based on the InReplyTo email header
        /// </summary>
        /// <remarks>performs a search in the archive</remarks>
        public EMailEntity GetMailFromInReplyTo(string messageId)
        {
            return InnerAgent.GetMailFromInReplyTo(messageId);
        }

        /// <summary>
        /// Sends the email to the mail server, then it saves the email in the archive as a temporary document.
        /// </summary>
        /// <param name="email">The email, you want the attachment streams to be availble</param>
        /// <returns>The documentId for the temporary document</returns>
        public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
        {
            // stripAttachments is forwarded unchanged. The returned document id is a string, not
            // an int.
            return InnerAgent.SendAndSaveEmailToTmpDocument(email, stripAttachments);
        }

        /// <summary>
        /// Saves the E-Mail on the message archive system as a temporary document
        /// </summary>
        /// <param name="email">The email to be saved. You activly want the attachment streams to be availble</param>
        /// <param name="folderId">The folder Id.</param>
        /// <param name="stripAttachments">Strips the attachments in the MIME document.</param>
        /// <returns>The documentId for the temporary document</returns>
        public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
        {
            // The parameter order is email, folderId, stripAttachments, matching the inner
            // signature exactly.
            return InnerAgent.SaveEmailToTmpDocument(email, folderId, stripAttachments);
        }

        /// <summary>
        /// Creates a new emailEntity, saves this on the message-archive, and sets its status to 'draft'
        /// </summary>
        /// <param name="entity">The EmailEntity to be saved as a draft</param>
        /// <returns>The saved EMailEntity</returns>
        public EMailEntity SaveDraft(EMailEntity entity)
        {
            return InnerAgent.SaveDraft(entity);
        }

        /// <summary>
        /// Updates the email with the replied at property in the envelope.
        /// </summary>
        /// <param name="messageId">the email id that the replied at has to be set on</param>
        public void SetRepliedAt(string messageId)
        {
            InnerAgent.SetRepliedAt(messageId);
        }

        /// <summary>
        /// Faster than getEMailFromDocumentId
        /// </summary>
        public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            return InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId);
        }

        /// <summary>
        /// Faster than getEMailFromDocumentId
        /// </summary>
        public EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            // This is the unsanitized counterpart of
            // GetEMailFromDocumentIdWithoutAttachmentStream.
            return InnerAgent.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(documentId);
        }

        /// <summary>
        /// Gets the attachment by id.
        /// </summary>
        /// <param name="mailItemId">The Id of the email in the Database.</param>
        /// <param name="attachmentId">Id of the attachment on the email.</param>
        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            return InnerAgent.GetAttachmentFromId(mailItemId, attachmentId);
        }

        /// <summary>
        /// Gets the name of the preview attachment by id.
        /// </summary>
        /// <param name="mailItemId">The mail item id.</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <param name="attachmentType">Type of the attachment.</param>
        /// <param name="attachmentFilename">The attachment filename, only if a temp document is downloaded.</param>
        public EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
        {
            // attachmentType and attachmentFilename are both strings. Keep them in this order,
            // because a swap still compiles.
            return InnerAgent.GetPreviewAttachmentFromId(mailItemId, attachmentId, attachmentType, attachmentFilename);
        }

        /// <summary>
        /// Gets the name of the preview attachment by id. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
        {
            // This is the unsanitized counterpart of GetPreviewAttachmentFromId, with the same
            // parameters.
            return InnerAgent.GetUnsanitizedPreviewAttachmentFromId(mailItemId, attachmentId, attachmentType, attachmentFilename);
        }

        /// <summary>
        /// Gets the preview attachment by document Id.
        /// </summary>
        /// <param name="docId">The doc id.</param>
        /// <param name="attachmentId">The attachment id.</param>
        public EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId)
        {
            return InnerAgent.GetPreviewAttachmentFromDocId(docId, attachmentId);
        }

        /// <summary>
        /// Gets the preview attachment by document Id. iframes, script and embedded content in the email are not sanitized.
        /// </summary>
        public EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId)
        {
            // This is the unsanitized counterpart of GetPreviewAttachmentFromDocId.
            return InnerAgent.GetUnsanitizedPreviewAttachmentFromDocId(docId, attachmentId);
        }

        /// <summary>
        /// Tests authentication against the mail server.
        /// </summary>
        public bool TestAuthenticate()
        {
            return InnerAgent.TestAuthenticate();
        }

        /// <summary>
        /// Toggles the subscription status for a mail folder
        /// </summary>
        /// <param name="folderId">The mail folder</param>
        /// <param name="subscriptionStatus">Current status, true if subscription is on</param>
        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            // subscriptionStatus is the current state, per the docs, and is forwarded as is. It is
            // not the desired state.
            InnerAgent.ToggleSubscription(folderId, subscriptionStatus);
        }

        /// <summary>
        /// Determines whether the mail folder has new mail.
        /// </summary>
        /// <param name="mailItemId">The mail Item Id.</param>
        /// <param name="folderId">The folder Id</param>
        public bool HasNewMail(int mailItemId, int folderId)
        {
            return InnerAgent.HasNewMail(mailItemId, folderId);
        }

        /// <summary>
        /// Get the latest mail item id by folder
        /// </summary>
        public int LatestItemIdByFolder(int folderId)
        {
            return InnerAgent.LatestItemIdByFolder(folderId);
        }

        /// <summary>
        /// Creates the inline HTML header.
        /// </summary>
        /// <param name="email">The email.</param>
        public string CreateInlineHtmlHeader(EMailEntity email)
        {
            return InnerAgent.CreateInlineHtmlHeader(email);
        }

        /// <summary>
        /// Gets the appointment.
        /// </summary>
        /// <param name="mailItemId">The mail Item Id.</param>
        public EMailAppointment GetEmailAppointment(int mailItemId)
        {
            return InnerAgent.GetEmailAppointment(mailItemId);
        }

        /// <summary>
        /// Gets the recurrece information for an email appointment.
        /// </summary>
        /// <param name="mailItemId">The mail Item Id.</param>
        public RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId)
        {
            return InnerAgent.GetEmailAppointmentRecurrence(mailItemId);
        }

        /// <summary>
        /// Gets the participant info from the email address.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="appointmentId">The appointment Id.</param>
        public Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId)
        {
            return InnerAgent.GetParticipantInfoFromEmailAddress(emailAddress, appointmentId);
        }

        /// <summary>
        /// Gets the email as Stream.
        /// </summary>
        /// <param name="documentId">The document Id.</param>
        public Stream GetEmailDocumentAsMimeStream(int documentId)
        {
            // The returned stream is not disposed here, so the caller owns it.
            return InnerAgent.GetEmailDocumentAsMimeStream(documentId);
        }

        /// <summary>
        /// gets the email data (email envelope, folder-number, etc) from a message id
        /// </summary>
        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            return InnerAgent.GetEMailSOInfo(eMailSOInfoId);
        }
        #region SyncUserAccount

        /// <summary>
        /// <para>
        /// Gets all SyncUserAccounts that qualify for syncing.
        /// </para>
        /// <para>
        /// For a SyncUserAccount to qualify for syncing:
        /// </para>
        /// <list type="">
        /// <item>The property IsSyncActivated must be true</item>
        /// <item>The property LockPrefSync must be false</item>
        /// <item>The property LastSyncTime must be earlier than an appropriate cutoff datetime,
        /// based on the value of the IsSyncFast property and AppSettings.</item>
        /// </list>
        /// </summary>
        /// <returns>An array of SyncUserAccount</returns>
        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            // The qualifying rules in the summary are applied by the inner agent. This method adds
            // no filtering of its own.
            return InnerAgent.GetReadySyncEmailAccounts();
        }

        /// <summary>
        /// <para>
        /// Runs selective synchronization of E-mail with a user's email-server.
        /// </para>
        /// <para>
        /// Updates the LastSyncTime of the SyncUserAccount.
        /// </para>
        /// <para>
        /// Copies the SyncUserAccount's clock setting to LocalClock in the database if the E-mail-server clock is found to be more reliable based on the difference in seconds.
        /// </para>
        /// </summary>
        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            InnerAgent.SyncEmailAccount(syncUserAccount);
        }

        /// <summary>
        /// <para>
        /// Runs selective synchronization of multiple accounts of E-mail registrations
        /// with a user's email-server.
        /// </para>
        /// <para>
        /// Updates the LastSyncTime of each SyncUserAccount.
        /// </para>
        /// <para>
        /// Copies each SyncUserAccount's clock setting to LocalClock in the database if the E-mail server clock is found to be more reliable based on the difference in seconds.
        /// </para>
        /// </summary>
        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            // The whole array is passed in one call. There is no per-account loop or error
            // isolation in this layer.
            InnerAgent.SyncEmailAccounts(syncUserAccounts);
        }

        #endregion
    }
}
