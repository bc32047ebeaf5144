/*
 * Forwards time zone data management to a wrapped CRM time zone agent held as InnerAgent by
 * AgentBase. Only the TimeZoneData array result needs a converter; all ints, bools, strings and
 * DateTime values pass as they are.
 */
#region usings

using System;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ITimeZoneAgent = ZenreTix.Services87.ITimeZoneAgent;

#endregion usings

namespace ZenreTix.Services87
{
	public class TimeZoneAgent : AgentBase<ZenreTix.CRM.Services.ITimeZoneAgent>, ITimeZoneAgent
	{
		#region ITimeZoneAgent implementation
    public TimeZoneData[] InitializeTimeZoneData( )
    {
       return TimeZoneDataConverter.ToServices87( InnerAgent.InitializeTimeZoneData());
    }

    public int GetBaseTimeZoneId( )
    {
       return InnerAgent.GetBaseTimeZoneId();
    }

    public bool UpdateTimeZoneData( )
    {
       return InnerAgent.UpdateTimeZoneData();
    }

    public bool CheckNewTimeZoneDataAvailable( )
    {
       return InnerAgent.CheckNewTimeZoneDataAvailable();
    }

    /// <summary>
    /// This forwards only the id and leaves the new state to the inner agent, while
    /// SetActiveTimeZoneRow below passes an explicit active flag.
    /// </summary>
    public void ToggleActiveTimeZoneRow( int id )
    {
       InnerAgent.ToggleActiveTimeZoneRow(id);
    }

    public void SetActiveTimeZonesByFilter( string filter, bool active )
    {
       InnerAgent.SetActiveTimeZonesByFilter(filter,active);
    }

    /// <summary>
    /// The DateTime from the inner agent is returned with no conversion, keeping whatever Kind it
    /// carries.
    /// </summary>
    public DateTime TimeOfLastTimeZoneUpdate( )
    {
       return InnerAgent.TimeOfLastTimeZoneUpdate();
    }

    public bool SetBaseTimeZoneId( int timezoneId )
    {
       return InnerAgent.SetBaseTimeZoneId(timezoneId);
    }

    public int GetDefaultTimeZonePreference( )
    {
       return InnerAgent.GetDefaultTimeZonePreference();
    }

    public void DeleteTimeZones( )
    {
       InnerAgent.DeleteTimeZones();
    }

    public void SetActiveTimeZoneRow( int id, bool active )
    {
       InnerAgent.SetActiveTimeZoneRow(id,active);
    }

		#endregion ITimeZoneAgent implementation
	}
}
