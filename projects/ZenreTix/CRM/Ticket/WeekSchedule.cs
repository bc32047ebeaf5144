/*
 * Adds and measures time counted only inside per-weekday working windows read from a ticket
 * priority record. The constructor stores one start/stop pair for each of the seven weekdays and,
 * when the record lists them, a set of day/month dates that AddTimeSpan skips entirely.
 * AddTimeSpan walks forward day by day, using up the requested minutes against what each day still
 * allows. GetDifference splits a range into years, months and days and sums each day's overlap
 * with its window. A 00:00–00:00 window means the whole day, 01:00–01:00 marks a closed weekday,
 * and a start later than its stop means a window that wraps past midnight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.Ticket
{
    public class WeekSchedule
    {
        /// <summary>
        /// All seven weekdays are filled in, so lookups by DayOfWeek in the helpers always find an
        /// entry.
        /// </summary>
        private readonly Dictionary<DayOfWeek, DaySchedule> _schedule;
        /// <summary>
        /// Stays null when the record's NonDates is blank. Otherwise it is a lazy sequence that
        /// reparses the string on every enumeration, so a bad number throws from IsInNonDateList,
        /// not from the constructor.
        /// </summary>
        private readonly IEnumerable<(int Month, int Day)> _nonDateList;

        public WeekSchedule(TicketPriorityRecordData ticketPriorityRecordData)
        {
            if (ticketPriorityRecordData == null)
                throw new ArgumentNullException("ticketPriorityRecordData");

            _schedule = new Dictionary<DayOfWeek, DaySchedule>
            {
                { DayOfWeek.Monday, new DaySchedule { Start = ticketPriorityRecordData.MonStart, Stop = ticketPriorityRecordData.MonStop } },
                { DayOfWeek.Tuesday, new DaySchedule { Start = ticketPriorityRecordData.TueStart, Stop = ticketPriorityRecordData.TueStop } },
                { DayOfWeek.Wednesday, new DaySchedule { Start = ticketPriorityRecordData.WedStart, Stop = ticketPriorityRecordData.WedStop } },
                { DayOfWeek.Thursday, new DaySchedule { Start = ticketPriorityRecordData.ThuStart, Stop = ticketPriorityRecordData.ThuStop } },
                { DayOfWeek.Friday, new DaySchedule { Start = ticketPriorityRecordData.FriStart, Stop = ticketPriorityRecordData.FriStop } },
                { DayOfWeek.Saturday, new DaySchedule { Start = ticketPriorityRecordData.SatStart, Stop = ticketPriorityRecordData.SatStop } },
                { DayOfWeek.Sunday, new DaySchedule { Start = ticketPriorityRecordData.SunStart, Stop = ticketPriorityRecordData.SunStop } },
            };

            if (!string.IsNullOrWhiteSpace(ticketPriorityRecordData.NonDates))
                _nonDateList = MakeNonDateStrList(ticketPriorityRecordData.NonDates);
        }

        /// <summary>
        /// Add X minutes to a specific datetime, using the WeekSchedule to only do it with start- and stopping times
        /// </summary>
        /// <param name="from"></param>
        /// <param name="timespan"></param>
        /// <returns></returns>
        public DateTime AddTimeSpan(DateTime from, TimeSpan timespan)
        {
            // The caller's seconds are set aside and the walk runs on whole minutes. They are
            // added back at the end unless the first day's starting point was moved.
            int addSeconds = from.Second;
            bool limitreached = false;

            from = DateUtility.SetTime(from, from.Hour, from.Minute, 0, 0);
            double minutes = timespan.TotalMinutes;
            int it = 0;
            bool firstrun = true;
            // The 1000-pass cap bounds the loop when no day offers working minutes, for example
            // when every weekday is closed. In that case minutes never shrinks, and the result is
            // simply wherever from has reached.
            while (minutes > 0 && it < 1000)
            {
                it++;
                // Holds how many minutes the current day can still absorb from the current from.
                // It stays 0 for listed dates and closed weekdays, which sends the walk on to the
                // next midnight.
                int daylimit = 0;
                if (!IsInNonDateList(from))
                {
                    if (IsWholeDay(from))
                    {
                        // Only the first pass can begin mid-day, so only it counts the minutes
                        // left until midnight. For example, 22:00 gives 1440 - (0 + 1320) = 120.
                        // Later passes begin at 00:00 and get the full 1440.
                        if (firstrun)
                            daylimit = 1440 - (from.Minute + (from.Hour * 60));
                        else
                            daylimit = 1440;
                    }
                    else if (!IsNonDate(from))
                    {
                        var start = GetStart(from);
                        var stop = GetStop(from);

                        if (start < stop)
                        {
                            // Starting before the window moves from up to the window start.
                            // limitreached records that the start was shifted, so the original
                            // seconds will be dropped.
                            if (DateUtility.CalcSeconds(from) < DateUtility.CalcSeconds(start))
                            {
                                from = DateUtility.SetTime(from, start.Hour, start.Minute, start.Second, start.Millisecond);
                                limitreached = true;
                            }

                            // Counts the minutes left until stop; the integer division discards
                            // any partial minute. Being at or past stop leaves daylimit at 0.
                            if (DateUtility.CalcSeconds(from) < DateUtility.CalcSeconds(stop))
                                daylimit += (DateUtility.CalcSeconds(stop) - DateUtility.CalcSeconds(from)) / 60;
                            else
                                limitreached = true;
                        }
                        else
                        {
                            // For a window that wraps past midnight, the early part of the day
                            // ends at stop. Between stop and start, nothing is available yet.
                            if (DateUtility.CalcSeconds(from) < DateUtility.CalcSeconds(stop))
                                daylimit = (DateUtility.CalcSeconds(stop) - DateUtility.CalcSeconds(from)) / 60;
                            else if (DateUtility.CalcSeconds(from) < DateUtility.CalcSeconds(start))
                                limitreached = true;

                            // When the early part cannot hold the rest, its minutes are subtracted
                            // here. from then moves up to start if it is still before it, and the
                            // minutes from there to 23:59:59 are added to daylimit for the test
                            // below.
                            if (daylimit < minutes)
                            {
                                minutes -= daylimit;
                                if (DateUtility.CalcSeconds(from) < DateUtility.CalcSeconds(start))
                                    from = DateUtility.SetTime(from, start.Hour, start.Minute, 0, 0);
                                daylimit += DateUtility.ToMinutes(new TimeSpan(23, 59, 59) - new TimeSpan(from.Hour, from.Minute, from.Second));
                            }
                        }
                    }
                }

                // On the first pass, an empty day or a shifted start means counting does not begin
                // at the caller's exact time, so the saved seconds are not re-added.
                if (firstrun && (daylimit == 0 | limitreached))
                    addSeconds = 0;

                // If there is enough room today, the remaining (possibly fractional) minutes are
                // added and the walk ends. Otherwise today's allowance is spent and the walk
                // restarts at the next day's midnight.
                if (daylimit >= minutes)
                {
                    from = from.AddMinutes(minutes);
                    minutes = 0;
                }
                else
                {
                    from = from.AddDays(1);
                    from = DateUtility.SetTime(from, 0, 0, 0, 0);
                    minutes -= daylimit;
                }

                firstrun = false;
            }
            return from.AddSeconds(addSeconds);
        }

        /// <summary>
        /// Get the difference in seconds between 2 datetimes, using a weekschedule to only do it with start- and stopping times
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public double GetDifference(DateTime from, DateTime to)
        {
            // The order of the arguments does not matter, and the result is never negative.
            if (from > to)
                return GetDifference(to, from);

            TimeSpan diff = TimeSpan.Zero;
            // Each piece ends at 23:59:59 and the next starts at 00:00:00, so the added second
            // accounts for the last second of the first year.
            if (from.Year != to.Year)
            {
                diff += GetDifferenceWithinYear(from, new DateTime(from.Year, 12, 31, 23, 59, 59)); // from datetime to end of year
                diff += TimeSpan.FromSeconds(1); // new year
                for (int y = from.Year + 1; y < to.Year; y++)
                    diff += GetDifferenceWithinYear(new DateTime(y, 1, 1, 0, 0, 0), new DateTime(y, 12, 31, 23, 59, 59)); // whole year.
                diff += GetDifferenceWithinYear(new DateTime(to.Year, 1, 1, 0, 0, 0), to); // start of year to todatetime
            }
            else
                diff += GetDifferenceWithinYear(from, to);

            // Any fractional seconds come from the milliseconds of the inputs' times of day.
            return diff.TotalSeconds;
        }

        /// <summary>
        /// checks whether we start and stop at 0:00
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool IsWholeDay(DateTime dt)
        {
            // Only hours and minutes are compared, so seconds in the stored times are ignored.
            var day = _schedule[dt.DayOfWeek];
            return day.Start.Hour == 0 && day.Start.Minute == 0 && day.Stop.Hour == 0 && day.Stop.Minute == 0;
        }

        /// <summary>
        /// checks whether we start and stop at 1:00
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool IsNonDate(DateTime dt)
        {
            // Serves as the closed-day marker: AddTimeSpan and GetDifferenceWithinDay give such a
            // weekday no time at all.
            var day = _schedule[dt.DayOfWeek];
            return day.Start.Hour == 1 && day.Start.Minute == 0 && day.Stop.Hour == 1 && day.Stop.Minute == 0;
        }

        /// <summary>
        /// Get todays specific start time
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DateTime GetStart(DateTime dt)
        {
            return _schedule[dt.DayOfWeek].Start;
        }

        /// <summary>
        /// Get todays specific stop time
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DateTime GetStop(DateTime dt)
        {
            return _schedule[dt.DayOfWeek].Stop;
        }


        /// <summary>
        /// Get the difference between 2 dates within the same year
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private TimeSpan GetDifferenceWithinYear(DateTime from, DateTime to)
        {
            TimeSpan diff = TimeSpan.Zero;
            int y = from.Year;
            // The year is taken from from, so both dates must fall in the same year. Every month
            // that precedes another piece is followed by one added second for the jump from
            // 23:59:59 to midnight.
            if (from.Month != to.Month)
            {
                diff += GetDifferenceWithinMonth(from, new DateTime(y, from.Month, DateTime.DaysInMonth(from.Year, from.Month), 23, 59, 59)); // from datetime to end of month
                diff += TimeSpan.FromSeconds(1); // new month
                for (int m = from.Month + 1; m < to.Month; m++)
                {
                    diff += GetDifferenceWithinMonth(new DateTime(y, m, 1, 0, 0, 0), new DateTime(y, m, DateTime.DaysInMonth(y, m), 23, 59, 59)); // whole month
                    diff += TimeSpan.FromSeconds(1); // new month
                }
                diff += GetDifferenceWithinMonth(new DateTime(y, to.Month, 1, 0, 0, 0), to); // start of month to todatetime
            }
            else
                diff += GetDifferenceWithinMonth(from, to);

            return diff;
        }

        /// <summary>
        /// Get the difference between 2 dates within the same month
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private TimeSpan GetDifferenceWithinMonth(DateTime from, DateTime to)
        {
            TimeSpan diff = TimeSpan.Zero;
            int y = from.Year;
            int m = from.Month;

            // Both dates must share a year and month, because to.Day is rebuilt with from's year
            // and month. Each day boundary adds one second, as with months.
            if (from.Day != to.Day)
            {
                diff += GetDifferenceWithinDay(from, new DateTime(y, m, from.Day, 23, 59, 59)); // from datetime to end of day
                diff += TimeSpan.FromSeconds(1); // new day
                for (int d = from.Day + 1; d < to.Day; d++)
                {
                    diff += GetDifferenceWithinDay(new DateTime(y, m, d, 0, 0, 0), new DateTime(y, m, d, 23, 59, 59)); // whole day.
                    diff += TimeSpan.FromSeconds(1); // new day
                }
                diff += GetDifferenceWithinDay(new DateTime(y, m, to.Day, 0, 0, 0), to); // start of day to todatetime
            }
            else
                diff += GetDifferenceWithinDay(from, to);

            return diff;
        }

        /// <summary>
        /// Get the difference between 2 dates within the same day
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private TimeSpan GetDifferenceWithinDay(DateTime from, DateTime to)
        {
            TimeSpan diff = TimeSpan.Zero;
            // A closed weekday contributes nothing. Otherwise that day's window is intersected
            // with the from–to times.
            if (!IsNonDate(from))
            {
                DateTime start = GetStart(from);
                DateTime stop = GetStop(from);
                // A start later than stop is a wrapping window, scored as 00:00–stop plus
                // start–23:59:59, plus one second for the step to midnight.
                if (start > stop)
                {
                    diff += GetDifferenceWithinDay(TimeSpan.Zero, stop.TimeOfDay, from.TimeOfDay, to.TimeOfDay);
                    diff += GetDifferenceWithinDay(start.TimeOfDay, new TimeSpan(23, 59, 59), from.TimeOfDay, to.TimeOfDay);
                    diff += TimeSpan.FromSeconds(1);
                }
                else
                    diff += GetDifferenceWithinDay(start.TimeOfDay, stop.TimeOfDay, from.TimeOfDay, to.TimeOfDay);
            }

            return diff;
        }

        /// <summary>
        /// Get the difference between 2 times within the same workingday
        /// </summary>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        private TimeSpan GetDifferenceWithinDay(TimeSpan start, TimeSpan stop, TimeSpan from, TimeSpan to)
        {
            TimeSpan diff = TimeSpan.Zero;
            // A 00:00–00:00 window means the whole day, so stop widens to 23:59:59. The window is
            // then clipped to from–to, and an empty or inverted overlap yields zero. For example,
            // a window of 08:00–17:00 with from 07:00 and to 12:30 clips to 08:00–12:30, which is
            // 4 h 30 min.
            if (start == TimeSpan.Zero && stop == TimeSpan.Zero)
                stop = new TimeSpan(23, 59, 59);

            if (start < from)
                start = from;

            if (stop > to)
                stop = to;

            if (stop > start)
                diff += stop - start;

            return diff;
        }

        private bool IsInNonDateList(DateTime dt)
        {
            // Matches on month and day only, so a listed date applies in every year.
            return _nonDateList?.Any(x => x.Month == dt.Month && x.Day == dt.Day) ?? false;
        }

        private IEnumerable<(int Month, int Day)> MakeNonDateStrList(string nonDates)
        {
            // Entries are comma-separated day/month pairs with the day first and spaces trimmed,
            // so " 25/12" yields (Month 12, Day 25). Entries without exactly one slash are
            // skipped, while non-numeric parts make int.Parse throw.
            foreach (var strDate in nonDates.Split(','))
            {
                var tempArray = strDate.Split('/');
                if (tempArray.Length == 2)
                    yield return (Month: int.Parse(tempArray[1].Trim()), Day: int.Parse(tempArray[0].Trim()));
            }
        }
    }
}
