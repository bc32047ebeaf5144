/*
 * A recurrence ends at an EndDate (1) or after a Counter (2). Unknown is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrenceEndType
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		EndDate = 1,
		[EnumMember]
		Counter = 2
	}
}
