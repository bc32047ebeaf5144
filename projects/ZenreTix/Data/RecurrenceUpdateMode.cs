using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum RecurrenceUpdateMode
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		OnlyThis = 1,
		[EnumMember]
		ThisAndForward = 2,
		/// <summary>
		/// This member is 9, not 3; the numbers 4 to 8 are unused.
		/// </summary>
		[EnumMember]
		StopRecurrence = 9,
		/// <summary>
		/// In-process mode (not on the wire): the matrix is cut to the current date alone.
		/// </summary>
		SingleDate = 3,
		// Other names callers use for the same modes.
		This = OnlyThis,
		ThisAppointment = OnlyThis,
		ThisOccurrenceOnly = OnlyThis,
		SingleAppointment = OnlyThis,
		ThisAndFollowing = ThisAndForward,
		ThisAndConsecutive = ThisAndForward,
		AllBookingsForMother = ThisAndForward,
		WholeSeries = ThisAndForward,
		SingleInstanceNoPattern = SingleDate
	}
}
