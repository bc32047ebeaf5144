using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	/// <summary>
	/// What type of mailbox should be used when polling for email.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum MailboxType : short
	{
		/// <summary>
		/// Undefined.
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// This is a standard POP mailbox.
		/// </summary>
		[EnumMember]
		Pop = 1,

		/// <summary>
		/// This is a standard IMAP mailbox.
		/// </summary>
		[EnumMember]
		Imap = 2,

		/// <summary>
		/// Used when ZenreTixs agent should poll Microsoft Exchange for email. Only works locally where mailbox  accessible using MAPI
		/// </summary>
		[EnumMember]
		Mapi = 3,

		/// <summary>
		/// Used when ZenreTix should import Messenger conversations from Facebook.
		/// </summary>
		[EnumMember]
		Facebook = 4,

		/// <summary>
		/// This is a standard POP mailbox, with encryption on connection.
		/// </summary>
		[EnumMember]
		Pops = 5,

		/// <summary>
		/// This is a standard IMAP mailbox, with encryption on connection.
		/// </summary>
		[EnumMember]
		Imaps = 6,

		/// <summary>
		/// A third party SMS plugin
		/// </summary>
		[EnumMember]
		SmsPlugin = 7,

		/// <summary>
		/// Our cloud mail module.
		/// </summary>
		[EnumMember]
		Mailgun = 8,

		/// <summary>
		/// This is a standard IMAP mailbox, with OAuth2 authentification.
		/// </summary>
		[EnumMember]
		ImapOAuth = 9,
	}
}
