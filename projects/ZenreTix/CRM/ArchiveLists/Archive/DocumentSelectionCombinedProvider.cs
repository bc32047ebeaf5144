/*
 * Registers two combined selection providers for documents, one ordinary and one shadow. Each
 * passes only a shadow flag and the matching static document provider's name to
 * CombinedSelectionProviderBase, which does the combining.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(DocumentSelectionCombinedProvider.ProviderName)]
    public class DocumentSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public const string ProviderName = "DocumentSelectionCombined";

        public DocumentSelectionCombinedProvider() : base(false, DocumentSelectionStaticProvider.ProviderName) { }
    }

    [ArchiveProvider(DocumentShadowSelectionCombinedProvider.ProviderName)]
    public class DocumentShadowSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public const string ProviderName = "DocumenthadowSelectionCombined";

        public DocumentShadowSelectionCombinedProvider() : base(true, DocumentShadowSelectionStaticProvider.ProviderName) { }
    }
}
