/*
 * Marks a class as an aggregation plugin under a given name, registered for IAggregationPlugin
 * with a priority that defaults to int.MaxValue / 2.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    public class AggregationPluginAttribute : PrioritizedPluginAttribute
    {

        public AggregationPluginAttribute(string name)
           : this(name, int.MaxValue / 2)
        {
        }

        public AggregationPluginAttribute(string name, int priority)
          : base(name, typeof(IAggregationPlugin), priority)
        {
        }
    }
}
