/*
 * Counts every item passed to it, duplicates and empty values included, and reports the count as
 * an encoded integer whose raw value is that count.
 */
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation;

[AggregationPlugin("CountAll")]
public class CountAllAggregation : AggregationPluginBase
{
    public const string PluginName = "CountAll";
    private int _theCount;

    public override ArchiveColumnData AddItem(ArchiveColumnData item)
    {
        _theCount++;
        return item;
    }

    public override ArchiveColumnData GetAggregatedValue()
    {
        return new ArchiveColumnData(CultureDataFormatter.EncodeInt(_theCount)).SetRawValue( _theCount);
    }

    public override string ToString()
    {
        return $"{PluginName}: {_theCount:N0}";
    }
}
