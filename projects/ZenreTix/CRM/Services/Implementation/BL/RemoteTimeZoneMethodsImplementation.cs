/*
 * Exposes the time zone operations of TimeZoneManager as static methods that return plain values.
 * InitializeTimeZoneData and GetBaseTimeZoneId call the manager directly. Every other method wraps
 * the manager's async counterpart in SafeBlockingTasks.SafeBlock, passing default as its final
 * argument, and returns the result when there is one.
 */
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
            // Returns the bool produced by the manager. SafeBlock turns the awaited call into a
            // plain return value, so callers never handle a task.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.SetBaseTimeZoneIdAsync(timeZoneId, default));
        }

        public static bool CheckNewTimeZoneDataAvailable()
        {
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.CheckNewTimeZoneDataAvailableAsync(default));
        }

        public static bool UpdateTimeZoneData()
        {
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.UpdateTimeZoneDataAsync(default));
        }

        /// <summary>
        /// Void wrappers return nothing to the caller, but the call still runs through SafeBlock
        /// like the others.
        /// </summary>
        public static void ToggleActiveTimeZoneRow(int id)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.ToggleActiveTimeZoneRowAsync(id, default));
        }

        public static void SetActiveTimeZonesByFilter(String filter, bool active)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.SetActiveTimeZonesByFilterAsync(filter, active, default));
        }

        public static DateTime TimeOfLastTimeZoneUpdate()
        {
            // The timestamp comes straight from the manager's async query, with no conversion
            // applied here.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.TimeOfLastTimeZoneUpdateAsync(default));
        }

        public static int GetDefaultTimeZonePreference()
        {
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.GetDefaultTimeZonePreferenceAsync(default));
        }

        public static void DeleteTimeZones()
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.DeleteTimeZonesAsync(default));
        }

        public static void SetActiveTimeZoneRow(int id, bool active)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await TimeZoneManager.SetActiveTimeZoneRowAsync(id, active, default));
        }
    }
}
