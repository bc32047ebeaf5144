/*
 * Lists stored form submission selection members through StaticSelectionProviderBase, pairing
 * ArchiveRow with FormSubmissionSelectionMemberExtender. It takes no feature flags.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.Security;

using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;

using ZenreTix.Tables;
using ZenreTix.Base;

using ZenreTix.ArchiveLists;
using ZenreTix.Persistence;
using ZenreTix.Documents.Data;
using ZenreTix.ArchiveLists.DataStructures;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static variant: lists stored selection members instead of evaluating criteria.
    /// </summary>
    [ArchiveProvider("FormSubmissionStaticSelectionV2")]
    public class FormSubmissionSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, FormSubmissionSelectionMemberExtender>
    {
        /// <summary>
        /// Matches both the attribute above and the static name FormSubmissionSelectionProviderV2
        /// passes to its base.
        /// </summary>
        public const string ProviderName = "FormSubmissionStaticSelectionV2";

        /// <summary>
        /// Uses the same "formSubmission" row type and label as the dynamic form submission
        /// provider.
        /// </summary>
        public FormSubmissionSelectionStaticProviderV2()
            : base(new ArchiveRowTypeInfo("formSubmission", "[SR_SINGULAR_FORMSUBMISSION]", false), new FormSubmissionSelectionMemberExtender())
        {
        }
    }
}
