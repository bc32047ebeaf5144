using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.ArchiveLists.Configuration_data_handling;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// This list provider adds support for a 'selection_id' extra info, and restricts the list to those
    /// persons, if the selection id is present.
    ///
    /// Note, that unlike the gadget search provider, we do not check the sentry for permissions then, as
    /// that sentry can be out of sync with the archive list. What we will do instead is to write an Archive
    /// List provider with the same name as this, and call that.
    /// </summary>
    [MDOProviderPlugin("person")]
    [MDOAdditionalInfo("selection_id", "Restrict results to selection memebers.", 23)]
    class PersonListProvider : ISoListProvider
    {
        public const string ProviderName = "person";
        private ISoListProvider _innerProvider;

        internal PersonListProvider()
        {
        }

        #region ISoListProvider Members

        public virtual void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // Only the exact form "selection_id=N" is recognised; any other additional info,
            // including a combined list, goes to the generic provider.
            var extrainfo = additionalInfo.Split('=');
            if ((extrainfo.Length == 2) && (extrainfo[0].ToLowerInvariant() == "selection_id"))
            {
                var selectionRestriction = new ArchiveRestrictionInfo("selectionId", "=", extrainfo[1]);
                // Person id 0 is left out of the selection rows.
                var personIdNotSentinel = new ArchiveRestrictionInfo("personId", "!=", "0");

                // Why fullname? because this is what the original project list does, so to make it 
                // 'easily' configurable, just make first field in the list be 'fullName'
                string projectInfo = ArchiveRowProvider.MakeAdditionalInfo(new string[] { "O:fullName" }, "PK:personId", new ArchiveRestrictionInfo[] { selectionRestriction, personIdNotSentinel });
                string projectListName = ArchiveRowProvider.NamePrefix + "ContactSelection";

                // The factory overload with a search value does not pass history ids or the
                // flat-list flag.
                if (string.IsNullOrEmpty(searchValue))
                {
                    _innerProvider = SoListProviderFactory.Create(projectListName, projectInfo, historyIDs, onlyReadHistory, forceFlatList);
                }
                else
                {
                    _innerProvider = SoListProviderFactory.Create(projectListName, projectInfo, searchValue);
                }
            }
            else
            {
                _innerProvider = new PersonListGenericContactProjectProvider();
                _innerProvider.Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            }
        }

        /// <summary>
        /// Only HistoryInfo tolerates a missing inner provider; the other members assume Construct
        /// has run.
        /// </summary>
        public HistoryInfo HistoryInfo => _innerProvider?.HistoryInfo;

        public virtual System.Collections.Generic.List<ISoListItem> HistoryItems => _innerProvider.HistoryItems;

        public virtual System.Collections.Generic.List<ISoListItem> RootItems => _innerProvider.RootItems;

        public virtual System.Collections.Generic.List<ISoListHeading> HeadingItems => _innerProvider.HeadingItems;

        #endregion

        #region ISoListProvider async members, run by the synchronous ones above

        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
