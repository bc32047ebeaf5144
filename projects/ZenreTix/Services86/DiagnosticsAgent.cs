/*
 * Forwards diagnostics calls to InnerAgent from AgentBase: cache flushing and listing, view state
 * logging, log settings, usage and table size collection, and user resync. Only the WebAppUsage
 * array is converted; every other argument and result passes through unchanged. Most methods take
 * no arguments and return nothing.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    public class DiagnosticsAgent : AgentBase<ZenreTix.CRM.Services.IDiagnosticsAgent>, IDiagnosticsAgent
    {
        #region IDiagnosticsAgent Members

        public void FlushCaches()
        {
            InnerAgent.FlushCaches();
        }

        public System.String[] GetCacheNames()
        {
            return InnerAgent.GetCacheNames();
        }

        public void FlushCachesByName(System.String[] cacheNames)
        {
            InnerAgent.FlushCachesByName(cacheNames);
        }

        public void LogViewState(System.String viewState)
        {
            InnerAgent.LogViewState(viewState);
        }

        public void ChangeLogSettings(System.Boolean logWarning, System.Boolean logInformation, System.Boolean logSuccessAudit, System.Boolean logFailureAudit, System.Boolean logToEventLog, System.Boolean logToZenreTix, System.Boolean logToFile, System.Boolean logToTrace)
        {
            // The eight flags are forwarded by position in the same order. Because all of them are
            // bool, reordering either parameter list would swap settings without a compile error.
            InnerAgent.ChangeLogSettings(logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace);
        }

        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            // The usage array is converted in one FromServices86 call before it is forwarded.
            InnerAgent.AddWebAppUsage(WebAppUsageConverter.FromServices86(webAppUsages));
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
        #endregion
    }
}
