/*
 * Registers the top-level document shadow selection provider. It names the document shadow static,
 * dynamic and combined providers for the shared selection base. The private constructor blocks
 * direct creation with new.
 */
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentShadowSelectionV2")]
    public class DocumentShadowSelectionProviderV2 : DocumentSelectionProviderBaseV2
    {
        public const string ProviderName = "DocumentShadowSelectionV2";

        private DocumentShadowSelectionProviderV2()
            : base("DocumentShadowStaticSelectionV2", "DocumentShadowDynamicSelectionV2", "DocumenthadowSelectionCombinedV2", false)
        {
        }
    }
}
