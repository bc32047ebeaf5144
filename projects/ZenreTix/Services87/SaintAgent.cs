/*
 * Adapts the status-monitor and configuration calls of a wrapped CRM agent to this namespace's
 * interface. Each method forwards to InnerAgent, which the class gets from AgentBase. Object
 * arguments are translated with a converter's FromServices87 before the call, and object results
 * with ToServices87 after it. Ints, bools, strings and int arrays pass through unchanged. The
 * class keeps no state of its own, so its methods can be called in any order.
 */
#region usings

using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ISaintAgent = ZenreTix.Services87.ISaintAgent;

#endregion usings

namespace ZenreTix.Services87
{
	/// <summary>
	/// Both namespaces declare an agent interface, so the alias makes the bare name ISaintAgent
	/// mean the Services87 one, while the generic argument names the CRM interface in full.
	/// </summary>
	public class SaintAgent : AgentBase<ZenreTix.CRM.Services.ISaintAgent>, ISaintAgent
	{
		#region ISaintAgent implementation
    public StatusMonitor CreateDefaultStatusMonitor( )
    {
       return StatusMonitorConverter.ToServices87( InnerAgent.CreateDefaultStatusMonitor());
    }

    /// <summary>
    /// The returned monitor is the inner save's result, converted back, not the argument passed in,
    /// so callers should use the return value to see what was stored.
    /// </summary>
    public StatusMonitor SaveStatusMonitor( StatusMonitor statusMonitor )
    {
       return StatusMonitorConverter.ToServices87( InnerAgent.SaveStatusMonitor( StatusMonitorConverter.FromServices87(statusMonitor)));
    }

    public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods( )
    {
       return StatusMonitorPeriodsConverter.ToServices87( InnerAgent.CreateDefaultStatusMonitorPeriods());
    }

    public StatusMonitorPeriods SaveStatusMonitorPeriods( StatusMonitorPeriods statusMonitorPeriods )
    {
       return StatusMonitorPeriodsConverter.ToServices87( InnerAgent.SaveStatusMonitorPeriods( StatusMonitorPeriodsConverter.FromServices87(statusMonitorPeriods)));
    }

    public SaintConfiguration CreateDefaultSaintConfiguration( )
    {
       return SaintConfigurationConverter.ToServices87( InnerAgent.CreateDefaultSaintConfiguration());
    }

    public SaintConfiguration SaveSaintConfiguration( SaintConfiguration saintConfiguration )
    {
       return SaintConfigurationConverter.ToServices87( InnerAgent.SaveSaintConfiguration( SaintConfigurationConverter.FromServices87(saintConfiguration)));
    }

    /// <summary>
    /// The array overload of StatusMonitorConverter.ToServices87 converts the whole result in one
    /// call, and id and type go to the inner agent untouched.
    /// </summary>
    public StatusMonitor[] GetStatusMonitors( int id, string type )
    {
       return StatusMonitorConverter.ToServices87( InnerAgent.GetStatusMonitors(id,type));
    }

    public StatusMonitor GetStatusMonitor( int id )
    {
       return StatusMonitorConverter.ToServices87( InnerAgent.GetStatusMonitor(id));
    }

    /// <summary>
    /// runAsBatch is passed straight on, and the BatchTaskInfo returned is the inner result after
    /// conversion.
    /// </summary>
    public BatchTaskInfo RegenerateStatusMonitors( bool runAsBatch )
    {
       return BatchTaskInfoConverter.ToServices87( InnerAgent.RegenerateStatusMonitors(runAsBatch));
    }

    public void SetRankOnStatusMonitors( string type, int[] itemsIds )
    {
       InnerAgent.SetRankOnStatusMonitors(type,itemsIds);
    }

    public void RegenerateStatusMonitor( int statusMonitorId )
    {
       InnerAgent.RegenerateStatusMonitor(statusMonitorId);
    }

    public BatchTaskInfo RegenerateCounters( bool runAsBatch )
    {
       return BatchTaskInfoConverter.ToServices87( InnerAgent.RegenerateCounters(runAsBatch));
    }

    public StatusMonitorPeriods GetStatusMonitorPeriods( )
    {
       return StatusMonitorPeriodsConverter.ToServices87( InnerAgent.GetStatusMonitorPeriods());
    }

    public SaintConfiguration[] GetSaintConfigurations( )
    {
       return SaintConfigurationConverter.ToServices87( InnerAgent.GetSaintConfigurations());
    }

		#endregion ISaintAgent implementation
	}
}
