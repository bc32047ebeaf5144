/*
 * Averages the numeric values of the items fed to it, optionally leaving out negative values or
 * values that are not positive. Each item is returned unchanged from AddItem.
 */
using System;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation;

[AggregationPlugin("Avg")]
public class AvgAggregation : AggregationPluginBase
{
    public const string PluginName = "Avg";
    private int _numValues;
    private ArchiveColumnData _theFirst;
    private double _theSum;

    public override ArchiveColumnData AddItem(ArchiveColumnData item)
    {
        // Only the first item is kept, to choose the output format later.
        if (_theFirst == null)
        {
            _theFirst = item.Clone();
        }
        var isNumeric = true;  // this boolean really doesn't do anything... but it might one day!
        var numericValue = item.GetNumericValue(out isNumeric);
        var shouldIncludeInAverage = true;
        // NoNegative drops values below zero, and OnlyPositive drops zero as well. For example, 2,
        // 0 and -1 with OnlyPositive give a sum of 2 over one value, an average of 2.
        if (HasModifier("NoNegative") && numericValue < 0)
        {
            shouldIncludeInAverage = false;
        }
        else if (HasModifier("OnlyPositive") && numericValue <= 0)
        {
            shouldIncludeInAverage = false;
        }

        if (shouldIncludeInAverage)
        {
            _theSum += numericValue;
            _numValues++;
        }

        return item;
    }

    public override ArchiveColumnData GetAggregatedValue()
    {
        // With no counted values the average is 0 rather than a division by zero.
        var value = _numValues > 0 ? _theSum / (double)_numValues : 0d;

        // A first display text starting with '[TS' makes the average a number of seconds, rounded
        // to a whole number: 2.4 becomes 2.
        if (_theFirst != null && _theFirst.DisplayValue.StartsWith("[TS"))
        {
            return new ArchiveColumnData(CultureDataFormatter.EncodeTimeSpan(new TimeSpan(0, 0, Convert.ToInt32(value)), true)).SetRawValue( value);
        }

        return new ArchiveColumnData(CultureDataFormatter.EncodeDouble(value)).SetRawValue( value);
    }

    public override string ToString()
    {
        return $"{PluginName}: {(_numValues > 0 ? _theSum / (double)_numValues : 0d):N0} ({_numValues:N0} elems)";
    }
}
