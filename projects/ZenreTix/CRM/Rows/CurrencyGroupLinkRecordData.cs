/*
 * Holds one CurrencyGroupLink record's column values as plain public fields, with no logic or
 * checks of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Data Value class for the CurrencyGroupLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CurrencyGroupLinkRecordData
	{
		public Int32 CurrencygrouplinkId;
		public Int32 CurrencyId;
		public Int32 GroupId;
		public DateTime Registered = DateTime.MinValue;
		public Int32 RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public Int32 UpdatedAssociateId;
		/// <summary>
		/// Int16, so this count cannot exceed 32767.
		/// </summary>
		public Int16 UpdatedCount;
	}
}
