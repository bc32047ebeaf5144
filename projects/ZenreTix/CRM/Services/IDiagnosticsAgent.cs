using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for cache control, logging settings and usage collection.
    /// </summary>
    [Reflection.Agent("Diagnostics Agent",
                       "Interface for the Diagnostics Agent. Diagnostics, usage data collection, caches and flushing")]
    public interface IDiagnosticsAgent : IAgent
    {
        /// <summary>
        /// Flushes every cache; use FlushCachesByName to limit the effect.
        /// </summary>
        void FlushCaches();

        string[] GetCacheNames();

        /// <summary>
        /// Names should come from GetCacheNames.
        /// </summary>
        void FlushCachesByName(string[] cacheNames);

        /// <summary>Fetches information about the current state of the caching mechanism within the web server.</summary>
        /// <param name="cacheNames">null or empty array for all, or a list of cache names to return with metadata. If a cache name is enclosed within asterisks (*) then a cache whose name contains that name will also be returned.</param>
        /// <returns>A *.csv string (UTF-8) with column headers as also the datarows. </returns>
        /// <example>Call the method passing the list of cache names to query for. Here we ask for data collected about the cache named performance and all caches with performance within their name. &lt;code&gt;
        /// string[] cacheNames = new string[] {&quot;performance&quot;, &quot;*performance*&quot;};
        /// string cachedata = CustomerAgentEndpoinit.GetCacheState(cacheNames);
        /// /// &lt;/code&gt;</example>

        string GetCacheState(string[] cacheNames);

        
        void LogViewState(string viewState);

        /// <summary>
        /// Each flag turns one log level or log target on or off.
        /// </summary>
        void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace);

        void CollectDataAdditions();

        void CollectWinUsage();

        void CollectWebUsage();

        void CollectTableSizes();

        void ResyncUsers();

        /// <summary>
        /// Returns a text report of the tasks that ran after an upgrade.
        /// </summary>
        string PerformTasksAfterUpgrade();

        /// <summary>
        /// Add one or more web app usage items to database
        /// </summary>
        /// <param name="webAppUsages">One or more WebAppUsage members with Feature, ShowInSearchUI etc. set</param>
        void AddWebAppUsage(WebAppUsage[] webAppUsages);

        /// <summary>
        /// Check if there exists a web app item in the database that was visited before a given date
        /// </summary>
        /// <param name="associateId">associate Id of logged in user or delegate</param>
        /// <param name="viewState">View state on the form feature-domain:viewname:form:primaryKey:secondaryKey</param>
        /// <param name="fromDate">Usage after this date is only considered</param>
        /// <returns>True = item was used after given date, False otherwise</returns>
        /// <remarks>item is only considered used if IsUsableCriteriaMet is true, or WebAppTracker is enabled</remarks>
        bool WebAppUsageExistsInPeriod(int associateId, string viewState, DateTime fromDate);

        /// <summary>
        /// Filters usage between the two dates by the search term.
        /// </summary>
        WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, string searchTerm);
    }
}
