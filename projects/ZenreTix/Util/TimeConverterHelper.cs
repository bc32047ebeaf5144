using System;

namespace ZenreTix.Util
{
	public static class TimeConverterHelper
	{
		private static readonly DateTime _timeBaseDb = DateTime.SpecifyKind(new DateTime(1760, 1, 1), DateTimeKind.Unspecified);
		private static readonly DateTime _timeBaseLocal = DateTime.SpecifyKind(new DateTime(1970, 1, 1), DateTimeKind.Unspecified);
		/// <summary>
		/// int.MaxValue seconds after 1970-01-01 is 2038-01-19 03:14:07, the last time that fits in
		/// a signed 32-bit count of seconds.
		/// </summary>
		private static readonly DateTime _maxValidDateLocal = _timeBaseLocal.AddSeconds(int.MaxValue);
		private static readonly DateTime _timeBaseUtc = DateTime.SpecifyKind(new DateTime(1970, 1, 1), DateTimeKind.Utc);
		private static readonly DateTime _maxValidDateUtc = _timeBaseLocal.AddSeconds(int.MaxValue);

		/// <summary>
		/// Check if the date time is set to the default year zero date
		/// </summary>
		public static bool IsYearZero(this DateTime dateTime)
		{
			// DateTime equality compares ticks only. The Kind is ignored.
			return dateTime == _timeBaseDb;
		}

		/// <summary>
		/// Check if the timespan is set to zero or min value
		/// </summary>
		public static bool IsZeroOrMinValue(this TimeSpan ts)
		{
			return TimeSpan.Zero.Equals(ts) || TimeSpan.MinValue.Equals(ts);
		}

		/// <summary>
		/// Check if the date time is year zero or min value
		/// </summary>
		public static bool IsYearZeroOrMinValue(this DateTime dateTime)
		{
			return dateTime.IsYearZero() || dateTime == DateTime.MinValue;
		}

		/// <summary>
		/// Check if maybeDateTime is a DateTime with MinValue, in which case it will be coerced into year zero data
		/// </summary>
		/// <param name="maybeDateTime"></param>
		/// <returns>
		/// It depends<br/>
		/// If maybeDateTime is null, pass nulll<br/>
		/// if maybeDateTime is not a DateTime, pass it untouched<br/>
		/// if maybeDateTime is a datetime, changes MinValue into year zero
		/// </returns>
		public static object CoerceMinDateToYearZero(object maybeDateTime)
		{
			// is the date time null
			if (maybeDateTime == null)
			{
				return null;
			}
			// it is a date time and it is uninitialized
			if ((maybeDateTime is DateTime) && ((DateTime)maybeDateTime).Year <= 1)
			{
				return TimeConverter.YearZero;
			}
			// transit
			return maybeDateTime;
		}

		public static DateTime TimeBaseDb => _timeBaseDb;
		public static DateTime TimeBaseLocal => _timeBaseLocal;
		public static DateTime MaxValidDateLocal => _maxValidDateLocal;

		public static DateTime TimeBaseUtc => _timeBaseUtc;
		public static DateTime MaxValidDateUtc => _maxValidDateUtc;

		public static string RelativeTimePhrase(DateTime dt)
		{
			// A future date gives a negative age. The bands use the absolute value, but the
			// printed components keep the sign, so five minutes ahead gives "-5".
			TimeSpan age = new TimeSpan(DateTime.Now.Ticks - dt.Ticks);
			var delta = Math.Abs(age.TotalSeconds);

			if (delta < 60)
			{
				return age.Seconds == 1 ? "[SR_TIME_ONE_SECOND]" : age.Seconds + " [SR_TIME_SECONDS]";
			}

			if (delta < 120)
			{
				return "[SR_TIME_ONE_MINUTE]";
			}

			// 60 to 119 seconds reads as one minute, under 45 minutes as minutes, and 45 to 89
			// minutes as one hour. For example, 100 minutes gives age.Hours = 1.
			if (delta < 45 * 60)
			{
				return age.Minutes + " [SR_TIME_MINUTES]";
			}

			if (delta < 90 * 60)
			{
				return "[SR_TIME_ONE_HOUR]";
			}

			if (delta < 24 * 60 * 60)
			{
				return age.Hours + " [SR_TIME_HOURS]";
			}

			if (delta < 48 * 60 * 60)
			{
				return "[SR_TIME_YESTERDAY]";
			}

			if (delta < 30 * 24 * 60 * 60)
			{
				return age.Days + " [SR_TIME_DAYS]";
			}

			// Months are counted as 30 days: 75 days gives 2 months, and anything under 60 days
			// gives the one-month phrase.
			if (delta < 12 * 30 * 24 * 60 * 60)
			{
				int months = Convert.ToInt32(Math.Floor((double)age.Days / 30));
				return months > 1 ? months + " [SR_TIME_MONTHS]" : "[SR_TIME_ONE_MONTH]";
			}

			// Years are counted as 365 days, so 360 days floors to 0 and reads as one year.
			int years = Convert.ToInt32(Math.Floor((double)age.Days / 365));
			return years > 1 ? years + " [SR_TIME_YEARS]" : "[SR_TIME_ONE_YEAR]";
		}
	}
}
