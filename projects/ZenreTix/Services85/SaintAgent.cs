/*
 * Gives callers status monitors, their periods and configurations as Services85 types by passing
 * each call to the InnerAgent member inherited from AgentBase. Services85 arguments go through the
 * matching converter's FromServices85 before the call, and results come back through ToServices85.
 * Ints, strings and bools pass through unchanged. The class holds no state of its own, so no call
 * depends on an earlier one here.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class SaintAgent : AgentBase<ZenreTix.CRM.Services.ISaintAgent>, ISaintAgent
  {
    public StatusMonitor CreateDefaultStatusMonitor()
    {
      return StatusMonitorConverter.ToServices85(InnerAgent.CreateDefaultStatusMonitor());
    }
    
    public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
    {
      // The argument is converted down and saved by the inner agent, and the object the inner
      // agent returns is converted back. Callers should keep the returned value, not the instance
      // they passed in.
      return StatusMonitorConverter.ToServices85(InnerAgent.SaveStatusMonitor(StatusMonitorConverter.FromServices85(statusMonitor)));
    }
    
    public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
    {
      return StatusMonitorPeriodsConverter.ToServices85(InnerAgent.CreateDefaultStatusMonitorPeriods());
    }
    
    public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
    {
      return StatusMonitorPeriodsConverter.ToServices85(InnerAgent.SaveStatusMonitorPeriods(StatusMonitorPeriodsConverter.FromServices85(statusMonitorPeriods)));
    }
    
    public SaintConfiguration CreateDefaultSaintConfiguration()
    {
      return SaintConfigurationConverter.ToServices85(InnerAgent.CreateDefaultSaintConfiguration());
    }
    
    public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
    {
      return SaintConfigurationConverter.ToServices85(InnerAgent.SaveSaintConfiguration(SaintConfigurationConverter.FromServices85(saintConfiguration)));
    }
    
    public StatusMonitor[] GetStatusMonitors(int id, string type)
    {
      // Only the result is converted: id and type go to the inner agent as given, and the array
      // result is converted in one call by an array overload of ToServices85.
      return StatusMonitorConverter.ToServices85(InnerAgent.GetStatusMonitors(id, type));
    }
    
    public StatusMonitor GetStatusMonitor(int id)
    {
      return StatusMonitorConverter.ToServices85(InnerAgent.GetStatusMonitor(id));
    }
    
    public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
    {
      // runAsBatch is forwarded unchanged, and only the BatchTaskInfo the inner agent returns is
      // converted for the caller.
      return BatchTaskInfoConverter.ToServices85(InnerAgent.RegenerateStatusMonitors(runAsBatch));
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
      return BatchTaskInfoConverter.ToServices85(InnerAgent.RegenerateCounters(runAsBatch));
    }
    
    public StatusMonitorPeriods GetStatusMonitorPeriods()
    {
      return StatusMonitorPeriodsConverter.ToServices85(InnerAgent.GetStatusMonitorPeriods());
    }
    
    public SaintConfiguration[] GetSaintConfigurations()
    {
      return SaintConfigurationConverter.ToServices85(InnerAgent.GetSaintConfigurations());
    }
    
  }
}
