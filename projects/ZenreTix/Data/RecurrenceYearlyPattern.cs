/*
 * Yearly kinds are 6 and 7, after the monthly ones (4 and 5). Unknown is 0.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrenceYearlyPattern
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		DayOfMonth = 6,
		[EnumMember]
		WeekdayOfMonth = 7
	}
}
