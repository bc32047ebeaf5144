/*
 * Abstract base for form submission selection providers. It forwards the static, dynamic and
 * combined provider names and the shadow flag to SelectionProviderBaseV2. It also supplies a
 * static helper that returns a selection's member rows through the "FormSubmissionSelectionV2"
 * provider.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Documents.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class FormSubmissionSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public FormSubmissionSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            :
            base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Restricts ColumnSelectionId to the id's string form, so selection 7 becomes "7". Rows
        /// are sorted by formSubmissionId ascending, and every setting is applied before GetRows
        /// builds the query.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetFormSubmissionSelectionMembersRows(int selectionId, string[] returnColumns)
        {
            string selectionIdString = selectionId.ToString();

            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>()
            {
                new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString)
            };

            // The provider is found by its registered name, so this depends on a provider
            // registered as "FormSubmissionSelectionV2".
            IArchiveProvider archiveProvider = ArchiveProviderFactory.Create("FormSubmissionSelectionV2");
            archiveProvider.SetOrderBy(new ArchiveOrderByInfo("formSubmissionId", OrderBySortType.ascending));
            archiveProvider.SetDesiredColumns(returnColumns);
            archiveProvider.SetRestriction(restrictions.ToArray());
            archiveProvider.SetPagingInfo(int.MaxValue, 0);

            return archiveProvider.GetRows(string.Empty);
        }
    }
}
