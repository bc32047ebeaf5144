/*
 * Picks which price figure, if any, a user overrode, stored as a short; None at 0 is the default
 * when nothing is overridden.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;


namespace ZenreTix.Services88
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ValueOverride : short
	{
		[EnumMember]
		None = 0,

		[EnumMember]
		Total = 1,

		[EnumMember]
		DiscountPercent = 2,

		[EnumMember]
		DiscountAmount = 3,

		[EnumMember]
		EarningPercent = 4,

		[EnumMember]
		EarningAmount = 5

	}
}
