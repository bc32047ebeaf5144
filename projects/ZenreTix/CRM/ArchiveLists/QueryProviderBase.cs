using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class QueryProviderBase<RowType> : ExtensibleColumnsBase, IArchiveQueryProvider where RowType : ArchiveRow, new()
	{
		private bool _restrictionsSpecified = false;
		private bool _atLeastOneRestrictionMatch = false;
		private bool _getAllRowsSpecified = false;
        private bool _getNoRowsSpecified = false;
        private int _rowCount = 0;
        private Dictionary<string, object> _desiredColumns;
        private const int MaxPageSize = 2000;

		protected ArchiveColumnInfo _colGetAllRows = new ArchiveColumnInfo("getAllRows", "GetAll", "Get all rows of archive - use with care, you may be fetching the whole database", "checkbox", false, false, "4c", "bool");
		protected ArchiveColumnInfo _colGetNoRows = new ArchiveColumnInfo("getNoRows", "GetNone", "Do not get any rows from the archive", "checkbox", false, false, "4c", "bool");

        private Dictionary<string, string> _valueOverrides;
        private OrderByStorage _orderBySlots = new OrderByStorage();
		protected int _pageSize = MaxPageSize;
        private SoConnection _con;
        private SoCommand _cmd;
        private SoDataReader _phaseOneReader;
        private SoDataReader _phaseTwoReader;
		private FieldInfo _primaryKey;
        private bool _inhibitTwoPhaseQuery;
        private DotSyntaxParser _parser;
        private EntityHelper _entityHelper = new EntityHelper();
        private AsyncContext _countRowsContext;
        private bool _disableTrimming;
        private OperationTracker _opsTracker;
        private HashSet<string> _inhibitedStyleHints = new HashSet<string>();
        private bool _distinctOptionSet;
        private bool _distinctOptionValue;
        private ArchiveRestrictionInfo[] _originalRestrictions;
        private int _rowsReadThisTime = 0;

        protected int _pageNumber;

        protected QueryProviderBase()
        {
            _opsTracker = new OperationTracker("Archive: " + GetType().FullName);
        }

		/// <summary>
		/// Must be overridden by subclass. Describes the first table.
		/// </summary>
		public abstract ZenreTix.Data.SQL.TableInfo PrimaryTable { get; }

		/// <summary>
		/// Must be overridden by subclass. Returns the root query.
		/// </summary>		
		public abstract ArchiveSelect Query { get; }

        /// <summary>
        /// Must be overridden by subclass. Returns the root extenders used for dynamic column handling.
        /// </summary>
        protected abstract List<IArchiveExtender> RootExtenders { get; }

		/// <summary>
		/// If some tables in the join chain are known to not contain return fields used in phase 2, specify them here to greatly improve (and bound) performance
		/// </summary>
		protected virtual TableInfo[] DropTablesFromPhaseTwo => null;

		/// <summary>
		/// Should be implemented: Map fields you want in the result set, direct IDs of QueryPRovider records. Use PrimaryTable as the starting point when describing joins
		/// </summary>	
		public virtual void InnerMapFields() { }

		/// <summary>
		/// Implement if you need to translate/replace the restriction with some other restriction before the query is issued. Return true if you want further processing of this column value
		/// </summary>
		/// <param name="restrictions">The restriction queue</param>		
		public virtual bool InnerSetRestriction(ArchiveRestrictionInfo[] restrictions)
		{
			return false;
		}

		/// <summary>
		/// Can be used to implement last-minute postprocessing of query. Remember to call base implementation first
		/// </summary>		
		public virtual void PostProcessQuery() { }

		/// <summary>
		/// Provides the root query - the ArchiveSelect that will be modified by the framework handling various parts of the query
		/// </summary>
		public override ArchiveSelect RootQuery => this.Query;

		/// <summary>
		/// Provides the root table to extend - required by framework to provide extendability
		/// </summary>
		public override TableInfo TableToExtend => this.PrimaryTable;

		/// <summary>
		/// Provides the fields that are part of the desired order by/order by slots - required by framework to provide extendability. This will include both fields desired by the base framework and by the implementing class
		/// </summary>
		public override OrderByStorage OrderBySlots => _orderBySlots;

        /// <summary>
        /// Some query providers inhibit distinct behavior. This means that those providers may return duplicate primary keys
        /// </summary>
        public virtual bool InhibitDistinctPrimaryKeys { get { return false; } }

        /// <summary>
        /// If query providers register dynamic extenders, this method will be called. The provider must accept the dynamic tree
        /// or throw an exception
        /// </summary>
        protected virtual void HandleDynamicExtenders(IArchiveExtender dynamicTree)
        {
        }

        /// <summary>
        /// Will only return true when GetRows has read the last row, allowing more efficient fetching
        /// </summary>
        protected bool HaveReadToEnd
        {
            get;
            private set;
        }

        protected int GetFinalRowCount()
        {
            // -1 means the total is not known yet because the last row has not been read.
            if (!HaveReadToEnd)
            {
                return -1;
            }

            // int.MaxValue means one continuous read from row zero, so no rows were skipped.
            // Computing the skip for it could overflow.
            if (_pageSize == int.MaxValue)
            {
                return _rowsReadThisTime;
            }

            // Rows skipped before this page plus rows actually returned. With page 3 of 50 (if
            // Skip is page times size) and 20 rows read, the total is 170.
            return RowsTo.Skip(_pageNumber, _pageSize) + _rowsReadThisTime;
        }
        /// <summary>
        /// Configures which columns will be part of the output
        /// </summary>
        /// <param name="columnIds">Column IDs</param>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            _opsTracker.AddInfo("Columns", string.Join(", ", columnIds));
            this.HandleDynamicColumnSet(columnIds);
            base.SetDesiredColumns(columnIds);
            // Column sets add up across calls and are never replaced; names are matched
            // case-insensitively.
            if (_desiredColumns == null)
            {
                _desiredColumns = new Dictionary<string, object>(columnIds.Length, StringComparer.OrdinalIgnoreCase);
            }
            foreach (string c in columnIds)
            {
                if (!_desiredColumns.ContainsKey(c))
                {
                    _desiredColumns.Add(c, null);
                }
            }
        }

        private void HandleDynamicColumnSet(string[] columnNames)
        {
            // A dotted column name asks for a dynamic extender tree; names without a dot skip
            // parser creation.
            if (Array.Exists(columnNames, col => col.Contains(".")))
            {
                if (_parser == null)
                {
                    _parser = new DotSyntaxParser(this.RootExtenders);
                }
                IArchiveExtender dynamicTree = _parser.ConstructExtenderTree(columnNames);
                HandleDynamicExtenders(dynamicTree);
            }
        }

		/// <summary>
		/// Can be used to override values in the result set. Only applies when target is empty
		/// </summary>
		/// <param name="row">Row to modify</param>
		/// <param name="columnToOverride">Name of column to override in the row</param>
		/// <param name="alternativeSource">Name of column to use as source for overriding the column specified in columnOverride</param>
		protected bool OverrideValueIfBlank(ArchiveRow row, string columnToOverride, string alternativeSource)
		{
            bool hasDestColumn = row.ColumnData.TryGetValue(columnToOverride, out ArchiveColumnData destColumnData) && destColumnData != null;
            bool hasSrcColumn = row.ColumnData.TryGetValue(alternativeSource, out ArchiveColumnData srcColumnData) && srcColumnData != null;

            // A missing target is added, and an existing target is replaced only if its display
            // value is empty. The source column is shared, not copied.
            if (!hasDestColumn && hasSrcColumn)
            {
                row.ColumnData.Add(columnToOverride, srcColumnData);
                return true;
            }
            else if (hasDestColumn && string.IsNullOrEmpty(destColumnData.DisplayValue) && hasSrcColumn)
            {
                row.ColumnData[columnToOverride] = srcColumnData;
                return true;
            }

            return false;
		}

        /// <summary>
        /// Can be used in subclasses to override column values for blank column
        /// </summary>
		protected Dictionary<string, string> ValueOverrides => _valueOverrides ?? (_valueOverrides = new Dictionary<string,string>()) ;

        /// <summary>
        /// Can be used to inhibit calclation of a certain stylehint based on some condition
        /// </summary>        
        public void AddInhibitedStyleHint(string stylehint)
        {
            if (!_inhibitedStyleHints.Contains(stylehint))
            {
                _inhibitedStyleHints.Add(stylehint);
            }
        }

        #region Main flow
        private bool SafeAcceptRow(SoDataReader reader)
        {
            // Acceptance can run at the same time on the background count or cache threads, so
            // subclass AcceptRow code is serialized on this instance.
            lock (this)
            {
                return AcceptRow(reader);
            }
        }

        protected virtual bool AcceptRow(SoDataReader reader)
		{
			return true;
		}

        /// <summary>
        /// Override this to specify phase row requirements
        /// </summary>        
        protected virtual FieldInfo[] RequiredPhaseOneFields()
		{
			return new FieldInfo[] {};
		}

        /// <summary>
        /// Override if you need to perform some postprocessing before the row is returned
        /// </summary>
        /// <param name="_reader"></param>
        /// <param name="row"></param>
        protected virtual void PostProcessRow(SoDataReader _reader, ArchiveRow row) { }

		/// <summary>
		/// Creates an archive row; subclasses can override to create subclasses
		/// </summary>		        
		protected virtual RowType CreateArchiveRow(string entityName, int primaryKey)
		{
			RowType row = new RowType();
            row.RowType = entityName;
			row.RowKey = primaryKey;
			return row;
		}

        /// <summary>
        /// Closes the readers and the connection used for fetching rows
        /// </summary>
        public virtual void Close()
        {
            _opsTracker.Dispose();
            if (_phaseTwoReader != null)
            {
                if (!_phaseTwoReader.IsClosed)
                {
                    _phaseTwoReader.Close();
                }
                _phaseTwoReader = null;
            }
            if (_con != null)
            {
                _con.Close();
                _con = null;
            }
        }
		
		/// <summary>
		/// Provide an implementation of a respected IDataReader
		/// </summary>		
		public virtual IDataReader GetReader(string options)
		{			
			return new ProviderToReaderWrapper(this, options);
		}

        /// <summary>
        /// Return all rows that fulfill the restrictions given previously to this method
        /// </summary>        
        public virtual IEnumerable<ArchiveRow> GetRows(string options)
        {
            this._rowsReadThisTime = 0;
            // getNoRows wins over every other check, including missing entities and missing
            // restrictions.
            if (_getNoRowsSpecified)
            {
                yield break;
            }
            if (_entityHelper.Count == 0)
            {
                throw new SoIllegalOperationException(String.Format("Archive provider {0} has no registered entities. At least one entity must be present to be able to return data", GetType().Name));
            }
            // Page size 0 with page 0 is allowed and returns no rows.
            if (_pageSize == 0 && _pageNumber > 0)
            {
                throw new SoIllegalOperationException(String.Format("You have specified page size 0 and page number {0:N0}; that doesn't make sense. You may have transposed the parameters in SetPageSize.", _pageNumber));
            }
            if (CollectionOps.HasName(options, "distinct"))
            {
                _distinctOptionSet = true;
                _distinctOptionValue = CollectionOps.GetNamedBoolValue(options, "distinct");
            }
            _disableTrimming = CollectionOps.GetNamedBoolValue(options, "disableTrimming");
            if (IsAnyEntityDesired())
            {
                
                if (!_restrictionsSpecified)
                {
                    throw new SoIllegalOperationException("You must call the SetRestriction method before fetching rows. Use the getAllRows dummy column as a restriction if you really do not want to set a restriction, and then don't blame us if you end up fetching the entire database");
                }
                bool disableJoinOrderForcing = CollectionOps.GetNamedBoolValue(options, "disableJoinOrderForcing");
                RootQuery.Query.ForceJoinOrder = !disableJoinOrderForcing;
                // The query is built once, on the first call that has a null Options; later calls
                // with other paging reuse it, and the options string is not reapplied.
                if (RootQuery.Options == null)
                {
                    RootQuery.Options = options ?? "";
                    InnerMapFields();
                    ProcessRestrictions();
                    InternalExtensibleHelper.ModifyQuery();
                    PostProcessQuery();
                    ProcessOrderBy();
                    RootQuery.Query.OrderBy = OrderBySlots.GetFinalOrderBy();
                    // Order-by fields are added as return fields; without them the database may
                    // return rows in a different order than requested.
                    foreach (KeyValuePair<Argument, OrderBySortType> orderBySpec in RootQuery.Query.OrderBy.SortOrder)
                    {
                        RootQuery.Query.ReturnFields.Add(orderBySpec.Key); // Fixes result looking like ordered by random field
                    }
                }            
                Sentry s = Sentry.CreateSentry(this.PrimaryTable);
                // If the primary table cannot be read, the result is empty rather than an
                // exception.
                if (s != null && !s.CanTableDo(this.PrimaryTable, ETableRight.Select, false))
				{
                    yield break;
                }
                // Restrictions that matched nothing give an empty result instead of an
                // unrestricted query, unless getAllRows was given explicitly.
                if (!_atLeastOneRestrictionMatch && !_getAllRowsSpecified)
                {
                    SoLogger.LogWarning<QueryProviderBase<RowType>>("No restrictions match, and getAllRows not specified in {restrictionHelper} ", this.RestrictionHelper?.ToString());
                    yield break;
                }
                if (_primaryKey == null)
                    _primaryKey = this.PrimaryTable.All[0];
				
				// Add primary keys; result set must include at least the primary table's primary key
				RootQuery.Query.ReturnFields.Add(_primaryKey);
				
				// If primary key is set, include the primary key in the order by clause
				if (this.PrimaryKey != null && !RootQuery.Query.OrderBy.Contains(this.PrimaryKey))
                {
                    RootQuery.Query.OrderBy.Add(this.PrimaryKey, OrderBySortType.Ascending);
				}

                // Phase one never needs more keys than the end of the requested page, capped at
                // 500; with page 2 of size 100 that is min(200 + 100, 500) = 300. This is only the
                // starting capacity of the key dictionaries, not a row limit.
                int maxRowCountToReturnFromPhaseOne = Math.Min(RowsTo.Skip(_pageNumber, _pageSize) + _pageSize, 500);
                bool inhibitDistinctPrimaryKeys = this.InhibitDistinctPrimaryKeys;
                if (_distinctOptionSet)
                {
                    inhibitDistinctPrimaryKeys = !_distinctOptionValue;
                }
                var distinctPrimaryKeys = inhibitDistinctPrimaryKeys ? null : new Dictionary<int, object>(maxRowCountToReturnFromPhaseOne);
                // Used as the reader's pre-accept test, so a primary key already seen is skipped
                // before rights checks or row acceptance run. The lambda is only installed when
                // distinctPrimaryKeys is non-null.
                Func<SoDataReader, bool> shouldPreAcceptRow = r => !distinctPrimaryKeys.ContainsKey(r.GetInt32(_primaryKey));
				// This adds the restrictions built from expansions to the root query on every call
				// to GetRows, not only the first one, so the query's restriction is extended again
				// each time.
				Query.Query.RestrictionAnd(Query.ExpansionHolder.GenerateSqlRestrictionFromExpansions(_originalRestrictions));
                // Two-phase fetching reads keys first, then details for just those keys. It needs
                // a bounded page below 1000, distinct keys (the phase two IN list and the key
                // dictionaries depend on them), no right outer joins, and no opt-out from the
                // provider or preferences.
                bool isTwoPhaseSelected = _pageSize != int.MaxValue &&
					this._pageSize < 1000 && 
											!inhibitDistinctPrimaryKeys && 
											!_inhibitTwoPhaseQuery && 
											!Query.Query.JoinRestriction.Joins.OfType<RightOuterJoin>().Any() &&
                                            !ClassFactory.Create<CachedQUeryProviderPreferences>().ForceSinglePhase;

                _opsTracker.AddInfo("Options", options);
                
                List<int> phaseOneResultSet = null;
                List<int> keysReadFromPhaseOneOnly = new List<int>();
                var cachedKeyCount = 0;
                var currentPhaseOnePageNumber = RowsTo.Skip(_pageNumber, _pageSize);
                bool phaseOneMoreToRead = false;
                bool hadPhaseOneRowsLeftAfterPhaseTwo = false;

                // Cached keys are only looked up past the first page; page zero always runs the
                // query, so the background completion can fill the cache for later pages.
                if (isTwoPhaseSelected && currentPhaseOnePageNumber != 0)
                {
					var phaseOneCacher = ClassFactory.Create<PhaseOneQueryCacher>();
					var keys = phaseOneCacher.GetCachedKeys(Query.Query.GetCachingHash());

                    if (keys != null)
                    {
                        // With 1,234 cached keys, skip 200 and page size 100, this takes keys 200
                        // to 299 and reports more to read, since 1,234 > 300. When the skip runs
                        // past the cache, the Take count is zero or negative and yields an empty
                        // list, which ends the fetch below.
                        var lastKeyNumber = Math.Min(keys.Count, currentPhaseOnePageNumber + this._pageSize);

                        phaseOneResultSet = keys.Skip(currentPhaseOnePageNumber).Take(lastKeyNumber - currentPhaseOnePageNumber).ToList();
                        cachedKeyCount = keys.Count;
                        phaseOneMoreToRead = cachedKeyCount > currentPhaseOnePageNumber + _pageSize;
                    }
                }

                // A non-zero cached key count is used as the row count and no counting thread
                // starts; a cache with zero keys counts as no cache here.
                ProcessRowCountOptions(options, cachedKeyCount);
				
				// Page size 0 returns no rows but still lets the row count options run above, so a
				// caller can ask for just a count.
				if (this._pageSize == 0)
				{
					yield break;                    
				}

				// Connection must be opened before execution
                _con = ConnectionFactory.GetConnection();

				_con.Open();
                
				_cmd = _con.CreateCommand();
                                
                // Fetch desired rows from phase one
                if (phaseOneResultSet == null)
                {                    
					var phaseOneSelect = isTwoPhaseSelected ? this.PhaseOneQuery(RootQuery.Query, _primaryKey) : RootQuery.Query;
                    if (phaseOneSelect == null)
                    {
                        phaseOneSelect = RootQuery.Query;
                        isTwoPhaseSelected = false;
                    }
                    _cmd.SqlCommand = phaseOneSelect;
                    _phaseOneReader = _cmd.ExecuteReader();
                    if (!inhibitDistinctPrimaryKeys)
                    {
                        _phaseOneReader.SetPreAcceptDelegate(shouldPreAcceptRow);
                    }
                    bool eof = true;
                    int pk = _phaseOneReader.GetIndexOfField(_primaryKey);
                    bool firstRead = true;
                    // Skipping rows before the page: the counter only goes down for keys that pass
                    // rights and acceptance, so skipped rows match the rows a visible page would
                    // show. eof is true while rows remain, despite its name.
                    while (currentPhaseOnePageNumber > 0 && eof)
                    {                        
                        Count("RowsSkipped"); // Let's just mark it as if we read it from data source, so it gets caught by perf counting
                        eof = _phaseOneReader.Read();
                        if (firstRead) { _opsTracker.AddInfo("Skip rows", "First read"); firstRead = false; }
                        if (eof)
                        {
                            int key = _phaseOneReader.GetInt32(_primaryKey);
                            // A zero key is let through without a field rights check only when
                            // duplicate keys are allowed; the inline comment further down
                            // describes that as a single primary key with no restrictions.
                            if (((inhibitDistinctPrimaryKeys && key == 0) || _phaseOneReader.Sentries.CanFieldDo(_primaryKey, EFieldRight.Read)) && SafeAcceptRow(_phaseOneReader))
                            {
                                if (!inhibitDistinctPrimaryKeys)
                                {
                                    distinctPrimaryKeys.Add(key, null);
                                }
                                if (isTwoPhaseSelected)
                                {
                                    keysReadFromPhaseOneOnly.Add(key);
                                }
                                currentPhaseOnePageNumber--;
                            }
                        }
                    }

                    // The database ran out while skipping, so the requested page is past the end;
                    // the result is empty and HaveReadToEnd is set so GetFinalRowCount can report
                    // the total.
                    if (!eof) // No more rows in database
                    {
                        _opsTracker.AddInfo("After skip", "No more rows");
                        // Offsets the skip count by the rows that were not there to skip.
                        this._rowsReadThisTime -= currentPhaseOnePageNumber;
                        Close();
                        HaveReadToEnd = true;
                        yield break;
                    }                    
                }                

                int rowsLeftOnPhase1WhenEOF = _pageSize;
                bool firstPhaseOneRow = true;
                var distinctPrimaryKeys2 = inhibitDistinctPrimaryKeys ? null : new Dictionary<int, object>(maxRowCountToReturnFromPhaseOne);
                Func<SoDataReader, bool> preacceptCallback = r => !distinctPrimaryKeys2.ContainsKey(r.GetInt32(_primaryKey));
                Dictionary<int, object> primaryKeyStore = distinctPrimaryKeys;

                if (isTwoPhaseSelected)
                {
                    if (phaseOneResultSet == null)
                    {                            
                        phaseOneResultSet = new List<int>(maxRowCountToReturnFromPhaseOne);
                        // Phase one reads at most one page of accepted keys, and never more than
                        // MaxPageSize, which is also the default page size.
                        rowsLeftOnPhase1WhenEOF = Math.Min(_pageSize, MaxPageSize);
                        while (rowsLeftOnPhase1WhenEOF > 0 && (phaseOneMoreToRead = _phaseOneReader.Read()))
                        {
                            Count("KeysRead");
                            if (firstPhaseOneRow) { _opsTracker.AddInfo("Phase 2 keys", "First row read"); firstPhaseOneRow = false; }
                            int primaryKey = _phaseOneReader.GetInt32(_primaryKey);
                            if (_phaseOneReader.Sentries.CanFieldDo(_primaryKey, EFieldRight.Read) && SafeAcceptRow(_phaseOneReader))
                            {
                                distinctPrimaryKeys.Add(primaryKey, null);
                                phaseOneResultSet.Add(primaryKey);
                                rowsLeftOnPhase1WhenEOF--;
                            }
                        }

                        // The phase one reader is still open and positioned after this page. It is
                        // handed, with its command, to a background thread that reads on and
                        // caches the keys, so this method must open a new connection and command
                        // for phase two. _con now refers to the new connection only, and Close
                        // will not touch the old one.
                        if (phaseOneResultSet.Count > 0)
                        {
                            // There is a potential problem with stale readers, in the case where phase one activates its caching 
                            // while fetching phase two rows. In this case, the _con and  _cmd variables will have another
                            // lifetime than their original creation. Naaasty...
                            SoCommand oldCmd = _cmd;
                            _con = ConnectionFactory.GetConnection();
                            _con.Open();
                            _cmd = _con.CreateCommand();
                            // Keys skipped on earlier pages come first, so the cached list holds
                            // keys in result order starting at row zero; Union also drops any
                            // repeated key.
                            var keysSoFar = keysReadFromPhaseOneOnly.Union(phaseOneResultSet).ToList();
                            ThreadManager.StartNew(() => CompleteAndCachePhaseOne(_phaseOneReader, keysSoFar, distinctPrimaryKeys, oldCmd));
                        }
                        else
                        {
                            _phaseOneReader.Close();
                        }
                        keysReadFromPhaseOneOnly.Clear();
                        _opsTracker.AddInfo("Phase 2 keys", "Last read");
                    }                        

                    // Also reached when the cached key slice is empty, for example a page past the
                    // end of the cache.
                    if (phaseOneResultSet.Count == 0)
                    {
                        _opsTracker.AddInfo("Phase 2 keys", "None accepted");
                        Close();
                        yield break;
                    }

					var phaseTwoSelect = this.PhaseTwoQuery(RootQuery.Query, _primaryKey, phaseOneResultSet);
					_cmd.SqlCommand = phaseTwoSelect;

					// Execute phase two select
					_phaseTwoReader = _cmd.ExecuteReader();
                    // Phase two gets a fresh key set, because phase one's set already holds every
                    // key in this page, and using it would reject every phase two row.
                    _phaseTwoReader.SetPreAcceptDelegate(preacceptCallback);
                    primaryKeyStore = distinctPrimaryKeys2;
                    // The phase two loop counts down the full page size again, since the phase two
                    // result holds only this page's keys.
                    rowsLeftOnPhase1WhenEOF = _pageSize;
                }
                else      // True single-phase select
                {
                    // In single-phase mode the phase one reader, already past any skipped rows,
                    // delivers the page itself, and the primary key store stays as phase one's
                    // set.
                    _phaseTwoReader = _phaseOneReader;
                }
                bool p2first = true;
                bool readOnlyOption = CollectionOps.GetNamedBoolValue(options, "ReadOnly");
                
                // Get primary key name for link hint
                string primaryKeyHint = string.Empty;
                if (this.RootExtenders != null)
                {
                    IArchiveProviderQueryMapping this_ = this.RootExtenders.FirstOrDefault() as IArchiveProviderQueryMapping;
                    primaryKeyHint = this_ != null ? this_.GetArchiveColumnName(_primaryKey.Definition) : string.Empty;
                }

                // Read() is called before the page counter is checked, so after a full page one
                // extra row may be consumed. In single-phase mode its result is what says whether
                // more rows exist.
                while ((hadPhaseOneRowsLeftAfterPhaseTwo = _phaseTwoReader.Read()) && rowsLeftOnPhase1WhenEOF > 0)
                {
                    Count("RowsRead");
                    if (p2first)
                    {
                        _opsTracker.AddInfo("Phase 2 rows", "First read");
                        p2first = false;
                    }
                    int primaryKey = _phaseTwoReader.GetInt32(_primaryKey);
                    //
                    // Check visibility
                    //
                    if (isTwoPhaseSelected || (inhibitDistinctPrimaryKeys && primaryKey == 0) /* Single primary key, no restrictions = zero */ || _phaseTwoReader.Sentries.CanFieldDo(_primaryKey, EFieldRight.Read))
                    {
                        if (isTwoPhaseSelected || SafeAcceptRow(_phaseTwoReader))
                        {
                            if (!inhibitDistinctPrimaryKeys)
                            {
                                primaryKeyStore.Add(primaryKey, null);
                            }
                            ArchiveRow row = CreateArchiveRow(GetEntityName(_phaseTwoReader), primaryKey);
                            Sentry s2 = _phaseTwoReader.Sentries.GetSentryForTable(this.PrimaryTable);
                            if (s2 != null)
                            {
                                row.RowRight = s2.GetTableRight(this.PrimaryTable);
                            }
                            // The ReadOnly option replaces any right taken from the row's sentry
                            // with a select-only right.
                            if (readOnlyOption)
                            {
                                row.RowRight = RightsFactory.Get(ETableRight.Select, "");
                            }

                            //
                            // Populate row
                            //
                            InternalExtensibleHelper.PopulateRowFromReader(_phaseTwoReader, row);
                            PopulateSimpleFields(_phaseTwoReader, row);
                            this.InnerPopulateRowFromReader(_phaseTwoReader, row);
                            if (!_disableTrimming)
                            {
                                TrimLeadingTrailingNoiseCharacters(row);
                            }
                            if (this._valueOverrides != null)
                            {
                                foreach (KeyValuePair<string, string> o in this._valueOverrides)
                                {
                                    this.OverrideValueIfBlank(row, o.Key, o.Value);
                                }
                            }
                            PostProcessRow(_phaseTwoReader, row);
                            this.RemoveUnwantedColumns(row);
                            this.RemoveInhibitedStyleHints(row);

                            // Add link hint for primary key
                            if (!string.IsNullOrEmpty(primaryKeyHint) && !row.LinkHint.HasName("PkName"))
                            {
                                row.AddLinkHint("PkName=" + primaryKeyHint);
                            }

                            // Counted before the yield, so the row is already included in
                            // GetFinalRowCount when the consumer stops enumerating right after it.
                            this._rowsReadThisTime++;
                                
                            yield return row;

                            rowsLeftOnPhase1WhenEOF--;
                        }
                    }
                }

                // Two-phase select: phase one tells whether more rows exist
                // Single-phase select: the last read tells whether more rows exist
                if (isTwoPhaseSelected)
                {
                    // The phase two reader reports nothing about rows past the requested keys, so
                    // in two-phase mode only phase one can tell whether more rows exist.
                    HaveReadToEnd = !phaseOneMoreToRead;
                }
                else
                {
                    HaveReadToEnd = !hadPhaseOneRowsLeftAfterPhaseTwo;
                }

                Close();
                _opsTracker.AddInfo("Phase 2 rows", "Last read");
            }            
        }

        private void Count(string counterName)
        {
            string enabled = (ConfigurationManager.AppSettings["Archive.Count"] ?? "").ToLowerInvariant();
            // slightly arbitrary:
            if (enabled == "1" || enabled == "true")
            {
                SoLogger.Count("Archive", counterName);
            }
        }

        /// <summary>
        /// Runs on a background thread. It finishes reading the phase one reader, stops after at
        /// most 9,999 more reads, then closes the reader and disposes the command and connection it
        /// was given.
        /// </summary>
        private void CompleteAndCachePhaseOne(SoDataReader reader, List<int> wantedKeys, Dictionary<int, object> distinctPrimaryKeys, SoCommand cmd)
        {
            if (reader != null && !reader.IsClosed)
            {
                int rowCountLeft = 10000;
                // The pre-decrement means the counter reaches 0 on the 10,000th read, which then
                // stops the loop without processing that row.
                while (reader.Read() && (--rowCountLeft) > 0)
                {
                    Count("KeysRead");
                    int readPrimaryKey = reader.GetInt32(_primaryKey);
                    if (reader.Sentries.CanFieldDo(_primaryKey, EFieldRight.Read) && SafeAcceptRow(reader))
                    {
                        // Shares the dictionary used by the reader's pre-accept delegate, so keys
                        // already taken for the page are filtered out. Add would throw on a
                        // repeated key, and that relies on the pre-accept filter.
                        distinctPrimaryKeys.Add(readPrimaryKey, null);
                        wantedKeys.Add(readPrimaryKey);
                    }
                }
                reader.Close();
                var con = cmd.Connection;
                cmd.Dispose();
                con.Dispose();
                // The cache is only written when the reader ran out before the limit, so it never
                // holds a partial key list.
                if (rowCountLeft > 0) // Full table scan, potentially 10,000 rows, is somewhat lengthy
                {
                    var phaseOneCacher = ClassFactory.Create<PhaseOneQueryCacher>();
                    phaseOneCacher.SetCachedKeys(Query.Query.GetCachingHash(), _primaryKey.Parent.Definition.TableNumber, wantedKeys);
                }
            }
        }

        /// <summary>
        /// rowcount=true counts rows exactly on a background thread; rowcount=estimate runs a
        /// single COUNT(DISTINCT key) query; a cached key count skips both. The counting query is
        /// built with _primaryKey; on the first GetRows call it is set later in that method.
        /// </summary>
        private void ProcessRowCountOptions(string options, int cachedCount)
        {
            if (cachedCount != 0)
            {
                _rowCount = cachedCount;
            }
            else
            {
                string rowcount = CollectionOps.GetNamedValue(options, "rowcount");
                if (bool.TryParse(rowcount, out bool dummy))
                {
                    if (dummy == true)
                    {
                        _rowCount = 0;
                        _countRowsContext = ThreadManager.SpawnThread(CountRows, this.PhaseOneQuery(this.RootQuery.Query, this._primaryKey), GetType().Name + "CountRows");
                    }
                }
                // GetNamedValue must return a non-null string here for ToLowerInvariant, including
                // when the option is absent.
                if (rowcount.ToLowerInvariant() == "estimate")
                {
                    _countRowsContext = ThreadManager.SpawnThread(CountRowsEstimate, this.PhaseOneQuery(this.RootQuery.Query, this._primaryKey), GetType().Name + "CountRowsEstimate");
                }
            }
        }

        /// <summary>
        /// Applies the same rights and acceptance checks as the fetch, so the count matches what a
        /// full read would return. ORDER BY is removed because it cannot change the count.
        /// </summary>
        private void CountRows(AsyncContext context, ZenreTix.Data.SQL.Select originalQuery)
        {
            if (originalQuery != null)
            {
                _opsTracker.AddInfo("CountRows", "Started");
                
                var counted = new Dictionary<int, object>(500);
                ZenreTix.Data.SQL.Select select = originalQuery.CloneSelect();                
                select.OrderBy.Clear();                               
                select.IsDistinct = !InhibitDistinctPrimaryKeys;

                using (QueryExecutionHelper reader = new QueryExecutionHelper(select))				
                {
                    if (!this.InhibitDistinctPrimaryKeys)
                    {
                        reader.Reader.SetPreAcceptDelegate(r => !counted.ContainsKey(r.GetInt32(_primaryKey)));
                    }
                    while (reader.Reader.Read())
                    {
                        
                        int key = reader.Reader.GetInt32(_primaryKey);
                        if (reader.Reader.Sentries.CanFieldDo(_primaryKey, EFieldRight.Read) && SafeAcceptRow(reader.Reader))
                        {
                            if (!InhibitDistinctPrimaryKeys)
                            {
                                counted.Add(key, null);
                            }
                            _rowCount++;
                        }
                    }
                }

                _opsTracker.AddInfo("CountRows", "Ended");
            }
        }

        private void CountRowsEstimate(AsyncContext context, ZenreTix.Data.SQL.Select originalQuery)
        {
            if (originalQuery != null)
            {   
                _opsTracker.AddInfo("CountRowsEstimate", "Started");

                var sql = originalQuery.CloneSelect();

                // Relies on PhaseOneQuery placing the primary key as the first return field.
                FieldInfo primaryKey = (FieldInfo)sql.ReturnFields[0]; 
                sql.ReturnFields.Clear();
                sql.ReturnFields.Add(S.FieldExpression.Count(S.FieldExpression.Distinct(primaryKey)));
                                
                sql.OrderBy.Clear();

                // Find all tables related to the joins, find unused outer joins, remove unused outer joins
                var restrictionTables = sql.GetRestrictionTables().Union(new[] { primaryKey.Parent }).ToList();
                // Left outer joins are only kept when their right-hand table leads to a
                // restriction table, the primary table or an inner join. Other joins cannot filter
                // rows, and COUNT(DISTINCT key) ignores the extra rows they add, so they can be
                // dropped.
                var transitiveRestrictionTables = restrictionTables.SelectMany(t => sql.GetTablesLeadingToTable(t)).ToHashSet();
                foreach (var table in GetTablesLeadingToInnerJoins(sql))
                    transitiveRestrictionTables.Add(table);
                var unusedOuterJoins = sql.JoinRestriction.OfType<LeftOuterJoin>()
                    .Where(j => !(j.Compare.Right is FieldInfo joinField) || !transitiveRestrictionTables.Contains(joinField.Parent)).ToList(); // remove if right side not in left table chain
                foreach (var unusedOuterJoin in unusedOuterJoins)
                    sql.JoinRestriction.Remove(unusedOuterJoin);

                object obj = QueryExecutionHelper.ExecuteScalar(sql, true);
				// A DBNull or null result leaves _rowCount at its previous value.
				if (obj != null && obj.GetType() != typeof(DBNull))
				{
                    _rowCount = Convert.ToInt32(obj);
				}

                _opsTracker.AddInfo("CountRowsEstimate", "Ended");
            }
        }

        public ArchiveResultInformation GetResultInformation()
        {
            ArchiveResultInformation info = new ArchiveResultInformation();
            // Blocks until the background count has finished, so the count returned is complete;
            // the context is then cleared, so later calls return the same value without waiting.
            if (_countRowsContext != null)
            {
                var watch = Stopwatch.StartNew();
                ThreadManager.WaitForOperationsToComplete(this._countRowsContext);
                _countRowsContext = null;
                info.RowCount = this._rowCount;
                watch.Stop();
                _opsTracker.AddInfo("Waiting for count", string.Format("{0:N0} ms", watch.ElapsedMilliseconds));
            }
            else
            {
                info.RowCount = this._rowCount;
            }

            return info;
        }

		/// <summary>
		/// Builds a key-only query: the primary key, the order-by fields and the required phase one
		/// fields. Only joins needed for ordering, restrictions, return tables or row-reducing
		/// inner joins are kept. It returns null when an outer join compares against something
		/// other than a field; the caller then falls back to single phase.
		/// </summary>
		private Select PhaseOneQuery(Select query, FieldInfo desiredPrimaryKey)
		{
			Select phase1 = ZenreTix.Data.S.NewSelect(query.Origin + this.GetType().Name + "-PhaseOne");
			phase1.ReturnFields.Add(desiredPrimaryKey);
			foreach (KeyValuePair<Argument, OrderBySortType> orderBySpec in query.OrderBy.SortOrder)
			{
				// SELECT DISTINCT with an ORDER BY on another table's expression needs that
				// table's field in the result set.
				phase1.ReturnFields.Add(orderBySpec.Key.GetMainField()); // Fix: Select distinct X from T order by (case ... from T2) requires that T2 is included in result set
			}
			phase1.ReturnFields.Add(this.RequiredPhaseOneFields());

			// If an ORDER BY column is not included in T2, then add the following to the join restriction
			// T2 -> T (where T is any table involved in the current result set)
            TableInfo[] orderByTables = query.GetTablesInOrderBy();
            var allOrderByTables = new Dictionary<TableInfo, object>(orderByTables.Length);
			foreach (TableInfo table in orderByTables)
			{
                foreach (TableInfo involved in query.GetTablesLeadingToTable(table))
                    allOrderByTables.AddToDictionary(involved, null);
            }
            foreach (TableInfo desiredReturnTable in phase1.ReturnFields.Select(f => f.GetMainField().Parent).Distinct())
            {
                foreach (TableInfo involved in query.GetTablesLeadingToTable(desiredReturnTable))
                    allOrderByTables.AddToDictionary(involved, null);

            }

            // Inner joins resulting in a reduction of the number of rows must be part of PhaseOne
            foreach (TableInfo tableToInclude in GetTablesLeadingToInnerJoins(query))
            {
                allOrderByTables.AddToDictionary(tableToInclude, null);
            }

            foreach (TableInfo table in query.GetRestrictionTables())
			{
				foreach (TableInfo involvedTable in query.GetTablesLeadingToTable(table))
                    allOrderByTables.AddToDictionary(involvedTable, null);
			}

			// so query is left outer joined with first table, don't forget to include those joins in the new query
            foreach (JoinCompare join in query.JoinRestriction.Joins)
            {
                // Inner joins are kept unconditionally for the same reason.
                if (join is InnerJoin)
                {
                    phase1.JoinRestriction.Joins.Add(join);
                }
                else if (join is LeftOuterJoin)
                {
                    if (!(join.Compare.Right is FieldInfo joinField))
                        return null; // Sub-select for some reason - no can do
                    if (allOrderByTables.ContainsKey(joinField.Parent))
                        phase1.JoinRestriction.Joins.Add(join);                    
                }
                else if (join is RightOuterJoin)
                {
                    if (!(join.Compare.Left is FieldInfo joinField))
                        return null; // Sub-select for some reason - no can do
                    if (allOrderByTables.ContainsKey(joinField.Parent))
                        phase1.JoinRestriction.Joins.Add(join);
                }
            }

			// Add all restrictions from main query
			phase1.Restriction = query.Restriction;

			// Use same OrderBy specification
			phase1.OrderBy = query.OrderBy;            
            phase1.AddIgnoreAutoSentryTableInfo(query.AutoSentryIgnoredTables);
            
            phase1.ForceJoinOrder = query.ForceJoinOrder;
            phase1.ForceRecompile = query.ForceRecompile;

			return phase1;
		}

        private static List<TableInfo> GetTablesLeadingToInnerJoins(Select query)
        {
            return query.JoinRestriction.Joins.OfType<InnerJoin>()
                .Where(j => j.Compare.Right is FieldInfo)
                .SelectMany(j => query.GetTablesLeadingToTable(((FieldInfo)j.Compare.Right).Parent)).ToList();
        }

		/// <summary>
        /// Returns the query to be run to fetch phase 2 data. Attributes from all query tables should be
		/// returned (if needed for post processing), and so should the specified primary key, as we need it
		/// in the UI to e.g. drag and drop for selecting contacts
		/// </summary>		
		private ZenreTix.Data.SQL.SqlCommand PhaseTwoQuery(Select query, FieldInfo primaryKey, List<int> wantedKeys)
		{
			Select phase2 = ZenreTix.Data.S.NewSelect(query.Origin + this.GetType().Name + "-PhaseTwo");

			// Select all attributes - except attributes from tables which are known to contain no return fields
			TableInfo[] dropTables = this.DropTablesFromPhaseTwo;
			if (dropTables == null) 
			{
				phase2.ReturnFields = query.ReturnFields;		// Keep all return fields from Query
			}
			else
			{
                // Return fields from the tables the subclass lists are left out, which also drops
                // the joins that reached only those tables.
                phase2.ReturnFields.AddRange(query.ReturnFields.Where(arg => !Array.Exists(dropTables, t => arg.GetMainField().Parent == t)));
			}

			// Include all tables that contain return fields in the result set
            var returnTables = new Dictionary<TableInfo, object>(10);
            foreach (Argument f in phase2.ReturnFields.GetReturnFieldList())
			{
				TableInfo returnTable = f.GetMainField().Parent;
				if (!returnTables.ContainsKey(returnTable))
				{
					returnTables.Add(returnTable, null);
				}
			}			

			// Include all joins that are necessary to include tables in the query
            foreach (JoinCompare join in query.JoinRestriction.Joins)
			{
				foreach (TableInfo returnTable in returnTables.Keys)
				{
					if (join.Compare.IsTableInvolved(returnTable))
					{
						phase2.JoinRestriction.Joins.Add(join);
						break;
					}
				}
			}

			// Use same OrderBy specification
			phase2.OrderBy = query.OrderBy;

			// Reduce set of rows to be processed to those desired in phase 2
			phase2.Restriction = primaryKey.In(Argument.ToArgumentArray(wantedKeys.ToArray()));
						
			// Add all restrictions from main query
			phase2.RestrictionAnd(query.Restriction);
            phase2.AddIgnoreAutoSentryTableInfo(query.AutoSentryIgnoredTables);

            phase2.ForceJoinOrder = query.ForceJoinOrder;
            phase2.ForceRecompile = query.ForceRecompile;

			return phase2;
		}
		
		private void RemoveUnwantedColumns(ArchiveRow row)
		{
			// Spawn a new dictionary that only contains the wanted values - want to avoid enumeration of removal throughout the scope
            Dictionary<string, ArchiveColumnData> newColumnData = new Dictionary<string, ArchiveColumnData>(_desiredColumns.Count);
            // Columns that were not requested are dropped; _desiredColumns must have been set by
            // SetDesiredColumns before rows are read.
            foreach (KeyValuePair<string, ArchiveColumnData> pair in row.ColumnData)
			{
                if (this._desiredColumns.ContainsKey(pair.Key))
				{
					newColumnData.Add(pair.Key, pair.Value);
				}
			}
			row.ColumnData = newColumnData;
		}

        private void RemoveInhibitedStyleHints(ArchiveRow row)
        {
            // The set is shared by all rows, so an empty set returns before reading StyleHint at
            // all.
            if (_inhibitedStyleHints.Count == 0) return;
            foreach (string stylehint in _inhibitedStyleHints)
            {
                row.StyleHint = row.StyleHint.RemoveNamedValue(stylehint);
            }
        }

		private void TrimLeadingTrailingNoiseCharacters(ArchiveRow row)
		{
            foreach (ArchiveColumnData column in row.ColumnData.Values)
            {
                if (column != null)
                {
                    // Only newline, space, tab and carriage return are trimmed from both ends;
                    // null stays null. The option disableTrimming turns this off.
                    column.DisplayValue = column.DisplayValue == null ? null : column.DisplayValue.Trim('\n', ' ', '\t', '\r');
                    column.TooltipHint = column.TooltipHint == null ? null : column.TooltipHint.Trim('\n', ' ', '\t', '\r');
                    column.LinkHint = column.LinkHint == null ? null : column.LinkHint.Trim('\n', ' ', '\t', '\r');
                }
            }
		}
        #endregion

        #region Basic availability stuff
        /// <summary>
        /// Provides restriction information to the query provider. Return true if "at least one restriction"
        /// matches something
        /// </summary>        
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
            // An empty array is allowed; only null is rejected.
            if (restrictions == null)
			{
				throw new SoIllegalOperationException("Restriction cannot be null; specify the 'getAllRows' restriction if you actually mean that");
			}
            _opsTracker.AddInfo("Restrictions", string.Join("; ", restrictions.Select(r => r.ToString())));

            // Inactive restrictions are filtered out before the dummy getNoRows and getAllRows
            // columns are removed, so an inactive dummy column has no effect.
            _originalRestrictions = ArchiveRestrictionInfo.FilterInactive(restrictions);

            this.HandleDynamicColumnSet(ArchiveRestrictionInfo.ToNameArray(_originalRestrictions));
            this._restrictionsSpecified = true;

            var getNoRowsRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colGetNoRows.Name, ref _originalRestrictions);
            _getNoRowsSpecified = getNoRowsRestriction != null;

			var getAllRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colGetAllRows.Name, ref _originalRestrictions);
            _getAllRowsSpecified = getAllRestriction != null;

			// The base and subclass are both always called; either one matching counts as a match.
			_atLeastOneRestrictionMatch = base.SetRestriction(_originalRestrictions);
            _atLeastOneRestrictionMatch |= InnerSetRestriction(_originalRestrictions);
            return _atLeastOneRestrictionMatch;
        }

        public override void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            _opsTracker.AddInfo("OrderBy", string.Join(", ", orderBy.Select(o => o.ToString())));
            this.HandleDynamicColumnSet(ArchiveOrderByInfo.ToNameArray(orderBy));
            base.SetOrderBy(orderBy);
        }

		/// <summary>
		/// Override this for entity specialization
		/// </summary>		
        protected virtual string GetEntityName(SoDataReader _reader)
		{
			// The default uses the first registered entity for every row; GetRows throws earlier
			// when none is registered.
			return this._entityHelper.GetAvailableEntities()[0].Name;
        }
        #endregion

        #region PrimaryKey, paging
		protected FieldInfo PrimaryKey 
		{ 
			get 
			{ 
				return _primaryKey; 
			} 
			set 
			{ 
				_primaryKey = value; 
			} 
		}

        protected bool InhibitTwoPhaseQuery
        {
            get
            {
                return _inhibitTwoPhaseQuery;
            }
            set
            {
                _inhibitTwoPhaseQuery = value;
            }
        }

        /// <summary>
        /// If you want to explicitly set the paging information (often done by parent code or UI), you must also set
        /// the ordering information using the SetOrderBy UI call. Query providers are often stateless, which means they
        /// must operate under the premise that ordering information is "current" until explicitly set otherwise.
        /// </summary>
        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            _opsTracker.AddInfo("Paging", "Page " + pageNumber + " size " + pageSize);
            // Paging with int.MaxValue from any page but zero is rejected. No other checks run
            // here, so a zero size with a non-zero page is only caught in GetRows.
            if (pageSize == int.MaxValue && pageNumber != 0)
            {
                throw new SoIllegalOperationException("Page size int.MaxValue is a special case, implying a single, continuous read operation. PageNumber must be 0 in this case");
            }

            this._pageSize = pageSize;
            this._pageNumber = pageNumber;
        }
        #endregion

        // Map rows to be of a specific type
		protected IEnumerable<RowType> ConvertToTypedRows(IEnumerable<ArchiveRow> genericRows)
		{
			foreach (ArchiveRow row in genericRows)
			{
				yield return (RowType)row;
			}
		}

        public virtual List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _entityHelper.GetAvailableEntities();
        }

		public virtual void SetDesiredEntities(params string[] entities)
		{
            _opsTracker.AddInfo("Entities", string.Join(", ", entities));
            _entityHelper.SetDesiredEntities(entities);
		}

		protected ArchiveRowTypeInfo RegisterEntity(ArchiveRowTypeInfo entity)
		{
			_entityHelper.AddAvailableEntities(entity);
			return entity;
		}

		internal bool IsEntityDesired(string entityName)
		{
			return this._entityHelper.IsEntityDesired(entityName);
		}

		internal bool IsAnyEntityDesired()
		{
			return this._entityHelper.IsAnyEntityDesired();
		}
	}
}
