namespace ZenreTix.Services87
{
    [Agent("Saint Agent", "Interface for the Saint Agent. Administration and maintenance of SAINT counters and statuses")]
    public interface ISaintAgent : IAgent
    {
        ZenreTix.Services87.StatusMonitor CreateDefaultStatusMonitor();
        ZenreTix.Services87.StatusMonitor SaveStatusMonitor(ZenreTix.Services87.StatusMonitor statusMonitor);
        ZenreTix.Services87.StatusMonitorPeriods CreateDefaultStatusMonitorPeriods();
        ZenreTix.Services87.StatusMonitorPeriods SaveStatusMonitorPeriods(ZenreTix.Services87.StatusMonitorPeriods statusMonitorPeriods);
        ZenreTix.Services87.SaintConfiguration CreateDefaultSaintConfiguration();
        ZenreTix.Services87.SaintConfiguration SaveSaintConfiguration(ZenreTix.Services87.SaintConfiguration saintConfiguration);
        ZenreTix.Services87.StatusMonitor[] GetStatusMonitors(int id, string type);
        ZenreTix.Services87.StatusMonitor GetStatusMonitor(int id);
        ZenreTix.Services87.BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch);
        void SetRankOnStatusMonitors(string type, int[] itemsIds);
        void RegenerateStatusMonitor(int statusMonitorId);
        ZenreTix.Services87.BatchTaskInfo RegenerateCounters(bool runAsBatch);
        ZenreTix.Services87.StatusMonitorPeriods GetStatusMonitorPeriods();
        ZenreTix.Services87.SaintConfiguration[] GetSaintConfigurations();
    }
}
