#pragma warning disable 1591 // disable missing XML documentation warnings

namespace ZenreTix.Services84
{
	using System;
	using ZenreTix.Runtime;
	using System.Xml.Serialization;


	/// <summary>
	/// Implements the Services84 IEMailAgent contract by inheriting AgentBase closed over the inner
	/// CRM IEMailAgent interface. Every InnerAgent call below is checked against that inner
	/// interface, so changing the generic argument changes which of these calls compile.
	/// </summary>
	public class EMailAgent
		: AgentBase<ZenreTix.CRM.Services.IEMailAgent>, IEMailAgent
	{
		///<summary>
		///CreateDefaultEMailAddress
		///</summary>
		///<returns>EMailAddress</returns>
		public EMailAddress CreateDefaultEMailAddress()
		{
			// Default factories take no input. The inner agent builds the default object and the
			// converter maps it into the Services84 type, so every default a caller sees comes
			// from the inner side and that converter's mapping.
			return ZenreTix.Services84.Converters.EMailAddressConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailAddress());
		}

		///<summary>
		///CreateDefaultEMailAttachment
		///</summary>
		///<returns>EMailAttachment</returns>
		public EMailAttachment CreateDefaultEMailAttachment()
		{
			return ZenreTix.Services84.Converters.EMailAttachmentConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailAttachment());
		}

		///<summary>
		///CreateDefaultEMailConnectionInfo
		///</summary>
		///<returns>EMailConnectionInfo</returns>
		public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
		{
			// The plain connection info has its own converter. The extended form at the next
			// factory uses a separate one and is the type taken by Authenticate,
			// GetEmailMessageIds and the other mailbox calls further down that carry no Obsolete
			// attribute.
			return ZenreTix.Services84.Converters.EMailConnectionInfoConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailConnectionInfo());
		}

		///<summary>
		///CreateDefaultEMailConnectionInfoExtended
		///</summary>
		///<returns>EMailConnectionInfoExtended</returns>
		public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
		{
			return ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailConnectionInfoExtended());
		}

		///<summary>
		///CreateDefaultEMailCustomHeader
		///</summary>
		///<returns>EMailCustomHeader</returns>
		public EMailCustomHeader CreateDefaultEMailCustomHeader()
		{
			return ZenreTix.Services84.Converters.EMailCustomHeaderConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailCustomHeader());
		}

		///<summary>
		///CreateDefaultEMailEntity
		///</summary>
		///<returns>EMailEntity</returns>
		public EMailEntity CreateDefaultEMailEntity()
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailEntity());
		}

		///<summary>
		///CreateDefaultEMailEnvelope
		///</summary>
		///<returns>EMailEnvelope</returns>
		public EMailEnvelope CreateDefaultEMailEnvelope()
		{
			return ZenreTix.Services84.Converters.EMailEnvelopeConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailEnvelope());
		}

		///<summary>
		///CreateDefaultEMailFolder
		///</summary>
		///<returns>EMailFolder</returns>
		public EMailFolder CreateDefaultEMailFolder()
		{
			return ZenreTix.Services84.Converters.EMailFolderConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailFolder());
		}

		///<summary>
		///CreateDefaultEMailSOInfo
		///</summary>
		///<returns>EMailSOInfo</returns>
		public EMailSOInfo CreateDefaultEMailSOInfo()
		{
			return ZenreTix.Services84.Converters.EMailSOInfoConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailSOInfo());
		}

		///<summary>
		///CreateDefaultEMailAccount
		///</summary>
		///<returns>EMailAccount</returns>
		public EMailAccount CreateDefaultEMailAccount()
		{
			return ZenreTix.Services84.Converters.EMailAccountConverter.ToServices84(
			    InnerAgent.CreateDefaultEMailAccount());
		}

		///<summary>
		///SaveEMailAccount
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|eMailAccount|In|EMailAccount|
		///</remarks>
		///<returns>EMailAccount</returns>
		public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
		{
			// Two conversions bracket the call: the account is mapped to the inner type before
			// saving, and the inner result is mapped back. Callers should read the saved state
			// from the returned object, which ToServices84 builds from the inner result, and not
			// from the argument they passed.
			return ZenreTix.Services84.Converters.EMailAccountConverter.ToServices84(
			    InnerAgent.SaveEMailAccount(
			        ZenreTix.Services84.Converters.EMailAccountConverter.FromServices84(eMailAccount)));
		}

		///<summary>
		///DeleteEMailAccount
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|eMailAccountId|In|Int32|
		///</remarks>
		public void DeleteEMailAccount(int eMailAccountId)
		{
			// The id is a plain int and goes through without conversion or checking, so a zero,
			// negative or unknown id is left to the inner agent to handle.
			InnerAgent.DeleteEMailAccount(eMailAccountId);
		}

		///<summary>
		///GetPersonEntitiesFromEmailAddress
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|emailAddress|In|String|
		///</remarks>
		///<returns>PersonEntity</returns>
		public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
		{
			// The array overload of PersonEntityConverter.ToServices84 maps the whole result in
			// one call; the address string itself is forwarded untouched.
			return ZenreTix.Services84.Converters.PersonEntityConverter.ToServices84(
			    InnerAgent.GetPersonEntitiesFromEmailAddress(emailAddress));
		}


		/// <summary>
		/// The Obsolete attribute carries a message but no error flag, so callers still compile and
		/// only get a warning. The body still forwards fully to the inner agent. The same holds for
		/// every Obsolete member in this class.
		/// </summary>
		[Obsolete("This method has been deprecated. Instead of working with entities, work directly with EMail-methods.")]
		public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses,
		    EMailFlags flags, bool includeAttachments)
		{
			// Only connectionInfo and flags need converting. messageServerId and the two booleans
			// pass through in the order the inner signature expects; lookupAddresses and
			// includeAttachments are both bool, so swapping them would still compile but change
			// the meaning.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetEMailFromId(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			        messageServerId, lookupAddresses,
			        ZenreTix.Services84.Converters.EMailFlagsConverter.FromServices84(flags), includeAttachments));
		}


		[Obsolete("This method has been deprecated. To send emails, you should use the Send-method.")]
		public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails,
		    EMailConnectionInfo sentItemsConnectionInfo)
		{
			// Three conversions run before the inner send, in argument order: the outgoing
			// connection, the e-mail array, then the sent-items connection. Both connection infos
			// use the same converter and type, so exchanging the two arguments compiles but swaps
			// the roles the inner agent gives them.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.SendEMails(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(outgoingConnectionInfo),
			        ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(emails),
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(sentItemsConnectionInfo)));
		}


		[Obsolete("This method has been deprecated. To send emails, you should use the Save-method.")]
		public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.SaveEMail(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			        ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email)));
		}


		[Obsolete("This method has been deprecated. Use Authenticate(EmailConnectionInfoExtended), instead.")]
		public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
		{
			// The inner boolean is returned directly. No Services84 type wraps it, so there is no
			// ToServices84 step, unlike the entity-returning members.
			return InnerAgent.AuthenticateIncoming(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo));
		}


		[Obsolete("This method has been deprecated. Use Send(emails) instead.")]
		public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
		{
			return InnerAgent.AuthenticateOutgoing(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo));
		}


		[Obsolete("This method has been deprecated. Use GetEmailMessageIds(EmailConnectionInfoExtended) instead.")]
		public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
		{
			// includeItemCount is passed as given, and the string array result needs no
			// conversion.
			return InnerAgent.GetFolderList(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			    includeItemCount);
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
		{
			return ZenreTix.Services84.Converters.EMailAttachmentConverter.ToServices84(
			    InnerAgent.GetAttachment(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			        messageServerId, attachmentId));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
		{
			// messageServerIds is a plain int array forwarded untouched, so an empty or null array
			// reaches the inner agent as it is.
			InnerAgent.MarkAsRead(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), messageServerIds,
			    read);
		}


		[Obsolete("This method has been deprecated. Use GetEmailMessageIds(EmailConnectionInfoExtended) instead.")]
		public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
		{
			return InnerAgent.GetFolderEMailCount(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), onlyUnread);
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
		{
			// No check is made on moveToFolder; null or empty values reach the inner agent exactly
			// as given.
			InnerAgent.Delete(ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			    messageServerIds, moveToFolder);
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended")]
		public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
		{
			InnerAgent.MoveToFolder(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), messageServerIds,
			    targetFolder);
		}


		[Obsolete("This method has been deprecated. Use EmptyFolder(EmailConnectionInfoExtended) instead.")]
		public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
		{
			InnerAgent.EmptyFolder(ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			    moveToFolder);
		}


		[Obsolete("This method has been deprecated. Use GetEMailFromDocumentId(documentId) instead.")]
		public System.IO.Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId,
		    bool stripAttachments)
		{
			// The Stream is returned straight from the inner agent with no wrapping or buffering
			// in this class.
			return InnerAgent.GetEMailAsStream(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), messageServerId,
			    stripAttachments);
		}


		[Obsolete("This method has been deprecated. Instead of working with E-mail addresses directly in CRM.NET, create a call to dbo.getMailAddress using T-SQL to look up addresses.")]
		public EMailAddress[] FindAddress(string address)
		{
			// Only the result is converted; the address string is sent as given, and the array
			// converter maps every address in the inner result.
			return ZenreTix.Services84.Converters.EMailAddressConverter.ToServices84(InnerAgent.FindAddress(address));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, use GetEMailFromDocumentId(documentId) instead.")]
		public EMailEntity GetEMailFromDocumentId(int documentId)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetEMailFromDocumentId(documentId));
		}


		[Obsolete(
			"This method has been deprecated. Use GetEMailAttachments(EmailConnectionInfoExtended, int[]) instead.")]
		public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
		{
			// Envelopes come back through the array overload of EMailEnvelopeConverter, while the
			// int ids pass through untouched.
			return ZenreTix.Services84.Converters.EMailEnvelopeConverter.ToServices84(
			    InnerAgent.GetEMailEnvelopes(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			        messageServerIds));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
		{
			// The folders array is converted as a whole with EMailFolderConverter.FromServices84.
			// GetFolderInfo and CacheFolderList use the same converter in the other direction.
			InnerAgent.SetSubscription(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo),
			    ZenreTix.Services84.Converters.EMailFolderConverter.FromServices84(folders));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public void CreateFolder(EMailConnectionInfo connectionInfo)
		{
			InnerAgent.CreateFolder(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public void DeleteFolder(EMailConnectionInfo connectionInfo)
		{
			InnerAgent.DeleteFolder(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo));
		}


		[Obsolete("This method has been deprecated. Instead of working with entities, use WebServices.")]
		public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
		{
			// DocumentEntityConverter maps the input and EMailEntityConverter maps the output, so
			// the argument and result types differ here, unlike the save methods.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.CreateEMailFromDocumentEntity(
			        ZenreTix.Services84.Converters.DocumentEntityConverter.FromServices84(documentEntity)));
		}


		[Obsolete("This method has been deprecated. Instead of working with entities, use WebServices.")]
		public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
		{
			// The MIME text is forwarded as a raw string; this class does no parsing of it.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.CreateEMailFromMimeMessage(mimeMessage));
		}


		[Obsolete("This method has been deprecated. Use GetEmailMessageIds(EmailConnectionInfoExtended) instead.")]
		public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
		{
			return ZenreTix.Services84.Converters.EMailFolderConverter.ToServices84(
			    InnerAgent.GetFolderInfo(
			        ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), folders));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
		{
			// The connection info is the only converted value, and the boolean answer comes back
			// unchanged.
			return InnerAgent.GetFolderHasNewEMail(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo));
		}


		[Obsolete("This method has been deprecated. To get information about e-mail addresses, query the database.")]
		public EMailAddress[] GetEMailAddresses(int[] emailIds)
		{
			// The int ids go through as given, and each returned address is mapped by the array
			// converter.
			return ZenreTix.Services84.Converters.EMailAddressConverter.ToServices84(
			    InnerAgent.GetEMailAddresses(emailIds));
		}


		[Obsolete(
			"This method has been deprecated. Instead of working with entities, work directly with EMailConnectionInfoExtended.")]
		public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
		{
			// The int count from the inner agent is returned as it is.
			return InnerAgent.RefreshFolder(
			    ZenreTix.Services84.Converters.EMailConnectionInfoConverter.FromServices84(connectionInfo), folders);
		}


		[Obsolete("This method is no longer in use, replaced by GetEmailsAsString(EmailConnectionInfoExtended, string[]).")]
		public EMailEntity GetEMailFromTemp(string fileName)
		{
			// fileName is forwarded as given, with no path handling in this class.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetEMailFromTemp(fileName));
		}

		///<summary>
		///Authenticates a user in an incoming e-mail server.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionInfoExtended|In|EMailConnectionInfoExtended|
		///</remarks>
		///<returns>Indicates whether the user was successfully authenticated. Boolean</returns>
		public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
		{
			// Unlike AuthenticateIncoming, this takes the extended connection info and its own
			// converter; the plain and extended connection types cannot be exchanged at this
			// layer.
			return InnerAgent.Authenticate(
			    ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.FromServices84(connectionInfoExtended));
		}

		///<summary>
		///Gets the IDs for all e-mails in the user's inbox.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionInfoExtended|In|EMailConnectionInfoExtended|
		///</remarks>
		///<returns>String</returns>
		public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
		{
			// Message ids here are strings, unlike the int message server ids of the older folder
			// calls, so ids from one family need converting by the caller before use with the
			// other.
			return InnerAgent.GetEmailMessageIds(
			    ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.FromServices84(connectionInfoExtended));
		}

		///<summary>
		///Gets a list of emails in RFC822 format, with base64 encoded attachments.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionInfoExtended|In|EMailConnectionInfoExtended|
		///|messageIds|In|String|
		///</remarks>
		///<returns>String</returns>
		public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
		{
			// messageIds pass through unchanged, and the result is a plain string array with no
			// entity conversion.
			return InnerAgent.GetEmailsAsString(
			    ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.FromServices84(connectionInfoExtended),
			    messageIds);
		}

		///<summary>
		///Deletes emails from the mailserver.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionInfoExtended|In|EMailConnectionInfoExtended|
		///|messageIds|In|String|
		///</remarks>
		public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
		{
			// Shares the string id form with GetEmailsAsString and, like it, converts only the
			// connection info.
			InnerAgent.DeleteExtended(
			    ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.FromServices84(connectionInfoExtended),
			    messageIds);
		}

		///<summary>
		///Sends an e-mail in RFC822 format, with or without the e-mail "envelope".
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionInfoExtended|In|EMailConnectionInfoExtended|
		///|rfc822|In|String|
		///|from|In|String|
		///|recipients|In|String|
		///</remarks>
		public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from,
		    string[] recipients)
		{
			// rfc822, from and recipients pass through as strings. This class neither parses the
			// message nor checks that recipients is non-empty.
			InnerAgent.RelayMessage(
			    ZenreTix.Services84.Converters.EMailConnectionInfoExtendedConverter.FromServices84(connectionInfoExtended),
			    rfc822, from, recipients);
		}

		///<summary>
		///GetEMail
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|id|In|Int32|
		///|includeAttachments|In|Boolean|
		///</remarks>
		///<returns>EMailEntity</returns>
		public EMailEntity GetEMail(int id, bool includeAttachments)
		{
			// Looks up by a plain int id and a flag; only the returned entity is converted.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetEMail(id, includeAttachments));
		}

		///<summary>
		///Marks one or more e-mails as read.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|ids|In|Int32|
		///|read|In|Boolean|
		///</remarks>
		public void MarkEmailsAsRead(int[] ids, bool read)
		{
			// Both the ids and the read flag go to the inner agent untouched, so passing false for
			// read is forwarded as is.
			InnerAgent.MarkEmailsAsRead(ids, read);
		}

		///<summary>
		///Moves one or more e-mails to a specific folder.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|ids|In|Int32|
		///|moveToFolder|In|String|
		///</remarks>
		public void DeleteEmails(int[] ids, string moveToFolder)
		{
			// Forwards ids and moveToFolder to the inner DeleteEmails. No folder lookup or
			// validation happens here.
			InnerAgent.DeleteEmails(ids, moveToFolder);
		}

		///<summary>
		///Moves one or more e-mails to the 'deleted items' folder.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|ids|In|Int32|
		///</remarks>
		public void MoveEmailsToTrash(int[] ids)
		{
			InnerAgent.MoveEmailsToTrash(ids);
		}

		///<summary>
		///Saves the given e-mail in CRM.NET.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|email|In|EMailEntity|
		///</remarks>
		///<returns>EMailEntity</returns>
		public EMailEntity Save(EMailEntity email)
		{
			// Follows the same round trip as SaveEMailAccount: convert in, save, convert back.
			// Callers should keep the returned entity.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.Save(ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email)));
		}

		///<summary>
		///Stores an email in the mail server's sent item folder.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|email|In|EMailEntity|
		///</remarks>
		///<returns>EMailEntity</returns>
		public EMailEntity SaveToMailServer(EMailEntity email)
		{
			// The entity is mapped in and the inner result mapped back by the same converter; the
			// returned value is what ToServices84 builds from that result.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.SaveToMailServer(ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email)));
		}

		///<summary>
		///Sends a list of email entities.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|emails|In|EMailEntity|
		///</remarks>
		///<returns>EMailEntity</returns>
		public EMailEntity[] Send(EMailEntity[] emails)
		{
			// The array overloads of EMailEntityConverter handle both directions. The returned
			// array is built from the inner send result, so its contents reflect what the inner
			// agent returned.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.Send(ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(emails)));
		}

		///<summary>
		///Recycle a received email and create a new unsent instance that may be forwarded to another recepient.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|email||EMailEntity|A received email
		///</remarks>
		///<returns>EMailEntity</returns>
		public EMailEntity CreateForwardEmail(EMailEntity email)
		{
			// Input and result are both EMailEntity and both pass through EMailEntityConverter.
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.CreateForwardEmail(
			        ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email)));
		}


		[Obsolete(
			"This method has been deprecated. Use FindPersonOrContactByEmailName(name, emailAddress) instead.")]
		public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
		{
			// Name and address go through as strings, and each match is mapped by
			// ContactOrPersonFromEmailConverter.
			return ZenreTix.Services84.Converters.ContactOrPersonFromEmailConverter.ToServices84(
			    InnerAgent.FindContactOrPersonByEmailName(name, emailAddress));
		}


		[Obsolete("This method has been deprecated. Use RefreshFolder(mailConfig, folders) instead.")]
		public string RefreshFolderForAssociate(string[] folders)
		{
			// The inner string is returned unchanged.
			return InnerAgent.RefreshFolderForAssociate(folders);
		}


		[Obsolete("This method has been deprecated. Use GetNewMailAsString(mailConfig, folders) instead.")]
		public EMailEnvelope[] GetNewMail(int[] folders)
		{
			// folders here is an int array, unlike the string folder names taken by RefreshFolder
			// and GetFolderInfo.
			return ZenreTix.Services84.Converters.EMailEnvelopeConverter.ToServices84(InnerAgent.GetNewMail(folders));
		}


		[Obsolete("This method has been deprecated. Instead, use GetEmailMessageIds(EmailConnectionInfoExtended).")]
		public EMailFolder[] CacheFolderList()
		{
			return ZenreTix.Services84.Converters.EMailFolderConverter.ToServices84(InnerAgent.CacheFolderList());
		}


		[Obsolete("This method has been deprecated. Use WebServices to update information in e-mails.")]
		public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
		{
			// folderId and emailItemIds are forwarded in that order with no conversion.
			InnerAgent.MoveEmailsToFolder(folderId, emailItemIds);
		}


		[Obsolete("This method has been deprecated. Use GetEmailsAsString(EmailConnectionInfoExtended, string[]) instead.")]
		public EMailEntity GetMailFromMessageId(String messageId)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetMailFromMessageId(messageId));
		}


		[Obsolete("This method has been deprecated.")]
		public EMailEntity GetMailFromInReplyTo(string messageId)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetMailFromInReplyTo(messageId));
		}


		[Obsolete("This method has been deprecated. Use Save(EmailEntity) and Send(EmailEntity) instead.")]
		public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
		{
			// Only the entity is converted; the string result comes straight from the inner agent.
			return InnerAgent.SendAndSaveEmailToTmpDocument(
			    ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email), stripAttachments);
		}


		[Obsolete("This method has been deprecated. Use Save(EmailEntity) instead.")]
		public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
		{
			// folderId and stripAttachments pass through in the order the inner signature expects.
			return InnerAgent.SaveEmailToTmpDocument(
			    ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(email), folderId, stripAttachments);
		}


		[Obsolete("This method has been deprecated. Use Save(EmailEntity) instead.")]
		public EMailEntity SaveDraft(EMailEntity entity)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.SaveDraft(ZenreTix.Services84.Converters.EMailEntityConverter.FromServices84(entity)));
		}


		[Obsolete("This method has been deprecated. Use WebServices to change this.")]
		public void SetRepliedAt(string messageId)
		{
			InnerAgent.SetRepliedAt(messageId);
		}


		[Obsolete("This method has been deprecated. Use WebServices to retrieve email.")]
		public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
		{
			return ZenreTix.Services84.Converters.EMailEntityConverter.ToServices84(
			    InnerAgent.GetEMailFromDocumentIdWithoutAttachmentStream(documentId));
		}


		[Obsolete("This method has been deprecated. Use WebServices to retrieve attachments.")]
		public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
		{
			return ZenreTix.Services84.Converters.EMailAttachmentConverter.ToServices84(
			    InnerAgent.GetAttachmentFromId(mailItemId, attachmentId));
		}


		[Obsolete("This method will be removed. Use Authenticate(EmailConnectionInfoExtended), instead.")]
		public bool TestAuthenticate()
		{
			// Takes no arguments and returns a bool, so nothing is converted.
			return InnerAgent.TestAuthenticate();
		}


		[Obsolete("This method has been deprecated. Use WebServices to update subscriptions.")]
		public void ToggleSubscription(int folderId, bool subscriptionStatus)
		{
			// Both arguments are primitives and go through untouched.
			InnerAgent.ToggleSubscription(folderId, subscriptionStatus);
		}

		///<summary>
		///Checks if the given folder has any mails later than the given e-mail id.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|mailItemId||Int32|The email id
		///|folderId||Int32|The id of the folder
		///</remarks>
		///<returns>True if any e-mail newer than the indicated one exists. Boolean</returns>
		public bool HasNewMail(int mailItemId, int folderId)
		{
			// Both ids are ints passed as mailItemId then folderId; swapping them still compiles,
			// so the order must be kept at call sites.
			return InnerAgent.HasNewMail(mailItemId, folderId);
		}

		///<summary>
		///Nice name for the latest message.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|folderId||Int32|id
		///</remarks>
		///<returns>Id of the latest e-mail object. Int32</returns>
		public int LatestItemIdByFolder(int folderId)
		{
			// The folder id and the returned item id are both plain ints, so nothing is converted.
			return InnerAgent.LatestItemIdByFolder(folderId);
		}

		///<summary>
		///GetEMailSOInfo
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|eMailSOInfoId|In|Int32|
		///</remarks>
		///<returns>EMailSOInfo</returns>
		public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
		{
			// The id passes through and only the returned info object is converted.
			return ZenreTix.Services84.Converters.EMailSOInfoConverter.ToServices84(
			    InnerAgent.GetEMailSOInfo(eMailSOInfoId));
		}

		///<summary>
		///GetEMailAccount
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|eMailAccountId|In|Int32|
		///</remarks>
		///<returns>EMailAccount</returns>
		public EMailAccount GetEMailAccount(int eMailAccountId)
		{
			return ZenreTix.Services84.Converters.EMailAccountConverter.ToServices84(
			    InnerAgent.GetEMailAccount(eMailAccountId));
		}

		///<summary>
		///GetEmailAccountFromEmailAddress
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|fromAddress||String|
		///</remarks>
		///<returns>EMailAccount</returns>
		public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
		{
			// fromAddress is forwarded without any trimming or case change in this class.
			return ZenreTix.Services84.Converters.EMailAccountConverter.ToServices84(
			    InnerAgent.GetEMailAccountFromEMailAddress(fromAddress));
		}

		///<summary>
		///GetCurrentAccountId
		///</summary>
		///<returns>Int32</returns>
		public int GetCurrentAccountId()
		{
			// GetCurrentAccountId and GetCurrentAccount take no arguments, so which account is
			// current is decided entirely by the inner agent.
			return InnerAgent.GetCurrentAccountId();
		}

		///<summary>
		///GetCurrentAccount
		///</summary>
		///<returns>EMailAccount</returns>
		public EMailAccount GetCurrentAccount()
		{
			// Uses the same EMailAccountConverter as GetEMailAccount and SaveEMailAccount.
			return ZenreTix.Services84.Converters.EMailAccountConverter.ToServices84(InnerAgent.GetCurrentAccount());
		}

		public SyncUserAccount[] GetReadySyncEmailAccounts()
		{
			// The array overload of SyncUserAccountConverter maps every account the inner agent
			// returns.
			return ZenreTix.Services84.Converters.SyncUserAccountConverter.ToServices84(
			    InnerAgent.GetReadySyncEmailAccounts());
		}

		public void SyncEmailAccount(SyncUserAccount syncUserAccount)
		{
			// SyncEmailAccount and SyncEmailAccounts use the single and array overloads of
			// SyncUserAccountConverter.FromServices84, chosen by the argument's static type.
			InnerAgent.SyncEmailAccount(
			    ZenreTix.Services84.Converters.SyncUserAccountConverter.FromServices84(syncUserAccount));
		}

		public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
		{
			// Converts the whole array in one call before the inner sync; nothing is returned, so
			// any outcome is visible only through the inner agent's own behaviour.
			InnerAgent.SyncEmailAccounts(
			    ZenreTix.Services84.Converters.SyncUserAccountConverter.FromServices84(syncUserAccounts));
		}
	}
}
