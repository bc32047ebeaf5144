/*
 * Builds the item lists that MDO list providers show, reading them from an MDO list table.
 * ConstructAsync checks the table and stores the options. FillListAsync then reads history rows
 * and either grouped item and heading rows or a simple list. BuildMdoCollectionsAsync turns those
 * rows into root items, headings with their sub-items, and history items. Preferences are fetched
 * from the preference cache by the lowercased list name, and they decide whether grouping is
 * allowed, the row count at or below which the list goes flat, and whether items sort by rank or
 * by name. The interface members hand out collections that exist only after construction has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Base class for data MDO list providers.
    /// Handles grouping, flat lists and gathering of history items.
    /// </summary>
    public abstract partial class MDOProviderBase : ISoListProvider, IEnumerable<ISoListItem>
    {
        /// <summary>
        /// One newline in SearchValue represents a scrollbar group entry
        /// </summary>
        protected string _searchValue = "";

        /// <summary>
        /// List of MDO items or headings that are at the top level (depth=0)
        /// </summary>
        // currentlist for root
        protected List<ISoListItem> _rootCollection = new List<ISoListItem>();

        /// <summary>
        /// List of items in the history
        /// </summary>
        protected List<ISoListItem> _historyCollection = new List<ISoListItem>();

        /// <summary>The root items built so far (the live list).</summary>
        protected List<ISoListItem> RootItems => _rootCollection;

        /// <summary>
        /// Headings built when the list stays grouped; each heading carries its own Items list,
        /// which is filled by OnAddSubItemToCollection.
        /// </summary>
        protected List<ISoListHeading> _headingCollection = new List<ISoListHeading>();

        /// <summary>
        /// The name of the list
        /// </summary>
        protected string _listName = "";

        /// <summary>
        /// The name of the database table that holds the MDO items
        /// </summary>
        protected string _tableName = string.Empty;

        protected MDOProviderBase()
        {
            // Inherited attributes count here, and the declared name is taken only when exactly
            // one attribute is found; with none or several it stays null.
            object[] attribs = this.GetType().GetCustomAttributes(typeof(MDOProviderPluginAttribute), true);
            if (attribs.Length == 1)
            {
                MDOProviderPluginAttribute atr = attribs[0] as MDOProviderPluginAttribute;
                this._declaredListName = atr.Name;
            }
        }

        #region MDO add list registration (required)
        /// <summary>
        /// Null reads the current associate's history, an empty array restricts the query to
        /// primary key 0, and a non-empty array restricts it to those ids.
        /// </summary>
        protected int[] _historyIds = null;
        private bool _readOnlyHistory = false;
        private bool _includeDeletedItems = false;
        protected bool _forceFlatList = false;
        /// <summary>
        /// Set by BuildMdoCollectionsAsync to true when grouping is off, a flat list is forced, or
        /// the row count is at or below the lower limit.
        /// </summary>
        private bool _isFinalFlat = false;
        private ListTableRows _historyRows;
        protected string _declaredListName;
        protected ListTableRows _tableRows;
        protected MDOListElementType _nodeType;
        protected TableInfo _tableListInfo;
        protected ListInfo _listInfo;

        /// <summary>
        /// Declared for subclasses to supply; nothing in this class reads it.
        /// </summary>
        public abstract HistoryInfo HistoryInfo
        {
            get;
        }

        public bool IncludeDeletedItems
        {
            get { return _includeDeletedItems; }
            set { _includeDeletedItems = value; }
        }

        private bool _inhibitResortOnFlattening = false;

        public bool InhibitResortOnFlattening
        {
            get { return _inhibitResortOnFlattening; }
            set { _inhibitResortOnFlattening = value; }
        }

        /// <summary>
        /// Only meaningful after BuildMdoCollectionsAsync has run; before that it reads false.
        /// </summary>
        protected bool IsFinalListFlat
        {
            get { return _isFinalFlat; }
        }
        #endregion

        #region Construct for new way of working, need to use await instead of EndingCallback
        /// <summary>
        /// The attribute makes the source generator emit a synchronous twin without the Async
        /// suffix, and the interface implementation below calls that twin.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public virtual async Task ConstructAsync(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            // Fresh row containers are made for each construction, and every later reading step
            // adds to them.
            _tableRows = ListTableRows.CreateNew();
            _historyRows = ListTableRows.CreateNew();
            _historyIds = historyIDs;
            _searchValue = searchValue;
            _forceFlatList = forceFlatList;

            _readOnlyHistory = onlyReadHistory;
            _tableName = tableName;
            _tableListInfo = TablesInfo.GetTableInfo(tableName);

            // Rejects tables whose definition is not an MDO list before any query is built,
            // because every later step relies on MDOListInfo.
            if (!_tableListInfo.Definition.IsMDOList)
            {
                throw new SoNotSupportedException(string.Format("Table {0} is not a MDOList table", _tableListInfo.TableName));
            }

            // Cache them in this class
            _listInfo = _tableListInfo.Definition.MDOListInfo;
            // The lowercased name is the key for every preference lookup, namely grouping allowed,
            // the lower limit and the sort order.
            _listName = _tableName.ToLower();

            await FillListAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task FillListAsync(CancellationToken cancellationToken)
        {
            // A history-only request skips the list items entirely, but BuildMdoCollectionsAsync
            // still runs so that the history items get built.
            if (_readOnlyHistory)
            {
                await ReadHistoryAsync(cancellationToken);
            }
            else
            {
                if (await GetGroupingAllowedForListAsync(cancellationToken))
                {
                    // History is read only when there is no search text, so a search result shows
                    // no history section.
                    if (_searchValue.Length == 0)
                    {
                        await ReadHistoryAsync(cancellationToken);
                    }

                    await ReadItemsAndHeadingsAsync(cancellationToken);
                }
                else
                {
                    await ReadSimpleListAsync(cancellationToken);
                }
            }

            await BuildMdoCollectionsAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        private async Task ReadHistoryAsync(CancellationToken cancellationToken)
        {
            // The query from GetHistoryCollectionAsync is run here, and each row is tagged as
            // history before the subclass filter sees it.
            foreach (ListTableRow row in await (await GetHistoryCollectionAsync(cancellationToken)).ToTableRowsAsync(cancellationToken))
            {
                // duplicate check
                if (!_historyRows.Contains(row))
                {
                    // mark history
                    row.ElementType = MDOListElementType.History;

                    // Subclasses can drop individual history rows through AcceptHistoryRow; the
                    // base accepts every row.
                    if (AcceptHistoryRow(row))
                        _historyRows.Add(row);
                }
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<ListTableRows.CustomSearch> GetHistoryCollectionAsync(CancellationToken cancellationToken)
        {
            ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
            ListInfo li = query.TableInfo.Definition.MDOListInfo;
            query.IsDistinct = true;
            // Gives the primary key the alias ListItemId, the same alias that the other list
            // queries set.
            li.PrimaryKey.Alias = new Alias("ListItemId");
            query.AdditionalReturnFields.Add(li.ListTable.All);

            if (_historyIds != null)
            {
                if (_historyIds.Length > 0)
                {
                    // Each history id becomes its own parameter inside an IN restriction; for
                    // example, ids 4 and 9 give PrimaryKey IN (@p4, @p9).
                    Argument[] historyRestriction = new Argument[_historyIds.Length];

                    for (int i = 0; i < _historyIds.Length; i++)
                    {
                        historyRestriction[i] = S.Parameter(_historyIds[i]);
                    }

                    query.Restriction = li.PrimaryKey.In(historyRestriction);
                    // Deleted items are excluded from history whatever IncludeDeletedItems says,
                    // because the test is "not equal to 1" and it does not depend on that flag.
                    query.RestrictionAnd(li.Deleted.UnEqual(S.Parameter(1)));

                    if (await GetPreferredSortOrderAsync(cancellationToken) == MDOSortOrder.ByRank)
                        query.InternalOrderBy.Add(li.Rank);
                    else
                        query.InternalOrderBy.Add(li.Name);
                }
                else
                {
                    // An empty but non-null array does not fall through to the associate history
                    // join below; it restricts to primary key 0 instead.
                    query.Restriction = li.PrimaryKey.Equal(S.Parameter(0));
                }
            }
            else
            {
                HistoryTableInfo hti = TablesInfo.GetHistoryTableInfo();

                // Inner-joins the history table and keeps only the current associate's entries for
                // this list table's number, so items never visited by the associate drop out.
                query.JoinRestriction.InnerJoin(li.PrimaryKey.Equal(hti.RecordId),
                    hti.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.GetAssociateId()))
                    .And(hti.TableId.Equal(S.Parameter(li.ListTable.Definition.TableNumber))));

                // Associate history is ordered by the history table's rank, and that rank is also
                // returned with each row.
                query.InternalOrderBy.Add(hti.Rank);
                query.AdditionalReturnFields.Add(hti.Rank);
                query.RestrictionAnd(li.Deleted.UnEqual(S.Parameter(1)));
            }
            return query;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task ReadSimpleListAsync(CancellationToken cancellationToken)
        {
            ListTableRows.CustomSearch query = await GetSimpleListQueryAsync(cancellationToken);
            foreach (ListTableRow row in await query.ToTableRowsAsync(cancellationToken))
            {
                // register the node as an item
                row.ElementType = MDOListElementType.Item;
                // Without grouping every row is a plain item; no row is marked as a heading link.
                _tableRows.Add(row);
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task ReadItemsAndHeadingsAsync(CancellationToken cancellationToken)
        {
            ListTableRows.CustomSearch query = (await GetItemsAndHeadingsQueryAsync(cancellationToken));
            foreach (ListTableRow row in await query.ToTableRowsAsync(cancellationToken))
            {
                // 0 is intrepreted as list item not being in any of the subheadings, which means it belongs to the root
                if ((_searchValue.Length > 0) || (row.GetValue("HeadingId") == null) || ((int)row.GetValue("HeadingId") == 0))
                {
                    // register the node as an item
                    row.ElementType = MDOListElementType.Item;
                }
                else
                {
                    // Rows with a real HeadingId go under that heading in
                    // BuildMdoCollectionsAsync.
                    row.ElementType = MDOListElementType.HeadingLink;
                }

                _tableRows.Add(row);
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<ListTableRows.CustomSearch> GetSimpleListQueryAsync(CancellationToken cancellationToken)
        {
            ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
            _listInfo = query.TableInfo.Definition.MDOListInfo;

            // Aliases the key as ListItemId before ListTable.All is added to the returned fields.
            _tableListInfo.Definition.MDOListInfo.PrimaryKey.Alias = new Alias("ListItemId");
            query.AdditionalReturnFields.Add(_listInfo.ListTable.All);

            query.IsDistinct = true;

            if (!(_includeDeletedItems))
            {
                // Unless deleted items are wanted, only rows whose Deleted value equals 0 are
                // read.
                query.Restriction = _listInfo.Deleted.Equal(S.Parameter(0));
            }

            await AddSimpleListOrderByAsync(query, cancellationToken);

            if (_searchValue.Length > 0)
                query.RestrictionAnd(_listInfo.Name.Like("%" + _searchValue + "%"));

            return query;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task AddSimpleListOrderByAsync(ListTableRows.CustomSearch query, CancellationToken cancellationToken)
        {
            if (await GetPreferredSortOrderAsync(cancellationToken) == MDOSortOrder.ByRank)
                query.InternalOrderBy.Add(_listInfo.Rank);
            else
                query.InternalOrderBy.Add(_listInfo.Name);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<ListTableRows.CustomSearch> GetItemsAndHeadingsQueryAsync(CancellationToken cancellationToken)
        {
            if (_searchValue.Length > 0)
            {
                // if searching then we flatten it
                ListTableRows.CustomSearch query = await GetItemsAndHeadingsQueryAsync(true, cancellationToken);
                // Uses the flattened query, which has no heading joins, and ANDs the name
                // substring match onto any deleted restriction that is already there.
                query.Restriction = Restriction.RestrictionAnd(query.Restriction, _listInfo.Name.Like("%" + _searchValue + "%"));

                return query;
            }
            else
            {
                return await GetItemsAndHeadingsQueryAsync(false, cancellationToken);
            }
        }

        /// <summary>
        /// When not flattened, left outer joins attach the heading link and the heading, so items
        /// without a heading still appear with null heading columns. Ordering puts heading rank
        /// first, then heading id, and then the preferred item sort, so rows of the same heading arrive together.
        /// BuildMdoCollectionsAsync depends on that grouping to start a new heading only when
        /// HeadingId changes. System associates skip the group filter. selectedIds is passed
        /// through to the group join.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<ListTableRows.CustomSearch> GetItemsAndHeadingsQueryAsync(bool bFlattened, CancellationToken cancellationToken, params int[] selectedIds)
        {
            // Heading columns get fixed aliases, and BuildMdoCollectionsAsync reads those aliases
            // back from the rows by name.
            HeadingTableInfo hti = TablesInfo.GetHeadingTableInfo();

            ListTableRows.CustomSearch query = new ListTableRows.CustomSearch(_tableListInfo);
            query.IsDistinct = true;
            _listInfo = query.TableInfo.Definition.MDOListInfo;
            FieldInfo headingName    = hti.Name;      headingName.Alias = new Alias("HeadingName");
            FieldInfo headingTooltip = hti.Tooltip; headingTooltip.Alias = new Alias("HeadingTooltip");
            FieldInfo headingRank    = hti.Rank;       headingRank.Alias = new Alias("HeadingRank");

            _listInfo.PrimaryKey.Alias = new Alias("ListItemId");

            if (!(_includeDeletedItems))
            {
                query.Restriction = _listInfo.Deleted.Equal(S.Parameter(0));
            }

            query.AdditionalReturnFields.Add(_listInfo.ListTable.All);
            // Associates of the system type skip the group filter and see items from every group.
            if (SoContext.CurrentPrincipal.GetUserType() != UserType.SystemAssociate)
            {
                AddGroupLinkJoin(selectedIds, query);
            }

            if (!bFlattened)
            {
                query.AdditionalReturnFields.Add(hti.HeadingId);
                query.AdditionalReturnFields.Add(headingName);
                query.AdditionalReturnFields.Add(headingTooltip);
                query.AdditionalReturnFields.Add(headingRank);
                // The first join links items to heading links and the second links those to
                // headings; both are left outer joins, so an item linked to two headings comes
                // back as two rows.
                query.JoinRestriction.LeftOuterJoin(_listInfo.PrimaryKey.Equal(_listInfo.headingLinkListKey));
                query.JoinRestriction.LeftOuterJoin(_listInfo.HeadingLinkHeadingKey.Equal(hti.HeadingId));

                if (!(_includeDeletedItems))
                {
                    // The null test keeps items that have no heading, whose heading columns come
                    // back null from the outer join.
                    query.RestrictionAnd(hti.Deleted.Equal(S.Parameter(0)).Or(hti.Deleted.IsNull()));
                }
                query.InternalOrderBy.Add(headingRank);
                query.InternalOrderBy.Add(hti.HeadingId);
            }

            // The item sort is added after the heading ordering, so it orders items only within
            // each heading.
            if (await GetPreferredSortOrderAsync(cancellationToken) == MDOSortOrder.ByRank)
                query.InternalOrderBy.Add(_listInfo.Rank);
            else
                query.InternalOrderBy.Add(_listInfo.Name);

            return query;
        }

        protected virtual void AddGroupLinkJoin(int[] selectedIds, ListTableRows.CustomSearch query)
        {
            Restriction groupRestriction = null;

            // The associate's groups come from the user group cache and are turned into query
            // arguments for the group link restriction.
            Argument[] groupLinkArguments = Argument.ToArgumentArray(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetAllGroupsForAssociate().ToArray());

            if (groupLinkArguments != null && groupLinkArguments.Length > 0)
            {
                groupRestriction = _listInfo.GroupLinkGroupKey.In(groupLinkArguments);
            }

            // Selected ids widen the filter, so those items stay visible even when none of their
            // group links match the associate's groups.
            if (selectedIds != null && selectedIds.Length > 0)
            {
                Argument[] selectedIdRestrictions = new Argument[selectedIds.Length];

                for (int argPos = 0; argPos < selectedIds.Length; argPos++)
                {
                    selectedIdRestrictions[argPos] = S.Parameter(selectedIds[argPos]);
                }

                if (groupRestriction != null)
                {
                    groupRestriction = groupRestriction.Or(_listInfo.GroupLinkListKey.In(selectedIdRestrictions));
                }
                else if (SoContext.CurrentPrincipal.GetUserType() != UserType.ExternalAssociate)
                {
                    groupRestriction = _listInfo.GroupLinkListKey.In(selectedIdRestrictions);
                }

                // Distinct is requested because an item can match through several group links and
                // would otherwise repeat.
                query.IsDistinct = true;
            }

            if (groupRestriction != null)
            {
                // An inner join, so items without a matching group link are removed from the
                // result.
                query.JoinRestriction.InnerJoin(_listInfo.PrimaryKey.Equal(_listInfo.GroupLinkListKey), groupRestriction);
            }
        }
        #endregion

        #region SoListItem content functions

        // helper methods for ease of change in the future if needbe
        protected virtual string GetItemType(ListTableRow row)
        {
            return _tableListInfo.TableName;
        }

        // helper methods for ease of change in the future if needbe
        protected virtual string GetHeadingType(ListTableRow row)
        {
            return _tableListInfo.TableName;
        }

        protected virtual string GetItemIconHint(ListTableRow row)
        {
            return _tableListInfo.TableName; /* default is just Table Name */
        }

        protected virtual string GetHeadingIconHint(ListTableRow row)
        {
            return _tableListInfo.TableName; /* leaves it to the table name to decide icon */
        }

        protected virtual int GetItemId(ListTableRow row)
        {
            return row.ListItemId;
        }

        protected virtual string GetItemName(ListTableRow row)
        {
            return row.Name;
        }

        protected virtual bool AcceptHistoryRow(ListTableRow row)
        {
            return true; // general accept
        }

        protected virtual string GetHistoryIconHint(ListTableRow row)
        {
            return "History";
        }

        protected virtual string GetItemTooltip(ListTableRow row)
        {
            // Only an empty tooltip falls back to the name, so a tooltip of "" on an item named
            // Sales shows "Sales".
            if (row.Tooltip != "")
                return row.Tooltip;
            else
                return row.Name;
        }

        protected virtual short GetItemRank(ListTableRow row)
        {
            return row.Rank;
        }

        protected virtual bool GetItemDeleted(ListTableRow row)
        {
            // An item counts as deleted only when Deleted is exactly 1.
            return row.Deleted == 1;
        }

        protected virtual int GetItemColor(ListTableRow row)
        {
            // The Color column may be missing from the row, and a null value gives color 0.
            if (row.GetValue("Color") != null)
            {
                return (int)row.GetValue("Color");
            }
            return 0;
        }

        protected virtual string GetItemStyleHint(ListTableRow row)
        {
            return string.Empty;
        }

        protected virtual string GetItemExtraInfo(ListTableRow row)
        {
            return string.Empty;
        }

        #endregion

        #region MDO list building
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<bool> GetGroupingAllowedForListAsync(CancellationToken cancellationToken)
        {
            // Reads the preference cache by list name; FillListAsync and BuildMdoCollectionsAsync
            // each call this, so the lookup runs twice per construction.
            return (await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<MDOPreferenceCache>(cancellationToken)).IsGroupingAllowed(_listName);
        }

        protected virtual void OnAddRootElementToCollection(SoListItem item)
        {
            _rootCollection.Add(item);
        }

        protected virtual void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
        {
            headingItemsCollection.Add(item);
        }

        protected virtual void OnAddHeadingElementToCollection(SoListHeading heading)
        {
            _headingCollection.Add(heading);
        }

        protected virtual void OnAddHistoryElementToCollection(SoListItem item)
        {
            _historyCollection.Add(item);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<int> GetListLowerLimitAsync(CancellationToken cancellationToken)
        {
            return (await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<MDOPreferenceCache>(cancellationToken)).GetGroupingLowerLimit(_listName);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task<MDOSortOrder> GetPreferredSortOrderAsync(CancellationToken cancellationToken)
        {
            return (await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<MDOPreferenceCache>(cancellationToken)).GetPreferredSortOrder(_listName);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task BuildMdoCollectionsAsync(CancellationToken cancellationToken)
        {
            // The lower limit is a row count, and lists whose row count is at or below it are
            // shown flat even when grouping is allowed.
            int lowerLimit = await GetListLowerLimitAsync(cancellationToken);
            bool showAsFlatList;

            bool groupingAllowed = await GetGroupingAllowedForListAsync(cancellationToken);

            _isFinalFlat = (!groupingAllowed || _forceFlatList);

            // For example, with a lower limit of 10 and 8 rows the list goes flat, and with 11
            // rows it stays grouped.
            showAsFlatList = (_tableRows.Count <= lowerLimit);

            SoListHeading curH = null;

            if (_isFinalFlat
             || showAsFlatList)
            {
                _isFinalFlat = true;
                // Flattening drops the heading structure, so the extra copies of an item from
                // several heading links are merged by id before the items are added.
                _tableRows.MakeUniqueById();
                // The grouped SQL order sorts by heading first, so the flattened rows are sorted
                // again by the preferred item order.
                await ResortFlattenedListAsync(cancellationToken);
            }

            foreach (ListTableRow row in _tableRows)
            {
                // Every row gets an item built through the virtual hooks, whether it goes to the
                // root or under a heading; the last argument is left empty.
                SoListItem curItem = new SoListItem(GetItemId(row), GetItemName(row), GetItemTooltip(row), GetItemRank(row), GetItemDeleted(row), GetItemType(row), GetItemColor(row), GetItemIconHint(row), GetItemStyleHint(row), GetItemExtraInfo(row), "");

                // In a flat list the tag is ignored and every row goes to the root; otherwise only
                // Item rows do.
                if (_isFinalFlat
                 || row.ElementType == MDOListElementType.Item)
                {
                    // these elements will be added to "root"
                    OnAddRootElementToCollection(curItem);
                }
                else
                {
                    // here we build the heading
                    if ((curH == null) || (curH.Heading.Id != (int)row.GetValue("HeadingId")))
                    {
                        // The heading is built from the aliased heading columns, and an empty
                        // heading tooltip falls back to the heading name. Its deleted flag is
                        // taken from the row's Deleted value.
                        curH = new SoListHeading(new SoListItem(
                            (int)row.GetValue("HeadingId"),
                            (string)row.GetValue("HeadingName"),
                            (string)row.GetValue("HeadingTooltip") == "" ? (string)row.GetValue("HeadingName") : (string)row.GetValue("HeadingTooltip"),
                            (short)row.GetValue("HeadingRank"),
                            row.Deleted == 1,
                            GetHeadingType(row),
                            0,
                            GetHeadingIconHint(row),
                            "",
                            "",
                            ""));

                        if (_headingCollection == null)
                            _headingCollection = new List<ISoListHeading>();

                        OnAddHeadingElementToCollection(curH);
                    }

                    // Items are added to the heading's own Items list, not to the root collection.
                    OnAddSubItemToCollection(curItem, curH.Items);
                }
            }

            // History rows that have been read are built only for grouped lists or for
            // history-only requests; a list that goes flat by count or preference shows no
            // history.
            if (!_isFinalFlat || _readOnlyHistory)
            {
                // build history
                foreach (ListTableRow row in _historyRows)
                {
                    int curId = GetItemId(row);
                    string curName = GetItemName(row);
                    string curTooltip = GetItemTooltip(row);
                    short curRank = GetItemRank(row);
                    bool curDeleted = GetItemDeleted(row);
                    string curInfo = GetItemType(row);
                    int curColor = GetItemColor(row);
                    // History items take their icon hint from GetHistoryIconHint, not from the
                    // item icon hint used for list rows.
                    string curIconHint = GetHistoryIconHint(row);

                    SoListItem curItem = new SoListItem(curId, curName, curTooltip, curRank, curDeleted, curInfo, curColor, curIconHint, GetItemStyleHint(row), GetItemExtraInfo(row), "");
                    OnAddHistoryElementToCollection(curItem);
                }
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task ResortFlattenedListAsync(CancellationToken cancellationToken)
        {
            // When set, InhibitResortOnFlattening keeps the order that the query returned.
            if (!InhibitResortOnFlattening)
            {
                if (await GetPreferredSortOrderAsync(cancellationToken) == MDOSortOrder.ByRank)
                    _tableRows.SortByRank();
                else
                    _tableRows.SortByName();
            }
        }
        #endregion

        #region ISoListProvider and SoList support
        /// <summary>
        /// The list providers override the steps of the sync twin (Construct, GetSimpleListQuery, ...), so the
        /// interface runs that one.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            // The work finishes before the task is returned, and the cancellation token is not
            // passed to the synchronous call.
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        public Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
        {
            // Hands back the live list, not a copy, so changes made by the caller show up in the
            // provider, and ClearHistoryItems empties what the caller holds.
            return Task.FromResult(_historyCollection);
        }

        public void ClearHistoryItems()
        {
            _historyCollection.Clear();
        }

        public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_rootCollection);
        }

        public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_headingCollection);
        }

        IEnumerator<ISoListItem> IEnumerable<ISoListItem>.GetEnumerator()
        {
            // Root items come first, then each heading's items in heading order; history items are
            // not part of the enumeration.
            foreach (ISoListItem item in _rootCollection)
            {
                yield return item;
            }
            foreach (ISoListHeading list in _headingCollection)
            {
                foreach (ISoListItem item in list.Items)
                {
                    yield return item;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator forwards to the typed one so both yield the same
            // sequence.
            return ((IEnumerable<ISoListItem>)this).GetEnumerator();
        }
        #endregion
    }
}
