/*
 * Builds a tree of grouping levels over archive rows. Each row goes into a bucket keyed by its
 * group-by values, where the bucket's value plugins aggregate it, and the row is then passed down
 * to that bucket's own child level. FinalizeCalculations must run after all rows are fed: it
 * passes two-pass plugin values from parent buckets to child buckets, then sorts the buckets at
 * every level. GetResultRows reads only the sorted lists. It walks the tree depth-first and emits
 * header rows, detail or child rows, and footer or grand total rows. Headers and footers are
 * numbered from a shared HeaderFooterKeys, and each row gets drill-down link hints built from the
 * keys of the buckets it came through.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    /// <summary>
    /// Represents a GroupBy level that can contain subordinate GroupBy levels.
    /// </summary>
    public class AggregationLevel
    {
        /// <summary>
        /// These modifier names are matched with HasModifier. Header or Footer on any group-by
        /// definition turns on header or footer rows for this level, and HideDetail keeps a
        /// non-detail column out of detail rows.
        /// </summary>
        public const string HideDetailModifier = "HideDetail";
        public const string ShowHeaderModifier = "Header";
        public const string ShowFooterModifier = "Footer";

        /// <summary>
        /// RowType and StyleHint values for generated rows. GetResultRows appends ":" and the
        /// grouping level to header and footer types, but not to the grand total type.
        /// </summary>
        public const string HeaderRowType = "header";
        public const string FooterRowType = "footer";
        public const string GrandTotalRowType = "grandtotal";

        /// <summary>
        /// Group-by definitions make up each bucket's key, while value definitions become one
        /// aggregation plugin per definition inside every bucket's data container.
        /// </summary>
        internal List<AggregationDefinition> GroupByDefinitions { get; set; }
        internal List<AggregationDefinition> ValueDefinitions { get; set; }

        internal AggregationLevel ParentLevel { get; set; }
        /// <summary>
        /// The template level never receives rows itself. Each new bucket gets its own empty copy
        /// from CloneWithoutData, so every group owns a separate sub-level.
        /// </summary>
        internal AggregationLevel ChildLevelTemplate { get; set; }

        private AggregationKeyContainer.LevelTypeEnum LevelType { get; set; }


        /// <summary>
        /// Lookups here and the Distinct call in AcceptRow rely on AggregationKeyContainer equality
        /// to put rows with the same group values into one bucket.
        /// </summary>
        internal Dictionary<AggregationKeyContainer, AggregationDataContainer> DataBuckets { get; set; }

        /// <summary>
        /// Stays null until PerformOrderBy runs, and GetResultRows reads only this list, so
        /// producing results needs FinalizeCalculations first.
        /// </summary>
        private List<KeyValuePair<AggregationKeyContainer, AggregationDataContainer>> OrderedBuckets { get; set; }

        public override string ToString()
        {
            return string.Format(
                "{0} [{1}] - {2} buckets",
                LevelType.ToString(),
                string.Join(", ", GroupByDefinitions.Select(d => d.ClientColumn)),
                DataBuckets.Count);
        }

        /// <summary>
        /// Created lazily and never cleared, so once a column is added here every later row at this
        /// level is split on it too.
        /// </summary>
        private HashSet<string> _columnsWithArrayData;

        private enum RowLevelType
        {
            Header = 1,
            Footer = 2,
            Detail = 3,
            GrandTotal = 4
        }

        /// <summary>
        /// Shares the definition lists, parent and template by reference. The constructor gives the
        /// copy empty buckets, and its array-column set and ordered list start null.
        /// </summary>
        private AggregationLevel CloneWithoutData()
        {
            var result = new AggregationLevel(LevelType)
            {
                GroupByDefinitions = GroupByDefinitions,
                ValueDefinitions = ValueDefinitions,
                ParentLevel = ParentLevel,
                ChildLevelTemplate = ChildLevelTemplate
            };

            return result;
        }

        internal AggregationLevel(AggregationKeyContainer.LevelTypeEnum levelType)
        {
            DataBuckets = new Dictionary<AggregationKeyContainer, AggregationDataContainer>();
            LevelType = levelType;
            GroupByDefinitions = new List<AggregationDefinition>();
            ValueDefinitions = new List<AggregationDefinition>();
        }

        internal void AcceptRow(ArchiveRow row, AggregationDataContainer parentDataContainer)
        {
            // first find the bucket that this row should go into
            // if necessary, create new buckets for new rows, or for rows where 
            // our GroupBy column has multiple values
            if (_columnsWithArrayData == null)
            {
                _columnsWithArrayData = new HashSet<string>();
            }
            // A GroupBy column counts as array-valued from the first row this level receives that
            // holds an array there, so rows without a value before it do not hide it.
            foreach (var c in GroupByDefinitions.SelectMany(gd => gd.DataProviderColumn).Where(c =>
            {
                ArchiveColumnData columnData;
                return row.ColumnData.TryGetValue(c, out columnData) && columnData != null && columnData.RawValue != null && columnData.RawValue is int[];
            }))
            {
                _columnsWithArrayData.Add(c);
            }

            // With no array-valued columns the row maps to exactly one bucket, and the key
            // container gets an empty index list.
            if (_columnsWithArrayData.Count == 0)
            {
                var columnIndices = new List<AggregationColumnIndex>();
                var aggregationKeyContainer = new AggregationKeyContainer(GroupByDefinitions, LevelType, row, columnIndices);
                AcceptSingleBucketRow(aggregationKeyContainer, row, parentDataContainer);
            }
            else
            {

                // Records the row's data and array length for each array-valued column. A missing
                // column gets a fresh object. When the array is null, empty or not an int[], a
                // one-element int[] is written to its RawValue, which also changes the row's own
                // column data when the column exists.
                var definitionColumnsWithArrayLength = _columnsWithArrayData.Select(c =>
                {
                    ArchiveColumnData archiveColumnData;
                    if (!row.ColumnData.TryGetValue(c, out archiveColumnData))
                    {
                        archiveColumnData = new ArchiveColumnData();
                    }

                    var arrayLength = 0;
                    if (archiveColumnData.RawValue != null)
                    {
                        var raw = archiveColumnData.RawValue as int[];
                        if (raw != null) arrayLength = raw.Length;
                    }
                    if (arrayLength == 0) // wished to always have at least one of each array column
                    {
                        arrayLength = 1;
                        archiveColumnData.RawValue = new int[1];
                    }

                    return new { Name = c, ControlColumnData = archiveColumnData, ArrayLength = arrayLength };
                }).ToList();

                // Builds one list of (column, index) pairs per array column. With A holding two
                // ints and B holding three, this gives [A0, A1] and [B0, B1, B2].
                var rowsByDefinitionArrayIndexCartesianProduct = definitionColumnsWithArrayLength
                    .Select(c => Enumerable.Range(0, c.ArrayLength)
                    .Select(i => new AggregationColumnIndex { ClientColumnName = c.Name, ArrayIndex = i })
                    .ToList()).ToList();

                // The cartesian product of those lists yields six combinations, and each becomes a
                // key that picks one element per array. Distinct drops combinations whose keys
                // compare equal, so the row reaches any one bucket only once.
                var perIndexCartesianProductAnnotatedRows = IEnumerableExtensions.CartesianProduct(rowsByDefinitionArrayIndexCartesianProduct)
                    .Select(c => new AggregationKeyContainer(GroupByDefinitions, LevelType, row, c.ToList()))
                    .Distinct();
                foreach (var annotatedRow in perIndexCartesianProductAnnotatedRows)
                {
                    AcceptSingleBucketRow(annotatedRow, row, parentDataContainer);
                }
            }
        }

        /// <summary>
        /// Creates the bucket on the first row with this key, giving it a fresh child level and
        /// marking it as detail when this is the detail level. The row is then handed on with the
        /// container from the level above, not with this bucket.
        /// </summary>
        private void AcceptSingleBucketRow(AggregationKeyContainer rowKey, ArchiveRow row,
            AggregationDataContainer parentDataContainer)
        {
            AggregationDataContainer dataContainer;
            if (!DataBuckets.TryGetValue(rowKey, out dataContainer))
            {
                var childLevel = (ChildLevelTemplate != null) ? ChildLevelTemplate.CloneWithoutData() : null;
                var isDetailLevel = LevelType == AggregationKeyContainer.LevelTypeEnum.Detail;

                dataContainer = new AggregationDataContainer(ValueDefinitions, childLevel, isDetailLevel);
                DataBuckets.Add(rowKey, dataContainer);
            }
            dataContainer.AcceptRow(row, parentDataContainer);
        }

        /// <summary>
        /// The second pass runs before ordering so that sorting reads plugin values after
        /// SetOutsideValue has been called on them.
        /// </summary>
        internal void FinalizeCalculations()
        {
            PerformSecondPass();
            PerformOrderBy();
        }

        internal void PerformOrderBy()
        {
            OrderedBuckets = new List<KeyValuePair<AggregationKeyContainer, AggregationDataContainer>>(DataBuckets.Count);
            if (DataBuckets.Any())
            {
                // The comparer takes its order-by columns from the first bucket, which assumes
                // every bucket of a level carries the same definitions. Enumerable.OrderBy is
                // stable, so tied buckets keep dictionary order, and with no order-by columns that
                // order is kept as is.
                var comparer = new DataBucketComparer(DataBuckets.First(), LevelType);
                if (comparer.HasOrderBy)
                {
                    OrderedBuckets.AddRange(DataBuckets.OrderBy(k => k, comparer));
                }
                else
                {
                    OrderedBuckets.AddRange(DataBuckets);
                }

                // Each child level is sorted on its own, so nested groups are ordered only within
                // their parent group. With no buckets the list stays empty and nothing below is
                // visited.
                foreach (var childLevel in DataBuckets.Values)
                {
                    // recurse
                    if (childLevel.ChildLevel != null)
                    {
                        childLevel.ChildLevel.PerformOrderBy();
                    }
                }
            }
        }

        /// <summary>
        /// Works top-down. Each bucket with a child level gives every two-pass plugin it holds to
        /// the plugin for the same definition in each child bucket via SetOutsideValue, then
        /// recurses so children pass theirs on to grandchildren. Each child bucket must hold a
        /// two-pass plugin under that definition.
        /// </summary>
        private void PerformSecondPass()
        {
            foreach (var databucket in DataBuckets)
            {
                if (databucket.Value.ChildLevel != null)
                {
                    var twoPassColumns = databucket.Value.Columns.Where(p => typeof(IAggregationTwoPassPlugin).IsAssignableFrom(p.Value.GetType()));
                    foreach (var twoPassColumn in twoPassColumns)
                    {
                        foreach (var childRow in databucket.Value.ChildLevel.DataBuckets)
                        {
                            (childRow.Value.Columns[twoPassColumn.Key] as IAggregationTwoPassPlugin).SetOutsideValue(
                                twoPassColumn.Value as IAggregationTwoPassPlugin);
                        }
                    }
                    databucket.Value.ChildLevel.PerformSecondPass();
                }
            }
        }

        /// <summary>
        /// Key columns are added before aggregated value columns, and the capacity is their summed
        /// count.
        /// </summary>
        internal static Dictionary<AggregationDefinition, ArchiveColumnData> GetAllColumns(KeyValuePair<AggregationKeyContainer, AggregationDataContainer> theBucket)
        {
            // Merge the key and data columns to create a full ArchiveRow
            var columns = new Dictionary<AggregationDefinition, ArchiveColumnData>(theBucket.Key.KeyColumns.Count +
                                                                                   theBucket.Value.Columns.Count);
            columns.AddRange(theBucket.Key.KeyColumns);
            columns.AddRange(theBucket.Value.GetDataColumns());
            return columns;
        }

        /// <summary>
        /// A lazy iterator: row keys come from the shared HeaderFooterKeys as the caller
        /// enumerates, so headers and footers across all levels are numbered in output order.
        /// Enumerating again keeps counting on the same object.
        /// </summary>
        internal IEnumerable<ArchiveRow> GetResultRows(HeaderFooterKeys rowKeys, int groupingLevel)
        {
            var wantHeader = GroupByDefinitions.Any(d => d.HasModifier(ShowHeaderModifier));
            // The grand total level always produces its footer, and that footer becomes the grand
            // total row.
            var wantFooter = GroupByDefinitions.Any(d => d.HasModifier(ShowFooterModifier)) ||
                this.LevelType == AggregationKeyContainer.LevelTypeEnum.GrandTotal;

            foreach (var dataBucket in OrderedBuckets)
            {
                var allColumns = GetAllColumns(dataBucket);

                if (wantHeader)
                {
                    var row = ProduceRow(RowLevelType.Header, allColumns, dataBucket.Value.Properties);
                    // Post-increment gives this header the current counter value, and at grouping
                    // level 1 its type becomes "header:1".
                    row.RowKey = rowKeys.HeaderKey++;
                    row.RowType += ":" + groupingLevel.ToString(CultureInfo.InvariantCulture);
                    yield return AnnotateDrillDown(row, dataBucket.Key);
                }

                // Child rows get this bucket's key added after the child's own drill-down entries.
                // A detail row under two levels therefore carries the inner keys first, then the
                // outer ones.
                if (dataBucket.Value.ChildLevel != null)
                {
                    // recurse
                    var childRows = dataBucket.Value.ChildLevel.GetResultRows(rowKeys, groupingLevel + 1);
                    foreach (var row in childRows)
                    {
                        yield return AnnotateDrillDown(row, dataBucket.Key);
                    }
                }
                else
                {
                    // A leaf bucket at a non-detail level emits no row of its own here, only its
                    // header and footer.
                    if (LevelType == AggregationKeyContainer.LevelTypeEnum.Detail)
                    {
                        var row = ProduceRow(RowLevelType.Detail, allColumns, dataBucket.Value.Properties);
                        yield return AnnotateDrillDown(row, dataBucket.Key);
                    }
                }

                if (wantFooter)
                {
                    var producingGrandTotal = this.LevelType == AggregationKeyContainer.LevelTypeEnum.GrandTotal;
                    var rowType = producingGrandTotal ? RowLevelType.GrandTotal : RowLevelType.Footer;
                    var row = ProduceRow(rowType, allColumns, dataBucket.Value.Properties);
                    // The grand total always gets key 1 and no level suffix, while footers take
                    // the next footer counter value.
                    row.RowKey = producingGrandTotal ? 1 : rowKeys.FooterKey++;
                    row.RowType = row.RowType + (producingGrandTotal ? "" : (":" + groupingLevel.ToString(CultureInfo.InvariantCulture)));
                    yield return AnnotateDrillDown(row, dataBucket.Key);
                }
            }
        }

        /// <summary>
        /// Detail rows copy the properties of the last row accepted into the bucket, because
        /// AcceptRow overwrites them on every row. Generated rows get only a fixed style and type.
        /// </summary>
        private ArchiveRow ProduceRow(RowLevelType type, Dictionary<AggregationDefinition, ArchiveColumnData> columns, RowProperties properties)
        {
            var result = new ArchiveRow();

            if (type == RowLevelType.Detail)
            {
                result.LinkHint = properties.LinkHint;
                result.StyleHint = properties.StyleHint;
                result.RowKey = properties.RowKey;
                result.RowRight = properties.RowRight;
                result.RowType = properties.RowType;
            }
            else if (type == RowLevelType.Header)
            {
                result.StyleHint = HeaderRowType;
                result.RowType = HeaderRowType;
            }
            else if (type == RowLevelType.Footer)
            {
                result.StyleHint = FooterRowType;
                result.RowType = FooterRowType;
            }
            else if (type == RowLevelType.GrandTotal)
            {
                result.StyleHint = GrandTotalRowType;
                result.RowType = GrandTotalRowType;
            }

            // Add all columns except HiddenInDetail columns.
            foreach (var col in columns)
            {
                var add = false;

                // Detail rows take detail columns and any non-detail column without HideDetail.
                // Header, footer and grand total rows take only non-detail columns.
                if (type == RowLevelType.Detail)
                {
                    if (col.Key.IsDetail || !col.Key.HasModifier(AggregationLevel.HideDetailModifier))
                    {
                        add = true;
                    }
                }
                else
                {
                    if (!col.Key.IsDetail)
                    {
                        add = true;
                    }
                }

                if (add)
                {
                    result.AddOverlappingColumn(col.Key.OutputColumn, col.Value);
                }
            }

            return result;
        }

        private ArchiveRow AnnotateDrillDown(ArchiveRow row, AggregationKeyContainer origin)
        {
            // Rows from buckets with no key columns pass through unchanged.
            if (origin.KeyColumns.Count == 0)
            {
                return row;
            }

            var oldDrillDown = row.LinkHint.GetNamedValue("DrillDown");
            // Each key column adds two entries joined by §: "cols|display" and "cols_id|id", where
            // cols lists its data provider columns separated by commas. For columns a and b with
            // display X|Y this gives "a,b|X%7C;Y" and "a_id,b_id|…".
            var kvs = string.Join("§",
                origin.KeyColumns.Select(
                    kc =>
                    {
                        var value = "";
                        // The id value is chosen in this order: an IsIntArray hint wraps the key's
                        // RawValue, cast to int, in a one-element array; otherwise a positive
                        // DrillDownOverrideId; otherwise the raw value; otherwise empty.
                        var overrideId = kc.Value.LinkHint.GetNamedIntValue("DrillDownOverrideId", 0);
                        if (kc.Value.LinkHint.GetNamedBoolValue("IsIntArray"))
                        {
                            value = CultureDataFormatter.EncodeIntArr(new int[] { (int)kc.Value.RawValue });
                        }
                        else if (overrideId > 0)
                        {
                            value = CultureDataFormatter.Encode(overrideId);
                        }
                        else if (kc.Value.RawValue != null)
                        {
                            value = CultureDataFormatter.Encode(kc.Value.RawValue);
                        }

                        return string.Format("{0}|{1}", string.Join(",", kc.Key.DataProviderColumn), EncodeDrillDown(kc.Value.DisplayValue)) + "§" +
                               string.Format("{0}|{1}", string.Join(",", kc.Key.DataProviderColumn.Select(dpc => dpc + "_id")),
                                   EncodeDrillDown(value));
                    }));
            // Raw DrillDown data has to be placed first if available due to a bug, 
            // as clientlibrary will only look at the first column with a DrillDown attr
            if (!string.IsNullOrEmpty(oldDrillDown))
            {
                kvs = oldDrillDown + "§" + kvs;
            }
            // Storing the combined string back means each enclosing level finds it as the old
            // value and appends its own keys after it.
            row.LinkHint = row.LinkHint.ReplaceNamedValue("DrillDown", kvs);
            return row;
        }

        /// <summary>
        /// Escapes the separators | and §, plus &amp; and %, so values cannot split the drill-down
        /// string. Doubling % keeps a literal percent distinct from an escape, so "5%|x" becomes
        /// "5%%%7C;x". The input must be non-null because its Length is read.
        /// </summary>
        private string EncodeDrillDown(string input)
        {
            var output = new StringBuilder(input.Length);

            foreach (var ch in input)
            {
                switch (ch)
                {
                    case '|':
                        output.Append("%7C;");
                        break;
                    case '&':
                        output.Append("%26;");
                        break;
                    case '§':
                        output.Append("%C2A7;");
                        break; // UTF-8 representation of unicode 0xa7
                    case '%':
                        output.Append("%%");
                        break;
                    default:
                        output.Append(ch);
                        break;
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// Mutable counters passed through every recursive GetResultRows call, with starting values
        /// set by the caller.
        /// </summary>
        internal class HeaderFooterKeys
        {
            internal int HeaderKey { get; set; }

            internal int FooterKey { get; set; }
        }

        /// <summary>
        /// Orders buckets by the definitions that have an OrderBy, taken from a sample bucket, with
        /// lower OrderByPriority compared first. Non-detail levels skip detail-only definitions,
        /// which their rows do not contain.
        /// </summary>
        private class DataBucketComparer : IComparer<KeyValuePair<AggregationKeyContainer, AggregationDataContainer>>
        {
            internal List<AggregationDefinition> OrderByColumns { get; set; }

            internal bool HasOrderBy => OrderByColumns.Any();

            internal DataBucketComparer(KeyValuePair<AggregationKeyContainer, AggregationDataContainer> sampleBucket, AggregationKeyContainer.LevelTypeEnum levelType)
            {
                var sampleColumns = GetAllColumns(sampleBucket);

                this.OrderByColumns =
                    sampleColumns.Keys.Where(
                        k =>
                        k.OrderBy != AggregationDefinition.OrderByType.None &&
                        (levelType == AggregationKeyContainer.LevelTypeEnum.Detail || !k.IsDetail)
                            ).OrderBy(s => s.OrderByPriority).ToList();
            }


            /// <summary>
            /// Compares column by column and rebuilds both merged column sets on each call. The
            /// first non-zero result decides, and Descending flips its sign: with Region ascending
            /// then Total descending, equal regions and totals 10 against 20 give -1 from
            /// ColumnComparer, which becomes 1 and puts 20 first. Every bucket must hold each
            /// order-by definition, or the lookup throws.
            /// </summary>
            public int Compare(KeyValuePair<AggregationKeyContainer, AggregationDataContainer> xBucket,
                               KeyValuePair<AggregationKeyContainer, AggregationDataContainer> yBucket)
            {
                // Merge the key and data columns to create a full ArchiveRow
                var xAllColumns = GetAllColumns(xBucket);
                var yAllColumns = GetAllColumns(yBucket);

                // OrderBy the target columns
                var val = 0;
                foreach (var col in this.OrderByColumns)
                {
                    var xData = xAllColumns[col];
                    var yData = yAllColumns[col];
                    val = ArchiveColumnComparer.ColumnComparer(xData, yData);
                    if (col.OrderBy == AggregationDefinition.OrderByType.Descending)
                    {
                        val *= -1;
                    }

                    if (val != 0)
                    {
                        return val;
                    }
                }

                // Reached only when every order-by column tied or none exist, so the value here is
                // zero.
                return val;
            }

            public override string ToString()
            {
                return string.Join(", ", OrderByColumns.Select(c => c.ClientColumn));
            }
        }
    }
}
