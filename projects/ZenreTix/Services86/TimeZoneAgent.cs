using System;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'TimeZoneAgent' service.
	///   <para> Defines all act the database functionality concerning timezones, like getting and saving all timezones or all time zone entities for a contact. In addition it also gets and sets the users preferences about their own timezone.</para>
	/// </summary>
	public class TimeZoneAgent : AgentBase<ZenreTix.CRM.Services.ITimeZoneAgent>, ITimeZoneAgent
	{
		/// <summary>Initializes the time zone table</summary>
		/// <returns>List of TimeZoneData Objects.</returns>
		public TimeZoneData[] InitializeTimeZoneData()
		{
			// Each row of the returned table is converted into the versioned data type.
			return TimeZoneDataConverter.ToServices86(InnerAgent.InitializeTimeZoneData());
		}

		/// <summary>Gets the timezone id of the base time zone</summary>
		/// <returns>The base time zone ID</returns>
		public int GetBaseTimeZoneId()
		{
			return InnerAgent.GetBaseTimeZoneId();
		}

		/// <summary>Updates the time zone table with the latest publicly available payload from the underlying ZenreTix.Timezone.Net library</summary>
		/// <returns>A boolean value describing the result of the update.</returns>
		public bool UpdateTimeZoneData()
		{
			return InnerAgent.UpdateTimeZoneData();
		}

		/// <summary>Checks the latest version of the underlying timezone data payload and compares it with the one currently in the database table.</summary>
		/// <returns>a boolean value that indicates whether there are new timezone data available also including changes in current values.</returns>
		public bool CheckNewTimeZoneDataAvailable()
		{
			return InnerAgent.CheckNewTimeZoneDataAvailable();
		}

		/// <summary>An action to toggle whether a single time zone row is active.</summary>
		public void ToggleActiveTimeZoneRow(int id)
		{
			// Toggling flips the current state, so calling it twice restores the row; use
			// SetActiveTimeZoneRow to set a known value.
			InnerAgent.ToggleActiveTimeZoneRow(id);
		}

		/// <summary>Marks all rows that satisfy a given filter condition as active of inactive</summary>
		/// <param name="filter">The filter condition to use, like "ID = 1"</param>
		/// <param name="active">The new value of the statc</param>
		public void SetActiveTimeZonesByFilter(string filter, bool active)
		{
			// The filter text is forwarded as is, in the form shown by "ID = 1".
			InnerAgent.SetActiveTimeZonesByFilter(filter, active);
		}

		/// <summary>For more info, see Platform.ZenreTix.Data.Timezone.Time.timeOfLastTimeZoneUpdates</summary>
		/// <returns>a date that corresponds to the last time that the general timezone option has been updated in the users database.</returns>
		public System.DateTime TimeOfLastTimeZoneUpdate()
		{
			return InnerAgent.TimeOfLastTimeZoneUpdate();
		}

		/// <summary>For more info, see Platform.ZenreTix.Data.Timezone.Time.updateBaseTimeZone</summary>
		/// <returns>a boolean describing the result of setting the base time zone.</returns>
		/// <param name="timezoneId">An integer that represents the new base time zone ID.</param>
		public bool SetBaseTimeZoneId(int timezoneId)
		{
			return InnerAgent.SetBaseTimeZoneId(timezoneId);
		}

		/// <summary>
		///   <para>Gets the default time zone preference for a new user that isn’t synced to the backup of the users database. Sets it if one doesn’t exist and returns the default id. </para>
		/// </summary>
		public int GetDefaultTimeZonePreference()
		{
			// This call may create the preference if it does not exist, so it is not read-only.
			return InnerAgent.GetDefaultTimeZonePreference();
		}

		/// <summary>Truncates the timezone data tables down to a manageable level. Removing all values but the base one.</summary>
		public void DeleteTimeZones()
		{
			// Removes all time zone values except the base one.
			InnerAgent.DeleteTimeZones();
		}

		/// <summary>
		///   <para>An action to set whether a single time zone row is active.</para>
		/// </summary>
		public void SetActiveTimeZoneRow(int id, bool active)
		{
			InnerAgent.SetActiveTimeZoneRow(id, active);
		}

	}
}
