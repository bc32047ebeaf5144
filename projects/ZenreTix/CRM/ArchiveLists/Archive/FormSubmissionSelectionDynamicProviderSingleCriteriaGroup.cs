/*
 * Registers a dynamic selection provider for form submissions that combines ArchiveRow,
 * FormSubmissionFormSubmissionExtender and FormSubmissionTableInfo in
 * DynamicSelectionProviderBaseV2. Unlike the document and project providers it has only a
 * parameterless constructor, so no feature set can be chosen.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Utilities;
using ZenreTix.DateRanges;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.DateRanges;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions.CRM;
using ZenreTix.ArchiveLists;
using ZenreTix.Security;
using ZenreTix.CRM.Shell;
using ZenreTix.Documents;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Registered name must match what the multi-group base derives from
    /// "FormSubmissionDynamicSelectionV2".
    /// </summary>
    [ArchiveProvider("FormSubmissionDynamicSelectionSingleCriteriaGroup")]
    public class FormSubmissionSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, FormSubmissionFormSubmissionExtender, FormSubmissionTableInfo>
    {
        /// <summary>
        /// Must stay identical to the attribute argument above, because both name this provider.
        /// </summary>
        public const string ProviderName = "FormSubmissionDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// Builds the "formSubmission" row type with the "[SR_SINGULAR_FORMSUBMISSION]" label, the
        /// same pair the static form submission provider uses.
        /// </summary>
        public FormSubmissionSelectionDynamicProviderSingleCriteriaGroup()
            : base(new ArchiveRowTypeInfo("formSubmission", "[SR_SINGULAR_FORMSUBMISSION]", false), new FormSubmissionFormSubmissionExtender())
        { 
        }
    }
}
