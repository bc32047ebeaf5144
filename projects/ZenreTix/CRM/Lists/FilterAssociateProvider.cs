/*
 * Offers associates as a selectable filter list. It wraps an associate list provider and converts
 * that provider's items using the associate ids already chosen in the filter dialog. Construct
 * does all the work and must run before any item property is read, because until then the item
 * lists are null. The async interface members delegate to the synchronous ones, complete at once
 * and ignore the cancellation token.
 */
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lists associates in groups
    /// </summary>
    [MDOProviderPlugin("FilterAssociates")]
    [MDOAdditionalInfoSeparator(";")]
    [MDOAdditionalInfo("heading_id", "Associates linked to this heading", ArchiveFields.HeadingId)]
    [MDOAdditionalInfo("group_idx", "Associates belonging to this user group (primary or secondary groups)", ArchiveFields.GroupIdx)]
    [MDOAdditionalInfo("project_id", "Associates that are members of this project", ArchiveFields.ProjectId)]
    public class FilterAssociateProvider : ISoListProvider
    {
        private AssociateMDOProvider _associates = null; 
        private List<ISoListItem> _rootItems;
        private List<ISoListItem> _historyItems;
        private List<ISoListHeading> _headingItems;
        
        #region ISoListProvider Members

        /// <summary>
        /// The listName argument is not passed on. The inner provider is always built as the
        /// "associate" list, and additionalInfo carries the heading, group or project filters
        /// declared in the attributes.
        /// </summary>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            _associates = new AssociateMDOProvider();
            // Asks the inner provider to include deleted associates as well.
            _associates.IncludeDeletedItems = true;
            _associates.Construct("associate", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);

            // Fills the three item lists from the inner provider, given the associate ids
            // currently selected in the filter dialog.
            SelectableListHelper.ConvertToSelectable(_associates, FilterDialogDataHandler.GetSelectedAssociateIds(),
                                                        out _rootItems, out _headingItems, out _historyItems);
        }

        public HistoryInfo HistoryInfo
        {
            // No history info is offered for this list.
            get { return null; }
        }

        public List<ISoListItem> HistoryItems
        {
            get { return _historyItems; }
        }

        public List<ISoListItem> RootItems
        {
            get { return _rootItems; }
        }

        public List<ISoListHeading> HeadingItems
        {
            get { return _headingItems; }
        }        
        #endregion

        #region ISoListProvider async members, run by the synchronous ones above

        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        /// <summary>
        /// Clears the list produced by Construct in place. Before Construct runs, that list is
        /// still null.
        /// </summary>
        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
