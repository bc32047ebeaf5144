/*
 * Collects the numeric value of every item and computes the median on request. The result is
 * formatted as a double or as a truncated int, depending on the flag.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Median")]
    public class MedianAggregation : AggregationPluginBase
    {
        public const string PluginName = "Median";

        private readonly List<double> _values = new List<double>();
        /// <summary>
        /// Each GetNumericValue call overwrites this flag, so it reflects only the most recently
        /// added item.
        /// </summary>
        private bool _atLeastOneDouble = false;

        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            _values.Add(item.GetNumericValue(out _atLeastOneDouble));

            return item;
        }

        public override ArchiveColumnData GetAggregatedValue()
        {
            double median = CalculateMedian();

            if (_atLeastOneDouble)
            {
                return new ArchiveColumnData(CultureDataFormatter.EncodeDouble(median)).SetRawValue(median);
            }
            else
            {
                // The cast truncates toward zero, so a median of 2.5 becomes 2.
                return new ArchiveColumnData(CultureDataFormatter.EncodeInt((int)median)).SetRawValue((int)median);
            }
        }

        private double CalculateMedian()
        {
            // With no values the median stays 0.
            double median = 0;

            if (_values.Count == 1)
            {
                median = _values[0];
            }
            else if (_values.Count > 1)
            {
                // Sorts the stored list in place; later calls sort it again, which leaves it
                // unchanged.
                _values.Sort();

                if (_values.Count % 2 == 1)
                {
                    median = _values[_values.Count / 2];
                }
                else
                {
                    // For an even count, averages the two middle values. For example, 1, 3, 7, 9
                    // gives (7 + 3) / 2 = 5, while for an odd count the middle index is Count / 2.
                    median = (_values[(_values.Count / 2)] + _values[(_values.Count / 2) - 1]) / 2;
                }
            }

            return median;
        }


        public override String ToString()
        {
            return $"{PluginName}: {CalculateMedian():N0} ({_values.Count:N0} elems)";
        }
    }
}
