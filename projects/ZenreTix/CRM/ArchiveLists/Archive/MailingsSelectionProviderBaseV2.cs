/*
 * Abstract base for mailings selection providers. It forwards the provider names and the shadow
 * flag to SelectionProviderBaseV2 and adds a static helper that lists a selection's members
 * through the "MailingsSelectionV2" provider.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class MailingsSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public MailingsSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            :
            base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Restricts ColumnSelectionId to the id's string form, so selection 12 becomes "12". It
        /// orders by mailingId ascending and sets every option before GetRows builds the query.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetMailingsSelectionMembersRows(
            int selectionId,
            string[] returnColumns)
        {
            string selectionIdString = selectionId.ToString();

            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>()
            {
                new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString)
            };

            // The provider is looked up by name, so this depends on a provider registered as
            // "MailingsSelectionV2".
            IArchiveProvider archiveProvider = ArchiveProviderFactory.Create("MailingsSelectionV2");
            archiveProvider.SetOrderBy(new ArchiveOrderByInfo("mailingId", ZenreTix.Data.OrderBySortType.ascending));
            archiveProvider.SetDesiredColumns(returnColumns);
            archiveProvider.SetRestriction(restrictions.ToArray());
            archiveProvider.SetPagingInfo(int.MaxValue, 0);

            return archiveProvider.GetRows(string.Empty);
        }
    }
}
