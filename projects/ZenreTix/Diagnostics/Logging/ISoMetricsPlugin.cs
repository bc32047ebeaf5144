using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZenreTix.Diagnostics.Logging
{
    /// <summary>
    /// Interface for plugins that provide metrics.
    /// </summary>
    public interface ISoMetricsPlugin : IPlugin
    {

        /// <summary>
        /// Record metrics for an event.
        /// </summary>
        /// <param name="eventName">Unique event name, ideally prefixed by 2-3 character abbreviation of product area.</param>
        /// <param name="tags">Name/value pairs that are either attributes of certain-cardinality attributes of the event (pretty much anything is fine, but ideally not user names or other unique identifiers as such things ideally belong on the log), or are configurable metric dimensions.</param>
        /// <param name="metrics">Named things being measured.</param>
        void Count(string eventName, NameValueCollection tags, Dictionary<string, double> metrics);

        /// <summary>
        /// Provides an IDisposable that measures the time between its construction and other such constructions. No metrics are recorded unless the event is explicitly recorded via this utility.
        /// </summary>
        /// <param name="operationName">Unique operation name, ideally prefixed by 2-3 character abbreviation of product area.</param>
        /// <param name="tags">Name/value pairs that are either attributes of certain-cardinality attributes of the event (pretty much anything is fine, but ideally not user names or other unique identifiers as such things ideally belong on the log), or are configurable metric dimensions.</param>
        /// <returns>An <see cref="IDisposable"/> that measures the time between its construction and other such constructions.</returns>
        IDisposable TraceOperation(string operationName, NameValueCollection tags);
    }
}
