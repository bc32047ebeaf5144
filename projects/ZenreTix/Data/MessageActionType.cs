/*
 * Kinds of action on a message, from None (0) to InternalComment (4), serialized by data contract.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum MessageActionType
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Reply = 1,
		[EnumMember]
		ReplyAll = 2,
		[EnumMember]
		Forward = 3,
		[EnumMember]
		InternalComment = 4
	}
}
