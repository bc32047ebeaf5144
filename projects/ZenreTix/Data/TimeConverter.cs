using System;
using ZenreTix.Util;

namespace ZenreTix.Data
{
	/// @addtogroup TimeConverter
	/// @{ 
	/// @brief Converts the DateTime to/from from Unix time format('time_t').
	///
	/// @warning This datatype is no longer needed and should not be used!
	///          We now use DateTime natively in ZenreTixCRM.
	/// @internal
	/// Implementation note: This method will never return a date with a Kind 
	///		property other than DateTimeKind Local or Utc. 
	///		As such, there is not need to use the result of the call 
	///		with the DateTime.ToLocalTime() or Date.ToUniversalTime() methods 
	[Obsolete("Use ZenreTix.Util.TimeConverter instead", true)]
	public static class TimeConverter
	{
		/// @brief Epoch: 1 Jan 1970 00:00:00
		private static readonly DateTime _timeBase = new DateTime(1970, 1, 1);

		/// @brief The largest date that fits in a signed 32-bit Unix time value
		private static readonly DateTime _maxValidDate = new DateTime(1970, 1, 1) + new TimeSpan(0, 0, 0, Int32.MaxValue);

		/// <summary>
		/// Gets the smallest possible value that this converter can return. The value is 1 Jan 1970 00:00:00, and no date before this is possible.
		/// </summary>
		public static DateTime MinDate => _timeBase;

		/// <summary>
		/// Gets the biggest possible value that this converter can return. The value is the largest date
		/// that fits in a signed 32-bit Unix time value.
		/// </summary>
		public static DateTime MaxDate => _maxValidDate;

		/// <summary>
		/// Converts a Unix time value to the corresponding Utc time value
		/// </summary>
		/// <param name="time">The time.</param>
		/// <returns>The corresponding DateTime value (Kind is Local)</returns>
		public static DateTime TimeTUtc2DateTime(int time)
		{
			// Both 0 and -1 map to DateTime.MinValue, so neither value can round-trip as an
			// instant near the epoch.
			if (time == 0 || time == -1)
				return DateTime.MinValue;
			else
			{
				// The epoch has Kind Unspecified, and ToLocalTime treats it as UTC. For example,
				// 3600 gives 01:00 UTC, which is then shifted to the local zone.
				TimeSpan span = TimeSpan.FromSeconds(time);
				return (_timeBase + span).ToLocalTime();
			}
		}

		/// <summary>
		/// Converts a Unix time value to the corresponding local time value
		/// </summary>
		/// <param name="time">The time.</param>
		/// <returns>The corresponding DateTime value</returns>
		public static DateTime TimeTLocal2DateTime(int time)
		{
			// Only 0 is a sentinel here, so -1 gives one second before the epoch.
			if (time == 0)
				return DateTime.MinValue;
			else
			{
				TimeSpan span = TimeSpan.FromSeconds(time);
				// No zone conversion is done, and the result keeps Kind Unspecified.
				return (_timeBase + span);
			}
		}

		/// <summary>
		/// Converts a given DateTime to the Unix TimeT value to be put into the database OR any other use needing TimeT values
		/// </summary>
		/// <param name="dateTime">The date time.</param>
		/// <returns>The corresponding TimeT value. Always a UTC time value.</returns>
		public static int DateTime2TimeTUtc(DateTime dateTime)
		{
			// MinValue maps back to 0, which mirrors the sentinel in the decoding methods.
			if (dateTime == DateTime.MinValue)
				return 0;
			else
				return (int)(dateTime.ToUniversalTime() - _timeBase).TotalSeconds;
		}

		/// <summary>
		/// Converts a given DateTime to the Unix TimeT value to be put into the database OR any other use needing TimeT values,
		/// </summary>
		/// <param name="dateTime">The date time.</param>
		/// <returns>The corresponding TimeT value. Always a local time value.</returns>
		public static int DateTime2TimeTLocal(DateTime dateTime)
		{
			// The local wall-clock value is subtracted from the epoch as it stands, with no shift
			// to UTC.
			if (dateTime == DateTime.MinValue)
				return 0;
			else
				return (int)(dateTime - _timeBase).TotalSeconds;
		}
	}
}
/// @}
