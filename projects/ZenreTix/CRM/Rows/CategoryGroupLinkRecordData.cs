/*
 * Plain public fields holding one link row's values, with no change tracking, validation or
 * field-rights checks; both dates start at DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class CategoryGroupLinkRecordData
	{
		public int CategorygrouplinkId;
		public DateTime Registered = DateTime.MinValue;
		public DateTime Updated = DateTime.MinValue;

		public int CategoryId;
		public int GroupId;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
