/*
 * Builds a ranked list of alternative slots for a meeting that clashes with its associates'
 * calendars. Construct parses the meeting's start, end, all-day flag and associate ids, then
 * derives work-day, lunch, morning and afternoon windows from diary preferences. AddItems
 * classifies the meeting into an AppointmentTimeType and picks the identifier methods for that
 * type. IdentifyOpenCalendarSlots walks the associates' busy appointments and hands each free gap
 * to those identifiers, which slice it into days and report pairs of available and recommended
 * slots. Each pair becomes a list item, at root level or under one heading per candidate type, and
 * the shared counter _rank numbers both items and headings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using ZenreTix.CRM.AdditionalInfo;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Text;
using ZenreTix.CRM.Text.Tags;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Compiler;
using ZenreTix.Data.SQL.Parser;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Registered as a list provider; the additional info carries four '|'-separated sections:
    /// start, end, an integer all-day flag where non-zero means all day, and a comma-separated list
    /// of associate ids.
    /// </summary>
    [MDOProviderPlugin("NextAvailableTime")]
    [MDOAdditionalInfoSeparator("|")]
    [MDOAdditionalInfo("Combined start, end, user ids, separated by | char", "2014-9-14 13:45:22|2014-9-14 14:45:22|0|23,34,45")]
    public class NextAvailableTime : LiteralsOnlyBase
    {
        /// <summary>
        /// Matches the name given in the MDOProviderPlugin attribute.
        /// </summary>
        public const string ProviderName = "NextAvailableTime";
        /// <summary>
        /// Must stay the same character as the MDOAdditionalInfoSeparator attribute, since
        /// InitializeMembers splits the additional info on it.
        /// </summary>
        public const char SectionKeyDelimiter = '|';

        /// <summary>
        /// The meeting being rescheduled; its times drive the classification, the suggested
        /// durations and each item's rank offset.
        /// </summary>
        DateTimeSlot _conflictingMeeting;
        /// <summary>
        /// Associate ids whose busy appointments block the calendar; a gap is only reported when
        /// none of them has a busy appointment in it.
        /// </summary>
        int[] _associates;
        bool _isAllDayEvent;
        /// <summary>
        /// Shared counter, starting at 1, that gives every list item its Id and every heading its
        /// id and rank; each use increments it, so ids stay distinct within one AddItems run.
        /// </summary>
        int _rank = 1;
        /// <summary>
        /// Red-day lookup taken once per instance and used when classifying the meeting; SliceDays
        /// fetches its own cache instance for the day flags.
        /// </summary>
        RedLetterDayCache _redLetter = RedLetterDayCache.GetCurrent();

        /// <summary>
        /// Windows measured as time of day from midnight; _workDay is always set once
        /// InitializeMembers has run.
        /// </summary>
        TimeSpanSlot _workDay;
        /// <summary>
        /// Stays null when no lunch preference is set, which is exactly what HasLunch tests.
        /// </summary>
        TimeSpanSlot _lunch;
        /// <summary>
        /// Morning and afternoon split at the lunch break when there is one, otherwise at noon.
        /// </summary>
        TimeSpanSlot _morning;
        TimeSpanSlot _afternoon;

        /// <summary>
        /// Parses the additional info, so "start|end|0|23,34,45" gives a timed meeting for
        /// associates 23, 34 and 45. Fewer than four sections makes the index access throw. The
        /// first three sections are trimmed before parsing, while each associate id goes to
        /// ParseEncodedInt as split.
        /// </summary>
        private void InitializeMembers(string extraInfo)
        {
            string[] values = extraInfo.Split(SectionKeyDelimiter);
            DateTime start = CultureDataFormatter.ParseEncodedDate(values[0].Trim());
            DateTime end = CultureDataFormatter.ParseEncodedDate(values[1].Trim());
            bool isAllDayEvent = CultureDataFormatter.ParseEncodedInt(values[2].Trim()) != 0;
            int[] associates = Array.ConvertAll(values[3].Split(','), new Converter<string, int>(delegate (string arg) { return CultureDataFormatter.ParseEncodedInt(arg); }));

            InitializeMembers(start, end, isAllDayEvent, associates);
        }

        /// <summary>
        /// Stores the meeting and derives the day windows from diary preferences held as seconds
        /// after midnight, where zero means not set. Missing values are filled from the others: a
        /// work day reaching 3.75 hours either side of lunch, or 8 hours from an 08:00 default
        /// start when no lunch is known. For example, with only the lunch start set to 11:30, the
        /// day becomes 07:45 to 15:45 with lunch 11:30 to 12:00.
        /// </summary>
        private void InitializeMembers(DateTime startTime, DateTime endTime, bool isAllDayEvent, params int[] associates)
        {
            _conflictingMeeting = new DateTimeSlot(startTime, endTime);
            _isAllDayEvent = isAllDayEvent;
            _associates = associates;

            // A stored value of 28800 seconds reads as 08:00.
            TimeSpan scheduleStart = TimeSpan.FromSeconds(SoPreference.GetInt("DiaryView", "AllDayStartTime", 0));
            TimeSpan scheduleEnd = TimeSpan.FromSeconds(SoPreference.GetInt("DiaryView", "AllDayEndTime", 0));
            TimeSpan lunchStart = TimeSpan.FromSeconds(SoPreference.GetInt("DiaryView", "LunchStartTime", 0));
            TimeSpan lunchEnd = TimeSpan.FromSeconds(SoPreference.GetInt("DiaryView", "LunchEndTime", 0));

            // A lunch start is known: fill the day start 3 hours 45 minutes before it, and the
            // lunch end one hour later for lunches starting after noon, half an hour otherwise;
            // lunch at 12:30 ends 13:30, lunch at 12:00 ends 12:30.
            if (lunchStart != TimeSpan.Zero)
            {
                if (scheduleStart == TimeSpan.Zero)
                {
                    scheduleStart = lunchStart - TimeSpan.FromHours(3.75);
                }

                if (lunchEnd == TimeSpan.Zero)
                {
                    if (lunchStart > TimeSpan.FromHours(12))
                    {
                        lunchEnd = lunchStart + TimeSpan.FromHours(1);
                    }
                    else
                    {
                        lunchEnd = lunchStart + TimeSpan.FromHours(0.5);
                    }
                }
            }
            else
            {
                // No lunch start: default the day start to 08:00 and, when only a lunch end is
                // given, back-derive its start; an end at 13:00 or later gives a one-hour lunch,
                // so 13:00 yields 12:00 to 13:00, while 12:30 yields 12:00 to 12:30.
                if (scheduleStart == TimeSpan.Zero)
                {
                    scheduleStart = TimeSpan.FromHours(8);
                }
                if (lunchEnd != TimeSpan.Zero)
                {
                    if (lunchEnd >= TimeSpan.FromHours(13))
                        lunchStart = lunchEnd - TimeSpan.FromHours(1);
                    else
                        lunchStart = lunchEnd - TimeSpan.FromHours(0.5);
                }
            }
            // Without a configured end, the day runs 3 hours 45 minutes past lunch end, or 8 hours
            // after the start when there is no lunch, so an 08:00 start gives 16:00.
            if (scheduleEnd == TimeSpan.Zero)
            {
                if (lunchEnd != TimeSpan.Zero)
                {
                    scheduleEnd = lunchEnd + TimeSpan.FromHours(3.75);
                }
                else
                {
                    scheduleEnd = scheduleStart + TimeSpan.FromHours(8);
                }
            }

            _workDay = new TimeSpanSlot(scheduleStart, scheduleEnd);
            // After the filling above, lunchEnd is non-zero whenever either lunch preference was
            // set, so the lunch window is built in exactly that case.
            if (lunchEnd != TimeSpan.Zero)
            {
                _morning = new TimeSpanSlot(scheduleStart, lunchStart);
                _lunch = new TimeSpanSlot(lunchStart, lunchEnd);
                _afternoon = new TimeSpanSlot(lunchEnd, scheduleEnd);
            } 
            else
            {
                // Without lunch the split falls at noon, so an 08:00 to 16:00 day gives
                // 08:00–12:00 and 12:00–16:00, and _lunch is left unassigned.
                _morning = new TimeSpanSlot(scheduleStart, TimeSpan.FromHours(12));
                _afternoon = new TimeSpanSlot(TimeSpan.FromHours(12), scheduleEnd);
            }
        }

        /// <summary>
        /// Parses the additional info into the fields before the base construction runs, so the
        /// fields AddItems reads are already set if the base call leads there.
        /// </summary>
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            InitializeMembers(additionalInfo);

            base.Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Classifies the meeting and picks identifier methods in three roles: primary ones fill
        /// the root list, secondary ones fill headed groups, and simple ones replace both when the
        /// extended preference is off. Each open gap from IdentifyOpenCalendarSlots goes through
        /// the chosen identifiers, and afterwards the root items and each heading's items are
        /// sorted.
        /// </summary>
        protected override void AddItems()
        {
            AppointmentTimeType baseType = GetAppointmentTimeType();

            // We are trying to minimize the number of options, so we only identify either a primary or several secondary time types, including the main type where appropriate
            IdentifyAvailableTime[] simpleTypes = new IdentifyAvailableTime[0];
            // All three start as the same empty array; each case overwrites the ones it needs.
            IdentifyAvailableTime[] primaryTypes = simpleTypes;
            IdentifyAvailableTime[] secondaryTypes = simpleTypes;

            // Every AppointmentTimeType value has a case here, so the default only covers values
            // outside the enum and leaves the list empty.
            switch (baseType)
            {
                // All-day cases offer the same kind of day first and the other off-day kinds as
                // alternatives.
                case AppointmentTimeType.AllDaySaturday:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyAllDaySaturday };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyAllDayRedDay };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.AllDayRedDay:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyAllDayRedDay };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyAllDaySaturday };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.AllDayWorking:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyAllDayWorking };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyAllDaySaturday, IdentifyAllDayRedDay };
                    simpleTypes = primaryTypes;
                    break;
                // Multi-day cases fall back to single days and stretched day parts as secondaries,
                // so a shorter compromise can be offered.
                case AppointmentTimeType.MultiDayWorking:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyMultiDayWorking };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyAllDayWorking, IdentifyDayPartWithDinner, IdentifyDayPartStretchedAfter, IdentifyDayPartStretchedBefore, IdentifyDayPartLong };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.MultiDayOffDay:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyMultiDayOffDay };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyAllDaySaturday, IdentifyAllDayRedDay, IdentifyDayPartSaturday, IdentifyDayPartRedDay };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.MultiDayFixedDays:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyMultiDayFixedDays };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyMultiDayWorking, IdentifyAllDayWorking, IdentifyDayPartWithDinner, IdentifyDayPartStretchedAfter, IdentifyDayPartStretchedBefore, IdentifyDayPartLong };
                    simpleTypes = primaryTypes;
                    break;
                // Day parts on off days or outside work hours mainly swap between the Saturday,
                // red-day, before-work and after-work windows.
                case AppointmentTimeType.DayPartRedDay:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartRedDay };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartSaturday, IdentifyDayPartBeforeWork, IdentifyDayPartAfterWork };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.DayPartSaturday:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartSaturday };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartRedDay, IdentifyDayPartBeforeWork, IdentifyDayPartAfterWork };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.DayPartBeforeWork:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartBeforeWork };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartAfterWork, IdentifyDayPartSaturday, IdentifyDayPartRedDay };
                    simpleTypes = primaryTypes;
                    break;
                case AppointmentTimeType.DayPartAfterWork:
                    primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartAfterWork };
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartBeforeWork, IdentifyDayPartSaturday, IdentifyDayPartRedDay };
                    simpleTypes = primaryTypes;
                    break;
                // With a lunch break, the split morning and afternoon options join in; without
                // one, the long work-day identifier takes their place.
                case AppointmentTimeType.DayPartStretchedBefore:
                    if (HasLunch)
                    {
                        // The simple list pairs the stretched option with the afternoon option, so
                        // both show even when the extended preference is off.
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedBefore, IdentifyDayPartAfternoon };
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedBefore };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartAfternoon, IdentifyDayPartWithLunch, IdentifyDayPartStretchedAfter, IdentifyDayPartWithDinner, IdentifyDayPartLong };
                    }
                    else
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong };
                        primaryTypes = simpleTypes;
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedAfter, IdentifyDayPartWithDinner };
                    }
                    break;
                case AppointmentTimeType.DayPartWithDinner:
                    if (HasLunch)
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithDinner, IdentifyDayPartStretchedBefore };
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithDinner };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartMorning, IdentifyDayPartWithLunch, IdentifyDayPartStretchedBefore, IdentifyDayPartAfterWork };
                    }
                    else
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong };
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithDinner };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong, IdentifyDayPartStretchedBefore, IdentifyDayPartAfterWork };
                    }
                    break;
                case AppointmentTimeType.DayPartStretchedAfter:
                    if (HasLunch)
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedAfter, IdentifyDayPartMorning };
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedAfter };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedBefore, IdentifyDayPartMorning, IdentifyDayPartWithLunch, IdentifyDayPartWithDinner, IdentifyDayPartLong };
                    }
                    else
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong };
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartStretchedAfter };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong, IdentifyDayPartStretchedBefore, IdentifyDayPartWithDinner };
                    }
                    break;
                case AppointmentTimeType.DayPartWithLunch:
                    if (HasLunch)
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong};
                        primaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithLunch };
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartMorning, IdentifyDayPartAfternoon, IdentifyDayPartStretchedBefore, IdentifyDayPartStretchedAfter, IdentifyDayPartWithDinner, IdentifyDayPartLong };
                    }
                    else
                    {
                        // GetAppointmentTimeType returns DayPartWithLunch, DayPartMorning and
                        // DayPartAfternoon only when HasLunch is true, so these empty lists are
                        // not reached from it.
                        simpleTypes = new IdentifyAvailableTime[0];
                        primaryTypes = new IdentifyAvailableTime[0];
                        secondaryTypes = new IdentifyAvailableTime[0];
                    }
                    break;
                case AppointmentTimeType.DayPartMorning:
                case AppointmentTimeType.DayPartAfternoon:
                    if (HasLunch)
                    {
                        simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartMorning, IdentifyDayPartAfternoon };
                        primaryTypes = simpleTypes;
                        secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithLunch, IdentifyDayPartStretchedBefore, IdentifyDayPartStretchedAfter, IdentifyDayPartWithDinner, IdentifyDayPartLong };
                    }
                    else
                    {
                        simpleTypes = new IdentifyAvailableTime[0];
                        primaryTypes = new IdentifyAvailableTime[0];
                        secondaryTypes = new IdentifyAvailableTime[0];
                    }
                    break;
                // DayPartLong is what remains for a single work-day meeting when none of the other
                // checks matched.
                case AppointmentTimeType.DayPartLong:
                    simpleTypes = new IdentifyAvailableTime[] { IdentifyDayPartLong };
                    primaryTypes = simpleTypes;
                    secondaryTypes = new IdentifyAvailableTime[] { IdentifyDayPartWithLunch, IdentifyDayPartStretchedBefore, IdentifyDayPartStretchedAfter, IdentifyDayPartWithDinner, IdentifyDayPartSaturday };
                    break;
                default:
                    return;
            }

            // Counters captured by the callbacks below; primaryIdentified decides when the gap
            // search stops, and secondaryIdentified limits when more headed items are added.
            int primaryIdentified = 0;
            int secondaryIdentified = 0;

            // One heading per reported candidate type, so items from different identifiers that
            // report the same type share a group; the three all-day identifiers all report
            // AllDayWorking and therefore share one.
            var headingDictionary = new Dictionary<AppointmentTimeType, SoListHeading>(10);
            // The gap search starts at the meeting's own start; each open gap is tried with the
            // chosen identifiers, and returning false ends the search.
            IdentifyOpenCalendarSlots(_conflictingMeeting.Start, _associates, delegate (DateTimeSlot openSlot)
            {
                if (SoPreference.GetBool("DiaryView", "ExtendFindAvailable ", false))
                {
                    foreach (var identifyPrimary in primaryTypes)
                    {
                        identifyPrimary(openSlot, (availableTime, recommendedTime, candidateType) =>
                        {
                            // Asserts that the recommended slot lies inside the available slot
                            // before the item is added.
                            Diagnostic.Diagnose((d) => d.Assert(recommendedTime.FitsIn(availableTime),
                                "The recommended time (" + recommendedTime.ToString() + ") does not fit inside available time (" + availableTime.ToString() + ") provided by: " + candidateType.ToString()));

                            RawRootItems.Add(GetListItem(availableTime, recommendedTime, candidateType));

                            ++primaryIdentified;

                        });
                    }

                    // Checked once per gap before the secondaries run, so a single gap can push
                    // the count past 25; later gaps then add no secondary items.
                    if (secondaryIdentified < 25)
                    {
                        foreach (var identifySecondary in secondaryTypes)
                        {
                            // Resolved on the first item and then reused for this identifier,
                            // which holds because each identifier reports a single candidate type.
                            SoListHeading heading = null;
                            identifySecondary(openSlot, (availableTime, recommendedTime, candidateType) =>
                            {
                                Diagnostic.Diagnose((d) => d.Assert(recommendedTime.FitsIn(availableTime),
                                    "The recommended time (" + recommendedTime.ToString() + ") does not fit inside available time (" + availableTime.ToString() + ") provided by: " + candidateType.ToString()));
                                if (heading == null && !headingDictionary.TryGetValue(candidateType, out heading))
                                {
                                    // The heading's id and rank both take the current _rank before
                                    // it is incremented; the title and long-text keys use the
                                    // upper-cased type name, so DayPartLong gives
                                    // [SR_FINDAVAILABLE_DAYPARTLONG].
                                    heading = new SoListHeading(new SoListItem(_rank,
                                        "[SR_FINDAVAILABLE_" + candidateType.ToString().ToUpper() + "]",
                                        "[SR_FINDAVAILABLE_" + candidateType.ToString().ToUpper() + "_LONG]", string.Empty));
                                    heading.Heading.Rank = (short)_rank++;
                                    RawHeadingItems.Add(heading);

                                    headingDictionary.Add(candidateType, heading);
                                }

                                heading.Items.Add(GetListItem(availableTime, recommendedTime, candidateType));
                                secondaryIdentified++;
                            });
                        }
                    }
                }
                else
                {
                    foreach (var identifySimple in simpleTypes)
                    {
                        identifySimple(openSlot, (availableTime, recommendedTime, candidateType) =>
                        {
                            Diagnostic.Diagnose((d) => d.Assert(recommendedTime.FitsIn(availableTime),
                                "The recommended time (" + recommendedTime.ToString() + ") does not fit inside available time (" + availableTime.ToString() + ") provided by: " + candidateType.ToString()));

                            RawRootItems.Add(GetListItem(availableTime, recommendedTime, candidateType));

                            ++primaryIdentified;

                        });
                    }
                }
                // Keep asking for gaps while at most 10 primary or simple items exist; the 11th
                // stops the search after the current gap, whose identifiers have already run in
                // full.
                return primaryIdentified <= 10;
            });

            // Sorting happens once at the end, so the order in which the gap walk added items does
            // not matter.
            RawRootItems.Sort();
            foreach (SoListHeading heading in headingDictionary.Values)
            {
                heading.Items.Sort();
            }
        }

        /// <summary>
        /// Turns a reported pair into an item. ExtraInfo carries the recommended start and end
        /// joined by '|', the name shows the available slot, and Rank is the offset of the
        /// available start from the meeting start in quarter hours. A slot starting 1.5 hours later
        /// ranks 6, and one a day later ranks 96.
        /// </summary>
        private SoListItem GetListItem(DateTimeSlot availableTime, DateTimeSlot recommendedTime, AppointmentTimeType candidateType)
        {
            return new SoListItem()
            {
                Id = _rank++,
                ExtraInfo = CultureDataFormatter.EncodeDateTime(recommendedTime.Start) + "|" + CultureDataFormatter.EncodeDateTime(recommendedTime.End),
                Rank = (short)((availableTime.Start - _conflictingMeeting.Start).TotalHours * 4),
                Name = availableTime.ToString(),
                Tooltip = string.Format("[SR_FINDAVAILABLE_{0}_LONG]: {1}.  [SR_FINDAVAILABLE_SUGGESTED]: {2}.",
                    candidateType.ToString().ToUpper(),
                    availableTime.ToString(),
                    recommendedTime.ToString())
            };
        }

        #region Time calculations

        /// <summary>
        /// Finds gaps where none of the associates has a busy appointment, starting from start.
        /// Appointments ending after start are read in order, and lastEnds tracks the latest end
        /// seen, so overlapping appointments merge. Starting at 09:00 with appointments
        /// 10:00–11:00, 10:30–12:00 and 13:00–14:00, the gaps are 09:00–10:00 and 12:00–13:00, then
        /// 14:00 onward for three months.
        /// </summary>
        private void IdentifyOpenCalendarSlots(DateTime start, int[] associates, OpenCalendarIdentified openCalendarIdentified)
        {
            // Find all appointments that are either:
            // - each person's private meetings and appointments, we are using the DoBy field for that
            // - "My meetings" that are shared between appointees, we look for AppointmentType for that

            AppointmentTableInfo appTable = TablesInfo.GetAppointmentTableInfo();
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(appTable.DoBy);
            sql.ReturnFields.Add(appTable.EndDate);
            sql.Restriction = appTable.EndDate.GreaterThan(S.Parameter(start)); // all appointments ending after se searched time
            sql.RestrictionAnd(appTable.AssociateId.In(_associates)); // of all associates...
            sql.RestrictionAnd(appTable.FreeBusy.Equal(S.Parameter((int)ZenreTix.Data.FreeBusy.Busy))); // that are busy...
            sql.RestrictionAnd(appTable.Type.Equal(S.Parameter(AppointmentType.inDiary)).Or(appTable.Type.Equal(S.Parameter(AppointmentType.inDiary))).Or(appTable.Type.Equal(S.Parameter(AppointmentType.BookingForDiary))));
            // The loop reads the first returned field as each appointment's start, and the gap
            // walk relies on rows arriving in ascending order of that field.
            sql.OrderBy.Add(appTable.DoBy);

            SoConnection connection = ConnectionFactory.GetConnection();
            SoCommand command = connection.CreateCommand();
            command.SqlCommand = sql;
            command.IsAutoSentry = false;

            // Iterate over all appointment, finding the openings inbetween
            DateTime lastEnds = start;
            // Stays true unless the callback asks to stop; only then is the final open-ended gap
            // skipped.
            bool keepSearching = true;
            connection.Open();
            using (connection)
            using (var reader = command.ExecuteReader())
            using (reader.BeginIgnoreSentryCheck())
            {
                while (reader.Read())
                {
                    DateTime appStart = reader.GetDateTime(0);
                    DateTime appEnds = reader.GetDateTime(1);
                    // Only a strictly later start leaves a gap, so back-to-back appointments
                    // produce no zero-length slot.
                    if (appStart > lastEnds)
                    {
                        keepSearching = openCalendarIdentified(new DateTimeSlot(lastEnds, appStart));
                        if (keepSearching == false)
                        {
                            // Returning here leaves the using blocks, which dispose the reader and
                            // the connection.
                            return;
                        }
                    }

                    // Never move lastEnds backwards, so an appointment nested inside an earlier,
                    // longer one does not reopen time.
                    if (appEnds > lastEnds)
                    {
                        lastEnds = appEnds;
                    }
                }
            }

            // Reached after the last appointment, or at once when no row matched; in that case the
            // whole three months after start count as free.
            if (keepSearching)
            {
                openCalendarIdentified(new DateTimeSlot(lastEnds, lastEnds.AddMonths(3)));    // no need to keep going after 3 months
            }
        }

        #endregion

        #region Appointment time analysis

        // Track how long time is impacted by different appointments:
        // - all day during work days
        // - all day during weekends
        // - all day during red days
        // - all day during many days
        // - morning
        // - afternoon
        // - working hours (typically 6 hours/day)
        // - evening
        // - weekend day time
        // - red days day time

        /// <summary>
        /// This is the list of basic conflict situations that you could find yourself in.
        /// The list is grouped into categories so the findavailable will provide the most appropriate
        /// reschedule options, regardless of the shape of your appointment and the appointments already scheduled.
        /// 
        /// The expectation is that you will select the item closest to the bottom of the list where it indicates a fit.
        /// The order is decided to allow you to almost always select a range, by providing options that 
        /// gets you as close as possible towards the relevant compromise, regardless of scenario.
        /// 
        /// All day times (if selected appointment has been similiar)
        /// ------------------------------------
        /// 
        /// AllDaySaturday is presented if your appointment is set as allday and you mark it occuring on a Saturday
        /// This will yield all day slots on Saturday on available resources.  If Saturday is a red day, normal allday slots will be provided if they exists.
        /// 
        /// AllDayRedDay is presented if your appointment is set as allday and you mark it occuring on a day marked as a red day for your scheduled associates.
        /// This will yield all day slots on that red day on available resources.  If that day is Saturday, allday slots on Saturdays will also be provided.
        /// 
        /// AllDayWorking is presented if your appointment is set as allday and you mark it occuring on a work day (typically mon-fri) for your scheduled associates.
        /// This will yield all day slots on work days on available resources.  Saturdays and red days will not be taken into account.
        /// 
        /// Multiple day (if selected appointment has been similiar)
        /// --------------------------------------------
        /// 
        /// MultiDayWorking is presented if your appointment is set on multiple days, and your meeting spans only across workdays in the calendar for your scheduled associates and non of those days are red days.
        /// It will provide options that consider the appointment to be on work days only (typically mon-fri) and will find slots that spans across the same number of work days for your resources.
        /// Saturdays and red days will not be taken into account.
        /// 
        /// MultiDayOffDay is presented if your appointment is set on multiple days, and your meeting spans only across Saturdays and red day in the calendar for your scheduled associates and non of those days are work days.
        /// It will provide options that consider the appointment to be off days only (typically Saturdays and red days) and will find slots that spans across the same number of off days for your resources.
        /// Normal work days will not be taken into account.
        /// 
        /// MultiDayFixedDays is presented if your appointment is set on multiple days, but it does not match the criterias for multiple working days or multiple off days (it has one weekend with on/off alignment).
        /// It will provide options that consider it a fixed range of appointments, always occuring on the same week day, respecting the Saturday/Red/Work day mapping per.
        /// You will be provided similiar but not equal options by the MultiDayWorking and MultiDayOffDay target types.
        /// 
        /// DayPart (if selected appointment has been similiar)
        /// --------------------------------------------
        /// 
        /// DayPartRedDay is present if your appointment is set on 1 day, and that day is a red day for your scheduled resources.
        /// Results will be presented on red days for your resources within the same timespan as your appointment.
        /// 
        /// DayPartSaturday is present if your appointment is set on 1 day, and that day is a Saturday for your scheduled resources.
        /// Results will be presented on Saturdays for your resources within the same timespan as your appointment.
        /// 
        /// DayPartBeforeWork is presented if your appointment is set on 1 day, and it happens fully before the work hours for your scheduled associates that day.
        /// Results will be presented on work days for your resources before normal work hours, maintaining the same duration as your appointment.  In addition, a late start at normal work hours, or
        /// an early start in the morning to allow a full day will be presented.
        /// 
        /// DayPartAfterWork is presented if your appointment is set on 1 day, and it happens fully after the work hours for your scheduled associates that day.
        /// Results will be presented on work days for your resources after normal work hours, maintaining the same duration as your appointment.  In addition, a very late finish that reaches into the
        /// evening might also be presented.
        /// 
        /// DayPartStretchedBefore is presented if your appointment is set on 1 day, and it happens at least halfway after the work hour starts for your schedules associates, but ends before work hours.
        /// Results will be presented on work days for your resources extending the start before normal work hours.  A late start at normal work hours will also be provided, as well as a long version that
        /// covers all of your appointment (including evening).
        /// 
        /// DayPartWithDinner is presented if your appointment is set on 1 day, and it happens in the evening since it does not fit in work hours, and ends at least 2 hours before the next work day begins.
        /// Results will be presented that move the appointment to an earlier timeslot in the evening, or a lunch break appointment within normal work hours that allows you to have lunch during work hours.
        /// 
        /// DayPartStretchedAfter is presented if your appointment is set on 1 day, and it cannot take appLength <= dayLength - lunchBreak time, but ends before 2 hours after the next work day begins.
        /// Results will be presented that moves the appointment to an earlier timeslot in the evening, and moving it to a lunch break or late morning timeslot within normal work hours.
        /// 
        /// DayPartWithLunch is presented if your appointment is set on 1 day, and you have a scheduled associates with a lunch break scheduled in preference settings.
        /// Results will be presented that covers the afternoon and evening, and the morning and evening, opt for placing your appointment that fits into the lunch break, but other
        /// timeslots no larger than your appointment spanning afternoon, morning and evening will also be provided.  Even longer timeslots that use a full work day will also be provided.
        /// 
        /// DayPartMorning / DayPartAfternoon are presented if your appointment is set on 1 day, and you have a scheduled associates with a lunch break scheduled in preference settings.
        /// Results will be presented that covers the the appointment but allowing it to start at the beginning of the morning or end at the end of the afternoon.  Also spans across
        /// morning and afternoon without lunch break, as well as evening expansions.
        /// 
        /// DayPartLong is presented if your appointment is set on 1 day, and you DO NOT have a scheduled associates that does not have a lunch break scheduled in preference settings.
        /// Results will be presented that covers the the appointment, and if possible a full working day, in alignment with the appointment time.  Also results that reaches into the evenings
        /// based on conflict and appointment time are provided.
        /// 
        /// </summary>
        enum AppointmentTimeType
        {
            AllDaySaturday,
            AllDayWorking,
            AllDayRedDay,

            MultiDayWorking,
            MultiDayOffDay,
            MultiDayFixedDays,

            DayPartRedDay,
            DayPartSaturday,
            DayPartBeforeWork,
            DayPartAfterWork,

            DayPartStretchedBefore,
            DayPartWithDinner,

            DayPartStretchedAfter,
            DayPartWithLunch,
            DayPartMorning,
            DayPartAfternoon,
            DayPartLong
        }

        /// <summary>
        /// Classifies the meeting by its calendar shape. All-day or multi-day meetings, and
        /// single-day ones covering the whole work day, get an all-day or multi-day type. Other
        /// single-day meetings get a day-part type from the first matching check, in the order red
        /// day, Saturday, before work, after work, stretched, lunch, morning, afternoon, long. With
        /// a day of 08:00–16:00 on a plain weekday, 15:00–19:00 is DayPartWithDinner, 15:00–17:30
        /// is DayPartStretchedAfter and 07:00–10:00 is DayPartStretchedBefore.
        /// </summary>
        AppointmentTimeType GetAppointmentTimeType()
        {
            bool isSameDay = _conflictingMeeting.Start.Date == _conflictingMeeting.End.Date;
            // A single-day meeting from work start to work end or wider counts as all day even
            // without the all-day flag; with a day of 08:00–16:00, a meeting 07:30–16:30
            // qualifies.
            if (_isAllDayEvent || !isSameDay || (_conflictingMeeting.Start.TimeOfDay <= _workDay.Start && _conflictingMeeting.End.TimeOfDay >= _workDay.End))
            {
                if (isSameDay)
                {
                    // In this branch Sunday is treated as a red day and Saturday as Saturday
                    // before the red-day cache is consulted.
                    switch (_conflictingMeeting.Start.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            return AppointmentTimeType.AllDayRedDay;
                        case DayOfWeek.Saturday:
                            return AppointmentTimeType.AllDaySaturday;
                    }

                    if (_redLetter.IsDayRed(_conflictingMeeting.Start.Date))
                    {
                        return AppointmentTimeType.AllDayRedDay;
                    }
                    return AppointmentTimeType.AllDayWorking;
                }

                // Each date of a multi-day meeting is marked once: red dates set hasRedDay,
                // Saturdays set hasSaturday whether red or not, and any other date counts as a
                // work day, so a Sunday counts as an off day here only if the red-day cache marks
                // it.
                bool hasSaturday = false;
                bool hasWorkDay = false;
                bool hasRedDay = false;
                for (DateTime date = _conflictingMeeting.Start.Date; date <= _conflictingMeeting.End.Date; date = date.AddDays(1))
                {
                    bool isRed = _redLetter.IsDayRed(date);
                    if (isRed)
                    {
                        hasRedDay = true;
                    }

                    if (date.DayOfWeek == DayOfWeek.Saturday)
                    {
                        hasSaturday = true;
                    }
                    else if (!isRed)
                    {
                        hasWorkDay = true;
                    }
                }

                // Only work days gives MultiDayWorking; only red days without a Saturday gives
                // MultiDayOffDay; any mix, or any span containing a Saturday, falls to
                // MultiDayFixedDays.
                if (hasWorkDay && !hasRedDay && !hasSaturday)
                {
                    return AppointmentTimeType.MultiDayWorking;
                }
                if (!hasWorkDay && hasRedDay && !hasSaturday)
                {
                    return AppointmentTimeType.MultiDayOffDay;
                }
                return AppointmentTimeType.MultiDayFixedDays;
            }

            // Only single-day meetings reach this point, so the slot lies within one day.
            TimeSpanSlot slot = _conflictingMeeting.GetTimeSpanSlot();
            if (_redLetter.IsDayRed(_conflictingMeeting.Start))
            {
                return AppointmentTimeType.DayPartRedDay;
            }
            if (_conflictingMeeting.Start.DayOfWeek == DayOfWeek.Saturday)
            {
                return AppointmentTimeType.DayPartSaturday;
            }
            if (slot.End <= _workDay.Start)
            {
                return AppointmentTimeType.DayPartBeforeWork;
            }
            if (slot.Start >= _workDay.End)
            {
                return AppointmentTimeType.DayPartAfterWork;
            }
            // Starts before work but ends inside it.
            if (slot.Start < _workDay.Start && slot.End <= _workDay.End)
            {
                return AppointmentTimeType.DayPartStretchedBefore;
            }
            // Starts within work hours and runs past the end; more than two hours past counts as
            // dinner, otherwise as stretched.
            if (slot.Start >= _workDay.Start && slot.End > _workDay.End)
            {
                if (slot.End > _workDay.End + TimeSpan.FromHours(2))
                {
                    return AppointmentTimeType.DayPartWithDinner;
                }
                return AppointmentTimeType.DayPartStretchedAfter;
            }
            // Lunch overlap is checked before morning and afternoon, so a meeting 11:00–13:00
            // across a lunch of 11:30–12:00 is DayPartWithLunch.
            if (HasLunch && CoversLunch(slot))
            {
                return AppointmentTimeType.DayPartWithLunch;
            }
            if (HasLunch && IsMorning(slot))
            {
                return AppointmentTimeType.DayPartMorning;
            }
            if (HasLunch && IsAfternoon(slot))
            {
                return AppointmentTimeType.DayPartAfternoon;
            }
            return AppointmentTimeType.DayPartLong;
        }

        /// <summary>
        /// True exactly when a lunch preference was set, since InitializeMembers only builds _lunch
        /// in that case.
        /// </summary>
        bool HasLunch
        {
            get
            {
                return _lunch != null;
            }
        }

        /// <summary>
        /// IsOverlapping is strict, so a meeting ending exactly at lunch start does not cover
        /// lunch.
        /// </summary>
        bool CoversLunch(TimeSpanSlot slot)
        {
            return HasLunch && slot.IsOverlapping(_lunch);
        }

        /// <summary>
        /// Fits means wholly inside with shared ends allowed, so 08:00–11:30 fits a morning of
        /// 08:00–11:30.
        /// </summary>
        bool IsMorning(TimeSpanSlot slot)
        {
            return slot.FitsIn(_morning);
        }

        bool IsAfternoon(TimeSpanSlot slot)
        {
            return slot.FitsIn(_afternoon);
        }

        /// <summary>
        /// True when the free part of a day contains the whole work day, for example free
        /// 07:00–18:00 against a day of 08:00–16:00.
        /// </summary>
        bool IsAllDay(TimeSpanSlot slot)
        {
            return _workDay.FitsIn(slot);
        }

        /// <summary>
        /// FullTime means the suggestion kept its length, ReducedTime that it was shrunk to the
        /// supported slot, DidNotFit that nothing usable remained.
        /// </summary>
        enum BoxInTimeSlotResult
        {
            FullTime,
            ReducedTime,
            DidNotFit
        }

        /// <summary>
        /// Fits suggestedSlot into supportedSlot by changing it in place, so callers pass a clone
        /// when the original must survive. If the supported slot is long enough, the suggestion is
        /// shifted to start where it starts, or for DayPartBeforeWork to end where it ends. If it
        /// is at least 75% as long, the suggestion becomes the supported slot. A null supported
        /// slot, which Intersect returns when nothing overlaps, gives DidNotFit.
        /// </summary>
        BoxInTimeSlotResult BoxInTimeSlot(TimeSpanSlot supportedSlot, TimeSpanSlot suggestedSlot, AppointmentTimeType appointmentType)
        {
            if (supportedSlot == null || supportedSlot == null)
                return BoxInTimeSlotResult.DidNotFit;

            if (supportedSlot.Duration >= suggestedSlot.Duration)
            {
                if (appointmentType == AppointmentTimeType.DayPartBeforeWork)
                {
                    // Before-work meetings are pushed as late as possible: supported 06:00–08:00
                    // and a 05:00–06:00 meeting give a correction of 2 hours, so 07:00–08:00.
                    TimeSpan correction = supportedSlot.End - suggestedSlot.End;
                    suggestedSlot.Start += correction;
                    suggestedSlot.End += correction;
                }
                else
                {
                    // Other meetings are pulled to the start: supported 13:00–16:00 and a
                    // 09:00–10:00 meeting give 13:00–14:00.
                    TimeSpan correction = supportedSlot.Start - suggestedSlot.Start;
                    suggestedSlot.Start += correction;
                    suggestedSlot.End += correction;
                }

                return BoxInTimeSlotResult.FullTime;
            }
            else
            {
                // Compared in ticks: for a 60-minute meeting, 45 free minutes is exactly 75% and
                // is accepted as ReducedTime, while 40 minutes is not.
                if (supportedSlot.Duration.Ticks >= suggestedSlot.Duration.Ticks * 0.75)
                {
                    suggestedSlot.Start = supportedSlot.Start;
                    suggestedSlot.End = supportedSlot.End;
                    
                    return BoxInTimeSlotResult.ReducedTime;
                }
            }

            return BoxInTimeSlotResult.DidNotFit;
        }

        /// <summary>
        /// Reports the supported slot and the adjusted suggestion anchored to date and returns
        /// whether anything was reported, which the callers use to count toward their limits.
        /// </summary>
        bool BoxInTimeSlot(DateTime date, TimeSpanSlot supportedSlot, TimeSpanSlot suggestedSlot, AvailableTimeIdentified availableTimeIdentified, AppointmentTimeType appointmentType)
        {
            if (BoxInTimeSlot(supportedSlot, suggestedSlot, appointmentType) == BoxInTimeSlotResult.DidNotFit)
            {
                return false;
            }

            availableTimeIdentified(
                supportedSlot.GetDateTimeSlot(date),
                suggestedSlot.GetDateTimeSlot(date),
                appointmentType);

            return true;
        }

        #region Allday options

        /// <summary>
        /// Offers whole Saturdays whose free part covers the work day, up to 7 per gap. The
        /// available slot is the span of the work day and the meeting's times, clipped to the day's
        /// free part, and the meeting is moved to its start. IsAllDay ensures that clip is not null
        /// for a work day of non-zero length. The type reported is AllDayWorking, as in the other
        /// all-day searches.
        /// </summary>
        private void IdentifyAllDaySaturday(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
                {
                    if (isSaturday && IsAllDay(available))
                    {
                        TimeSpanSlot supportedSlot = _workDay.Combine(_conflictingMeeting.GetTimeSpanSlot()).Intersect(available);
                        if (BoxInTimeSlot(date, supportedSlot, _conflictingMeeting.GetTimeSpanSlot(), availableTimeIdentified, AppointmentTimeType.AllDayWorking))
                        {
                            // Returning true stops SliceDays for this gap; the counter is local to
                            // each call, so the next gap starts a fresh count of 7.
                            if (++countIdentified >= 7)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                });
        }

        /// <summary>
        /// Same as the Saturday search, but for days that are neither Saturday nor red; a Sunday
        /// counts as a working day here unless the red-day cache marks it.
        /// </summary>
        private void IdentifyAllDayWorking(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed  && IsAllDay(available))
                {
                    TimeSpanSlot supportedSlot = _workDay.Combine(_conflictingMeeting.GetTimeSpanSlot()).Intersect(available);
                    if (BoxInTimeSlot(date, supportedSlot, _conflictingMeeting.GetTimeSpanSlot(), availableTimeIdentified, AppointmentTimeType.AllDayWorking))
                    {
                        if (++countIdentified >= 7)
                        {
                            return true;
                        }
                    }
                }
                return false;
            });
        }

        /// <summary>
        /// Same as the Saturday search, restricted to red days; a red Saturday also qualifies, so
        /// it can show up in both searches.
        /// </summary>
        private void IdentifyAllDayRedDay(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (isRed && IsAllDay(available))
                {
                    TimeSpanSlot supportedSlot = _workDay.Combine(_conflictingMeeting.GetTimeSpanSlot()).Intersect(available);
                    if (BoxInTimeSlot(date, supportedSlot, _conflictingMeeting.GetTimeSpanSlot(), availableTimeIdentified, AppointmentTimeType.AllDayWorking))
                    {
                        if (++countIdentified >= 7)
                        {
                            return true;
                        }
                    }
                }
                return false;
            });
        }

        #endregion

        #region Multiday options

        /// <summary>
        /// Slides a copy of the meeting one day at a time across the gap, keeping its times of day
        /// and length, from the gap's first date until the copy's end date passes the gap's end
        /// date. A position is reported when the copy lies inside the gap and none of its dates is
        /// red or a Saturday. The count check admits up to six reports per gap.
        /// </summary>
        private void IdentifyMultiDayWorking(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            DateTimeSlot conflict = _conflictingMeeting.Clone();
            int count = 0;
            conflict.SlideStartToDate(availableTime.Start.Date);
            while (conflict.End.Date <= availableTime.End.Date && count <=5)
            {
                if (conflict.FitsIn(availableTime))
                {
                    bool isMatch = true;
                    // SliceDays stops at the first red or Saturday date, and that position is
                    // skipped.
                    conflict.SliceDays(
                        (date, available, isSaturday, isRed) =>
                        {
                            if (isRed || isSaturday)
                            {
                                isMatch = false;
                                return true;
                            }

                            return false;
                        }
                    );

                    if (isMatch)
                    {
                        // The same object is passed as both slots and is slid to the next day
                        // afterwards, so the callback must use it before returning; GetListItem
                        // turns it into strings at once.
                        availableTimeIdentified(
                            conflict,
                            conflict,
                            AppointmentTimeType.MultiDayWorking);
                        count++;
                    }

                }

                conflict.SlideStartToDate(conflict.Start.Date.AddDays(1));
            }
        }

        /// <summary>
        /// Mirror of the working-day search: a position is reported only when each of its dates is
        /// red or a Saturday, up to six per gap.
        /// </summary>
        private void IdentifyMultiDayOffDay(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            DateTimeSlot conflict = _conflictingMeeting.Clone();
            int count = 0;
            conflict.SlideStartToDate(availableTime.Start.Date);
            while (conflict.End.Date <= availableTime.End.Date && count <=5 )
            {
                if (conflict.FitsIn(availableTime))
                {
                    bool isMatch = true;
                    conflict.SliceDays(
                        (date, available, isSaturday, isRed) =>
                        {
                            if (!isRed && !isSaturday)
                            {
                                isMatch = false;
                                return true;
                            }

                            return false;
                        }
                    );

                    if (isMatch)
                    {
                        availableTimeIdentified(
                            conflict,
                            conflict,
                            AppointmentTimeType.MultiDayOffDay);
                        count++;
                    }

                }

                conflict.SlideStartToDate(conflict.Start.Date.AddDays(1));
            }
        }


        /// <summary>
        /// Like the other multi-day searches, but a position counts only when it starts on the
        /// meeting's own weekday, so candidates are whole weeks apart; a Friday-to-Monday meeting
        /// is tried on later Fridays only. Red dates other than Sunday disqualify a position, while
        /// Saturdays and Sundays are allowed.
        /// </summary>
        private void IdentifyMultiDayFixedDays(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            DateTimeSlot conflict = _conflictingMeeting.Clone();
            int count = 0;
            conflict.SlideStartToDate(availableTime.Start.Date);
            while (conflict.End.Date <= availableTime.End.Date && count <=5)
            {
                if (conflict.Start.DayOfWeek == _conflictingMeeting.Start.DayOfWeek)
                {
                    if (conflict.FitsIn(availableTime))
                    {
                        bool isMatch = true;
                        conflict.SliceDays(
                            (date, available, isSaturday, isRed) =>
                            {
                                if (isRed && !date.DayOfWeek.Equals(DayOfWeek.Sunday))
                                {
                                    isMatch = false;
                                    return true;
                                }

                                return false;
                            }
                        );

                        if (isMatch)
                        {
                            availableTimeIdentified(
                                conflict,
                                conflict,
                                AppointmentTimeType.MultiDayFixedDays);
                            count++;
                        }
                    }
                }

                conflict.SlideStartToDate(conflict.Start.Date.AddDays(1));
            }
        }

        #endregion

        #region Day part options

        /// <summary>
        /// Offers the meeting's time of day on red days, up to five per gap. The supported window
        /// widens to the work day when the meeting overlaps it. Where the whole meeting is free it
        /// keeps its time; otherwise it is boxed into the free part of the window. A 10:00–12:00
        /// meeting with a day of 08:00–16:00 uses 08:00–16:00, and if only 13:00–16:00 is free it
        /// becomes 13:00–15:00.
        /// </summary>
        private void IdentifyDayPartRedDay(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            int countIdentified = 0;
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpanSlot supportedSlot;

            if (suggestedSlot.IsOverlapping(_workDay))
            {
                supportedSlot = suggestedSlot.Union(_workDay);
            }
            else
            {
                supportedSlot = suggestedSlot;
            }

            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (isRed)
                {
                    int currentIdentified;
                    // When the meeting fits, supportedSlot contains it, so the intersection with
                    // the free part is not null.
                    if (suggestedSlot.FitsIn(available))
                    {
                        availableTimeIdentified(
                             supportedSlot.Intersect(available).GetDateTimeSlot(date),
                             suggestedSlot.GetDateTimeSlot(date),
                             AppointmentTimeType.DayPartRedDay);

                        currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (BoxInTimeSlot(date, supportedSlot.Intersect(available), suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartRedDay))
                        {
                            currentIdentified = ++countIdentified;
                            if (currentIdentified >= 5)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Same as the red-day search, applied to Saturdays.
        /// </summary>
        private void IdentifyDayPartSaturday(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            int countIdentified = 0;
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpanSlot supportedSlot;

            if (suggestedSlot.IsOverlapping(_workDay))
            {
                supportedSlot = suggestedSlot.Union(_workDay);
            }
            else
            {
                supportedSlot = suggestedSlot;
            }

            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (isSaturday)
                {
                    int currentIdentified;
                    if (suggestedSlot.FitsIn(available))
                    {
                        availableTimeIdentified(
                             supportedSlot.Intersect(available).GetDateTimeSlot(date),
                             suggestedSlot.GetDateTimeSlot(date),
                             AppointmentTimeType.DayPartSaturday);

                        currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (BoxInTimeSlot(date, supportedSlot.Intersect(available), suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartSaturday))
                        {
                            currentIdentified = ++countIdentified;
                            if (currentIdentified >= 5)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers early slots on working days, before the work day starts. The early window opens
        /// four whole hours before work start but no earlier than 03:00, so work at 08:00 gives
        /// 04:00–08:00 and work at 06:30 gives 03:00–06:30. A meeting overlapping that window
        /// widens it to their union; otherwise the window is used alone. Boxing aligns the meeting
        /// to the window's end, so it finishes as work begins.
        /// </summary>
        private void IdentifyDayPartBeforeWork(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot normalWorkday = new TimeSpanSlot(TimeSpanSlot.MaxTimeSpan(TimeSpan.FromHours(3), TimeSpan.FromHours(_workDay.Start.Hours - 4)), _workDay.Start);
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpanSlot supportedSlot;

            if (suggestedSlot.IsOverlapping(normalWorkday))
            {
                supportedSlot = suggestedSlot.Union(normalWorkday);
            }
            else
            {
                supportedSlot = normalWorkday;
            }

            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(supportedSlot))
                {
                    TimeSpanSlot supportedTimeSpan = available.Intersect(supportedSlot);
                    // A meeting that already fits the free part keeps its own time and is moved
                    // only otherwise.
                    if (suggestedSlot.FitsIn(supportedTimeSpan))
                    {
                        availableTimeIdentified(
                             supportedTimeSpan.GetDateTimeSlot(date),
                             suggestedSlot.GetDateTimeSlot(date),
                             AppointmentTimeType.DayPartBeforeWork);

                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (BoxInTimeSlot(date, supportedTimeSpan, suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartBeforeWork))
                        {
                            int currentIdentified = ++countIdentified;
                            if (currentIdentified >= 5)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers evening slots on working days between work end and midnight, at most five per
        /// gap. The meeting moves to the start of the free evening part: with work ending 16:00 and
        /// the evening free from 17:30, a one-hour meeting becomes 17:30–18:30.
        /// </summary>
        private void IdentifyDayPartAfterWork(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot afterWork = new TimeSpanSlot(_workDay.End, TimeSpan.FromDays(1));
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(afterWork))
                {
                    TimeSpanSlot supportedTimeSpan = available.Intersect(afterWork);
                    if (BoxInTimeSlot(date, supportedTimeSpan, suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartAfterWork))
                    {
                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers working days whose free time runs from an early start to work end. The early
        /// start is the meeting's own start when that is before work, else one hour before work.
        /// With work 08:00–16:00 and a meeting 07:00–09:00, a day free from 10:00 gives
        /// 10:00–12:00, and a fully free day keeps 07:00–09:00.
        /// </summary>
        private void IdentifyDayPartStretchedBefore(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot conflictTimeSpan = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpan stretchStart = conflictTimeSpan.Start < _workDay.Start ? conflictTimeSpan.Start : _workDay.Start - TimeSpan.FromHours(1);
            TimeSpanSlot longWorkDay = new TimeSpanSlot(stretchStart, _workDay.End);
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(longWorkDay))
                {
                    TimeSpanSlot supportedTimeSpan = available.Intersect(longWorkDay);
                    if (BoxInTimeSlot(date, supportedTimeSpan, conflictTimeSpan.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartStretchedBefore))
                    {
                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers working days where the meeting can end late in the evening. The window runs from
        /// work start to the meeting's end if that is over two hours past work end, else to four
        /// hours past it. The meeting slides to end where the free part of the window ends and is
        /// kept only if it then ends over two hours after work and fits. With work 08:00–16:00 and
        /// a 17:00–20:00 meeting, a day free 12:00–20:00 gives 17:00–20:00; free only until 17:30,
        /// it would end 17:30 and is dropped.
        /// </summary>
        private void IdentifyDayPartWithDinner(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot conflictTimeSpan = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpan stretchEnd = conflictTimeSpan.End > _workDay.End + TimeSpan.FromHours(2) ? conflictTimeSpan.End : _workDay.End + TimeSpan.FromHours(4);
            TimeSpanSlot longWorkDay = new TimeSpanSlot(_workDay.Start, stretchEnd);
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(longWorkDay))
                {
                    TimeSpanSlot suppportedTimeSpan = available.Intersect(longWorkDay);
                    TimeSpanSlot suggestedSlot = conflictTimeSpan.Clone();
                    suggestedSlot.SlideEndTo(suppportedTimeSpan.End);
                    if (suggestedSlot.End > _workDay.End + TimeSpan.FromHours(2) && suggestedSlot.FitsIn(suppportedTimeSpan))
                    {
                        availableTimeIdentified(
                            suppportedTimeSpan.GetDateTimeSlot(date),
                            suggestedSlot.GetDateTimeSlot(date),
                            AppointmentTimeType.DayPartWithDinner);

                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Like the dinner search with a lower bar: the window ends at the meeting's end if that is
        /// after work, else two hours past work end, and a slot is kept when it ends after work end
        /// at all. With work 08:00–16:00, a 15:00–17:00 meeting on a free day stays 15:00–17:00.
        /// </summary>
        private void IdentifyDayPartStretchedAfter(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot conflictTimeSpan = _conflictingMeeting.GetTimeSpanSlot();
            TimeSpan stretchEnd = conflictTimeSpan.End > _workDay.End ? conflictTimeSpan.End : _workDay.End + TimeSpan.FromHours(2);
            TimeSpanSlot longWorkDay = new TimeSpanSlot(_workDay.Start, stretchEnd);
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(longWorkDay))
                {
                    TimeSpanSlot suppportedTimeSpan = available.Intersect(longWorkDay);
                    TimeSpanSlot suggestedSlot = conflictTimeSpan.Clone();
                    suggestedSlot.SlideEndTo(suppportedTimeSpan.End);
                    if (suggestedSlot.End > _workDay.End && suggestedSlot.FitsIn(suppportedTimeSpan))
                    {
                        availableTimeIdentified(
                            suppportedTimeSpan.GetDateTimeSlot(date),
                            suggestedSlot.GetDateTimeSlot(date),
                            AppointmentTimeType.DayPartStretchedAfter);

                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers working days whose free part touches lunch and is at least as long as the
        /// meeting. The meeting is first placed to end at lunch end; if that does not fit, it moves
        /// to start where the free part starts, which then fits because of the length check. With
        /// lunch 11:30–12:00 and a one-hour meeting, a day free from 11:15 gives 11:15–12:15, and a
        /// fully free day gives 11:00–12:00.
        /// </summary>
        private void IdentifyDayPartWithLunch(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            // Without a lunch window nothing is offered.
            if (_lunch == null)
                return;

            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(_lunch) && available.Duration >= suggestedSlot.Duration)
                {
                    TimeSpanSlot suggestedTimeSpanSlot = suggestedSlot.Clone();
                    suggestedTimeSpanSlot.SlideEndTo(_lunch.End);
                    if (!suggestedTimeSpanSlot.FitsIn(available))
                    {
                        suggestedTimeSpanSlot.SlideStartTo(available.Start);
                    }
                    // The reported available slot is the work day widened to include the
                    // suggestion, clipped to the free part.
                    availableTimeIdentified(
                            _workDay.Combine(suggestedTimeSpanSlot).Intersect(available).GetDateTimeSlot(date),
                            suggestedTimeSpanSlot.GetDateTimeSlot(date),
                            AppointmentTimeType.DayPartWithLunch);

                    int currentIdentified = ++countIdentified;
                    if (currentIdentified >= 5)
                    {
                        return true;
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Offers the meeting inside the free part of the morning window on working days, moved to
        /// its start or shrunk to no less than 75% of its length, at most five per gap.
        /// </summary>
        private void IdentifyDayPartMorning(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(_morning))
                {
                    TimeSpanSlot supportedTimeSpan = _morning.Intersect(available);
                    if (BoxInTimeSlot(date, supportedTimeSpan, suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartMorning))
                    {
                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Same as the morning search, using the afternoon window.
        /// </summary>
        private void IdentifyDayPartAfternoon(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(_afternoon))
                {
                    TimeSpanSlot supportedTimeSpan = _afternoon.Intersect(available);
                    if (BoxInTimeSlot(date, supportedTimeSpan, suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartAfternoon))
                    {
                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Same again, using the whole work day as the window, so a long meeting may take the day
        /// from its start.
        /// </summary>
        private void IdentifyDayPartLong(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified)
        {
            TimeSpanSlot suggestedSlot = _conflictingMeeting.GetTimeSpanSlot();
            int countIdentified = 0;
            availableTime.SliceDays((date, available, isSaturday, isRed) =>
            {
                if (!isSaturday && !isRed && available.IsOverlapping(_workDay))
                {
                    TimeSpanSlot supportedTimeSpan = _workDay.Intersect(available);
                    if (BoxInTimeSlot(date, supportedTimeSpan, suggestedSlot.Clone(), availableTimeIdentified, AppointmentTimeType.DayPartLong))
                    {
                        int currentIdentified = ++countIdentified;
                        if (currentIdentified >= 5)
                        {
                            return true;
                        }
                    }
                }

                return false;
            });
        }
        #endregion
        #endregion

        #region Data types

        /// <summary>
        /// A time-of-day interval measured from midnight; End may exceed 24 hours when it comes
        /// from a meeting ending on a later date. The setters and slides change the instance
        /// itself, which is why callers clone before boxing.
        /// </summary>
        private class TimeSpanSlot : ICloneable
        {
            TimeSpan _start;
            TimeSpan _end;

            public TimeSpanSlot()
            {
            }

            public TimeSpanSlot(TimeSpan start, TimeSpan end)
            {
                _start = start;
                _end = end;
            }

            public TimeSpan Start
            {
                get { return _start; }
                set { _start = value; }
            }

            public TimeSpan End
            {
                get { return _end; }
                set { _end = value; }
            }

            public TimeSpan Duration
            {
                get
                {
                    return this.End - this.Start;
                }

                set
                {
                    this.End = this.Start + this.Duration;
                }
            }

            public bool IsOverlapping(TimeSpanSlot slot)
            {
                // Strict comparison, so slots that only touch, like 08:00–12:00 and 12:00–13:00,
                // do not overlap.
                return (slot.Start < this.End && slot.End > this.Start);
            }

            public bool IsAdjacent(TimeSpanSlot slot)
            {
                return (slot.Start == this.End || slot.End == this.Start);
            }

            /// <summary>
            /// True when this slot lies within slot, shared ends allowed.
            /// </summary>
            public bool FitsIn(TimeSpanSlot slot)
            {
                return (slot.Start <= this.Start && slot.End >= this.End);
            }

            /// <summary>
            /// Returns the joined span for overlapping or touching slots, and null when a gap
            /// separates them.
            /// </summary>
            public TimeSpanSlot Union(TimeSpanSlot slot)
            {
                if (IsOverlapping(slot) || IsAdjacent(slot))
                {
                    return new TimeSpanSlot(MinTimeSpan(this.Start, slot.Start), MaxTimeSpan(this.End, slot.End));
                }

                return null;
            }

            /// <summary>
            /// Spans both slots even when they are apart, so 08:00–10:00 with 13:00–14:00 gives
            /// 08:00–14:00.
            /// </summary>
            public TimeSpanSlot Combine(TimeSpanSlot slot)
            {
                return new TimeSpanSlot(MinTimeSpan(this.Start, slot.Start), MaxTimeSpan(this.End, slot.End));
            }

            /// <summary>
            /// Gives the same result as Combine.
            /// </summary>
            public TimeSpanSlot Include(TimeSpanSlot slot)
            {
                return new TimeSpanSlot(MinTimeSpan(this.Start, slot.Start), MaxTimeSpan(this.End, slot.End));
            }

            /// <summary>
            /// Null unless the slots overlap strictly; 08:00–16:00 with 13:00–20:00 gives
            /// 13:00–16:00.
            /// </summary>
            public TimeSpanSlot Intersect(TimeSpanSlot slot)
            {
                if (this.IsOverlapping(slot))
                {
                    return new TimeSpanSlot(MaxTimeSpan(this.Start, slot.Start), MinTimeSpan(this.End, slot.End));
                }

                return null;
            }

            /// <summary>
            /// Anchors the times to the midnight of date, so an End of 25:00 lands at 01:00 the
            /// next day.
            /// </summary>
            public DateTimeSlot GetDateTimeSlot(DateTime date)
            {
                return new DateTimeSlot(date.Date + this.Start, date.Date + this.End);
            }

            /// <summary>
            /// Moves the slot, keeping its length, so it ends at timeOfDay: 09:00–10:00 slid to end
            /// at 12:00 becomes 11:00–12:00.
            /// </summary>
            public void SlideEndTo(TimeSpan timeOfDay)
            {
                TimeSpan shift = timeOfDay - this.End;
                this.End += shift;
                this.Start += shift;
            }

            /// <summary>
            /// Moves the slot, keeping its length, so it starts at timeOfDay: 09:00–10:00 slid to
            /// start at 13:00 becomes 13:00–14:00.
            /// </summary>
            public void SlideStartTo(TimeSpan timeOfDay)
            {
                TimeSpan shift = timeOfDay - this.Start;
                this.End += shift;
                this.Start += shift;
            }

            public void Scale(double scale)
            {
                this.Duration = TimeSpan.FromTicks((long)((double)this.Duration.Ticks * scale));
            }

            public static TimeSpan MinTimeSpan(TimeSpan a, TimeSpan b)
            {
                return (a > b) ? b : a;
            }

            public static TimeSpan MaxTimeSpan(TimeSpan a, TimeSpan b)
            {
                return (a > b) ? a : b;
            }

            /// <summary>
            /// A new instance with the same bounds, so changing the copy leaves this one untouched.
            /// </summary>
            public TimeSpanSlot Clone()
            {
                return new TimeSpanSlot(this.Start, this.End);
            }

            object ICloneable.Clone()
            {
                return this.Clone();
            }

            public override string ToString()
            {
                return this.Start.ToString() + " - " + this.End.ToString();
            }
        }

        /// <summary>
        /// A date-and-time interval used for the meeting itself, each open gap and each reported
        /// slot.
        /// </summary>
        private class DateTimeSlot
        {
            DateTime _start;
            DateTime _end;

            public DateTimeSlot()
            {
            }

            public DateTimeSlot(DateTime start, DateTime end)
            {
                _start = start;
                _end = end;
            }

            public DateTime Start
            {
                get { return _start; }
                set { _start = value; }
            }

            public DateTime End
            {
                get { return _end; }
                set { _end = value; }
            }

            public TimeSpan Duration
            {
                get
                {
                    return TimeSpan.FromTicks(this.End.Ticks - this.Start.Ticks);
                }
            }

            public bool IsOverlapping(DateTimeSlot slot)
            {
                return (slot.Start < this.End && slot.End > this.Start);
            }

            public bool IsAdjacent(DateTimeSlot slot)
            {
                return (slot.Start == this.End || slot.End == this.Start);
            }

            public bool FitsIn(DateTimeSlot slot)
            {
                return (slot.Start <= this.Start && slot.End >= this.End);
            }

            public DateTimeSlot Union(DateTimeSlot slot)
            {
                if (IsOverlapping(slot) || IsAdjacent(slot))
                {
                    return new DateTimeSlot(MinDateTime(this.Start, slot.Start), MaxDateTime(this.End, slot.End));
                }

                return null;
            }

            public DateTimeSlot Intersect(DateTimeSlot slot)
            {
                if (this.IsOverlapping(slot))
                {
                    return new DateTimeSlot(MaxDateTime(this.Start, slot.Start), MinDateTime(this.End, slot.End));
                }

                return null;
            }

            /// <summary>
            /// Shifts by whole days so the end falls on date's calendar day, keeping both times of
            /// day and the length.
            /// </summary>
            public void SlideEndToDate(DateTime date)
            {
                TimeSpan shift = date.Date - this.End.Date;
                this.End += shift;
                this.Start += shift;
            }

            /// <summary>
            /// Shifts by whole days so the start falls on date's calendar day; 22:00 Monday to
            /// 10:00 Wednesday moved to a Friday runs 22:00 Friday to 10:00 Sunday.
            /// </summary>
            public void SlideStartToDate(DateTime date)
            {
                TimeSpan shift = date.Date - this.Start.Date;
                this.End += shift;
                this.Start += shift;
            }

            /// <summary>
            /// Times of day relative to the start's midnight, so 22:00 to 01:00 the next day gives
            /// 22:00 to 25:00.
            /// </summary>
            public TimeSpanSlot GetTimeSpanSlot()
            {
                return new TimeSpanSlot(this.Start.TimeOfDay, this.End - this.Start.Date);
            }

            public static DateTime MinDateTime(DateTime a, DateTime b)
            {
                return (a > b) ? b : a;
            }

            public static DateTime MaxDateTime(DateTime a, DateTime b)
            {
                return (a > b) ? a : b;
            }

            /// <summary>
            /// Calls daySlice once per calendar day the slot touches, with that day's share as a
            /// time-of-day slot: 22:00 Monday to 10:00 Wednesday gives Monday 22:00–24:00, Tuesday
            /// 00:00–24:00 and Wednesday 00:00–10:00. Returning true from daySlice stops the walk.
            /// A slot ending exactly at midnight yields a final zero-length share for that day.
            /// </summary>
            public void SliceDays(DaySlice daySlice)
            {
                RedLetterDayCache cache = RedLetterDayCache.GetCurrent();
                DateTime date = this.Start.Date;
                while (date <= this.End.Date)
                {
                    TimeSpan start = (date == this.Start.Date) ? this.Start.TimeOfDay : TimeSpan.Zero;
                    TimeSpan end = (date == this.End.Date) ? this.End.TimeOfDay : TimeSpan.FromDays(1.0);
                    TimeSpanSlot available = new TimeSpanSlot(start, end);

                    // Saturday is judged by weekday and red by the cache, so a red Saturday
                    // carries both flags.
                    if (daySlice(date, available, date.DayOfWeek == DayOfWeek.Saturday, cache.IsDayRed(date)))
                    {
                        return;
                    }

                    date = date.AddDays(1);
                }
            }

            public DateTimeSlot Clone()
            {
                return new DateTimeSlot(this.Start, this.End);
            }

            /// <summary>
            /// Shows one date and two times when the slot ends on the same or the next day, and
            /// both full date-times otherwise.
            /// </summary>
            public override string ToString()
            {
                if (this.Start.Date == this.End.Date)
                {
                    return string.Format("{0}: {1} - {2}", CultureDataFormatter.EncodeDate(this.Start), CultureDataFormatter.EncodeTime(this.Start), CultureDataFormatter.EncodeTime(this.End));
                }

                DateTime sameDayBefore = this.End.Date.AddDays(-1.0);
                if (this.Start.Date == sameDayBefore)
                {
                    return string.Format("{0}: {1} - {2}", CultureDataFormatter.EncodeDate(this.Start), CultureDataFormatter.EncodeTime(this.Start), CultureDataFormatter.EncodeTime(this.End));
                }

                return string.Format("{0} - {1}", CultureDataFormatter.EncodeDateTime(this.Start), CultureDataFormatter.EncodeDateTime(this.End));
            }
        }
        #endregion

        #region Delegates

        /// <summary>
        /// Searches one open gap and reports each candidate through the callback.
        /// </summary>
        private delegate void IdentifyAvailableTime(DateTimeSlot availableTime, AvailableTimeIdentified availableTimeIdentified);
        /// <summary>
        /// Receives the free span used, the slot proposed inside it and the type it is reported
        /// under.
        /// </summary>
        private delegate void AvailableTimeIdentified(DateTimeSlot availableTime, DateTimeSlot recommendedTime, AppointmentTimeType candidateType);

        /// <summary>
        /// Return true to keep searching for gaps and false to stop, the opposite sense to
        /// DaySlice.
        /// </summary>
        private delegate bool OpenCalendarIdentified(DateTimeSlot calendarOpening);
        /// <summary>
        /// Return true to stop slicing, false to go on to the next day.
        /// </summary>
        private delegate bool DaySlice(DateTime date, TimeSpanSlot available, bool isSaturday, bool isRed);
        #endregion
    }
}
