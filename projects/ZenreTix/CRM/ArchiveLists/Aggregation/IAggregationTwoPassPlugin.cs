/*
 * Aggregation plugin contract that adds cloning and taking a value from a parent instance.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    public interface IAggregationTwoPassPlugin : IAggregationPlugin, IPlugin
    {
        void SetOutsideValue(IAggregationTwoPassPlugin parentInstance);
        IAggregationTwoPassPlugin Clone();
    }
}
