/*
 * Combines two or more column values into one result. Only the Multiply modifier is handled, and
 * it yields the product of the numeric values. The single-value AddItem always throws, so callers
 * must use the array overload.
 */
using System;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("Expression")]
    public class ExpressionAggregation : AggregationPluginBase, IAggregationScalarPlugin
    {
        #region IAggregationPlugin Members

        public const string PluginName = "Expression";

        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            throw new ArgumentException("Expect two or more arguments");
        }

        public override ArchiveColumnData AddItem(ArchiveColumnData[] items)
        {
            if (items == null || items.Length < 2)
            {
                throw new ArgumentException("Expect two or more arguments");
            }

            // Starts at 1, the identity for multiplication. Without Multiply the result is an
            // empty string with raw value 1.
            double result = 1;
            string s = string.Empty;

            if (HasModifier("Multiply"))
            {
                foreach (ArchiveColumnData item in items)
                {
                    bool v;
                    // The flag returned by GetNumericValue is not used. For example, values 2, 3
                    // and 4 give 24.
                    result *= item.GetNumericValue(out v);
                }

                s = CultureDataFormatter.EncodeDouble(result);
            }

            _lastItem = new ArchiveColumnData(s).SetRawValue(result);
            return _lastItem;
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

        /// <summary>
        /// Starts as an empty value, so GetAggregatedValue returns non-null even before any
        /// AddItem.
        /// </summary>
        private ArchiveColumnData _lastItem = new ArchiveColumnData();
    }
}
