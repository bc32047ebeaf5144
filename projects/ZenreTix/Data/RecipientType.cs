/*
 * Recipient slots To, CC, BCC and Sms. BCC is 3, so the value 2 has no member.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecipientType
	{
		[EnumMember]
		To = 0,
		[EnumMember]
		CC = 1,
		[EnumMember]
		BCC = 3,
		[EnumMember]
		Sms = 4
	}
}
