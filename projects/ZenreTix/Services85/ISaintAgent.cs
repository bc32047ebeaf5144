namespace ZenreTix.Services85
{
    [Agent("Saint Agent", "Interface for the Saint Agent. Administration and maintenance of SAINT counters and statuses")]
    public interface ISaintAgent : IAgent
    {
        ZenreTix.Services85.StatusMonitor CreateDefaultStatusMonitor();
        ZenreTix.Services85.StatusMonitor SaveStatusMonitor(ZenreTix.Services85.StatusMonitor statusMonitor);
        ZenreTix.Services85.StatusMonitorPeriods CreateDefaultStatusMonitorPeriods();
        ZenreTix.Services85.StatusMonitorPeriods SaveStatusMonitorPeriods(ZenreTix.Services85.StatusMonitorPeriods statusMonitorPeriods);
        ZenreTix.Services85.SaintConfiguration CreateDefaultSaintConfiguration();
        ZenreTix.Services85.SaintConfiguration SaveSaintConfiguration(ZenreTix.Services85.SaintConfiguration saintConfiguration);
        ZenreTix.Services85.StatusMonitor[] GetStatusMonitors(int id, string type);
        ZenreTix.Services85.StatusMonitor GetStatusMonitor(int id);
        ZenreTix.Services85.BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch);
        void SetRankOnStatusMonitors(string type, int[] itemsIds);
        void RegenerateStatusMonitor(int statusMonitorId);
        ZenreTix.Services85.BatchTaskInfo RegenerateCounters(bool runAsBatch);
        ZenreTix.Services85.StatusMonitorPeriods GetStatusMonitorPeriods();
        ZenreTix.Services85.SaintConfiguration[] GetSaintConfigurations();
    }
}
