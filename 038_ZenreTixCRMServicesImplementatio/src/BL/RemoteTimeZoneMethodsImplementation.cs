using System;
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TimeZone;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Interface;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Remote entry points for time-zone administration; every method hands the call unchanged to
    /// TimeZoneManager, so results and exceptions come from there.
    /// </summary>
    public static class RemoteTimeZoneMethodsImplementation
    {
        public static TimeZoneData[] InitializeTimeZoneData()
        {
            return TimeZoneManager.InitializeTimeZoneData();
        }

        public static int GetBaseTimeZoneId()
        {
            return TimeZoneManager.GetBaseTimeZoneId();
        }

        public static bool SetBaseTimeZoneId(int timeZoneId)
        {
            return TimeZoneManager.SetBaseTimeZoneId(timeZoneId);
        }

        public static bool CheckNewTimeZoneDataAvailable()
        {
            return TimeZoneManager.CheckNewTimeZoneDataAvailable();
        }

        public static bool UpdateTimeZoneData()
        {
            return TimeZoneManager.UpdateTimeZoneData();
        }

        /// <summary>
        /// Flips the active flag of a single time-zone row, while SetActiveTimeZoneRow sets it to
        /// an explicit value.
        /// </summary>
        public static void ToggleActiveTimeZoneRow(int id)
        {
            TimeZoneManager.ToggleActiveTimeZoneRow(id);
        }

        /// <summary>
        /// Sets the active flag on every time zone that matches the filter, not on one row.
        /// </summary>
        public static void SetActiveTimeZonesByFilter(String filter, bool active)
        {
            TimeZoneManager.SetActiveTimeZonesByFilter(filter, active);
        }

        public static DateTime TimeOfLastTimeZoneUpdate()
        {
            return TimeZoneManager.TimeOfLastTimeZoneUpdate();
        }

        public static int GetDefaultTimeZonePreference()
        {
            return TimeZoneManager.GetDefaultTimeZonePreference();
        }

        public static void DeleteTimeZones()
        {
            TimeZoneManager.DeleteTimeZones();
        }

        public static void SetActiveTimeZoneRow(int id, bool active)
        {
            TimeZoneManager.SetActiveTimeZoneRow(id, active);
        }
    }
}
