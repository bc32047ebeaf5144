namespace ZenreTix.CRM.Mail
{
	using System;
	using System.Collections.Generic;

	using ZenreTix.Diagnostics;

	/// <summary>
	/// Argument class representing the SMTP/IMAP settings and mails sent to the SendMailQueueProcessor class.
	/// Blank settings are filled from the current associate's saved credentials by SoMail.UpdateSendMailQueueArgument.
	/// </summary>
	public class SendMailQueueArgument
	{
		public SendMailQueueArgument(string smtpServer, string smtpUser, string smtpPassword, bool smtpSSL, string imapServer, string imapUser, string imapPassword, bool imapSSL, string sentFolder, MailItem[] mailItems)
		{
			SmtpServer = smtpServer;
			SmtpUser = smtpUser;
			SmtpPassword = smtpPassword;
			SmtpSSL = smtpSSL;
			ImapServer = imapServer;
			ImapUser = imapUser;
			ImapPassword = imapPassword;
			ImapSSL = imapSSL;
			SentFolder = sentFolder;
			MailItems = mailItems;
		}

		public string SmtpServer { get; set; }
		public string SmtpUser { get; set; }
		public string SmtpPassword { get; set; }
		public bool SmtpSSL { get; set; }
		public string ImapServer { get; set; }
		public string ImapUser { get; set; }
		public string ImapPassword { get; set; }
		public bool ImapSSL { get; set; }
		public string SentFolder { get; set; }
		public MailItem[] MailItems { get; set; }

		public override string ToString()
		{
			return "Server: " + SmtpServer + "; User: " + SmtpUser + "; Mails: " + (MailItems == null ? 0 : MailItems.Length);
		}
	}

	/// <summary>
	/// Sends the mails of the argument over SMTP and copies the sent ones to the sent folder over IMAP.
	/// </summary>
	public class SendMailQueueProcessor : Threading.AsynchronousHandlerProcessor<SendMailQueueArgument>
	{
		private bool _isDone = false;

		public override bool HasWorkToDo
		{
			get { return base.Argument != null && base.Argument.MailItems != null && base.Argument.MailItems.Length > 0 && !_isDone; }
		}

		public override void ExecuteWork()
		{
			try
			{
				SendMailQueueArgument argument = base.Argument;
				List<MailItem> sentMailItems = new List<MailItem>();
				using (OutgoingMailSession outgoingSession = SoMail.BeginSend(argument.SmtpServer, argument.SmtpUser, argument.SmtpPassword, argument.SmtpSSL))
				{
					foreach (MailItem mailItem in argument.MailItems)
					{
						// A failing mail is logged, and the rest of the batch is still sent.
						try
						{
							sentMailItems.Add(outgoingSession.SendEMail(mailItem));
						}
						catch (Exception ex)
						{
							SoLogger.LogError<SendMailQueueProcessor>(ex, "");
						}
					}
				}

				if (sentMailItems.Count > 0 && !string.IsNullOrEmpty(argument.ImapServer) && !string.IsNullOrEmpty(argument.ImapUser))
				{
					string sentFolder = string.IsNullOrEmpty(argument.SentFolder) ? SoMail.GetFolderName(SoMailFolder.SentItems) : argument.SentFolder;
					using (MessageStoreSession reader = SoMail.BeginRead(sentFolder, argument.ImapServer, argument.ImapUser, argument.ImapPassword, argument.ImapSSL))
					{
						reader.SaveEMails(sentMailItems.ToArray());
					}
				}
			}
			catch (Exception ex)
			{
				SoLogger.LogError<SendMailQueueProcessor>(ex, "");
			}
			finally
			{
				_isDone = true;
			}
		}

		public override string ThreadName
		{
			get { return "Sending e-mail: " + (base.Argument == null ? string.Empty : base.Argument.ToString()); }
		}
	}

	/// <summary>
	/// Provides the ability to send email asynchronously, saving a copy in the sent folder.
	/// </summary>
	public class SendMailQueue : Threading.ThreadStaticQueuedThreadBase<SendMailQueueProcessor, SendMailQueueArgument>
	{
		private SendMailQueue() : base() { }

		public static void SendMail(string smtpServer, string smtpUser, string smtpPassword, bool smtpSSL, string imapServer, string imapUser, string imapPassword, bool imapSSL, string sentFolder, params MailItem[] mail)
		{
			SendMailQueue queue = new SendMailQueue();
			queue.InternalSendMail(new SendMailQueueArgument(smtpServer, smtpUser, smtpPassword, smtpSSL, imapServer, imapUser, imapPassword, imapSSL, sentFolder, mail));
		}

		private void InternalSendMail(SendMailQueueArgument argument)
		{
			// Credentials belong to the logged-in associate, so they are resolved here on the caller's thread.
			SoMail.UpdateSendMailQueueArgument(argument);
			SynchronousSetup(argument);
			if (HasWorkToDo)
			{
				AsynchronousOperation();
			}
		}
	}
}
