/*
 * A plain holder for one ProductFamilyGroupLink record: public fields for its six numeric columns
 * and two timestamps, with no behaviour.
 */
#pragma warning disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Table: ProductFamilyGroupLink
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProductFamilyGroupLinkRecordData
	{
		public int ProductFamilyGroupLinkId;
		public int ProductFamilyId;
		public int GroupId;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		/// <summary>
		/// Both timestamps start at DateTime.MinValue, not at the current time.
		/// </summary>
		public DateTime Registered = System.DateTime.MinValue;
		public DateTime Updated = System.DateTime.MinValue;
	}
}
#pragma warning restore
