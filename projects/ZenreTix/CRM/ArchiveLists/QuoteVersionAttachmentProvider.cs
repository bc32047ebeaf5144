using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides a ArchiveRows for the QuoteVersionDetail 'DD_DOCUMENT' Attachments 
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class QuoteVersionAttachmentProvider : TypedQueryProviderBase<ArchiveRow, QuoteVersionAttachmentDocumentExtender>
    {
        /// <summary>
        /// All columns and rows come from the document extender; this class only sets the row type.
        /// </summary>
        public const string ProviderName = "QuoteVersionAttachment";

        /// <summary>
        /// Creates a Quote Version Attachment archive list provider.
        /// </summary>
        public QuoteVersionAttachmentProvider() : base(new ArchiveRowTypeInfo("document", "[SR_AA_DOCUMENTS]", false))
        {
            // Two-phase querying is turned off for attachment lists.
            InhibitTwoPhaseQuery = true;
        }
    }
}
