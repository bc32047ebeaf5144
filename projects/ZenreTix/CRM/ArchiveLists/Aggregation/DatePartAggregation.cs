/*
 * Reduces a date value to one date part, chosen by the first matching modifier. The output is a
 * display string plus an integer that serves as both raw value and sort value. Composite parts
 * pack several fields into one number, such as year * 100 + month, so numeric order follows the
 * calendar. Each AddItem replaces the stored result, and GetAggregatedValue returns the latest
 * one.
 */
using System;
using NodaTime;
using NodaTime.Calendars;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    [AggregationPlugin("DatePart")]
    public class DatePartAggregation : AggregationPluginBase, IAggregationScalarPlugin
    {
        public const string PluginName = "DatePart";

        /// <summary>
        /// Null until the first AddItem. After that it holds the most recent result.
        /// </summary>
        private ArchiveColumnData _lastItem;

        public override ArchiveColumnData AddItem(ArchiveColumnData item)
        {
            string s = string.Empty;
            int rawValue = 0;
            DateTime dt = item.GetDateTimeValue();
            // DateTime.MinValue is treated as no date, giving an empty string with raw value 0.
            // The same result comes out when no modifier matches.
            if (dt != DateTime.MinValue)
            {
                // The modifiers are tested in this order and the first match wins, so the ordering
                // matters when several are set.
                if (HasModifier("Year"))
                {
                    rawValue = dt.Year;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("Quarter"))
                {
                    // Maps months 1–12 to quarters 1–4. For example, month 8 gives (8 - 1) / 3 + 1
                    // = 3.
                    rawValue = (dt.Month - 1) / 3 + 1;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("Month"))
                {
                    rawValue = dt.Month;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("Day"))
                {
                    rawValue = dt.Day;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("ISODate"))
                {
                    // Packs the date as yyyymmdd so it sorts like the "yyyy-MM-dd" text.
                    rawValue = dt.Year * 10000 + dt.Month * 100 + dt.Day;
                    s = dt.ToString("yyyy-MM-dd");
                }
                else if (HasModifier("DayOfYear"))
                {
                    rawValue = dt.DayOfYear;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("DayOfWeek"))
                {
                    // Uses the .NET numbering, where Sunday is 0 and Saturday is 6.
                    rawValue = (int)dt.DayOfWeek;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("DayOfWeekFromMonday"))
                {
                    // Shifts the numbering so the week starts on Monday: Monday (1) gives 0 and
                    // Sunday (0) gives (0 + 6) % 7 = 6.
                    rawValue = ((int)dt.DayOfWeek + 6) % 7;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("Hour"))
                {
                    rawValue = dt.Hour;
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("ISODateHour"))
                {
                    rawValue = dt.Year * 1000000 + dt.Month * 10000 + dt.Day * 100 + dt.Hour;
                    s = dt.ToString("yyyy-MM-dd HH");
                }
                else if (HasModifier("Weekno"))
                {
                    // Gives the ISO week number only, without the week-year, so late-December and
                    // early-January weeks can share a number.
                    rawValue = GetIso8601WeekOfYear(dt);
                    s = CultureDataFormatter.EncodeInt(rawValue);
                }
                else if (HasModifier("YearMonth"))
                {
                    rawValue = dt.Year * 100 + dt.Month;
                    s = dt.Year.ToString("0000") + "/" + dt.Month.ToString("00");
                }
                else if (HasModifier("YearWeekno"))
                {
                    // The ISO week-year can differ from the calendar year near the year boundary.
                    // Pairing it with the ISO week keeps weekYear * 100 + week in the right order.
                    IWeekYearRule isoWeekYear = WeekYearRules.Iso;
                    LocalDate nodaDate = LocalDate.FromDateTime(dt);
                    int weekOfWeekYear = isoWeekYear.GetWeekOfWeekYear(nodaDate);
                    int weekYear = isoWeekYear.GetWeekYear(nodaDate);

                    rawValue = weekYear * 100 + weekOfWeekYear;
                    s = weekYear.ToString("0000") + "/" + weekOfWeekYear.ToString("00");
                }
                else if (HasModifier("YearWeekAsISODate"))
                {
                    // Steps back to the Monday of the date's week; for example, a Sunday moves
                    // back 6 days.
                    dt = dt.AddDays(-1 * (((int)dt.DayOfWeek + 6) % 7));
                    rawValue = dt.Year * 10000 + dt.Month * 100 + dt.Day;
                    s = dt.ToString("yyyy-MM-dd");
                }
                else if (HasModifier("YearQuarter"))
                {
                    int month = (dt.Month - 1) / 3 + 1;
                    // Packed as year * 10 + quarter, which fits because quarters run 1–4.
                    rawValue = month + dt.Year * 10;
                    s = dt.Year.ToString("0000") + "/" + month.ToString("0");
                }
            }
            // Raw value and order value are the same integer, so sorting follows the packed number
            // rather than the display text.
            _lastItem = new ArchiveColumnData(s).SetRawValue(rawValue);
            _lastItem.OrderByValue = rawValue;
            return _lastItem;
        }

        /// <summary>
        /// Moves Monday–Wednesday forward three days, onto Thursday–Saturday of the same week. The
        /// .NET FirstFourDayWeek rule then gives the ISO week, which depends on where that week's
        /// Thursday falls.
        /// </summary>
        private static int GetIso8601WeekOfYear(DateTime time)
        {
            DayOfWeek day = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                time = time.AddDays(3);
            }

            return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time,
                System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Null if AddItem was never called.
        /// </summary>
        public override ArchiveColumnData GetAggregatedValue()
        {
            return _lastItem;
        }


        public override String ToString()
        {
            return $"{PluginName}: {_lastItem}";
        }
    }
}
