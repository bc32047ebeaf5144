/*
 * Preference levels stored as a short, from HardDefault (1) to PC (6), with Undefined as 0. User
 * is another name for Individual (5) and compares equal to it.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum PreferenceLevel : short
	{
		[EnumMember]
		Undefined = 0,
		[EnumMember]
		HardDefault = 1,
		[EnumMember]
		SystemWide = 2,
		[EnumMember]
		Database = 3,
		[EnumMember]
		Group = 4,
		[EnumMember]
		Individual = 5,
		[EnumMember]
		PC = 6,

		/// <summary>
		/// The level of one user's own preferences.
		/// </summary>
		User = Individual
	}
}
