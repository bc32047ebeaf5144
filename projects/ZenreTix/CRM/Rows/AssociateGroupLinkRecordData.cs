#pragma warning disable 1591
// ReSharper disable InconsistentNaming, RedundantNameQualifier

using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Analysis;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Collections;
using ZenreTix.Primitives;

namespace ZenreTix.CRM.Rows {
	/// <summary>
	/// Represents a typed data object for the AssociateGroupLink table.
	///
	/// Generated source: Values.rowdata.cs.ttinclude
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AssociateGroupLinkRecordData {
			/// <summary>
			/// The dates start at DateTime.MinValue, as the row fields do, so an unset date
			/// compares equal to an unread one.
			/// </summary>
			public System.DateTime Registered = System.DateTime.MinValue;
			public System.DateTime Updated = System.DateTime.MinValue;
			/// <summary>
			/// The numeric fields start at 0, and a key of 0 is what the row class treats as new.
			/// </summary>
			public int AssociategrouplinkId;
			public int AssociateId;
			public int GroupId;
			public int RegisteredAssociateId;
			public int UpdatedAssociateId;
			public short UpdatedCount;
	}
}
