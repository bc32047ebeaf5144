/*
 * Forwards time zone operations to InnerAgent from AgentBase. InitializeTimeZoneData is the only
 * method whose result goes through a converter; the others pass ints, bools, strings and DateTime
 * values straight through or return nothing.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class TimeZoneAgent : AgentBase<ZenreTix.CRM.Services.ITimeZoneAgent>, ITimeZoneAgent, IAgent
    {
        /// <summary>
        /// The array result is converted by TimeZoneDataConverter.ToServices88; this is the only
        /// conversion in the class.
        /// </summary>
        public TimeZoneData[] InitializeTimeZoneData()
        {
            return TimeZoneDataConverter.ToServices88 (InnerAgent.InitializeTimeZoneData());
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
        /// <summary>
        /// Unlike SetActiveTimeZoneRow, no desired state is passed. Only the row id reaches the
        /// inner agent.
        /// </summary>
        public void ToggleActiveTimeZoneRow(int id)
        {
            InnerAgent.ToggleActiveTimeZoneRow(id);
        }        
        /// <summary>
        /// The filter string is forwarded as given, so its syntax and matching are defined by the
        /// inner agent.
        /// </summary>
        public void SetActiveTimeZonesByFilter(string filter, bool active)
        {
            InnerAgent.SetActiveTimeZonesByFilter(filter, active);
        }        
        /// <summary>
        /// The DateTime is returned exactly as the inner agent produced it, with no zone or Kind
        /// adjustment here.
        /// </summary>
        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            return InnerAgent.TimeOfLastTimeZoneUpdate();
        }        
        /// <summary>
        /// The bool is the inner agent's own result, returned untouched.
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
        public void SetActiveTimeZoneRow(int id, bool active)
        {
            InnerAgent.SetActiveTimeZoneRow(id, active);
        }        
    }
}
