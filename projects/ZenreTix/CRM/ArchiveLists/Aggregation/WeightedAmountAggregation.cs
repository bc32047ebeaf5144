/*
 * Multiplies an amount by a percentage to get a weighted amount formatted as money. For example,
 * 1000 and "25%" give 250. Only the array overload works, and each call replaces the stored
 * result.
 */
using System;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Weighted")]
    public class WeightedAmountAggregation : AggregationPluginBase, IAggregationScalarPlugin
    {
        #region IAggregationPlugin Members

        public const string PluginName = "Weighted";

        /// <summary>
        /// Starts as an empty value, so GetAggregatedValue returns non-null before any AddItem.
        /// </summary>
        public ArchiveColumnData _lastItem = new ArchiveColumnData();

        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            throw new ArgumentException("Need two arguments to calculate weighted amount");
        }

        public override ArchiveColumnData AddItem(ArchiveColumnData[] items)
        {
            if (items == null || items.Length < 2)
            {
                throw new ArgumentException("Need two arguments to calculate weighted amount");
            }

            bool dummy;

            // The first item is the amount and the second is the probability. The numeric flag is
            // ignored.
            double sum = items[0].GetNumericValue(out dummy);
            // The probability is read from the display text, not from a numeric value.
            double probability = ParsePercentage(items[1].DisplayValue);
            double weightedAmount = sum * probability;

            _lastItem = new ArchiveColumnData(CultureDataFormatter.EncodeMoney(weightedAmount), string.Empty, weightedAmount.ToString());

            return _lastItem;
        }

        private double ParsePercentage(string input)
        {
            // Strips '%' from both ends and parses the rest with double.Parse, which throws on
            // non-numeric text. For example, "40%" gives 0.4.
            return double.Parse(input.Trim('%')) / 100;
        }

        public override ArchiveColumnData GetAggregatedValue()
        {
            return _lastItem;
        }

        #endregion

        public override String ToString()
        {
            return $"{PluginName}: {_lastItem}";
        }
    }
}
