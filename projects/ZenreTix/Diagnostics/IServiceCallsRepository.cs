using System;
using System.Collections.Generic;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Add returns a Guid, and that Guid is the id Remove takes; parameters go in as name and value
    /// tuples.
    /// </summary>
    public interface IServiceCallsRepository
    {
        /// <summary>
        /// Gets all current active Service Calls.
        /// </summary>
        IEnumerable<ServiceCall> ActiveServiceCalls { get; }

        /// <summary>
        /// Gets the aggregated service calls.
        /// </summary>
        /// <param name="contextIdentifier">The database context.</param>
        /// <returns>Dictionary of Agent.Method and aggregated service call data</returns>
        Dictionary<string, AggregatedServiceCall> GetAggregatedServiceCalls(string contextIdentifier);

        /// <summary>
        /// Add a Service Call
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <param name="method">The method.</param>
        /// <param name="databaseContext">The database context.</param>
        /// <param name="user">The user.</param>
        /// <param name="parameters">The parameters.</param>
        Guid Add(
            string agent,
            string method,
            string databaseContext,
            string user, 
            params (string name, object value)[] parameters);
        
        /// <summary>
        /// Removes Service Call with the matching ID.
        /// </summary>
        /// <param name="serviceCall">The Service Call ID.</param>
        void Remove(Guid serviceCall);
    }
}
