using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    /// <summary>
    /// An aggregation that maps each value to another value (a conversion, a date part, an expression) instead of
    /// folding the values of a group into one: AggregationDefinition.IsScalar tells such plugins apart.
    /// </summary>
    public interface IAggregationScalarPlugin : IAggregationPlugin, IPlugin
    {
    }
}
