/*
 * Passes time zone operations from this namespace's ITimeZoneAgent to the inner
 * ZenreTix.CRM.Services.ITimeZoneAgent held in InnerAgent. Only the TimeZoneData array returned by
 * InitializeTimeZoneData goes through a converter. Every other id, flag, filter and DateTime is
 * passed in or returned unchanged. No state is kept here.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    public class TimeZoneAgent : AgentBase<ZenreTix.CRM.Services.ITimeZoneAgent>, ITimeZoneAgent
    {
        /// <summary>
        /// The array overload of TimeZoneDataConverter.ToServices84 converts the inner result as a
        /// whole.
        /// </summary>
        public TimeZoneData[] InitializeTimeZoneData() { return TimeZoneDataConverter.ToServices84(InnerAgent.InitializeTimeZoneData()); }
        public int GetBaseTimeZoneId() { return InnerAgent.GetBaseTimeZoneId(); }
        public bool UpdateTimeZoneData() { return InnerAgent.UpdateTimeZoneData(); }
        public bool CheckNewTimeZoneDataAvailable() { return InnerAgent.CheckNewTimeZoneDataAvailable(); }
        public void ToggleActiveTimeZoneRow(int id) { InnerAgent.ToggleActiveTimeZoneRow(id); }
        public void SetActiveTimeZonesByFilter(string filter, bool active) { InnerAgent.SetActiveTimeZonesByFilter(filter, active); }
        /// <summary>
        /// The DateTime is returned as the inner agent supplies it, without any time zone
        /// adjustment here.
        /// </summary>
        public System.DateTime TimeOfLastTimeZoneUpdate() { return InnerAgent.TimeOfLastTimeZoneUpdate(); }
        public bool SetBaseTimeZoneId(int timezoneId) { return InnerAgent.SetBaseTimeZoneId(timezoneId); }
        public int GetDefaultTimeZonePreference() { return InnerAgent.GetDefaultTimeZonePreference(); }
        public void DeleteTimeZones() { InnerAgent.DeleteTimeZones(); }
        public void SetActiveTimeZoneRow(int id, bool active) { InnerAgent.SetActiveTimeZoneRow(id, active); }
    }
}
