/*
 * Passes cache, logging and usage-collection requests for the version 87 contract straight to
 * InnerAgent. WebAppUsage arrays are the only converted values: on the way in for AddWebAppUsage
 * and on the way out for GetWebAppUsagesForPeriod. Every other argument and result, including
 * cache names and the eight log flags, is forwarded as is. The Collect methods and ResyncUsers
 * take no arguments and return nothing, so their effects show only through InnerAgent.
 */
using System;

namespace ZenreTix.Services87
{
    public class DiagnosticsAgent : AgentBase<ZenreTix.CRM.Services.IDiagnosticsAgent>, IDiagnosticsAgent
    {
        public void FlushCaches()
        {
            InnerAgent.FlushCaches();
        }

        public string[] GetCacheNames()
        {
            return InnerAgent.GetCacheNames();
        }

        public void FlushCachesByName(string[] cacheNames)
        {
            InnerAgent.FlushCachesByName(cacheNames);
        }

        public void LogViewState(string viewState)
        {
            InnerAgent.LogViewState(viewState);
        }

        /// <summary>
        /// The eight flags are forwarded positionally in declaration order. Because all are bool,
        /// swapping two at a call site still compiles and silently changes which setting is set.
        /// </summary>
        public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit,
            bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            InnerAgent.ChangeLogSettings(logWarning, logInformation, logSuccessAudit, logFailureAudit,
                logToEventLog, logToZenreTix, logToFile, logToTrace);
        }

        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            InnerAgent.AddWebAppUsage(ZenreTix.Services87.Converters.WebAppUsageConverter.FromServices87(webAppUsages));
        }

        /// <summary>
        /// associateId, viewState and fromDate are forwarded unchanged, and the bool comes straight
        /// back from InnerAgent.
        /// </summary>
        public bool WebAppUsageExistsInPeriod(int associateId, string viewState, DateTime fromDate)
        {
            return InnerAgent.WebAppUsageExistsInPeriod(associateId, viewState, fromDate);
        }

        public WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, string searchTerm)
        {
            return ZenreTix.Services87.Converters.WebAppUsageConverter.ToServices87(
                InnerAgent.GetWebAppUsagesForPeriod(fromDate, toDate, searchTerm));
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
    }
}
