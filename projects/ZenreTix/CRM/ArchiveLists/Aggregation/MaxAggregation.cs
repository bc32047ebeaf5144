/*
 * Keeps a clone of the largest column value, as ordered by ArchiveColumnComparer.ColumnComparer.
 * AddItem returns its input unchanged.
 */
using System;
using ZenreTix.Analytics.Entities;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Max")]
    public class MaxAggregation : AggregationPluginBase
    {
        public const string PluginName = "Max";

        private ArchiveColumnData _theMax;


        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            // A strict greater-than means ties keep the earlier item. On the first call, _theMax
            // is still null.
            if (ArchiveColumnComparer.ColumnComparer(item, _theMax) > 0)
            {
                _theMax = item.Clone();
            }

            return item;
        }

        public override ArchiveColumnData GetAggregatedValue()
        {
            // Null until an item has won the comparison.
            return _theMax;
        }
        public override String ToString()
        {
            return $"{PluginName}: {_theMax:N0}";
        }
    }
}
