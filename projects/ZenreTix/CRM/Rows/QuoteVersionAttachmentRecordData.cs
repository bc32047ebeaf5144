using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Record data
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class QuoteVersionAttachmentRecordData
	{

		/// <summary>
		/// QuoteVersionAttachmentId : Primary key for QuoteVersionAttachment.
		/// </summary>
		public int QuoteVersionAttachmentId;

		/// <summary>
		/// QuoteVersionId : QuoteVersion id
		/// </summary>
		public int QuoteVersionId;

		/// <summary>
		/// DocumentId : Document
		/// </summary>
		public int DocumentId;

		/// <summary>
		/// Included : Included flag
		/// </summary>
		public short Included;

		/// <summary>
		/// Registered : Registration date/time
		/// </summary>
		public DateTime Registered = DateTime.MinValue;

		/// <summary>
		/// RegisteredAssociateId : Associate that registered the row
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// Updated : Date/time of last update
		/// </summary>
		public DateTime Updated = DateTime.MinValue;

		/// <summary>
		/// UpdatedAssociateId : Associate that performed the last update
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// UpdatedCount : Number of updates
		/// </summary>
		public short UpdatedCount;

	}
}
