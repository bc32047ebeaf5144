using System;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Deals with manipulating an appiontment to behave as a recurring series 
    /// based on data found in a <see cref="RecurrenceInfo"/> structure.
    /// </summary>
    /// <remarks>
    /// Calling a method like <see cref="RecalculateDays"/> or <see cref="Dates"/> 
    /// usually doesn't have immediate consequences. The effects only propagate to 
    /// the bound <see cref="Appointment"/> or <see cref="RecurrenceInfo"/> when 
    /// the given <see cref="Appointment"/> is saved. E.g.:
    /// 
    /// <code>
    /// RecurrenceManager manager = new RecurrenceManager(appointment); // from existing Appointment
    /// manager.Dates = null; // no forced effects
    /// 
    /// // this saves both the manager and the appointment with the Dates resetted
    /// appointment.Save();
    /// </code>
    /// </remarks>
    public class RecurrenceManager
    {
        private RecurrenceInfo _recurrenceInfo = null;
        private Appointment _bookingMaster = null;
        private System.Collections.Generic.IEnumerable<Appointment> _repetitions = null;


        #region Constractors

        /// <summary>
        /// Creates a recurrence manager for a booking master.
        /// </summary>
        /// <param name="bookingMaster"></param>
        /// <param name="repetitions"></param>
        public RecurrenceManager(Appointment bookingMaster, IEnumerable<Appointment> repetitions)
        {
            this._bookingMaster = bookingMaster;

            // Start from defaults based on the master's date so that every pattern sub-structure
            // is filled; UpdateFromRow then replaces only the sub-pattern for the stored pattern.
            _recurrenceInfo = GetDefaultRecurrenceInfo(
                bookingMaster.DoBy != DateTime.MinValue
                    ? bookingMaster.DoBy.Date
                    : DateTime.Now.Date);

            if (bookingMaster.Row.RecurrenceRuleId != 0)
            {
                this.UpdateFromRow();
            }

            _repetitions = repetitions;
            List<RecurrenceDate> dates = new List<RecurrenceDate>();
            foreach (Appointment appointment in repetitions)
            {
                dates.Add(RecurrenceManager.GetRecurrenceDate(appointment));
            }
            // The dates come from the existing repetitions in whatever order they are passed;
            // sorting keeps Dates in chronological order.
            dates.Sort();

            this._recurrenceInfo.Dates = dates.ToArray();
            // Treated as a recurrence if a rule is already stored or there are two or more
            // occurrences; a single occurrence with no rule is not.
            _recurrenceInfo.IsRecurrence = (_bookingMaster.Row.RecurrenceRuleId > 0) ||
                (_recurrenceInfo.Dates != null && _recurrenceInfo.Dates.Length > 1);
        }

        /// <summary>
        /// Creates a new recurrence manager from a <see cref="RecurrenceInfo"/> structure.
        /// </summary>
        /// <param name="recurrenceInfo"></param>
        public RecurrenceManager(RecurrenceInfo recurrenceInfo)
        {
            // Without an existing appointment, a fresh unsaved appointment stands in as the
            // booking master, so IsRecurrencePatternChanged is false for this manager.
            _bookingMaster = Appointment.CreateNew();
            _recurrenceInfo = recurrenceInfo;
        }

        /// <summary>
        /// Creates a new recurrence manager from the defualt <see cref="RecurrenceInfo"/> structure.
        /// </summary>
        public RecurrenceManager()
            : this(RecurrenceManager.GetDefaultRecurrenceInfo())
        {
        }

        /// <summary>
        /// Creates a new recurrence manager from the default <see cref="RecurrenceInfo"/>
        /// structure at a given date.
        /// </summary>
        public RecurrenceManager(DateTime date)
            : this(RecurrenceManager.GetDefaultRecurrenceInfo(date))
        {
        }

        /// <summary>
        /// Gets a defualt <see cref="RecurrenceInfo"/> structure with basic information
        /// filled in.
        /// </summary>
        /// <returns></returns>
        public static RecurrenceInfo GetDefaultRecurrenceInfo()
        {
            return GetDefaultRecurrenceInfo(DateTime.Now);
        }

        /// <summary>
        /// Gets a defualt <see cref="RecurrenceInfo"/> structure with basic information
        /// filled in at a given date.
        /// </summary>
        /// <returns></returns>
        public static RecurrenceInfo GetDefaultRecurrenceInfo(DateTime date)
        {
            // Builds the single Weekday flag for the date, with Monday as bit 0 and Sunday as bit
            // 6 (the same order GetDaysToMatchInPattern expects). Example: a Sunday gives 1 << 6 =
            // 64.
            Weekday weekday = (Weekday)(1 << ((int)date.DayOfWeek == 0 ? 6 : (int)date.DayOfWeek - 1));

            RecurrenceInfo retval = new RecurrenceInfo
            {
                StartDate = date.Date
            };
            retval.EndDate = retval.StartDate.AddYears(1);

            retval.Pattern = RecurrencePattern.Weekly;
            retval.RecurrenceCounter = 1;

            retval.DayPattern = new RecurrenceDayPattern
            {
                Pattern = RecurrenceDailyPattern.EveryWorkday,
                Cycle = 1
            };

            retval.WeekPattern = new RecurrenceWeekPattern
            {
                Weekdays = weekday,
                Cycle = 1
            };

            retval.MonthPattern = new RecurrenceMonthPattern
            {
                Pattern = RecurrenceMonthlyPattern.DayOfMonth,
                Cycle = 1,
                Day = date.Day,
                Weekday = weekday,
                WeekOfMonth = (WeekOfMonth)(1 + (date.Day - 1) / 7)
            };

            retval.YearPattern = new RecurrenceYearPattern
            {
                Pattern = RecurrenceYearlyPattern.DayOfMonth,
                Day = date.Day,
                WeekOfMonth = (WeekOfMonth)(1 + (date.Day - 1) / 7),
                Cycle = date.Month,
                Weekday = weekday
            };

            retval.RecurrenceEndType = RecurrenceEndType.EndDate;

            return retval;
        }

        #endregion

        /// <summary>
        /// The <see cref="RecurrenceInfo"/> that is being managed.
        /// </summary>
        public RecurrenceInfo RecurrenceInfo
        {
            get { return _recurrenceInfo; }
            set { _recurrenceInfo = value; }
        }

        /// <summary>
        /// The dates of the recurrence.
        /// </summary>
        public RecurrenceDate[] Dates
        {
            get { return _recurrenceInfo.Dates; }
            set { _recurrenceInfo.Dates = value; }
        }

        /// <summary>
        /// Updates the time overlap markers (conflicts) on the current
        /// <see cref="RecurrenceInfo"/> for a series of participant.
        /// </summary>
        /// <param name="excludedAppointmentId">Appointment Id of the original appointment</param>
        /// <param name="startTime">The start time</param>
        /// <param name="endTime">The end time</param>
        /// <param name="participants">A series of participant info to examine</param>
        /// <param name="excludedRecurrenceRuleId">The id of the recurrence rule</param>
        public void UpdateConflicts(int excludedAppointmentId, int excludedRecurrenceRuleId, TimeSpan startTime, TimeSpan endTime, params ParticipantInfo[] participants)
        {
            List<int> associateIds = new List<int>(participants.Length);
            foreach (ParticipantInfo participant in participants)
            {
                if (participant.AssociateId > 0)
                {
                    associateIds.Add(participant.AssociateId);
                }
            }

            // Only participants with an AssociateId above zero are checked for conflicts; with
            // none of those the conflict detector is not called.
            if (associateIds.Count == 0)
            {
                return;
            }

            ConflictDetector.UpdateConflicts(
                excludedAppointmentId,
                excludedRecurrenceRuleId,
                associateIds.ToArray(),
                startTime,
                endTime,
                _recurrenceInfo.Dates);
        }

        /// <summary>
        /// Breaks the recurrence relation, the appointment is saved with this RecurrenceManager and becomes the master
        /// </summary>
        public void BreakRecurrence()
        {
            // A freshly created rule row with defaults is written with the current info, so the
            // appointment no longer points at its previous rule.
            _bookingMaster.RecurrenceRule = RecurrenceRuleRow.CreateNew();
            _bookingMaster.RecurrenceRule.SetDefaults();
            UpdateToRow(true);
        }

        /// <summary>
        /// Recalculates the resigned days for this recurrence information.
        /// This is the actual recurrence logic that assigns a date to this
        /// <see cref="RecurrenceManager" />.
        /// </summary>
        /// <remarks>
        /// This call does not have any immediate effects. It's up to the calling
        /// code to apply the changes. For an <see cref="Appointment"/>this is
        /// usually done on <see cref="Appointment.Save"/>.
        /// 
        /// Please also note that no exceptions are recalculated.
        /// </remarks>
        public void RecalculateDays()
        {
            Diagnostic.Diagnose(VerifyRecurrenceInfo);

            // With no end type chosen, an end date after the start and less than five years away
            // is taken as an until-date rule; otherwise the rule falls back to a count of
            // occurrences, clamped to 1..1000, with 10 used when none is set.
            if (_recurrenceInfo.RecurrenceEndType == RecurrenceEndType.Unknown)
            {
                if ((_recurrenceInfo.EndDate > _recurrenceInfo.StartDate) && (_recurrenceInfo.EndDate < _recurrenceInfo.StartDate.AddYears(5)))
                {
                    _recurrenceInfo.RecurrenceEndType = RecurrenceEndType.EndDate;
                }
                else
                {
                    _recurrenceInfo.RecurrenceEndType = RecurrenceEndType.Counter;
                    if (_recurrenceInfo.RecurrenceCounter <= 0)
                        _recurrenceInfo.RecurrenceCounter = 10;
                    else if (_recurrenceInfo.RecurrenceCounter > 1000)
                        _recurrenceInfo.RecurrenceCounter = 1000;
                }
            }
            _recurrenceInfo.IsRecurrence = true;

            // The estimate only sizes the list up front; it has no effect on how many dates are
            // produced.
            List<DateTime> list = new List<DateTime>(GetEstimatedCount());
            // Whatever the end type, no more than 1000 dates are ever generated; the while
            // condition below enforces that cap for until-date rules as well.
            int maxCount = 1000;
            if (_recurrenceInfo.RecurrenceCounter <= maxCount)
                maxCount = _recurrenceInfo.RecurrenceCounter;

            DateTime d = GetFirstDate(_recurrenceInfo.StartDate);

            while (list.Count < 1000)
            {
                // Count-limited rules stop once maxCount dates are collected; until-date rules
                // ignore the counter.
                if ((_recurrenceInfo.RecurrenceEndType != RecurrenceEndType.EndDate) && (list.Count >= maxCount))
                {
                    break;
                }

                // Until-date rules include a date equal to EndDate and stop at the first one past
                // it.
                if ((_recurrenceInfo.RecurrenceEndType == RecurrenceEndType.EndDate) && (d > _recurrenceInfo.EndDate))
                {
                    break;
                }

                list.Add(d);
                d = GetNextDate(d);
            }

            if (list.Count > 0)
            {
                _recurrenceInfo.Dates = new RecurrenceDate[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    RecurrenceDate recurrenceDate = new RecurrenceDate
                    {
                        Date = list[i]
                    };
                    _recurrenceInfo.Dates[i] = recurrenceDate;
                }
            }
            else
            {
                // When the very first date is already past EndDate, the series still gets exactly
                // one date, the first candidate, so Dates is never empty after this call.
                _recurrenceInfo.Dates = new RecurrenceDate[]
                {
                    new RecurrenceDate()
                };
                _recurrenceInfo.Dates[0].Date = d;
            }

            d = _recurrenceInfo.StartDate;
            if (_recurrenceInfo.Dates.Length > 0)
            {
                d = _recurrenceInfo.Dates[_recurrenceInfo.Dates.Length - 1].Date;
            }

            // For count-based rules EndDate becomes the last generated date; for until-date rules
            // it is only moved forward, and only if the last date lies beyond it, which the
            // one-date fallback above can cause.
            if ((_recurrenceInfo.RecurrenceEndType == RecurrenceEndType.Counter) || (_recurrenceInfo.EndDate < d))
            {
                _recurrenceInfo.EndDate = d;
            }
        }

        /// <summary>
        /// Gets an estimated number of recurrence. This is not accurate and is only useful
        /// as an indicator of the number of occurences. Useful for allowing the correct size
        /// of collections/enumerables.
        /// </summary>
        /// <returns></returns>
        public int GetEstimatedCount()
        {
            return 100;
        }

        /// <summary>
        /// Gets the first recurrence date given a specified start date.
        /// </summary>
        /// <param name="date">The date from where to start finding dates</param>
        /// <returns></returns>
        public DateTime GetFirstDate(DateTime date)
        {
            Diagnostic.Diagnose(VerifyRecurrenceInfo);

            switch (_recurrenceInfo.Pattern)
            {
                case RecurrencePattern.Daily:
                    switch (_recurrenceInfo.DayPattern.Pattern)
                    {
                        case RecurrenceDailyPattern.EveryWorkday:
                            switch (date.DayOfWeek)
                            {
                                case DayOfWeek.Saturday:
                                    // WeekDay daily patterns skip weekends: Saturday moves on to
                                    // Monday (+2) and Sunday moves on to Monday (+1).
                                    return date.AddDays(2.0);
                                case DayOfWeek.Sunday:
                                    return date.AddDays(1.0);
                            }
                            return date;
                        case RecurrenceDailyPattern.EveryWeekday:
                        case RecurrenceDailyPattern.EveryCyclicDay:
                            return date;
                    }
                    break;
                case RecurrencePattern.Weekly:
                    return date.AddDays(GetDaysToMatchInPattern(date));
                case RecurrencePattern.Monthly:
                    switch (_recurrenceInfo.MonthPattern.Pattern)
                    {
                        case RecurrenceMonthlyPattern.DayOfMonth:
                            // The wanted day has already passed this month, so the first
                            // occurrence is in the next month.
                            if (_recurrenceInfo.MonthPattern.Day < date.Day)
                            {
                                // AddMonths keeps the day where it can and otherwise uses the
                                // month's last day, and GetDayInMonth then clamps day to that
                                // month's length.
                                return GetDayInMonth(_recurrenceInfo.MonthPattern.Day, date.AddMonths(1));
                            }
                            return GetDayInMonth(_recurrenceInfo.MonthPattern.Day, date);
                        case RecurrenceMonthlyPattern.WeekdayOfMonth:
                            {
                                DateTime dtWeekDay = GetWeekDayInMonth(_recurrenceInfo.MonthPattern.Weekday, (int)_recurrenceInfo.MonthPattern.WeekOfMonth, date);
                                // Compared with date.Date so that a start date holding a time of
                                // day still counts as matching on its own day.
                                if (dtWeekDay >= date.Date)
                                    return dtWeekDay;
                                return GetWeekDayInMonth(_recurrenceInfo.MonthPattern.Weekday, (int)_recurrenceInfo.MonthPattern.WeekOfMonth, date.AddMonths(1));
                            }
                    }
                    break;
                case RecurrencePattern.Yearly:
                    {
                        // For yearly patterns YearPattern.Cycle holds the month number (1-12), not
                        // a repeat interval; it must be a valid month or this constructor throws.
                        DateTime dtMonth = new DateTime(date.Year, _recurrenceInfo.YearPattern.Cycle, 1);
                        switch (_recurrenceInfo.YearPattern.Pattern)
                        {
                            case RecurrenceYearlyPattern.DayOfMonth:
                                {
                                    DateTime dtDay = GetDayInMonth(_recurrenceInfo.YearPattern.Day, dtMonth);
                                    if (dtDay >= date.Date)
                                        return dtDay;
                                    // The day in the wanted month of this year is already behind
                                    // date, so the same day a year later is used.
                                    return GetDayInMonth(_recurrenceInfo.YearPattern.Day, new DateTime(date.Year + 1, _recurrenceInfo.YearPattern.Cycle, 1));
                                }
                            case RecurrenceYearlyPattern.WeekdayOfMonth:
                                {
                                    DateTime dtWeekDay = GetWeekDayInMonth(_recurrenceInfo.YearPattern.Weekday, (int)_recurrenceInfo.YearPattern.WeekOfMonth, dtMonth);
                                    if (dtWeekDay >= date.Date)
                                        return dtWeekDay;
                                    return GetWeekDayInMonth(_recurrenceInfo.YearPattern.Weekday, (int)_recurrenceInfo.YearPattern.WeekOfMonth, new DateTime(date.Year + 1, _recurrenceInfo.YearPattern.Cycle, 1));
                                }
                        }
                    }
                    break;
            }
            // Reached for Dates, BreakRecurrenceRelation or any sub-pattern not handled above;
            // callers must not ask for a first date under those patterns.
            throw new SoNotImplementedException("Requires more implementation");
        }

        /// <summary>
        /// Finds the next recurrence date relative to a specified date.
        /// </summary>
        /// <param name="date">The date to use to find the next corresponding date.</param>
        /// <returns></returns>
        public DateTime GetNextDate(DateTime date)
        {
            Diagnostic.Diagnose(VerifyRecurrenceInfo);

            switch (_recurrenceInfo.Pattern)
            {
                case RecurrencePattern.Daily:
                    switch (_recurrenceInfo.DayPattern.Pattern)
                    {
                        case RecurrenceDailyPattern.EveryWeekday:
                            return date.AddDays(1.0);
                        case RecurrenceDailyPattern.EveryWorkday:

                            switch (date.DayOfWeek)
                            {
                                // From Friday the next working day is Monday (+3); Saturday also
                                // moves on to Monday (+2).
                                case DayOfWeek.Friday:
                                    return date.AddDays(3.0);
                                case DayOfWeek.Saturday:
                                    return date.AddDays(2.0);
                            }
                            return date.AddDays(1.0);
                        case RecurrenceDailyPattern.EveryCyclicDay:
                        default:
                            // Specified daily patterns step by DayPattern.Cycle days; a Cycle of 0
                            // would return the same date again, and RecalculateDays would then
                            // stop only at its 1000 cap or its occurrence count.
                            return date.AddDays((int)_recurrenceInfo.DayPattern.Cycle);
                    }
                case RecurrencePattern.Weekly:
                    {
                        // calculate next valid weekday
                        DateTime nextDt = date.AddDays(1);
                        int daysToMatch = GetDaysToMatchInPattern(nextDt);
                        DayOfWeek tDOW = date.DayOfWeek;
                        // Position of date in a Monday-first week (Monday 0 … Sunday 6).
                        int dowValTuesday = (tDOW == 0 ? 6 : (int)tDOW - 1);
                        // daysToMatch was counted from nextDt, one day after date, so one is added
                        // to measure it from date itself.
                        daysToMatch++; // need to add one to following calculation
                        // If the offset from date pushes past Sunday, the match
                        // falls in a later week, so Cycle - 1 extra whole weeks are added.
                        // Example: Friday date (4), Monday-only mask, Cycle 2: nextDt is Saturday,
                        // daysToMatch becomes 2 + 1 = 3, 4 + 3 > 6, so the result is Friday + 7 +
                        // 3 = Monday ten days on.
                        if (dowValTuesday + daysToMatch > 6) // next weekday occurrence is in a later week
                            return date.AddDays((_recurrenceInfo.WeekPattern.Cycle - 1) * 7 + daysToMatch);
                        return date.AddDays(daysToMatch);
                    }
                case RecurrencePattern.Monthly:
                    switch (_recurrenceInfo.MonthPattern.Pattern)
                    {
                        case RecurrenceMonthlyPattern.DayOfMonth:
                            // Counting from the previous occurrence, so a month-end clamp (e.g. 28
                            // February) carries into AddMonths, while GetDayInMonth restores the
                            // configured Day where the later month is long enough.
                            return GetDayInMonth(_recurrenceInfo.MonthPattern.Day, date.AddMonths(_recurrenceInfo.MonthPattern.Cycle));
                        case RecurrenceMonthlyPattern.WeekdayOfMonth:
                            return GetWeekDayInMonth(_recurrenceInfo.MonthPattern.Weekday, (int)_recurrenceInfo.MonthPattern.WeekOfMonth, date.AddMonths(_recurrenceInfo.MonthPattern.Cycle));
                    }
                    break;
                case RecurrencePattern.Yearly:
                    {
                        // Yearly patterns always move to the configured month of the following
                        // year; they do not use a separate year interval.
                        DateTime newDate = new DateTime(date.Year + 1, _recurrenceInfo.YearPattern.Cycle, 1);
                        switch (_recurrenceInfo.YearPattern.Pattern)
                        {
                            case RecurrenceYearlyPattern.DayOfMonth:
                                return GetDayInMonth(_recurrenceInfo.YearPattern.Day, newDate);
                            case RecurrenceYearlyPattern.WeekdayOfMonth:
                                return GetWeekDayInMonth(_recurrenceInfo.YearPattern.Weekday, (int)_recurrenceInfo.YearPattern.WeekOfMonth, newDate);
                        }
                    }
                    break;
            }

            // Same rule as GetFirstDate: only Days, Weeks, Months and Years patterns can produce a
            // next date.
            throw new SoNotImplementedException("Implementation missing.");
        }

        /// <summary>
        /// Gets a number of days to match in the pattern given a specified date.
        /// </summary>
        /// <param name="date">The date to match against</param>
        /// <returns></returns>
        public int GetDaysToMatchInPattern(DateTime date)
        {
            return this.GetDaysToMatchInPattern(date.DayOfWeek);
        }

        /// <summary>
        /// Gets a number of days to match in the patten given a specified weekday.
        /// </summary>
        /// <param name="dayOfWeek">The weekday to match against</param>
        /// <returns></returns>
        public int GetDaysToMatchInPattern(DayOfWeek dayOfWeek)
        {
            return GetDaysToMatchInPattern(dayOfWeek, _recurrenceInfo.WeekPattern.Weekdays);
        }

        /// <summary>
        /// Gets the lookup value of _weekPatternHelperMod11Lookup for the to modded value
        /// </summary>
        [AllowedMultitenantStaticAttribute]
        static int[] _weekPatternHelperMod11Lookup = new int[] { -1, 0, 1, -1, 2, 4, -1, -1, 3, 6, 5 };

        /// <summary>
        /// Gets a number of days to match in a week pattern.
        /// </summary>
        /// <param name="dayOfWeek">The day to match the players against</param>
        /// <param name="weekPattern">Pattern in bit mask</param>
        /// <returns></returns>
        public static int GetDaysToMatchInPattern(DayOfWeek dayOfWeek, Weekday weekPattern)
        {
            Diagnostic.Diagnose(d =>
            {
                d.AssertNotEmpty(weekPattern, "At least one day needs to be selected in the week pattern");
            });

            // DayOfWeek counts Sunday as 0; this remaps it to Monday = 0 … Sunday = 6 to line up
            // with the Weekday bit order.
            int nDay = (dayOfWeek == 0 ? 6 : (int)dayOfWeek - 1);
            int weekPatternInt = (int)weekPattern;
            // Weekday bit 0 is Monday and bit 6 is Sunday; the left shift by 7 - nDay wraps the
            // days before nDay round to the top, and & 127 keeps exactly seven bits.
            int val = ((weekPatternInt >> nDay) | (weekPatternInt << 7 - nDay)) & 127;

            // Rotating the mask by nDay puts the given day at bit 0, so the lowest set bit of val
            // is the first selected day on or after it. val & -val isolates that bit (1, 2, 4 …
            // 64), and those seven powers of two leave distinct remainders mod 11 (1, 2, 4, 8, 5,
            // 10, 9), which the lookup maps back to a day offset 0..6. Example: Wednesday (nDay 2)
            // with a Monday-only mask (1) rotates to 32, 32 % 11 = 10, lookup gives 5, so the
            // match is the Monday five days later.
            return _weekPatternHelperMod11Lookup[(val & -val) % 11];
        }

        /// <summary>
        /// Gets a corresponding date given a day and a month.
        /// </summary>
        /// <param name="day">The day</param>
        /// <param name="month">The month</param>
        /// <returns></returns>
        public static DateTime GetDayInMonth(int day, DateTime month)
        {
            DateTime nextMonth = new DateTime(month.Year, month.Month, 1); // first day in month
            nextMonth = nextMonth.AddMonths(1); // first day in next month
            DateTime lastValidDay = nextMonth.AddDays(-1); // last day in month
            // Days beyond the month's length clamp to its last day. Example: day 31 in February
            // 2023 gives 28 February; day 30 in April gives 30 April.
            if (day >= lastValidDay.Day)
            {
                return lastValidDay;
            }
            return new DateTime(month.Year, month.Month, day);
        }

        /// <summary>
        /// Gets a specific weedday in a given month and a given week.
        /// </summary>
        /// <param name="weekday">Specified week day to use</param>
        /// <param name="week">The week as an integer</param>
        /// <param name="month">The month to look in</param>
        /// <returns></returns>
        public static DateTime GetWeekDayInMonth(Weekday weekday, int week, DateTime month)
        {
            // Weeks 1-4 count from the first matching weekday of the month; any higher value means
            // the last such weekday, found by searching the final seven days of the month.
            if (week <= 4)
            {
                DateTime firstDay = new DateTime(month.Year, month.Month, 1);
                // Example: a month starting on Wednesday, Friday wanted, week 2: 2 days to the
                // first Friday (the 3rd), plus 7 gives the 10th.
                return firstDay.AddDays(GetDaysToMatchInPattern(firstDay.DayOfWeek, weekday)).AddDays(7 * (week - 1));
            }

            DateTime nextMonth = new DateTime(month.Year, month.Month, 1); // first day in month
            nextMonth = nextMonth.AddMonths(1); // first day in next month
            // The last seven days of any month hold exactly one of each weekday, so the match
            // found from here is the last one.
            DateTime lastWeek = nextMonth.AddDays(-7); // last week in month
            return lastWeek.AddDays(GetDaysToMatchInPattern(lastWeek.DayOfWeek, weekday));
        }

        /// <summary>
        /// Makes a recurring time to display
        /// </summary>
        /// <param name="date"></param>
        /// <param name="orgDate"></param>
        /// <param name="timeZoneId"></param>
        /// <returns></returns>
        private static DateTime MakeRecurringDateTime(DateTime date, DateTime orgDate, int timeZoneId)
        {
            DateTime source = orgDate;
            // Hours and minutes are taken in the appointment's preferred time zone when it differs
            // from the user's, so the occurrence keeps the same wall-clock time there across
            // daylight-saving changes. The result is then converted back into the current user's
            // time zone.
            if ((timeZoneId != 0) && (timeZoneId != SoContext.CurrentPrincipal.TimeZone)) // are we setting for another timezone and is it different than the current
            {
                // must convert org to PersonalTime timezone before taking the minut and hours out
                source = TimeConverter.ConvertToTimeZone(
                    TimeConverter.ConvertLocalToBase(orgDate),
                    timeZoneId);
            }

            DateTime date2 = date.Date;
            // Only hour and minute are carried over; the seconds of the original time are dropped.
            date2 = date2.AddHours((double)source.Hour);
            return TimeConverter.ConvertFromUTC(
                TimeConverter.ConvertToUTC(
                    date2.AddMinutes((double)source.Minute),
                    timeZoneId),
                SoContext.CurrentPrincipal.TimeZone);
        }

        /// <summary>
        /// Compute a time in current user's time zone
        /// </summary>
        /// <param name="date"></param>
        /// <param name="timeZoneId"></param>
        /// <returns></returns>
        public static DateTime ConvertFromTimeZone(DateTime date, int timeZoneID)
        {
            // Zero means no separate time zone, so the date is returned unchanged.
            if (timeZoneID == 0)
            {
                return date;
            }

            return TimeConverter.ConvertBaseToLocal(TimeConverter.ConvertFromTimeZone(date, timeZoneID));
        }

        /// <summary>
        /// Creates an appointment for a specified recurrence date.
        /// </summary>
        /// <param name="originalAppointment"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static Appointment CreateAppointmentForDate(Appointment originalAppointment, RecurrenceDate date)
        {
            Appointment appointment = Appointment.CreateNew();
            // The owner and group fields are copied inside a block where the row does not run its
            // sentry check.
            using (appointment.Row.BeginIgnoreSentryCheck())
            {
                appointment.Row.AssociateId = originalAppointment.Row.AssociateId;
                appointment.Row.GroupIdx = originalAppointment.Row.GroupIdx;
                appointment.Row.AssignedBy = originalAppointment.Row.AssignedBy;
            }

            appointment.DoBy = RecurrenceManager.MakeRecurringDateTime(date.Date, originalAppointment.DoBy, originalAppointment.PreferredTZLocation);
            appointment.EndDate = RecurrenceManager.MakeRecurringDateTime(date.Date, originalAppointment.EndDate, originalAppointment.PreferredTZLocation);
            // OriginalStartDate records where the occurrence was first placed, so later moves of
            // this copy can be told apart from its generated slot.
            appointment.OriginalStartDate = appointment.DoBy;

            appointment.ActiveDate = originalAppointment.ActiveDate;
            appointment.Done = originalAppointment.Done;
            appointment.PreferredTZLocation = originalAppointment.PreferredTZLocation;
            appointment.Leadtime = originalAppointment.Leadtime;
            appointment.Type = originalAppointment.Type;
            appointment.Status = originalAppointment.Status;
            appointment.Private = originalAppointment.Private;
            appointment.Alarm = originalAppointment.Alarm;
            appointment.ColorIndex = originalAppointment.ColorIndex;
            appointment.LagTime = originalAppointment.LagTime;
            appointment.Source = originalAppointment.Source;
            appointment.Location = originalAppointment.Location;
            appointment.AlldayEvent = originalAppointment.AlldayEvent;
            appointment.FreeBusy = originalAppointment.FreeBusy;
            appointment.HasAlarm = originalAppointment.HasAlarm;
            appointment.Row.ContactId = originalAppointment.Row.ContactId;
            appointment.Row.PersonId = originalAppointment.Row.PersonId;
            appointment.Row.ProjectId = originalAppointment.Row.ProjectId;
            // Document links are not carried over to the copies.
            appointment.Row.DocumentId = 0;

            appointment.Row.InvitedPersonId = originalAppointment.Row.InvitedPersonId;
            appointment.Row.TaskIdx = originalAppointment.Row.TaskIdx;
            appointment.Row.PriorityIdx = originalAppointment.Row.PriorityIdx;
            appointment.Row.RecurrenceRuleId = originalAppointment.Row.RecurrenceRuleId;
            appointment.Row.EmailId = originalAppointment.Row.EmailId;
            appointment.Row.SaleId = originalAppointment.Row.SaleId;
            appointment.Row.SuggestedAppointmentId = originalAppointment.Row.SuggestedAppointmentId;
            appointment.Row.CautionWarning = originalAppointment.Row.CautionWarning;
            appointment.Row.CentralserviceVideomeetId = originalAppointment.Row.CentralserviceVideomeetId;
            appointment.Row.JoinVideomeetUrl = originalAppointment.Row.JoinVideomeetUrl;

            // Each copy starts with no rejections, whatever the master has.
            appointment.RejectCounter = 0;
            appointment.RejectReason = string.Empty;

            appointment.AppointmentText.Text = originalAppointment.AppointmentText.Text;

            RecurrenceManager.ApplyUdefValues(originalAppointment.UdefHelper, appointment.UdefHelper);

            // DoBy already falls on date.Date unless the time-zone conversion moved it onto
            // another day; this shift moves DoBy and EndDate together back so that DoBy lands on
            // the recurrence date.
            RecurrenceManager.UpdateAppointmentWithDate(appointment, date);

            return appointment;
        }

        /// <summary>
        /// Helper method for applying UDEFs from the original 'master' appointment
        /// to a new recurring appointment.
        /// </summary>
        /// <param name="source">The instance of <see cref="EntityUdefHelper"/> to copy from.</param>
        /// <param name="target">The instance of <see cref="EntityUdefHelper"/> to copy to.</param>
        public static void ApplyUdefValues(EntityUdefHelper source, EntityUdefHelper target)
        {
            source.CopyTo(target);
        }

        /// <summary>
        /// Helper method for applying activity links from the original 'master' appointment
        /// to a new recurring appointment.
        /// </summary>
        /// <param name="source">The instance of <see cref="ActivityLinksHelper"/> to copy from.</param>
        /// <param name="target">The instance of <see cref="ActivityLinksHelper"/> to copy to.</param>
        [Obsolete("Not in use. Links are only added to the first appointment")]
        public static void ApplyLinks(ActivityLinksHelper source, ActivityLinksHelper target)
        {
            source.CopyTo(target);
        }

        /// <summary>
        /// Event handler for when any field the <see cref="AppointmentRow"/> for a
        /// given appointment is changed.
        /// </summary>
        /// <param name="appointment">The appointment in question</param>
        /// <param name="row">The row being updated</param>
        /// <param name="field">The field being updated</param>
        /// <param name="persistedValue">The persisted value for the field</param>
        /// <param name="currentValue">The current value for the field</param>
        /// <param name="newValue">The new value for the field</param>
        public void OnAppointmentRowValueChanged(Appointment app, TableRowBase fieldOwner, FieldInfo field, object persistedValue, object currentValue, object newValue)
        {
            // Field names are normalised by dropping underscores and lower-casing, so "do_by" and
            // "DoBy" both match "doby".
            switch (field.Name.Replace("_", "").ToLowerInvariant())
            {
                case "doby":
                case "enddate":
                case "done":
                    // Compares with the copy's own stored value; the change is passed on only if
                    // the copy's time of day matched the master's old one, in either the user's
                    // zone or the preferred zone. This keeps copies whose times were edited by
                    // hand.
                    DateTime oldDate = (DateTime)app.Row[field.Name];
                    DateTime newDate = (DateTime)currentValue;

                    // for the next few lines of code
                    // Appointment.DoBy is saved as LocalTime
                    // but dtoOldDate and dtoNewDate are in UTC
                    // this causes an inconsistency in the code below (look for MYEARLOVAGNBROR)
                    // therefore - we must also convert the datetimes in UTC to LocalTime
                    DateTime ltOldDate = oldDate;
                    DateTime ltNewDate = newDate;

                    // Adding support for other timezone than personaltime
                    object preferredTZLocationValue = app.Row["preferredtzlocation"];
                    if ((preferredTZLocationValue != null) && (preferredTZLocationValue is int) && ((int)preferredTZLocationValue != SoContext.CurrentPrincipal.TimeZone))
                    {
                        ltOldDate = TimeConverter.ConvertToTimeZone(TimeConverter.ConvertLocalToBase(oldDate), (int)preferredTZLocationValue);
                        ltNewDate = TimeConverter.ConvertToTimeZone(TimeConverter.ConvertLocalToBase(newDate), (int)preferredTZLocationValue);
                    }

                    DateTime dtNewDate = (DateTime)newValue;

                    if ((oldDate.TimeOfDay == newDate.TimeOfDay) || (ltOldDate.TimeOfDay == ltNewDate.TimeOfDay))  // MYEARLOVAGNBROR
                    {
                        // The copy is moved by the same offset the master moved (new value minus
                        // current value), not set to the master's value. This keeps the copy on
                        // its own date.
                        app.Row[field.Name] = oldDate + dtNewDate.Subtract(newDate);
                        // Because && binds tighter than ||, originalstartdate is also reset for
                        // the other date fields whenever it is unset (MinValue or less).
                        if ((field.Name.Equals("do_by")) &&
                            (((DateTime)app.Row["originalstartdate"]).TimeOfDay == oldDate.TimeOfDay) ||
                            (((DateTime)app.Row["originalstartdate"]) <= DateTime.MinValue))
                        {
                            app.Row["originalstartdate"] = app.Row[field.Name];
                        }
                    }
                    break;
                case "contactid":
                    // Copies still holding the master's old contact follow the change, and their
                    // person is pulled in line with the master's so contact and person stay
                    // consistent.
                    if (app.Row[field.Name].Equals(currentValue))
                    {
                        app.Row[field.Name] = newValue;

                        if (!app.Row["personid"].Equals(fieldOwner["personid"]))
                        {
                            app.Row["personid"] = fieldOwner["personid"];
                        }
                    }
                    break;
                case "personid":
                    // Contact is aligned before the person is set, so the two do not point at
                    // unrelated records on the copy.
                    if (app.Row[field.Name].Equals(currentValue))
                    {
                        if (!app.Row["contactid"].Equals(fieldOwner["contactid"]))
                        {
                            app.Row["contactid"] = fieldOwner["contactid"];
                        }

                        app.Row[field.Name] = newValue;
                    }
                    break;
                case "associateid":
                case "groupidx":
                case "leadtime":
                case "taskidx":
                case "priorityidx":
                case "type":
                case "status":
                case "private":
                case "alarm":
                case "textid":
                case "projectid":
                case "saleid":
                case "colorindex":
                case "opportunityid":
                case "invitedpersonid":
                case "lagtime":
                case "source":
                case "updatedcount":
                case "location":
                case "alldayevent":
                case "freebusy":
                case "emailid":
                case "rejectreason":
                case "hasalarm":
                case "assignedby":
                case "preferredtzlocation":
                case "joinvideomeeturl":
                case "centralservicevideomeetid":
                case "cautionwarning":

                    object appRowValue = app.Row[field.Name];
                    // A copy field is overwritten only if it still equals the master's current
                    // value; fields edited on the copy itself are left alone. When the copy's
                    // value is null and the master's is not, the Equals call is made on null.
                    if (((appRowValue == null) && (currentValue == null)) || (appRowValue.Equals(currentValue)))
                    {
                        app.Row[field.Name] = newValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Event handler for when the <see cref="LanguageTableRow"/> is updated.
        /// </summary>
        /// <param name="appointment">The appointment to update</param>
        /// <param name="persistedValue">The persisted text value</param>
        /// <param name="currentValue">The current text value</param>
        /// <param name="newValue">The new text value</param>
        public void OnTextChange(Appointment app, string persistedValue, string currentValue, string newValue)
        {
            // Text is replaced only on copies whose text still matches the master's current text.
            if (app.AppointmentText.Text == currentValue)
            {
                app.AppointmentText.Text = newValue;
            }
        }

        /// <summary>
        /// Event handler for when the UdefTableRow is updated.
        /// </summary>
        /// <param name="appointment">The appointment to update</param>
        /// <param name="progId">The UDEF progId</param>
        /// <param name="oldValue">The old (current) value</param>
        /// <param name="newValue">The new value</param>
        public void OnUdefValueChange(Appointment app, string progId, object oldValue, object newValue)
        {
            // Same rule for custom fields: only values still equal to the old master value follow
            // the change.
            if (app.UdefHelper[progId].Equals(oldValue))
            {
                app.UdefHelper[progId] = newValue;
            }
        }

        /// <summary>
        /// Event handler for when activity links are added.
        /// </summary>
        /// <param name="appointment">The appointment to update</param>
        /// <param name="linksHelper">The links helper</param>
        /// <param name="parent">The parent appointment row</param>
        /// <param name="item">The relation row</param>
        public void OnLinksAdded(Appointment app, ActivityLinksHelper linksHelper, AppointmentRow parent, RelationsRow item)
        {
            app.LinksHelper.AddSimilarLink(item);
        }

        /// <summary>
        /// Event handler for when activity links are removed.
        /// </summary>
        /// <param name="appointment">The appointment to update</param>
        /// <param name="linksHelper">The links helper</param>
        /// <param name="parent">The parent appointment row</param>
        /// <param name="item">The relation row</param>
        public void OnLinksRemoved(Appointment app, ActivityLinksHelper linksHelper, AppointmentRow parent, RelationsRow item)
        {
            app.LinksHelper.DeleteSimilarLink(item);
        }

        /// <summary>
        /// Updates a given appointment with a recurrence date.
        /// </summary>
        /// <param name="appointment"></param>
        /// <param name="date"></param>
        public static void UpdateAppointmentWithDate(Appointment appointment, RecurrenceDate date)
        {
            // adjust by date timespan
            TimeSpan difference = date.Date.Date - appointment.DoBy.Date;
            appointment.DoBy = appointment.DoBy + difference;
            appointment.EndDate = appointment.EndDate + difference;
            // Assigning these to themselves marks their tables to be written on save even though
            // the values do not change.
            appointment.ActiveDate = appointment.ActiveDate;    /* dummy get+set to reset the correct tables to be flushed on save */
            appointment.Done = appointment.Done;                /* dummy get+set to reset the correct tables to be flushed on save */
        }

        /// <summary>
        /// Gets a recurrence date from a given appointment.
        /// </summary>
        /// <param name="appointment"></param>
        /// <returns></returns>
        public static RecurrenceDate GetRecurrenceDate(Appointment appointment)
        {
            return RecurrenceManager.GetRecurrenceDate(appointment.Row);
        }

        /// <summary>
        /// Gets a recurrence date from the AppointmentRow.
        /// </summary>
        /// <param name="appointment"></param>
        /// <returns></returns>
        public static RecurrenceDate GetRecurrenceDate(AppointmentRow appointment)
        {
            return new RecurrenceDate
            {
                Date = appointment.DoBy
            };
        }

        /// <summary>
        /// Gets a recurrence info from a date.
        /// </summary>
        /// <param name="appointment"></param>
        /// <returns></returns>
        public static RecurrenceDate GetRecurrenceDate(DateTime date)
        {
            return new RecurrenceDate
            {
                Date = date.Date
            };
        }

        /// <summary>
        /// Returns true of the recurrence pattern has changed from the original.
        /// </summary>
        public bool IsRecurrencePatternChanged
        {
            get
            {
                // A new master has no stored rule to compare with, so it never reports a change.
                return (!_bookingMaster.IsNew && _recurrenceInfo.Pattern != _bookingMaster.RecurrenceRule.Pattern);
            }
        }

        #region Methods for managing saving and working with the recurrence info

        /// <summary>
        /// Perpares the manager to be saved.
        /// Determines wether this manager is to be saved as a recurring manager or not.
        /// </summary>
        /// <param name="isRecurring"></param>
        public void PrepareForSave(bool isRecurring, bool updateStartDate)
        {
            if (isRecurring)
            {
                this.UpdateToRow(updateStartDate);
            }
            else
            {
                // A zero rule id detaches the master from any recurrence rule when it is saved as
                // a single appointment.
                _bookingMaster.Row.RecurrenceRuleId = 0;
            }
        }

        /// <summary>
        /// Updates the <see cref="RecurrenceManager"/> from its <see cref="RecurrenceRuleRow"/> once saved.
        /// </summary>
        /// <remarks>
        /// This will sync the current manager with any changes made.
        /// </remarks>
        public void OnSaved(bool bSucceeded, bool isRecurring)
        {
            // The info is reloaded from the rule row only after a successful save of a recurring
            // appointment, so it reflects what was written.
            if (isRecurring && bSucceeded)
            {
                this.UpdateFromRow();
            }
        }

        /// <summary>
        /// Updates the recurrence rule row (which is read from the DB) and syncs the current manager instance.
        /// </summary>
        private void UpdateFromRow()
        {
            UpdateFromRow(_recurrenceInfo, this._bookingMaster.RecurrenceRule, this._bookingMaster.DoBy);

            Diagnostic.Diagnose(VerifyRecurrenceInfo);
        }

        /// <summary>
        /// Updates the recurrence info to the passed row
        /// </summary>
        /// <param name="recurrenceInfo"></param>
        /// <param name="ruleRow"></param>
        /// <param name="doBy"></param>
        private static void UpdateFromRow(RecurrenceInfo recurrenceInfo, RecurrenceRuleRow ruleRow, DateTime doBy)
        {
            recurrenceInfo.RecurrenceId = ruleRow.RecurrenceRuleId;
            recurrenceInfo.Pattern = ruleRow.Pattern;
            recurrenceInfo.EndDate = ruleRow.EndDate;
            recurrenceInfo.StartDate = ruleRow.StartDate;

            switch (recurrenceInfo.Pattern)
            {
                case RecurrencePattern.Daily:
                    // update day pattern
                    recurrenceInfo.DayPattern = new RecurrenceDayPattern
                    {
                        Pattern = (RecurrenceDailyPattern)ruleRow.SubPattern,
                        Cycle = ruleRow.CyclicDay
                    };
                    break;

                case RecurrencePattern.Weekly:
                    // update week pattern
                    recurrenceInfo.WeekPattern = new RecurrenceWeekPattern
                    {
                        Weekdays = (Weekday)ruleRow.Weekdays,
                        Cycle = ruleRow.CyclicWeek
                    };
                    break;

                case RecurrencePattern.Monthly:
                    // update month pattern
                    recurrenceInfo.MonthPattern = new RecurrenceMonthPattern
                    {
                        Pattern = (RecurrenceMonthlyPattern)ruleRow.SubPattern,
                        Cycle = ruleRow.CyclicMonth,
                        Day = ruleRow.CyclicDay,
                        Weekday = (Weekday)ruleRow.Weekdays,
                        WeekOfMonth = (WeekOfMonth)ruleRow.CyclicWeek
                    };
                    break;

                case RecurrencePattern.Yearly:
                    // update year pattern
                    recurrenceInfo.YearPattern = new RecurrenceYearPattern
                    {
                        Pattern = (RecurrenceYearlyPattern)ruleRow.SubPattern,
                        Day = ruleRow.CyclicDay,
                        WeekOfMonth = (WeekOfMonth)ruleRow.CyclicWeek,
                        Cycle = ruleRow.CyclicMonth,
                        Weekday = (Weekday)ruleRow.Weekdays
                    };
                    break;

                case RecurrencePattern.BreakRecurrenceRelation:
                    // This replaces only the local reference, so the RecurrenceInfo passed in
                    // keeps the values assigned above and is not set to a one-date series; the
                    // default built here goes unused outside this method.
                    recurrenceInfo = RecurrenceManager.GetDefaultRecurrenceInfo(
                        doBy != DateTime.MinValue
                            ? doBy.Date
                            : DateTime.Now.Date);
                    recurrenceInfo.Pattern = RecurrencePattern.Custom;
                    recurrenceInfo.EndDate = recurrenceInfo.StartDate;
                    recurrenceInfo.Dates = new RecurrenceDate[]
                    {
                        new RecurrenceDate()
                    };
                    recurrenceInfo.Dates[0].Date = recurrenceInfo.StartDate;
                    recurrenceInfo.RecurrenceCounter = 1;
                    recurrenceInfo.RecurrenceEndType = RecurrenceEndType.Counter;
                    break;

                // Explicit date lists have no sub-pattern stored in the row; their dates come from
                // the repetitions.
                case RecurrencePattern.Custom:
                    break;

                default:
                    throw new SoNotImplementedException("Requires implementation...");
            }
        }

        /// <summary>
        /// Gets a <see cref="RecurrenceInfo"/> structure for a given <see cref="Appointment"/>.
        /// </summary>
        /// <param name="bookingMaster">The appointment to get the recurrence info for</param>
        /// <returns></returns>
        public static RecurrenceInfo GetRecurrenceInfo(Appointment bookingMaster)
        {
            return GetRecurrenceInfo(bookingMaster.RecurrenceRule, bookingMaster.DoBy);
        }

        /// <summary>
        /// Gets a <see cref="RecurrenceInfo"/> structure for a given <see cref="RecurrenceRuleRow"/>.
        /// </summary>
        /// <param name="ruleRow"></param>
        /// <param name="doBy"></param>
        /// <returns></returns>
        public static RecurrenceInfo GetRecurrenceInfo(RecurrenceRuleRow ruleRow, DateTime doBy)
        {
            RecurrenceInfo info = new RecurrenceInfo();
            UpdateFromRow(info, ruleRow, doBy);

            return info;
        }

        /// <summary>
        /// Updates the current (if not a new) <see cref="RecurrenceRuleRow"/> with the
        /// <see cref="Dates"/>.
        /// </summary>
        /// <param name="updateStartDate"></param>
        private void UpdateToRow(bool updateStartDate)
        {
            Diagnostic.Diagnose(VerifyRecurrenceInfo);

            // set up row with new value
            this._bookingMaster.RecurrenceRule.Pattern = _recurrenceInfo.Pattern;
            this._bookingMaster.RecurrenceRule.EndDate = _recurrenceInfo.EndDate;
            // The stored start date is kept unless the caller asks for it to be replaced, so saves
            // that do not change the series start leave it as it was.
            if (updateStartDate)
            {
                this._bookingMaster.RecurrenceRule.StartDate = _recurrenceInfo.StartDate;
            }
            // Only the fields for the active pattern are written; fields belonging to other
            // patterns keep their previous values. Pattern values are narrowed to short for the
            // row columns.
            switch (_recurrenceInfo.Pattern)
            {
                case RecurrencePattern.Daily:
                    this._bookingMaster.RecurrenceRule.SubPattern = (short)_recurrenceInfo.DayPattern.Pattern;
                    this._bookingMaster.RecurrenceRule.CyclicDay = (short)_recurrenceInfo.DayPattern.Cycle;
                    break;
                case RecurrencePattern.Weekly:
                    this._bookingMaster.RecurrenceRule.Weekdays = (short)_recurrenceInfo.WeekPattern.Weekdays;
                    this._bookingMaster.RecurrenceRule.CyclicWeek = (short)_recurrenceInfo.WeekPattern.Cycle;
                    break;
                case RecurrencePattern.Monthly:
                    this._bookingMaster.RecurrenceRule.SubPattern = (short)_recurrenceInfo.MonthPattern.Pattern;
                    this._bookingMaster.RecurrenceRule.CyclicMonth = (short)_recurrenceInfo.MonthPattern.Cycle;
                    this._bookingMaster.RecurrenceRule.CyclicDay = (short)_recurrenceInfo.MonthPattern.Day;
                    this._bookingMaster.RecurrenceRule.Weekdays = (short)_recurrenceInfo.MonthPattern.Weekday;
                    this._bookingMaster.RecurrenceRule.CyclicWeek = (short)_recurrenceInfo.MonthPattern.WeekOfMonth;
                    break;
                case RecurrencePattern.Yearly:
                    this._bookingMaster.RecurrenceRule.SubPattern = (short)_recurrenceInfo.YearPattern.Pattern;
                    this._bookingMaster.RecurrenceRule.CyclicDay = (short)_recurrenceInfo.YearPattern.Day;
                    this._bookingMaster.RecurrenceRule.CyclicWeek = (short)_recurrenceInfo.YearPattern.WeekOfMonth;
                    this._bookingMaster.RecurrenceRule.CyclicMonth = (short)_recurrenceInfo.YearPattern.Cycle;
                    this._bookingMaster.RecurrenceRule.Weekdays = (short)_recurrenceInfo.YearPattern.Weekday;
                    break;
                case RecurrencePattern.Custom:
                case RecurrencePattern.BreakRecurrenceRelation:
                    break;
                default:
                    throw new SoNotImplementedException("Requires implementation...");
            }
        }

        /// <summary>
        /// Run through Diagnostic.Diagnose before the date and row logic, so the recurrence info is
        /// checked wherever that helper is active.
        /// </summary>
        private void VerifyRecurrenceInfo(Diagnostic d)
        {
            d.AssertNotEmpty(_recurrenceInfo.Pattern, "A valid pattern needs to be provided");
            d.Assert(_recurrenceInfo.StartDate > DateTime.MinValue, "A vallid start date needs to be in place");
            switch (_recurrenceInfo.Pattern)
            {
                case RecurrencePattern.Daily:
                    d.AssertNotNull(_recurrenceInfo.DayPattern, "DayPattern needs to be populated");

                    d.AssertNotEmpty(_recurrenceInfo.DayPattern.Pattern, "A vallid day pattern is required");
                    switch (_recurrenceInfo.DayPattern.Pattern)
                    {
                        case RecurrenceDailyPattern.EveryWeekday:
                        case RecurrenceDailyPattern.EveryWorkday:
                            break;
                        case RecurrenceDailyPattern.EveryCyclicDay:
                            d.AssertNotEmpty(_recurrenceInfo.DayPattern.Cycle, "A vallid cycle is required");
                            break;
                        default:
                            d.Assert(false, "Invalid day recurrence description");
                            break;
                    }
                    break;
                case RecurrencePattern.Weekly:
                    d.AssertNotNull(_recurrenceInfo.WeekPattern, "Week pattern needs to be populated");
                    d.AssertNotEmpty(_recurrenceInfo.WeekPattern.Weekdays, "Weekdays needs to be provided");
                    d.AssertNotEmpty(_recurrenceInfo.WeekPattern.Cycle, "A valid cycle is rtje3 equired");
                    break;
                case RecurrencePattern.Monthly:
                    d.AssertNotNull(_recurrenceInfo.MonthPattern, "Month pattern needs to be populated");

                    d.AssertNotEmpty(_recurrenceInfo.MonthPattern.Pattern, "A month pattern is requred");
                    d.AssertNotEmpty(_recurrenceInfo.MonthPattern.Cycle, "Cycle is required");
                    switch (_recurrenceInfo.MonthPattern.Pattern)
                    {
                        case RecurrenceMonthlyPattern.DayOfMonth:
                            d.AssertNotEmpty(_recurrenceInfo.MonthPattern.Day, "The day is required");
                            break;
                        case RecurrenceMonthlyPattern.WeekdayOfMonth:
                            d.AssertNotEmpty(_recurrenceInfo.MonthPattern.Weekday, "Weekday is requred");
                            d.AssertNotEmpty(_recurrenceInfo.MonthPattern.WeekOfMonth, "Week of month is required");
                            break;
                        default:
                            d.Assert(false, "Invalid month recurrence description");
                            break;
                    }
                    break;
                case RecurrencePattern.Yearly:
                    d.AssertNotNull(_recurrenceInfo.YearPattern, "Month pattern needs to be populated");

                    d.AssertNotEmpty(_recurrenceInfo.YearPattern.Pattern, "A month pattern is requred");
                    // For yearly patterns Cycle is the month, so a missing Cycle means no month
                    // was given.
                    d.AssertNotEmpty(_recurrenceInfo.YearPattern.Cycle, "The month is required");
                    switch (_recurrenceInfo.YearPattern.Pattern)
                    {
                        case RecurrenceYearlyPattern.DayOfMonth:
                            d.AssertNotEmpty(_recurrenceInfo.YearPattern.Day, "The day is required");
                            break;
                        case RecurrenceYearlyPattern.WeekdayOfMonth:
                            d.AssertNotEmpty(_recurrenceInfo.YearPattern.WeekOfMonth, "The week of month is required");
                            d.AssertNotEmpty(_recurrenceInfo.YearPattern.Weekday, "The weekday is required");
                            break;
                        default:
                            d.Assert(false, "Invalid year recurrence description");
                            break;
                    }
                    break;
                case RecurrencePattern.Custom:
                case RecurrencePattern.BreakRecurrenceRelation:
                    break;
                default:
                    d.Assert(false, "Unsupported recurrence pattern");
                    break;
            }
        }
        #endregion
    }
}
