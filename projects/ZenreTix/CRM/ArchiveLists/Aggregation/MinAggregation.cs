/*
 * Keeps a clone of the smallest column value, as ordered by ArchiveColumnComparer.ColumnComparer.
 * The first item is taken without comparison, and AddItem returns its input.
 */
using System;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Min")]
    public class MinAggregation : AggregationPluginBase
    {
        public const string PluginName = "Min";

        private ArchiveColumnData _theMin;


        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            if (_theMin == null)
            {
                _theMin = item.Clone();
            }
            else if (ArchiveColumnComparer.ColumnComparer(item, _theMin) < 0)
            {
                _theMin = item.Clone();
            }

            return item;
        }

        public override ArchiveColumnData GetAggregatedValue()
        {
            // Null until the first AddItem.
            return _theMin;
        }

        public override String ToString()
        {
            return $"{PluginName}: {_theMin:N0}";
        }
    }
}
