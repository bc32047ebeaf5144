/*
 * Forwards diagnostics and maintenance operations to the inner agent from AgentBase: cache
 * flushing, view-state and log settings, usage collection and user resync. Every method except
 * AddWebAppUsage passes its arguments straight through. Cache names are plain string arrays. Most
 * calls return nothing, so their effects are visible only through the inner agent.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84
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

        /// <summary>
        /// The names are forwarded as given. The same strings returned by GetCacheNames can be
        /// passed back here.
        /// </summary>
        public void FlushCachesByName(string[] cacheNames)
        {
            InnerAgent.FlushCachesByName(cacheNames);
        }

        public void LogViewState(string viewState)
        {
            InnerAgent.LogViewState(viewState);
        }

        /// <summary>
        /// The eight flags are forwarded positionally in exactly this order. Swapping any two
        /// arguments at a call site silently changes which log setting each one controls.
        /// </summary>
        public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            InnerAgent.ChangeLogSettings(logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace);
        }

        /// <summary>
        /// This is the only call in this class that converts its input. The usage records are
        /// mapped to the inner type before they are forwarded.
        /// </summary>
        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            InnerAgent.AddWebAppUsage(Converters.WebAppUsageConverter.FromServices84(webAppUsages));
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
