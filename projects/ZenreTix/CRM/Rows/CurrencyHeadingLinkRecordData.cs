using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class contains the same fields as the row class CurrencyHeadingLinkRow.
	/// The only difference is that all the fields here are public, while they 
	/// are protected in the row class. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CurrencyHeadingLinkRecordData
	{
		public int CurrencyheadinglinkId;
		public int CurrencyId;
		public int HeadingId;
		/// <summary>
		/// Registered and Updated start at DateTime.MinValue, matching the row's initial values, so
		/// a copy of a new row carries the same unset stamps.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
