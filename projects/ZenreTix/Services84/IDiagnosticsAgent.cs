namespace ZenreTix.Services84
{
    [Agent("Diagnostics Agent", "Interface for the Diagnostics Agent. Diagnostics, usage data collection, caches and flushing")]
    public interface IDiagnosticsAgent : IAgent
    {
        void FlushCaches();
        string[] GetCacheNames();
        void FlushCachesByName(string[] cacheNames);
        void LogViewState(string viewState);
        void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace);
        void AddWebAppUsage(ZenreTix.Services84.WebAppUsage[] webAppUsages);
        void CollectDataAdditions();
        void CollectWinUsage();
        void CollectWebUsage();
        void CollectTableSizes();
        void ResyncUsers();
    }
}
