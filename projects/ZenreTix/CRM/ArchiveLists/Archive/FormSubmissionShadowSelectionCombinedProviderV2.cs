/*
 * Registers the combined provider for form submission shadow selections, passing true and the form
 * submission shadow static provider name to the combined base.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionShadowSelectionCombinedV2")]
    public class FormSubmissionShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "FormSubmissionShadowSelectionCombinedV2";

        public FormSubmissionShadowSelectionCombinedProviderV2()
            : base(true, "FormSubmissionShadowStaticSelectionV2")
        {
        }
    }
}
