/*
 * Registers the document shadow dynamic provider. The multi-criteria-group base supplies all
 * behaviour and derives the sub-provider name from this attribute.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentShadowDynamicSelectionV2")]
    public class DocumentShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "DocumentShadowDynamicSelectionV2";
    }
}
