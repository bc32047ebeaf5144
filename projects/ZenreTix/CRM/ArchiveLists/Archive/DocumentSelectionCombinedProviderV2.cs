/*
 * Registers the combined selection provider for documents, passing false and the document static
 * selection provider name to the shared combined base.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentSelectionCombinedV2")]
    public class DocumentSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "DocumentSelectionCombinedV2";

        public DocumentSelectionCombinedProviderV2()
            : base(false, "DocumentStaticSelectionV2")
        {
        }
    }
}
