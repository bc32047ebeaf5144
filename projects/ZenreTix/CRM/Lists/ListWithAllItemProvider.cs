/*
 * Wraps another list provider, created through the factory from this list's name with its suffix
 * removed, and passes that provider's history, heading and item lists through unchanged, except
 * that one extra item is put at the front of the root items. Construct must run before any other
 * member, since they all read the inner provider it sets. RootItems builds its list on first read
 * and keeps it. SupportedLists turns each list the factory knows into a name with the suffix
 * appended. The async interface members run the synchronous ones and return already completed
 * tasks.
 */
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// A decorator for ISoListProvider that adds one pseudo item which has ALL the child items, recursively.
    /// </summary>
    [DynamicMDOProviderPlugin("AllItemWrapper", 2147483637)]
    public class ListWithAllItemProvider : IDynamicMDOProvider
    {
        /// <summary>
        /// Set only by Construct; until then, every pass-through member fails on null.
        /// </summary>
        private ISoListProvider _innerList;
        /// <summary>
        /// Cache for RootItems; stays null until the first read.
        /// </summary>
        private List<ISoListItem> _rootItems;

#pragma warning disable 1591 //No XML documentation
        public static string Suffix => "WithAllItem";

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // The match ignores case and needs at least one character before the suffix, so a name
            // that is only the suffix is rejected. Example: "projectWithAllItem" passes, and the
            // inner name becomes "project".
            if (listName.Length > Suffix.Length && listName.ToLowerInvariant().EndsWith(Suffix.ToLowerInvariant()))
            {
                // The cut is by length, so the suffix's casing in the name does not matter.
                var innerlistName = listName.Substring(0, listName.Length - Suffix.Length);
                // A non-empty search value wins; historyIDs, onlyReadHistory and forceFlatList are
                // then not passed on.
                if (!string.IsNullOrEmpty(searchValue))
                {
                    _innerList = SoListProviderFactory.Create(innerlistName, additionalInfo, searchValue);
                }
                else
                {
                    _innerList = SoListProviderFactory.Create(innerlistName, additionalInfo, historyIDs, onlyReadHistory, forceFlatList);
                }
            }
            else
            {
                throw new SoIllegalOperationException(string.Format(
                    "List name ending with {0} expected, but was {1}. Factory problem, or bad director construction. Please use the factory to construct list providers.", Suffix, listName));
            }
        }

        public HistoryInfo HistoryInfo => this._innerList.HistoryInfo;
        public List<ISoListItem> HistoryItems => this._innerList.HistoryItems;

        public List<ISoListItem> RootItems
        {
            get
            {
                // Built once, so later changes to the inner provider's root items are not seen
                // here.
                if(_rootItems == null)
                {
                    _rootItems = new List<ISoListItem>(_innerList.RootItems.Count);
                    // The pseudo item, with fixed Id -2, always sits first, ahead of the inner
                    // root items in their own order.
                    _rootItems.Add(new SoListItem(
                                    Id: -2,
                                    Name: "[SR_VFC_ALL]",
                                    Tooltip: string.Empty,
                                    Rank: 0,
                                    Deleted: false,
                                    Type: string.Empty,
                                    Color: 0,
                                    IconHint: "History",
                                    StyleHint: string.Empty,
                                    ExtraInfo: "[SR_VFC_ALL]",
                                    FullName: ""));
                    _rootItems.AddRange(_innerList.RootItems);
                }

                return _rootItems;
            }
        }

        public List<ISoListHeading> HeadingItems => this._innerList.HeadingItems;

        public HistoryInfo[] SupportedLists
        {
            get
            {
                // The array has one slot per known provider key, and each key fills exactly one
                // slot.
                var knownProviders = Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().KnownSoListProviders;
                var knownHistoryInfos = Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().KnownHistoryInfos;

                var retVal = new HistoryInfo[knownProviders.Count];
                int idx = 0;
                foreach (var key in knownProviders.Keys)
                {
                    HistoryInfo hi;
                    // With history info, the name comes from hi.ListName rather than the key, and
                    // the history table and extra id are kept.
                    if(knownHistoryInfos.TryGetValue(key, out hi))
                    {
                        retVal[idx++] = new HistoryInfo(hi.ListName + Suffix, hi.HistoryTableName, hi.HistoryExtraId);
                    }
                    else
                    {
                        // With no history info, the entry has an empty table name and extra id 0.
                        retVal[idx++] = new HistoryInfo(key + Suffix, string.Empty, 0);
                    }
                }
                return retVal;
            }
        }
#pragma warning restore 1591

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// The token is ignored, and errors from Construct are thrown at the call instead of being
        /// stored in a task.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        /// <summary>
        /// Clears whatever list the inner provider's HistoryItems returns.
        /// </summary>
        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
