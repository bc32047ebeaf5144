/*
 * Plain field bag for one ticket attachment record; MessageId starts at -1, ContentId empty.
 */
namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage]
    public class TicketAttachmentRecordData
    {
		public int TicketAttachmentId;
		public int AttachmentId;
		public int MessageId = -1;
		public string ContentId = string.Empty;
		public short InlineImage;
    }
}
