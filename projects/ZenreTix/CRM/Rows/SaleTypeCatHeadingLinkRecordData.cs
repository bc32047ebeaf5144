using System;

using System.Diagnostics.CodeAnalysis;


using ZenreTix.Data.SqlClient;

using ZenreTix.CRM;


namespace ZenreTix.CRM.Rows
{
	///<summary>
	/// Represents the data structure of a <see cref="SaleTypeCatHeadingLinkRow">Row</see> of a <see cref="SaleTypeCatHeadingLink" /> table.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class SaleTypeCatHeadingLinkRecordData
	{
		public int SaleTypeCatHeadingLinkId;
		public int SaleTypeCatId;
		public int HeadingId;
		/// <summary>
		/// DateTime.MinValue is the unset value, as in the row class.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;


	}
}
