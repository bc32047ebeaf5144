
/*
 * Manages time zone data by passing each call straight to the InnerAgent from
 * AgentBase<ITimeZoneAgent>: loading rows, the base zone, the default preference, which rows are
 * active, and updating the data. The bool, int and date results are returned exactly as the inner
 * agent gives them.
 */
namespace ZenreTix.CRM.Services;

[ZenreTix.CRM.Services.AgentImplementation(typeof(ITimeZoneAgent), null, "TimeZone")]
public class TimeZoneAgent : AgentBase<ITimeZoneAgent>, ITimeZoneAgent, IAgent
{
	public ZenreTix.CRM.TimeZoneData[] InitializeTimeZoneData()
    {
        return InnerAgent.InitializeTimeZoneData();
    }
	public int GetBaseTimeZoneId()
    {
        return InnerAgent.GetBaseTimeZoneId();
    }
	public bool UpdateTimeZoneData()
    {
        return InnerAgent.UpdateTimeZoneData();
    }
	public bool CheckNewTimeZoneDataAvailable()
    {
        return InnerAgent.CheckNewTimeZoneDataAvailable();
    }
	public void ToggleActiveTimeZoneRow(int id)
    {
        InnerAgent.ToggleActiveTimeZoneRow(id);
    }
	public void SetActiveTimeZonesByFilter(string filter, bool active)
    {
        InnerAgent.SetActiveTimeZonesByFilter(filter, active);
    }
	public System.DateTime TimeOfLastTimeZoneUpdate()
    {
        return InnerAgent.TimeOfLastTimeZoneUpdate();
    }
	/// <summary>
	/// The id is not checked here against GetBaseTimeZoneId or the loaded rows; the bool result
	/// comes from the inner agent.
	/// </summary>
	public bool SetBaseTimeZoneId(int timezoneId)
    {
        return InnerAgent.SetBaseTimeZoneId(timezoneId);
    }
	public int GetDefaultTimeZonePreference()
    {
        return InnerAgent.GetDefaultTimeZonePreference();
    }
	public void DeleteTimeZones()
    {
        InnerAgent.DeleteTimeZones();
    }
	/// <summary>
	/// Unlike ToggleActiveTimeZoneRow, this also passes an explicit active flag and calls its own
	/// inner method.
	/// </summary>
	public void SetActiveTimeZoneRow(int id, bool active)
    {
        InnerAgent.SetActiveTimeZoneRow(id, active);
    }
}
