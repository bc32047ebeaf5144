/*
 * Push platforms stored as a short. Apple is 0, so an unset value reads as Apple, not as an
 * unknown platform.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum NotificationPlatform : short
	{
		[EnumMember] Apple = 0,
		[EnumMember] Google = 1,
		[EnumMember] Microsoft = 2,
		[EnumMember] AppleDeveloper = 3,
		[EnumMember] AppleAdHoc = 4,
		[EnumMember] GoogleDeveloper = 5
	}
}
