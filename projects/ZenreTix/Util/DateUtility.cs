using System;
using System.Linq;
using ZenreTix.Data;

namespace ZenreTix.Util
{
    /// <summary>
    /// Helper class for dealing with dates and DateTimes.
    /// </summary>
    public static class DateUtility
    {
        /// <summary>
        /// Rounds a datetime to specified precision (in minutes).
        /// </summary>
        /// <param name="dateTime">Time to round.</param>
        /// <param name="minutes">Minutes to round time to.</param>
        /// <param name="direction">Type of rounding.</param>
        /// <returns>Rounded datetime.</returns>
        public static DateTime Round(DateTime dateTime, int minutes, RoundDirection direction)
        {
            // Works in whole minutes counted from year 1. The int cast drops seconds and ticks and
            // overflows past about year 4083. A minutes value of 0 throws DivideByZeroException.
            // The result's Kind is always Unspecified.
            DateTime minTime = DateTime.MinValue;
            TimeSpan timeSpan;

            switch (direction)
            {
                case RoundDirection.Up:
                    // Adding a full step less one tick before truncating keeps a time that is
                    // already on a boundary: with 15 minutes, 10:15 stays 10:15 and 10:15:01
                    // becomes 10:30. Whole ticks are used, as TotalMinutes cannot hold one tick.
                    timeSpan = dateTime.Subtract(minTime).Add(new TimeSpan(0, minutes, 0)).Subtract(new TimeSpan(1));
                    return minTime.Add(new TimeSpan(0, ((int)(timeSpan.Ticks / TimeSpan.TicksPerMinute) / minutes) * minutes, 0));
                case RoundDirection.Down:
                    timeSpan = dateTime.Subtract(minTime);
                    return minTime.Add(new TimeSpan(0, ((int)timeSpan.TotalMinutes / minutes) * minutes, 0));
                default:
                    // Half a step uses integer division, so odd steps round slightly early: with
                    // 15 minutes it adds 7, so 10:07:30 gives 10:00 and 10:08 gives 10:15.
                    timeSpan = dateTime.Subtract(minTime).Add(new TimeSpan(0, minutes / 2, 0));
                    return minTime.Add(new TimeSpan(0, ((int)timeSpan.TotalMinutes / minutes) * minutes, 0));
            }
        }

        /// <summary>
        /// Adds specified number of years to this DateTime.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <param name="yearCount">Number of years.</param>
        /// <returns>DateTime set to end of day on target date.</returns>
        public static DateTime AddReporterYears(this DateTime date, int yearCount)
        {
            return date.Date.AddYears(yearCount).AddSeconds(-1);
        }

        /// <summary>
        /// Adds one year to this DateTime to end-of-day.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <returns>DateTime set to end of day on target year.</returns>
        public static DateTime AddReporterYear(this DateTime date)
        {
            return date.AddReporterYears(1);
        }

        /// <summary>
        /// Adds specified number of half years to this DateTime.
        /// This add function goes to end-of-period.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <param name="halfYearCount">Number of half years.</param>
        /// <returns>DateTime set to end of p[erid on target year and half year.</returns>
        public static DateTime AddReporterHalfYears(this DateTime date, int halfYearCount = 1)
        {
            // Unlike the other AddReporter methods this keeps the time of day: 2024-01-10 14:00
            // plus one half year gives 2024-07-10 13:59:59.
            return date.AddMonths(halfYearCount * 6).AddSeconds(-1);
        }

        /// <summary>
        /// Adds specified number of quarters to this DateTime.
        /// This add function goes to end-of-period.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <param name="quarterCount">Number of quarters.</param>
        /// <returns>DateTime set to end of p[erid on target year and quarter.</returns>
        public static DateTime AddReporterQuarters(this DateTime date, int quarterCount)
        {
            // A quarter is 3 months here, so the same day clamping as AddMonths applies.
            return date.Date.AddMonths(3 * quarterCount).AddSeconds(-1);
        }

        /// <summary>
        /// Adds one quarter to this DateTime to end-of-period.
        /// This add function goes to end-of-period.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <returns>DateTime set to end of p[erid on target year and quarter.</returns>
        public static DateTime AddReporterQuarter(this DateTime date)
        {
            return date.AddReporterQuarters(1);
        }

