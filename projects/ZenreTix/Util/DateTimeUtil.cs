/*
 * Computes the bounds of a date-search period and formats a time relative to a reference day.
 * GetStartTime returns midnight at the start of the period that contains the time. GetEndTime
 * returns the start of the following period, so a range runs from an inclusive start to an
 * exclusive end. ToStringWithConditionalDate drops the date when it matches the reference day,
 * which is today unless one is given.
 */
using ZenreTix.CRM.Globalization;
using System;

namespace ZenreTix.Util
{
    public static class DateTimeUtil
    {
        public static DateTime GetStartTime(DateTime time, DateTimeSearchType type)
        {
            switch (type)
            {
                case DateTimeSearchType.None:
                    // Uses the earliest representable day, so the search has no lower bound.
                    return new DateTime(DateTime.MinValue.Year, DateTime.MinValue.Month, DateTime.MinValue.Day);
                case DateTimeSearchType.Day:
                    return new DateTime(time.Year, time.Month, time.Day);
                case DateTimeSearchType.Week:
                    // DayOfWeek counts Sunday as 0, so this maps Monday to 0 through Sunday to 6
                    // and weeks begin on Monday. For example, a Wednesday gives 2, and the start
                    // falls two days earlier.
                    int day;
                    if (time.DayOfWeek == 0)
                        day = 6;
                    else
                        day = (int)time.DayOfWeek - 1;
                    return new DateTime(time.Year, time.Month, time.Day).AddDays(0 - day);
                case DateTimeSearchType.Month:
                    return new DateTime(time.Year, time.Month, 1);
                case DateTimeSearchType.Quarter:
                    // Rounds the month down to the first month of its quarter: August (8) gives
                    // (7/3)*3+1 = 7, which is July 1.
                    return new DateTime(time.Year, ((time.Month - 1) / 3) * 3 + 1, 1);
                case DateTimeSearchType.HalfYear:
                    if (time.Month < 7)
                        return new DateTime(time.Year, 1, 1);
                    else
                        return new DateTime(time.Year, 7, 1);
                case DateTimeSearchType.Year:
                    return new DateTime(time.Year, 1, 1);
                // Any other type returns the input unchanged.
                default:
                    return time;
            }

        }

        public static DateTime GetEndTime(DateTime time, DateTimeSearchType type)
        {
            switch (type)
            {
                case DateTimeSearchType.None:
                    // Uses the latest representable value, so the search has no upper bound.
                    DateTime endValue = DateTime.MaxValue;
                    return new DateTime(endValue.Ticks);
                case DateTimeSearchType.Day:
                    return new DateTime(time.Year, time.Month, time.Day).AddDays(1);
                case DateTimeSearchType.Week:
                    int day;
                    if (time.DayOfWeek == 0)
                        day = 6;
                    else
                        day = (int)time.DayOfWeek - 1;
                    // Lands seven days after the Monday start, which is the next Monday. For a
                    // Sunday the 7th, day is 6 and 7-6 = 1, which gives Monday the 8th.
                    return new DateTime(time.Year, time.Month, time.Day).AddDays(7 - day);
                case DateTimeSearchType.Month:
                    return new DateTime(time.Year, time.Month, 1).AddMonths(1);
                case DateTimeSearchType.Quarter:
                    return new DateTime(time.Year, ((time.Month - 1) / 3) * 3 + 1, 1).AddMonths(3);
                case DateTimeSearchType.HalfYear:
                    if (time.Month < 7)
                        return new DateTime(time.Year, 7, 1);
                    else
                        return new DateTime(time.Year + 1, 1, 1);
                case DateTimeSearchType.Year:
                    return new DateTime(time.Year + 1, 1, 1);
                default:
                    return time;
            }
        }

        public static string ToStringWithConditionalDate(DateTime dateTime, DateTime reference)
        {
            if (dateTime.Date != reference.Date)
                return CultureDataFormatter.EncodeDateTime(dateTime);
            else
                return CultureDataFormatter.EncodeTime(dateTime);
        }

        public static string ToStringWithConditionalDate(DateTime dateTime)
        {
            return ToStringWithConditionalDate(dateTime, DateTime.Today);
        }
    }
}
