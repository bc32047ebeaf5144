/*
 * Adapts the synchronous TimeZoneAgent calls to the asynchronous fetcher contract by returning
 * tasks that have already completed.
 */
using ZenreTix.TimeZone;
using ZenreTix.IO;

namespace ZenreTix.CRM.Services.WcfProxy
{    
    /// <summary>
    /// Fetches time zone data from the server. Each call creates a new TimeZoneAgent and caches
    /// nothing.
    /// </summary>
    public class SoRemoteTimeConverterDataFetcher : SoTimeConverterDataFetcher
    {
        /// <summary>
        /// The cancellation token is not consulted, and the agent call finishes on the calling
        /// thread before the task is returned.
        /// </summary>
        public override System.Threading.Tasks.Task<CRM.TimeZoneData[]> GetTimeZoneDataAsync(System.Threading.CancellationToken cancellationToken)
        {
            CRM.Services.TimeZoneAgent tza = new CRM.Services.TimeZoneAgent();
            CRM.TimeZoneData[] data = tza.InitializeTimeZoneData();

            return System.Threading.Tasks.Task.FromResult(data);
        }

        public override System.Threading.Tasks.Task<int> GetBaseTimeZoneIdAsync(System.Threading.CancellationToken cancellationToken)
        {
            CRM.Services.TimeZoneAgent tza = new CRM.Services.TimeZoneAgent();
            // An exception from the agent is thrown straight to the caller, not stored in a
            // faulted task.
            int baseTimeZoneId = tza.GetBaseTimeZoneId();
            return System.Threading.Tasks.Task.FromResult(baseTimeZoneId);
        }
    }
}