        /// <summary>
        /// Adds specified number of months to this DateTime.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <param name="monthCount">Number of months.</param>
        /// <returns>DateTime set to end of day on target month.</returns>
        public static DateTime AddReporterMonths(this DateTime date, int monthCount)
        {
            // Truncating to midnight before the one-second step puts the result at 23:59:59 on the
            // day before the target. 2024-01-15 14:00 plus 1 month gives 2024-02-14 23:59:59.
            // AddMonths clamps the day, so 2024-01-31 plus 1 month gives 2024-02-28 23:59:59. A
            // count of 0 gives the previous day.
            return date.Date.AddMonths(monthCount).AddSeconds(-1);
        }

        /// <summary>
        /// Adds one month to this DateTime.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <returns>DateTime set to end of day on target month.</returns>
        public static DateTime AddReporterMonth(this DateTime date)
        {
            return date.AddReporterMonths(1);
        }

        /// <summary>
        /// Adds specified number of weeks to this DateTime.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <param name="weekCount">Number of weeks.</param>
        /// <returns>DateTime set to end of day on target week.</returns>
        public static DateTime AddReporterWeeks(this DateTime date, int weekCount)
        {
            return date.Date.AddDays(7 * weekCount).AddSeconds(-1);
        }

        /// <summary>
        /// Adds one week to this DateTime.
        /// This add function goes to end-of-day.
        /// </summary>
        /// <param name="date">Date to add time to.</param>
        /// <returns>DateTime set to end of day on target week.</returns>
        public static DateTime AddReporterWeek(this DateTime date)
        {
            return date.AddReporterWeeks(1);
        }

        /// <summary>
        /// Calculates datetime representing a future or past point in time.
        /// </summary>
        /// <param name="date">Date to base calculation on.</param>
        /// <param name="duration">The duration from now and to the point in time.</param>
        /// <param name="unit">Unit for the duration (day, week or month).</param>
        /// <returns>DateTime representing the specified point in time.</returns>
        public static DateTime CalculateEndDate(this DateTime date, int duration, DurationUnit unit)
        {
            switch (unit)
            {
                case DurationUnit.Day:
                    // Keeps the time of day and applies no end-of-day adjustment. An unknown unit
                    // returns the date unchanged.
                    return date.AddDays(duration);
                case DurationUnit.Week:
                    return date.AddDays(duration * 7);
                case DurationUnit.Month:
                    return date.AddMonths(duration);
                default:
                    return date;
            }
        }

        /// <summary>
        /// Calculates datetime representing a future or past point in time.
        /// </summary>
        /// <param name="duration">The duration from now and to the point in time.</param>
        /// <param name="unit">Unit for the duration (day, week or month).</param>
        /// <returns>DateTime representing the specified point in time.</returns>
        public static DateTime CalculateEndDate(int duration, DurationUnit unit)
        {
            // Based on local time, not UTC.
            return CalculateEndDate(DateTime.Now, duration, unit);
        }

        /// <summary>
        /// Adjust time to be set to the first in the month,
        /// keeping the time of day.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetFirstInMonth(this DateTime date)
        {
            // Keeps the time of day and Kind, unlike GetStartOfMonth.
            return date.AddDays(date.Day * -1 + 1);
        }

