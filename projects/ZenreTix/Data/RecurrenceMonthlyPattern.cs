/*
 * Monthly kinds start at 4, after the daily ones (1 to 3). Unknown is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrenceMonthlyPattern
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		DayOfMonth = 4,
		[EnumMember]
		WeekdayOfMonth = 5
	}
}
