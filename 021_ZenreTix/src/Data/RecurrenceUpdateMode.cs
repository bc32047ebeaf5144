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
		/// This member is 9, not 3, and no member uses the numbers 3 to 8.
		/// </summary>
		[EnumMember]
		StopRecurrence = 9
	}
}
