namespace ZenreTix.Services87
{
    [Agent("Diagnostics Agent", "Interface for the Diagnostics Agent. Diagnostics, usage data collection, caches and flushing")]
    public interface IDiagnosticsAgent : IAgent
    {
        void FlushCaches();
        string[] GetCacheNames();
        void FlushCachesByName(string[] cacheNames);
        void LogViewState(string viewState);
        void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace);
        void AddWebAppUsage(ZenreTix.Services87.WebAppUsage[] webAppUsages);
        bool WebAppUsageExistsInPeriod(int associateId, string viewState, System.DateTime fromDate);
        ZenreTix.Services87.WebAppUsage[] GetWebAppUsagesForPeriod(System.DateTime fromDate, System.DateTime toDate, string searchTerm);
        void CollectDataAdditions();
        void CollectWinUsage();
        void CollectWebUsage();
        void CollectTableSizes();
        void ResyncUsers();
    }
}
