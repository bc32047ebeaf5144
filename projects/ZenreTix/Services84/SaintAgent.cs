/*
 * Exposes the status monitor operations of the inner ZenreTix.CRM.Services.ISaintAgent through
 * this namespace's ISaintAgent, with every method forwarding to InnerAgent, which comes from
 * AgentBase. StatusMonitor and StatusMonitorPeriods arguments pass through their converter's
 * FromServices84 before the call. Results come back through ToServices84, so callers only handle
 * this namespace's types. Ids, strings and flags cross unchanged. The class holds no state of its
 * own.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    public class SaintAgent : AgentBase<ZenreTix.CRM.Services.ISaintAgent>, ISaintAgent
    {
        public StatusMonitor CreateDefaultStatusMonitor() { return StatusMonitorConverter.ToServices84(InnerAgent.CreateDefaultStatusMonitor()); }
        /// <summary>
        /// The caller receives the converted object that the inner save returns, not the monitor it
        /// passed in, so any values set during the save are included.
        /// </summary>
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor) { return StatusMonitorConverter.ToServices84(InnerAgent.SaveStatusMonitor(StatusMonitorConverter.FromServices84(statusMonitor))); }
        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods() { return StatusMonitorPeriodsConverter.ToServices84(InnerAgent.CreateDefaultStatusMonitorPeriods()); }
        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods) { return StatusMonitorPeriodsConverter.ToServices84(InnerAgent.SaveStatusMonitorPeriods(StatusMonitorPeriodsConverter.FromServices84(statusMonitorPeriods))); }
        /// <summary>
        /// The array overload of StatusMonitorConverter.ToServices84 converts the whole inner
        /// result in one call.
        /// </summary>
        public StatusMonitor[] GetStatusMonitors(int id, string type) { return StatusMonitorConverter.ToServices84(InnerAgent.GetStatusMonitors(id, type)); }
        public StatusMonitor GetStatusMonitor(int id) { return StatusMonitorConverter.ToServices84(InnerAgent.GetStatusMonitor(id)); }
        /// <summary>
        /// Only the returned BatchTaskInfo is converted; runAsBatch reaches the inner agent
        /// unchanged.
        /// </summary>
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch) { return BatchTaskInfoConverter.ToServices84(InnerAgent.RegenerateStatusMonitors(runAsBatch)); }
        /// <summary>
        /// Returns nothing, so the type and id array go straight through and need no converter.
        /// </summary>
        public void SetRankOnStatusMonitors(string type, int[] itemsIds) { InnerAgent.SetRankOnStatusMonitors(type, itemsIds); }
        public void RegenerateStatusMonitor(int statusMonitorId) { InnerAgent.RegenerateStatusMonitor(statusMonitorId); }
        public BatchTaskInfo RegenerateCounters(bool runAsBatch) { return BatchTaskInfoConverter.ToServices84(InnerAgent.RegenerateCounters(runAsBatch)); }
        public StatusMonitorPeriods GetStatusMonitorPeriods() { return StatusMonitorPeriodsConverter.ToServices84(InnerAgent.GetStatusMonitorPeriods()); }
    }
}
