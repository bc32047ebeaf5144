/*
 * Holds the previous value of a group-by column. Each AddItem returns the item stored by the call
 * before and keeps the new one, so the first call returns an empty value.
 */
using System;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("GroupBy")]
    public class GroupAggregation : AggregationPluginBase
    {
        public const string PluginName = "GroupBy";

        private ArchiveColumnData _previousValue;

        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            ArchiveColumnData previousValue = _previousValue;

            _previousValue = item;

            if (previousValue == null)
            {
                previousValue = new ArchiveColumnData();
            }

            return previousValue;
        }


        /// <summary>
        /// Returns the most recently added item, or an empty value when none has been added.
        /// </summary>
        public override ArchiveColumnData GetAggregatedValue()
        {
            return _previousValue ?? new ArchiveColumnData();
        }

        public override String ToString()
        {
            return $"Last {PluginName}: {_previousValue:N0}";
        }
    }
}
