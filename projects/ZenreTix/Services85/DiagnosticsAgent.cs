using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85
{
    ///<summary/>
    public class DiagnosticsAgent : AgentBase<ZenreTix.CRM.Services.IDiagnosticsAgent>, IDiagnosticsAgent, IAgent
    {
        #region FlushCaches
        /// <summary>
        /// Flushes all server caches.
        /// </summary>
        public void FlushCaches()
        {
            // Every diagnostics call forwards to the inner agent with no conversion, except
            // AddWebAppUsage.
            InnerAgent.FlushCaches();
        }
        #endregion //FlushCaches
        #region GetCacheNames
        /// <summary>
        /// Gets a string array with the names of all available caches in the IIS server.
        /// </summary>
        /// <returns></returns>
        public string[] GetCacheNames()
        {
            // The cache names returned here are the ones FlushCachesByName expects.
            return InnerAgent.GetCacheNames();
        }
        #endregion //GetCacheNames
        #region FlushCachesByName
        /// <summary>
        /// Flushes the caches with the specified names.
        /// </summary>
        /// <param name="cacheNames">The cache names.</param>
        public void FlushCachesByName(string[] cacheNames)
        {
            // The names are forwarded as given, so handling of unknown names is left to the inner
            // agent.
            InnerAgent.FlushCachesByName(cacheNames);
        }
        #endregion //FlushCachesByName
        #region LogViewState
        /// <summary>
        /// Logs the view state to file.
        /// </summary>
        /// <param name="viewState">State of the view.</param>
        public void LogViewState(string viewState)
        {
            InnerAgent.LogViewState(viewState);
        }
        #endregion //LogViewState

        #region ChangeLogSettings
        /// <summary>
        /// Changes the logging settings on the server. 
        /// </summary>
        /// <param name="logWarning">if set to <c>true</c> [log warnings].</param>
        /// <param name="logInformation">if set to <c>true</c> [log informations].</param>
        /// <param name="logSuccessAudit">if set to <c>true</c> [log successful audits].</param>
        /// <param name="logFailureAudit">if set to <c>true</c> [log failed audits].</param>
        /// <param name="logToEventLog">if set to <c>true</c> [log to event log].</param>
        /// <param name="logToZenreTix">if set to <c>true</c> [log to ZenreTix table in QuadaDor].</param>
        /// <param name="logToFile">if set to <c>true</c> [log to file].</param>
        /// <param name="logToTrace">if set to <c>true</c> [log to trace (visible in SoTrace, log viewer or debug output window in VisualStudio].</param>
        public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            // The eight flags are passed by position in the same order as the inner signature.
            // Reordering them would silently swap settings.
            InnerAgent.ChangeLogSettings(logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace);
        }
        #endregion //ChangeLogSettings
        #region AddWebAppUsage
        /// <summary>
        /// Adds the web app usage.
        /// </summary>
        /// <param name="webAppUsages">The web app usages.</param>
        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            // This is the only diagnostics call that needs conversion, because it carries a
            // structured type.
            InnerAgent.AddWebAppUsage(WebAppUsageConverter.FromServices85(webAppUsages));
        }
        #endregion //AddWebAppUsage
        #region CollectStatistics
        /// <summary>
        /// Collects data additions.
        /// </summary>
        public void CollectDataAdditions()
        {
            // The collect methods forward with no arguments and no return value.
            InnerAgent.CollectDataAdditions();
        }

        /// <summary>
        /// Collects win usage.
        /// </summary>
        public void CollectWinUsage()
        {
            InnerAgent.CollectWinUsage();
        }

        /// <summary>
        /// Collects web usage.
        /// </summary>
        public void CollectWebUsage()
        {
            InnerAgent.CollectWebUsage();
        }

        /// <summary>
        /// Collects the table sizes.
        /// </summary>
        public void CollectTableSizes()
        {
            InnerAgent.CollectTableSizes();
        }

        /// <summary>
        /// Resyncs the users.
        /// </summary>
        public void ResyncUsers()
        {
            InnerAgent.ResyncUsers();
        }
        #endregion //CollectStatistics
    }
}
