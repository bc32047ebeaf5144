/*
 * Registers the form submission dynamic provider. The multi-criteria-group base does all the work,
 * using this attribute name to find its sub-provider.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionDynamicSelectionV2")]
    public class FormSubmissionSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "FormSubmissionDynamicSelectionV2";
    }
}
