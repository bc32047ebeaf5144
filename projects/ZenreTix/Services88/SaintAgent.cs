/*
 * Exposes the Services88 form of the saint and status-monitor operations by forwarding each call
 * to InnerAgent, the inner CRM ISaintAgent supplied through AgentBase. Arguments of Services88
 * model types are turned into inner types with a converter's FromServices88, and returned models
 * are turned back with ToServices88, so model data crosses the boundary only through these
 * per-type converters. Ints, strings, bools and void results pass through untouched. The class
 * declares no fields of its own, and each method makes a single call to the inner agent.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services88 
{
    public class SaintAgent
        :
            AgentBase<ZenreTix.CRM.Services.ISaintAgent>
        ,
            ISaintAgent
    {
        public SaintConfiguration CreateDefaultSaintConfiguration()
        {
            return SaintConfigurationConverter.ToServices88(InnerAgent.CreateDefaultSaintConfiguration());
        }
        
        public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
        {
            // Saving goes both ways: the argument is converted to the inner type, saved, and the
            // inner result is converted back, so callers should read the returned object rather
            // than the one they passed in.
            return SaintConfigurationConverter.ToServices88(InnerAgent.SaveSaintConfiguration(SaintConfigurationConverter.FromServices88(saintConfiguration)));
        }
        
        public StatusMonitor CreateDefaultStatusMonitor()
        {
            return StatusMonitorConverter.ToServices88(InnerAgent.CreateDefaultStatusMonitor());
        }
        
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            return StatusMonitorConverter.ToServices88(InnerAgent.SaveStatusMonitor(StatusMonitorConverter.FromServices88(statusMonitor)));
        }
        
        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            return StatusMonitorPeriodsConverter.ToServices88(InnerAgent.CreateDefaultStatusMonitorPeriods());
        }
        
        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            return StatusMonitorPeriodsConverter.ToServices88(InnerAgent.SaveStatusMonitorPeriods(StatusMonitorPeriodsConverter.FromServices88(statusMonitorPeriods)));
        }
        
        public SaintConfiguration[] GetSaintConfigurations()
        {
            // Relies on an array overload of ToServices88 to convert the whole inner result in one
            // call.
            return SaintConfigurationConverter.ToServices88(InnerAgent.GetSaintConfigurations());
        }
        
        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            return StatusMonitorConverter.ToServices88(InnerAgent.GetStatusMonitors(id, type));
        }
        
        public StatusMonitor GetStatusMonitor(int id)
        {
            return StatusMonitorConverter.ToServices88(InnerAgent.GetStatusMonitor(id));
        }
        
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            // Whether the regeneration runs as a batch is left entirely to the inner agent; only
            // its BatchTaskInfo result is converted here.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.RegenerateStatusMonitors(runAsBatch));
        }
        
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            InnerAgent.SetRankOnStatusMonitors(type, itemsIds);
        }
        
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            InnerAgent.RegenerateStatusMonitor(statusMonitorId);
        }
        
        public BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            return BatchTaskInfoConverter.ToServices88(InnerAgent.RegenerateCounters(runAsBatch));
        }
        
        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            return StatusMonitorPeriodsConverter.ToServices88(InnerAgent.GetStatusMonitorPeriods());
        }
    }
}
