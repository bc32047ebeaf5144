/*
 * Exposes the e-mail service through Services85 types by wrapping the CRM.Services e-mail agent
 * reached through the inherited InnerAgent member. Each method converts any Services85 argument
 * that has a converter into its inner form with a FromServices85 call. It then calls the
 * same-named method on InnerAgent and maps any returned entity back with ToServices85. Numbers,
 * booleans, strings, integer and string arrays and the Stream pass through unchanged both ways.
 * The class declares no fields and catches nothing, so the inner agent sets any call order and its
 * exceptions reach the caller as thrown.
 */
using System;

using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    /// <summary>
    /// The type argument fixes InnerAgent to the CRM.Services interface, while the unqualified
    /// IEMailAgent is the interface this class offers; the two use different entity types, which is
    /// why every entity crosses a converter.
    /// </summary>
    public class EMailAgent : AgentBase<CRM.Services.IEMailAgent>, IEMailAgent
    {
        public EMailAddress CreateDefaultEMailAddress()
        {
            // The default address is built by the inner agent; this layer only maps it to the
            // Services85 shape, so the default values themselves come from there.
            return EMailAddressConverter.ToServices85(InnerAgent.CreateDefaultEMailAddress());
        }

        public EMailAttachment CreateDefaultEMailAttachment()
        {
            // As with the other CreateDefault methods, nothing is filled in here, only converted.
            return EMailAttachmentConverter.ToServices85(InnerAgent.CreateDefaultEMailAttachment());
        }

        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            // Defaults for the plain connection info; the extended variant has its own factory and
            // converter below.
            return EMailConnectionInfoConverter.ToServices85(InnerAgent.CreateDefaultEMailConnectionInfo());
        }

        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            // Uses the extended converter, not the plain connection-info one, since the two types
            // are mapped separately.
            return EMailConnectionInfoExtendedConverter.ToServices85(InnerAgent.CreateDefaultEMailConnectionInfoExtended());
        }

        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            return EMailCustomHeaderConverter.ToServices85(InnerAgent.CreateDefaultEMailCustomHeader());
        }

        public EMailEntity CreateDefaultEMailEntity()
        {
            return EMailEntityConverter.ToServices85(InnerAgent.CreateDefaultEMailEntity());
        }

        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            return EMailEnvelopeConverter.ToServices85(InnerAgent.CreateDefaultEMailEnvelope());
        }

        public EMailFolder CreateDefaultEMailFolder()
        {
            return EMailFolderConverter.ToServices85(InnerAgent.CreateDefaultEMailFolder());
        }

        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            // Default SO info is produced inward and mapped out with the SO info converter.
            return EMailSOInfoConverter.ToServices85(InnerAgent.CreateDefaultEMailSOInfo());
        }

        public EMailAccount CreateDefaultEMailAccount()
        {
            return EMailAccountConverter.ToServices85(InnerAgent.CreateDefaultEMailAccount());
        }

        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            // The account is mapped inward for the save, and the object mapped back is the one the
            // inner agent returns, so callers should read the saved state from the return value,
            // not from their argument.
            return EMailAccountConverter.ToServices85(InnerAgent.SaveEMailAccount(EMailAccountConverter.FromServices85(eMailAccount)));
        }

        public void DeleteEMailAccount(int eMailAccountId)
        {
            // Only an id is needed, so no converter is involved.
            InnerAgent.DeleteEMailAccount(eMailAccountId);
        }

        public PersonEntity[] GetPersonEntitiesFromEmailAddress(String emailAddress)
        {
            // The inner call returns an array, so the array form of the person converter maps each
            // element.
            return PersonEntityConverter.ToServices85(InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress));
        }

        public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, Int32 messageServerId, Boolean lookupAddresses, EMailFlags flags, Boolean includeAttachments)
        {
            // Only the connection info and the flags need mapping; the server id and both booleans
            // keep their order and pass as they are.
            return EMailEntityConverter.ToServices85(InnerAgent.GetEMailFromId(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerId, lookupAddresses, EMailFlagsConverter.FromServices85(flags), includeAttachments));
        }

        public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
        {
            // Both connection infos go through the same converter, so swapping the outgoing and
            // sent-items arguments would still compile; the e-mail array is mapped inward and the
            // inner result array mapped back.
            return EMailEntityConverter.ToServices85(InnerAgent.SendEMails(EMailConnectionInfoConverter.FromServices85(outgoingConnectionInfo), EMailEntityConverter.FromServices85(emails), EMailConnectionInfoConverter.FromServices85(sentItemsConnectionInfo)));
        }

        public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
        {
            // The returned entity is the inner agent's result after mapping, not the argument.
            return EMailEntityConverter.ToServices85(InnerAgent.SaveEMail(EMailConnectionInfoConverter.FromServices85(connectionInfo), EMailEntityConverter.FromServices85(email)));
        }

        public Boolean AuthenticateIncoming(EMailConnectionInfo connectionInfo)
        {
            // The inner boolean is returned without mapping.
            return InnerAgent.AuthenticateIncoming(EMailConnectionInfoConverter.FromServices85(connectionInfo));
        }

        public Boolean AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.AuthenticateOutgoing(EMailConnectionInfoConverter.FromServices85(connectionInfo));
        }

        public String[] GetFolderList(EMailConnectionInfo connectionInfo, Boolean includeItemCount)
        {
            // Folder names come back as plain strings, so no converter is needed on the result.
            return InnerAgent.GetFolderList(EMailConnectionInfoConverter.FromServices85(connectionInfo), includeItemCount);
        }

        public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, Int32 messageServerId, String attachmentId)
        {
            // The server id and attachment id pass unchanged; only the connection info and the
            // resulting attachment are mapped.
            return EMailAttachmentConverter.ToServices85(InnerAgent.GetAttachment(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerId, attachmentId));
        }

        public void MarkAsRead(EMailConnectionInfo connectionInfo, Int32[] messageServerIds, Boolean read)
        {
            // The id array and read flag are shared primitive types and go straight through.
            InnerAgent.MarkAsRead(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerIds, read);
        }

        public Int32 GetFolderEMailCount(EMailConnectionInfo connectionInfo, Boolean onlyUnread)
        {
            // The count is returned exactly as the inner agent gives it.
            return InnerAgent.GetFolderEMailCount(EMailConnectionInfoConverter.FromServices85(connectionInfo), onlyUnread);
        }

        public void Delete(EMailConnectionInfo connectionInfo, Int32[] messageServerIds, String moveToFolder)
        {
            // The target folder name is a plain string and is forwarded as is, including a null or
            // empty one.
            InnerAgent.Delete(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerIds, moveToFolder);
        }

        public void MoveToFolder(EMailConnectionInfo connectionInfo, Int32[] messageServerIds, String targetFolder)
        {
            // Same shape as Delete: converted connection info, raw ids, raw folder name.
            InnerAgent.MoveToFolder(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerIds, targetFolder);
        }

        public void EmptyFolder(EMailConnectionInfo connectionInfo, String moveToFolder)
        {
            InnerAgent.EmptyFolder(EMailConnectionInfoConverter.FromServices85(connectionInfo), moveToFolder);
        }

        public System.IO.Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, Int32 messageServerId, Boolean stripAttachments)
        {
            // The Stream is the very object the inner agent returned; it is neither wrapped nor
            // converted.
            return InnerAgent.GetEMailAsStream(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerId, stripAttachments);
        }

        public EMailAddress[] FindAddress(String address)
        {
            // The search text goes in raw; every address found is mapped through the array
            // converter.
            return EMailAddressConverter.ToServices85(InnerAgent.FindAddress(address));
        }

        public EMailEntity GetEMailFromDocumentId(Int32 documentId)
        {
            // Looks up by document id alone, so no connection info is converted.
            return EMailEntityConverter.ToServices85(InnerAgent.GetEMailFromDocumentId(documentId));
        }

        public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, Int32[] messageServerIds)
        {
            // Ids go in unchanged and the envelope array comes back through the envelope
            // converter.
            return EMailEnvelopeConverter.ToServices85(InnerAgent.GetEMailEnvelopes(EMailConnectionInfoConverter.FromServices85(connectionInfo), messageServerIds));
        }

        public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            // Here the folder array travels inward, so the FromServices85 array form is used
            // instead of ToServices85.
            InnerAgent.SetSubscription(EMailConnectionInfoConverter.FromServices85(connectionInfo), EMailFolderConverter.FromServices85(folders));
        }

        public void CreateFolder(EMailConnectionInfo connectionInfo)
        {
            // No folder name is passed, so everything the inner call needs travels in the
            // converted connection info.
            InnerAgent.CreateFolder(EMailConnectionInfoConverter.FromServices85(connectionInfo));
        }

        public void DeleteFolder(EMailConnectionInfo connectionInfo)
        {
            InnerAgent.DeleteFolder(EMailConnectionInfoConverter.FromServices85(connectionInfo));
        }

        public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            // Uses the document entity converter inward, the only e-mail method here that maps a
            // document type.
            return EMailEntityConverter.ToServices85(InnerAgent.CreateEMailFromDocumentEntity(DocumentEntityConverter.FromServices85(documentEntity)));
        }

        public EMailEntity CreateEMailFromMimeMessage(String mimeMessage)
        {
            // The MIME text is passed as a plain string.
            return EMailEntityConverter.ToServices85(InnerAgent.CreateEMailFromMimeMessage(mimeMessage));
        }

        public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, String[] folders)
        {
            // Plain folder names go in; full folder objects come back mapped.
            return EMailFolderConverter.ToServices85(InnerAgent.GetFolderInfo(EMailConnectionInfoConverter.FromServices85(connectionInfo), folders));
        }

        public Boolean GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
        {
            return InnerAgent.GetFolderHasNewEMail(EMailConnectionInfoConverter.FromServices85(connectionInfo));
        }

        public EMailAddress[] GetEMailAddresses(Int32[] emailIds)
        {
            return EMailAddressConverter.ToServices85(InnerAgent.GetEMailAddresses(emailIds));
        }

        public Int32 RefreshFolder(EMailConnectionInfo connectionInfo, String[] folders)
        {
            // The integer result of the inner refresh is returned unchanged.
            return InnerAgent.RefreshFolder(EMailConnectionInfoConverter.FromServices85(connectionInfo), folders);
        }

        public EMailEntity GetEMailFromTemp(String fileName)
        {
            // Only the file name crosses; the resulting entity is mapped out.
            return EMailEntityConverter.ToServices85(InnerAgent.GetEMailFromTemp(fileName));
        }


        public Boolean Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
        {
            // The extended methods take the extended connection info and map it with its own
            // converter.
            return InnerAgent.Authenticate(EMailConnectionInfoExtendedConverter.FromServices85(connectionInfoExtended));
        }

        public String[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
        {
            // Message ids come back as plain strings.
            return InnerAgent.GetEmailMessageIds(EMailConnectionInfoExtendedConverter.FromServices85(connectionInfoExtended));
        }

        public String[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, String[] messageIds)
        {
            // Both the ids passed in and the message strings returned are unconverted.
            return InnerAgent.GetEmailsAsString(EMailConnectionInfoExtendedConverter.FromServices85(connectionInfoExtended), messageIds);
        }

        public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, String[] messageIds)
        {
            InnerAgent.DeleteExtended(EMailConnectionInfoExtendedConverter.FromServices85(connectionInfoExtended), messageIds);
        }

        public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, String rfc822, String from, String[] recipients)
        {
            // The message text, sender and recipient list pass as plain strings; only the extended
            // connection info is mapped.
            InnerAgent.RelayMessage(EMailConnectionInfoExtendedConverter.FromServices85(connectionInfoExtended), rfc822, from, recipients);
        }

        public EMailEntity GetEMail(Int32 id, Boolean includeAttachments)
        {
            // From here on, many methods identify mail by integer id and need no connection info
            // at all.
            return EMailEntityConverter.ToServices85(InnerAgent.GetEMail(id, includeAttachments));
        }

        public void MarkEmailsAsRead(Int32[] ids, Boolean read)
        {
            InnerAgent.MarkEmailsAsRead(ids, read);
        }

        public void DeleteEmails(Int32[] ids, String moveToFolder)
        {
            // Ids and folder name are forwarded unchanged.
            InnerAgent.DeleteEmails(ids, moveToFolder);
        }

        public void MoveEmailsToTrash(Int32[] ids)
        {
            InnerAgent.MoveEmailsToTrash(ids);
        }

        public EMailEntity Save(EMailEntity email)
        {
            // Round trip through the entity converter in both directions.
            return EMailEntityConverter.ToServices85(InnerAgent.Save(EMailEntityConverter.FromServices85(email)));
        }

        public EMailEntity SaveToMailServer(EMailEntity email)
        {
            // Same round trip as Save, forwarded to a different inner method.
            return EMailEntityConverter.ToServices85(InnerAgent.SaveToMailServer(EMailEntityConverter.FromServices85(email)));
        }

        public EMailEntity[] Send(EMailEntity[] emails)
        {
            // Array round trip: every e-mail is mapped inward and every returned one mapped back.
            return EMailEntityConverter.ToServices85(InnerAgent.Send(EMailEntityConverter.FromServices85(emails)));
        }

        public EMailEntity CreateForwardEmail(EMailEntity email)
        {
            // The forward copy is created by the inner agent from the mapped entity.
            return EMailEntityConverter.ToServices85(InnerAgent.CreateForwardEmail(EMailEntityConverter.FromServices85(email)));
        }

        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            // Name and address pass raw; matches come back through their own converter.
            return ContactOrPersonFromEmailConverter.ToServices85(InnerAgent.FindContactOrPersonByEmailName(name, emailAddress));
        }

        public string RefreshFolderForAssociate(string[] folders)
        {
            // The inner string result is returned unchanged.
            return InnerAgent.RefreshFolderForAssociate(folders);
        }

        public EMailEnvelope[] GetNewMail(int[] folders)
        {
            // Integer folder ids in, mapped envelopes out.
            return EMailEnvelopeConverter.ToServices85(InnerAgent.GetNewMail(folders));
        }

        public EMailFolder[] CacheFolderList()
        {
            return EMailFolderConverter.ToServices85(InnerAgent.CacheFolderList());
        }

        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            // Takes the folder id first and the item ids second, the reverse of the argument order
            // in MoveToFolder.
            InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
        }

        public EMailEntity GetMailFromMessageId(string messageId)
        {
            return EMailEntityConverter.ToServices85(InnerAgent.GetMailFromMessageId(messageId));
        }

        public EMailEntity GetMailFromInReplyTo(string messageId)
        {
            // Takes a message id string just like GetMailFromMessageId but calls a different inner
            // lookup.
            return EMailEntityConverter.ToServices85(InnerAgent.GetMailFromInReplyTo(messageId));
        }

        public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
        {
            // The entity is mapped inward; the string result is returned without conversion.
            return InnerAgent.SendAndSaveEmailToTmpDocument(EMailEntityConverter.FromServices85(email), stripAttachments);
        }

        public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
        {
            // Folder id and strip flag pass unchanged next to the mapped entity.
            return InnerAgent.SaveEmailToTmpDocument(EMailEntityConverter.FromServices85(email), folderId, stripAttachments);
        }

        public EMailEntity SaveDraft(EMailEntity entity)
        {
            // The saved draft returned is the inner agent's result after mapping.
            return EMailEntityConverter.ToServices85(InnerAgent.SaveDraft(EMailEntityConverter.FromServices85(entity)));
        }

        public void SetRepliedAt(string messageId)
        {
            InnerAgent.SetRepliedAt(messageId);
        }

        public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            // Same lookup by document id as GetEMailFromDocumentId, but calls the inner variant
            // with the same name as this method.
            return EMailEntityConverter.ToServices85(InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId));
        }

        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            // Item id and attachment id pass raw; the attachment is mapped out.
            return EMailAttachmentConverter.ToServices85(InnerAgent.GetAttachmentFromId(mailItemId, attachmentId));
        }

        public bool TestAuthenticate()
        {
            // No arguments, so the inner boolean is simply relayed.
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
            // The id comes back as a plain integer.
            return InnerAgent.LatestItemIdByFolder(folderId);
        }

        public string CreateInlineHtmlHeader(EMailEntity email)
        {
            // The entity is mapped inward and the HTML string returned as is.
            return InnerAgent.CreateInlineHtmlHeader(EMailEntityConverter.FromServices85(email));
        }

        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            return EMailSOInfoConverter.ToServices85(InnerAgent.GetEMailSOInfo(eMailSOInfoId));
        }

        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            return EMailAccountConverter.ToServices85(InnerAgent.GetEMailAccount(eMailAccountId));
        }

        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            // The address string passes raw; the matching account is mapped out.
            return EMailAccountConverter.ToServices85(InnerAgent.GetEMailAccountFromEMailAddress(fromAddress));
        }

        public int GetCurrentAccountId()
        {
            return InnerAgent.GetCurrentAccountId();
        }

        public EMailAccount GetCurrentAccount()
        {
            return EMailAccountConverter.ToServices85(InnerAgent.GetCurrentAccount());
        }

        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            // The array converter maps each ready sync account.
            return SyncUserAccountConverter.ToServices85(InnerAgent.GetReadySyncEmailAccounts());
        }

        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            // Single-account form of the sync; the array form below uses the same converter's
            // array overload.
            InnerAgent.SyncEmailAccount(SyncUserAccountConverter.FromServices85(syncUserAccount));
        }

        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            // Every account in the array is mapped inward before the single inner call.
            InnerAgent.SyncEmailAccounts(SyncUserAccountConverter.FromServices85(syncUserAccounts));
        }
    }
}
