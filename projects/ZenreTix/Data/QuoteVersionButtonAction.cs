/*
 * Actions for quote version buttons, numbered implicitly from None (0) to Reject (5).
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum QuoteVersionButtonAction
	{
		[EnumMember]
		None,
		[EnumMember]
		ValidateVersion,
		[EnumMember]
		Edit,
		[EnumMember]
		Send,
		[EnumMember]
		Approve,
		[EnumMember]
		Reject,
		/// <summary>
		/// This member is set to 7, so 6 has no member. The members after it count on from here,
		/// with CloneVersion at 9 and UpdatePrices at 12.
		/// </summary>
		[EnumMember]
		ValidateVersionAndSendIfPossible = 7,
		[EnumMember]
		ValidateVersionAndPlaceOrderIfPossible,
		[EnumMember]
		CloneVersion,
		[EnumMember]
		SendConfirmation,
		[EnumMember]
		GetOrderState,
		[EnumMember]
		UpdatePrices
	}
}
