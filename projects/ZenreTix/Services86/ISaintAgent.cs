namespace ZenreTix.Services86
{
    [Agent("Saint Agent", "Interface for the Saint Agent. Administration and maintenance of SAINT counters and statuses")]
    public interface ISaintAgent : IAgent
    {
        ZenreTix.Services86.StatusMonitor CreateDefaultStatusMonitor();
        ZenreTix.Services86.StatusMonitor SaveStatusMonitor(ZenreTix.Services86.StatusMonitor statusMonitor);
        ZenreTix.Services86.StatusMonitorPeriods CreateDefaultStatusMonitorPeriods();
        ZenreTix.Services86.StatusMonitorPeriods SaveStatusMonitorPeriods(ZenreTix.Services86.StatusMonitorPeriods statusMonitorPeriods);
        ZenreTix.Services86.SaintConfiguration CreateDefaultSaintConfiguration();
        ZenreTix.Services86.SaintConfiguration SaveSaintConfiguration(ZenreTix.Services86.SaintConfiguration saintConfiguration);
        ZenreTix.Services86.StatusMonitor[] GetStatusMonitors(int id, string type);
        ZenreTix.Services86.StatusMonitor GetStatusMonitor(int id);
        ZenreTix.Services86.BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch);
        void SetRankOnStatusMonitors(string type, int[] itemsIds);
        void RegenerateStatusMonitor(int statusMonitorId);
        ZenreTix.Services86.BatchTaskInfo RegenerateCounters(bool runAsBatch);
        ZenreTix.Services86.StatusMonitorPeriods GetStatusMonitorPeriods();
        ZenreTix.Services86.SaintConfiguration[] GetSaintConfigurations();
    }
}
