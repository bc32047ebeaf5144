/*
 * Stores an incoming message as an inbox entry made of a locking row, an inbox row and a text file
 * holding the message. The constructor fills the rows from app settings and the message. The
 * facade's id hooks then run in turn: OnPreIdUpdateAsync marks a zero MailSize or LockingId with
 * -1. OnIdUpdateAsync writes the file named from InboxId and copies the locking row's id. The file
 * is RFC 822 text with headers naming the plugin and the earliest outgoing message sharing the
 * session key, or -1 if there is none.
 */
#region Using directives

using System;

using System.IO;
using System.Configuration ;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using Quiksoft.EasyMail.SMTP;
using ZenreTix.Data;

using ZenreTix.Security.Util;

#endregion

namespace ZenreTix.Messaging {
	public class InboxItem : NestedPersistFacade {

		private LockingRow _lockingRow;
		private InboxRow _inboxRow;
		/// <summary>
		/// Kept so that CreateFile can write the content once the inbox id is known.
		/// </summary>
		private IncomingMessage _incomingMessage;

		public InboxItem(IncomingMessage incomingMessage, int smsBox) {
			// smsBox is the default for MailInFilter, and a positive "mailboxid" app setting
			// replaces it; a missing setting converts to 0 and so keeps the default.
			int maillockttl = smsBox;
			if(Convert.ToInt32(ConfigurationManager.AppSettings["mailboxid"])>0) {
				maillockttl = Convert.ToInt32(ConfigurationManager.AppSettings["mailboxid"]);
			}
			// inboxlockttl becomes the locking row's LockTtl: 15 unless the "maillockttl" setting
			// is positive.
			int inboxlockttl = 15;
			if(Convert.ToInt32(ConfigurationManager.AppSettings["maillockttl"])>0) {
				inboxlockttl = Convert.ToInt32(ConfigurationManager.AppSettings["maillockttl"]);
			}
			this._lockingRow = ZenreTix.CRM.Rows.LockingRow.CreateNew();
			this._lockingRow.LockTtl = inboxlockttl;
			this._inboxRow = ZenreTix.CRM.Rows.InboxRow.CreateNew();
			this._inboxRow.MailInFilter = maillockttl;
			this._inboxRow.NextRetry = DateTime.Now;
			this._inboxRow.Status = 1;
			this._inboxRow.Created = DateTime.Now;
			this._inboxRow.Format = incomingMessage.Format;
			this._inboxRow.Plugin = incomingMessage.Plugin;
			this._incomingMessage = incomingMessage;
		}

		/// <summary>
		/// Yields the locking row and then the inbox row, the two rows this facade wraps.
		/// </summary>
		protected override IEnumerable<INestedPersist> GetFacadingItems() {
			yield return this._lockingRow;
			yield return this._inboxRow;
		}

		/// <summary>
		/// Deletion state follows the inbox row only.
		/// </summary>
		public override bool IsDeleted {
			get {
				return this._inboxRow.IsDeleted;
			}
		}

		/// <summary>
		/// A MailSize of -1 is what tells OnIdUpdateAsync that the file still has to be written, so
		/// a row whose size is already set is not written again.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnPreIdUpdateAsync() {
			await base.OnPreIdUpdateAsync();
			if (this._inboxRow.MailSize == 0) {
				this._inboxRow.MailSize = -1;
			}
			if (this._inboxRow.LockingId == 0) {
				this._inboxRow.LockingId = -1;
			}
		}

		/// <summary>
		/// Uses the InboxId for the file name and links the inbox row to the locking row's id,
		/// replacing the -1 set earlier.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnIdUpdateAsync() {
			await base.OnIdUpdateAsync();
			if (this._inboxRow.MailSize == -1) {
				this._inboxRow.MailSize = CreateFile(this._incomingMessage, this._inboxRow.InboxId);
			}
			this._inboxRow.LockingId = this._lockingRow.LockingId;
		}

		private static string _textPath = ConfigurationManager.AppSettings["textPath"];
		/// <summary>
		/// Returns the written file's size in bytes, cast to int. Example: inboxId 42 gives
		/// "inbox\inbox.00000042" under textPath.
		/// </summary>
		private static int CreateFile(IncomingMessage incomingMessage, int inboxId) {
			int fileSize = 0;
			using(new DocumentArchiveFileImpersonationContext()) {
					string fileName = string.Format("inbox\\inbox.{0:00000000}", inboxId);
					string dataPath = Path.Combine(InboxItem._textPath, fileName);
					using (StreamWriter writer = new StreamWriter(dataPath)) {
						// Find outgoing message
						int replyToMessagingId = -1;
						// With no session key or no matching row, the reply id stays -1; matches
						// are sorted by ascending OutgoingMessageId before a single row is taken.
						if(!string.IsNullOrEmpty(incomingMessage.SessionKey)) {
							OutgoingMessageRow.CustomSearch search = new OutgoingMessageRow.CustomSearch();
							search.Restriction = search.TableInfo.SessionKey.Equal(S.Parameter(incomingMessage.SessionKey));
							search.OrderBy.Add(search.TableInfo.OutgoingMessageId, OrderBySortType.ASC);
							OutgoingMessageRow outgoingMessage = OutgoingMessageRow.GetFromCustomSearch(search);
							// IsNew here means no row matched the search.
							if (!outgoingMessage.IsNew) {
								replyToMessagingId = outgoingMessage.OutgoingMessageId;
							}
						}
						// rfc822 content is already a mail message, so the two headers are written
						// first and the content is copied unchanged.
						if (incomingMessage.Format == "rfc822") {
							writer.WriteLine("X-Ejournal-Messaging: " + incomingMessage.Plugin);
							writer.WriteLine("X-Ejournal-Messaging-In-Reply-To: " + Convert.ToString(replyToMessagingId));
							writer.Write(incomingMessage.Content);
						} else if (incomingMessage.Format == "sms/text") {
							EmailMessage msg = new EmailMessage();
							msg.From = new Quiksoft.EasyMail.SMTP.Address(incomingMessage.From);
							msg.Recipients.Add(incomingMessage.To);
							msg.Subject = incomingMessage.Plugin;
							msg.BodyParts.Add(incomingMessage.Content);
							msg.CustomHeaders.Add("X-Ejournal-Messaging", incomingMessage.Plugin);
							msg.CustomHeaders.Add("X-Ejournal-Messaging-In-Reply-To", Convert.ToString(replyToMessagingId));
							msg.SaveMessage(writer.BaseStream);
						} else {
							// Any other format throws; the file has already been opened for
							// writing at this point.
							throw new Exception("Unknown format: "+incomingMessage.Format);
						}
					}
					// Measured after the writer is disposed, so buffered text has been flushed and
					// is counted in the length.
					FileInfo fileInfo = new FileInfo(dataPath);
					fileSize = (int)fileInfo.Length;
			}
			return fileSize;
		}

	}

}
