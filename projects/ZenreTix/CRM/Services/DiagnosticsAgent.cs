/*
 * Offers diagnostic and maintenance calls. These flush caches or report their names and state, log
 * view state, change log settings, collect usage and table-size data, resync users, run
 * post-upgrade tasks and record or query web app usage. Each method forwards its arguments
 * unchanged to InnerAgent from AgentBase<IDiagnosticsAgent> and returns the result as is. Nothing
 * here holds state or checks input.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    
    public class DiagnosticsAgent : AgentBase<IDiagnosticsAgent>, IDiagnosticsAgent
    {
        public void FlushCaches()
        {
            InnerAgent.FlushCaches();
        }
        public string[] GetCacheNames()
        {
            return InnerAgent.GetCacheNames();
        }
        /// <summary>
        /// Only the named caches are targeted, whereas FlushCaches above takes no names. An empty
        /// or null array is forwarded as given.
        /// </summary>
        public void FlushCachesByName(string[] cacheNames)
        {
            InnerAgent.FlushCachesByName(cacheNames);
        }
        /// <summary>
        /// Returns the inner agent's state text for the named caches without parsing it.
        /// </summary>
        public string GetCacheState(string[] cacheNames)
        {
            return InnerAgent.GetCacheState(cacheNames);
        }
        public void LogViewState(string viewState)
        {
            InnerAgent.LogViewState(viewState);
        }
        /// <summary>
        /// All eight flags are sent in one call in a fixed order, so callers must keep the argument
        /// positions straight. Swapping two booleans would still compile.
        /// </summary>
        public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            InnerAgent.ChangeLogSettings(logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace);
        }
        public void CollectDataAdditions()
        {
            InnerAgent.CollectDataAdditions();
        }
        public void CollectWinUsage()
        {
            InnerAgent.CollectWinUsage();
        }
        public void CollectWebUsage()
        {
            InnerAgent.CollectWebUsage();
        }
        public void CollectTableSizes()
        {
            InnerAgent.CollectTableSizes();
        }
        public void ResyncUsers()
        {
            InnerAgent.ResyncUsers();
        }
        /// <summary>
        /// The string result of the post-upgrade tasks comes straight from the inner agent.
        /// </summary>
        public string PerformTasksAfterUpgrade()
        {
            return InnerAgent.PerformTasksAfterUpgrade();
        }
        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            InnerAgent.AddWebAppUsage(webAppUsages);
        }
        /// <summary>
        /// Checks for usage by the associate, view state and start date. The date is passed as
        /// given, with no time-zone handling here.
        /// </summary>
        public bool WebAppUsageExistsInPeriod(int associateId, string viewState, System.DateTime fromDate)
        {
            return InnerAgent.WebAppUsageExistsInPeriod(associateId, viewState, fromDate);
        }
        /// <summary>
        /// The date range and search term are forwarded unchecked, so a fromDate later than toDate
        /// reaches the inner agent unchanged.
        /// </summary>
        public WebAppUsage[] GetWebAppUsagesForPeriod(System.DateTime fromDate, System.DateTime toDate, string searchTerm)
        {
            return InnerAgent.GetWebAppUsagesForPeriod(fromDate, toDate, searchTerm);
        }
    }
}
