/*
 * Works out the iCalendar events to send when a booking is saved, and caches the list in the mail
 * update context so later calls reuse it. For a recurring booking it finds the recurring
 * sub-series holding the main booking and builds events by update mode. "Only this" gives one
 * event. "This and forward" moves or splits the sub-series, re-stamps the original start date of
 * divergent occurrences and refreshes the later sub-series. For a non-recurring booking it builds
 * one update event, but only when an invitation UID is already on record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Ical.Net.CalendarComponents;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.CRM.Mail;

namespace ZenreTix.CRM.Entities
{
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        #region nested classes
        /// <summary>
        /// Pairs search inputs (associate, mother, recurrence rule, start date and appointment ids
        /// to skip) with a list, RetVal, that starts empty and gathers the matching appointments.
        /// </summary>
        private class RecurrenceSearchCriteria
        {
            private int _associateId;
            private int _motherId;
            private int _recurrenceId;
            private DateTime _startDate = DateTime.MinValue;
            private int[] _excludeAppointments = new int[] { };
            private List<Appointment> _retVal = new List<Appointment>();

            /// <summary>
            /// Because of params, a call with no excluded ids gets an empty array, and the
            /// constructor's value replaces the field initializer.
            /// </summary>
            public RecurrenceSearchCriteria(
                int associateId, 
                int motherId, 
                int recurrenceId, 
                DateTime startDate, params int[] excludedAppointments)
            {
                _associateId = associateId;
                _motherId = motherId;
                _recurrenceId = recurrenceId;
                _startDate = startDate;
                _excludeAppointments = excludedAppointments;
            }

            public int AssociateId { get { return _associateId; } }
            public int MotherId { get { return _motherId; } }
            public int RecurrenceId { get { return _recurrenceId; } }
            public DateTime StartDate { get { return _startDate; } }
            public int[] ExcludeAppointments { get { return _excludeAppointments; } }
            public List<Appointment> RetVal { get { return _retVal; } }
        }

        /// <summary>
        /// One child hit: the appointment row together with its visibility row.
        /// </summary>
        private class ChildSearchData
        {
            public AppointmentRow Appointment;
            public VisibleForRow VisibleFor;
        }

        /// <summary>
        /// Inputs for a child-appointment search, plus a result list sized up front.
        /// </summary>
        private class ChildSearchCriteria
        {
            private int _associateId;
            private int[] _motherIds;
            private int[] _excludeAppointments;
            private List<ChildSearchData> _retVal;

            /// <summary>
            /// Search over several mother ids for one associate, with nothing excluded;
            /// capacityHint only presizes the result list.
            /// </summary>
            public ChildSearchCriteria(int capacityHint, int associateId, params int[] motherIds)
            {
                _retVal = new List<ChildSearchData>(capacityHint);
                _excludeAppointments = new int[] { };
                _motherIds = motherIds;
                _associateId = associateId;
            }

            /// <summary>
            /// Search under a single mother, skipping the given appointment ids. AssociateId keeps
            /// its default of 0 here and the list is presized to 10.
            /// </summary>
            public ChildSearchCriteria(int motherId, params int[] excludeAppointments)
            {
                _motherIds = new int[] { motherId };
                _excludeAppointments = excludeAppointments;
                _retVal = new List<ChildSearchData>(10);
            }

            public int AssociateId { get { return _associateId; } }
            public int[] MotherIds { get { return _motherIds; } }
            public int[] ExcludeAppointments { get { return _excludeAppointments; } }
            public List<ChildSearchData> RetVal { get { return _retVal; } }
        }
        #endregion nested classes

        /// <summary>
        /// Returns null when nothing can be built, without writing the cache, so a later call tries
        /// again.
        /// </summary>
        private List<CalendarEvent> GetUpdateCalendarEvents(ref MailItemUpdater updater, ref MailUpdateContext context)
        {
            // Memoised per context: once a list is stored, even an empty one, it is returned
            // without redoing any row saves.
            if (context.updateCalendarEvents != null)
            {
                return context.updateCalendarEvents;
            }

            if (_mainBooking.Row.RecurrenceRuleId > 0)
            {
                // The series is loaded here only if the recurrence rule changed during this save.
                // If the rule is unchanged and no sub-series are loaded, no events come back.
                if (_recurrenceSeries == null || _recurrenceSeries.SubSeries.Count <= 0)
                {
                    if (_preSaveCurrentAppointmentData.RecurrenceRuleId != _mainBooking.Row.RecurrenceRuleId)
                        _recurrenceSeries = AppointmentUtility.GetRecurringSeriesOnlyMotherAppointments(_mainBooking.Row.RecurrenceRuleId);
                    else
                        return null;
                }

                RecurringSubSeries subSeries = _recurrenceSeries.GetRecurringSubSeriesOfAppointmentId(_mainBooking.AppointmentId);
                // A booking not found in any sub-series gets no events.
                if (subSeries == null)
                {
                    return null;
                }
                // If the update mode is neither of the two handled below, this stays an empty list
                // and is still cached and returned.
                context.updateCalendarEvents = new List<CalendarEvent>();

                if(_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
                {
                    context.updateCalendarEvents.Add(iCalendarUtility.CreateOnlyThisUpdateEvent(subSeries.InvitationRecordData, _mainBooking.Row, updater.participantRows));
                }
                else if (_recurrenceUpdateMode == RecurrenceUpdateMode.ThisAndForward)
                {
                    // Rows fetched once here are searched in memory below. Each lookup falls back
                    // to a fetch by appointment id when the row is missing.
                    AppointmentRow[] existingRowsInRecurrenceRule = AppointmentUtility.GetAllAppointmentRowsOfRecurrenceRuleID(_mainBooking.Row.RecurrenceRuleId, true);
                    AppointmentRecordData preSaveAppointmentRecordData = subSeries.GetAppointmentRecordData(_mainBooking.AppointmentId);
                    // Despite the name, this list covers every divergent occurrence of the
                    // sub-series. The branches below narrow it.
                    var divergentAppointmentsAfterMainBooking = subSeries.AppointmentsInSeries.Where(k => subSeries.IsDivergentInSeries(k)).ToList();

                    // The pre-save state decides the path: if the booking was already divergent,
                    // only that occurrence is updated, and the later-sub-series pass below still
                    // runs.
                    if (subSeries.IsDivergentInSeries(preSaveAppointmentRecordData))
                    {
                        context.updateCalendarEvents.Add(iCalendarUtility.CreateOnlyThisUpdateEvent(subSeries.InvitationRecordData, _mainBooking.Row, updater.participantRows));
                    }
                    else
                    {
                        // The booking is the first occurrence (the invitation) of its sub-series,
                        // so the whole sub-series is moved to its new start rather than split.
                        if(_mainBooking.AppointmentId.Equals(subSeries.InvitationAppointmentId))
                        {
                            subSeries.UpdateRecurringStartDate(_mainBooking.DoBy);
                            int lastRowInSeriesId = subSeries.AppointmentsInSeries.Last().AppointmentId;

                            AppointmentRow endRow = existingRowsInRecurrenceRule.FirstOrDefault(m => m.AppointmentId.Equals(lastRowInSeriesId))
                                ?? AppointmentRow.GetFromIdxAppointmentId(lastRowInSeriesId);

                            context.updateCalendarEvents.Add(iCalendarUtility.CreateThisAndForwardUpdateEvent(subSeries.InvitationRecordData, _mainBooking.Row, _mainBooking.DoBy, _mainBooking.EndDate, endRow.EndDate, updater.participantRows));
                            // Occurrences whose time of day now equals the booking's new time are
                            // dropped from the list. For example, with the booking moved to 10:00,
                            // a divergent 10:00 occurrence is dropped and a 14:00 one is kept.
                            divergentAppointmentsAfterMainBooking = divergentAppointmentsAfterMainBooking.Where(d => d.DoBy.TimeOfDay != _mainBooking.DoBy.TimeOfDay).ToList();
                        }
                        else
                        {
                            int lastRowInSeriesId = subSeries.AppointmentsInSeries.Last().AppointmentId;

                            AppointmentRow endRow = existingRowsInRecurrenceRule.FirstOrDefault(fk => fk.AppointmentId.Equals(lastRowInSeriesId))
                                ?? AppointmentRow.GetFromIdxAppointmentId(lastRowInSeriesId);

                            // A booking in the middle of its sub-series splits it: a new
                            // invitation covers the booking through to the last occurrence of the
                            // old sub-series.
                            CalendarEvent newDivergentEvent = iCalendarUtility.CreateThisAndForwardInvitationEvent(_mainBooking.Row, _mainBooking.DoBy, _mainBooking.EndDate, endRow.EndDate, updater.participantRows);
                            context.updateCalendarEvents.Add(newDivergentEvent);
                            // The new event's UID is used to look up the invitation record, so
                            // later occurrences can be converted against the new sub-series.
                            InvitationRecordData invDataOfDivergent = AppointmentUtility.GetInvitationRecordDataFromUid(newDivergentEvent.Uid);
                            RecurringSubSeries divergentSubSeries = new RecurringSubSeries(invDataOfDivergent);

                            // Divergent occurrences after the booking, up to the old last
                            // occurrence, that keep their own time of day are moved into the new
                            // sub-series.
                            foreach (AppointmentRecordData ad in divergentAppointmentsAfterMainBooking.Where(d => _mainBooking.DoBy < d.DoBy && d.DoBy <= endRow.DoBy && d.DoBy.TimeOfDay != _mainBooking.DoBy.TimeOfDay))
                            {
                                IEnumerable<AppointmentRow> itemList = _matrix.GetRow(GetRecurrenceDate(ad.DoBy)).Select(c => c.Item);
                                if (itemList.Any())
                                {
                                    foreach (AppointmentRow row in itemList)
                                    {
                                        // Each matrix row for that date gets its original start
                                        // date recalculated against the new sub-series, so it
                                        // matches the recurrence IDs of the new invitation.
                                        row.OriginalStartDate = divergentSubSeries.ConvertToRecurrenceDateTime(row.DoBy).Item1;
                                        row.Save();
                                    }
                                    // One exception event per date, built from the first row on
                                    // that date.
                                    context.updateCalendarEvents.Add(iCalendarUtility.CreateOnlyThisUpdateEvent(invDataOfDivergent, itemList.First(), updater.participantRows));
                                }
                            }

                            // Only divergent occurrences before the booking stay with the original
                            // sub-series and are re-stamped in the loop below.
                            divergentAppointmentsAfterMainBooking = divergentAppointmentsAfterMainBooking.Where(d => d.DoBy < _mainBooking.DoBy).ToList();
                            AppointmentRow mainSubSeriesInvitation = existingRowsInRecurrenceRule.FirstOrDefault(gd => gd.AppointmentId.Equals(subSeries.InvitationAppointmentId))
                                ?? AppointmentRow.GetFromIdxAppointmentId(subSeries.InvitationAppointmentId);

                            // The original sub-series is cut to end at the occurrence just before
                            // the booking. For example, if the booking is at index 3, the update
                            // ends at index 2's end date. Index 0 is the invitation case handled
                            // above.
                            if (subSeries.TryGetIndexOfAppointmentIdInSeries(_mainBooking.AppointmentId, out int index) && index > 0)
                            {
                                AppointmentRecordData endOfMainSubSeries = subSeries.AppointmentsInSeries[index - 1];
                                Tuple<DateTime, DateTime> recurrencesStartEndOnly = subSeries.ConvertToRecurrenceDateTime(mainSubSeriesInvitation.DoBy);
                                CalendarEvent updateSubSeriesInSeries = iCalendarUtility.CreateThisAndForwardUpdateEvent(subSeries.InvitationRecordData, mainSubSeriesInvitation, recurrencesStartEndOnly.Item1, recurrencesStartEndOnly.Item2, endOfMainSubSeries.EndDate, updater.participantRows);
                                context.updateCalendarEvents.Add(updateSubSeriesInSeries);
                            }
                        }
                        // These rows get their original start date recalculated against the
                        // original sub-series; no separate event is added for them.
                        foreach(AppointmentRecordData k in divergentAppointmentsAfterMainBooking)
                        {
                            IEnumerable<AppointmentRow> itemList = _matrix.GetRow(GetRecurrenceDate(k.DoBy)).Select(c => c.Item);
                            if(itemList.Any())
                            {
                                foreach(AppointmentRow row in itemList)
                                {
                                    row.OriginalStartDate = subSeries.ConvertToRecurrenceDateTime(row.DoBy).Item1;
                                    row.Save();
                                }
                            }
                        }
                    }
                    // Sub-series after the booking's sub-series are refreshed too; for example, at
                    // index 1 of 4, Skip(2) yields the last two.
                    int indexInRecurrenceSeries = _recurrenceSeries.SubSeries.IndexOf(subSeries);
                    List<RecurringSubSeries> subSeriesAfterMainSubSeries = _recurrenceSeries.SubSeries.Skip(indexInRecurrenceSeries + 1).ToList();
                    // The filter checks the booking's pre-save data against each later sub-series,
                    // not that sub-series' own occurrences.
                    var remainingSubSeries = subSeriesAfterMainSubSeries.Where(ss => !ss.IsDivergentInSeries(preSaveAppointmentRecordData));
                    // A deferred query: which occurrences count as divergent is decided only when
                    // the loop below enumerates it, after the start dates of the remaining
                    // sub-series have been updated.
                    var divergentSubSerieses = from divergentSubSeries in subSeriesAfterMainSubSeries
                                               let divergentApts = divergentSubSeries.AppointmentsInSeries.Where(ic => divergentSubSeries.IsDivergentInSeries(ic))
                                               select new ValueTuple<RecurringSubSeries, IEnumerable<AppointmentRecordData>>(divergentSubSeries, divergentApts);

                    foreach (RecurringSubSeries sub in remainingSubSeries)
                    {
                        // A sub-series whose occurrences are all divergent gets no re-anchoring
                        // event.
                        AppointmentRecordData firstNonDivergentAppointment = sub.AppointmentsInSeries.FirstOrDefault(id => !sub.IsDivergentInSeries(id));
                        if (firstNonDivergentAppointment != null)
                        {
                            AppointmentRow firstNonDivergentRow = existingRowsInRecurrenceRule.FirstOrDefault(@in => @in.AppointmentId.Equals(firstNonDivergentAppointment.AppointmentId))
                                ?? AppointmentRow.GetFromIdxAppointmentId(firstNonDivergentAppointment.AppointmentId);
                            // The first regular occurrence becomes the recurrence's first day, and
                            // the sub-series start is moved to it before the event is built.
                            Tuple<DateTime, DateTime> dates = sub.CreateStartEndDateTimesForRecurrenceFirstDay(firstNonDivergentRow.DoBy, firstNonDivergentRow.EndDate);
                            sub.UpdateRecurringStartDate(dates.Item1);

                            int lastAppointmentInSeriesId = sub.AppointmentsInSeries.Last().AppointmentId;
                            AppointmentRow endRow = existingRowsInRecurrenceRule.FirstOrDefault(kc => kc.AppointmentId.Equals(lastAppointmentInSeriesId))
                                ?? AppointmentRow.GetFromIdxAppointmentId(lastAppointmentInSeriesId);
                            context.updateCalendarEvents.Add(iCalendarUtility.CreateThisAndForwardUpdateEvent(sub.InvitationRecordData, firstNonDivergentRow, dates.Item1, dates.Item2, endRow.EndDate, updater.participantRows));
                        }
                    }
                    // Each divergent occurrence of a later sub-series is re-stamped against its
                    // own sub-series and gets its own exception event.
                    foreach (ValueTuple<RecurringSubSeries, IEnumerable<AppointmentRecordData>> subSerieses in divergentSubSerieses)
                    {
                        foreach (AppointmentRecordData divergentData in subSerieses.Item2)
                        {
                            IEnumerable<AppointmentRow> itemList = _matrix.GetRow(GetRecurrenceDate(divergentData.DoBy)).Select(c => c.Item);
                            if (itemList.Any())
                            {
                                foreach (AppointmentRow row in itemList)
                                {
                                    row.OriginalStartDate = subSerieses.Item1.ConvertToRecurrenceDateTime(row.DoBy).Item1;
                                    row.Save();
                                }
                                context.updateCalendarEvents.Add(iCalendarUtility.CreateOnlyThisUpdateEvent(subSerieses.Item1.InvitationRecordData, itemList.First(), updater.participantRows));
                            }
                        }
                    }
                }
            }
            else if (AppointmentUtility.TryGetUidOfAppointmentId(_mainBooking.AppointmentId, out string uid, out int vid, out string action))
            {
                context.updateCalendarEvents = new List<CalendarEvent>();
                // Start-to-end and the series end both use the booking's end date, so the update
                // covers a single occurrence.
                context.updateCalendarEvents.Add(iCalendarUtility.CreateThisAndForwardUpdateEvent(uid, _mainBooking.Row, _mainBooking.DoBy, _mainBooking.EndDate, _mainBooking.EndDate, updater.participantRows));
            }

            return context.updateCalendarEvents;
        }
    }
}
