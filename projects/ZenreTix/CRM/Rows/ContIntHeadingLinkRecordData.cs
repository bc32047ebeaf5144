/*
 * Holds one ContIntHeadingLink record as plain public fields, one per column, with no logic.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a record in the ContIntHeadingLink table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContIntHeadingLinkRecordData
	{
		#region Public fields

		public int ContintheadinglinkId;
		public int ContIntId;
		public int HeadingId;
		/// <summary>
		/// Starts at DateTime.MinValue, the same value the row class returns for an unreadable date
		/// field.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		#endregion
	}
}
