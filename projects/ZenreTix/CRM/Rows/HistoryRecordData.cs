using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Plain holder for the field values of one History record, with no change tracking or read
	/// rights.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HistoryRecordData
	{
		public int HistoryId;
		public int AssociateId;
		public short TableId;
		public int RecordId;
		public int ExtraId;
		public short Rank;
		public short UpdatedCount;

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoryRecordData"/> class.
		/// Holds the field values of one History record.
		/// </summary>
		public HistoryRecordData() { }
	}

}
