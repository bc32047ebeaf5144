/*
 * Delivery channel of a notification: PopUp, Email or Sms, with Unknown as 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum NotifyChannel
	{
		[EnumMember] Unknown = 0,
		[EnumMember] PopUp = 1,
		[EnumMember] Email = 2,
		[EnumMember] Sms = 3
	}
}
