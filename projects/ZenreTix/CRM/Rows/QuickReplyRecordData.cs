using System;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows {
	/// <summary>
	/// Internal, do not use unless instructed. And don't rely on this for something stable and robust!
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class QuickReplyRecordData {
		/// <summary>
		/// Holds the same ten columns as QuickReplyRow, with the same empty-string and
		/// DateTime.MinValue starting values.
		/// </summary>
		public int QuickReplyId;
		public int AssociateId;
		public string Name = string.Empty;
		public string HtmlBody = string.Empty;
		public short Rank;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
