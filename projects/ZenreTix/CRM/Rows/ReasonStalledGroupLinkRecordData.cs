/*
 * Holds one ReasonStalledGroupLink table row as plain public fields, one per column, with no
 * change tracking or loading logic.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Collections;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A record in a resultset from ReasonStalledGroupLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ReasonStalledGroupLinkRecordData
	{
		public int ReasonStalledGroupLinkId;
		public int ReasonStalledId;
		public int GroupId;
		/// <summary>
		/// Both date fields start at DateTime.MinValue until a value is assigned.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
