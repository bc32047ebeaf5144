/*
 * Connects the CRM's service-level e-mail entities to the mail servers and to the database rows
 * that mirror them. It logs in through SoMail readers (incoming, IMAP-style) and writers (outgoing
 * SMTP), and converts between EMailEntity and MailItem in both directions with GetEMail and
 * CopyToServiceEMail. It stores messages as EmailItem and EmailAttachment rows through
 * SaveEmailItemRowFromMailItem. Most server operations follow one shape: get a reader or writer
 * from GetMailReader or GetSMTPObject, make one call, Logout, then adjust MailCache so cached
 * envelopes, flags and folder counts match the server. RefreshFolderForAssociate and GetNewMail
 * copy server folders into the database under a per-associate caching flag, limited by
 * NumberOfEnvelopesToDownload and SyncTimeoutInSeconds. The calendar helpers read stored iCalendar
 * data to link e-mails to appointments.
 */
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.MailSanitization;
using ZenreTix.Threading;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.IO;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Text.RegularExpressions;
using System.Web;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	// The mail class, not the ZenreTix.SoMail namespace of the same name.
	using SoMail = ZenreTix.CRM.Mail.SoMail;

	/// <summary>
	/// Holds no instance state: every member is static and works from the calling principal
	/// (SoContext.CurrentPrincipal) and that principal's current e-mail account, so results depend
	/// on who calls rather than on object data.
	/// </summary>
	public class EMailEntityImplementation
	{
		/// <summary>
		/// Upper bound on envelopes downloaded in one sync. RefreshFolderForAssociate shares it
		/// across all folders through noOfMessagesProcessed. GetNewMail applies it to each folder
		/// separately when it keeps the newest envelopes.
		/// </summary>
		public const int NumberOfEnvelopesToDownload = 500;
		/// <summary>
		/// Seconds a RefreshFolderForAssociate run may take before CheckSyncTimeout throws
		/// TimeoutException. It is checked before each folder and after each newly downloaded
		/// message.
		/// </summary>
		public const int SyncTimeoutInSeconds = 600; // 10 minutes.

		#region CreateDefault

		/// <summary>
		/// Implement Operation CreateDefault
		/// </summary>
		/// <returns>An instance of EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity CreateDefault()
		{
			// Returns a blank entity. GetEMail(int, ...) also returns this when no row matches, so
			// callers get an empty entity rather than null.
			ZenreTix.CRM.Services.EMailEntity emailEntity = new ZenreTix.CRM.Services.EMailEntity();

			return emailEntity;
		}
		#endregion

		#region TestAuthenticate
		/// <summary>
		/// Tests the login to the incoming server of the current account.
		/// </summary>
		public static bool TestAuthenticate()
		{
			// Uses the stored account's incoming auth rather than caller-supplied credentials, and
			// logs in without selecting a folder.
			var account = EMailAccountImplementation.GetCurrentAccountRow();
			

			try
			{
				var incoming = GetMailReader(account, string.Empty, false, false);
				if (incoming != null)
				{
					// A successful login resets the account's error state, so an account marked
					// Failing or Failed shows as Ok again. The row is saved before the logout.
					account.AccountStatus = EmailAccountStatus.Ok;
					account.ErrorCount = 0;
					account.ErrorReason = "";
					account.Save();
					incoming.Logout();
				}
				return incoming != null;
			}
			catch
			{
				// Any exception, including one from account.Save, is reported as a failed login
				// instead of reaching the caller.
				return false;
			}
		}

		#endregion

		#region Authenticate
		/// <summary>
		/// Tests the login to the server described by the connection info.
		/// </summary>
		public static bool Authenticate(EMailConnectionInfoExtended connectionInfo)
		{
			// Protocol decides which side is tested: only "smtp" and "smtps" go to the outgoing
			// login, and every other value is treated as an incoming protocol.
			if (connectionInfo.Protocol == "smtp" || connectionInfo.Protocol == "smtps")
			{
				ISoOutgoingMailInterface outgoing = GetSMTPObject(connectionInfo);
				if (outgoing != null)
					outgoing.Logout();
				return outgoing != null;
			}
			else
			{
				// Selects the folder named in the connection info, opens it read-write and does
				// not create it when it is missing.
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
				if (incoming != null)
					incoming.Logout();
				return incoming != null;
			}
		}
		#endregion

		#region GetEmailMessageIds
		/// <summary>
		/// Returns the message ids in the folder of the connection info.
		/// </summary>
		public static string[] GetEmailMessageIds(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfo)
		{
			// A null reader becomes an exception here, while the Authenticate methods return false
			// in the same case.
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
			if (incoming == null)
				throw new ZenreTix.Exceptions.SoException("No imap connection", true);
			String[] messageIds = incoming.GetMessageIds();
			incoming.Logout();
			return messageIds;
		}
		#endregion

		#region GetEmailsAsString
		/// <summary>
		/// Returns the given e-mails as raw strings.
		/// </summary>
		public static String[] GetEmailsAsString(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfo, String[] serverIds)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
			if (incoming == null)
				throw new ZenreTix.Exceptions.SoException("No imap connection", true);

			// The result runs parallel to serverIds: emailStrings[i] is the raw text of
			// serverIds[i]. An empty serverIds still logs in and returns an empty array.
			String[] emailStrings = new String[serverIds.Length];
			for (int i = 0; i < serverIds.Length; i++)
				emailStrings[i] = incoming.GetEMailAsString(serverIds[i]);

			incoming.Logout();
			return emailStrings;
		}
		#endregion

		#region Delete (Extended)
		/// <summary>
		/// Deletes the given messages on the server.
		/// </summary>
		public static void DeleteExtended(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfo, String[] messageIds)
		{
			// An empty id list returns without connecting at all.
			if (messageIds.Length != 0)
			{
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
				if (incoming == null)
					throw new ZenreTix.Exceptions.SoException("No imap connection", true);
				// Deletes by string message ids through the extended interface. Delete, further
				// down, takes numeric server ids and a move target instead.
				incoming.DeleteExtended(messageIds);
				incoming.Logout();
			}
		}
		#endregion

		#region RelayMessage (Extended)
		/// <summary>
		/// Relays a raw message through the outgoing server.
		/// </summary>
		public static void RelayMessage(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfo, String rfc822, String from, String[] recipients)
		{
			ISoOutgoingMailInterface outgoing = GetSMTPObject(connectionInfo);
			// The envelope sender and recipient list are passed separately from the raw RFC 822
			// text.
			outgoing.RelayMessageString(rfc822, from, recipients);
			outgoing.Logout();
		}
		#endregion

		#region GetEMail
		/// <summary>
		/// Implement Operation GetEMail
		/// </summary>
		/// <returns>An instance of EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromId(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, ZenreTix.Data.EMailFlags flags, bool includeAttachments)
		{
			ZenreTix.CRM.Services.EMailEntity email = null;

			// The database cache is checked first, keyed by current associate, server, user,
			// server id and folder. Only a miss leads to an incoming login.
			MailItem item = MailCache.GetCachedMailItem(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, messageServerId, connectionInfo.Folder, true);
			if (item == null)
			{
				// The folder is opened read-only for the fetch. The flags the caller asked for are
				// applied later, not through this connection.
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, true, false);
				if (incoming != null)
				{
					item = incoming.GetEMail(messageServerId, true);
					incoming.Logout();
				}
				if (item != null)
					SetCachedMailItem(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, messageServerId, connectionInfo.Folder, item, true);
			}
			if (item != null)
			{
				// Requested flags are merged into the item in memory before conversion, so the
				// returned entity already shows them. For example, passing Seen makes an unread
				// message come back as read.
				item.Flags |= flags;
				if (lookupAddresses)
					EMailHelper.ResolveAddresses(item);
				// Attachment streams are kept only when includeAttachments is true. HTML bodies
				// are always sanitised here, because the last argument is true.
				email = GetServiceEMail(item, connectionInfo.Folder, includeAttachments, true);
				// EMailFlags.None skips the background server update entirely.
				if (flags != EMailFlags.None)
					UpdateEmailFlagsAsync(messageServerId, flags, connectionInfo);	//save the flags asynchronously, we don't have to wait for this to get the email
			}
			else
			{
				// A message found neither in the cache nor on the server ends in an exception,
				// never in a null return.
				string msg = "Unable to get e-mail with id: " + messageServerId.ToString() + " from folder: " + connectionInfo.Folder;
				throw new SoException(msg, null, msg);
			}
			return email;
		}

		/// <summary>
		/// Carries the arguments to the spawned thread, which receives a single state object.
		/// </summary>
		private class UpdateEMailFlagsAsyncInfo
		{
			public ZenreTix.CRM.Services.EMailConnectionInfo connInfo;
			public int messageId;
			public ZenreTix.Data.EMailFlags flags;
		}

		/// <summary>
		/// Has two effects with different timing. A Seen flag is written to the cached envelopes at
		/// once, on the calling thread. The server update runs later on a spawned thread.
		/// </summary>
		private static void UpdateEmailFlagsAsync(int id, ZenreTix.Data.EMailFlags flags, ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			// When setting the read flag, always update the cache.
			if ((flags & EMailFlags.Seen) == EMailFlags.Seen)
				MailCache.SetCachedEnvelopesRead(SoContext.CurrentPrincipal.AssociateId, connectionInfo.Folder, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password, connectionInfo.UseSSL), new int[] { id }, true);

			UpdateEMailFlagsAsyncInfo info = new UpdateEMailFlagsAsyncInfo();
			info.messageId = id;
			info.flags = flags;
			info.connInfo = connectionInfo;

			// The thread name includes the associate and message ids. For example, associate 12
			// and message 345 give "UpdateEMailFlags-12-345".
			ThreadManager.SpawnThread<UpdateEMailFlagsAsyncInfo>(new AsyncOperation<UpdateEMailFlagsAsyncInfo>(UpdateEmailFlagsAsyncThreadProc), info, "UpdateEMailFlags-" + SoContext.CurrentPrincipal.AssociateId + "-" + id, true, false, false);
		}

		/// <summary>
		/// Runs on the spawned thread. It reads the message's current server flags and writes only
		/// when a requested flag is missing.
		/// </summary>
		private static void UpdateEmailFlagsAsyncThreadProc(AsyncContext cn, UpdateEMailFlagsAsyncInfo info)
		{
			ISoIncomingMailInterface incoming = GetMailReader(info.connInfo, true, false, false);
			if (incoming == null)
				return;
			try
			{
				// Requests only the FLAGS item for the one message id.
				MailEnvelope[] envelopes = incoming.GetPartialEnvelopes(new int[] { info.messageId }, "FLAGS");
				if (envelopes != null && envelopes.Length > 0)
				{
					// Flags are added, not replaced. If the server has Answered and Seen is
					// requested, (Answered & Seen) != Seen, so Answered|Seen is written. If the
					// server already has Seen, nothing is written.
					if ((envelopes[0].Flags & info.flags) != info.flags)
						incoming.SetFlags(new int[] { info.messageId }, envelopes[0].Flags | info.flags);
				}
			}
			finally
			{
				// Logout runs even when reading or setting the flags throws.
				incoming.Logout();
			}
		}

		#endregion

		#region SendEmail
		/// <summary>
		/// Implement Operation SendEmails
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity[] SendEMails(ZenreTix.CRM.Services.EMailConnectionInfo outgoingConnectionInfo, ZenreTix.CRM.Services.EMailEntity[] emails, ZenreTix.CRM.Services.EMailConnectionInfo sentItemsConnectionInfo)
		{
			// Only the outgoing connection is required. sentItemsConnectionInfo may be null; then
			// sent copies are appended nowhere and the returned entities have an empty folder
			// name.
			if (outgoingConnectionInfo == null)
				throw new SoException("No outgoing server connection provided.", true);

			List<ZenreTix.CRM.Services.EMailEntity> sentEmails = new List<ZenreTix.CRM.Services.EMailEntity>();
			// Errors go into two buckets. errors holds send failures and becomes an exception at
			// the end. errorAppending holds failures after a successful send and is only logged.
			// Either way, one failing message does not stop the others.
			string errors = String.Empty;
			string errorAppending = String.Empty;
			try
			{
				if (emails != null)
				{
					ISoOutgoingMailInterface outgoing = GetSMTPObject(outgoingConnectionInfo);
					ISoIncomingMailInterface incoming = null;
					// The sent-items reader opens its folder with createFolderIfNotFound true, so
					// a missing sent folder is created.
					if (sentItemsConnectionInfo != null)
						incoming = GetMailReader(sentItemsConnectionInfo, true, false, true);
					
					foreach (ZenreTix.CRM.Services.EMailEntity email in emails)
					{
						if (email != null)
						{
							// Converts the entity into a MailItem. Attachment content comes from
							// the entity's bytes or from temp files.
							MailItem item = GetEMail(email);
							MailItem sentItem = null;
							try
							{
								// A null result from SendEMail skips the storing step and records
								// no error.
								sentItem = outgoing.SendEMail(item);
							}
							catch (Exception e)
							{
								// The error text names the message by subject, e.g. "Subject:
								// Offer\nError: <message>\n\n", and uses "(No subject)" when the
								// subject is empty.
								if (!String.IsNullOrEmpty(item.Envelope.Subject))
									errors += "Subject: " + item.Envelope.Subject + "\n";
								else
									errors += "Subject: (No subject)\n";
								errors += "Error: " + e.Message + "\n\n";
							}

							if (sentItem != null)
							{
								try
								{
									// The stored copy keeps the original flags without Draft, so a
									// sent draft is filed as an ordinary message.
									sentItem.Envelope.Flags = item.Envelope.Flags & ~EMailFlags.Draft;
									if (incoming != null)
										sentItem = incoming.SaveEMail(sentItem);
									if (sentItem != null)
									{
										EMailHelper.ResolveAddresses(sentItem);
										// Adds the sent envelope's recipients to the associate's
										// cached recipient list.
										MailCache.UpdateRecipientList(SoContext.CurrentPrincipal.AssociateId, sentItem.Envelope);
									}
									else
									{
										// Sends this case to the errorAppending path, so the
										// message is reported as sent but not stored.
										throw new Exception("Unable to retrieve sent e-mail from folder");
									}
									// The folder name is empty when no sent-items connection was
									// given. Attachment streams are dropped from the returned
									// entity.
									sentEmails.Add(GetServiceEMail(sentItem, incoming != null ? sentItemsConnectionInfo.Folder : String.Empty, false, true));
								}catch(Exception e)
								{
									if (sentItem != null && sentItem.Envelope != null && !String.IsNullOrEmpty(sentItem.Envelope.Subject))
										errorAppending += "Subject: " + sentItem.Envelope.Subject + "\n";
									else
										errorAppending += "Subject: (No subject)\n";
									errorAppending += " Error: " + e.Message + "\n\n";
								}
							}
						}
					}
					// Both connections are logged out only when the loop completes normally.
					outgoing.Logout();
					if (incoming != null)
						incoming.Logout();
				}
			}
			catch (Exception e)
			{
				// Catches failures outside the per-message handlers, such as a login exception,
				// and appends only their message text, without a subject line.
				errors += e.Message;
			}
			// Any send failure throws here, so the entities of messages that did go out are not
			// returned to the caller in that case.
			if (errors.Length > 0)
				throw new SoException("An error occurred while sending e-mail(s):\n\n" + errors, (Exception)null, "An error occurred while sending e-mail(s):\n\n" + errors);
			// Storing failures only reach the log, and the caller still gets the sent messages.
			if (errorAppending.Length > 0)
				SoLogger.LogError<EMailEntityImplementation>("The e-mail(s) was sent successfully, but there was an error writing to the sent items folder {errorAppending}", errorAppending);

			return sentEmails.ToArray();
		}
		#endregion

		#region SaveEmail
		/// <summary>
		/// Implement Operation SaveEmail
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity SaveEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, ZenreTix.CRM.Services.EMailEntity email)
		{
			ZenreTix.CRM.Services.EMailEntity resultEmail = null;
			// A null email returns null without connecting.
			if (email != null)
			{
				// Opens the target folder read-write and creates it if it does not exist.
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, true);
				if (incoming == null)
					return resultEmail;
				MailItem item = GetEMail(email);
				// ServerId 0 means the message has no server copy yet, so it is stored as a draft.
				// An existing id keeps its flags.
				if (item.Envelope.ServerId == 0)
					item.Envelope.Draft = true;

				try
				{
					// Saves on the server, then writes the stored result into the database cache
					// under its server id in the same folder.
					MailItem result = incoming.SaveEMail(item);
					SetCachedMailItem(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName,
						result.ServerId, connectionInfo.Folder, result, true);
					if (result != null)
						resultEmail = GetServiceEMail(result, connectionInfo.Folder, false, true);
				}
				catch (Exception e)
				{
					// Any failure in this block, including one from the cache write, is rethrown
					// as an SoException carrying only the message text.
					string errors = "An error occurred while saving the e-mail:\n\n" + e.Message;
					throw new SoException(errors, (Exception)null, errors);
				}
				finally
				{
					// Logout runs whether saving succeeded or failed.
					incoming.Logout();
				}
			}
			return resultEmail;
		}
		#endregion

		#region AuthenticateIncoming
		/// <summary>
		/// Implement Operation AuthenticateIncoming
		/// </summary>
		public static bool AuthenticateIncoming(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			try
			{
				// Logs in read-only without selecting a folder. Any exception counts as a failed
				// login.
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, false, true, false);
				if (incoming != null)
					incoming.Logout();
				return incoming != null;
			}
			catch (Exception)
			{
			}
			return false;
		}
		#endregion


		#region AuthenticateOutgoing
		/// <summary>
		/// Implement Operation AuthenticateOutgoing
		/// </summary>
		public static bool AuthenticateOutgoing(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			// Unlike AuthenticateIncoming, exceptions from the SMTP login reach the caller.
			ISoOutgoingMailInterface smtp = GetSMTPObject(connectionInfo);
			if (smtp != null)
				smtp.Logout();

			return smtp != null;
		}
		#endregion

		#region GetFolderList
		/// <summary>
		/// Implement Operation GetFolderList
		/// </summary>
		public static String[] GetFolderList(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, bool includeItemCount)
		{
			// Patches the incoming connection info (the second argument, for outgoing, is null)
			// before building credentials. The list itself comes from MailCache.
			EMailAccountImplementation.PatchConnectionInfoObjects(connectionInfo, null);
			SoMailCredentials credentials = new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password, connectionInfo.UseSSL);
			string[] folderList = MailCache.GetCachedFolderList(SoContext.CurrentPrincipal.AssociateId, credentials);
			if (includeItemCount)
			{
				SoMailFolderInfo[] folderInfo = MailCache.GetCachedFolderInfo(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, folderList);
				List<string> extendedFolderList = new List<string>();
				foreach (var foldername in folderList)
				{
					// Entries in the cached list carry two leading characters that are dropped
					// before matching, and the match ignores case. For example, an entry whose
					// text after the first two characters is "Inbox" matches folder info named
					// "INBOX".
					var currentFoldername = foldername.Substring(2).ToLowerInvariant();
					bool added = false;
					foreach (var folderinfo in folderInfo)
					{
						if (currentFoldername == folderinfo.FolderName.ToLowerInvariant())
						{
							// Counts are appended with "§" separators: 5 unread out of 40 gives
							// "<entry>§5§40". Entries without matching folder info are passed
							// through unchanged.
							extendedFolderList.Add(foldername + "§" + folderinfo.UnreadItemsCount + "§" + folderinfo.TotalItemsCount);
							added = true;
							break;
						}
					}
					if (!added)
					{
						extendedFolderList.Add(foldername);
					}
				}
				folderList = extendedFolderList.ToArray();
			}
			return folderList;
		}
		#endregion

		/// <summary>
		/// Implement Operation GetAttachments
		/// </summary>
		public static ZenreTix.CRM.Services.EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
		{
			// attachmentId may be a ";"-separated path. Every part except the last names an
			// attached message to open; the last names the attachment inside it. For example,
			// "a;b" opens attachment a as an e-mail and returns its attachment b.
			return GetAttachmentFromIds(mailItemId, attachmentId.Split(';'));
		}

		/// <summary>
		/// Implement Operation GetPreviewAttachmentFromId
		/// This method handles conversion from other formats to html
		/// </summary>
		/// <param name="mailItemId"></param>
		/// <param name="attachmentIds"></param>
		/// <param name="attachmentType"></param>
		/// <param name="attachmentFilename"></param>
		/// <param name="sanitize"></param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentIds, string attachmentType, string attachmentFilename, bool sanitize = true)
		{
			string type, name;
			// With a single id, the type and file name are read from the database. With a nested
			// path, the caller must supply them.
			if(attachmentIds.Split(';').Length == 1)
			{
				// if there's no extension, we need to retrieve it manually as only the id matches
				var attachmentSelect = S.NewSelect<EmailAttachmentTableInfo>(t => t.EmailItemId.Equal(mailItemId).And(t.Cid.Equal(attachmentIds)));
				// Joining to the e-mail item restricts the attachment to messages of the current
				// account, so another account's item id finds no row.
				var emailItem = attachmentSelect.JoinRestriction.AddJoin(attachmentSelect.Table.EmailItemId_InnerJoin_EmailItem);
				attachmentSelect.RestrictionAnd(emailItem.AccountId.Equal(EMailAccountImplementation.GetCurrentAccountId()));
				var attachmentTypeFile = attachmentSelect
					.Records(t => new Argument[] { t.Type, t.Filename })
					.Select(r => new { Type = r.Table.Type[r], Filename = r.Table.Filename[r] })
					.FirstOrDefault();

				// No row, whether from a wrong id or another account's message, returns null
				// before anything is loaded.
				if (attachmentTypeFile == null)
				{
					// no attachment
					return null;
				}

				type = attachmentTypeFile.Type;
				name = attachmentTypeFile.Filename;
			}else
			{
				// A nested path without both a type and a file name returns null.
				if(attachmentType == null || attachmentFilename == null)
				{
					return null;
				}
				type = attachmentType;
				name = attachmentFilename;
			}

			EMailAttachment attachment = null;
			// The preview function is first checked against the claimed type and name, so
			// unsupported types return null without loading the message.
			var preview = EMailAttachmentPreviewHelper.GetPreviewFunction(type, name, sanitize);
			if(preview != null)
			{
				attachment = GetAttachmentFromId(mailItemId, attachmentIds);
			}

			if (attachment == null)
			{
				return null;
			}
			// Looked up again with the loaded attachment's own type and file name, which decide
			// the final preview. This lookup can return null even when the first check passed.
			preview = EMailAttachmentPreviewHelper.GetPreviewFunction(attachment.Type, attachment.Filename, sanitize);
			if (preview != null)
			{
				// The function chosen with the sanitize argument does the conversion, so sanitize
				// decides whether its output is sanitised.
				return preview(attachment);
			}
			return null;
		}

		/// <summary>
		/// Gets the preview attachment, but unsanitized whether or not it is html.
		/// </summary>
		/// <param name="mailItemId"></param>
		/// <param name="attachmentIds"></param>
		/// <param name="attachmentType"></param>
		/// <param name="attachmentFilename"></param>
		/// <param name="sanitize"></param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentIds, string attachmentType, string attachmentFilename, bool sanitize = true)
		{
			// Ignores its own sanitize parameter and always passes false.
			return GetPreviewAttachmentFromId(mailItemId, attachmentIds, attachmentType, attachmentFilename, false);
		}

		/// <summary>
		/// Implement Operation GetPreviewAttachmentFromDocId
		/// </summary>
		/// <param name="docId"></param>
		/// <param name="attachmentId"></param>
		/// <param name="sanitize"></param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId, bool sanitize = true)
		{
			// The id path is ";"-separated: leading parts name nested attached e-mails and the
			// last part names the attachment to preview.
			var attachmentIdParts = attachmentId.Split(';');
			if (attachmentIdParts.Length == 0)
			{
				return null;
			}

			string lastId = attachmentIdParts.Last();
			var mailIds = attachmentIdParts.Take(attachmentIdParts.Length - 1).ToArray();
			EMailEntity email;
			if (mailIds.Length > 0)
			{
				// For "a;b;c", this opens the document's e-mail, follows attachment a as an
				// e-mail, parses its attachment b as an e-mail, and c is looked up in that one.
				email = GetEMailFromDocumentAttachmentId(docId, mailIds, true, sanitize);
			}else
			{
				email = GetEMailFromDocumentId(docId, true, sanitize);
			}
			// Single throws InvalidOperationException when no attachment, or more than one, has
			// this id. The exception is not caught in this method.
			EMailAttachment attachment = email.Attachments.Single(i => i.Id == lastId);

			if (attachment == null)
			{
				return null;
			}
			var preview = EMailAttachmentPreviewHelper.GetPreviewFunction(attachment.Type, attachment.Filename, sanitize);
			if (preview != null)
			{
				return preview(attachment);
			}
			return null;
		}

		/// <summary>
		/// Gets the preview attachment, but unsanitized whether or not it is html.
		/// </summary>
		/// <param name="docId"></param>
		/// <param name="attachmentId"></param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId)
		{
			return GetPreviewAttachmentFromDocId(docId, attachmentId, false);
		}

		/// <summary>
		/// Implement Operation GetAttachments
		/// </summary>
		private static ZenreTix.CRM.Services.EMailAttachment GetAttachmentFromIds(int mailItemId, string[] attachmentIds)
		{
			return GetAttachmentFromEntity(GetEMail(mailItemId, true, true), attachmentIds);
		}

		/// <summary>
		/// Walks the id path through nested e-mails. Each id except the last must be an attachment
		/// that parses as an e-mail, and that e-mail becomes the current message.
		/// </summary>
		private static ZenreTix.CRM.Services.EMailAttachment GetAttachmentFromEntity(EMailEntity mail, string[] attachmentIds)
		{
			EMailAttachment attachment;
			if (mail.Attachments != null)
			{
				try
				{
					// An empty id array makes Last throw InvalidOperationException, which the
					// catch below turns into null.
					foreach (var nestedAttachmentId in attachmentIds.Take(attachmentIds.Length - 1))
					{
						// Nested messages are parsed with an empty file name, so TryGetMailItem
						// ends up relying on its fixed list of extensions.
						mail = TryGetEMailItem(mail.Attachments.Single(s => s.Id == nestedAttachmentId).Stream, String.Empty, true);
					}

					var lastAttachment = attachmentIds.Last();
					// The last id matches either the attachment id exactly or the file name
					// ignoring case. Two matches make Single throw, and the catch then returns
					// null.
					attachment = mail.Attachments.Single(s => s.Id == lastAttachment || s.Filename.Equals(lastAttachment, StringComparison.OrdinalIgnoreCase));

				}
				catch (System.InvalidOperationException)
				{
					// Return null if attachment is not found
					attachment = null;
				}
			}
			else
			{
				// A message whose attachment list is null returns null.
				return null;
			}
			return attachment;
		}

		/// <summary>
		/// Implement Operation GetAttachment
		/// </summary>
		/// <returns>An instance of EmailAttachment object</returns>
		public static ZenreTix.CRM.Services.EMailAttachment GetAttachment(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
		{
			ZenreTix.CRM.Services.EMailAttachment attachment = null;
			// Only the database cache is searched. A message that is not cached returns null
			// without contacting the server.
			MailItem item = MailCache.GetCachedMailItem(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, messageServerId, connectionInfo.Folder, true);
			if (item != null)
			{
				if (item.Attachments != null)
				{
					foreach (MailAttachment a in item.Attachments)
					{
						// An id match, ignoring case, ends the search at once. A file-name match
						// is kept but the loop goes on, so a later id match or file-name match
						// replaces it.
						if (String.Equals(a.Id, attachmentId, StringComparison.OrdinalIgnoreCase))
						{
							attachment = EMailAttachmentImplementation.GetEMailAttachment(a);
							break;
						}
						else if (String.Equals(a.Filename, attachmentId, StringComparison.OrdinalIgnoreCase))
						{
							//Last one found is returned
							attachment = EMailAttachmentImplementation.GetEMailAttachment(a);
						}
					}
				}
			}

			return attachment;
		}

		#region MarkAsRead
		/// <summary>
		/// Implement Operation MarkAsRead
		/// </summary>
		public static void MarkAsRead(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
			if (incoming == null)
				return;

			// The server is changed first. Then the cached folder info is cleared, because unread
			// counts change, and finally the cached envelopes are updated.
			incoming.MarkAsRead(messageServerIds, read);
			ClearFolderInfoCache(incoming, connectionInfo);
			incoming.Logout();
			MailCache.SetCachedEnvelopesRead(SoContext.CurrentPrincipal.AssociateId, connectionInfo.Folder, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password), messageServerIds, read);
		}
		#endregion

		#region GetFolderEmailCount
		/// <summary>
		/// Implement Operation GetFolderEmailCount
		/// </summary>
		public static int GetFolderEMailCount(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, bool onlyUnread)
		{
			// Read-only open, because the method only counts messages.
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, true, false);
			if (incoming == null)
				return 0;
			int count = incoming.GetFolderMailCount(onlyUnread);
			incoming.Logout();
			return count;
		}

		#endregion

		#region Delete
		/// <summary>
		/// Implement Operation Delete
		/// </summary>
		public static void Delete(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
		{
			// A null or empty id list does nothing. Otherwise a missing connection throws, whereas
			// MoveToFolder returns quietly in that case.
			if (messageServerIds != null && messageServerIds.Length != 0)
			{
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
				if (incoming == null)
					throw new ZenreTix.Exceptions.SoException("No imap connection", true);
				// moveToFolder is passed straight to the reader. The cached envelopes are removed
				// from the source folder in either case.
				incoming.Delete(messageServerIds, moveToFolder);
				ClearFolderInfoCache(incoming, connectionInfo);
				incoming.Logout();
				MailCache.DeleteCachedEnvelopes(SoContext.CurrentPrincipal.AssociateId, connectionInfo.Folder, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password), messageServerIds);
			}
		}
		#endregion

		#region MoveToFolder
		public static void MoveToFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
		{
			// A null or empty id list does nothing, and a null reader returns without error.
			if (messageServerIds != null && messageServerIds.Length != 0)
			{
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
				if (incoming == null)
					return;
				// Cached envelopes are removed only from the source folder. Nothing is added to
				// the target folder's cache here.
				incoming.MoveToFolder(messageServerIds, targetFolder);
				ClearFolderInfoCache(incoming, connectionInfo);
				incoming.Logout();
				MailCache.DeleteCachedEnvelopes(SoContext.CurrentPrincipal.AssociateId, connectionInfo.Folder, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password), messageServerIds);
			}
		}
		#endregion

		#region EmptyFolder
		/// <summary>
		/// Implement Operation EmptyFolder
		/// </summary>
		public static void EmptyFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string moveToFolder)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
			if (incoming == null)
				return;
			incoming.EmptyFolder(moveToFolder);
			incoming.Logout();
			// Replaces the folder's cached envelopes with an empty array, so the cache matches the
			// emptied folder.
			MailCache.UpdateMailCacheForAssociate(SoContext.CurrentPrincipal.AssociateId, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password), connectionInfo.Folder, new MailEnvelope[0]);
		}
		#endregion

		#region GetEMailAsStream
		/// <summary>
		/// Implement Operation GetEMailAsStream
		/// </summary>
		public static System.IO.Stream GetEMailAsStream(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, true, false);
			if (incoming == null)
				throw new ZenreTix.Exceptions.SoException("No imap connection", true);
			// Read-only open. stripAttachments is passed to the reader, and callers such as
			// SaveEmailToTmpDocument dispose the returned stream.
			System.IO.Stream stream = incoming.GetEMailStream(messageServerId, stripAttachments);
			incoming.Logout();
			return stream;
		}
		public static System.IO.Stream GetEMailAsStream(string folderName, int messageServerId, bool stripAttachments)
		{
			// Uses the current account's stored incoming auth and selects folderName, instead of
			// caller-supplied connection info.
			ISoIncomingMailInterface incoming = GetMailReader(EMailAccountImplementation.GetCurrentAccountRow(), folderName, false, false);
			if (incoming == null)
				throw new ZenreTix.Exceptions.SoException("No imap connection", true);
			System.IO.Stream stream = incoming.GetEMailStream(messageServerId, stripAttachments);
			incoming.Logout();
			return stream;
		}
		#endregion

		#region SendAndSaveEmailToTmpDocument
		public static string SendAndSaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity emailEntity, bool stripAttachments)
		{
			// Sends through the current account via Send. When nothing comes back, the original
			// entity is used, so a file is still built from it.
			ZenreTix.CRM.Services.EMailEntity[] sentEmails = Send(new ZenreTix.CRM.Services.EMailEntity[]{ emailEntity });
			if (sentEmails == null || sentEmails.Length == 0)
				sentEmails = new ZenreTix.CRM.Services.EMailEntity[] { emailEntity };

			if (sentEmails.Length != 0)
			{
				// A positive ServerId means a stored copy exists, so the file is read from that
				// server folder.
				if (sentEmails[0].ServerId > 0)
					return SaveEmailToTmpDocument(sentEmails[0].FolderName, sentEmails[0].ServerId, stripAttachments);

				//Could not get the sent e-mail from the server, we'll have to build the e-mail manually
				int tmp = 0;
				// The caller's attachments are put back only when both lists are non-empty, so the
				// file gets the attachment content the caller supplied.
				if (sentEmails[0].Attachments != null && emailEntity.Attachments != null && sentEmails[0].Attachments.Length != 0 && emailEntity.Attachments.Length != 0)
				{
					sentEmails[0].Attachments = emailEntity.Attachments;
				}
				using (Stream stream = GetStreamFromMailEntity(sentEmails[0]))
				{
					DocumentEntityImplementation documents = new DocumentEntityImplementation();
					// The temp file name is built from tmp, which stays 0, giving "0.somail".
					string tmpDocFilename = documents.CreateTempFile(tmp + ".somail", stream);
					stream.Close();
					return tmpDocFilename;
				}
			}
			return String.Empty;
		}
		public static string SaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity mailEntity, int folderId, bool stripAttachments)
		{
			if (mailEntity != null)
				return SaveEmailToTmpDocument(EMailFolderImplementation.GetFolderName(folderId), mailEntity.ServerId, stripAttachments);
			return String.Empty;
		}
		private static Stream GetStreamFromMailEntity(ZenreTix.CRM.Services.EMailEntity mailEntity)
		{
			// Serialises the entity as a MIME message into a new MemoryStream, which the caller
			// disposes.
			var mimeMessage = MimeKitHelper.GetSMTPMailObject(GetEMail(mailEntity));
			Stream stream = new MemoryStream();
			mimeMessage.WriteTo(stream);

			return stream;
		}
		private static string SaveEmailToTmpDocument(string folderName, int serverId, bool stripAttachments)
		{
			string tmpDocFilename = String.Empty;
			// A null stream leaves the name empty. The file is named after the server id, so 345
			// gives "345.somail".
			Stream emailStream = GetEMailAsStream(folderName, serverId, stripAttachments);
			if (emailStream != null)
			{
				using (emailStream)
				{
					DocumentEntityImplementation documents = new DocumentEntityImplementation();
					tmpDocFilename = documents.CreateTempFile(serverId + ".somail", emailStream);
					emailStream.Close();
				}
			}
			return tmpDocFilename;
		}
		#endregion

		/// <summary>
		/// Implement Operation FindAddress
		/// </summary>
		/// <returns>An array of EMailAddress objects</returns>
		public static ZenreTix.CRM.Services.EMailAddress[] FindAddress(string address)
		{
			// Resolves the text against CRM data and keeps only addresses linked to a person or a
			// contact. Unmatched addresses are dropped.
			return GetMailAddresses(EMailHelper.ResolveAddress(address, false)).Where(i => i.PersonId != 0 || i.ContactId != 0).ToArray();
		}


		public static ZenreTix.CRM.Services.EMailAddress[] GetEMailAddresses(int[] emailIds)
		{
			return GetMailAddresses(EMailHelper.ResolveAddress(emailIds));
		}

		#region GetEMailFromDocumentId
		/// <summary>
		/// Restore an e-mail that was saved with the IndexPlugin.
		/// </summary>
		/// <param name="documentId">Id of the document containing the e-mail</param>
		/// <returns>An instance of the EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentId(int documentId)
		{
			return GetEMailFromDocumentId(documentId, true, true);
		}

		/// <summary>
		/// Implement Operation GetEMailFromDocumentId
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId)
		{
			return GetEMailFromDocumentId(documentId, true, false);
		}

		/// <summary>
		/// Restore an e-mail that was saved with the IndexPlugin.
		/// </summary>
		/// <param name="documentId">Id of the document containing the e-mail</param>
		/// <returns>An instance of the EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
		{
			return GetEMailFromDocumentId(documentId, false, true);
		}


		public static ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId)
		{
			return GetEMailFromDocumentId(documentId, false, false);
		}

		/// <summary>
		/// Restore an e-mail that was saved with the IndexPlugin.
		/// </summary>
		/// <param name="documentId">Id of the document containing the e-mail</param>
		/// <param name="includeAttachmentStreams">Specifies whether or not to include the attachment streams in the return object</param>
		/// <returns>An instance of the EMailEntity object</returns>
		static ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentId(int documentId, bool includeAttachmentStreams, bool sanitize = true)
		{
			// Loads the archived document and parses it with the reader chosen by the file
			// extension without its dot, e.g. "offer.eml" uses "eml".
			ZenreTix.CRM.Documents.PhysicalDocument doc = ZenreTix.CRM.Documents.PhysicalDocument.GetDocument(documentId);
			System.IO.Stream documentStream = doc.LoadDocumentStream();
			if (documentStream != null)
			{
				using ( documentStream)
				{
					string extension = System.IO.Path.GetExtension(doc.DocumentInfo.Name);
					var item = MailParser.GetMailItem(documentStream, extension.TrimStart('.'));
					EMailHelper.ResolveAddresses(item);
					// Messages without a Message-ID get a made-up one from the document id, e.g.
					// document 77 gives "DocumentId:77", so callers always see a non-empty id.
					if (String.IsNullOrEmpty(item.MessageId))
					{
						item.MessageId = "DocumentId:" + documentId;
					}
					// Inline images are parsed before conversion, so they can be filtered out of
					// the attachment list afterwards by their "inline" disposition.
					SoMailKitHelper.ParseInlineImages(item);
					EMailEntity entity = GetServiceEMail(item, String.Empty, includeAttachmentStreams, sanitize);

					// remove inline images as we don't want those to be returned as part of the e-mail->attachments array.
					entity.Attachments = entity.Attachments.Where(x => String.Compare(x.Disposition, "inline", true) != 0).ToArray();
					documentStream.Close();
					return entity;
				}
			}
			else
			{
				// A document without content throws instead of returning null.
				throw new ZenreTix.Exceptions.SoException("Unable to load document", (Exception)null, (bool?)null);
			}
		}

		public static ZenreTix.CRM.Services.EMailEnvelope[] GetEMailEnvelopes(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds)
		{
			ZenreTix.CRM.Services.EMailEnvelope[] emailEnvelopes = null;
			// A null connection or id list returns null, not an empty array.
			if (connectionInfo != null && messageServerIds != null)
			{
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, true, false);
				if (incoming == null)
					throw new ZenreTix.Exceptions.SoException("No imap connection", true);
				// Envelopes are ordered by their position in the folder, and the connection is
				// closed before they are converted.
				MailEnvelope[] envelopes = incoming.GetEnvelopes(messageServerIds, MailSortCriterion.OrdinalPosition, false);
				incoming.Logout();
				emailEnvelopes = EMailEnvelopeImplementation.GetEMailEnvelopes(envelopes, true);
			}
			return emailEnvelopes;
		}

		#endregion

		/// <summary>
		/// Implement Operation SetSubscription
		/// </summary>
		public static void SetSubscription(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, ZenreTix.CRM.Services.EMailFolder[] folders)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, false, true, false);
			if (incoming == null)
				return;
			// Applies each folder's Subscribed value in turn on a connection with no folder
			// selected. A null folders array throws.
			foreach (var folder in folders)
			{
				incoming.Subscribe(folder.Name, folder.Subscribed);
			}
			// update cache
			string[] rawFolders = incoming.GetRawFolderList(false);
			MailCache.SetCachedFolderList(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, rawFolders);
			incoming.Logout();
		}


		#region Folder Operations

		/// <summary>
		/// Implement Operation CreateFolder
		/// </summary>
		public static void CreateFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{

			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, false, true, false);
			if (incoming == null)
				return;
			// connectionInfo.Folder names the folder to create, and the login does not select it.
			// Unlike DeleteFolder, the folder-info cache is not cleared here.
			incoming.CreateFolder(connectionInfo.Folder);
			incoming.Logout();
		}

		/// <summary>
		/// Implement Operation DeleteFolder
		/// </summary>
		public static void DeleteFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, false, true, false);
			if (incoming == null)
				return;
			incoming.DeleteFolder(connectionInfo.Folder);
			ClearFolderInfoCache(incoming, connectionInfo);
			incoming.Logout();
		}
		#endregion

		#region GetEMailFromTemp
		/// <summary>
		/// Implement Operation GetEMailFromTemp
		/// </summary>
		/// <returns>An instance of EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromTemp(string filename)
		{
			// Reads the whole temp file. A null stream makes the method return null.
			System.IO.Stream stream = TempFileProviderFactory.Create().ReadFileComplete(filename);
			if (stream != null)
			{
				string extension = System.IO.Path.GetExtension(filename);
				var item = MailParser.GetMailItem(stream, extension.TrimStart('.'));
				EMailHelper.ResolveAddresses(item);
				return GetServiceEMail(item, String.Empty, false, true);
			}
			return null;
		}
		#endregion

		#region CreateEMailFromDocumentEntity
		/// <summary>
		/// Implement Operation CreateEMailFromDocumentEntity
		/// </summary>
		/// <returns>An instance of EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity CreateEMailFromDocumentEntity(ZenreTix.CRM.Services.DocumentEntity documentEntity)
		{
			if (documentEntity == null)
				throw new ZenreTix.Exceptions.SoException("No documentEntity provided", true);
			if (documentEntity.DocumentTemplate == null)
				throw new ZenreTix.Exceptions.SoException("No template associated with provided document entity", true);

			// Loads the template file, fills its variables from the document's contact, person and
			// project, and parses the merged output as an e-mail.
			System.IO.Stream stream = PhysicalDocument.LoadDocumentTemplateStream(documentEntity.DocumentTemplate.DocumentTemplateId, String.Empty);
			using (stream)
			{
				// Links that are missing keep the value 0.
				int contactId = 0, personId = 0, projectId = 0;
				if (documentEntity.Contact != null)
					contactId = documentEntity.Contact.ContactId;
				if (documentEntity.Person != null)
					personId = documentEntity.Person.PersonId;
				if (documentEntity.Project != null)
					projectId = documentEntity.Project.ProjectId;

				DocumentEntityImplementation docElements = new DocumentEntityImplementation();
				ZenreTix.CRM.Entities.Document doc = docElements.GetDocument(documentEntity);
				// Only the contact, person and project ids are filled in; the other positions are
				// passed as 0.
				TemplateVariables data = new TemplateVariables(contactId, personId, 0, 0, 0, 0, projectId);
				data.AddData(doc);

				// The template is merged as text into buf, which is rewound to the start before
				// parsing.
				Generator generator = Generator.GetGenerator(stream, data, GeneratorEncoding.Text);
				System.IO.MemoryStream buf = new System.IO.MemoryStream();

				using (buf)
				{
					generator.Generate(buf);
					buf.Seek(0, System.IO.SeekOrigin.Begin);
					string extension = System.IO.Path.GetExtension(documentEntity.DocumentTemplate.Filename);
					var item = MailParser.GetMailItem(buf, extension.TrimStart('.'));
					// DocumentId 0 marks the resulting e-mail as a draft.
					if (documentEntity.DocumentId == 0)
						item.Flags |= EMailFlags.Draft;
					EMailHelper.ResolveAddresses(item);
					SoMailKitHelper.ParseInlineImages(item);
					foreach (var a in item.Attachments)
					{
						// Sets Type to "new" on every attachment, replacing the value the parser
						// gave it.
						a.Type = "new";
					}

					EMailEntity entity = GetServiceEMail(item, String.Empty, true, true);
					// remove inline images as we don't want those to be returned as part of the e-mail->attachments array.
					entity.Attachments = entity.Attachments.Where(x => String.Compare(x.Disposition, "inline", true) != 0).ToArray();
					return entity;
				}
			}
		}
		#endregion

		#region CreateEMailFromMimeMessage
		/// <summary>
		/// Implement Operation CreateEMailFromMimeMessage
		/// </summary>
		/// <returns>An instance of EMailEntity object</returns>
		public static ZenreTix.CRM.Services.EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
		{
			// Null, empty or whitespace-only input throws ArgumentNullException.
			if (String.IsNullOrWhiteSpace(mimeMessage))
			{
				throw new ArgumentNullException("mimeMessage");
			}

			// The text is encoded as UTF-8 and parsed with the "somail" reader.
			var item = MailParser.GetMailItem(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(mimeMessage)), "somail");

			EMailHelper.ResolveAddresses(item);

			return GetServiceEMail(item, String.Empty, false, true);
		}
		#endregion

		#region GetFolderInfo
		/// <summary>
		/// Implement Operation GetFolderInfo
		/// </summary>
		/// <returns>An array of EMailFolder objects</returns>
		public static ZenreTix.CRM.Services.EMailFolder[] GetFolderInfo(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string[] folders)
		{
			List<ZenreTix.CRM.Services.EMailFolder> folderList = new List<ZenreTix.CRM.Services.EMailFolder>();
			SoMailFolderInfo[] folderInfo = MailCache.GetCachedFolderInfo(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, folders);
			// The server is asked only when the cache returns nothing or a different number of
			// entries than requested. For example, asking for three folders when two are cached
			// triggers a live fetch for all three.
			if (folderInfo == null || (folders != null && folderInfo.Length != folders.Length))
			{
				// Results of the live fetch are not written back to the cache.
				ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
				if (incoming != null)
					folderInfo = incoming.GetFolderInfo(folders);
			}
			foreach (SoMailFolderInfo info in folderInfo)
			{
				folderList.Add(EMailFolderImplementation.CreateFromFolderInfo(info));
			}
			return folderList.ToArray();
		}
		#endregion

		#region GetFolderHasNewEMail
		/// <summary>
		/// Implement Operation GetFolderHasNewEMail
		/// </summary>
		public static bool GetFolderHasNewEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			// An empty folder name throws before any login.
			if (connectionInfo != null && String.IsNullOrEmpty(connectionInfo.Folder))
				throw new ZenreTix.Exceptions.SoException("No folder specified", true);
			
			ISoIncomingMailInterface incoming = GetMailReader(connectionInfo, true, false, false);
			if (incoming == null)
				return false;

			bool returnValue = incoming.GetFolderHasNewEMail(String.Empty);

			// If the IMAP server does not report new mail, compare the server envelopes with the cached ones.
			if (!returnValue && !MailCache.GetCachingStarted(SoContext.CurrentPrincipal.AssociateId, new SoMailCredentials(connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Password, connectionInfo.UseSSL)))
			{
				int lastServerId;
				// lastServerId comes back with the cached envelopes. Only higher server ids are
				// fetched: if the last cached id is 120, ids 121 to Int32.MaxValue are requested.
				MailEnvelope[] cachedEnvelopes = MailCache.GetCachedEnvelopes(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName, connectionInfo.Folder, out lastServerId);
				if (cachedEnvelopes != null)
				{
					MailEnvelope[] fetchedEnvelopes = incoming.GetEnvelopes(lastServerId + 1, Int32.MaxValue, MailSortCriterion.OrdinalPosition);
					if (fetchedEnvelopes != null && fetchedEnvelopes.Length > 0)
					{
						foreach (MailEnvelope fe in fetchedEnvelopes)
						{
							// A fetched envelope counts as new when no cached envelope has its
							// server id. The first such envelope ends the search.
							bool found = false;
							foreach (MailEnvelope ce in cachedEnvelopes)
								if (ce.ServerId == fe.ServerId)
								{
									found = true;
									break;
								}
							if (!found)
							{
								returnValue = true;
								break;
							}
						}
					}
				}
			}


			// Logout happens after the comparison, so both server calls share one connection.
			incoming.Logout();
			return returnValue;
		}
		#endregion

		public static int RefreshFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string[] folders)
		{
			return 0;
		}

		/// <summary>
		/// Patches only the outgoing side (the first argument is null), then logs in with server
		/// name, user, password and SSL flag.
		/// </summary>
		private static ISoOutgoingMailInterface GetSMTPObject(ZenreTix.CRM.Services.EMailConnectionInfo info)
		{
			EMailAccountImplementation.PatchConnectionInfoObjects(null, info);

			return SoMail.LoginOutgoing(info.ServerName, info.UserName, info.Password, info.UseSSL);
		}

		/// <summary>
		/// Extended info is used as given, with an explicit protocol and port and no patching.
		/// </summary>
		private static ISoOutgoingMailInterface GetSMTPObject(EMailConnectionInfoExtended info)
		{
			return SoMail.LoginOutgoingExtended(info.Protocol, info.ServerName, info.Port, info.UserName, info.Password);
		}

		/// <summary>
		/// Builds "server:port" from the stored auth row, e.g. port 587 gives "&lt;server&gt;:587".
		/// SSL is on only when AuthType equals "ssl" ignoring case.
		/// </summary>
		private static ISoOutgoingMailInterface GetSMTPObject(EmailAccountRow account)
		{
			var auth = ServiceAuthImplementation.GetFromId(account.OutgoingAuth);
			return SoMail.LoginOutgoing(auth.Server + ":" + auth.Port, auth.Username, auth.Password, auth.AuthType.ToLowerInvariant() == "ssl");
		}

		/// <summary>
		/// With setFolder false, the login selects no folder (an empty name); otherwise info.Folder
		/// is selected.
		/// </summary>
		private static ISoIncomingMailInterface GetMailReader(ZenreTix.CRM.Services.EMailConnectionInfo info, bool setFolder, bool readOnly, bool createFolderIfNotFound)
		{
			EMailAccountImplementation.PatchConnectionInfoObjects(info, null);

			return SoMail.LoginIncoming(info.ServerName, info.UserName, info.Password, info.UseSSL, setFolder ? info.Folder : String.Empty, readOnly, createFolderIfNotFound);
		}

		/// <summary>
		/// Here the folder name itself is passed, and an empty string selects no folder. Server,
		/// user and SSL come from the account's incoming auth row.
		/// </summary>
		public static ISoIncomingMailInterface GetMailReader(EmailAccountRow account, string setFolder, bool readOnly, bool createFolderIfNotFound)
		{
			var auth = ServiceAuthImplementation.GetFromId(account.IncomingAuth);
			return SoMail.LoginIncoming(auth.Server + ":" + auth.Port, auth.Username, auth.Password, auth.AuthType.ToLowerInvariant() == "ssl", setFolder, readOnly, createFolderIfNotFound);
		}

		private static ISoIncomingMailInterface GetMailReader(EMailConnectionInfoExtended info, bool setFolder, bool readOnly, bool createFolderIfNotFound)
		{
			return SoMail.LoginIncomingExtended(info.Protocol, info.ServerName, info.Port, info.UserName, info.Password, setFolder ? info.Folder : String.Empty, readOnly, createFolderIfNotFound);
		}

		/// <summary>
		/// Takes an instance of EMailEntity object and returns an instance of MailItem object
		/// </summary>
		/// <param name="entity">EMailEntity filled with values for the mail</param>
		/// <returns>An instance of MailItem object</returns>
		private static MailItem GetEMail(EMailEntity entity)
		{
			// A null entity yields null.
			MailItem email = null;
			if (entity != null)
			{
				email = new MailItem();
				email.MessageId = entity.MessageID;
				email.ServerId = entity.ServerId;
				if (entity.From != null)
					email.From = GetMailAddresss(entity.From).FirstOrDefault();
				email.Flags = entity.Flags;
				email.Priority = entity.Priority;
				email.Date = entity.Sent;
				email.Size = entity.Size;
				email.Subject = entity.Subject;
				email.To = GetMailAddresss(entity.To);
				if (entity.Attachments != null)
				{
					MailAttachment attachment;
					List<MailAttachment> attachments = new List<MailAttachment>(entity.Attachments.Length);
					foreach (EMailAttachment attach in entity.Attachments)
					{
						if (attach != null)
						{
							attachment = new MailAttachment(attach.Id, attach.Description, attach.Filename, attach.Disposition, attach.Type, attach.Size, attach.Encoding);
							// Attachments with bytes use them. Those without bytes are read from
							// the temp file store under the attachment's file name.
							if (attach.Stream != null)
							{
								attachment.Stream = TypeConversion.ConvertToStream(attach.Stream);
							}
							else
							{
								attachment.Stream = TempFileProviderFactory.Create().ReadFileComplete(attach.Filename);

							}
							attachments.Add(attachment);
						}

					}
					email.Attachments = attachments.ToArray();
				}
				if (entity.CustomHeaderList != null)
				{
					// Custom headers with the same name are merged into one list: two "X-Tag"
					// entries with values a and b give X-Tag -> [a, b]. Null or nameless entries
					// are skipped.
					Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>();
					foreach (EMailCustomHeader header in entity.CustomHeaderList)
					{
						if (header != null && !String.IsNullOrEmpty(header.Name))
						{
							if (!headers.ContainsKey(header.Name))
								headers.Add(header.Name, new List<string>());
							if (header.Values != null)
								headers[header.Name].AddRange(header.Values);
						}
					}
					email.Headers = headers;
				}
				email.Bcc = GetMailAddresss(entity.Bcc);
				email.Cc = GetMailAddresss(entity.Cc);
				email.HTMLBody = entity.HTMLBody;
				email.PlainBody = entity.PlainBody;
				// True when the entity has any attachment entries, including null entries skipped
				// above.
				email.HasAttachment = entity.Attachments != null ? entity.Attachments.Any() : false;
				email.CalendarMethod = entity.CalMethod;
			}
			return email;
		}


		/// <summary>
		/// Converts service addresses to mail addresses and skips null entries. A null array gives
		/// an empty array, and params lets a single From address be passed.
		/// </summary>
		private static MailAddress[] GetMailAddresss(params EMailAddress[] recipients)
		{
			List<MailAddress> mailRecipients = new List<MailAddress>();
			if (recipients != null)
			{
				foreach (EMailAddress r in recipients)
				{
					if (r != null)
					{
						MailAddress recip = new MailAddress(r.Address);
						recip.ContactId = r.ContactId;
						recip.ContactName = r.ContactName;
						recip.PersonId = r.PersonId;
						recip.PersonName = r.PersonName;
						recip.PersonId = r.PersonId;
                        recip.AssociateId = r.AssociateId;
                        recip.EmailId = r.EmailId;
						recip.Name = r.Name;

						mailRecipients.Add(recip);
					}
				}
			}
			return mailRecipients.ToArray();
		}

		/// <summary>
		/// Null entries are skipped, but the array itself must not be null.
		/// </summary>
		public static EMailAddress[] GetMailAddresses(MailAddress[] recipients)
		{
			return recipients.Where(r => r != null).Select(r => GetMailAddress(r)).ToArray();
		}

		/// <summary>
		/// Copies the CRM links of the address. DuplicatePersonIds is set only when there is at
		/// least one; otherwise the entity keeps its default.
		/// </summary>
		public static EMailAddress GetMailAddress(MailAddress r)
		{
			EMailAddress recip = new EMailAddress();
			
			if (String.IsNullOrEmpty(r.PersonName) && String.IsNullOrEmpty(r.ContactName))
			{
				recip.Address = r.Address;
			}
			else
			{
				recip.Address = r.Address;
			}
			recip.AssociateId = r.AssociateId;
			recip.PersonId = r.PersonId;
			recip.PersonName = r.PersonName;
			recip.ContactId = r.ContactId;
			recip.ContactName = r.ContactName;
            recip.EmailId = r.EmailId;
            recip.Name = r.Name;
			if (r.DuplicatePersonIds != null && r.DuplicatePersonIds.Count > 0)
				recip.DuplicatePersonIds = r.DuplicatePersonIds.ToArray();

			return recip;
		}

		private static EMailEntity GetServiceEMail(MailItem item, string folderName, bool includeAttachmentStreams, bool sanitize = true)
		{
			return CopyToServiceEMail(null, item, folderName, includeAttachmentStreams, sanitize);
		}

		/// <summary>
		/// Fills the given entity, as SaveToMailServer does with the caller's object, or a new one.
		/// A null item leaves the target unchanged.
		/// </summary>
		private static EMailEntity CopyToServiceEMail(EMailEntity entity, MailItem item, string folderName, bool includeAttachmentStreams, bool sanitize = true)
		{
			EMailEntity service = entity ?? new EMailEntity();

			if (item != null)
			{
				service.ServerId = item.Envelope.ServerId;
				service.MessageID = item.Envelope.MessageId;
				// To and From come from the envelope, while Cc and Bcc come from the item itself.
				service.To = GetMailAddresses(item.Envelope.To);
				service.Cc = GetMailAddresses(item.Cc);
				service.Bcc = GetMailAddresses(item.Bcc);
				service.ReceivedAt = item.InternalDate;

				var from = GetMailAddresses(new MailAddress[] { item.Envelope.From });
				if (from.Length > 0)
					service.From = from[0];

				if (item.HTMLBody != null)
				{
					// Control characters are removed first. Then, when sanitize is set, the HTML
					// goes through the strict sanitiser; the Unsanitized entry points pass false.
					service.HTMLBody = StripUnwantedCharacters(item.HTMLBody);
					if (sanitize)
					{
						service.HTMLBody = MailSanitizer.Strict.GetSanitizedDocument(service.HTMLBody);
					}
				}
				else
				{
					service.HTMLBody = String.Empty;
				}
				if (item.PlainBody != null)
				{
					service.PlainBody = StripUnwantedCharacters(item.PlainBody);
				}
				else
				{
					service.PlainBody = String.Empty;
				}
				service.Sent = item.Envelope.Sent;
				// IsSent is the inverse of the envelope's Draft flag.
				service.IsSent = !item.Envelope.Draft;
				service.Size = item.Envelope.Size;
				service.Flags = item.Envelope.Flags;
				if (item.Envelope.Subject != null)
					service.Subject = StripUnwantedCharacters(item.Envelope.Subject);
				else
					service.Subject = string.Empty;
				service.Priority = item.Envelope.Priority;
				service.RepliedAt = item.RepliedAt;
				if (item.Attachments != null)
				{
					List<EMailAttachment> attachments = new List<EMailAttachment>(item.Attachments.Length);
					foreach (MailAttachment attachment in item.Attachments)
					{
						var temp = EMailAttachmentImplementation.GetEMailAttachment(attachment);
						// Only the streams are cleared, not the attachments, so metadata is still
						// returned when includeAttachmentStreams is false.
						if (temp.Stream != null && !includeAttachmentStreams)
							temp.Stream = null;
						attachments.Add(temp);
					}
					service.Attachments = attachments.ToArray();
				}
				else
				{
					service.Attachments = new EMailAttachment[0];
				}
				service.EMailSOInfo = new EMailSOInfo();
				if (item.Envelope.SOInfo != null)
				{
					// Archived and ArchivedBy are stored as strings. The display name is looked up
					// in the associate cache by the ArchivedBy id.
					service.EMailSOInfo.Archived = item.Envelope.SOInfo.Archived.ToString();
					service.EMailSOInfo.AppointmentId = item.Envelope.SOInfo.AppointmentId;
					service.EMailSOInfo.DocumentId = item.Envelope.SOInfo.DocumentId;
					service.EMailSOInfo.SaleId = item.Envelope.SOInfo.SaleId;
					service.EMailSOInfo.ProjectId = item.Envelope.SOInfo.ProjectId;
					service.EMailSOInfo.ArchivedAt = item.Envelope.SOInfo.ArchivedAt;
					service.EMailSOInfo.ArchivedBy = item.Envelope.SOInfo.ArchivedBy.ToString();
					service.EMailSOInfo.ArchivedDisplayName = GetArchivedDisplayname(item.Envelope.SOInfo.ArchivedBy);
				}
				service.FolderName = folderName;

				try
				{
					// Calendar parsing failures are logged and do not stop the conversion. Only
					// messages with exactly one event get calendar fields.
					Ical.Net.Calendar calendar = !string.IsNullOrEmpty(item.CalendarData) ? iCalendarUtility.GetCalendar(item.CalendarData) : null;
					if (calendar?.Events != null && calendar.Events.Count == 1)
					{
						service.HasCalendarData = true;
						// The iCalendar METHOD is parsed ignoring case, so "REPLY" gives
						// CalMethod.Reply. A value that does not parse gives Unknown.
						if (Enum.TryParse(calendar.Method, true, out ZenreTix.Data.CalMethod calMethod))
							service.CalMethod = calMethod;
						else
							service.CalMethod = ZenreTix.Data.CalMethod.Unknown;
						// Reply status is set only for replies and counter-proposals, and it
						// starts as Unknown.
						if (service.CalMethod == ZenreTix.Data.CalMethod.Reply || service.CalMethod == ZenreTix.Data.CalMethod.Counter)
						{
							service.CalReplyStatus = ZenreTix.Data.CalReplyStatus.Unknown;
							Ical.Net.CalendarComponents.CalendarEvent calEvent = calendar.Events.First();
							// With exactly one attendee, that attendee's status is used. With
							// several, the attendee whose address equals the sender's From address
							// decides, and the last such match wins.
							if (calEvent.Attendees != null && calEvent.Attendees.Count == 1)
							{
								if (Enum.TryParse(calEvent.Attendees.First().ParticipationStatus, true, out CalReplyStatus calReplyStatus))
									service.CalReplyStatus = calReplyStatus;
							}
							else
							{
								var attendees = calEvent.Attendees;
								foreach (var attendee in attendees ?? Enumerable.Empty<Ical.Net.DataTypes.Attendee>())
								{
									string email = iCalendarUtility.GetEmailAddress(attendee);

									// The address comparison is exact and case-sensitive.
									if(service.From?.Address == email && Enum.TryParse(attendee.ParticipationStatus, true, out CalReplyStatus calReplyStatus))
										service.CalReplyStatus = calReplyStatus;
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					SoLogger.LogError<EMailEntityImplementation>(e, e.Message);
				}
			}

			return service;
		}

		private static string GetArchivedDisplayname(int archivedBy)
		{
			return ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(archivedBy);
		}

		/// <summary>
		/// Strips out the following control characters in the string: 0x00-0x08, 0x0B, 0x0C, 0x0E-0x1F
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		private static string StripUnwantedCharacters(String input)
		{
			// Null or empty input gives an empty string. Tab, line feed and carriage return lie
			// outside the removed ranges and are kept.
			var retVal = string.Empty;
			if (!string.IsNullOrEmpty(input))
			{
				Regex regex = new Regex(@"[\x00-\x08\x0B\x0C\x0E-\x1F]", RegexOptions.Compiled);
				retVal = regex.Replace(input, string.Empty);
			}
			return retVal;
		}

		/// <summary>
		/// Writes the attachment under its id, deleting any existing file of that name first. A
		/// missing stream, like any other failure, is logged rather than thrown.
		/// </summary>
		private static void SaveAttachmentToTempFolder(string mailId, EMailAttachment attachment)
		{
			try
			{
				if (attachment != null && attachment.Stream != null)
				{
					string filename = attachment.Id;
					var tempFileProvider = TempFileProviderFactory.Create();
					tempFileProvider.DeleteFile(filename);
					tempFileProvider.WriteFileComplete(filename, TypeConversion.ConvertToStream(attachment.Stream));
				}
				else
				{
					throw new SoException("No attachment stream provided", true);
				}
			}
			catch (Exception e)
			{
				SoLogger.LogError<EMailEntityImplementation>(e, e.Message);
			}
		}

		private static void ClearFolderInfoCache(ISoIncomingMailInterface imap, ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
			// Clears the cached folder info for the whole server and user, not just the folder
			// that was changed.
			MailCache.ClearCachedFolderInfo(SoContext.CurrentPrincipal.AssociateId, connectionInfo.ServerName, connectionInfo.UserName);
		}

		public static EMailEntity GetEMail(int id, bool includeAttachments, bool sanitize = true)
		{
			// Looks the row up by id and current account, so an id from another account behaves
			// like a missing one and returns an empty entity.
			var search = new EmailItemRow.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.Equal(S.Parameter(id));
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(EMailAccountImplementation.GetCurrentAccountId()));
			EmailItemRow row = search.ToEmailItemRow();
			if (row.IsNew)
				return CreateDefault();

			string folderName = EmailFolderRow.GetFromIdxEmailFolderId(row.EmailFolderId).Name;

			// Builds the message from the database row, passing includeAttachments for both
			// attachment arguments.
			MailItem item = MailCache.GetMailItemFromDbRow(row, includeAttachments, includeAttachments);
			SoMailKitHelper.ParseInlineImages(item);
			EMailEntity entity = GetServiceEMail(item, folderName, includeAttachments, sanitize);
			// The conversion does not fill EmailItemId, so it is set from the requested id.
			entity.EmailItemId = id;
			return entity;
		}

		/// <summary>
		/// Gets the email, but unsanitized whether or not it is html.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="includeAttachments"></param>
		public static EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments)
		{
			return GetEMail(id, includeAttachments, false);
		}

		public static void DeleteEmails(int[] ids, string moveToFolder)
		{
			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			// The target folder is found or created in the database before any row is touched.
			int moveEmailsToFolderId = MailCache.findOrCreateEmailFolder(accountId, moveToFolder).Last();

			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.In(ids);
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(accountId));
			var emailItemRows = search.ToEmailItemRows();

			Dictionary<int, List<int>> mailsToMove = new Dictionary<int, List<int>>();
			// Rows with a server id are grouped by folder, e.g. {3: [...], 5: [...]}, so each
			// folder needs only one login later.
			foreach (EmailItemRow item in emailItemRows)
			{
				if (item.ServerId > 0)
				{
					if (mailsToMove.ContainsKey(item.EmailFolderId))
						mailsToMove[item.EmailFolderId].Add(item.ServerId);
					else
						mailsToMove.Add(item.EmailFolderId, new List<int> { item.ServerId });
				}

				// Rows already in the target folder, or every row when no target is given, are
				// flagged Deleted instead of being moved.
				if (!String.IsNullOrWhiteSpace(moveToFolder) && item.EmailFolderId != moveEmailsToFolderId)
				{
					item.EmailFolderId = moveEmailsToFolderId;
				}
				else
				{
					item.Flags |= EMailFlags.Deleted;
				}

				item.Save();
			}
			if (mailsToMove.Count > 0)
			{
				EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
				// The account check comes after the rows were saved, so the database changes stand
				// even if this throws.
				if (account.IsNew)
					throw new ZenreTix.Exceptions.SoException("No account details provided, cannot delete mails.", true);

				foreach (KeyValuePair<int, List<int>> folder in mailsToMove)
				{
					string mailFolderToMoveFrom = EMailFolderImplementation.GetFolderName(folder.Key);
					List<int> ids2Move = folder.Value;
					ISoIncomingMailInterface incoming = GetMailReader(account, mailFolderToMoveFrom, false, false);
					if (incoming != null)
					{
						// Messages whose folder is already the target are deleted without a move
						// target (an empty string); the others are moved.
						incoming.Delete(ids2Move.ToArray(), (mailFolderToMoveFrom == moveToFolder)?String.Empty:moveToFolder);
						incoming.Logout();
					}
				}
			}
		}

		public static void MoveEmailsToTrash(int[] ids)
		{
			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			// The account's trash folder name becomes the move target.
			DeleteEmails(ids, EMailFolderImplementation.GetTrashFolderName(accountId));
		}

		public static EMailEntity Save(EMailEntity email)
		{
			// An AccountId of 0 or less means the current account.
			int accountId = email.AccountId > 0 ? email.AccountId : EMailAccountImplementation.GetCurrentAccountId();

			EMailAccount account = EMailAccountImplementation.GetFromId(accountId);
			// Only the associate who owns the account may save into it.
			if (account.AssociateId != SoContext.CurrentPrincipal.AssociateId)
				throw new ZenreTix.Exceptions.SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
					"[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");

			int folderId = MailCache.findOrCreateEmailFolder(accountId, email.FolderName).Last();

			var search = new EmailItemRow.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.Equal(S.Parameter(email.EmailItemId));
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(accountId));
			// When no row matches, the returned row is new (compare IsNew in GetEMail), and saving
			// it inserts the message.
			EmailItemRow emailItem = search.ToEmailItemRow();
			emailItem.AccountId = accountId;
			emailItem.EmailFolderId = folderId;
			emailItem.Flags = email.Flags;
			emailItem.Subject = email.Subject;
			emailItem.MessageId = email.MessageID;
			emailItem.Priority = email.Priority;
			emailItem.SentAt = email.Sent;
			emailItem.ServerId = email.ServerId;
			emailItem.Size = email.Size;
			emailItem.HasAttachment = Convert.ToInt16(email.Attachments != null ? email.Attachments.Any() : false);
			var exchangeAccountOwner = true;
			if (email.From != null)
			{
				emailItem.From = email.From.Address;

				// When From differs from the account's address, the sender's contact and person
				// are stored. Otherwise PersonId is taken from the first recipient below.
				if (email.From.Address != account.EMailAddress)
				{
					exchangeAccountOwner = false;
					emailItem.ContactId = email.From.ContactId;
					emailItem.PersonId = email.From.PersonId;
				}
			}

            if (email.EMailSOInfo != null)
            {
                emailItem.DocumentId = email.EMailSOInfo.DocumentId;
                emailItem.SaleId = email.EMailSOInfo.SaleId;
                emailItem.AppointmentId = email.EMailSOInfo.AppointmentId;
            }
            List<string> to = new List<string>();
            foreach (var recipient in email.To ?? new EMailAddress[0])
            {
                to.Add(recipient.Address);
            }
            // Recipient addresses are joined with ";": two recipients give "<first>;<second>".
            emailItem.To = String.Join(";", to);

			// if the sender is the account's own address, set the personId from the first recipient.
			if(exchangeAccountOwner && email.To != null && email.To.Length != 0)
			{
				emailItem.PersonId = email.To[0].PersonId;
			}

            emailItem.HtmlBody = email.HTMLBody;
			emailItem.PlainBody = email.PlainBody;
			emailItem.Save();
            if (email.Attachments != null && email.Attachments.Length>0) // dont resave attachments if no attachemnts there
			{
				// Existing attachment rows are all replaced when new attachments are given.
				EmailAttachmentRows.GetFromIdxEmailItemId(emailItem.EmailItemId).Delete();
				foreach (var attach in email.Attachments)
				{
					EmailAttachmentRow data = EmailAttachmentRow.CreateNew();

					data.EmailItemId = emailItem.EmailItemId;
					data.Cid = attach.Id;
					data.Disposition = attach.Disposition;
					data.Encoding = attach.Encoding;
					data.Filename = attach.Filename;
					// Size uses the stream length when content is present, otherwise the declared
					// size.
					data.Size = attach.Stream != null && attach.Stream.Length != 0 ? attach.Stream.Length : attach.Size;
					data.Type = attach.Type;
					data.Description = !string.IsNullOrWhiteSpace(attach.Description) ? attach.Description : attach.Filename;
					data.Save();
				}
			}
			// Returns the saved row rebuilt as an entity, without attachment streams.
			return GetServiceEMail(MailCache.GetMailItemFromDbRow(emailItem, false, false), email.FolderName, false, true);
		}

		/// <summary>
		/// Saves an email to the (IMAP) mail server.
		/// </summary>
		/// <param name="email"></param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.EMailEntity SaveToMailServer(ZenreTix.CRM.Services.EMailEntity email)
		{
			// Stores on the server and copies the stored result back into the caller's entity,
			// which is also returned. A null result leaves the entity unchanged.
			MailItem item = SaveToMailServerAsItem(email);
			return CopyToServiceEMail(email, item, email.FolderName, false, true);
		}

		public static MailItem SaveToMailServerAsItem(EMailEntity email)
		{
			MailItem item = null;
			if (email != null)
			{
				EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
				var folderName = email.FolderName;
				// Logs into the entity's folder, creating it if missing. A null reader makes this
				// return null, which SaveDraft treats as a failed login.
				ISoIncomingMailInterface incoming = GetMailReader(account, folderName, false, true);

				if (incoming == null)
					return item;
				MailItem emailItem = GetEMail(email);
				// ServerId 0 means no server copy exists yet, so the message is stored as a draft.
				if (emailItem.Envelope.ServerId == 0)
					emailItem.Envelope.Draft = true;

				// if from is null, set it to the from emailAddress.
				if(emailItem.Envelope.From == null || emailItem.Envelope.From.Address == null)
				{
					emailItem.Envelope.From = new MailAddress(EMailAddressImplementation.GetFromAddress(false));
				}

				try
				{
					item = incoming.SaveEMail(emailItem);
				}
				catch (Exception e)
				{
					string errors = "An error occurred while saving the e-mail:\n\n" + e.Message;
					throw new SoException(errors, (Exception)null, errors);
				}
				finally
				{
					incoming.Logout();
				}
			}
			return item;
		}

		public static EMailEntity SaveDraft(EMailEntity entity)
		{
			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			// Drafts always go to the account's drafts folder with the Draft flag, whatever
			// FolderName the caller gave.
			entity.FolderName = EMailFolderImplementation.GetDraftsFolderName(accountId);
			entity.Flags |= EMailFlags.Draft;

			bool mailserverLoginFailed = false;
			MailItem item = SaveToMailServerAsItem(entity);
			
			// if no e-mail id, save to IMAP failed, but continue building the e-mail from the parameters.
			if(item == null)
			{
				mailserverLoginFailed = true;
				// Without a server copy, the item is built from the entity, so the database row is
				// still written before the exception below.
				item = GetEMail(entity);
			}

			if(entity.EmailItemId != 0)
			{
				// if we have an existing mail item, do not overwrite "savedAt", simply because we don't have a real "savedAt" available.
				item.Date = entity.Sent;
			}

			SoMailKitHelper.ParseInlineImages(item);

			//Time to update email item from database
			var search = new EmailItemRow.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.Equal(S.Parameter(entity.EmailItemId));
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(accountId));
			EmailItemRow emailItem = search.ToEmailItemRow();

			int folderId = MailCache.findOrCreateEmailFolder(accountId, entity.FolderName).Last();
			// The row is found by the caller's EmailItemId and current account, then rewritten
			// from the item and its envelope.
			SaveEmailItemRowFromMailItem(emailItem, accountId, folderId, item.Envelope, item);

			if (mailserverLoginFailed)
			{
				// Thrown after the database save, so the draft exists locally even though the
				// caller gets an exception.
				throw new ZenreTix.Exceptions.SoException("Server login failed, draft was not saved to server", false);
			}

			// create the e-mailEntity object we will return having the draft (not seen) flag included.
			var toReturn = GetServiceEMail(item, entity.FolderName, false, true);
			toReturn.HasCalendarData = !string.IsNullOrWhiteSpace(emailItem.CalData);
			toReturn.EmailItemId = emailItem.EmailItemId;
			return toReturn;
		}

		public static EMailEntity[] Send(EMailEntity[] emails)
		{

			List<EMailEntity> sentEmails = new List<EMailEntity>();
			if (emails == null)
			{
				// A null list returns an empty array without checking the account.
				return sentEmails.ToArray();
			}

			EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
			if (account.IsNew)
				throw new ZenreTix.Exceptions.SoException("No account details provided when sending email.", true);

			string errors = string.Empty;
			string errorAppending = string.Empty;

			// One outgoing and one incoming connection are shared by all messages and replaced
			// when a retry reconnects. The finally block logs out both.
			ISoOutgoingMailInterface outgoing = null;
			ISoIncomingMailInterface incoming = null;
			try
			{
				var sentFolder = EMailFolderImplementation.GetSentFolderName(account.EmailAccountId);

				foreach (EMailEntity email in emails)
				{
					if (email != null)
					{
						MailItem item = GetEMail(email);
						MailItem sentItem = null;
						bool retry = true;
						int resendingCounter = 0;
						// Up to three attempts. After the first and second failures the connection
						// is dropped, the thread sleeps 1 s and then 2 s, and a new login is
						// tried. The third failure is recorded in errors.
						while (retry && resendingCounter < 3)
						{
							try
							{
								if (outgoing == null)
									outgoing = GetSMTPObject(account);
								sentItem = outgoing.SendEMail(item);
								retry = false;
							}
							catch (Exception e)
							{
								if (resendingCounter < 2)
								{
									// Retry logic:
									try
									{
										if (outgoing != null)
											outgoing.Logout(); // close the connection that didnt work for us.
									}
									catch (Exception)
									{
										// Ignore potential problems with logging out
									}
									System.Threading.Thread.Sleep((resendingCounter + 1) * 1000); // timeout logic (incase its a timeout connection issue);

									try
									{
										// If this login throws, outgoing still holds the
										// logged-out connection for the next attempt. If it
										// returns null, the next attempt logs in again.
										outgoing = GetSMTPObject(account);
									}
									catch (Exception)
									{
										// ignore
									}
								}
								else
								{
									// Simply add error message to error string as we're retying a few times before hand and the failed attempt has already been deleted.
									if (!String.IsNullOrEmpty(item.Envelope.Subject))
										errors += "Subject: " + item.Envelope.Subject + "\n";
									else
										errors += "Subject: (No subject)\n";
									errors += "Error: " + e.Message + "\n\n";
								}

							}
							finally
							{
								resendingCounter++;
							}
						}
						if (sentItem != null)
						{
							// Sending was ok, now trying to save in sent folder.
							retry = true;
							// Storing the sent copy gets its own three attempts, with the same 1 s
							// and 2 s waits.
							resendingCounter = 0;
							while (retry && resendingCounter < 3)
							{
								try
								{

									// Draft is removed from the copy's flags. Then, if no reader
									// is open yet, one is opened on the drafts folder (created if
									// missing), so the old draft can be deleted there.
									sentItem.Envelope.Flags = item.Envelope.Flags & ~EMailFlags.Draft;
									// delete from drafts if logged in

									if (incoming == null)
										incoming = GetMailReader(account, EMailFolderImplementation.GetDraftsFolderName(account.EmailAccountId), false, true);

									// Both this increment and the one in finally count. A null
									// reader therefore uses two attempts, waiting 1 s and then 3
									// s, and the loop ends with nothing stored and no error
									// recorded.
									if (incoming == null)
									{
										System.Threading.Thread.Sleep((resendingCounter + 1) * 1000); // timeout logic (incase its a timeout connection issue);
										resendingCounter++;
										continue;
									}
										

									// The draft copy is removed only when both the item and the
									// caller's entity have a server id. It is deleted on the
									// server and from the drafts folder rows.
									if (item.ServerId > 0 && email.ServerId > 0)
									{
										incoming.Delete(new int[] { item.ServerId }, String.Empty);
										DeleteEmailsFromDb(new int[] { item.ServerId }, EMailFolderImplementation.GetDraftsFolderName(account.EmailAccountId));
									}

									// save sent in sent items (if preference is set)

									if (SoPreference.GetBool("Mail", "SaveSentInSentItems", true))
									{
										// Switches the same connection to the sent folder and
										// marks the copy Seen before appending it.
										incoming.SelectFolder(sentFolder, false);
										sentItem.Flags |= EMailFlags.Seen;
										sentItem = incoming.SaveEMail(sentItem);
									}

									// With the preference off, sentItem is still the one SMTP
									// returned, so this check fails only when appending returned
									// null.
									if (sentItem == null)
									{
										throw new Exception("Unable to retrieve sent e-mail from imap folder");
									}
									SoMailKitHelper.ParseInlineImages(sentItem);

									// incoming cannot be null at this point, so the sent folder
									// name is always used.
									EMailEntity mail = GetServiceEMail(sentItem, incoming != null ? sentFolder : string.Empty, true, true);

									if (SoPreference.GetBool("Mail", "SaveSentInSentItems", true))
									{
										// With the preference on, the entity is also saved as a
										// database row, and that stored version, without streams,
										// is returned.
										mail = Save(mail);
									}
									sentEmails.Add(mail);

									retry = false;
								}
								catch (Exception e)
								{
									// Uses the same waits as sending, but the reconnect opens the
									// sent folder rather than drafts.
									if (resendingCounter < 2)
									{
										// Retry logic:
										try
										{
											if (incoming != null)
												incoming.Logout(); // close the connection that didnt work for us.
										}
										catch (Exception)
										{
											// Ignore potential problems with logging out
										}
										System.Threading.Thread.Sleep((resendingCounter + 1) * 1000); // timeout logic (incase its a timeout connection issue);

										try
										{
											incoming = GetMailReader(account, sentFolder, false, true);
										}
										catch (Exception)
										{
											// ignore
										}
									}
									else
									{
										// Simply add error message to error string as we're certain that the sent item was sent, but failed to save,
										// but we're not throwing an exception as that would create duplicate sent items in the users mail client.
										if (sentItem != null && sentItem.Envelope != null && !String.IsNullOrEmpty(sentItem.Envelope.Subject))
											errorAppending += "Subject: " + sentItem.Envelope.Subject + "\n";
										else
											errorAppending += "Subject: (No subject)\n";
										errorAppending += " Error: " + e.Message + "\n\n";
									}
								}
								finally
								{
									resendingCounter++;
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Failures before or between messages, such as GetSentFolderName throwing, land
				// here without a subject line.
				errors += e.Message;
			}
			finally
			{
				// Make sure that we log out of both the outgoing and the incoming connection.
				try
				{
					if (outgoing != null)
						outgoing.Logout();
				}
				catch (Exception)
				{
					// Ignore potential problems with logout
				}
				try
				{
					if (incoming != null)
						incoming.Logout();
				}
				catch (Exception)
				{
					// Ignore potential problems with logout
				}
			}


			// Send errors throw after both connections are closed, so the entities of messages
			// that were sent are not returned in that case.
			if (errors.Length > 0)
				throw new SoException("An error occurred while sending e-mail(s):\n\n" + errors, (Exception)null, "An error occurred while sending e-mail(s):\n\n" + errors, false);
			// Storing errors are logged as warnings here, while SendEMails logs them as errors.
			if (errorAppending.Length > 0)
				SoLogger.LogWarning<EMailEntityImplementation>("The e-mail(s) was sent successfully, but there was an error writing to the sent items folder {errorAppending}", errorAppending);

			return sentEmails.ToArray();
		}

		public static EMailEntity CreateForwardEmail(EMailEntity email)
		{
			EMailEntity newEmail = new EMailEntity();
			newEmail.AccountId = email.AccountId;
			newEmail.FolderName = EMailFolderImplementation.GetDraftsFolderName(email.AccountId);
			// The original flags are kept and Draft is added.
			newEmail.Flags = email.Flags | EMailFlags.Draft;
			newEmail.Subject = string.Empty;
			// Subjects already starting with "FW:" or "FWD:", in any case, keep their text. Others
			// get "FW: " prepended, so "Offer" becomes "FW: Offer". An empty subject stays empty.
			if (!String.IsNullOrEmpty(email.Subject) && !email.Subject.ToUpper().StartsWith("FW:") && !email.Subject.ToUpper().StartsWith("FWD:"))
				newEmail.Subject = "FW: ";
			newEmail.Subject += email.Subject;
			newEmail.Priority = email.Priority;
			newEmail.ReceivedAt = email.ReceivedAt;
			newEmail.Sent = email.Sent;
			// Server id, size, dates and sender are copied from the original. Attachments share
			// the same array object as the original.
			newEmail.ServerId = email.ServerId;
			newEmail.Size = email.Size;
			newEmail.From = email.From;
			if (email.EMailSOInfo != null)
			{
				newEmail.EMailSOInfo = new EMailSOInfo();
				newEmail.EMailSOInfo.DocumentId = email.EMailSOInfo.DocumentId;
				newEmail.EMailSOInfo.SaleId = email.EMailSOInfo.SaleId;
                newEmail.EMailSOInfo.AppointmentId = email.EMailSOInfo.AppointmentId;
				newEmail.EMailSOInfo.ArchivedAt = email.EMailSOInfo.ArchivedAt;
				newEmail.EMailSOInfo.ArchivedBy = email.EMailSOInfo.ArchivedBy;
				newEmail.EMailSOInfo.ArchivedDisplayName = email.EMailSOInfo.ArchivedDisplayName;
			}
			newEmail.Attachments = email.Attachments;
			newEmail.HTMLBody = email.HTMLBody;
			newEmail.PlainBody = email.PlainBody;

			// The body is replaced by the quoted header block, followed by the original HTML body
			// content or, without HTML, the HTML-encoded plain body.
			newEmail.HTMLBody = GetInlineHtmlBody(newEmail);

			return newEmail;
		}

		/// <summary>
		/// Gets an html string with the email body appended with the header below:
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		private static string GetInlineHtmlBody(EMailEntity entity)
		{
			StringBuilder toReturn = new StringBuilder();
			toReturn.Append(CreateInlineHtmlHeader(entity));
			if (!string.IsNullOrEmpty(entity.HTMLBody))
			{
				// With an HTML body, only what GetBodyContent extracts is appended after the
				// header.
				toReturn.AppendLine(MailHelper.GetBodyContent(entity.HTMLBody));
			}
			else
			{
				// replace linebreaks with <br/>'s
				string plainbody = HttpUtility.HtmlEncode(entity.PlainBody).Replace("\n", "<BR/>").Replace("\r", "");
				// Line feeds become <BR/> and carriage returns are dropped, so "a\r\nb" gives
				// "a<BR/>b" after encoding.
				toReturn.AppendLine(plainbody);
			}

			return toReturn.ToString();
		}

		/// <summary>
		/// Used to insert e-mail inline in draft or in replys or in forwards.
		/// </summary>
		/// <returns></returns>
		public static string CreateInlineHtmlHeader(EMailEntity entity)
		{
			StringBuilder toReturn = new StringBuilder();
			
			// we need a strict html body
			string from = entity.From != null ? HttpUtility.HtmlEncode(entity.From.Address) : string.Empty;
			// Every value is HTML-encoded before it is inserted into the markup.
			string to = HttpUtility.HtmlEncode(GetAddressString(entity.To));
			string cc = HttpUtility.HtmlEncode(GetAddressString(entity.Cc));
			string subject = HttpUtility.HtmlEncode(entity.Subject);
			// The "ddd dd.MM.yyyy HH:mm" format gives the short day name, then day.month.year and
			// 24-hour time. Day names follow the current culture.
			string sent = HttpUtility.HtmlEncode(entity.Sent.ToString("ddd dd.MM.yyyy HH:mm"));
			string lineBreak = "<br/>";

			toReturn.AppendLine(lineBreak);
			toReturn.AppendLine("<hr/>");
			toReturn.AppendLine("<span style='font-size:11.0pt; font-family:Calibri,sans-serif'>");
			toReturn.AppendLine("<b>From: </b>" + from + lineBreak);
			toReturn.AppendLine("<b>Sent: </b>" + sent + lineBreak);
			// To and Cc lines are left out when empty, while From and Sent always appear.
			if (!String.IsNullOrEmpty(to))
				toReturn.AppendLine("<b>To: </b>" + to + lineBreak);
			if (!String.IsNullOrEmpty(cc))
				toReturn.AppendLine("<b>Cc: </b>" + cc + lineBreak);
			// Subject is followed by two breaks: this one and a separate break on its own line.
			toReturn.Append("<b>Subject: </b>" + subject + lineBreak);
			toReturn.AppendLine(lineBreak);
			toReturn.AppendLine("</span>");

			return toReturn.ToString();
		}

		private static string GetAddressString(params EMailAddress[] addresses)
		{
			string addressString = String.Empty;
			if (addresses != null)
			{
				// Entries are joined by the configured delimiter plus a space. Each entry prefers
				// the person name, then the contact name.
				string delimeter = EMailAddressImplementation.GetAddressDelimeter().ToString() + " ";
				foreach (EMailAddress address in addresses)
				{
					if (address != null)
					{
						string name = address.PersonName;
						if (String.IsNullOrEmpty(name))
						{
							name = address.ContactName;
						}
						addressString += EMailAddressImplementation.GetCleanAddress(name, address.Address) + delimeter;
					}
				}
				// Trims the trailing delimiter: with ";" the delimiter is "; ", and two entries
				// "A; B; " become "A; B". A string no longer than the delimiter is left as it is.
				if (addressString.Length > delimeter.Length)
					addressString = addressString.Remove(addressString.Length - delimeter.Length);
			}
			return addressString;
		}

		public static ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
		{
			// Default limits are 3 companies and 5 persons.
			return ContactPersonMatcher.FindCandidatesFor(name, emailAddress, 3, 5);
		}

		public static ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int maxCompanies, int maxPersons)
		{
			return ContactPersonMatcher.FindCandidatesFor(name, emailAddress, maxCompanies, maxPersons);
		}

		public static void SetRepliedAt(string messageId)
		{
			var account = EMailAccountImplementation.GetCurrentAccountRow();
			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.MessageId.Equal(messageId);
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(account.EmailAccountId));
			foreach (EmailItemRow item in EmailItemRows.GetFromCustomSearch(search))
			{
				// Checks MessageId again in code after the query, keeping only exact string
				// matches.
				if (item.MessageId == messageId)
				{
					// The row gets the local time and the Answered flag before the server is
					// touched.
					item.RepliedAt = DateTime.Now;
					item.Flags |= EMailFlags.Answered;
					item.Save();

					string imapFolder = EMailFolderImplementation.GetFolderName(item.EmailFolderId);
					ISoIncomingMailInterface incoming = GetMailReader(account, imapFolder, false, false);
					if (incoming != null)
					{
						// Server flags are read first, so Answered is added to them. If they
						// cannot be read, the row's flags are used instead.
						MailEnvelope[] envelopes = incoming.GetPartialEnvelopes(new[] { item.ServerId }, "FLAGS");
						EMailFlags serverFlags = envelopes != null && envelopes.Length > 0 ? envelopes[0].Flags : item.Flags;
						incoming.SetFlags(new[] { item.ServerId }, serverFlags | EMailFlags.Answered);
						incoming.Logout();
					}
				}
			}
		}

		public static void MarkEmailsAsRead(int[] ids, bool read)
		{
			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.In(ids);
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(EMailAccountImplementation.GetCurrentAccountId()));
			EmailItemRows emailItemRows = search.ToEmailItemRows();

			// Groups server ids by folder id, so each folder is logged into once.
			Dictionary<int, List<int>> mailsToMove = new Dictionary<int, List<int>>();

			//mark all emails in database as read or unread
			foreach (EmailItemRow row in emailItemRows)
			{
				if (row.ServerId > 0)
				{
					if (mailsToMove.ContainsKey(row.EmailFolderId))
						mailsToMove[row.EmailFolderId].Add(row.ServerId);
					else
						mailsToMove.Add(row.EmailFolderId, new List<int> { row.ServerId });
				}
				if (read)
				{
					// Seen is set or cleared in the database first. Rows without a server id
					// change only there.
					row.Flags |= EMailFlags.Seen;
				}
				else
				{
					row.Flags &= ~EMailFlags.Seen;
				}
				row.Save();
			}
			//Go through every folder and mark emails under each folder as read on the mailserver.
			if (mailsToMove.Count > 0)
			{
				EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();

				foreach (KeyValuePair<int, List<int>> folder in mailsToMove)
				{
					string mailFolderToMoveFrom = EMailFolderImplementation.GetFolderName(folder.Key);
					List<int> ids2Move = folder.Value;
					ISoIncomingMailInterface incoming = GetMailReader(account, mailFolderToMoveFrom, false, false);
					if (incoming != null)
					{
						incoming.MarkAsRead(ids2Move.ToArray(), read);
						incoming.Logout();
					}
				}
			}
		}

		/// <summary>
		/// Copies the current account's folders into the database. Returns JSON array text with one
		/// object per folder that reached the comparison step, or "[]" when the run is skipped,
		/// when login fails or when no folder got that far.
		/// </summary>
		public static String RefreshFolderForAssociate(string[] folderList)
		{
			var account = EMailAccountImplementation.GetCurrentAccountRow();
			var sa = ServiceAuthRow.GetFromIdxServiceAuthId(account.IncomingAuth);
			int associate = SoContext.CurrentPrincipal.AssociateId;
			// These credentials identify the account for the caching flag and cache lookups; no
			// password is set. UseSSL compares AuthType with "SSL" exactly, while GetMailReader
			// ignores case.
			SoMailCredentials credentials = new SoMailCredentials()
			{
				Server = sa.Server,
				Username = sa.Username,
				UseSSL = sa.AuthType == "SSL"
			};
			var noOfMessagesProcessed = 0;
			var listOfSyncdFolders = new List<string>();
			// The timer starts before the caching check and drives CheckSyncTimeout for the whole
			// run.
			using (SoTimer timer = SoTimer.Start(SoTimerType.BusinessLogic, "Services", "Timeout for mail sync"))
			{
				// Another sync for the same associate and credentials is running, so this call
				// returns at once.
				if (MailCache.GetCachingStarted(associate, credentials))
				{
					return "[]";
				}
				try
				{
					// From here on, the finally block clears the flag, but only while the current
					// account is still the one being synced.
					MailCache.SetCachingStarted(associate, credentials);
					ISoIncomingMailInterface incoming = null;

					try
					{
						incoming = GetMailReader(account, String.Empty, false, false);
						if (incoming == null)
						{
							SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() Could not connect to account {account.EmailAddress}", account.EmailAddress);
							account.ErrorCount = account.ErrorCount + 1;
							account.ErrorReason = "Could not log in to email account " + account.EmailAddress;
							// Ten or more consecutive failures mark the account Failed, fewer mark
							// it Failing: a ninth failed login gives Failing, the tenth Failed.
							if (account.ErrorCount >= 10)
							{
								account.AccountStatus = EmailAccountStatus.Failed;
							}
							else
							{
								account.AccountStatus = EmailAccountStatus.Failing;
							}
							account.Save();
							return "[]";
						}
						else
						{
							account.AccountStatus = EmailAccountStatus.Ok;
							account.ErrorCount = 0;
							account.ErrorReason = "";
							account.Save();
						}
					}
					catch (Exception e)
					{

						account.ErrorCount = account.ErrorCount + 1;
						account.ErrorReason = ExceptionHelper.GetInnermostException(e).Message;
						// An authentication failure marks the account Failed at once, whatever the
						// count.
						if (account.ErrorCount >= 10 || MailHelper.ExceptionIsAuthFail(e, true))
						{
							account.AccountStatus = EmailAccountStatus.Failed;
						}
						else
						{
							account.AccountStatus = EmailAccountStatus.Failing;
						}
						account.Save();
						SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() Could not connect to imap server: {e.Message}", e.Message);
						return "[]";
					}

					var folders = folderList;

					// With no folder list given, the folders to sync are chosen from the server
					// connection.
					if (folders == null || folders.Length == 0)
					{
						folders = EMailFolderImplementation.GetCustomFolderListForSync(incoming);
					}

					var sentFolders = EMailFolderImplementation.GetSentFolderNames(account.EmailAccountId);
					foreach (var currentFolder in folders)
					{
						try
						{

							// IF account changes, we trust that the associate has changed too, so we need to break off, as we've started caching on this account, but the user is gone.
							if (account.EmailAccountId != EMailAccountImplementation.GetCurrentAccountId())
							{
								break;
							}

							// The download budget is shared by all folders, so the remaining
							// folders are skipped once 500 messages have been downloaded.
							if (noOfMessagesProcessed >= NumberOfEnvelopesToDownload)
							{
								break;
							} 

							// Throws TimeoutException after 600 s. The catch below rethrows it, so
							// the whole sync stops.
							CheckSyncTimeout(associate, timer);

							try
							{
								incoming.SelectFolder(currentFolder, true);
							}
							catch (MailKit.ServiceNotConnectedException)
							{
								// A dropped connection is reopened once. If the retry fails, the
								// exception reaches the folder-level catch and the folder is
								// skipped.
								incoming = GetMailReader(account, String.Empty, false, false);
								incoming.SelectFolder(currentFolder, true);
							}
							catch (Exception e)
							{
								SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() SelectFolder failed: {e.Message}", e.Message);
								continue;
							}


							bool changes = false;

							MailEnvelope[] cachedEnvelopes = MailCache.GetCachedEnvelopes(associate, credentials.Server, credentials.Username, currentFolder);
							List<MailEnvelope> updatedEnvelopes = new List<MailEnvelope>();

							int[] messageIdOnTheServer = null;
							try
							{
								// All server ids now in the folder, used to find cached messages
								// that have gone.
								messageIdOnTheServer = incoming.GetEnvelopeIds("ALL");
							}
							catch (MailKit.ServiceNotConnectedException)
							{
								incoming = GetMailReader(account, String.Empty, false, false);
								messageIdOnTheServer = incoming.GetEnvelopeIds("ALL");
							}
							catch (Exception e)
							{
								SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() GetEnvelopeIds(\"ALL\") failed: {e.Message}", e.Message);
								continue;
							}

							// Cached envelopes whose non-zero server id is missing from the server
							// are deleted from this folder's rows: cached 10, 11, 12 against
							// server 10, 12 deletes 11.
							var cachedEnvelopesNotOnServer = cachedEnvelopes.Where(e => e.ServerId != 0 && !MailCache.FindMessageInIdList(e, messageIdOnTheServer)).Select(e => e.ServerId).ToArray();
							DeleteEmailsFromDb(cachedEnvelopesNotOnServer, currentFolder);

							cachedEnvelopes = cachedEnvelopes.Where(e => !cachedEnvelopesNotOnServer.Contains(e.ServerId)).ToArray(); // removing cachedenvelopes that doesnt exist on the server anymore.
							// Flags of the remaining cached envelopes are compared with server
							// searches. Envelopes with changed flags are collected in
							// updatedEnvelopes.
							changes = PerformFlagChangeCheck(changes, incoming, cachedEnvelopes, updatedEnvelopes); // check to see if there has been changes done to flags.

							int flagChangedCount = updatedEnvelopes.Count;

							// fetch the new envelopes as well if there are any
							int noOfDaysToDownload = ZenreTix.Configuration.ConfigFile.Mail.Component.NumberOfDaysToDownload;
							// Only messages from the last N days count as candidates, with N from
							// configuration; N = 30 searches SINCE the day 30 days before today.
							string formattedDate = GetImapFormattedDate(DateTime.Now.AddDays(-noOfDaysToDownload));
							int[] allEnvelopeIds = null;
							try
							{
								allEnvelopeIds = incoming.GetEnvelopeIds(string.Format("SINCE {0}", formattedDate));
							}
							catch (MailKit.ServiceNotConnectedException)
							{
								incoming = GetMailReader(account, String.Empty, false, false);
								allEnvelopeIds = incoming.GetEnvelopeIds(string.Format("SINCE {0}", formattedDate));
							}
							catch (Exception e)
							{
								SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() GetEnvelopeIds(\"SINCE\") failed: {e.Message}", e.Message);
								continue;
							}


							// New ids are those in the date window that are not cached, limited to
							// what is left of the 500 budget.
							int newDownloadCount = CheckForNewEmail(incoming, updatedEnvelopes, cachedEnvelopes, noOfMessagesProcessed, allEnvelopeIds);

							if (newDownloadCount > 0)
							{
								changes = true;
								noOfMessagesProcessed += newDownloadCount;
							}

							int cachedEnvelopeCount = cachedEnvelopes.Length;
							// Builds this folder's JSON object text, e.g. {"foldername":
							// "INBOX","deletedEnvelopes": 1, "downloadedEnvelopes": 4, ...}.
							string s = String.Format("\"foldername\": \"{0}\",\"deletedEnvelopes\": {1}, \"downloadedEnvelopes\": {2}, \"cachedEnvelopeCount\": {3}, \"flagChangedEnvelopes\": {4}", currentFolder, cachedEnvelopesNotOnServer.Length, newDownloadCount, cachedEnvelopeCount, flagChangedCount);
							listOfSyncdFolders.Add("{" + s + "}");

							// The folder's figures are reported even when nothing changed, but
							// nothing is written for it.
							if (!changes)
							{
								continue;
							}

							var updatedEnvelopesArray = updatedEnvelopes.ToArray();
							// Company and person lookups are skipped for sent folders, while
							// archive info is filled for every folder.
							if (!sentFolders.Contains(currentFolder))
							{
								EMailHelper.PopulateEnvelopesCompanyPersonInfo(updatedEnvelopesArray);
							}
							EMailHelper.PopulateEnvelopesArchivedInfo(updatedEnvelopesArray);
							// Writes flag changes to existing rows, then downloads and stores the
							// new messages, checking the timeout after each one.
							SaveEnvelopesToDb(associate, credentials.Server, credentials.Username, currentFolder, cachedEnvelopes, updatedEnvelopesArray, incoming, account.EmailAccountId, timer);
						}
						catch (TimeoutException)
						{
							// Timeouts leave the folder loop, while other failures skip only this
							// folder.
							throw;
						}
						catch (Exception e)
						{
							SoLogger.LogWarning<EMailEntityImplementation>("RefreshFolderForAssociate() failed in folder {currentFolder}: {ex.Message}", currentFolder, e.Message);
							continue;
						}
					}
					if (incoming != null)
					{
						incoming.Logout();
					}
				}
				catch (TimeoutException)
				{
				}
				catch (Exception)
				{
				}
				finally
				{
					// The caching flag is cleared only while the account is still current. If the
					// user switched accounts, the flag stays set.
					if (account.EmailAccountId == EMailAccountImplementation.GetCurrentAccountId())
					{
						MailCache.SetCachingFinished(associate, credentials);
					}
				}
			}
			return listOfSyncdFolders.Count > 0 ? ("[" + string.Join(",", listOfSyncdFolders) + "]") : "[]";
		}

		private static void CheckSyncTimeout(int associateId, SoTimer timer)
		{
			// Elapsed time counts from the start of the sync: 601 s throws and 599 s passes.
			var elapsed = timer.Elapsed.TotalSeconds;
			if (elapsed >= SyncTimeoutInSeconds)
			{
				throw new TimeoutException($"Sync for associate {associateId}, {AssociateCache.GetCurrent().GetAssociateName(associateId)}, timed out after {elapsed} seconds");
			}
		}

		private static string GetImapFormattedDate(DateTime dateTime)
		{
			// Formats the date as day, English three-letter month and four-digit year joined by
			// hyphens, which is the date form IMAP SEARCH uses, whatever the server's culture.
			return dateTime.ToString("d-MMM-yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
        }

		private static void DeleteEmailsFromDb(int[] serverIdsToDelete, string folderName)
		{
			// An empty list does nothing. Rows are matched by server id within the current account
			// and the named folder, which is created if missing.
			if (serverIdsToDelete.Length > 0)
			{
				int accountId = EMailAccountImplementation.GetCurrentAccountId();
				int folderId = MailCache.findOrCreateEmailFolder(accountId, folderName).Last();

				var search = new EmailItemRows.CustomSearch();
				search.Restriction = search.TableInfo.ServerId.In(serverIdsToDelete)
					.And(search.TableInfo.AccountId.Equal(accountId))
					.And(search.TableInfo.EmailFolderId.Equal(folderId));
				EmailItemRows rows = search.ToEmailItemRows();
				if (rows != null)
				{
					rows.Delete();
				}
			}
		}

		private static bool PerformFlagChangeCheck(bool changes, ISoIncomingMailInterface incoming, MailEnvelope[] cachedEnvelopes, List<MailEnvelope> updatedEnvelopes)
		{
			// No cached envelopes returns false, ignoring the incoming changes value.
			if (cachedEnvelopes.Length == 0)
			{
				return false;
			}
			int[] SEEN = null;
			int[] ANSWERED = null;
			int[] DELETED = null;
			int[] DRAFT = null;
			// Each flag is searched separately. A failing search is logged and leaves its id list
			// null.
			try { SEEN = incoming.GetEnvelopeIds("SEEN"); }
			catch(Exception e) { SoLogger.LogWarning<EMailEntityImplementation>("Error when PerformFlagChangeCheck(), mailserver doesn't seem to support SEARCH for SEEN: {e.Message}", e.Message); }
			try { ANSWERED = incoming.GetEnvelopeIds("ANSWERED"); }
			catch(Exception e) { SoLogger.LogWarning<EMailEntityImplementation>("Error when PerformFlagChangeCheck(), mailserver doesn't seem to support SEARCH for ANSWERED: {e.Message}", e.Message); }
			try { DELETED = incoming.GetEnvelopeIds("DELETED"); }
			catch(Exception e) { SoLogger.LogWarning<EMailEntityImplementation>("Error when PerformFlagChangeCheck(), mailserver doesn't seem to support SEARCH for DELETED: {e.Message}", e.Message); }
			try { DRAFT = incoming.GetEnvelopeIds("DRAFT"); }
			catch(Exception e) { SoLogger.LogWarning<EMailEntityImplementation>("Error when PerformFlagChangeCheck(), mailserver doesn't seem to support SEARCH for DRAFT: {e.Message}", e.Message); }
			foreach (var env in cachedEnvelopes)
			{
				// The | operator, unlike ||, runs every check, so all four flags are updated even
				// after one reports a change.
				changes = CheckFlag(env, SEEN, EMailFlags.Seen, updatedEnvelopes) | changes;
				changes = CheckFlag(env, ANSWERED, EMailFlags.Answered, updatedEnvelopes) | changes;
				changes = CheckFlag(env, DELETED, EMailFlags.Deleted, updatedEnvelopes) | changes;
				changes = CheckFlag(env, DRAFT, EMailFlags.Draft, updatedEnvelopes) | changes;
				
				// no reason to add recent flag, as we'll never update it anyway, as it came in AFTER the latest refresh.
			}
			return changes;
		}

		private static bool CheckFlag(MailEnvelope envelope, int[] idList, EMailFlags flag, List<MailEnvelope> updatedEnvelopes)
		{
			// If the cache lacks Seen but the server lists the message under SEEN, Seen is added.
			// An envelope that changes for several flags is added once per flag, so
			// updatedEnvelopes can hold repeats.
			bool found = MailCache.FindMessageInIdList(envelope, idList);

			// Add the flag when the server has it and the cache doesn't, remove it in the opposite case.
			if (!((envelope.Flags & flag) == flag) && found)
			{
				envelope.Flags |= flag;
				updatedEnvelopes.Add(envelope);
				return true;
			}
			else if ((envelope.Flags & flag) == flag && !found)
			{
				envelope.Flags &= ~flag;
				updatedEnvelopes.Add(envelope);
				return true;
			}
			return false;

		}
		private static int CheckForNewEmail(ISoIncomingMailInterface incoming, List<MailEnvelope> updatedEnvelopes, MailEnvelope[] cachedEnvelopes, int totalDownloadedCount, int[] allEnvelopeIds)
		{
			int downloadCount = 0;

			List<int> newEnvelopeIds = allEnvelopeIds.ToList();

			// Sorting descending means the highest ids are kept when the list is cut.
			newEnvelopeIds.Sort((a, b) => { return b.CompareTo(a); });

			foreach (MailEnvelope mailEnvelop in cachedEnvelopes)
			{
				// Ids that are already cached are removed from the candidate list.
				newEnvelopeIds.Remove(mailEnvelop.ServerId);
			}
		
			// With a budget of 500 and 480 already processed, 20 remain, so 35 new ids are cut to
			// the 20 highest.
			var nrOfMessagesToDownload = NumberOfEnvelopesToDownload - totalDownloadedCount;
			
			if (newEnvelopeIds.Count > nrOfMessagesToDownload)
			{
				newEnvelopeIds.RemoveRange(nrOfMessagesToDownload, newEnvelopeIds.Count - nrOfMessagesToDownload);
			}

			// Fetched envelopes are appended after any flag-changed ones. The count returned is
			// what the server delivered.
			var fetchedEnvelopes = incoming.GetEnvelopes(newEnvelopeIds.ToArray(), MailSortCriterion.OrdinalPosition, false);

			if (fetchedEnvelopes != null)
			{
				downloadCount += fetchedEnvelopes.Length;
				updatedEnvelopes.AddRange(fetchedEnvelopes);
			}

			return downloadCount;
		}

		/// <summary>
		/// Implement Operation CacheFolderList
		/// </summary>
		/// <returns>An array of EMailFolder objects</returns>
		public static ZenreTix.CRM.Services.EMailFolder[] CacheFolderList()
		{
			return EMailFolderImplementation.CacheFolderList(null).ToArray();
		}


		/// <summary>
		/// Implement Operation MoveEmailsToFolder
		/// </summary>
		internal static void MoveEmailsToFolder(int folderId, int[] emailItemIds)
		{
			// A negative folder id or an empty list throws ArgumentException.
			if (folderId < 0 || emailItemIds.Length == 0)
			{
				throw new ArgumentException();
			}
			EmailFolderRow targetFolder = EmailFolderRow.GetFromIdxEmailFolderId(folderId);

			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			// The target folder must belong to the current account.
			if (targetFolder.AccountId != accountId)
			{
				throw new ZenreTix.Exceptions.SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
					"[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}



			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.EmailItemId.In(emailItemIds);
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(accountId));
			EmailItemRows emailItemRows = search.ToEmailItemRows();

			// The source folder is taken from the first row found, and First throws if no row
			// matches. All server ids are then moved from that one folder.
			int sourceFolderId = ((EmailItemRow)emailItemRows.First<INestedPersist>()).EmailFolderId;


			// The database is updated before the server.
			MoveEmailsToFolderDb(folderId, emailItemRows);

			int[] serverIds = emailItemRows.Select(r => (r as EmailItemRow).ServerId).ToArray();


			string oldFolder = EMailFolderImplementation.GetFolderName(EmailFolderRow.GetFromIdxEmailFolderId(sourceFolderId));
			string newFolder = EMailFolderImplementation.GetFolderName(EmailFolderRow.GetFromIdxEmailFolderId(folderId));

			MoveEmailsToFolderMailserver(oldFolder, newFolder, serverIds);

		}

		/// <summary>
		/// Skips rows that are new rather than loaded from the database.
		/// </summary>
		private static void MoveEmailsToFolderDb(int folderId, EmailItemRows rows)
		{
			foreach (EmailItemRow temp in rows)
			{
				if (!temp.IsNew)
				{
					temp.EmailFolderId = folderId;
					temp.Save();
				}
			}
		}


		private static void MoveEmailsToFolderMailserver(string sourceFolder, string targetFolder, int[] serverIds)
		{
			if (serverIds != null && serverIds.Length != 0)
			{
				EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
				// Opens the source folder and moves the messages from there. A null reader does
				// nothing.
				ISoIncomingMailInterface incoming = GetMailReader(account, sourceFolder, false, false);
				if (incoming != null)
				{
					incoming.MoveToFolder(serverIds, targetFolder);
					incoming.Logout();
				}
			}
		}

		/// <summary>
		/// Implement Operation ToggleSubscription
		/// </summary>
		internal static void ToggleSubscription(int folderId, bool subscriptionStatus)
		{
			EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
			// A current account id of 0 or less does nothing.
			if (account.EmailAccountId > 0)
			{
				var search = new EmailFolderRows.CustomSearch();
				search.Restriction = search.TableInfo.AccountId.Equal(account.EmailAccountId)
                        .And(search.TableInfo.EmailFolderId.Equal(folderId));
				EmailFolderRows selectedFolders = search.ToEmailFolderRows();

				// All folder rows of the account are loaded once, so GetFolderName can build the
				// full folder name from them.
				EmailFolderRows emailFolderRowsFromDb = EmailFolderRows.GetFromIdxAccountId(account.EmailAccountId);

				foreach (EmailFolderRow temp in selectedFolders)
				{
					// Sets or clears only the Subscribed bit in Attributes and leaves the other
					// bits unchanged.
					temp.Attributes = subscriptionStatus ? temp.Attributes | (int)EMailFolderAttributeConstants.Subscribed : temp.Attributes & ~(int)EMailFolderAttributeConstants.Subscribed;
					temp.Save();
					// Opens a connection for each matching row and subscribes or unsubscribes the
					// folder by its full name.
					ISoIncomingMailInterface incoming = GetMailReader(account, String.Empty, false, false);
					if (incoming != null)
					{
						string folderFullName = EMailFolderImplementation.GetFolderName(folderId, emailFolderRowsFromDb);
						incoming.Subscribe(folderFullName, subscriptionStatus);
						incoming.Logout();
					}
				}
			}
		}

		internal static ZenreTix.CRM.Services.EMailEnvelope[] GetNewMail(int[] folders)
		{
			var account = EMailAccountImplementation.GetCurrentAccountRow();
			var sa = ServiceAuthRow.GetFromIdxServiceAuthId(account.IncomingAuth);
			int associate = SoContext.CurrentPrincipal.AssociateId;
			SoMailCredentials credentials = new SoMailCredentials()
			{
				Server = sa.Server,
				Username = sa.Username,
				UseSSL = sa.AuthType == "SSL"
			};

			MailEnvelope[] downloadedEnvelopes = new MailEnvelope[0];

			// Does no work and returns an empty array while another sync holds the caching flag.
			if (!MailCache.GetCachingStarted(associate, credentials))
			{
				try
				{
					MailCache.SetCachingStarted(associate, credentials);
					ISoIncomingMailInterface incoming = null;

					try
					{
						incoming = GetMailReader(account, String.Empty, false, false);
						if (incoming != null)
						{
							// A successful login clears the error state. A null reader is not
							// counted as a failure here.
							account.ErrorCount = 0;
							account.ErrorReason = "";
							account.AccountStatus = EmailAccountStatus.Ok;
							account.Save();
						}
					}
					catch (Exception e)
					{

						account.ErrorCount = account.ErrorCount + 1;
						account.ErrorReason = ExceptionHelper.GetInnermostException(e).Message;
						if (account.ErrorCount >= 10 || MailHelper.ExceptionIsAuthFail(e, true))
						{
							account.AccountStatus = EmailAccountStatus.Failed;
						}
						else
						{
							account.AccountStatus = EmailAccountStatus.Failing;
						}
						account.Save();
						// Rethrown to the outer catch, which swallows it, so the method returns an
						// empty array.
						throw;
					}


					if (folders != null)
					{
						foreach (int currentFolder in folders)
						{
							try
							{
								// IF account changes, we trust that the associate has changed too, so we need to break off, as we've started caching on this account, but the user is gone.
								if (account.EmailAccountId != EMailAccountImplementation.GetCurrentAccountId())
								{
									break;
								}
								// Highest server id already stored for the folder, or 0 when it
								// has none.
								int lastServerId = GetMaxServerIdFromFolder(currentFolder);
								string imapFolder = EMailFolderImplementation.GetFolderName(currentFolder);
								incoming.SelectFolder(imapFolder, true);
								if (lastServerId >= 1)
								{
									// If the highest stored id is 120, ids from 121 on are
									// requested, sorted by sent date.
									downloadedEnvelopes = incoming.GetEnvelopes(lastServerId + 1, Int32.MaxValue, MailSortCriterion.SentDate);
								}
								else
								{
									// Fetch the e-mails of the configured number of days if we have none
									int noOfDaysToDownload = ZenreTix.Configuration.ConfigFile.Mail.Component.NumberOfDaysToDownload;
									string formattedDate = GetImapFormattedDate(DateTime.Now.AddDays(-noOfDaysToDownload));
									int[] allEnvelopeIds = incoming.GetEnvelopeIds(string.Format("SINCE {0}", formattedDate));
									downloadedEnvelopes = incoming.GetEnvelopes(allEnvelopeIds, MailSortCriterion.SentDate, false);
								}

								//Make sure we have no old envelopes in this list.
								downloadedEnvelopes = downloadedEnvelopes.Where(t => t.ServerId > lastServerId).ToArray();
								// take the latest messages on that folder
								MailEnvelope[] latestToDownload = Enumerable.Reverse(downloadedEnvelopes).Take(NumberOfEnvelopesToDownload).ToArray();

								// After the reversal, the first 500 are taken, so the end of the
								// sent-date order is kept.
								EMailHelper.PopulateEnvelopesCompanyPersonInfo(latestToDownload);
								EMailHelper.PopulateEnvelopesArchivedInfo(latestToDownload);
								// Nothing counts as cached here, so every envelope takes the
								// download path. SaveEnvelopesToDb still skips rows that already
								// exist for that server id and folder.
								SaveEnvelopesToDb(associate, credentials.Server, credentials.Username, imapFolder, new MailEnvelope[0], latestToDownload, incoming, account.EmailAccountId);
							}
							catch (Exception e)
							{
								SoLogger.LogError<EMailEntityImplementation>(e, e.Message);
							}
						}
					}
					if (incoming != null)
					{
						incoming.Logout();
					}
				}
				catch (Exception)
				{

				}
				finally
				{
					// As in RefreshFolderForAssociate, the flag is cleared only while the synced
					// account is still current.
					if (account.EmailAccountId == EMailAccountImplementation.GetCurrentAccountId())
					{
						MailCache.SetCachingFinished(associate, credentials);
					}
				}
			}


			//Wrap downloaded envelopes into MailEnvelope array
			return EMailEnvelopeImplementation.GetEMailEnvelopes(downloadedEnvelopes, true);
		}

		private static int GetMaxServerIdFromFolder(int currentFolder)
		{
			int lastServerId = 0;
			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			EmailFolderTableInfo ef = TablesInfo.GetEmailFolderTableInfo();
			EmailItemTableInfo ei = TablesInfo.GetEmailItemTableInfo();

			// Selects the folder's server ids for the current account in descending order and
			// reads only the first row, which is the maximum. No rows leaves 0.
			ZenreTix.Data.SQL.Select q = S.NewSelect();
			q.ReturnFields.Add(ei.ServerId);
			q.JoinRestriction.InnerJoin(ei.EmailFolderId.Equal(ef.EmailFolderId));
			q.RestrictionAnd(ef.EmailFolderId.Equal(currentFolder));
			q.RestrictionAnd(ei.AccountId.Equal(accountId));
			q.OrderBy.Add(ei.ServerId, OrderBySortType.Descending);
			using (var query = new ZenreTix.Data.QueryExecutionHelper(q))
			{
				if (query.Reader.Read())
				{
					lastServerId = query.Reader.GetInt32(ei.ServerId);
				}
			}
			return lastServerId;
		}

		internal static ZenreTix.CRM.Services.EMailEntity GetMailFromMessageId(string inReplyTo)
		{
			int accountId = EMailAccountImplementation.GetCurrentAccountId();
			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.MessageId.Equal(S.Parameter(inReplyTo))
                    .And(search.TableInfo.AccountId.Equal(accountId));
			EmailItemRows mailClone = search.ToEmailItemRows();


			foreach (EmailItemRow row in mailClone)
			{
				// The exact comparison repeats the query's condition in code, and the first
				// matching row is returned.
				if (row.MessageId == inReplyTo)
				{
					return GetServiceEMail(MailCache.GetMailItemFromDbRow(row, false, false), string.Empty, true, true);
				}
			}
			return null;
		}

		internal static ZenreTix.CRM.Services.EMailEntity GetMailFromInReplyTo(string messageId)
		{
			// Finds a stored message whose InReplyTo equals the given id, that is, a reply to it.
			// Empty input returns null.
			if (String.IsNullOrEmpty(messageId))
				return null;

			int accountId = EMailAccountImplementation.GetCurrentAccountId();

			var search = new EmailItemRows.CustomSearch();
			search.Restriction = search.TableInfo.InReplyTo.Equal(S.Parameter(messageId))
                    .And(search.TableInfo.AccountId.Equal(accountId));
			EmailItemRows mailClone = search.ToEmailItemRows();

			foreach (EmailItemRow row in mailClone)
			{
				if (row.InReplyTo == messageId)
				{
					return GetServiceEMail(MailCache.GetMailItemFromDbRow(row, false, false), string.Empty, true, true);
				}
			}
			return null;
		}

		internal static bool HasNewMail(int mailItemId, int folderId)
		{
			// True when the folder has any row with a larger EmailItemId than the one given. The
			// account is not part of the filter.
			var newMailFound = S.NewSelect<EmailItemTableInfo>(q =>
						q.EmailItemId.GreaterThan(mailItemId)
						  .And(q.EmailFolderId.Equal(folderId)))
						  .Records(t => t.EmailItemId)
						  .Any();

			return newMailFound;
		}

		internal static int LatestItemIdByFolder(int folderId)
		{
			// Reads MAX(EmailItemId) for the folder.
			return S.NewSelect<EmailItemTableInfo>(t => t.EmailFolderId.Equal(folderId))
				.Records(t => S.FieldExpression.Max(t.EmailItemId))
				.Select(r => r.GetInt32(0))
				.FirstOrDefault();
		}

		/// <summary>
		/// Envelopes that are already cached only get their flags updated; the others are
		/// downloaded in full and stored. Returns false only when the account is missing or
		/// disappears during the run.
		/// </summary>
		private static bool SaveEnvelopesToDb(int assocId, string server, string username, string folder, MailEnvelope[] cachedEnvelopes, MailEnvelope[] envelopes, ISoIncomingMailInterface incoming, int accountId, SoTimer timer = null)
		{
			EmailAccountRow account = EmailAccountRow.GetFromIdxEmailAccountId(accountId);
			if (account.IsNew)
			{
				return false;
			}

			ServiceAuthRow sa = ServiceAuthRow.GetFromIdxServiceAuthId(account.IncomingAuth);

			int folderId = MailCache.findOrCreateEmailFolder(account.EmailAccountId, folder).Last();

			// A null reader is replaced by a fresh login to the folder, using the stored auth row
			// and its password decrypted through QuadaDor.GetCurrent().
			if (incoming == null)
				incoming = SoMail.LoginIncoming(sa.Server, sa.Username, QuadaDor.GetCurrent().DecryptString(sa.Password), sa.AuthType.ToLowerInvariant().Contains("ssl"), folder, false, false);
			foreach (MailEnvelope envelope in envelopes)
			{
				try
				{
					//well, we already have one of those.
					if (cachedEnvelopes.Any(e => e.ServerId == envelope.ServerId))
					{
						// We'll need to update all e-mails using the flags from the UID that has been updated.
						List<int> existingTargetedRecordsWithInboxFlags = S.NewSelect<EmailItemTableInfo>(t =>
								t.AccountId.Equal(account.EmailAccountId)
								.And(t.ServerId.Equal(envelope.ServerId)))
								.Records(t => t.EmailItemId) // dont care about rows, only id
								.Select(r => r.Table.EmailItemId[r]).ToList();

						// Every row of the account with this server id gets the envelope's flags
						// in one batch, whatever folder it is in.
						var updateFlags = new BatchSave();
						EmailItemTableInfo ei = TablesInfo.GetEmailItemTableInfo();
						foreach (var toUpdateId in existingTargetedRecordsWithInboxFlags)
						{
							ZenreTix.Data.SQL.Update update = S.NewUpdate();
							update.SetPrimaryKey(ei.EmailItemId);
							update.SetPrimaryKeyValue(S.Parameter(toUpdateId));
							update.FieldValuePairs.Add(ei.Flags, S.Parameter(envelope.Flags));
							updateFlags.Add(update);
						}
						QueryExecutionHelper.ExecuteNonQuery(updateFlags);
					}
					else
					{

						// stop if the account no longer exists
						if (!S.NewSelect<EmailAccountTableInfo>(new[] { accountId }).Records(t => t.EmailAccountId).Select(row => row.Table.EmailAccountId[row]).Any())
						{
							// The account was deleted during the sync, so the method stops without
							// storing the rest.
							return false;
						}
						
						MailItem msg = null;

						// Malformed TLS Data Length on full download: retry once, the retry includes a reconnect
						try
						{
							// A non-empty ErrorMessage on the result triggers one reconnect and a
							// second fetch. A dropped connection does the same through the catch
							// below.
							msg = incoming.GetEMail(envelope.ServerId, true, true);
							if (!String.IsNullOrWhiteSpace(msg.ErrorMessage)) // something went wrong, for example a malformed session, so reconnect and retry
							{
								incoming = SoMail.LoginIncoming(sa.Server, sa.Username, QuadaDor.GetCurrent().DecryptString(sa.Password), sa.AuthType.ToLowerInvariant().Contains("ssl"), folder, false, false);
								msg = incoming.GetEMail(envelope.ServerId, true, true);
							}
						}
						catch (MailKit.ServiceNotConnectedException)
						{
							incoming = SoMail.LoginIncoming(sa.Server, sa.Username, QuadaDor.GetCurrent().DecryptString(sa.Password), sa.AuthType.ToLowerInvariant().Contains("ssl"), folder, false, false);
							msg = incoming.GetEMail(envelope.ServerId, true, true);
						}

						SoMailKitHelper.ParseInlineImages(msg);
						// Inserts only when no row exists for this account, server id and folder,
						// so running a sync again does not duplicate messages.
						if (!S.NewSelect<EmailItemTableInfo>(t =>
							t.AccountId.Equal(account.EmailAccountId).And(t.ServerId.Equal(msg.ServerId)).And(t.EmailFolderId.Equal(folderId))).Records(t => t.EmailItemId).Select(row => row.Table.EmailItemId[row]).Any())
						{
							SaveEmailItemRowFromMailItem(EmailItemRow.CreateNew(), accountId, folderId, envelope, msg);
						}

						if (timer != null)
						{
							// Checked after each new message. A TimeoutException is caught below
							// and ends this loop, and the caller's next CheckSyncTimeout then
							// stops the sync.
							CheckSyncTimeout(SoContext.CurrentPrincipal.AssociateId, timer);
						}
					}
				}
				catch (MailKit.ServiceNotConnectedException e)
				{
					SoLogger.LogWarning<EMailEntityImplementation>("Service not connected and couldn't be reconnected, in SaveEnvelopesToDb(): {e.Message}", e.Message);
					// A connection that could not be restored ends the loop, and the method still
					// returns true.
					break;
				}
				catch (TimeoutException te)
				{
					SoLogger.LogInformation<EMailEntityImplementation>("Timeout exception in SaveEnvelopesToDb(): {e.Message}", te.Message);
					break;
				}
				catch (Exception e)
				{
					SoLogger.LogWarning<EMailEntityImplementation>("Exception in SaveEnvelopesToDb(): {e.Message}", e.Message);
					// Any other failure skips just this envelope.
					continue;
				}
			}
			return true;
		}

		#region GetEMailFromAttachmentId
		/// <summary>
		/// Retrieve an e-mail from a an attachment inside a e-mail saved in the system (restored from database).
		/// </summary>
		/// <param name="emailId">The e-mail containing the attachment in question</param>
		/// <param name="attachmentIds">Array containing attachmentId 1 -> * (2->3 = e-mail -att-> e-mail -att-> e-mail), or array with just one entry containing the attachmentId (2->* = e-mail -att-> e-mail)</param>
		/// <param name="includeAttachments">Specifies if attachments should be added to the returned e-mail.</param>
		/// <returns>An initialized e-mail object or null if parameters were wrong</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments, bool sanitize = true)
		{
			// Loads the stored e-mail with its attachments, follows the id path, then parses the
			// final attachment as an e-mail.
			EMailAttachment attachment = GetAttachmentFromIds(emailId, attachmentIds);
			return TryGetEMailItem(attachment.Stream, attachment.Filename, includeAttachments, sanitize);
		}

		/// <summary>
		/// Retrieve an e-mail from a an attachment inside a e-mail saved in the system (restored from database).
		/// 
		/// This will always return an unsanitized mail item, even if the selected attachment is a textual attachment.
		/// </summary>
		/// <param name="emailId">The e-mail containing the attachment in question</param>
		/// <param name="attachmentIds">Array containing attachmentId 1 -> * (2->3 = e-mail -att-> e-mail -att-> e-mail), or array with just one entry containing the attachmentId (2->* = e-mail -att-> e-mail)</param>
		/// <param name="includeAttachments">Specifies if attachments should be added to the returned e-mail.</param>
		/// <returns>An initialized e-mail object or null if parameters were wrong</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
		{
			return GetEMailFromAttachmentId(emailId, attachmentIds, includeAttachments, false);
		}

		#endregion

		#region GetEMailFromDocumentAttachmentId
		/// <summary>
		/// Retrieve an e-mail from a an attachment inside a e-mail saved in the system (not restored from database).
		/// This method uses documentId to retrieve the email before finding the attachment.
		/// </summary>
		/// <param name="docId">The document containing the e-mail with the attachment in question</param>
		/// <param name="attachmentIds">Array containing attachmentId 1 -> * (2->3 = e-mail -att-> e-mail -att-> e-mail), or array with just one entry containing the attachmentId (2->* = e-mail -att-> e-mail)</param>
		/// <param name="includeAttachments">Specifies if attachments should be added to the returned e-mail.</param>
		/// <returns>An initialized e-mail object or null if parameters were wrong</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments, bool sanitize = true)
		{
			// The document's own e-mail is always loaded sanitised. The sanitize argument applies
			// only to the e-mail parsed from the attachment.
			var att = GetAttachmentFromEntity(GetEMailFromDocumentId(docId), attachmentIds);
			if (att == null)
			{
				return null;
			}
			return TryGetEMailItem(att.Stream, att.Filename, includeAttachments, sanitize);
		}

		/// <summary>
		/// Retrieve an e-mail from a an attachment inside a e-mail saved in the system (not restored from database).
		/// This method uses documentId to retrieve the email before finding the attachment.
		/// 
		/// This will always return an unsanitized mail item, even if the selected attachment is a textual attachment.
		/// </summary>
		/// <param name="docId">The document containing the e-mail with the attachment in question</param>
		/// <param name="attachmentIds">Array containing attachmentId 1 -> * (2->3 = e-mail -att-> e-mail -att-> e-mail), or array with just one entry containing the attachmentId (2->* = e-mail -att-> e-mail)</param>
		/// <param name="includeAttachments">Specifies if attachments should be added to the returned e-mail.</param>
		/// <returns>An initialized e-mail object or null if parameters were wrong</returns>
		public static ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
		{
			return GetEMailFromDocumentAttachmentId(docId, attachmentIds, includeAttachments, false);
		}

		#endregion

		private static EMailEntity TryGetEMailItem(byte[] attachment, string filename, bool includeAttachments, bool sanitize = true)
		{
			// Parses the bytes into an entity, then drops attachments with an "inline" disposition
			// (compared ignoring case) from the list.
			EMailEntity entity = GetServiceEMail(TryGetMailItem(attachment, filename), String.Empty, includeAttachments, sanitize);
			// remove inline images as we don't want those to be returned as part of the e-mail->attachments array.
			entity.Attachments = entity.Attachments.Where(x => String.Compare(x.Disposition, "inline", true) != 0).ToArray();
			return entity;
		}

		private static MailItem TryGetMailItem(byte[] attachment, string filename)
		{
			// Tries the file's own extension first, then "somail", "eml" and "msg". The first
			// reader that parses without throwing wins: "x.eml" tries ".eml" and then the three
			// fixed names.
			string[] expectedExtensions = new string[] { Path.GetExtension(filename), "somail", "eml", "msg" };

			foreach (var extension in expectedExtensions)
			{
				try
				{
					return TryGetMailItemWithExtension(attachment, extension);
				}
				catch (Exception)
				{
					continue;
				}
			}
			// Reached only when every attempt threw.
			throw new SoException("Could not find any mail reader plugin for the email attachment with name " + filename + ".", true);
		}

		private static MailItem TryGetMailItemWithExtension(byte[] attachment, string extension)
		{
			using (Stream stream = new MemoryStream(attachment))
			{
				// The leading dot is trimmed, so ".eml" and "eml" pick the same reader. The memory
				// stream is disposed after parsing.
				var item = MailParser.GetMailItem(stream, extension.TrimStart('.'));
				EMailHelper.ResolveAddresses(item);
				SoMailKitHelper.ParseInlineImages(item);
				return item;
			}
		}

		#region SaveEMailItemRowFromMailItem

		public static void SetCachedMailItem(int assocId, string server, string username, int messageId, string folder, MailItem mail, bool attachmentsIncluded)
		{
			// Maps associate, server and user to an account id, then finds or creates the folder.
			var accountId = MailCache.GetEmailAccountId(assocId, server, username);
			var folderId = MailCache.findOrCreateEmailFolder(accountId, folder).Last();

			var search = new EmailItemRow.CustomSearch();
			// The row is matched by server id and account only. SaveEmailItemRowFromMailItem then
			// sets its folder to folderId.
			search.Restriction = search.TableInfo.ServerId.Equal(S.Parameter(messageId));
			search.RestrictionAnd(search.TableInfo.AccountId.Equal(accountId));
			EmailItemRow emailItem = search.ToEmailItemRow();
			// No envelope is passed, so only message-level fields are written.
			SaveEmailItemRowFromMailItem(emailItem, accountId, folderId, null, mail);
		}

		public static Stream GetMailStream(MailItem mail)
		{
			// Serialises the whole MailItem with SerializationWriter and returns the result as a
			// stream.
			var ser = new SerializationWriter();
			ser.WriteObject(mail);
			return ser.ToStream();
		}

		/// <summary>
		/// Envelope fields (flags, ids, sender) and message fields (size, bodies, recipients,
		/// attachments, calendar) are each written only when given. Then the row is saved and its
		/// attachment rows are replaced.
		/// </summary>
		public static void SaveEmailItemRowFromMailItem(EmailItemRow emailItem, int accountId, int folderId, MailEnvelope envelope, MailItem msg = null)
		{
			emailItem.AccountId = accountId;
			emailItem.EmailFolderId = folderId;
			if (envelope != null)
			{
				emailItem.Flags = envelope.Flags;
				emailItem.Subject = envelope.Subject;
				emailItem.MessageId = envelope.MessageId;
				emailItem.Priority = envelope.Priority;
				emailItem.ReceivedAt = envelope.InternalDate;
				emailItem.SentAt = envelope.Sent;
				emailItem.ServerId = envelope.ServerId;
				// When an envelope is given, its From must not be null.
				emailItem.From = envelope.From.ToString();
				emailItem.PersonId = envelope.From.PersonId;
				emailItem.ContactId = envelope.From.ContactId;
				if (envelope.SOInfo != null)
				{
					emailItem.DocumentId = envelope.SOInfo.DocumentId;
				}
			}
			if (msg != null)
			{
				emailItem.Size = msg.Size;
				emailItem.HasAttachment = Convert.ToInt16(msg.HasAttachment);
				// msg.SOInfo must not be null, and its document id overwrites the one taken from
				// the envelope.
				emailItem.DocumentId = msg.SOInfo.DocumentId;
				emailItem.SaleId = msg.SOInfo.SaleId;
				emailItem.AppointmentId = msg.SOInfo.AppointmentId;
				
				// if we have a personId on the recipient, transfer the personId to the database.
				if (msg.To.Length != 0 && msg.To[0] != null && msg.To[0].PersonId > 0)
				{
					// A named query selecting the EmailId of a row that links the first
					// recipient's person to that recipient's address.
					var match = S.NewSelect("PersonIdMatchEmailAdress");
					EmailTableInfo email = TablesInfo.GetEmailTableInfo();
					match.ReturnFields.Add(email.EmailId);
					match.RestrictionAnd(email.PersonId.Equal(msg.To[0].PersonId));
					match.RestrictionAnd(email.EmailAddress.Equal(msg.To[0].Address));
					// only keep the personId if it has the recipient's e-mail address
					if (match.ExecuteScalar<int>() > 0)
					{
						emailItem.PersonId = msg.To[0].PersonId;
					}
				}
				List<string> to = new List<string>();
				foreach (var recipient in msg.To)
				{
					to.Add(recipient.ToString());
				}
				List<string> cc = new List<string>();
				foreach (var recipient in msg.Cc)
				{
					cc.Add(recipient.ToString());
				}
				// To and Cc are stored as the addresses' string forms joined by ";". Bcc is not
				// stored.
				emailItem.To = String.Join(";", to);
				emailItem.Cc = String.Join(";", cc);

				// make sure that attachments cant be null (prevents exceptions when using mail.getattachments())
				msg.Attachments = msg.Attachments ?? new MailAttachment[0];

				// If the attachments are missing or empty, rebuild them from the MIME source.
				bool mimeExists = !String.IsNullOrEmpty(msg.Mime);
				// Attachments count as broken when the list is empty or any stream is null or
				// empty. HasAttachment true, MIME present and one zero-length stream rebuilds
				// every attachment from the MIME text.
				bool attachmentIsBroken = msg.Attachments.Length == 0 || msg.Attachments.Any(x => x.Stream == null || x.Stream.Length == 0);
				if (msg.HasAttachment && mimeExists && attachmentIsBroken)
				{
					List<MailAttachment> temp = new List<MailAttachment>();
					var mime = MimeKit.MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(msg.Mime ?? "")));
					// n counts every body part, not only attachments, and is passed as the part
					// index to GetMessageAttachmentSummary.
					int n = 0;
					foreach (var attachment in mime.BodyParts)
					{
						if (MimeKitHelper.IsValidAttachment(attachment) && !MimeKitHelper.IsInlineAttachment(attachment))
						{
							MailAttachmentSummary ms = MimeKitHelper.GetMessageAttachmentSummary(attachment, n);
							// The file name also fills the description slot.
							MailAttachment newAttachment = new MailAttachment(ms.Id, ms.Filename, ms.Filename, ms.Disposition, ms.ContentType, ms.Size, ms.Encoding);
							newAttachment.Stream = new MemoryStream();

							// There can be two different content objects. One of is a messagepart, and the other is a mime part, delegate on what to grab.
							if (attachment is MimeKit.MessagePart)
							{
								MimeKit.MessagePart mp = (MimeKit.MessagePart)attachment;
								if (mp.Message != null)
								{
									mp.Message.WriteTo(newAttachment.Stream);
								}
							}
							else
							{
								((MimeKit.MimePart)attachment).Content?.DecodeTo(newAttachment.Stream);
							}
							// Size is taken from the length of the decoded content.
							newAttachment.Size = (int)newAttachment.Stream.Length;
							temp.Add(newAttachment);
						}
						n++;
					}

					msg.Attachments = temp.ToArray();
				}


				// HasAttachment is recomputed from the final list, overriding the value set
				// earlier.
				emailItem.HasAttachment = Convert.ToInt16(msg.Attachments.Length != 0);
				emailItem.HtmlBody = msg.HTMLBody;
				emailItem.PlainBody = msg.PlainBody;
				emailItem.InReplyTo = msg.InReplyTo;

				// Calendar invitation handling
				if (!string.IsNullOrWhiteSpace(msg.CalendarData))
				{
					try
					{
						// In folders with automatic calendar support, the invitation is
						// interpreted and its resulting appointment id stored. Other folders only
						// look up an appointment by the event UID.
						if (EMailFolderImplementation.FolderHasAutomaticCalendarSupport(accountId, folderId))
						{
							emailItem.AppointmentId = iCalendarAppointmentUtility.InterpretCalendarData(msg.From.Address, msg.CalendarData, false, true, false);
						}
						else
						{
							emailItem.AppointmentId = GetAppointmentIdFromCalendar(msg.CalendarData);
						}
						emailItem.CalData = msg.CalendarData;
					}
					catch (Exception e)
					{
						SoLogger.LogWarning<EMailEntityImplementation>("SaveEmailItemRowFromMailItem() failed when analyzing calendar data: {e.Message}", e.Message);
					}
				}
			}
			// Saved before the attachments, so EmailItemId is available for the attachment rows.
			emailItem.Save();

			EmailAttachmentRows rows = EmailAttachmentRows.GetFromIdxEmailItemId(emailItem.EmailItemId);
			// All attachment rows are deleted and recreated, so with msg null the message ends up
			// with none.
			rows.Delete();
			foreach (MailAttachment attach in msg?.Attachments ?? new MailAttachment[0])
			{
				EmailAttachmentRow att = EmailAttachmentRow.CreateNew();
				att.EmailItemId = emailItem.EmailItemId;
				att.Cid = attach.Id;
				att.Disposition = attach.Disposition;
				att.Encoding = attach.Encoding;
				att.Filename = attach.Filename;
			
				// Stores the declared size, whereas Save prefers the stream length.
				att.Size = attach.Size;
				att.Type = attach.Type;
				att.Description = !string.IsNullOrWhiteSpace(attach.Description) ? attach.Description : attach.Filename;
				att.Save();
			}
		}

		#endregion

		/// <summary>
		/// Finds and returns email appointment if this email has a linked appointment.
		/// Finds and returns email appointment data even if the appointment does not exist.
		/// </summary>
		public static EMailAppointment GetEmailAppointment(int emailItemId)
		{
			// Reads the stored calendar data. A non-null id means the event's UID maps to an
			// existing appointment.
			int? appointmentId = GetEmailAppointmentData(emailItemId, out var calMethod, out var calEvent, out int emailPersonId, out string[] participants,
				out string comment, out int sequence, out DateTime dtStart, out DateTime dtEnd);
			if (appointmentId != null)
			{
				Appointment app = AppointmentImplementation.GetAppointment(appointmentId.Value);
				if (app != null)
				{
					// When the appointment has a MotherId and belongs to another associate, the
					// current associate's own appointment with the same MotherId is preferred.
					if (app.MotherId != 0 && app.AssociateId != SoContext.CurrentPrincipal.AssociateId)
					{
						// look up the current associate's own appointment in the same booking
						var associateAppointments = S.NewSelect<AppointmentTableInfo>();
						associateAppointments.Restriction = associateAppointments.Table.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId)
							.And(associateAppointments.Table.MotherId.Equal(app.MotherId));

						int id = associateAppointments.Records(t => t.AppointmentId)
							.Select(r => r.Table.AppointmentId[r])
							.FirstOrDefault();
						// A found id replaces app, keeping the original if the load returns null.
						// Without one, an appointment with no owner is presented as an invitation.
						if (id != 0)
						{
							//we found our appointment
							app = AppointmentImplementation.GetAppointment(id) ?? app;
						}else if(app.AssociateId == 0)
						{
							// We assume this is a meeting request
							app.AppointmentId = 0;
							// AppointmentId 0 and Invitation status present the found appointment
							// as an invitation rather than a stored one.
							app.InvitationStatus = InvitationStatus.Invitation;
							if (string.IsNullOrEmpty(app.Description))
							{
								app.Description = iCalendarAppointmentUtility.GetAppointmentDescription(calEvent);
							}
						}
					}
					EMailAppointment eMailAppointment = new EMailAppointment();

					// The returned appointment is built from the calendar event; only its id and
					// person name come from the database appointment.
					eMailAppointment.Appointment = iCalendarAppointmentUtility.CreateServiceAppointment(calEvent);
					eMailAppointment.Participants = participants;
					eMailAppointment.CalMethod = calMethod;
					eMailAppointment.Comment = comment;
					eMailAppointment.Sequence = sequence;
					eMailAppointment.DtStart = dtStart;
					eMailAppointment.DtEnd = dtEnd;
					eMailAppointment.Superseded = false;
					eMailAppointment.Appointment.AppointmentId = app.AppointmentId;
					eMailAppointment.Appointment.PersonFullName = app.PersonFullName;
					return eMailAppointment;
				}
			}

			if (calEvent != null)
			{
				InvitationRow inv = AppointmentUtility.GetInvitationRowFromUid(calEvent.Uid);
				// Superseded when a stored invitation for this UID has a higher sequence than the
				// e-mail's event, e.g. stored 3 against event 2.
				bool superseded = !inv.IsNew && inv.EventSequence > calEvent.Sequence;
				return new EMailAppointment()
				{
					Appointment = iCalendarAppointmentUtility.CreateServiceAppointment(calEvent),
					Participants = participants,
					CalMethod = calMethod,
					Comment = comment,
					Sequence = sequence,
					DtStart = dtStart,
					DtEnd = dtEnd,
					Superseded = superseded
				};
			}

			// No calendar data, or no single event, gives null.
			return null;
		}

		/// <summary>
		/// Finds and returns the recurrence of an email appointment if this email has a linked appointment.
		/// </summary>
		public static RecurrenceInfo GetEmailAppointmentRecurrence(int emailItemId)
		{
			// Only the appointment id is used; the other outputs are discarded.
			int? appointmentId = GetEmailAppointmentData(emailItemId, out _, out _, out _, out _,
				out _, out _, out _, out _);
			if(appointmentId != null)
			{
				AppointmentEntityImplementation appoImp = new AppointmentEntityImplementation();
				var appo = appoImp.GetFromId(appointmentId.Value);
				
				return appo?.Recurrence;
			}
			
			return null;
		}

		/// <summary>
		/// Returns the appointment id of an email with a calendar appointment.
		/// If the Timezone is not set (0), the dates are read as system local time.
		/// </summary>
		/// <returns>Id of linked appointment if one was found</returns>
		private static int? GetEmailAppointmentData(
			int emailItemId,
			out ZenreTix.Data.CalMethod calMethod,
			out Ical.Net.CalendarComponents.CalendarEvent calendarEvent,
			out int emailPersonId,
			out string[] participants,
			out string comment,
			out int sequence,
			out DateTime dtStart,
			out DateTime dtEnd)
		{
			// Outputs get defaults first, so every early return leaves them defined.
			calMethod = ZenreTix.Data.CalMethod.Unknown;
			calendarEvent = null;
			participants = new string[0];
			emailPersonId = 0;
			comment = string.Empty;
			sequence = 0;
			dtStart = DateTime.MinValue;
			dtEnd = DateTime.MinValue;

			// Restricted to the current account, so another account's item id returns null.
			var emailItemInfo = S.NewSelect<EmailItemTableInfo>(t => t.EmailItemId
					.Equal(emailItemId)
					.And(t.AccountId.Equal(EMailAccountImplementation.GetCurrentAccountId())))
				.Records(t => new Argument[] { t.CalData, t.PersonId, t.From })
				.Select(r => new
				{
					CalData = r.Table.CalData[r],
					PersonId = r.Table.PersonId[r],
					From = r.Table.From[r],
				}).FirstOrDefault();
			if (emailItemInfo == null)
			{
				return null;
			}

			if (string.IsNullOrWhiteSpace(emailItemInfo.CalData))
			{
				return null;
			}

			Ical.Net.Calendar calendar = iCalendarUtility.GetCalendar(emailItemInfo.CalData);
			// When parsing fails, TryParse sets calMethod to the enum's default value, replacing
			// the Unknown set above.
			Enum.TryParse(calendar.Method, true, out calMethod);

			if (calendar?.Events == null || !calendar.Events.Any())
				return null;

			// this code only supports singular events
			if (calendar.Events.Count != 1)
				return null;

			calendarEvent = calendar.Events.First();

			emailPersonId = emailItemInfo.PersonId;

			// Only check comment in the event. This comment will be picked up by the organizer, and ignored by the attendees.
			comment = calendarEvent.Comments?.FirstOrDefault()?.Trim();

			sequence = calendarEvent.Sequence;

			// A non-zero time zone converts the UTC start and end to the associate's zone.
			int associateTimeZone = SoContext.CurrentPrincipal.TimeZone;
			if (associateTimeZone != 0)
			{
				dtStart = TimeConverter.ConvertFromUTC(calendarEvent.Start.AsUtc, associateTimeZone);
				dtEnd = TimeConverter.ConvertFromUTC(calendarEvent.End.AsUtc, associateTimeZone);
			}
			else // user doesnt have a timezone set, and this means that the user is using local time.
			{
				dtStart = calendarEvent.DtStart.AsSystemLocal;
				dtEnd = calendarEvent.DtEnd.AsSystemLocal;
			}

			List<string> p = new List<string>(calendarEvent.Attendees?.Count ?? 1);
			// The organizer comes first in participants: the bare address when its common name
			// equals the address, otherwise "Name (address)", and null when there is no organizer.
			string organizerAddress = calendarEvent.Organizer != null ? iCalendarUtility.GetEmailAddress(calendarEvent.Organizer) : null;
			if (organizerAddress != null)
			{
				if (calendarEvent.Organizer?.CommonName?.Equals(organizerAddress, StringComparison.InvariantCultureIgnoreCase) == true)
					p.Add(organizerAddress);
				else
					p.Add($"{calendarEvent.Organizer?.CommonName} ({organizerAddress})");
			}
			else
				p.Add(null);

			string from = emailItemInfo.From;
			var attendees = calendarEvent.Attendees;
			foreach (var attendee in attendees ?? Enumerable.Empty<Ical.Net.DataTypes.Attendee>())
			{
				// Attendee comments come from the X-COMMENT parameter. One is used only when the
				// organizer gave none and the e-mail's From contains the attendee's address.
				string email = iCalendarUtility.GetEmailAddress(attendee);
				string emailComment = attendee.Parameters.Get("X-COMMENT");

				// if the reply is from the attendee, use its comment as a fallback if the organizer didnt give one.
				if (comment == null && !string.IsNullOrEmpty(emailComment) && from != null && from.Contains(email))
				{
					comment = emailComment.Trim();
				}

				// The organizer is not listed again as an attendee, and this comparison ignores
				// case.
				if (organizerAddress == null || !organizerAddress.Equals(email, StringComparison.InvariantCultureIgnoreCase))
				{
					p.Add(!string.IsNullOrEmpty(attendee.CommonName) && !attendee.CommonName.Equals(email) ? $"{attendee.CommonName} ({email})" : email);
				}
			}

			participants = p.ToArray();
			int appointmentId = AppointmentUtility.GetAppointmentIdFromUID(calendarEvent.Uid);
			// For a single occurrence of a recurring series, the id is mapped to that occurrence
			// by its RecurrenceId date.
			if (appointmentId > 0 && calendarEvent.RecurrenceId != null && calendarEvent.RecurrenceId.HasDate)
			{
				appointmentId = iCalendarAppointmentUtility.MapDatetimeToSingleRecurringInstance(appointmentId, calendarEvent.RecurrenceId);
			}

			// No linked appointment gives null, though the outputs are still filled.
			if (appointmentId <= 0)
				return null;

			return appointmentId;
		}

		/// <summary>
		/// Returns the appointment ID of the supplied calendar data.
		/// </summary>
		/// <param name="calendarData"></param>
		private static int GetAppointmentIdFromCalendar(string calendarData)
		{
			var calendar = iCalendarUtility.GetCalendar(calendarData);

			// Only calendars with exactly one event are mapped; otherwise 0.
			if (calendar != null && calendar.Events != null && (calendar.Events.Count == 1))
			{
				string uid = calendar.Events.First().Uid;
				return AppointmentUtility.GetAppointmentIdFromUID(uid);
			}

			return 0;
		}

		/// <summary>
		/// Returns a stream that contains a raw mime representation of the specified email document.
		/// </summary>
		/// <param name="documentId"></param>
		/// <returns>null if the document is not an email.</returns>
		public static Stream GetEmailDocumentAsMimeStream(int documentId)
		{
			DocumentEntityImplementation docImpl = new DocumentEntityImplementation();

			DocumentEntity document = docImpl.GetFromId(documentId);

			// Documents whose template is not of the e-mail type return null.
			if (!IsEMailTypeDocument(document))
			{
				return null;
			}

			var filename = GetDocumentFilename(documentId);

			// .somail and .eml files are returned as stored, .som files are converted, and
			// anything else gives null.
			if (IsMimeDocumentFileName(filename))
			{
				return docImpl.GetDocumentStream(documentId);
			}

			if (!(CanConvertDocumentType(filename)))
			{
				return null;
			}

			using (Stream original = docImpl.GetDocumentStream(documentId))
			{
				// The original stream is disposed after conversion. The returned MemoryStream is
				// rewound to position 0.
				return ConvertStreamToMime(original, filename);
			}
		}

		public static bool IsEMailTypeDocument(ZenreTix.CRM.Services.DocumentEntity document)
		{
			return document != null &&
				document.DocumentTemplate != null &&
				document.DocumentTemplate.RecordType == DocTmplType.Email;
		}

		private static string GetDocumentFilename(int documentId)
		{
			DocumentEntityImplementation docImpl = new DocumentEntityImplementation();

			// attempt to grab the "file name" in file properties first.
			if (documentId != 0)
			{
				var props = new[] { "file-name" };
				var docProps = docImpl.GetDocumentProperties(documentId, props);
				if (docProps != null && docProps.ContainsKey("file-name"))
				{
					var fileNamefromProp = docProps["file-name"];
					if (!string.IsNullOrWhiteSpace(fileNamefromProp))
					{
						return fileNamefromProp;
					}
				}

				// if the above attempt did not work, simply go for the file name.
				DocumentEntity document = docImpl.GetFromId(documentId);
				if (document != null)
				{
					return document.Name;
				}
			}

			return string.Empty;
		}

		public static bool IsMimeDocumentFileName(string fileName)
		{
			// The comparison ignores case, so "Mail.EML" counts.
			var extension = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
			return extension == ".somail" || extension == ".eml";
		}

		public static bool CanConvertDocumentType(string fileName)
		{
			var extension = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
			return extension == ".som";
		}

		private static Stream ConvertStreamToMime(Stream orignalStream, string filename)
		{
			var extension = Path.GetExtension(filename) ?? "";
			// The leading dot is removed, so ".som" becomes "som". No extension gives an empty
			// reader name.
			var extesionWithoutDot = extension.Length == 0 ? string.Empty : extension.Substring(1); // remove dot

			MailItem somail = MailParser.GetMailItem(orignalStream, extesionWithoutDot);

			// Addresses starting with "EX:" or "/" are replaced before the MIME message is built.
			RemoveX400Emails(somail);

			var mime = MimeKitHelper.GetSMTPMailObject(somail);

			MemoryStream ms = new MemoryStream();

			mime.WriteTo(ms);

			ms.Seek(0, SeekOrigin.Begin);

			return ms;
		}

		public static void RemoveX400Emails(MailItem email)
		{
			if (email == null)
			{
				return;
			}

			MailEnvelope envelope = email.Envelope;

			// From, To, Cc and Bcc are each rewritten. Null arrays stay null.
			envelope.From = RemoveX400Emails(envelope.From);
			envelope.To = RemoveX400Emails(envelope.To);
			email.Cc = RemoveX400Emails(email.Cc);
			email.Bcc = RemoveX400Emails(email.Bcc);
		}

		public static MailAddress RemoveX400Emails(MailAddress email)
		{
			// A null address, or one without text, becomes a new placeholder address.
			MailAddress toReturn = new MailAddress()
			{
				Address = "unknown@email"
			};

			if (email == null || email.Address == null)
			{
				return toReturn;
			}

			// Addresses starting with "EX:" or "/" are overwritten in place, which changes the
			// caller's object.
			if (email.Address.StartsWith("EX:") || email.Address.StartsWith("/"))
			{
				email.Address = "unknown@email";
				return email;
			}

			return email;
		}

		/// <summary>
		/// Null entries become placeholders rather than being dropped, since the single-address
		/// overload never returns null.
		/// </summary>
		public static MailAddress[] RemoveX400Emails(MailAddress[] emails)
		{
			if (emails == null)
			{
				return null;
			}
			var toReturn = new List<MailAddress>();
			foreach (var email in emails)
			{
				var addressAfterRemoval = RemoveX400Emails(email);
				if (addressAfterRemoval != null)
					toReturn.Add(addressAfterRemoval);
			}

			return toReturn.ToArray();
		}

		public static Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId)
		{
			ParticipantInfo participant = iCalendarAppointmentUtility.GetParticipantInfoFromEmailAddress(emailAddress, appointmentId);
			// Returns the person only when the participant has a positive person id; otherwise
			// null.
			if (participant?.PersonId > 0)
				return PersonImplementation.GetPerson(participant.PersonId);

			return null;
		}
	}
}
