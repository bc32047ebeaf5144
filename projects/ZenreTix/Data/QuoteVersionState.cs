using System.Runtime.Serialization;

namespace ZenreTix.Data
{
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum QuoteVersionState : short
	{
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// The five Draft states hold 1 to 5. Sent, Archived, Lost and Sold follow as 6 to 9.
		/// </summary>
		[EnumMember]
		Draft = 1,
		[EnumMember]
		DraftNotCalculated = 2,
		[EnumMember]
		DraftNeedsApproval = 3,
		[EnumMember]
		DraftApproved = 4,
		[EnumMember]
		DraftNotApproved = 5,
		[EnumMember]
		Sent = 6,
		[EnumMember]
		Archived = 7,
		[EnumMember]
		Lost = 8,
		[EnumMember]
		Sold = 9,
		/// <summary>
		/// A sent version that is being followed up; like Sent, a change to its lines reopens it
		/// (QuoteData.SetVersionStateOnChange). 10, after Sold.
		/// </summary>
		[EnumMember]
		Followup = 10
	}
}
