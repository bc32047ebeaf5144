/*
 * Registers the combined selection provider for form submissions, passing false and the form
 * submission static provider name to the shared combined base.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionSelectionCombinedV2")]
    public class FormSubmissionSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "FormSubmissionSelectionCombinedV2";

        public FormSubmissionSelectionCombinedProviderV2()
            : base(false, "FormSubmissionStaticSelectionV2")
        {
        }
    }
}
