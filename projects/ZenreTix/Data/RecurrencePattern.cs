using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrencePattern : short
	{
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Unknown is 0, so a pattern left at its default is none of Daily through Custom.
		/// </summary>
		[EnumMember]
		Daily = 1,
		[EnumMember]
		Weekly = 2,
		[EnumMember]
		Monthly = 3,
		[EnumMember]
		Yearly = 4,
		[EnumMember]
		Custom = 5,

		// Used by the recurrence code of another version to mark an occurrence split off its series;
		// this version stores no value for it (kept clear of the stored ones).
		BreakRecurrenceRelation = 101
	}
}
