/*
 * Adapts an inner ZenreTix.CRM.Services.IEMailAgent, reached through the inherited InnerAgent, to
 * the Services86 IEMailAgent contract. Each method makes exactly one InnerAgent call. Arguments of
 * Services86 types are first mapped inward with the matching converter's FromServices86, and a
 * non-primitive result is mapped back with ToServices86. Ints, bools, strings, int and string
 * arrays and the returned Stream cross unchanged. The class holds no fields of its own and adds no
 * call-order rules, so any ordering or validation comes from the inner agent or the converters.
 */
using System.IO;

using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    /// <summary>
    /// AgentBase is closed over the inner CRM IEMailAgent, which types InnerAgent. Every method
    /// reads that member at call time, so swapping the inner agent through the base affects all
    /// later calls here.
    /// </summary>
    public class EMailAgent
        : AgentBase<ZenreTix.CRM.Services.IEMailAgent>, IEMailAgent
    {
        /// <summary>
        /// The default values come from the inner agent. This method only maps the inner object
        /// into its Services86 shape, so changing a default means changing the inner agent or the
        /// converter. The other CreateDefault methods follow the same pattern.
        /// </summary>
        public EMailAddress CreateDefaultEMailAddress()
        {
            return EMailAddressConverter.ToServices86(InnerAgent.CreateDefaultEMailAddress());
        }
        public EMailAttachment CreateDefaultEMailAttachment()
        {
            return EMailAttachmentConverter.ToServices86(InnerAgent.CreateDefaultEMailAttachment());
        }
        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            return EMailConnectionInfoConverter.ToServices86(InnerAgent.CreateDefaultEMailConnectionInfo());
        }
        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            return EMailConnectionInfoExtendedConverter.ToServices86(InnerAgent.CreateDefaultEMailConnectionInfoExtended());
        }
        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            return EMailCustomHeaderConverter.ToServices86(InnerAgent.CreateDefaultEMailCustomHeader());
        }
        public EMailEntity CreateDefaultEMailEntity()
        {
            return EMailEntityConverter.ToServices86(InnerAgent.CreateDefaultEMailEntity());
        }
        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            return EMailEnvelopeConverter.ToServices86(InnerAgent.CreateDefaultEMailEnvelope());
        }
        public EMailFolder CreateDefaultEMailFolder()
        {
            return EMailFolderConverter.ToServices86(InnerAgent.CreateDefaultEMailFolder());
        }
        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            return EMailSOInfoConverter.ToServices86(InnerAgent.CreateDefaultEMailSOInfo());
        }
        /// <summary>
        /// An account with no id or address input, built like the other defaults from the inner
        /// agent's value.
        /// </summary>
        public EMailAccount CreateDefaultEMailAccount()
        {
            return EMailAccountConverter.ToServices86(InnerAgent.CreateDefaultEMailAccount());
        }
        /// <summary>
        /// This is a round trip: the account is converted inward, saved, and the inner return value
        /// is converted back. Callers should use the returned account rather than the one they
        /// passed in.
        /// </summary>
        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            return EMailAccountConverter.ToServices86(InnerAgent.SaveEMailAccount(EMailAccountConverter.FromServices86(eMailAccount)));
        }
        /// <summary>
        /// The id passes straight through. Nothing checks here whether the id is zero, negative or
        /// unknown.
        /// </summary>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            InnerAgent.DeleteEMailAccount(eMailAccountId);
        }
        /// <summary>
        /// This uses the array overload of PersonEntityConverter.ToServices86, so the result is one
        /// mapped entry per inner person entity.
        /// </summary>
        public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress));
        }
        /// <summary>
        /// Two arguments are converted: the connection info and the flags, through
        /// EMailFlagsConverter. The server id and both bools go through unchanged.
        /// </summary>
        public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromId(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerId, lookupAddresses, EMailFlagsConverter.FromServices86(flags), includeAttachments));
        }
        /// <summary>
        /// C# evaluates arguments left to right, so the outgoing info, the emails and the
        /// sent-items info are converted in that order before sending. If any converter throws, the
        /// inner send is never reached.
        /// </summary>
        public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.SendEMails(EMailConnectionInfoConverter.FromServices86(outgoingConnectionInfo), EMailEntityConverter.FromServices86(emails), EMailConnectionInfoConverter.FromServices86(sentItemsConnectionInfo)));
        }
        public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.SaveEMail(EMailConnectionInfoConverter.FromServices86(connectionInfo), EMailEntityConverter.FromServices86(email)));
        }
        /// <summary>
        /// The inner bool is returned as is. Incoming and outgoing checks are separate inner calls,
        /// and one does not trigger the other.
        /// </summary>
        public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateIncoming(EMailConnectionInfoConverter.FromServices86(connectionInfo));
        }
        public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateOutgoing(EMailConnectionInfoConverter.FromServices86(connectionInfo));
        }
        /// <summary>
        /// Folder names come back as raw strings with no converter. GetFolderInfo, further down,
        /// returns mapped EMailFolder objects instead.
        /// </summary>
        public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            return InnerAgent.GetFolderList(EMailConnectionInfoConverter.FromServices86(connectionInfo), includeItemCount);
        }
        /// <summary>
        /// The attachment is found by an int server id and a string attachment id. Only the
        /// connection info and the result are converted.
        /// </summary>
        public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices86(InnerAgent.GetAttachment(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerId, attachmentId));
        }
        /// <summary>
        /// The id array and the read flag are handed over unchanged, so an empty or null array
        /// reaches the inner agent as given.
        /// </summary>
        public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            InnerAgent.MarkAsRead(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerIds, read);
        }
        public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            return InnerAgent.GetFolderEMailCount(EMailConnectionInfoConverter.FromServices86(connectionInfo), onlyUnread);
        }
        /// <summary>
        /// Delete and MoveToFolder both forward the folder name string untouched. Any meaning of a
        /// null or empty name is decided inside the inner agent, not here.
        /// </summary>
        public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            InnerAgent.Delete(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerIds, moveToFolder);
        }
        public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            InnerAgent.MoveToFolder(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerIds, targetFolder);
        }
        /// <summary>
        /// Only the connection info is converted. The moveToFolder string goes through as given, as
        /// in Delete.
        /// </summary>
        public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            InnerAgent.EmptyFolder(EMailConnectionInfoConverter.FromServices86(connectionInfo), moveToFolder);
        }
        /// <summary>
        /// The Stream from the inner agent is returned directly. This method neither reads nor
        /// disposes it, so the caller gets whatever position and lifetime the inner agent gave it.
        /// </summary>
        public Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            return InnerAgent.GetEMailAsStream(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerId, stripAttachments);
        }
        /// <summary>
        /// The search string is not trimmed or validated here. The array result is mapped back with
        /// the array overload of EMailAddressConverter.
        /// </summary>
        public EMailAddress[] FindAddress(string address)
        {
            return EMailAddressConverter.ToServices86(InnerAgent.FindAddress(address));
        }
        /// <summary>
        /// Like the other lookups that take only an id, this one needs no connection info. The
        /// document id alone is passed inward.
        /// </summary>
        public EMailEntity GetEMailFromDocumentId(int documentId)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromDocumentId(documentId));
        }
        /// <summary>
        /// The attachment id array and includeAttachments go through unchanged. Only the resulting
        /// entity is mapped.
        /// </summary>
        public EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromAttachmentId(emailId, attachmentIds, includeAttachments));
        }
        /// <summary>
        /// This has the same shape as GetEMailFromAttachmentId but keys on a document id instead of
        /// an email id.
        /// </summary>
        public EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments));
        }
        /// <summary>
        /// The array of server ids passes through. The envelope array comes back through the array
        /// overload of EMailEnvelopeConverter.
        /// </summary>
        public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            return EMailEnvelopeConverter.ToServices86(InnerAgent.GetEMailEnvelopes(EMailConnectionInfoConverter.FromServices86(connectionInfo), messageServerIds));
        }
        /// <summary>
        /// The folders array is converted with the array overload of
        /// EMailFolderConverter.FromServices86 before the inner call.
        /// </summary>
        public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            InnerAgent.SetSubscription(EMailConnectionInfoConverter.FromServices86(connectionInfo), EMailFolderConverter.FromServices86(folders));
        }
        /// <summary>
        /// CreateFolder and DeleteFolder take no separate folder argument. The converted connection
        /// info is the only input the inner agent receives.
        /// </summary>
        public void CreateFolder(EMailConnectionInfo connectionInfo)
        {
            InnerAgent.CreateFolder(EMailConnectionInfoConverter.FromServices86(connectionInfo));
        }
        public void DeleteFolder(EMailConnectionInfo connectionInfo)
        {
            InnerAgent.DeleteFolder(EMailConnectionInfoConverter.FromServices86(connectionInfo));
        }
        /// <summary>
        /// The input is a document entity, so DocumentEntityConverter maps it inward while the
        /// result goes through EMailEntityConverter.
        /// </summary>
        public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.CreateEMailFromDocumentEntity(DocumentEntityConverter.FromServices86(documentEntity)));
        }
        /// <summary>
        /// The MIME text is passed as a plain string and is not parsed here. Only the built entity
        /// is converted.
        /// </summary>
        public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.CreateEMailFromMimeMessage(mimeMessage));
        }
        public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
        {
            return EMailFolderConverter.ToServices86(InnerAgent.GetFolderInfo(EMailConnectionInfoConverter.FromServices86(connectionInfo), folders));
        }
        public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.GetFolderHasNewEMail(EMailConnectionInfoConverter.FromServices86(connectionInfo));
        }
        public EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            return EMailAddressConverter.ToServices86(InnerAgent.GetEMailAddresses(emailIds));
        }
        /// <summary>
        /// This returns the inner int count unchanged. RefreshFolderForAssociate, further down,
        /// returns a string instead.
        /// </summary>
        public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
        {
            return InnerAgent.RefreshFolder(EMailConnectionInfoConverter.FromServices86(connectionInfo), folders);
        }
        public EMailEntity GetEMailFromTemp(string fileName)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromTemp(fileName));
        }
        /// <summary>
        /// From here through RelayMessage, calls use EMailConnectionInfoExtendedConverter, and
        /// messages are named by string ids rather than the int server ids used earlier.
        /// </summary>
        public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
        {
            return InnerAgent.Authenticate(EMailConnectionInfoExtendedConverter.FromServices86(connectionInfoExtended));
        }
        public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
        {
            return InnerAgent.GetEmailMessageIds(EMailConnectionInfoExtendedConverter.FromServices86(connectionInfoExtended));
        }
        public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            return InnerAgent.GetEmailsAsString(EMailConnectionInfoExtendedConverter.FromServices86(connectionInfoExtended), messageIds);
        }
        public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            InnerAgent.DeleteExtended(EMailConnectionInfoExtendedConverter.FromServices86(connectionInfoExtended), messageIds);
        }
        /// <summary>
        /// The raw RFC 822 text, the sender and the recipients are forwarded untouched. Only the
        /// extended connection info is converted.
        /// </summary>
        public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            InnerAgent.RelayMessage(EMailConnectionInfoExtendedConverter.FromServices86(connectionInfoExtended), rfc822, from, recipients);
        }
        /// <summary>
        /// From here on most calls take stored int ids and no connection info, and map only entity
        /// arguments and results.
        /// </summary>
        public EMailEntity GetEMail(int id, bool includeAttachments)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMail(id, includeAttachments));
        }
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
        /// Save, SaveToMailServer, CreateForwardEmail and SaveDraft all follow the same round trip:
        /// convert inward, call, then convert the inner result back.
        /// </summary>
        public EMailEntity Save(EMailEntity email)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.Save(EMailEntityConverter.FromServices86(email)));
        }
        public EMailEntity SaveToMailServer(EMailEntity email)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.SaveToMailServer(EMailEntityConverter.FromServices86(email)));
        }
        /// <summary>
        /// Send takes no connection info, unlike SendEMails. The emails array is converted with the
        /// array overloads both ways.
        /// </summary>
        public EMailEntity[] Send(EMailEntity[] emails)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.Send(EMailEntityConverter.FromServices86(emails)));
        }
        public EMailEntity CreateForwardEmail(EMailEntity email)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.CreateForwardEmail(EMailEntityConverter.FromServices86(email)));
        }
        /// <summary>
        /// The name and address strings go in as given. The matches are mapped with
        /// ContactOrPersonFromEmailConverter.
        /// </summary>
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            return ContactOrPersonFromEmailConverter.ToServices86(InnerAgent.FindContactOrPersonByEmailName(name, emailAddress));
        }
        public string RefreshFolderForAssociate(string[] folders)
        {
            return InnerAgent.RefreshFolderForAssociate(folders);
        }
        /// <summary>
        /// The folder ids here are ints, unlike the string folder names in RefreshFolder.
        /// </summary>
        public EMailEnvelope[] GetNewMail(int[] folders)
        {
            return EMailEnvelopeConverter.ToServices86(InnerAgent.GetNewMail(folders));
        }
        public EMailFolder[] CacheFolderList()
        {
            return EMailFolderConverter.ToServices86(InnerAgent.CacheFolderList());
        }
        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
        }
        public EMailEntity GetMailFromMessageId(string messageId)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetMailFromMessageId(messageId));
        }
        public EMailEntity GetMailFromInReplyTo(string messageId)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetMailFromInReplyTo(messageId));
        }
        /// <summary>
        /// Only the email is converted. The inner string result is returned unchanged, as in
        /// SaveEmailToTmpDocument.
        /// </summary>
        public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
        {
            return InnerAgent.SendAndSaveEmailToTmpDocument(EMailEntityConverter.FromServices86(email), stripAttachments);
        }
        public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
        {
            return InnerAgent.SaveEmailToTmpDocument(EMailEntityConverter.FromServices86(email), folderId, stripAttachments);
        }
        public EMailEntity SaveDraft(EMailEntity entity)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.SaveDraft(EMailEntityConverter.FromServices86(entity)));
        }
        public void SetRepliedAt(string messageId)
        {
            InnerAgent.SetRepliedAt(messageId);
        }
        public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            return EMailEntityConverter.ToServices86(InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId));
        }
        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            return EMailAttachmentConverter.ToServices86(InnerAgent.GetAttachmentFromId(mailItemId, attachmentId));
        }
        /// <summary>
        /// This takes no arguments, so whatever it authenticates is determined entirely by the
        /// inner agent.
        /// </summary>
        public bool TestAuthenticate()
        {
            return InnerAgent.TestAuthenticate();
        }
        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            InnerAgent.ToggleSubscription(folderId, subscriptionStatus);
        }
        public bool HasNewMail(int mailItemId, int folderId)
        {
            return InnerAgent.HasNewMail(mailItemId, folderId);
        }
        public int LatestItemIdByFolder(int folderId)
        {
            return InnerAgent.LatestItemIdByFolder(folderId);
        }
        public string CreateInlineHtmlHeader(EMailEntity email)
        {
            return InnerAgent.CreateInlineHtmlHeader(EMailEntityConverter.FromServices86(email));
        }
        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            return EMailSOInfoConverter.ToServices86(InnerAgent.GetEMailSOInfo(eMailSOInfoId));
        }
        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            return EMailAccountConverter.ToServices86(InnerAgent.GetEMailAccount(eMailAccountId));
        }
        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            return EMailAccountConverter.ToServices86(InnerAgent.GetEMailAccountFromEMailAddress(fromAddress));
        }
        /// <summary>
        /// This returns the inner int as is. GetCurrentAccount, just below, returns the full
        /// account through EMailAccountConverter.
        /// </summary>
        public int GetCurrentAccountId()
        {
            return InnerAgent.GetCurrentAccountId();
        }
        public EMailAccount GetCurrentAccount()
        {
            return EMailAccountConverter.ToServices86(InnerAgent.GetCurrentAccount());
        }
        /// <summary>
        /// The array result is mapped with the array overload of
        /// SyncUserAccountConverter.ToServices86.
        /// </summary>
        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            return SyncUserAccountConverter.ToServices86(InnerAgent.GetReadySyncEmailAccounts());
        }
        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            InnerAgent.SyncEmailAccount(SyncUserAccountConverter.FromServices86(syncUserAccount));
        }
        /// <summary>
        /// The whole array is converted and sent in one inner call. It is not looped through
        /// SyncEmailAccount, so any per-account handling stays with the inner agent.
        /// </summary>
        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            InnerAgent.SyncEmailAccounts(SyncUserAccountConverter.FromServices86(syncUserAccounts));
        }
    }
}
