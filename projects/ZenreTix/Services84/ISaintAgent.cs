namespace ZenreTix.Services84
{
    [Agent("Saint Agent", "Interface for the Saint Agent. Administration and maintenance of SAINT counters and statuses")]
    public interface ISaintAgent : IAgent
    {
        ZenreTix.Services84.StatusMonitor CreateDefaultStatusMonitor();
        ZenreTix.Services84.StatusMonitor SaveStatusMonitor(ZenreTix.Services84.StatusMonitor statusMonitor);
        ZenreTix.Services84.StatusMonitorPeriods CreateDefaultStatusMonitorPeriods();
        ZenreTix.Services84.StatusMonitorPeriods SaveStatusMonitorPeriods(ZenreTix.Services84.StatusMonitorPeriods statusMonitorPeriods);
        ZenreTix.Services84.StatusMonitor[] GetStatusMonitors(int id, string type);
        ZenreTix.Services84.StatusMonitor GetStatusMonitor(int id);
        ZenreTix.Services84.BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch);
        void SetRankOnStatusMonitors(string type, int[] itemsIds);
        void RegenerateStatusMonitor(int statusMonitorId);
        ZenreTix.Services84.BatchTaskInfo RegenerateCounters(bool runAsBatch);
        ZenreTix.Services84.StatusMonitorPeriods GetStatusMonitorPeriods();
    }
}