        /// <summary>
        /// Gets the last second of the given day.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime SetToEndOfDay(this DateTime date)
        {
            // Kind becomes Unspecified, and any fraction of a second is zero.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        private static int GetQuarterStartDelta(this DateTime date)
        {
            // Month % 3 is 1 for Jan, Apr, Jul and Oct, so those need no shift. The default branch
            // is never reached because Month is always 1 to 12.
            switch (date.Month % 3)
            {
                case 0:
                    return -2;
                case 1:
                    return 0;
                case 2:
                    return -1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the beginning of the quarter of this date
        /// Does not wrap.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetStartOfQuarter(this DateTime date)
        {
            DateTime target = new DateTime(date.Year, date.Month, 1);
            // May 20 gives May 1, then minus 1 month gives Apr 1. Quarters start in the same year
            // as their date, so this never reaches the previous year.
            return target.AddMonths(date.GetQuarterStartDelta());
        }

        /// <summary>
        /// Gets the number of days added to (or subtracted from) the given DateTime
        /// to reach the start of the week (in the local calendar).
        /// </summary>
        /// <param name="date"></param>
        /// <param name="weekStartsOnSunday"></param>
        /// <returns></returns>
        public static int GetWeekStartDelta(this DateTime date, bool weekStartsOnSunday = false)
        {
            // monday does not wrap
            int baseDelta = (int)date.DayOfWeek;
            // DayOfWeek counts Sunday as 0. For Monday-based weeks Sunday becomes -1 and is lifted
            // to 6, so the delta always lies between 0 and -6.
            if (!weekStartsOnSunday)
            {
                baseDelta--;
                if (baseDelta < 0)
                    baseDelta += 7;
            }

            return -baseDelta;
        }

        /// <summary>
        /// Gets the start of the week using the preferred calendar
        /// </summary>
        /// <param name="date"></param>
        /// <param name="weekStartsOnSunday"></param>
        /// <returns></returns>
        public static DateTime GetStartOfWeek(this DateTime date, bool weekStartsOnSunday = false)
        {
            // The time of day is dropped and Kind becomes Unspecified. The result can fall in the
            // previous month or year.
            return new DateTime(date.Year, date.Month, date.Day).AddDays(date.GetWeekStartDelta(weekStartsOnSunday));
        }

        /// <summary>
        /// Gets the beginning of the month that this date is in
        /// (resolution is one day).
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetStartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Gets the date and time at 00:00 on the start of the half year that this date is in
        /// (resolution is one day).
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetStartOfHalfYear(this DateTime date)
        {
            return new DateTime(date.Year, (date.Month <= 6) ? 1 : 7, 1);
        }

        /// <summary>
        /// Gets the date and time at 00:00 on the start of the year that this date is in
        /// (resolution is one day).
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime GetStartOfYear(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary>
        /// Return a copy of the given DateTime, with the fraction of seconds set to 0.
        /// 
        /// This operation is useful when working with DateTimes for PathMappings, where the
        /// fractional part is unlikely to be relevant, while whole seconds are.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DateTime DropFractionsOfSecond(this DateTime input, DateTimeKind? kind = null)
        {
            // Kind is carried over, so only the sub-second ticks are lost.
            var ret = new DateTime(input.Year, input.Month, input.Day, input.Hour, input.Minute, input.Second, input.Kind);

            if (kind.HasValue)
                ret = DateTime.SpecifyKind(ret, kind.Value);

            return ret;
        }

        /// <summary>
        /// Gets the earliest date of the specified dates.
        /// </summary>
        /// <param name="dates"></param>
        /// <returns></returns>
        public static DateTime Earliest(params DateTime[] dates)
        {
            // An empty array throws InvalidOperationException, and a null array throws
            // ArgumentNullException.
            return dates.Min(d => d);
        }

        /// <summary>
        /// Gets the latest date of the specified dates.
        /// </summary>
        /// <param name="dates"></param>
        /// <returns></returns>
        public static DateTime Latest(params DateTime[] dates)
        {
            return dates.Max(d => d);
        }

        /// <summary>
        /// Returns TRUE if a is close enough to b for them to be considered equal for practical purposes.
        /// 
        /// Useful e.g. with SQL Server values, which only have 3 decimals in their seconds fraction.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="toleranceSeconds"></param>
        /// <returns></returns>
        public static bool CloseEnoughTo(this DateTime a, DateTime b, int toleranceSeconds = 30)
        {
            // The comparison is strict, so values exactly toleranceSeconds apart are not close.
            // Argument order does not matter.
            return Math.Abs((a - b).TotalSeconds) < toleranceSeconds;
        }

        /// <summary>
        /// Sets the time of the date, so hour, minute and second values are overwritten
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        /// <param name="millisecond"></param>
        /// <returns></returns>
        public static DateTime SetTime(this DateTime dt, int hour, int minute, int second = 0, int millisecond = 0)
        {
            // Kind becomes Unspecified, and out-of-range parts throw ArgumentOutOfRangeException.
            return new DateTime(dt.Year, dt.Month, dt.Day, hour, minute, second, millisecond);
        }

        public static int CalcSeconds(this DateTime dt)
        {
            // Seconds since midnight, from 0 to 86399. Fractions of a second are ignored.
            return (dt.Hour * 60 + dt.Minute) * 60 + dt.Second;
        }

        public static int ToMinutes(this TimeSpan span)
        {
            // The cast happens before the division, so both steps truncate toward zero: 119.9 s
            // gives 1, and -90 s gives -1.
            return (int)span.TotalSeconds / 60;
        }

        public static int ToMinutes(this double seconds)
        {
            return (int)seconds / 60;
        }
    }
}
