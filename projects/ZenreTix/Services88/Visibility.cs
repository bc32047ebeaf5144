/*
 * Scope within which an item can be seen, serialized by name, from All through Associate to Group.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;


namespace ZenreTix.Services88
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum Visibility
	{
		[EnumMember]
		All             = 0,

		[EnumMember]
		Associate       = 1,

		[EnumMember]
		Group           = 2,

    }
}
