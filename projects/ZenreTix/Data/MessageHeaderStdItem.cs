/*
 * Numbers the standard message header items, with None as 0. Every member has EnumMember, so data
 * contracts send members by name, not by number.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum MessageHeaderStdItem
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Forward = 1,
		[EnumMember]
		UnnamedAttachmentBlocked = 2,
		[EnumMember]
		NoAutoReply = 3,
		[EnumMember]
		SentAutoReplyToCustomersA = 4,
		[EnumMember]
		SentAutoReplyToCustomersB = 5,
		[EnumMember]
		CustomerReadFAQ = 6,
		[EnumMember]
		ReplyTemplate = 7
	}
}
