using System;
using System.Collections.Specialized;

namespace ZenreTix.Diagnostics.Logging
{
    /// <summary>
    /// Simplified API for tagging operations for tracing and high level metrics.
    /// </summary>
    public interface ISoOperation
    {
        /// <summary>
        /// Log an operation that has potentially interesting performance metrics, like database calls
        /// or external resources.
        /// </summary>
        /// <param name="operationName">Name of the operation for display in log</param>
        /// <param name="tags">A set of tags that add context to the event</param>
        /// <param name="dependencyTypeName">For distributed tracing different services have different logic</param>
        IDisposable TraceOperation(string operationName, NameValueCollection tags, string dependencyTypeName = "Other");
    }
}
