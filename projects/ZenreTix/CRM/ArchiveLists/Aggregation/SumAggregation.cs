/*
 * Sums the numeric values of the added items. A clone of the first item decides the output format:
 * a timespan when its display text starts with "[TS", otherwise a double or an int depending on
 * the flag.
 */
using System;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Sum")]
    public class SumAggregation : AggregationPluginBase
    {
        public const string PluginName = "Sum";

        private double _theSum;
        private ArchiveColumnData _theFirst;
        private bool _atLeastOneDouble = false;


        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            if (_theFirst == null)
            {
                _theFirst = item.Clone();
            }

            // The flag is overwritten on each call, so it follows the last item only.
            _theSum += item.GetNumericValue(out _atLeastOneDouble);

            return item;
        }

        public override ArchiveColumnData GetAggregatedValue()
        {
            if (_theFirst != null && _theFirst.DisplayValue.StartsWith("[TS"))
            {
                // Treats the sum as seconds. Convert.ToInt32 rounds, so 3600.4 becomes 3600 and is
                // shown as one hour.
                return new ArchiveColumnData(CultureDataFormatter.EncodeTimeSpan(TimeSpan.FromSeconds(Convert.ToInt32(_theSum)), true)).SetRawValue(_theSum);
            }

            if (_atLeastOneDouble)
            {
                return new ArchiveColumnData(CultureDataFormatter.EncodeDouble(_theSum)).SetRawValue(_theSum);
            }
            else
            {
                // The cast truncates, so 7.9 becomes 7.
                return new ArchiveColumnData(CultureDataFormatter.EncodeInt((int)_theSum)).SetRawValue((int)_theSum);
            }

        }

        public override String ToString()
        {
            return $"{PluginName}: {_theSum:N0}";
        }
    }
}
