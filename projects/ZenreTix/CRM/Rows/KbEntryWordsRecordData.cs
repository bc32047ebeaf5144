using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row definition for the <see cref="KbEntryWordsViewpointBase"/> table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbEntryWordsRecordData
	{
		public int KbEntryWordsId;

		public string Word = string.Empty;

		public int Score;

		public short EntryOrigin;

		/// <summary>
		/// The fields mirror one row of the table; Word starts as an empty string, not null, like
		/// the row class.
		/// </summary>
		public KbEntryWordsRecordData()
		{
		}

	}
}
