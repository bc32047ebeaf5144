/*
 * Holds one country-heading link record as plain public fields, with both timestamps starting at
 * DateTime.MinValue instead of the current time.
 */
namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CountryHeadingLinkRecordData
	{
		public int CountryheadinglinkId;
		public int CountryId;
		public int HeadingId;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public global::System.DateTime Registered = global::System.DateTime.MinValue;
		public global::System.DateTime Updated = global::System.DateTime.MinValue;
	}
}
