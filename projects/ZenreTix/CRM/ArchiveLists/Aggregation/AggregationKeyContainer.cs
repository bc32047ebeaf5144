/*
 * Builds the grouping key for one row at one aggregation level and decides when two keys share a
 * bucket. The constructor copies the row's value for each definition's provider columns. When a
 * column index matches, an int array value is replaced by the single element that index picks, and
 * then each value's sort value is prepared. Equality depends on the level: grand-total keys match
 * any key, group-by keys match when every column compares equal, and detail keys match only the
 * same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    internal class AggregationKeyContainer : IEquatable<AggregationKeyContainer>
    {
        internal enum LevelTypeEnum
        {
            GrandTotal,
            GroupBy,
            Detail,
        }
        internal Dictionary<AggregationDefinition, ArchiveColumnData> KeyColumns { get; private set; }
        internal LevelTypeEnum LevelType { get; set; }

        public override string ToString()
        {
            return string.Join(", ", KeyColumns.Select(c => $"{c.Key.ClientColumn}: {c.Value.DisplayValue}"));
        }

        internal AggregationKeyContainer(List<AggregationDefinition> definition, LevelTypeEnum levelType, ArchiveRow data, List<AggregationColumnIndex> arrayColumnIndexes)
        {
            KeyColumns = new Dictionary<AggregationDefinition, ArchiveColumnData>(definition.Count);
            foreach (AggregationDefinition def in definition)
            {
                foreach (string col in def.DataProviderColumn)
                {
                    data.ColumnData.TryGetValue(col, out var d);
                    var index = arrayColumnIndexes.FirstOrDefault(i => i.ClientColumnName == col);
                    if (index != null && d != null)
                    {
                        // The cell is cloned before it is narrowed, so the row's own cell stays
                        // unchanged. The clone's link hint is tagged IsIntArray. For example, [7,
                        // 9] with index 1 gives 9 as the raw, sort and display value.
                        if (d.RawValue is int[] left)
                        {
                            var val = left[(int)index.ArrayIndex];
                            d = d.Clone();
                            d.LinkHint = CollectionOps.AddNamedValue(d.LinkHint, "IsIntArray", "True");
                            d.RawValue = d.OrderByValue = val;
                            d.DisplayValue = CultureDataFormatter.EncodeInt(val);
                        }
                    }
                    // A column the row lacks gets an empty ArchiveColumnData, so every definition
                    // still has an entry.
                    KeyColumns.Add(def, d ?? new ArchiveColumnData());
                }
            }

            foreach (var keyColumn in KeyColumns)
            {
                keyColumn.Value.CheckAndSetOrderByValue();
            }
            LevelType = levelType;
        }

        public bool Equals(AggregationKeyContainer other)
        {
            switch (LevelType)
            {
                case LevelTypeEnum.GrandTotal:
                    return true;
                case LevelTypeEnum.GroupBy:
                    foreach (var pair in KeyColumns)
                    {
                        var value1 = pair.Value;
                        // The other key is read by the same definition, so both keys must come
                        // from the same definition list; otherwise the indexer throws.
                        var value2 = other.KeyColumns[pair.Key];
                        if (ArchiveColumnComparer.ColumnComparer(value1, value2) != 0)
                            return false;
                    }
                    return true;
                case LevelTypeEnum.Detail:
                    return this == other; // just identity
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override int GetHashCode()
        {
            var result = 0;
            foreach (var columnData in KeyColumns.Values)
            {
                // Each value is folded in by XOR. The hash uses the raw value, else the display
                // value, else a fixed placeholder when both are null.
                result ^= (columnData.RawValue ?? (columnData.DisplayValue ?? "x")).GetHashCode();
            }

            return result;
        }
    }
}
