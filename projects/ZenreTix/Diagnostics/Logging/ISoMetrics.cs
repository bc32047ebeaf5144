using System.Collections.Specialized;

namespace ZenreTix.Diagnostics.Logging
{
    /// <summary>
    /// Simplified, agnostic, API for emitting telemetry events. 
    /// </summary>
    public interface ISoMetrics
    {
        /// <summary>
        /// Emit a telemetry event, an event that will consistently be emitted over
        /// time where the tags and metrics are consistent but the values change.
        /// #### Example
        /// ``` csharp
        /// logger.EmitMetrics("Databaseresource", new NameValueCollection { { "Environment", "Production"}, {"Database", "ZenreTix_1"} }, new Dictionary<string, double>{ { "CpuUsage", 0.9 }, {"Heap", 221817} });
        /// ```
        /// </summary>
        /// <param name="eventName">Name of the event as it will be logged</param>
        /// <param name="tags">Tags that will be stored along with the event</param>
        /// <param name="metrics">A set of metrics that can be tracked and charted later</param>
        void Count(string eventName, NameValueCollection tags, System.Collections.Generic.Dictionary<string, double> metrics);
    }
}
