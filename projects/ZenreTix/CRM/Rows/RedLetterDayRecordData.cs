using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Auto generated record data class from 'RedLetterDay' table
	/// This class is the baseclass for a record data structure of the RedLetterDay table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RedLetterDayRecordData
	{
		/// <summary>
		/// Zero here matches the row's "not yet persisted" state, since IsNew is true only when the
		/// persisted id is 0.
		/// </summary>
		public int RedletterdayId;
		/// <summary>
		/// DateTime.MinValue and an empty Text mirror the row class defaults, so an unset record
		/// compares equal to an empty row.
		/// </summary>
		public DateTime Reddate = DateTime.MinValue;
		public int CountryId;
		public uint Reds;
		public uint Colored;
		public short Color;
		public string Text = String.Empty;
		public short UpdatedCount;
		public uint RgbColour;
		public uint ExtraFlags;
	}
}
