/*
 * Daily recurrence kinds are 1 to 3. Monthly patterns use 4 and 5 and yearly ones 6 and 7, so none
 * overlap.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrenceDailyPattern
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		EveryWorkday = 1,
		[EnumMember]
		EveryWeekday = 2,
		[EnumMember]
		EveryCyclicDay = 3
	}
}
