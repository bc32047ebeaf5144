/*
 * Adapts a CRM-side email agent to the Services87 email API, covering accounts, folders, messages,
 * attachments, appointments and account sync. Every public method makes exactly one call on
 * InnerAgent and adds no logic of its own. Services87 arguments are first converted with the
 * matching converter's FromServices87. Ints, bools, strings and their arrays go through as they
 * are. The inner result then comes back through ToServices87, except for primitive, string and
 * Stream results, which are returned directly.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
	/// <summary>
	/// InnerAgent is not declared in this class, so it comes from AgentBase, closed here over the
	/// CRM-side IEMailAgent. The class declares no fields, so any state a call depends on sits
	/// behind InnerAgent or in the base class.
	/// </summary>
	public class EMailAgent : AgentBase<ZenreTix.CRM.Services.IEMailAgent>, IEMailAgent, IAgent
	{
		/// <summary>
		/// Each CreateDefault method takes no input and only converts what the inner agent's
		/// matching CreateDefault call returns. Any default values therefore come from the inner
		/// agent, not from this adapter.
		/// </summary>
		public EMailAddress CreateDefaultEMailAddress()
		{
			return EMailAddressConverter.ToServices87(InnerAgent.CreateDefaultEMailAddress());
		}

		public EMailAppointment CreateDefaultEMailAppointment()
		{
			return EMailAppointmentConverter.ToServices87(InnerAgent.CreateDefaultEMailAppointment());
		}

		public EMailAttachment CreateDefaultEMailAttachment()
		{
			return EMailAttachmentConverter.ToServices87(InnerAgent.CreateDefaultEMailAttachment());
		}

		public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
		{
			return EMailConnectionInfoConverter.ToServices87(InnerAgent.CreateDefaultEMailConnectionInfo());
		}

		public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
		{
			return EMailConnectionInfoExtendedConverter.ToServices87(InnerAgent.CreateDefaultEMailConnectionInfoExtended());
		}

		public EMailCustomHeader CreateDefaultEMailCustomHeader()
		{
			return EMailCustomHeaderConverter.ToServices87(InnerAgent.CreateDefaultEMailCustomHeader());
		}

		public EMailEntity CreateDefaultEMailEntity()
		{
			return EMailEntityConverter.ToServices87(InnerAgent.CreateDefaultEMailEntity());
		}

		public EMailEnvelope CreateDefaultEMailEnvelope()
		{
			return EMailEnvelopeConverter.ToServices87(InnerAgent.CreateDefaultEMailEnvelope());
		}

		public EMailFolder CreateDefaultEMailFolder()
		{
			return EMailFolderConverter.ToServices87(InnerAgent.CreateDefaultEMailFolder());
		}

		public EMailSOInfo CreateDefaultEMailSOInfo()
		{
			return EMailSOInfoConverter.ToServices87(InnerAgent.CreateDefaultEMailSOInfo());
		}

		public EMailAccount CreateDefaultEMailAccount()
		{
			return EMailAccountConverter.ToServices87(InnerAgent.CreateDefaultEMailAccount());
		}

		/// <summary>
		/// This is a round trip: the account is converted to the inner type, saved, and the inner
		/// result is converted back as a new Services87 object. Callers should read the returned
		/// value rather than their argument to see the saved state.
		/// </summary>
		public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
		{
			return EMailAccountConverter.ToServices87(InnerAgent.SaveEMailAccount(EMailAccountConverter.FromServices87(eMailAccount)));
		}

		/// <summary>
		/// The id is an int in both layers, so it passes straight through with no converter
		/// involved.
		/// </summary>
		public void DeleteEMailAccount(int eMailAccountId)
		{
			InnerAgent.DeleteEMailAccount(eMailAccountId);
		}

		/// <summary>
		/// This method and GetPersonsFromEmailAddress send the same string to different inner
		/// lookups. They differ only in result type, converted here by PersonEntityConverter and
		/// there by PersonConverter.
		/// </summary>
		public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
		{
			return PersonEntityConverter.ToServices87(InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress));
		}

		public Person[] GetPersonsFromEmailAddress(string emailAddress)
		{
			return PersonConverter.ToServices87(InnerAgent.GetPersonsFromEmailAddress(emailAddress));
		}

		public bool HasMXRecord(string mailDomain)
		{
			return InnerAgent.HasMXRecord(mailDomain);
		}

		/// <summary>
		/// Only the connection info and the flags need mapping between the two layers. The server
		/// id and both bools reach the inner agent unchanged.
		/// </summary>
		public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromId(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerId, lookupAddresses, EMailFlagsConverter.FromServices87(flags), includeAttachments));
		}

		/// <summary>
		/// C# evaluates arguments left to right, so the outgoing info, the email array and the
		/// sent-items info are all converted before InnerAgent.SendEMails runs. If any conversion
		/// throws, no send is attempted. The array overloads of EMailEntityConverter handle the
		/// whole batch in both directions.
		/// </summary>
		public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.SendEMails(EMailConnectionInfoConverter.FromServices87(outgoingConnectionInfo), EMailEntityConverter.FromServices87(emails), EMailConnectionInfoConverter.FromServices87(sentItemsConnectionInfo)));
		}

		public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.SaveEMail(EMailConnectionInfoConverter.FromServices87(connectionInfo), EMailEntityConverter.FromServices87(email)));
		}

		public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
		{
			return InnerAgent.AuthenticateIncoming(EMailConnectionInfoConverter.FromServices87(connectionInfo));
		}

		public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
		{
			return InnerAgent.AuthenticateOutgoing(EMailConnectionInfoConverter.FromServices87(connectionInfo));
		}

		/// <summary>
		/// The folder names come back as the inner agent's string array, returned without copying
		/// or conversion.
		/// </summary>
		public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
		{
			return InnerAgent.GetFolderList(EMailConnectionInfoConverter.FromServices87(connectionInfo), includeItemCount);
		}

		public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
		{
			return EMailAttachmentConverter.ToServices87(InnerAgent.GetAttachment(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerId, attachmentId));
		}

		/// <summary>
		/// The message server ids are passed as the caller's own int array. The read flag decides
		/// whether the messages are marked read or unread on the inner side.
		/// </summary>
		public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
		{
			InnerAgent.MarkAsRead(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerIds, read);
		}

		public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
		{
			return InnerAgent.GetFolderEMailCount(EMailConnectionInfoConverter.FromServices87(connectionInfo), onlyUnread);
		}

		/// <summary>
		/// Delete and MoveToFolder share one shape: converted connection info, a raw id array and a
		/// folder name string, all forwarded in the order received.
		/// </summary>
		public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
		{
			InnerAgent.Delete(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerIds, moveToFolder);
		}

		public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
		{
			InnerAgent.MoveToFolder(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerIds, targetFolder);
		}

		public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
		{
			InnerAgent.EmptyFolder(EMailConnectionInfoConverter.FromServices87(connectionInfo), moveToFolder);
		}

		/// <summary>
		/// The inner agent's Stream is handed back as is. This adapter neither reads, wraps nor
		/// disposes it, so the caller receives that same stream object.
		/// </summary>
		public System.IO.Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
		{
			return InnerAgent.GetEMailAsStream(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerId, stripAttachments);
		}

		public EMailAddress[] FindAddress(string address)
		{
			return EMailAddressConverter.ToServices87(InnerAgent.FindAddress(address));
		}

		/// <summary>
		/// The next three lookups need no connection info. They identify the message by a document
		/// id or an email id, optionally narrowed by attachment id strings, and convert only the
		/// resulting entity.
		/// </summary>
		public EMailEntity GetEMailFromDocumentId(int documentId)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromDocumentId(documentId));
		}

		public EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromAttachmentId(emailId, attachmentIds, includeAttachments));
		}

		public EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments));
		}

		/// <summary>
		/// Server ids go through as ints. The envelope array that comes back is converted with the
		/// array overload of EMailEnvelopeConverter.
		/// </summary>
		public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
		{
			return EMailEnvelopeConverter.ToServices87(InnerAgent.GetEMailEnvelopes(EMailConnectionInfoConverter.FromServices87(connectionInfo), messageServerIds));
		}

		/// <summary>
		/// Both the connection info and the folder array are converted before the call, so the
		/// inner agent sees only its own folder type.
		/// </summary>
		public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
		{
			InnerAgent.SetSubscription(EMailConnectionInfoConverter.FromServices87(connectionInfo), EMailFolderConverter.FromServices87(folders));
		}

		public void CreateFolder(EMailConnectionInfo connectionInfo)
		{
			InnerAgent.CreateFolder(EMailConnectionInfoConverter.FromServices87(connectionInfo));
		}

		public void DeleteFolder(EMailConnectionInfo connectionInfo)
		{
			InnerAgent.DeleteFolder(EMailConnectionInfoConverter.FromServices87(connectionInfo));
		}

		public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.CreateEMailFromDocumentEntity(DocumentEntityConverter.FromServices87(documentEntity)));
		}

		/// <summary>
		/// The MIME text is forwarded as a plain string. No parsing happens in this class; only the
		/// entity the inner agent builds from it is converted.
		/// </summary>
		public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.CreateEMailFromMimeMessage(mimeMessage));
		}

		public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
		{
			return EMailFolderConverter.ToServices87(InnerAgent.GetFolderInfo(EMailConnectionInfoConverter.FromServices87(connectionInfo), folders));
		}

		public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
		{
			return InnerAgent.GetFolderHasNewEMail(EMailConnectionInfoConverter.FromServices87(connectionInfo));
		}

		public EMailAddress[] GetEMailAddresses(int[] emailIds)
		{
			return EMailAddressConverter.ToServices87(InnerAgent.GetEMailAddresses(emailIds));
		}

		/// <summary>
		/// The int result is returned exactly as the inner agent produced it, with no conversion or
		/// interpretation here.
		/// </summary>
		public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
		{
			return InnerAgent.RefreshFolder(EMailConnectionInfoConverter.FromServices87(connectionInfo), folders);
		}

		public EMailEntity GetEMailFromTemp(string fileName)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromTemp(fileName));
		}

		/// <summary>
		/// From here through RelayMessage, methods take EMailConnectionInfoExtended and its own
		/// converter instead of EMailConnectionInfo. Messages are addressed by string ids rather
		/// than int server ids.
		/// </summary>
		public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
		{
			return InnerAgent.Authenticate(EMailConnectionInfoExtendedConverter.FromServices87(connectionInfoExtended));
		}

		public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
		{
			return InnerAgent.GetEmailMessageIds(EMailConnectionInfoExtendedConverter.FromServices87(connectionInfoExtended));
		}

		public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
		{
			return InnerAgent.GetEmailsAsString(EMailConnectionInfoExtendedConverter.FromServices87(connectionInfoExtended), messageIds);
		}

		public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
		{
			InnerAgent.DeleteExtended(EMailConnectionInfoExtendedConverter.FromServices87(connectionInfoExtended), messageIds);
		}

		/// <summary>
		/// The raw message text, the sender and the recipient list are all strings and are passed
		/// untouched. Only the extended connection info is converted.
		/// </summary>
		public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
		{
			InnerAgent.RelayMessage(EMailConnectionInfoExtendedConverter.FromServices87(connectionInfoExtended), rfc822, from, recipients);
		}

		/// <summary>
		/// From here on, most calls carry no connection info and work from stored ids. Only entity
		/// arguments and entity results cross a converter.
		/// </summary>
		public EMailEntity GetEMail(int id, bool includeAttachments)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMail(id, includeAttachments));
		}

		/// <summary>
		/// The id arrays in this method and the two after it go to the inner agent unchanged,
		/// together with the bool or folder string where one is given.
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
		/// Save, SaveToMailServer and CreateForwardEmail share one pattern: the entity is converted
		/// in, the inner agent returns a new entity, and that result is converted out. The argument
		/// object itself is not updated by this adapter.
		/// </summary>
		public EMailEntity Save(EMailEntity email)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.Save(EMailEntityConverter.FromServices87(email)));
		}

		public EMailEntity SaveToMailServer(EMailEntity email)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.SaveToMailServer(EMailEntityConverter.FromServices87(email)));
		}

		/// <summary>
		/// The whole array is converted before the inner Send runs, and the inner result array is
		/// converted afterwards. Each direction uses the array overload of EMailEntityConverter.
		/// </summary>
		public EMailEntity[] Send(EMailEntity[] emails)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.Send(EMailEntityConverter.FromServices87(emails)));
		}

		public EMailEntity CreateForwardEmail(EMailEntity email)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.CreateForwardEmail(EMailEntityConverter.FromServices87(email)));
		}

		public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
		{
			return ContactOrPersonFromEmailConverter.ToServices87(InnerAgent.FindContactOrPersonByEmailName(name, emailAddress));
		}

		/// <summary>
		/// This is the same lookup as FindContactOrPersonByEmailName plus two int limits. The
		/// contact and person limits are passed separately and without checks, so any range rules
		/// are left to the inner agent.
		/// </summary>
		public ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons)
		{
			return ContactOrPersonFromEmailConverter.ToServices87(InnerAgent.FindContactOrPersonByEmailNameWithLimit(name, emailAddress, numberOfContacts, numberOfPersons));
		}

		/// <summary>
		/// The string result is returned directly, as it comes from the inner agent.
		/// </summary>
		public string RefreshFolderForAssociate(string[] folders)
		{
			return InnerAgent.RefreshFolderForAssociate(folders);
		}

		/// <summary>
		/// The folders here are int ids rather than folder names. Only the envelope array in the
		/// result is converted.
		/// </summary>
		public EMailEnvelope[] GetNewMail(int[] folders)
		{
			return EMailEnvelopeConverter.ToServices87(InnerAgent.GetNewMail(folders));
		}

		/// <summary>
		/// The inner agent's folder array is converted into Services87 folders and returned.
		/// </summary>
		public EMailFolder[] CacheFolderList()
		{
			return EMailFolderConverter.ToServices87(InnerAgent.CacheFolderList());
		}

		public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
		{
			InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
		}

		public EMailEntity GetMailFromMessageId(string messageId)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetMailFromMessageId(messageId));
		}

		public EMailEntity GetMailFromInReplyTo(string messageId)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetMailFromInReplyTo(messageId));
		}

		/// <summary>
		/// The string returned by the inner agent for the temporary document is passed back
		/// unchanged, as is the result of SaveEmailToTmpDocument.
		/// </summary>
		public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
		{
			return InnerAgent.SendAndSaveEmailToTmpDocument(EMailEntityConverter.FromServices87(email), stripAttachments);
		}

		public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
		{
			return InnerAgent.SaveEmailToTmpDocument(EMailEntityConverter.FromServices87(email), folderId, stripAttachments);
		}

		/// <summary>
		/// Like Save, this returns a freshly converted entity, so callers should keep the returned
		/// draft rather than the one they passed in.
		/// </summary>
		public EMailEntity SaveDraft(EMailEntity entity)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.SaveDraft(EMailEntityConverter.FromServices87(entity)));
		}

		public void SetRepliedAt(string messageId)
		{
			InnerAgent.SetRepliedAt(messageId);
		}

		/// <summary>
		/// This uses a separate inner call from GetEMailFromDocumentId rather than a flag. The
		/// result is converted by the same EMailEntityConverter.
		/// </summary>
		public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
		{
			return EMailEntityConverter.ToServices87(InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId));
		}

		public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
		{
			return EMailAttachmentConverter.ToServices87(InnerAgent.GetAttachmentFromId(mailItemId, attachmentId));
		}

		/// <summary>
		/// All four arguments are forwarded as they are. The attachment type and file name are
		/// strings the inner agent receives verbatim.
		/// </summary>
		public EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
		{
			return EMailAttachmentConverter.ToServices87(InnerAgent.GetPreviewAttachmentFromId(mailItemId, attachmentId, attachmentType, attachmentFilename));
		}

		public EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId)
		{
			return EMailAttachmentConverter.ToServices87(InnerAgent.GetPreviewAttachmentFromDocId(docId, attachmentId));
		}

		/// <summary>
		/// Takes no arguments and returns the inner agent's bool directly.
		/// </summary>
		public bool TestAuthenticate()
		{
			return InnerAgent.TestAuthenticate();
		}

		public void ToggleSubscription(int folderId, bool subscriptionStatus)
		{
			InnerAgent.ToggleSubscription(folderId, subscriptionStatus);
		}

		/// <summary>
		/// Both ids are ints and the answer is the inner agent's bool, so nothing is converted in
		/// either direction.
		/// </summary>
		public bool HasNewMail(int mailItemId, int folderId)
		{
			return InnerAgent.HasNewMail(mailItemId, folderId);
		}

		public int LatestItemIdByFolder(int folderId)
		{
			return InnerAgent.LatestItemIdByFolder(folderId);
		}

		/// <summary>
		/// The entity is converted in, but the HTML header comes back as a plain string with no
		/// conversion.
		/// </summary>
		public string CreateInlineHtmlHeader(EMailEntity email)
		{
			return InnerAgent.CreateInlineHtmlHeader(EMailEntityConverter.FromServices87(email));
		}

		public EMailAppointment GetEmailAppointment(int mailItemId)
		{
			return EMailAppointmentConverter.ToServices87(InnerAgent.GetEmailAppointment(mailItemId));
		}

		/// <summary>
		/// The recurrence data for the mail item crosses the boundary through
		/// RecurrenceInfoConverter, the only use of that converter in this class.
		/// </summary>
		public RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId)
		{
			return RecurrenceInfoConverter.ToServices87(InnerAgent.GetEmailAppointmentRecurrence(mailItemId));
		}

		public Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId)
		{
			return PersonConverter.ToServices87(InnerAgent.GetParticipantInfoFromEmailAddress(emailAddress, appointmentId));
		}

		/// <summary>
		/// As with GetEMailAsStream, the Stream is returned directly and its handling is left to
		/// the caller.
		/// </summary>
		public System.IO.Stream GetEmailDocumentAsMimeStream(int documentId)
		{
			return InnerAgent.GetEmailDocumentAsMimeStream(documentId);
		}

		public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
		{
			return EMailSOInfoConverter.ToServices87(InnerAgent.GetEMailSOInfo(eMailSOInfoId));
		}

		public EMailAccount GetEMailAccount(int eMailAccountId)
		{
			return EMailAccountConverter.ToServices87(InnerAgent.GetEMailAccount(eMailAccountId));
		}

		public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
		{
			return EMailAccountConverter.ToServices87(InnerAgent.GetEMailAccountFromEMailAddress(fromAddress));
		}

		/// <summary>
		/// GetCurrentAccountId returns the inner int unchanged. GetCurrentAccount asks the inner
		/// agent separately and converts the account it returns.
		/// </summary>
		public int GetCurrentAccountId()
		{
			return InnerAgent.GetCurrentAccountId();
		}

		public EMailAccount GetCurrentAccount()
		{
			return EMailAccountConverter.ToServices87(InnerAgent.GetCurrentAccount());
		}

		/// <summary>
		/// The sync accounts are converted from the inner type with the array overload of
		/// SyncUserAccountConverter.
		/// </summary>
		public SyncUserAccount[] GetReadySyncEmailAccounts()
		{
			return SyncUserAccountConverter.ToServices87(InnerAgent.GetReadySyncEmailAccounts());
		}

		/// <summary>
		/// The single-account and array forms use the matching FromServices87 overloads and then
		/// make separate inner calls, SyncEmailAccount and SyncEmailAccounts respectively.
		/// </summary>
		public void SyncEmailAccount(SyncUserAccount syncUserAccount)
		{
			InnerAgent.SyncEmailAccount(SyncUserAccountConverter.FromServices87(syncUserAccount));
		}

		public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
		{
			InnerAgent.SyncEmailAccounts(SyncUserAccountConverter.FromServices87(syncUserAccounts));
		}
	}
}
