/*
 * Passes each item through unchanged and remembers the last one, which GetAggregatedValue returns.
 * It returns null when nothing was added.
 */
using System;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Detail")]
    public class NoAggregation : AggregationPluginBase
    {
        public const string PluginName = "Detail";

        private ArchiveColumnData _item;


        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            _item = item;

            return item;
        }


        public override ArchiveColumnData GetAggregatedValue()
        {
            return _item;
        }

        public override String ToString()
        {
            return $"{PluginName}: {_item}";
        }
    }
}
