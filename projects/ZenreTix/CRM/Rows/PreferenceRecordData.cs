/*
 * Holds one preference record's values as plain public fields, mirroring the columns PreferenceRow
 * tracks, with no behavior of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class PreferenceRecordData
	{
		public int				PreferenceId;
		public short			Type;
		public string			Pdata			= string.Empty;
		/// <summary>
		/// Registered and Updated start at DateTime.MinValue rather than a real time, matching
		/// PreferenceRow's unloaded defaults.
		/// </summary>
		public DateTime			Registered		= DateTime.MinValue;
		public int				RegisteredAssociateId;
		public DateTime			Updated			= DateTime.MinValue;
		public int				UpdatedAssociateId;
		public short			UpdatedCount;
	}
}
