/*
 * Passes time zone requests to the InnerAgent member inherited from AgentBase. The only conversion
 * is of the TimeZoneData array that InitializeTimeZoneData returns. Every other method forwards
 * its ints, strings and bools and returns any bool, int or DateTime result unchanged.
 */
using System;

using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class TimeZoneAgent : AgentBase<ZenreTix.CRM.Services.ITimeZoneAgent>, ITimeZoneAgent
  {
    public TimeZoneData[] InitializeTimeZoneData()
    {
      return TimeZoneDataConverter.ToServices85(InnerAgent.InitializeTimeZoneData());
    }
    
    public int GetBaseTimeZoneId()
    {
      return InnerAgent.GetBaseTimeZoneId();
    }
    
    public Boolean UpdateTimeZoneData()
    {
      return InnerAgent.UpdateTimeZoneData();
    }
    
    public Boolean CheckNewTimeZoneDataAvailable()
    {
      return InnerAgent.CheckNewTimeZoneDataAvailable();
    }
    
    public void ToggleActiveTimeZoneRow(int id)
    {
      // ToggleActiveTimeZoneRow takes only an id, while SetActiveTimeZoneRow below sets the state
      // explicitly through active; both forward straight through.
      InnerAgent.ToggleActiveTimeZoneRow(id);
    }
    
    public void SetActiveTimeZonesByFilter(string filter, Boolean active)
    {
      InnerAgent.SetActiveTimeZonesByFilter(filter, active);
    }
    
    public DateTime TimeOfLastTimeZoneUpdate()
    {
      return InnerAgent.TimeOfLastTimeZoneUpdate();
    }
    
    public Boolean SetBaseTimeZoneId(int timezoneId)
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
    
    public void SetActiveTimeZoneRow(int id, Boolean active)
    {
      InnerAgent.SetActiveTimeZoneRow(id, active);
    }
    
  }
}
