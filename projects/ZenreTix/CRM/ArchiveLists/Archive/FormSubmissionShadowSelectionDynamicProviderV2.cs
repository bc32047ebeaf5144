/*
 * Registers the form submission shadow dynamic provider. The multi-criteria-group base supplies
 * all behaviour and uses this attribute name for its sub-provider.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionShadowDynamicSelectionV2")]
    public class FormSubmissionShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "FormSubmissionShadowDynamicSelectionV2";
    }
}
