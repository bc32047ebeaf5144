/*
 * Contract, derived from IAgent, for flushing and inspecting caches by name, log settings, usage
 * collection and web app usage records.
 */
namespace ZenreTix.Services88
{
  [Agent("Diagnostics Agent", "Interface for the Diagnostics Agent. Diagnostics, usage data collection, caches and flushing")]
  public interface IDiagnosticsAgent : IAgent
  {
    void FlushCaches();

    string[] GetCacheNames();

    void FlushCachesByName(string[] cacheNames);

    string GetCacheState(string[] cacheNames);

    void LogViewState(string viewState);

    /// <summary>
    /// All eight log switches travel in every call, so each setting has to be supplied even to
    /// change one.
    /// </summary>
    void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace);

    void CollectDataAdditions();

    void CollectWinUsage();

    void CollectWebUsage();

    void CollectTableSizes();

    void ResyncUsers();

    string PerformTasksAfterUpgrade();

    void AddWebAppUsage(WebAppUsage[] webAppUsages);

    /// <summary>
    /// The existence check goes by associate and view state from a start date onward, while the
    /// list query takes a date range and a search term.
    /// </summary>
    bool WebAppUsageExistsInPeriod(int associateId, string viewState, System.DateTime fromDate);

    WebAppUsage[] GetWebAppUsagesForPeriod(System.DateTime fromDate, System.DateTime toDate, string searchTerm);
  }
}
