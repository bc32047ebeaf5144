namespace ZenreTix
{
	using System;

	/// <summary>
	/// Provides values to be used as defaults when reading UserCategories
	/// data from the QuadaDorContext.UserPreference.
	/// </summary>
	/// <remarks>
	/// Many UserPreferences suffer from the problem that the default value for
	/// the datatype used is something that can be considered a valid value, and
	/// the underlying data is stored with the default value ommitted.
	/// 
	/// This can cause a situation where a user preference, that as default has a
	/// value that is not the same as the implied from the datatype is not stored
	/// in the database, and when later read back, you would find that the preference
	/// has returned the datatype's default value instead.
	/// 
	/// An example of this: By default, DefaultHistoryListSize is 7. Only when people
	/// manually change a preference in the Client, it's is actually stored in the
	/// database.
	/// 
	/// When trying to get the preference the class will have had it's Set method called
	/// for every property, which means it has actually retur the default value it was
	/// given - and not the overall default from Client.
	/// 
	/// In order to avoid this, use these values in the OfObject classes as the default
	/// passed to the Set method, and use the ValueOrDefault method to get the value to
	/// be actually returned. The ValueOrDefault is set up for all relevant data types.
	/// </remarks>
	static public class UserPreferenceDefaults
	{
		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 DefaultHistoryListSize = 7;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 AllDayStartTime = 8 * 3600;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 AllDayEndTime = 16 * 3600;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 LunchStartTime = 12 * 3600;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 LunchEndTime = 13 * 3600;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 SilentAfter = 5;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 PollingInterval = 10;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const bool FilterCompletedFromTodo = false;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const Int32 GetAdvanceDays = 21;

		/// <summary>
		/// Default Client value. Will be returned if the user's value is null or empty.
		/// </summary>
		public const string UnsafeFileTypes = "msi,exe,com,bat,cmd,ps1,dll,scr,ocx,vbs,js,lnk,php";

        /// <summary>
        /// Default Alarm time value.
        /// </summary>
        public const Int32 DefaultAlarmTime = 15;
        
        /// <summary>
        /// Default for show week numbers in calendars.
        /// </summary>
        public const bool ShowWeekNumbersInCalendars = false;
		
		/// <summary>
		/// Default for notify attendees by mail.
		/// </summary>
		public const bool NotifyAttendeesByMail = true;


		/// <summary>
		/// Returns defaultValue if value is null or empty.
		/// <para>Static, useful helper function for dealing with UserPreference data.</para>
		/// </summary>
		/// <param name="value">The value to compare</param>
		/// <param name="defaultValue">The original default value</param>
		/// <returns>Same value as passed in, or defaultValue if value is null or empty</returns>
		static public string ValueOrDefault( string value, string defaultValue )
		{
			// Empty counts as unset, so a user can never store an empty string that overrides a
			// non-empty default.
			if ( String.IsNullOrEmpty( value ) )
			    return defaultValue;
		    return value;
		}

		/// <summary>
		/// Returns defaultValue if value is null or empty.
		/// <para>Static, useful helper function for dealing with UserPreference data.</para>
		/// </summary>
		/// <param name="value">The value to compare</param>
		/// <param name="defaultValue">The original default value</param>
		/// <returns>Same value as passed in, or defaultValue if value is 0</returns>
		static public Int32 ValueOrDefault( Int32 value, Int32 defaultValue )
		{
			// Zero is treated as unset, so a stored 0 can never be told apart from a missing
			// value; preferences where 0 is meaningful cannot use this overload.
			if ( value == 0 )
			    return defaultValue;
		    return value;
		}

	}
}
