using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Data structure used for copying data into an EabEntryRow object.
	/// </summary>
	[ExcludeFromCodeCoverage] 
	public class EabEntryRecordData
	{
		/// <summary>
		/// Defaults match the field defaults of EabEntryRow, so copying an untouched instance gives
		/// a new row that is not dirty.
		/// </summary>
		public int EabEntryId = 0;
		public int FolderId = -1;
		public string Name = string.Empty;
		public string EmailAddress = string.Empty;
		public string SmsNumber = string.Empty;
		public int DbiAgentId = -1;
		public string DbiKey = string.Empty;
		public DateTime DbiLastSyncronized = DateTime.MinValue;
		public DateTime DbiLastModified = DateTime.MinValue;
		public Int16 DbiDelete = Convert.ToInt16(0);
	}
}
