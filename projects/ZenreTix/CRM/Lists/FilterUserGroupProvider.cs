/*
 * Offers user groups as a selectable filter list. Construct builds a user group list provider from
 * the same arguments and converts its items using the group ids currently selected in the filter
 * dialog. The item properties return what that conversion produced, so they are null until
 * Construct has run. The async members call the synchronous ones and return already-completed
 * tasks.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Selectable list of user groups.
    /// </summary>
    [MDOProviderPlugin("FilterGroups")]
    public class FilterUserGroupProvider : ISoListProvider
    {
        private UserGroupProvider _userGroups = null;
        private List<ISoListItem> _rootItems;
        private List<ISoListItem> _historyItems;
        private List<ISoListHeading> _headingItems;

        #region ISoListProvider Members

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            _userGroups = new UserGroupProvider();
            // The inner list is always named "UserGroup", whatever listName was passed.
            _userGroups.Construct("UserGroup", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);

            SelectableListHelper.ConvertToSelectable(_userGroups, FilterDialogDataHandler.GetSelectedGroupIds(),
                                                        out _rootItems, out _headingItems, out _historyItems);
        }

        public HistoryInfo HistoryInfo
        {
            // This list exposes no history info.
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

        /// <summary>
        /// Runs the whole construction synchronously. The cancellation token is not consulted.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        /// <summary>
        /// Clears the converted history list in place, so later reads of HistoryItems see it empty.
        /// </summary>
        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
