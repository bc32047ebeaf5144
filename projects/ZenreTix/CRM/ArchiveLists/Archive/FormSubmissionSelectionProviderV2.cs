/*
 * Declares the form submission entry provider, which gives its base the static, dynamic and
 * combined form submission provider names and false as the last argument.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;

using ZenreTix.Security;
using ZenreTix.CRM.Exceptions;

using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// The registered name differs from the three names passed to the base, so it identifies this
    /// entry provider on its own.
    /// </summary>
    [ArchiveProvider("FormSubmissionSelectionV2")]
    public class FormSubmissionSelectionProviderV2 : FormSubmissionSelectionProviderBaseV2
    {
        public const string ProviderName = "FormSubmissionSelectionV2";

        /// <summary>
        /// Private constructor; instances are expected through the provider registration.
        /// </summary>
        private FormSubmissionSelectionProviderV2()
            : base("FormSubmissionStaticSelectionV2", "FormSubmissionDynamicSelectionV2", "FormSubmissionSelectionCombinedV2", false)
        {
        }
    }
}
