using System;
using System.Diagnostics.CodeAnalysis;



namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Holds the data from a row in the DeliveryTermsHeadingLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DeliveryTermsHeadingLinkRecordData
	{
		/// <summary>
		/// Every field starts at the C# default, 0 for numbers; Registered and Updated start at
		/// DateTime.MinValue, as in the row class.
		/// </summary>
		public int	DeliveryTermsHeadingLinkId;
		public int	DeliveryTermsId;
		public int	HeadingId;
		public DateTime	Registered = DateTime.MinValue;
		public int	RegisteredAssociateId;
		public DateTime	Updated = DateTime.MinValue;
		public int	UpdatedAssociateId;
		public short	UpdatedCount;
	}
}
