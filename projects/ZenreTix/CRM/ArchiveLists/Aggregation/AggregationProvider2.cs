using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Aggregation;

/// <summary>
/// Wraps another provider. It groups and aggregates the client's columns, then pages the result and
/// trims it to the requested columns.
/// </summary>
[NoAggregation]
[ArchiveProvider("AggregationWrapper2", 1073741823)]
public class AggregationProvider2 : IArchiveProvider
{
    public const string ProviderName = "AggregationWrapper2";
    public const string GrandTotalOption = "GrandTotal";
    public const string NeedNoRowSentryOpton = "NeedNoRowSentry";

    public AggregationProvider2(IArchiveProvider dataProvider)
    {
        _dataProvider = dataProvider;
    }

    public IDataReader GetReader(string options)
    {
        return _dataProvider.GetReader(options);
    }

    public ArchiveResultInformation GetResultInformation()
    {
        return _dataProvider.GetResultInformation();
    }

    public void Close()
    {
        _dataProvider.Close();
    }

    private HashSet<string> _desiredColumnsFromClient = new();
    private List<AggregationDefinition> _parsedColumnDefinitions;
    private List<ArchiveOrderByInfo> _orderByFromClient = new();
    private int _pageSizeFromClient;
    private int _pageNumberFromClient;
    private IArchiveProvider _dataProvider;
    private AggregationLevel _rootLevel;

    public void SetPagingInfo(int pageSize, int pageNumber)
    {
        _pageSizeFromClient = pageSize;
        _pageNumberFromClient = pageNumber;
    }
    public List<ArchiveColumnInfo> GetAvailableColumns()
    {
        return _dataProvider.GetAvailableColumns();
    }
    public void SetDesiredColumns(params string[] columnIds)
    {
        foreach (var c in columnIds)
            _desiredColumnsFromClient.Add(c);
    }
    public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
    {
        _orderByFromClient.AddRange(orderBy);
    }
    public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
    {
        return _dataProvider.SetRestriction(restrictions);
    }

    public List<ArchiveRowTypeInfo> GetAvailableEntities()
    {
        return _dataProvider.GetAvailableEntities();
    }
    public void SetDesiredEntities(params string[] entities)
    {
        _dataProvider.SetDesiredEntities(entities);
    }

    [AllowedMultitenantStatic]
    private static ArchiveColumnData _blankColumnData = new ArchiveColumnData();

