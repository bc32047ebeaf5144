/*
 * Lists the status monitor images stored as binary objects whose conceptual type is
 * "StatusMonitorImage", sorted by description. Construct runs one query and adds each matching row
 * to the root list as an item that uses the binary object id as its id and the description as both
 * name and tooltip. RootItems and the async getters then return that same list, so Construct must
 * run before items are read. History and heading lists are never filled here and stay empty.
 */
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("StatusMonitorImage")]
    public class StatusMonitorImageProvider : ISoListProvider
    {
        #region ISoListProvider Members

        /// <summary>
        /// Reading only history adds nothing, so that call leaves the root list empty.
        /// </summary>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            if (onlyReadHistory)
                return;

            Select s = S.NewSelect();
            BinaryObjectTableInfo bi = TablesInfo.GetBinaryObjectTableInfo();
            s.ReturnFields.Add(bi.BinaryObjectId, bi.Description);
            // Like with a constant and no wildcard, so only that exact conceptual type matches.
            s.Restriction = bi.ConceptualType.Like(S.Parameter("StatusMonitorImage"));
            s.OrderBy.Add(bi.Description);

            // Rank starts at 1 and goes up by one for each row read, so the third image by
            // description gets rank 3.
            short rank = 1;

            // The search is a case-insensitive prefix match on the description, run in memory
            // after the query.
            string value = (string.IsNullOrEmpty(searchValue) ? string.Empty : searchValue.ToLowerInvariant());

            // The using blocks dispose the reader, command and connection in reverse order when
            // the loop ends, and also when a read throws.
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                using (SoCommand comm = conn.CreateCommand())
                {
                    comm.SqlCommand = s;
                    using (SoDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int binaryObjectId = reader.GetInt32(bi.BinaryObjectId);
                            string description = reader.GetString(bi.Description);

                            // With an empty search every row is kept; with "st", "Status green" is
                            // kept but "A status" is dropped, because the match must start at the
                            // first character.
                            if (value == string.Empty || description.ToLowerInvariant().StartsWith(value))
                                _rootItems.Add(new SoListItem(binaryObjectId, description, description, rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));

                            // Rank counts every row read, including those the search drops, so the
                            // remaining items keep their place in the full order.
                            ++rank;
                        }
                    }
                }
            }
        }

        public HistoryInfo HistoryInfo
        {
            get { return _historyInfo; }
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

        /// <summary>
        /// These lists are created empty; Construct fills only the root list.
        /// </summary>
        List<ISoListItem> _historyItems = new List<ISoListItem>(0);
        List<ISoListItem> _rootItems = new List<ISoListItem>(0);
        List<ISoListHeading> _headingItems = new List<ISoListHeading>(0);
        HistoryInfo _historyInfo = new HistoryInfo("StatusMonitorImage", string.Empty, 0);

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs Construct synchronously on the calling thread and ignores the cancellation token,
        /// so the returned task is already complete and holds the finished list.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Task.FromResult wraps the same list object the property returns, so callers of the async
        /// getters share that list with the provider.
        /// </summary>
        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
