using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for time zones.
    /// </summary>
    [Reflection.Agent("TimeZone Agent",
                       "Interface for the TimeZone Agent. TimeZone maintenance")]
    public interface ITimeZoneAgent : IAgent
    {
        /// <summary>
        /// Initializes TimeZone data from Bckernel
        /// </summary>
        /// <returns>Time zone data</returns>
        ZenreTix.CRM.TimeZoneData[] InitializeTimeZoneData();

        /// <summary>
        /// Returns the base time zone as an int id.
        /// </summary>
        int GetBaseTimeZoneId();

        /// <summary>
        /// Returns a bool result.
        /// </summary>
        bool UpdateTimeZoneData();

        /// <summary>
        /// Returns whether new data is available.
        /// </summary>
        bool CheckNewTimeZoneDataAvailable();

        /// <summary>
        /// Flips the active state of one row; SetActiveTimeZoneRow sets it explicitly.
        /// </summary>
        void ToggleActiveTimeZoneRow(int id);

        /// <summary>
        /// Applies one active state to all rows matching the filter.
        /// </summary>
        void SetActiveTimeZonesByFilter(string filter, bool active);

        /// <summary>
        /// Returns time stamp for the last time the TimeZone database was updated;
        /// </summary>
        DateTime TimeOfLastTimeZoneUpdate();

        /// <summary>
        /// Sets the base timezone
        /// </summary>
        /// <param name="timezoneId">Timezone id</param>
        /// <returns>True if success, otherwise false</returns>
        bool SetBaseTimeZoneId(int timezoneId);

        /// <summary>
        /// Gets the default timezone id
        /// </summary>
        /// <returns>Default timezone id</returns>
        int GetDefaultTimeZonePreference();

        /// <summary>
        /// Takes no arguments, so it applies to the stored time zones as a whole.
        /// </summary>
        void DeleteTimeZones();

        /// <summary>
        /// Sets the active state explicitly, unlike the toggle.
        /// </summary>
        void SetActiveTimeZoneRow(int id, bool active);
    }
}
