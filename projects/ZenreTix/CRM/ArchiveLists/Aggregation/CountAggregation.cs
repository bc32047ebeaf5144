using System.Collections.Generic;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation;

/// <summary>
/// Counts distinct display texts, not rows. Two rows showing the same text count once; a null
/// display value counts as one entry.
/// </summary>
[AggregationPlugin("Count")]
public class CountAggregation : AggregationPluginBase
{
    public const string PluginName = "Count";
    HashSet<string> _uniqueValues = new HashSet<string>();

    public override ArchiveColumnData AddItem(ArchiveColumnData item)
    {
        _uniqueValues.Add(item.DisplayValue);
        //this return doesn't matter, the value for this column will be overwritten by the return value of GetAggregatedValue
        return item;
    }

    public override ArchiveColumnData GetAggregatedValue()
    {
        return new ArchiveColumnData(CultureDataFormatter.EncodeInt(_uniqueValues.Count)).SetRawValue( _uniqueValues.Count);
    }

    public override string ToString()
    {
        return $"{PluginName}: {_uniqueValues.Count:N0}";
    }
}
