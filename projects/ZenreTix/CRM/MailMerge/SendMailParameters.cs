/*
 * Groups the progress object, the outgoing and incoming mail credentials and the mail items of one
 * send into a single object. All are fixed at construction except Error, which stays writable and
 * starts empty.
 */
namespace ZenreTix.CRM.MailMerge {
    using System;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Entities;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;

    using ZenreTix.CRM.Mail;

    internal class SendMailParameters
	{
		private MailMergeProgress _progress;
		private string _error = string.Empty;
		private SoMailCredentials _outgoingCredentials;
		private MailItem[] _mailItems;
		private SoMailCredentials _incomingCredentials;

		public SendMailParameters(MailMergeProgress progress,
								  SoMailCredentials outgoing,
								  MailItem[] mailItems,
								  SoMailCredentials incoming)
		{
			_progress = progress;
			_outgoingCredentials = outgoing;
			// The array reference is stored as given, so later changes the caller makes to its
			// elements show through MailItems.
			_mailItems = mailItems;
			_incomingCredentials = incoming;
		}

		public MailMergeProgress Progress { get { return _progress; } }
		public SoMailCredentials OutgoingCredentials { get { return _outgoingCredentials; } }
		public SoMailCredentials IncomingCredentials { get { return _incomingCredentials; } }
		public MailItem[] MailItems { get { return _mailItems; } }
		public string Error { get { return _error; } set { _error = value; } }
	}
}
