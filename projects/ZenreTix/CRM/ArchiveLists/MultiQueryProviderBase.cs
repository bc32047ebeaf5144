#nullable disable warnings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using ZenreTix.Extensibility;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Used to create a provider that extends another provider, but merges several queries
    /// </summary>
    public abstract class MultiQueryProviderBase : IArchiveMultiQueryProvider
    {
        List<IArchiveProvider> _providers = new List<IArchiveProvider>();
        int _pageSize = 1000;
        int _pageNumber;
        ArchiveOrderByInfo[] _orderBy;
        private ColumnHelper _columnHelper;
        private EntityHelper _entityHelper = new EntityHelper();
        private Action<ArchiveColumnInfo, ArchiveColumnInfo> _processColumnDuplicates;
        private RestrictionHelper _restrictionHelper;
        private string _options = string.Empty;

        /// <summary>
        /// Set this to false if you need MultiProviderMerge to use providers that only
        /// share some of the columns across all providers
        /// </summary>
        private bool _orderByRequiresAll = true;

        /// <summary>
        /// Set this to false to allow restricting providers that share any one column, instead
        /// of only requiring that all providers accept the restriction for that column.
        /// </summary>
        private bool _restrictionRequiresAll = true;

        /// <summary>
        /// Set this to false to allow the provider to return data pages even if none of the columns
        /// are marked as possible for ordering. This may lead to more random behaviour in case
        /// the caller is not persisting or tracking the orderby info.
        /// </summary>
        private bool _orderByRequired = true;

        protected string Options
        {
            get { return _options; }
        }

        protected ArchiveOrderByInfo[] OrderBy
        {
            get { return _orderBy; }
        }

        public virtual bool InhibitDistinctPrimaryKeys
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get or set whether it is required that all providers can be ordered with the given column
        /// to allow the column to be marked as orderable in MultiProviderMerge based extensions
        /// </summary>
        public bool OrderByRequiresAll
        {
            get
            {
                return _orderByRequiresAll;
            }
            set
            {
                _orderByRequiresAll = value;
            }
        }

        /// <summary>
        /// Get or set whether it is required that all providers can be ordered with the given restriction
        /// to allow the restriction to be marked as a possible restriction in MultiProviderMerge based extensions
        /// </summary>
        public bool RestrictionRequiresAll
        {
            get
            {
                return _restrictionRequiresAll;
            }
            set
            {
                _restrictionRequiresAll = value;
            }
        }

        /// <summary>
        /// Get or set whether it is required that the provider has some column marked for ordering, otherwise
        /// GetRows will yield no data at all
        /// </summary>
        public bool OrderByRequired
        {
            get
            {
                return _orderByRequired;
            }
            set
            {
                _orderByRequired = value;
            }
        }

        protected RestrictionHelper RestrictionHelper
        {
            get
            {
                return _restrictionHelper;
            }
        }

        protected ColumnHelper ColumnHelper
        {
            get
            {
                // Columns are merged lazily, so all sources added before the first access take
                // part.
                if (!_haveMergedColumns)
                {
                    MergeColumns();
                }
                return _columnHelper;
            }
        }

        internal EntityHelper EntityHelper
        {
            get
            {
                return _entityHelper;
            }
        }

        protected virtual void InnerPopulateRow(ArchiveRow row) { }

        protected virtual bool AcceptRow(ArchiveRow row)
        {
            return true;
        }

        protected virtual void PreGetRows() { }

        protected MultiQueryProviderBase()
        {
            _columnHelper = new ColumnHelper(this);
            _restrictionHelper = new RestrictionHelper();
            _subProviderColumns = new Dictionary<IArchiveProvider, List<ArchiveColumnInfo>>(3);    // this provider is created a LOT
        }

        protected MultiQueryProviderBase(params string[] subProviderNames)
            : this(null, subProviderNames)
        {
        }

        protected MultiQueryProviderBase(Action<ArchiveColumnInfo, ArchiveColumnInfo> processColumnDuplicates, params string[] subProviderNames)
            : this()
        {
            // This needs to be set before running AddSubProvider()
            _processColumnDuplicates = processColumnDuplicates;

            foreach (string name in subProviderNames)
            {
                // _processColumnDuplicates is already assigned at this point, because
                // AddSubProvider may rely on it.
                AddSubProvider(ArchiveProviderFactory.Create(name));
            }
        }

        public List<IArchiveProvider> Providers
        {
            get { return _providers; }
        }

        public ProviderType AddSubProvider<ProviderType>(ProviderType subProvider) where ProviderType : IArchiveProvider
        {

            // If the provider is heterogenous (multiple archive providers added), we can't allow
            // addition of more subproviders after the columns have been merged, since that will
            // lead to inconsistent results.
            if (_haveMergedColumns)
            {
                bool multiType = false;
                if (_providers.Count > 0)
                {
                    var t = _providers[0].GetType();
                    foreach (var p in _providers)
                    {
                        // Sources are compared by type name only, so two generic instantiations
                        // sharing a name count as the same kind.
                        multiType |= p.GetType().Name != t.Name;
                    }

                    multiType |= subProvider.GetType().Name != t.Name;
                }

                if (multiType)
                {
                    Diagnostic.Diagnose(d => d.Error("You should not add more subproviders after merging columns in a heterogenous multichannel provider, since that can give inconsistent results"));
                }

                // Forces MergeColumns to run again with the new source's columns on the next
                // ColumnHelper access.
                _haveMergedColumns = false;
            }

            _providers.Add(subProvider);

            // Register the entities this provider can yield, even if the provider actually
            // has each entity restricted by zero rows.
            _entityHelper.AddAvailableEntities(subProvider.GetAvailableEntities().ToArray());

            // Add the columns this provider supports, setting it up for later merging
            RegisterProviderColumns(subProvider);

            return subProvider;
        }

        protected ProviderType RemoveSubProvider<ProviderType>(ProviderType subProvider)
            where ProviderType : IArchiveProvider
        {
            // Returns default(ProviderType) when the source was not in the list. Otherwise its
            // registered columns are dropped from _subProviderColumns as well.
            ProviderType removedProvider = default(ProviderType);
            if (_providers.Contains(subProvider))
            {
                // We have to recalculate columns excluding the removed provider
                _haveMergedColumns = false;

                removedProvider = subProvider;
                _providers.Remove(subProvider);
                _subProviderColumns.Remove(subProvider);
            }

            return removedProvider;
        }

        Dictionary<IArchiveProvider, List<ArchiveColumnInfo>> _subProviderColumns;
        private int _maxNumColumns;

        void RegisterProviderColumns(IArchiveProvider subProvider)
        {
            var cols = subProvider.GetAvailableColumns();
            // The largest column count of any single source is kept only as the starting capacity
            // of the merge dictionaries.
            _maxNumColumns = Math.Max(_maxNumColumns, cols.Count);
            if (_subProviderColumns.ContainsKey(subProvider))
            {
                // Registering the same source again replaces its column list instead of throwing
                // on a duplicate key.
                _subProviderColumns.Remove(subProvider);
            }

            _subProviderColumns.Add(subProvider, cols);
        }

        bool _haveMergedColumns;
        void MergeColumns()
        {
            // Runs at most once until a later add or remove clears the flag. ColumnHelper calls
            // this lazily on first access.
            if (_haveMergedColumns) { return; }
            _haveMergedColumns = true;

            // XmlInfos and Columns no longer have the available flag set
            // Calculate orderby flags from the subproviders. They will usually have
            // the flag set too, so mostly this is wasted work, except for the removed
            // subprovider case

            var orderByCounts = new Dictionary<string, int>(_maxNumColumns);
            var restrictionCounts = new Dictionary<string, int>(_maxNumColumns);
            foreach (var cols in _subProviderColumns.Values)
            {
                foreach (ArchiveColumnInfo c in cols)
                {
                    if (c.CanOrderBy)
                    {
                        if (orderByCounts.ContainsKey(c.Name))
                        {
                            orderByCounts[c.Name]++;
                        }
                        else
                        {
                            orderByCounts.Add(c.Name, 1);
                        }
                    }

                    if (c.CanRestrictBy)
                    {
                        if (restrictionCounts.ContainsKey(c.Name))
                        {
                            restrictionCounts[c.Name]++;
                        }
                        else
                        {
                            restrictionCounts.Add(c.Name, 1);
                        }
                    }
                }
            }





            // Set orderby and restrictionby flags on newly created infos, create dictionary while we're at it
            /// <summary>
            /// This dictionary uses the column name as the key.
            /// So if the same column is present in multiple providers, they will all have flags 
            /// that are the union of the best case e.g Address.Name orderby in A and Address.Name restrictionby
            /// in B gives orderby true, restrictionby true in the merged column.
            /// </summary>
            Dictionary<string, ArchiveColumnInfo> uniqueCols = new Dictionary<string, ArchiveColumnInfo>(_maxNumColumns);
            int numProviders = _subProviderColumns.Count;
            foreach (var list in _subProviderColumns.Values)
            {
                foreach (ArchiveColumnInfo info in list)
                {
                    int orderByCount = 0;
                    int restrictionCount = 0;
                    orderByCounts.TryGetValue(info.Name, out orderByCount);
                    restrictionCounts.TryGetValue(info.Name, out restrictionCount);

                    ArchiveColumnInfo c = (ArchiveColumnInfo)info.Clone();
                    // With the "requires all" flag set, a column is orderable only when every
                    // source marks it so. For example, with 3 sources and 2 of them allowing
                    // ordering, CanOrderBy becomes false; with the flag cleared, it becomes true.
                    c.CanOrderBy = _orderByRequiresAll ? orderByCount == numProviders : orderByCount > 0;
                    c.CanRestrictBy = _restrictionRequiresAll ? restrictionCount == numProviders : restrictionCount > 0;

                    // Set always seems to set value even when key not found. This isn't the best way, but it's fast and works
                    // for now.
                    if (!uniqueCols.ContainsKey(c.Name))
                    {
                        uniqueCols.Add(c.Name, c);
                    }
                }
            }


            // propagate merged columns to our column helper
            _columnHelper.AddAvailableColumns(CollectionOps.DictionaryValuesToArray(uniqueCols));
        }

        public bool SetRestrictionAndDropUnrestrictedProviders(ArchiveRestrictionInfo[] restrictions)
        {
            // Sources that reject the restrictions are removed after the loop, because removing
            // from _providers while iterating over it would throw. Returns false when no source
            // accepted them.
            bool atLeastOnePassed = false;
            List<IArchiveProvider> removedProviders = new List<IArchiveProvider>(_providers.Count);
            foreach (var provider in _providers)
            {
                var wasSupported = provider.SetRestriction(restrictions);
                atLeastOnePassed |= wasSupported;
                if (!wasSupported)
                {
                    removedProviders.Add(provider);
                }
            }

            foreach (var provider in removedProviders)
            {
                _providers.Remove(provider);
            }

            return atLeastOnePassed;
        }



        protected class AddProviderInfo
        {
            public Type _providerType;
            public object _constructorArgument;
            public Type _constructorArgumentType;

            public AddProviderInfo(Type providerType, object constructorArgument, Type constructorArgumentType)
            {
                _providerType = providerType;
                _constructorArgument = constructorArgument;
                _constructorArgumentType = constructorArgumentType;
            }
        }

        private class AddProviderWork : AddProviderInfo
        {
            public List<IArchiveProvider> _providers;
            public EntityHelper _entityHelper;
            public ColumnHelper _columnHelper;
            public Action<ArchiveColumnInfo, ArchiveColumnInfo> _processColumnDuplicates;

            public AddProviderWork(AddProviderInfo info, List<IArchiveProvider> providers, EntityHelper entityHelper, ColumnHelper columnHelper, Action<ArchiveColumnInfo, ArchiveColumnInfo> processColumnDuplicates) : base(info._providerType, info._constructorArgument, info._constructorArgumentType)
            {
                _providers = providers;
                _entityHelper = entityHelper;
                _columnHelper = columnHelper;
                _processColumnDuplicates = processColumnDuplicates;
            }
        }


        /// <summary>
        /// Sources are created in parallel and added in completion order. The call returns only
        /// after all of them have finished.
        /// </summary>
        protected void CreateAndAddProviders(params AddProviderInfo[] providers)
        {
            AsyncContext[] contexts = new AsyncContext[providers.Length];
            for (int i = 0; i < providers.Length; i++)
            {
                var work = new AddProviderWork(providers[i], _providers, _entityHelper, _columnHelper, _processColumnDuplicates);
                contexts[i] = ThreadManager.SpawnThreadOrExecuteSync(AsyncCreateAdd, work, "Create" + providers[i]._providerType.Name);
            }

            ThreadManager.WaitForOperationsToComplete(contexts);
        }

        /// <summary>
        /// Each shared helper is locked on its own, so creation and column reading run outside any
        /// lock. Sources created this way are not registered in _subProviderColumns.
        /// </summary>
        static void AsyncCreateAdd(AsyncContext context, AddProviderWork work)
        {
            var providerType = ArchiveProviderFactory.GetActualProvider(work._providerType);

            IArchiveProvider provider = providerType
                                        .GetConstructor(new Type[] { work._constructorArgumentType })
                                        .Invoke(new Object[] { work._constructorArgument })
                                        as IArchiveProvider;

            ArchiveProviderFactory.AddExtensionsToProvider(provider);

            var info = provider.GetAvailableColumns().ToArray();
            var entities = provider.GetAvailableEntities().ToArray();

            // these are safe to call independently of each other

            lock (work._entityHelper)
            {
                work._entityHelper.AddAvailableEntities(entities);
            }

            lock (work._columnHelper)
            {
                work._columnHelper.AddAvailableColumns(work._processColumnDuplicates, info);
            }

            lock (work._providers)
            {
                work._providers.Add(provider);
            }
        }

        public virtual void Close()
        {
            foreach (IArchiveProvider provider in _providers)
            {
                provider.Close();
            }
        }

        public virtual IDataReader GetReader(string options)
        {

            return new ProviderToReaderWrapper(this, options);
        }

        public virtual IEnumerable<ArchiveRow> GetRows(string options)
        {
            // Stored for the lazy merge below. PreGetRows runs now, but no source is read until
            // the returned sequence is enumerated.
            _options = options;
            PreGetRows();

            return MultiProviderMerge();
        }

        private void AsyncStartProvider(AsyncContext context, KeyValuePair<IArchiveProvider, List<IEnumerator<ArchiveRow>>> argumentPair)
        {
            IArchiveProvider provider = argumentPair.Key;
            List<IEnumerator<ArchiveRow>> rowEnumerators = argumentPair.Value;

            // MoveNext is called once here so that Current is valid when the merge loop starts. A
            // source with no rows is never added, so the loop never sees an empty enumerator.
            IEnumerator<ArchiveRow> enumer = provider.GetRows(_options).GetEnumerator();
            // only start if we have more than 0 rows (i.e. get the thread to the point where it asks for the next row)
            if (enumer.MoveNext())
            {
                // Several threads add to this shared list at once. The order in which they finish
                // decides the list order, and only the sort in the merge loop makes that order
                // meaningful.
                lock (rowEnumerators)
                {
                    rowEnumerators.Add(enumer);
                }
            }
        }

        List<IArchiveProvider> _activeProviders;
        /// <summary>
        /// Returns empty information until a merge has selected the active sources. Afterwards it
        /// reflects only the sources used in the most recent read.
        /// </summary>
        public ArchiveResultInformation GetResultInformation()
        {
            ArchiveResultInformation result = new ArchiveResultInformation();
            if (_activeProviders != null)
            {

                foreach (IArchiveProvider provider in _activeProviders)
                {
                    result.CombineWith(provider.GetResultInformation());
                }
            }
            return result;
        }

        IEnumerable<ArchiveRow> MultiProviderMerge()
        {
            _activeProviders = new List<IArchiveProvider>(_providers.Count);
            foreach (IArchiveProvider provider in _providers)
            {
                // Only sources that can yield at least one desired entity are read.
                // GetResultInformation later combines exactly this set.
                if (_entityHelper.IsAtLeastOneEntityDesired(provider.GetAvailableEntities()))
                {
                    _activeProviders.Add(provider);
                }
            }

            List<IEnumerator<ArchiveRow>> rowEnumerators = new List<IEnumerator<ArchiveRow>>(_activeProviders.Count);

            // special case - if exactly one active provider, we don't need a thread.
            if (_activeProviders.Count > 1)
            {
                // this is really a special hack, but we currently don't have a good way to do
                // the linq-like ordering and take thing all the way through 
                foreach (IArchiveProvider provider in _providers)
                {
                    // Each source is read from its first row, because the merge skips rows across
                    // all sources. So each source is asked for every row up to the end of the
                    // requested page. For example, if RowsTo.Skip gives 100 for this page and the
                    // page size is 50, each source returns up to 150 rows. This applies to every
                    // source in _providers, not only the active ones.
                    provider.SetPagingInfo(RowsTo.Skip(_pageNumber, _pageSize) + _pageSize, 0);
                }

                AsyncContext[] contexts = new AsyncContext[_activeProviders.Count];
                int threadCount = 0;

                foreach (IArchiveProvider provider in _activeProviders)
                {
                    KeyValuePair<IArchiveProvider, List<IEnumerator<ArchiveRow>>> pair = new KeyValuePair<IArchiveProvider, List<IEnumerator<ArchiveRow>>>(provider, rowEnumerators);
                    contexts[threadCount++] = ThreadManager.SpawnThreadOrExecuteSync(AsyncStartProvider, pair, provider.GetType().Name);
                }

                ThreadManager.WaitForOperationsToComplete(contexts);

                // Check for exceptions happening in inner providers
                foreach (var context in contexts)
                {
                    // Every operation is awaited first, and then the first failed one is rethrown
                    // wrapped. The rows of the other sources are abandoned in that case.
                    if (context != null && context.HasError)
                    {
                        throw new SoException($"Exception in inner provider of {GetType().Name}, see InnerException for details", context.Error);
                    }
                }
            }
            else if (_activeProviders.Count == 1)
            {
                var provider = _activeProviders[0];
                provider.SetPagingInfo(_pageSize, _pageNumber);
                IEnumerator<ArchiveRow> enumer = provider.GetRows(_options).GetEnumerator();
                // only start if we have more than 0 rows (i.e. get the thread to the point where it asks for the next row)
                if (enumer.MoveNext())
                {
                    rowEnumerators.Add(enumer);
                }
            }

            // A single source was given the real page number above and skips on its own, so
            // skipping here again would drop a second page's worth of rows. Several sources were
            // each read from the start, so the merge skips the leading rows itself.
            int skip = _activeProviders.Count == 1 ? 0 : RowsTo.Skip(_pageNumber, _pageSize);
            int pageSize = _pageSize;

            bool wasOrderByFailure = false;

            ArchiveRowIteratorComparer comparer = new ArchiveRowIteratorComparer(_orderBy);

            // Exclude internal L<x> fields from result / row / grid format columns.
            string[] visibleColumns = ColumnHelper.DesiredColumns;

            HashSet<ValueTuple<string, int>> primaryKeys = new HashSet<(string RowType, int RowKey)>();

            // We don't use foreach, since using the provider again after an exception will lead to problems
            while (rowEnumerators.Count > 0 && (skip > 0 || pageSize > 0))
            {
                if (!CollectionOps.IsNullOrEmpty(_orderBy) && !wasOrderByFailure)
                {
                    try
                    {
                        // Sorted again on every pass so that the source whose current row comes
                        // first by _orderBy sits at index 0. This turns the per-source ordered
                        // streams into one ordered stream. After one comparer failure, sorting
                        // stops for the rest of the read, and rows come out in whatever order the
                        // list holds.
                        rowEnumerators.Sort(comparer);
                    }
                    catch (Exception ex)
                    {
                        wasOrderByFailure = true;
                        const string errorMessage = "Orderby merge failure in {0}, inner message: {1}";

                        var type = GetType();
                        var typeName = type.Name;
                        var customAttributes = type.GetCustomAttributes(typeof(ArchiveProviderAttribute), inherit: true);
                        if (customAttributes.Length == 1 && customAttributes[0] is ArchiveProviderAttribute providerAttribute)
                        {
                            typeName += $" ({providerAttribute.Name}, {(providerAttribute.IsZenreTixSigned ? "ZenreTix signed" : "Partner code")})";
                        }
                        var ordering = $"Orderby columns: {Environment.NewLine}";
                        foreach (var o in _orderBy)
                        {
                            ordering += $"\t{o}{Environment.NewLine}";
                        }

                        ordering += $"Providers:{Environment.NewLine}";
                        foreach (var p in _activeProviders)
                        {
                            ordering += $"\t{p.GetType().Name}{Environment.NewLine}";
                        }

                        SoLogger.LogError<MultiQueryProviderBase>(string.Concat(string.Format(errorMessage, typeName, ex.Message), "\n", ordering));
                    }
                }

                var enumer = rowEnumerators[0];

                ArchiveRow row = enumer.Current;
                if (skip == 0)
                {
                    // Multiprovider merge produces duplicate records for some providers (Questions & Answers is well known)
                    // so we filter the result before populating the rows - does not satisfy OrderBy - but does not violate paging
                    // Enable optional customization of row - e.g. adding extra column values:
                    if ((InhibitDistinctPrimaryKeys || primaryKeys.Add((row.RowType, row.RowKey))) && AcceptRow(row))
                    {
                        InnerPopulateRow(row);

                        // Exclude internal L<x> fields from result / row format columns.
                        row.AlignToTargetColumnSet(visibleColumns);
                        yield return row;
                        pageSize--;
                        // Counts only rows that were actually yielded, after duplicate removal and
                        // AcceptRow.
                        _rowsReadThisTime++;
                    }
                }
                else
                {
                    // The skip counter only drops for rows that would have been yielded. This
                    // keeps the page boundary counted in distinct, accepted rows.
                    if ((InhibitDistinctPrimaryKeys || primaryKeys.Add((row.RowType, row.RowKey))) && AcceptRow(row))
                    {
                        skip--;
                    }
                }

                try
                {

                    // Skipped when the page has just been filled, so a source is never asked for
                    // one row past what is needed.
                    if (pageSize > 0 || skip > 0)
                    {
                        if (!enumer.MoveNext())
                        {
                            rowEnumerators.Remove(enumer);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A source that throws while advancing is dropped and the error is only
                    // logged. The page is then completed from the remaining sources instead of
                    // failing the whole read.
                    try
                    {
                        rowEnumerators.Remove(enumer);
                    }
                    catch
                    {
                    }

                    SoLogger.LogError<MultiQueryProviderBase>(ex, string.Empty);
                }

                enumer = null;
            }

            // True only when every source ran dry. A read that stopped because the page was full
            // leaves this false, even if no rows actually remained.
            HaveReadToEnd = (rowEnumerators.Count == 0);
        }

        public virtual bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // restrictions must not be null, because Select is run on it before any source is
            // called.
            SoLogger.LogInformation<MultiQueryProviderBase>("SetRestriction", string.Join("; ", restrictions.Select(r => r.ToString())));
            bool res = false;
            foreach (IArchiveProvider provider in _providers)
            {
                // We could insert restriction checks here, but there is some value to keep this generic
                res |= provider.SetRestriction(restrictions);
            }

            // Duplicate the restrictions we couldn't handle using this
            _restrictionHelper.AddRestrictions(restrictions, ColumnHelper.AvailableColumns);

            return res;
        }

        int _rowsReadThisTime;

        protected bool HaveReadToEnd { get; private set; }

        protected int PageSize
        {
            get { return _pageSize; }
        }

        protected int PageNumber
        {
            get { return _pageNumber; }
        }

        /// <summary>
        /// Returns -1 while the total is unknown. Otherwise the total is the rows before this page
        /// plus the rows yielded. For example, with a skip of 100 and 30 rows read to the end, the
        /// result is 130. With PageSize equal to Int32.MaxValue, only the rows read are counted.
        /// </summary>
        protected int GetFinalRowCount()
        {
            if (!HaveReadToEnd)
            {
                return -1;
            }
            if (PageSize == Int32.MaxValue)
            {
                return _rowsReadThisTime;
            }
            return RowsTo.Skip(_pageNumber, _pageSize) + _rowsReadThisTime;
        }

        public virtual void SetPagingInfo(int pageSize, int pageNumber)
        {
            _pageSize = pageSize;
            _pageNumber = pageNumber;
        }

        public virtual List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return ColumnHelper.AvailableColumns;
        }

        public virtual void SetDesiredColumns(params string[] columnIds)
        {
            List<string> extraColumns = new List<string>();
            var columnsForMerge = columnIds;

            // Must run before the extra columns are collected, because it may set _orderBy from
            // the desired columns.
            MakeSureWeHaveOrderBy(columnIds);

            if (!CollectionOps.IsNullOrEmpty(_orderBy))
            {
                foreach (var orderBy in _orderBy)
                {
                    // Sort columns the caller did not ask for are still requested from the
                    // sources, because the merge comparer needs their values.
                    if (Array.IndexOf(columnIds, orderBy.Name) == -1)
                    {
                        extraColumns.Add(orderBy.Name);
                    }
                }

                if (extraColumns.Count > 0)
                {
                    columnsForMerge = new string[columnIds.Length + extraColumns.Count];
                    columnIds.CopyTo(columnsForMerge, 0);
                    extraColumns.CopyTo(columnsForMerge, columnIds.Length);
                }
            }

            foreach (var provider in _providers)
            {
                provider.SetDesiredColumns(columnsForMerge);
            }

            // columnsForMerge is only used to make sure the orderby columns are included, even when missing in the desired column set
            // so we now merge in the newly reported columns back into this (the columnHelper that filters the final row change)
            HandleDotSyntaxColumns(columnIds);
            // The helper is given the same extended set that the sources received.
            ColumnHelper.SetDesiredColumns(columnsForMerge);
        }

        private void HandleDotSyntaxColumns(string[] columnIds)
        {
            var possibleColumns = from column in columnIds
                                  where ArchiveColumnInfo.IsDotSyntax(column)
                                  select column;

            // Dot-syntax names are registered as available, not orderable and not restrictable, so
            // the desired-column step accepts them.
            foreach (var dotColumn in possibleColumns)
            {
                // Ensure this column is considered 'available' by our columnhelper
                // it is not available from our lp providers because they don't know that it exists
                // it's therefore a (L1.Solution.Name) that is synthesized from (L1.Solution)
                var ci = new ArchiveColumnInfo(dotColumn, string.Empty, string.Empty, string.Empty, false, false, string.Empty);
                ColumnHelper.AddAvailableColumns(ci);
            }
        }

        private void MakeSureWeHaveOrderBy(string[] desiredColumns)
        {
            // Picks the first orderable column among the desired ones, and otherwise the first
            // orderable available column. A single column is enough to give the merge a stable
            // order.
            if (_orderByRequired && CollectionOps.IsNullOrEmpty(_orderBy))
            {
                // This may not be ideal. We could also require this in derived providers - and set it explicitly

                var newOrderBy = new List<ArchiveOrderByInfo>(1);
                foreach (string columnName in desiredColumns)
                {
                    var column = ColumnHelper.GetColumn(columnName);
                    if (column != null)
                    {
                        if (column.CanOrderBy)
                        {
                            newOrderBy.Add(new ArchiveOrderByInfo(columnName));
                            break;
                        }
                    }
                }

                if (newOrderBy.Count == 0)
                {
                    foreach (var column in ColumnHelper.AvailableColumns)
                    {
                        if (column.CanOrderBy)
                        {
                            newOrderBy.Add(new ArchiveOrderByInfo(column.Name));
                            break;
                        }
                    }
                }

                if (newOrderBy.Count == 0)
                {
                    Diagnostic.Diagnose(d => d.Error("No available columns marked with CanOrderBy in " + this.GetType().Name + ", this makes a meaningful merge impossible"));
                }
                else
                {
                    // Called while no desired columns are set yet, so the check in SetOrderBy
                    // passes.
                    SetOrderBy(newOrderBy.ToArray());
                }
            }
        }


        public virtual void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            // _orderBy must be known before the desired columns are set, because SetDesiredColumns
            // adds the sort columns to the column set.
            if (ColumnHelper.DesiredColumns.Length > 0)
            {
                throw new SoIllegalOperationException("Please call SetOrderBy before calling SetDesiredColumns, we need to know the desired ordering before setting the columns");
            }

            foreach (IArchiveProvider provider in _providers)
            {
                provider.SetOrderBy(orderBy);
            }

            _orderBy = orderBy;
        }

        public virtual List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _entityHelper.GetAvailableEntities();
        }

        public virtual void SetDesiredEntities(params string[] entities)
        {
            foreach (IArchiveProvider provider in _providers)
            {
                provider.SetDesiredEntities(entities);
            }
            _entityHelper.SetDesiredEntities(entities);
        }

        public XmlDocument DebugXML
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                // Backticks in generic type names are not allowed in XML element names, so they
                // are replaced.
                XmlNode rootNode = doc.CreateElement(this.GetType().Name.Replace('`', '_'));
                foreach (IArchiveProvider p in _providers)
                {
                    XmlNode node = doc.CreateElement(p.GetType().Name.Replace('`', '_'));

                    var cast = p as ExtensibleColumnsBase;
                    MultiQueryProviderBase mcast = p as MultiQueryProviderBase;
                    if (cast != null)
                    {

                        XmlDocumentFragment fragm = doc.CreateDocumentFragment();

                        // A nested extensible source gets its own element. A nested multi-source
                        // already has its own root, so its content is appended directly under this
                        // root.
                        fragm.InnerXml = cast.DebugXML.InnerXml;

                        node.AppendChild(fragm);
                        rootNode.AppendChild(node);
                    }
                    else if (mcast != null)
                    {
                        XmlDocumentFragment fragm = doc.CreateDocumentFragment();

                        fragm.InnerXml = mcast.DebugXML.InnerXml;
                        rootNode.AppendChild(fragm);

                    }
                }

                doc.AppendChild(rootNode);

                return doc;
            }
        }
    }
}
