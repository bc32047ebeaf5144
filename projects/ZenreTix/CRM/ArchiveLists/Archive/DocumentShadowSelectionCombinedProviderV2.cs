/*
 * Registers the combined provider for document shadow selections, passing true and the document
 * shadow static provider name to the combined base.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumenthadowSelectionCombinedV2")]
    public class DocumentShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "DocumenthadowSelectionCombinedV2";

        public DocumentShadowSelectionCombinedProviderV2()
            : base(true, "DocumentShadowStaticSelectionV2")
        {
        }
    }
}
