/*
 * Holds one Text table row as plain public fields, with a field per column, so it can be read from
 * the database, converted from a TextRow, or turned into an insert.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Small data transfer object for Text records.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TextRecordData
	{
		public int TextId;
		public TextType Type;
		public int OwnerId;
		/// <summary>
		/// Dates start at DateTime.MinValue and Text and HtmlText at an empty string, so a new
		/// instance has no null strings until one is assigned.
		/// </summary>
		public DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public string Text = System.String.Empty;
		public short Lcid;
		public short Seqno;
		public string HtmlText = System.String.Empty;
	}
}
