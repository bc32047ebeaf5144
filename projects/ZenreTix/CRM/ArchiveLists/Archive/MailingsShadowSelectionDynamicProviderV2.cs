/*
 * Registers the mailings shadow dynamic provider. The multi-criteria-group base supplies all
 * behaviour and uses this attribute name for its sub-provider.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsShadowDynamicSelectionV2")]
    public class MailingsShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "MailingsShadowDynamicSelectionV2";
    }
}
