/*
 * Converts an amount between currencies for each row rather than combining rows. It implements
 * IAggregationScalarPlugin, so definitions using it count as scalar.
 */
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation;

[AggregationPlugin("CurrencyConvert")]
public class CurrencyAggregation : AggregationPluginBase, IAggregationScalarPlugin
{
    public const string PluginName = "CurrencyConvert";

    private ArchiveColumnData _lastItem = new ArchiveColumnData();

    public override ArchiveColumnData AddItem(ArchiveColumnData item)
    {
        throw new System.ArgumentException("Can't do currency calculation without knowing what currency");
    }

    /// <summary>
    /// Expects the amount in items[0] and a currency id as the raw value of items[1]. Fewer than
    /// two items throws, and so does the single-item overload. Own converts with
    /// ConvertAmountToOur; otherwise Base converts with ConvertAmountToBase. With neither modifier
    /// the amount is only re-encoded as a double.
    /// </summary>
    public override ArchiveColumnData AddItem(ArchiveColumnData[] items)
    {
        if (items == null || items.Length < 2)
        {
            throw new System.ArgumentException("Can't do currency calculation without knowing what currency");
        }
        var inputDouble = items[0].GetNumericValue(out _);
        var inputResult = CultureDataFormatter.EncodeDouble(inputDouble);
        var result = inputDouble;
        if (HasModifier("Own"))
        {
            result = CurrencyConversionHelper.ConvertAmountToOur(result, System.Convert.ToInt32(items[1].RawValue));
            inputResult = CultureDataFormatter.EncodeDouble(result);
        }
        else if (HasModifier("Base"))
        {
            result = CurrencyConversionHelper.ConvertAmountToBase(result, System.Convert.ToInt32(items[1].RawValue));
            inputResult = CultureDataFormatter.EncodeDouble(result);
        }

        _lastItem = new ArchiveColumnData(inputResult).SetRawValue( result);
        return _lastItem;
    }

    /// <summary>
    /// Returns the last converted item, or an empty value if AddItem never ran.
    /// </summary>
    public override ArchiveColumnData GetAggregatedValue()
    {
        return _lastItem;
    }

    public override string ToString()
    {
        return $"{PluginName}: {_lastItem}";
    }
}
