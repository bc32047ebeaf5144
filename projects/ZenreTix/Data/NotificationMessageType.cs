/*
 * Kinds of notification message, from a plain Message (0, the default) to ShowWebPage (4),
 * serialized by name.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum NotificationMessageType
	{
		[EnumMember]
		Message = 0,
		[EnumMember]
		ImportantMessage = 1,
		[EnumMember]
		RemoteAction = 2,
		[EnumMember]
		YesNoQuestion = 3,
		[EnumMember]
		ShowWebPage = 4
	}
}
