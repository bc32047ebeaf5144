/*
 * Names the record kinds a user-defined field set can belong to, serialized by name as a data
 * contract. Values jump from Invalid at 0 straight to 7, so 1 through 6 carry no name.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum UDefType
	{
		[EnumMember]
		Invalid				= 0,

		[EnumMember]
		Contact				= 7,

		[EnumMember]
		Person				= 8,

		[EnumMember]
		Project				= 9,

		[EnumMember]
		Sale				= 10,

		[EnumMember]
		Temp				= 11,

		[EnumMember]
		Appointment			= 12,

		[EnumMember]
		Document			= 13,

		[EnumMember]
		None				= 14
	}
}
