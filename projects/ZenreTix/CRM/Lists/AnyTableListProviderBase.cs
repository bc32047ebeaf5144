using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Abstract base class for list providers for any normal table and its ListProvider
    /// </summary>
    public abstract partial class AnyTableListProviderBase 
    : ISoListProvider
    , ISoList
    , IPlugin
    {
        /// <summary>
        /// State captured by ConstructAsync. It controls which history and root items the list
        /// loads.
        /// </summary>
        string _listName;
        string _additionalInfo;
        int[] _historyIDs;
        bool _onlyReadHistory;
        bool _excludeHistory;
        string _searchValue;
        bool _forceFlatList;

        /// <summary>
        /// These caches are filled lazily on first request and then reused until the provider is
        /// constructed again.
        /// </summary>
        List<ISoListItem> _historyItems;
        List<ISoListItem> _rootItems;
        readonly List<ISoListHeading> _headingItems = new List<ISoListHeading>();
        /// <summary>
        /// This value is set only when the history query joins the history table, by
        /// SetHistoryListSizeFromPreference.
        /// </summary>
        protected int _historyListSize;

        /// <summary>
        /// Base initialize method. Use this to add headings.
        /// </summary>
        protected virtual Task InitAsync(CancellationToken cancellationToken)
        {
            Init();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Base initialize method, called by <see cref="InitAsync"/>. Use this to add headings.
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// MainQuery to get listitems for root level
        /// </summary>
        protected virtual Task<Select> GetMainQueryAsync(CancellationToken cancellationToken = default) => Task.FromResult(GetMainQuery());

        /// <summary>
        /// MainQuery to get listitems for root level, called by <see cref="GetMainQueryAsync"/>
        /// </summary>
        protected abstract Select GetMainQuery();

        /// <summary>
        /// Add the where statement in this function, as well as from clauses for joined tables
        /// </summary>
        /// <param name="sql">Query that will be restricted</param>
        /// <param name="searchValue">Normally used to search the ListItem Name. Can be null (or something else)</param>
        protected virtual Task SetSearchRestrictionAsync(Select sql, string searchValue)
        {
            SetSearchRestriction(sql, searchValue);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Add the where statement in this function, as well as from clauses for joined tables (called by <see cref="SetSearchRestrictionAsync"/>)
        /// </summary>
        protected abstract void SetSearchRestriction(Select sql, string searchValue);

        protected string ListName
        {
            get { return _listName; }
            set { _listName = value; }
        }

        //returns eg "Access001:7,21,5,4,23,16,11,28,18";
        protected string AdditionalInfo
        {
            get { return _additionalInfo; }
            set { _additionalInfo = value; }
        }

        protected int[] HistoryIDs
        {
            get { return _historyIDs; }
            set { _historyIDs = value; }
        }

        protected bool OnlyReadHistory
        {
            get { return _onlyReadHistory; }
            set { _onlyReadHistory = value; }
        }

        protected bool ExcludeHistory
        {
            get { return _excludeHistory; }
            set { _excludeHistory = value; }
        }

        protected string SearchValue
        {
            get { return _searchValue; }
            set { _searchValue = value; }
        }

        protected bool ForceFlatList
        {
            get { return _forceFlatList; }
            set { _forceFlatList = value; }
        }

        /// <summary>
        /// Stores the request parameters, then runs the subclass InitAsync. The fields must be set
        /// first because InitAsync and the query builders read them.
        /// </summary>
        public async Task ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            _listName       = listName;
            _additionalInfo = additionalInfo;
            _historyIDs     = historyIDs;
            _onlyReadHistory= onlyReadHistory;
            _searchValue    = searchValue;
            _forceFlatList  = forceFlatList;

            // excludeHistory is read from AdditionalInfo rather than passed as a parameter.
            _excludeHistory = CollectionOps.GetNamedBoolValue(AdditionalInfo, "excludeHistory");

            _historyItems = null;
            _rootItems = null;
            _headingItems.Clear();

            await InitAsync(cancellationToken);
        }

        /// <summary>Class that implements IDynamicMDOProvider and ISoListProvider can overwrite this property</summary>
        public virtual HistoryInfo HistoryInfo { get { return null; } }

        public async Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
        {
            // History is loaded only when there is no search text. A flat-list request or
            // excludeHistory also suppresses it, unless only history was asked for.
            if (_historyItems == null && String.IsNullOrEmpty(_searchValue) && (!_forceFlatList || _onlyReadHistory) && (!_excludeHistory || _onlyReadHistory))
                // The sync twin runs the providers' overrides of the query steps (ExecuteQuery, ExecuteReader).
                _historyItems = GetHistoryItemsFromDb();
            // When the conditions above are not met, an empty list is cached, so later calls also
            // return empty without going to the database.
            if (_historyItems == null)
                _historyItems = new List<ISoListItem>(0);
            return _historyItems;
        }

        /// <summary>
        /// Delete found histories. Called after a delete to avoid a subsequent database access.
        /// </summary>
        public void ClearHistoryItems()
        {
            _historyItems.Clear();
        }

        /// <summary>
        /// Get list items from "Root" level or search list items
        /// </summary>
        /// <returns></returns>
        public async Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
        {
            // In history-only mode the root query is skipped entirely and an empty list is cached.
            if (_rootItems == null && !_onlyReadHistory)
                // The sync twin runs the providers' overrides of the query steps (GetRootItems, ExecuteQuery, ExecuteReader).
                _rootItems = GetRootItems();

            if (_rootItems == null)
                _rootItems = new List<ISoListItem>();
            return _rootItems;
        }

        public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
        {
            // The same heading list instance is returned on every call, so callers see headings
            // that InitAsync added and share that one list.
            return Task.FromResult(_headingItems);
        }


        //DataAccess

        /// <summary>
        /// GetHistoryItemsFromDb, by default uses current select SQL statement (i.e. GetMainQuery) and adds it to the List.
        /// 
        /// You can overwrite this function to create a custom statment.
        /// </summary>
        /// <returns>Generated SO List from db</returns>
        [CreateSyncVersion]
        protected virtual async Task<List<ISoListItem>> GetHistoryItemsFromDbAsync(CancellationToken cancellationToken = default)
        {
            // Silent error, if the SqlSelect failed to initialize it is the responsibility of InitAsync to throw.
            var sql = await GetMainQueryAsync(cancellationToken);

            // The history restriction is applied on top of the subclass main query, so any filters
            // it contains also narrow the history.
            SetHistoryRestriction(sql);

            var resultCollection = new List<ISoListItem>();
            await ExecuteQueryAsync(sql, resultCollection, cancellationToken);

            // When explicit history ids were given, the result is reordered to follow those ids
            // rather than the database order.
            return SortHistory(resultCollection);
        }

        /// <summary>
        /// Rebuilds the list in HistoryIDs order. Ids with no matching row are dropped. With no
        /// ids, the list is returned unchanged.
        /// </summary>
        private List<ISoListItem> SortHistory(List<ISoListItem> list)
        {
            if (HistoryIDs != null)
            {
                // A permissive dictionary is used so that duplicate row ids in the result do not
                // throw.
                var listDict = list.ToDictionaryPermissive(x => x.Id);

                var tmpList = new List<ISoListItem>(list.Count);
                foreach (var id in HistoryIDs)
                {
                    if (listDict.ContainsKey(id))
                        tmpList.Add(listDict[id]);
                }
                return tmpList;
            }
            else
                return list;
        }

        [CreateSyncVersion]
        protected virtual async Task<List<ISoListItem>> GetRootItemsAsync()
        {
            var resultCollection = new List<ISoListItem>();
            if (!_onlyReadHistory)
            {
                var sql = await GetMainQueryAsync();
                // The search restriction is applied to a freshly built main query, so history
                // restrictions never leak into root results.
                await SetSearchRestrictionAsync(sql, SearchValue);

                // The pre hook can seed items that end up ahead of the query results. The post
                // hook sees the complete list.
                await OnPreGetRootItemsAsync(resultCollection);
                await ExecuteQueryAsync(sql, resultCollection);
                await OnPostGetRootItemsAsync(resultCollection);
            }

            return resultCollection;
        }

        protected virtual Task OnPreGetRootItemsAsync(List<ISoListItem> items)
        {
            OnPreGetRootItems(items);
            return Task.CompletedTask;
        }

        protected virtual Task OnPostGetRootItemsAsync(List<ISoListItem> items)
        {
            OnPostGetRootItems(items);
            return Task.CompletedTask;
        }

        protected virtual void OnPreGetRootItems(List<ISoListItem> items) { }

        protected virtual void OnPostGetRootItems(List<ISoListItem> items) { }

        protected abstract ZenreTix.Data.SQL.TableInfo TableInfo { get; }

        /// <summary>
        /// Overwrite this function
        /// </summary>
        /// <param name="sql">Query that will be restricted</param>
        protected virtual void SetHistoryRestriction(ZenreTix.Data.SQL.Select sql)
        {
            // The first column of the table is taken to be the record id used to match history
            // entries.
            var recordIdField = TableInfo.All[0];
            if (HistoryIDs != null)
            {
                Restriction r = null;
                // An empty id array becomes "id = 0" instead of an empty IN list, which is meant
                // to match no rows.
                if (HistoryIDs.Length > 0)
                {
                    var arguments = new Argument[HistoryIDs.Length];
                    for (int i = 0; i < HistoryIDs.Length; i++)
                        arguments[i] = S.Parameter(HistoryIDs[i]);
                    r = recordIdField.In(arguments);
                }
                else
                    r = recordIdField.Equal(S.Parameter(0));

                // The restriction is ANDed with any existing one so the main query filters are
                // preserved.
                if (sql.Restriction != null)
                    sql.Restriction = sql.Restriction.And(r);
                else
                    sql.Restriction = r;
            }
            else
            {
                // Without explicit ids, history comes from the history table, filtered by the
                // current associate and by this table's number.
                var historyTableInfo = TablesInfo.GetHistoryTableInfo();

                sql.JoinRestriction.InnerJoin(
                    recordIdField.Equal(historyTableInfo.RecordId),
                        historyTableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.GetAssociateId()))
                        .And(historyTableInfo.TableId.Equal(S.Parameter(TableInfo.Definition.TableNumber))));

                SetHistoryListSizeFromPreference();
                // Ordering follows the history rank, so the most relevant entries come first.
                sql.OrderBy.Add(historyTableInfo.Rank);//order the historylist!                    
                // With DISTINCT, the ORDER BY column must also be selected, so rank is added to
                // the returned fields.
                if (sql.IsDistinct)//when using distinct, ordering by must be the same as the return fields...
                    sql.ReturnFields.Add(historyTableInfo.Rank);
            }
        }

        /// <summary>
        /// Sets the HistoryListSize based on Preference/Visual/HistorySize, but the max is 15
        /// </summary>
        protected void SetHistoryListSizeFromPreference()
        {
            // Default is 7, capped at 15. For example, a preference of 20 yields 15.
            _historyListSize = SoPreference.GetInt("Visual", "HistorySize", 7);
            if (_historyListSize > 15)
                _historyListSize = 15;
        }

        /// <summary>
        /// Executes the query and adds the datareader into the resultcollectin.
        /// This function sets up a command and executes the query in a database, closes and disposes after done.
        /// </summary>
        /// <param name="sql">Select SQL for execute into Datareader</param>
        /// <param name="resultCollection">Result collection where Datareader values will add/convert into</param>
        [CreateSyncVersion]
        protected virtual async Task ExecuteQueryAsync(Select sql, List<ISoListItem> resultCollection, CancellationToken cancellationToken = default)
        {
            // The connection is disposed when the reads finish, so the reader must be fully
            // consumed inside this block.
            using (SoConnection con = ConnectionFactory.GetConnection())
            {
                SoCommand command  = con.CreateCommand();
                command.SqlCommand = sql;
                con.Open();

                using (SoDataReader reader = await ExecuteReaderAsync(command, cancellationToken))
                {
                    // Each row is given the rank of the previous accepted row, starting from 0.
                    // OnRead can return null to skip a row, and a skipped row does not update
                    // lastRank.
                    short lastRank = 0;
                    while (!reader.IsClosed && await reader.ReadAsync(cancellationToken))
                    {
                        var listItem = OnRead(reader, lastRank);
                        if (listItem != null)
                        {
                            lastRank = listItem.Rank;

                            //Add ListItem to the Resultcollection.
                            resultCollection.Add(listItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the OnRead response, fill in the properties you want the List Item to show
        /// </summary>
        /// <param name="reader">Datareader result from the select statement</param>
        /// <param name="lastRank">Last list rank</param>
        /// <returns>ISoListItem is what the MDO list needs/wants. This could be the actual value, or a new item created</returns>
        protected abstract ISoListItem OnRead(SoDataReader reader, short lastRank);

        [CreateSyncVersion]
        protected virtual async Task<SoDataReader> ExecuteReaderAsync(SoCommand cmd, CancellationToken cancellationToken = default)
        {
            // The row count is capped by the MaxListSize preference, which defaults to 500.
            var maxListSize = await SoPreference.GetIntAsync("MDOList", "MaxListSize", 500, cancellationToken);

            return await cmd.ExecuteReaderAsync(maxListSize, 0, cancellationToken);
        }
    }
}
