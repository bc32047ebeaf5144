using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class is used to pre-load records with CachedRowLoader.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ExtAppHeadingLinkRecordData
	{
		/// <summary>
		/// The fields mirror the row's columns, and the dates start at DateTime.MinValue just as in
		/// the row.
		/// </summary>
		public int ExtappheadinglinkId;
		public int ExtAppId;
		public int HeadingId;
		public short UpdatedCount;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
	}
}
