/*
 * Plain data holder for a KbAttachment record: its id plus EntryId and AttachmentId, which both
 * start at -1.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public class KbAttachmentRecordData
    {
		public int KbAttachmentId;
		public int EntryId = -1;
		public int AttachmentId = -1;
    }
}//EON
