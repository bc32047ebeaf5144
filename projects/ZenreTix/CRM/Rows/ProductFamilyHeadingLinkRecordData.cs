/*
 * Plain holder for the columns of one ProductFamilyHeadingLink record, with both timestamps
 * starting at DateTime.MinValue rather than left unset.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ProductFamilyHeadingLinkRecordData
	{
		public Int32 ProductFamilyHeadingLinkId;

		public Int32 ProductFamilyId;
		public Int32 HeadingId;
		public DateTime Registered = DateTime.MinValue;
		public Int32 RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public Int32 UpdatedAssociateId;
		public Int16 UpdatedCount;
	}
}
