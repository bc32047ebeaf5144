/*
 * Registers the top-level form submission shadow selection provider. It binds the shadow static,
 * dynamic and combined provider names with the shadow flag on. The private constructor prevents
 * creation with new from outside.
 */
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("FormSubmissionShadowSelectionV2")]
    public class FormSubmissionShadowSelectionProviderV2 : FormSubmissionSelectionProviderBaseV2
    {
        public const string ProviderName = "FormSubmissionShadowSelectionV2";

        private FormSubmissionShadowSelectionProviderV2()
            : base("FormSubmissionShadowStaticSelectionV2", "FormSubmissionShadowDynamicSelectionV2", "FormSubmissionShadowSelectionCombinedV2", true)
        {
        }
    }
}
