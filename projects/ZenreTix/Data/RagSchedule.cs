/*
 * Schedule intervals from Once (1) through Yearly (6). Unknown is 0, so an unset value reads as
 * Unknown.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RagSchedule
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Once = 1,
		[EnumMember]
		Daily = 2,
		[EnumMember]
		Weekly = 3,
		[EnumMember]
		Monthly = 4,
		[EnumMember]
		Quarterly = 5,
		[EnumMember]
		Yearly = 6,
	}
}