    public IEnumerable<ArchiveRow> GetRows(string options)
    {
        // GrandTotal is stripped before forwarding. NeedNoRowSentry is still passed down.
        var wantGrandTotal = CollectionOps.GetNamedBoolValue(options, GrandTotalOption);
        var optionsWithoutLocals = CollectionOps.RemoveNamedValue(options, GrandTotalOption);
        var needNoSentry = CollectionOps.GetNamedBoolValue(options, NeedNoRowSentryOpton);

        // This must run before the wrapping below and before any row fetching, because it sets
        // _parsedColumnDefinitions and _rootLevel.
        var proccessingType = AnalyzeColumnSpecifications();
        // If any provider column is itself a parenthesized expression, another wrapper is inserted
        // so the inner layer resolves it.
        if (_parsedColumnDefinitions.Any(c =>
                {
                    var freeColumnName = string.Empty;
                    foreach (var cn in c.DataProviderColumn)
                    {
                        StringExtensions.ParseParenthesized(cn, out freeColumnName, out string[] _, out _);
                        if (!string.IsNullOrWhiteSpace(freeColumnName)) break;
                    }

                    return freeColumnName != string.Empty;
                }))
        {
            _dataProvider = new AggregationProvider2(_dataProvider); // make external calls one level deeper so custom columns become eligible for use
        }

        // Paging is applied here, after aggregation, counted over the emitted result rows.
        var rowsToSkip = RowsTo.Skip(_pageNumberFromClient, _pageSizeFromClient);
        var rowsToReturn = _pageSizeFromClient;

        var hfKeys = new AggregationLevel.HeaderFooterKeys { HeaderKey = 1, FooterKey = 1 };
        // Without a grand total, the group rows start at level 1.
        var initialGroupingLevel = wantGrandTotal ? 0 : 1;

        // A using statement on null is allowed; it simply disposes nothing.
        using (needNoSentry ? ThreadManager.BeginIgnoreRowSentry() : null)
            switch (proccessingType)
            {
                case ProcessingType.Passthrough:
                    // just produce a row for each "row" of the underlying provider... don't touch it, just pass it through
                    //  this is done without buffering.
                    _dataProvider.SetOrderBy(_orderByFromClient.ToArray()); // best of both worlds
                    _dataProvider.SetDesiredColumns(_desiredColumnsFromClient.ToArray());
                    _dataProvider.SetPagingInfo(_pageSizeFromClient, _pageNumberFromClient);
                    foreach (var row in _dataProvider.GetRows(optionsWithoutLocals))
                    {
                        yield return row;
                    }

                    break;
                case ProcessingType.Unbuffered:
                    // feed the rows (not values) to the aggregate engine and produce receive aggregated (but still flat) rows
                    // thereof, to be potentially returned. No limits (paging info) have been passed ON to the real (or passthru) data provider
                    var columnsToPropagateFromLowerLevel = new List<string>();
                    foreach (var c in _parsedColumnDefinitions.Select(d => d.DataProviderColumn))
                        columnsToPropagateFromLowerLevel.AddRange(c);

                    _dataProvider.SetOrderBy(_orderByFromClient.ToArray());
                    _dataProvider.SetDesiredColumns(columnsToPropagateFromLowerLevel.ToArray());
                    _dataProvider.SetPagingInfo(int.MaxValue, 0);
                    foreach (var inputRow in _dataProvider.GetRows(optionsWithoutLocals))
                    {
                        // Each input row is aggregated and emitted alone, then the buckets are
                        // cleared, so only one row's state is held in memory.
                        _rootLevel.AcceptRow(inputRow, null);
                        _rootLevel.FinalizeCalculations();

                        // when we don't want a grand total we still have rootLevel and its aggregation trivially done, and we can skip it
                        //  this peels away that grandtotal layer
                        var iterateLevel = wantGrandTotal ? _rootLevel : _rootLevel.DataBuckets.First().Value.ChildLevel;
                        foreach (var outputRow in iterateLevel.GetResultRows(hfKeys, initialGroupingLevel))
                        {
                            // Skip is counted down before take. For example, skip 10 and size 5
                            // passes over 10 rows and emits the next 5.
                            if (--rowsToSkip >= 0) continue;
                            if (--rowsToReturn < 0) yield break;
                            yield return FillInMissingColumns(outputRow);
                        }
                        _rootLevel.DataBuckets.Clear(); // remove the aggregation data that's been used during its yield operation
                    }

                    break;
                case ProcessingType.Full:
                    // first, gather ALL values from the underlying provider...
                    // (AnalyzeColumnSpecifications may have made sub-calls that PERTURB the data provider entirely!)

                    var columnsToPropagateFromLowerLevelBuffered = new List<string>();
                    foreach (var c in _parsedColumnDefinitions.Select(d => d.DataProviderColumn))
                        columnsToPropagateFromLowerLevelBuffered.AddRange(c);

                    _dataProvider.SetOrderBy(_orderByFromClient.ToArray());
                    _dataProvider.SetDesiredColumns(columnsToPropagateFromLowerLevelBuffered.ToArray());
                    _dataProvider.SetPagingInfo(int.MaxValue, 0);
                    var haveRows = false;
                    foreach (var row in _dataProvider.GetRows(optionsWithoutLocals))
                    {
                        haveRows = true;
                        _rootLevel.AcceptRow(row, null);
                    }

                    // With no input rows there are no buckets, so First() below would throw. No
                    // rows are emitted at all, not even a grand total.
                    if (haveRows)
                    {
                        _rootLevel.FinalizeCalculations();

                        // when we don't want a grand total we still have rootLevel and its aggregation trivially done, and we can skip it
                        //  this peels away that grandtotal layer
                        var iterateLevel = wantGrandTotal ? _rootLevel : _rootLevel.DataBuckets.First().Value.ChildLevel;

                        // return a number of rows that corresponds to this result set, after how many existing rows should we start
                        //  how many are we allowed to emit after that
                        foreach (var outputRow in iterateLevel.GetResultRows(hfKeys, initialGroupingLevel))
                        {
                            if (--rowsToSkip >= 0) continue;
                            if (--rowsToReturn < 0) yield break;
                            yield return FillInMissingColumns(outputRow);
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
    }

    /// <summary>
    /// Outputs exactly the client's requested columns. Helper columns that aggregation pulled in
    /// are dropped, and absent ones are filled with a shared blank value.
    /// </summary>
    private ArchiveRow FillInMissingColumns(ArchiveRow outputRow)
    {
        // remove columns we did not ask for (because we may have or have seemingly asked for a function that requires tham such as "Desc", which would otherwise be a subtle bug)
        var columnsToRemove = new List<string>(outputRow.ColumnData.Count);
        foreach (var columnName in outputRow.ColumnData.Keys)
        {
            if (!_desiredColumnsFromClient.Contains(columnName))
            {
                columnsToRemove.Add(columnName);
            }
        }

        // supplement columns we did ask for
        foreach (var columnName in _desiredColumnsFromClient)
        {
            if (!outputRow.ColumnData.ContainsKey(columnName))
            {
                outputRow.AddOverlappingColumn(columnName, _blankColumnData);
            }
        }

        // Removal happens after the loop over Keys, because changing the dictionary during
        // enumeration throws.
        foreach (var columnName in columnsToRemove)
        {
            outputRow.ColumnData.Remove(columnName);
        }

        return outputRow;
    }

    enum ProcessingType
    {
        Passthrough,  // 0 level processing, just forward the rows as-is, even if someone asked for gimmick aggregation functions
        Unbuffered,   // during aggregation, keep only one aggregation row in memory (only valid when aggregating everything together, scalar plugins only)
        Full,  // aggregate the complete(?) result (cannot keep aggregaation in a stream because some result rows require incompletely calculated aggregation data on a prior row)
    }

    private ProcessingType AnalyzeColumnSpecifications()
    {
        var hasDetail = false;  // indicates the need to produce a detail level

        _parsedColumnDefinitions = new List<AggregationDefinition>(_desiredColumnsFromClient.Count); // keep 'em live to use for buildig the aggregation tree
        var countGroupByLevels = new HashSet<int>(); // keeeps a log of how many different group-by levels (level 0 is grand-total...) are required
        foreach (var column in _desiredColumnsFromClient)
        {
            StringExtensions.ParseParenthesized(column, out var clientColumnPluginName, out string[] clientColumnActualColumnParam, out var modifierList);
            // An unknown function name falls back to Detail, so "Foo(x)" acts as a plain column.
            var plugin = PluginFactory.GetPluginInfo(typeof(IAggregationPlugin), clientColumnPluginName) ?? PluginFactory.GetPluginInfo(typeof(IAggregationPlugin), "Detail");

            // is this just a direct column request?  e.g. 'column name' rather than 'Count(column name)' - convert it into 'Detail(column name)'
            if (clientColumnActualColumnParam.Length == 0)
            {
                // A bare column name becomes its own single provider column.
                clientColumnActualColumnParam = new[] { column };
            }

            // Ordering is matched only by the full client column text. OrderByPriority stays -1
            // when the column is not sorted.
            var vorderByIndex = _orderByFromClient.FindIndex(c => c.Name == column);
            var def = new AggregationDefinition
            {
                ClientColumn = column,
                Modifiers = modifierList,
                DataProviderColumn = clientColumnActualColumnParam,
                Plugin = plugin,
                OrderByPriority = vorderByIndex,
                OrderBy = AggregationDefinition.OrderByType.None
            };
            if (vorderByIndex != -1)
            {
                var direction = _orderByFromClient[vorderByIndex].Direction;
                def.OrderBy = direction == OrderBySortType.Asc ? AggregationDefinition.OrderByType.Ascending : AggregationDefinition.OrderByType.Descending;
            }

            var groupLevel = 1;
            var hideDetail = false;
            foreach (var modifier in modifierList)
            {
                // A numeric modifier sets the group level, and the last one wins. The default is
                // level 1.
                if (int.TryParse(modifier, out var level))
                    groupLevel = level;
                if (modifier == "HideDetail") // example: Avg(column name,HideDetail) - the result will let us produce an average, with no input rows listed as its "detail" level
                    hideDetail = true;
            }

            if (def.IsGroupBy)
            {
                def.Level = groupLevel;
                // Distinct levels only; a gap such as levels 1 and 3 still gives two group-by
                // buckets.
                if (!countGroupByLevels.Contains(groupLevel))
                {
                    countGroupByLevels.Add(groupLevel);
                }
            }

            _parsedColumnDefinitions.Add(def);
            // Any column without HideDetail switches on the detail level.
            hasDetail |= def.IsDetail || !hideDetail;
        }

        var groupByLevelCount = countGroupByLevels.Count;
        // build the aggregation tree
        //   we need 'count(T)x' aggregation buckets...
        var buckets = new List<AggregationLevel>(countGroupByLevels.Count);
        {
            //  level 0/'grand-total'
            var lvl = new AggregationLevel(AggregationKeyContainer.LevelTypeEnum.GrandTotal);
            lvl.ValueDefinitions = _parsedColumnDefinitions.Where(d => !d.IsDetail && !d.IsGroupBy).ToList();
            buckets.Add(lvl); // will return aggregaion values but no detail row data
        }
        // ....and now the left-overs... But don't include the detail bucket if the client doesn't request detail
        foreach (var level in countGroupByLevels.OrderBy(l => l))
        {
            var lvl = new AggregationLevel(AggregationKeyContainer.LevelTypeEnum.GroupBy);
            lvl.GroupByDefinitions = _parsedColumnDefinitions.Where(d => d.IsGroupBy && (d.Level == level)).ToList();
            lvl.ValueDefinitions = _parsedColumnDefinitions.Where(d => !d.IsGroupBy).ToList();
            buckets.Add(lvl);
        }

        if (hasDetail)
        {
            // .....and leafs
            var lvl = new AggregationLevel(AggregationKeyContainer.LevelTypeEnum.Detail);
            lvl.ValueDefinitions = _parsedColumnDefinitions.Where(d => !d.IsGroupBy).ToList();
            buckets.Add(lvl);
        }

        if (buckets.Count > 0)
        {
            _rootLevel = buckets[0];
            // ....and connect it...
            for (var i = 0; i < buckets.Count; i++)
            {
                if (i > 0)
                    buckets[i - 1].ChildLevelTemplate = buckets[i];

                if (i < buckets.Count - 1)
                    buckets[i].ChildLevelTemplate = buckets[i + 1];
            }
        }

        // now figure out how to calculate the totals
        var hasScalarAggregation = _parsedColumnDefinitions.Any(d => d.IsScalar);
        var hasNonScalarAggregation = _parsedColumnDefinitions.Any(d => !d.IsDetail && !d.IsScalar);
        var haveTotals = groupByLevelCount > 0;  // detail doesn't count
        var hasScalarOrderBy = _parsedColumnDefinitions.Any((d => d.IsScalar && d.OrderBy != AggregationDefinition.OrderByType.None));

        // Plain detail columns with no aggregation of any kind are streamed straight through.
        if (hasDetail && !haveTotals && !hasNonScalarAggregation && !hasScalarAggregation) // could benefit from being commoned with the Default-case
            return ProcessingType.Passthrough;
        // Scalar-only plugins with no grouping and no scalar sort can work per row, without
        // buffering.
        if (hasScalarAggregation && !haveTotals && !hasNonScalarAggregation && !hasScalarOrderBy)
            return ProcessingType.Unbuffered;

        // No columns requested means rows are only counted and paged, so passthrough serves.
        if (_desiredColumnsFromClient.Count == 0 && !hasScalarOrderBy)  // request for X rows with NO columns
            return ProcessingType.Passthrough; // same as Unbufferd, but will work, as expected, independent of selection(s), 

        return ProcessingType.Full;
    }
}
