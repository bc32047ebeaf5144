/*
 * Turns CRM appointments into iCalendar data with Ical.Net and packs the results as mail parts.
 * Requests, updates, cancellations and replies are built from appointment rows, given a UID and
 * SEQUENCE kept by AppointmentUtility, then serialized into a text/calendar attachment or a
 * string. Most events pass through CreateCalendarEvent, which fills times, recurrence, text,
 * organizer and attendees. Callers then overwrite UID, SEQUENCE and sometimes the organizer from
 * stored invitation data, so those must be set after the event is built. Times are written either
 * in UTC or as local time tagged with a Windows zone id picked through NodaTime's TZDB data, and
 * CreateCalendar declares that same zone in the calendar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using NodaTime;
using NodaTime.TimeZones;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Private;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using CalDateTime = Ical.Net.DataTypes.CalDateTime;
using RecurrencePattern = Ical.Net.DataTypes.RecurrencePattern;
using ZenreTix.CRM.Globalization;

// ReSharper disable InconsistentNaming

namespace ZenreTix.Util
{
    /// <summary>
    /// Stateless helpers and extension methods on AppointmentRow, Calendar, CalendarEvent,
    /// Organizer and Attendee; every result depends only on arguments, database lookups and the
    /// current principal's context.
    /// </summary>
    public static class iCalendarUtility
    {
        /// <summary>
        /// Builds the calendar for the given method and wraps it as a BOM-less UTF-8 .ics
        /// attachment; returns null when no calendar could be built, for example when a UID lookup
        /// fails for REFRESH, CANCEL or REPLY.
        /// </summary>
        public static MailAttachment CreateInvitationIcal(int i_AppointmentId, string method, string participantStatus = "ACCEPTED")
        {
            // participantStatus only matters for REPLY; the other methods take their attendee
            // statuses from the appointment rows.
            var newCalendar = GetCalendarForAppointment(i_AppointmentId, method, participantStatus);
            if (newCalendar == null)
                return null;

            return CreateEmailAttachment(newCalendar);
        }

        /// <summary>
        /// Resolves the appointment to the series mother and dispatches on the iTIP method name.
        /// </summary>
        private static Calendar GetCalendarForAppointment(int i_AppointmentId, string method, string participantStatus = "ACCEPTED")
        {
            // A child appointment with MotherId > 0 is swapped for its mother, so the calendar
            // always describes the organizer's row while the booking list comes from the mother.
            var motherAppointment = Appointment.GetFromIdxAppointmentId(i_AppointmentId);
            if (motherAppointment.MotherId > 0)
                motherAppointment = Appointment.GetFromIdxAppointmentId(motherAppointment.MotherId);

            var participantRows = new List<AppointmentRow>();
            // Blocks on the async booking query; every booked appointment row becomes a
            // participant passed to the builders below.
            foreach (Appointment appointment in motherAppointment.GetBookingMasterAsync().GetAwaiter().GetResult())
                participantRows.Add(appointment.Row);

            // A method name that matches no case leaves this empty Calendar as the result, with no
            // events and no METHOD set.
            Calendar newCalendar = new Calendar();

            switch (method)
            {
                case "REQUEST":
                    // For a series, the recurrence end from the rule wins over the single
                    // appointment's end date; both dates go into the UID record kept by
                    // GetOrCreateUidOfAppointment.
                    newCalendar = motherAppointment.Row.CreateInvitation(motherAppointment.DoBy, motherAppointment.RecurrenceRule?.EndDate ?? motherAppointment.EndDate,
                        participantRows.ToArray());
                    break;
                case "REFRESH":
                    newCalendar = motherAppointment.Row.CreateUpdate(participants: participantRows.ToArray());
                    break;
                case "CANCEL":
                    newCalendar = motherAppointment.Row.CreateCancellation(participantRows.ToArray());
                    break;
                case "REPLY":
                    // The reply is sent on behalf of the associate of the appointment id that was
                    // asked for, not the mother's associate, so a participant's own row decides
                    // who answers.
                    newCalendar = motherAppointment.Row.CreateReply(Appointment.GetFromIdxAppointmentId(i_AppointmentId).Associate, participantStatus);
                    break;
            }

            return newCalendar;
        }

        /// <summary>
        /// Always builds a full REQUEST first; for a cancellation only the METHOD header is
        /// switched, so the event body, attendees and SEQUENCE stay those of the request.
        /// </summary>
        public static string CreateIcalFromAppointmentUpdate(int i_AppointmentId, bool isCancel)
        {
            var newCalendar = GetCalendarForAppointment(i_AppointmentId, "REQUEST");

            if (isCancel)
            {
                newCalendar.Method = "CANCEL";
            }

            return newCalendar.SerializeToString();
        }

        /// <summary>
        /// Parses iCalendar text; input whose last component was never closed gets one retry with
        /// END:VCALENDAR appended, and every other failure is rethrown with its stack intact.
        /// </summary>
        public static Calendar GetCalendar(string calendarData)
        {
            try
            {
                return Calendar.Load(calendarData);
            }
            catch (Exception e)
            {
                var ex = e as System.Runtime.Serialization.SerializationException;
                // Only the exact serialization message for an unclosed VCALENDAR triggers the
                // retry; if the retry also fails, that second exception propagates.
                if (ex != null && ex.Message == "Unclosed component VCALENDAR")
                {
                    calendarData += "END:VCALENDAR";
                    return Calendar.Load(calendarData);
                }

                throw;
            }
        }

        /// <summary>
        /// Builds a METHOD:REPLY calendar for one participant; returns null when no UID is stored
        /// for the appointment, since a reply without the invitation's UID cannot be matched by the
        /// organizer's client.
        /// </summary>
        public static Calendar CreateReply(this AppointmentRow organizerAppointment, AssociateRow participant, string participantStatus = "ACCEPTED", string comment = null)
        {
            var senderAssociateRow = AssociateRow.GetFromIdxAssociateId(organizerAppointment.AssociateId);
            var newCalendar = CreateCalendar("REPLY", organizerAppointment.DoBy);

            CalendarEvent calEvent = new CalendarEvent();

            // For recurring appointments the UID and SEQUENCE come from the invitation record
            // nearest to this occurrence, looked up by recurrence rule id.
            if (organizerAppointment.RecurrenceRuleId > 0)
            {
                if (!AppointmentUtility.TryGetNearestUidOfAppointmentId(organizerAppointment.RecurrenceRuleId, organizerAppointment.AppointmentId, out var appUid, out var sequence))
                    return null;

                calEvent.Uid = appUid;
                calEvent.Sequence = sequence;
            }
            else
            {
                if (!AppointmentUtility.TryGetUidOfAppointmentId(organizerAppointment.AppointmentId, out var appUid, out var sequence, out var organizerEmail))
                    return null;

                calEvent.Uid = appUid;
                calEvent.Sequence = sequence;
                // A stored organizer address from the original invitation takes precedence; only
                // when none was stored does the fallback at the end of the method pick one.
                if (!string.IsNullOrWhiteSpace(organizerEmail))
                {
                    calEvent.Organizer = CreateOrganizer(null, organizerEmail);
                }
            }

            var (summary, description) = GetSummaryAndDescription(organizerAppointment.TextId, organizerAppointment.JoinVideomeetUrl);
            calEvent.Summary = summary;
            calEvent.Description = description;

            // Sets LAST-MODIFIED, CREATED, DTSTART and DTEND, each converted with the appointment
            // start as the time zone reference.
            calEvent.SetAllDateTimesFromAppointment(organizerAppointment);

            if (organizerAppointment.RecurrenceRuleId > 0)
            {
                var recurringRule = RecurrenceRuleRow.GetFromIdxRecurrenceRuleId(organizerAppointment.RecurrenceRuleId);
                calEvent.SetRecurrenceRule(recurringRule);
            }

            if (!comment.IsNullOrEmpty())
            {
                calEvent.Comments.Add(comment);
            }

            // Organizer is still null here either for a recurring appointment or when no organizer
            // address was stored, so GetReplyOrganizer resolves one from the associate or stored
            // mail.
            if (calEvent.Organizer == null)
            {
                calEvent.Organizer = GetReplyOrganizer(organizerAppointment, senderAssociateRow, organizerAppointment.RecurrenceRuleId);
            }

            // The replying participant is the only attendee, carrying the requested PARTSTAT such
            // as ACCEPTED or DECLINED.
            calEvent.Attendees.Add(CreateAttendeeFromAssociate(participant, participantStatus, role: "REQ-PARTICIPANT"));

            calEvent.Location = organizerAppointment.Location;

            newCalendar.Events.Add(calEvent);
            return newCalendar;
        }

        /// <summary>
        /// Builds a new invitation; unlike update and cancel it never returns null, because
        /// GetOrCreateUidOfAppointment creates a UID when none is stored.
        /// </summary>
        public static Calendar CreateInvitation(this AppointmentRow organizerAppointment, DateTime? recurrenceStartDate, DateTime? recurrenceEndDate, AppointmentRow[] participants = null)
        {
            // The time zone is picked for the recurrence start when given, so the offset used
            // matches the series start rather than today.
            var newCalendar = CreateCalendar(start: recurrenceStartDate ?? organizerAppointment.DoBy);

            var calEvent = CreateCalendarEvent(organizerAppointment, participants: participants);
            newCalendar.Events.Add(calEvent);

            var lastModifiedDateOfAppointment = organizerAppointment.GetLastModifiedDateOfAppointment();
            // The organizer's address keys the UID record; when the organizer is null, the
            // GetEmailAddress extension passes null instead of throwing. The sequence comes back
            // through the out parameter.
            calEvent.Uid = AppointmentUtility.GetOrCreateUidOfAppointment(organizerAppointment.AppointmentId, calEvent.Organizer.GetEmailAddress(), lastModifiedDateOfAppointment, recurrenceStartDate, recurrenceEndDate, out var sequence);
            calEvent.Sequence = sequence;

            return newCalendar;
        }

        /// <summary>
        /// Builds an update for an existing invitation; returns null if no UID is stored, and
        /// increments the stored SEQUENCE so receiving clients treat it as newer.
        /// </summary>
        public static Calendar CreateUpdate(this AppointmentRow organizerAppointment, DateTime? recurringStartDate = null, AppointmentRow[] participants = null)
        {
            var newCalendar = CreateCalendar(start: recurringStartDate ?? organizerAppointment.DoBy);

            var calEvent = CreateCalendarEvent(organizerAppointment, participants: participants);
            newCalendar.Events.Add(calEvent);

            if (organizerAppointment.RecurrenceRuleId > 0)
            {
                // The sequence from this lookup is discarded; SEQUENCE is set further down from
                // the increment call.
                if (!AppointmentUtility.TryGetNearestUidOfAppointmentId(organizerAppointment.RecurrenceRuleId, organizerAppointment.AppointmentId, out var appUid, out var sequence))
                    return null;

                calEvent.Uid = appUid;
            }
            else
            {
                if (!AppointmentUtility.TryGetUidOfAppointmentId(organizerAppointment.AppointmentId, out var appUid, out var sequence, out var organizerEmail))
                    return null;

                calEvent.Uid = appUid;
            }

            var lastModifiedDateOfAppointment = organizerAppointment.GetLastModifiedDateOfAppointment();
            // Stores the new last-modified time and returns the incremented sequence for this UID;
            // e.g. a stored sequence of 2 yields 3 on this update if the call adds one per update.
            calEvent.Sequence = AppointmentUtility.UpdateLastModifiedAndIncrementSequenceOfUid(calEvent.Uid, lastModifiedDateOfAppointment, out var organizerEmail2, recurringStartDate);
            // An organizer address stored with the UID replaces the one built from the associate,
            // keeping the organizer identical to the one in the first invitation.
            if (!string.IsNullOrWhiteSpace(organizerEmail2))
            {
                calEvent.Organizer = CreateOrganizer(null, organizerEmail2);
            }

            return newCalendar;
        }

        /// <summary>
        /// Returns the all-day start preference together with the UTC offset of the current user's
        /// calendar zone.
        /// </summary>
        public static (int dayPreferenceSeconds, int calenderTimeZoneOffset) GetAllDayPreferenceInSeconds()
        {
            // The all-day start preference (seconds after midnight) comes with the UTC offset, in
            // seconds, of the current user's calendar time zone; 0 when time zones are not enabled,
            // in which case the times are used as they are.
            var allDayPreferences = AppointmentDefaulter.GetAllDayPreferenceInSecondsAsync().GetAwaiter().GetResult();
            var calendarTimeZoneOffset = 0;
            if (TimeConverter.IsTimezoneEnabled && TimeConverter.BaseTimeZoneData != null && TimeConverter.BaseTimeZoneData.TZLocationID > 0
                && TimeConverter.TryGetTimeZoneDataById(SoContext.CurrentPrincipal.TimeZone, out var calendarTimeZoneData) && calendarTimeZoneData != null)
                calendarTimeZoneOffset = calendarTimeZoneData.GetTZOffset(DateTime.Now) * 60;
            return (allDayPreferences.startSeconds, calendarTimeZoneOffset);
        }

        /// <summary>
        /// Builds a METHOD:CANCEL calendar with the full event and attendee list; returns null if
        /// no UID is stored, because a cancellation needs the original UID to remove the event.
        /// </summary>
        public static Calendar CreateCancellation(this AppointmentRow organizerAppointment, AppointmentRow[] participants = null)
        {
            var newCalendar = CreateCalendar("CANCEL", organizerAppointment.DoBy);

            var calEvent = CreateCalendarEvent(organizerAppointment, participants: participants);
            newCalendar.Events.Add(calEvent);

            if (organizerAppointment.RecurrenceRuleId > 0)
            {
                if (!AppointmentUtility.TryGetNearestUidOfAppointmentId(organizerAppointment.RecurrenceRuleId, organizerAppointment.AppointmentId, out var appUid, out var sequence))
                    return null;

                calEvent.Uid = appUid;
                calEvent.Sequence = sequence;
            }
            else
            {
                if (!AppointmentUtility.TryGetUidOfAppointmentId(organizerAppointment.AppointmentId, out var appUid, out var sequence, out var organizerEmail))
                    return null;

                calEvent.Uid = appUid;
                calEvent.Sequence = sequence;
                if (!string.IsNullOrWhiteSpace(organizerEmail))
                {
                    calEvent.Organizer = CreateOrganizer(null, organizerEmail);
                }
            }

            return newCalendar;
        }

        /// <summary>
        /// Creates an empty calendar with the product id, Gregorian scale and method, plus one
        /// VTIMEZONE for the zone that ConvertToCalDateTimeUTC will use for the same start.
        /// </summary>
        public static Calendar CreateCalendar(string method = "REQUEST", DateTime? start = null)
        {
            Calendar calendar = new Calendar()
            {
                ProductId = "ZenreTix CRM",
                Scale = "GREGORIAN",
                Method = method,
                RecurrenceRestriction = RecurrenceRestrictionType.RestrictHourly
            };

            // An empty name means time zones are not configured or no Windows zone matched; the
            // calendar then declares UTC, which is what ConvertToCalDateTimeUTC writes in that
            // case.
            var tzid = GetWindowsTimeZoneName(start);
            calendar.AddTimeZone(string.IsNullOrWhiteSpace(tzid) ? "UTC" : tzid);

            return calendar;
        }

        /// <summary>
        /// Maps the current user's configured time zone to a Windows time zone id, or returns an
        /// empty string when time zones are off or nothing matches.
        /// </summary>
        public static string GetWindowsTimeZoneName(DateTime? start = null)
        {
            if (!TimeConverter.IsTimezoneEnabled || TimeConverter.BaseTimeZoneData == null || TimeConverter.BaseTimeZoneData.TZLocationID <= 0)
                return string.Empty;

            // The reference instant decides the offset compared below, so a summer and a winter
            // start can match different zones.
            var startReference = start == null ? DateTime.Now : start.Value;

            var defaultTimeZoneData = TimeConverter.BaseTimeZoneData;
            // The user's zone replaces the base zone when the lookup succeeds.
            TimeConverter.TryGetTimeZoneDataById(SoContext.CurrentPrincipal.TimeZone, out defaultTimeZoneData);

            // The country code is the part of the location code before the first '-'; e.g. "AB-CD"
            // gives "AB", and a code without '-' is used whole.
            var firstSeparatorIndex = defaultTimeZoneData.TZLocationCode.IndexOf('-');
            var countryCode = defaultTimeZoneData.TZLocationCode.Substring(0, firstSeparatorIndex == -1 ? defaultTimeZoneData.TZLocationCode.Length : firstSeparatorIndex);
            // Cities are a comma-separated list; blanks are dropped and the rest trimmed, e.g. "
            // X, ,Y" gives "X" and "Y".
            var cityNames = defaultTimeZoneData.TZLocationCities.Split(',').Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => c.Trim());

            var utcOffset = TimeSpan.FromMinutes(defaultTimeZoneData.GetTZOffset(startReference));
            var source = TzdbDateTimeZoneSource.Default;
            // For each TZDB location in the country, finds the first Windows mapping that lists an
            // id which the canonical map resolves to that location's zone, then keeps only Windows
            // zones whose offset at the reference instant equals the user's offset.
            var windowsIds = source.ZoneLocations.Where(x => x.CountryCode.Contains(countryCode))
                .Select(tz => source.WindowsMapping.MapZones.FirstOrDefault(mz =>
                {
                    // CanonicalIdMap maps each id to its canonical id; this collects the ids whose
                    // canonical form is the location's zone, and the first such key is looked up
                    // in the Windows mapping.
                    var canonicalId = source.CanonicalIdMap.Where((y => y.Value == tz.ZoneId));

                    if (!canonicalId.Any())
                    {
                        return false;
                    }

                    return mz.TzdbIds.Contains(canonicalId.First().Key);
                })).Where(x => x != null).Where(w => TimeZoneInfo.FindSystemTimeZoneById(w.WindowsId).GetUtcOffset(startReference) == utcOffset);

            // A unique match by country and offset is taken directly.
            if (windowsIds.Count() == 1)
            {
                return windowsIds.First().WindowsId;
            }

            if (cityNames.Any())
            {
                // With several candidates, a Windows zone whose TZDB ids contain one of the
                // configured city names is preferred; the first such candidate wins.
                var possibleMatches = windowsIds.Where(x => x.TzdbIds.Any(tzid => cityNames.Any(cityName => tzid.Contains(cityName))));
                if (possibleMatches.Any()) return possibleMatches.First().WindowsId;
            }

            if (!windowsIds.Any())
            {
                return string.Empty;
            }

            // Several candidates and no city match: the first candidate in location order is used.
            return windowsIds.First().WindowsId;
        }

        /// <summary>
        /// Builds an event with times, status, recurrence, text, organizer and attendees from the
        /// organizer's appointment; UID and SEQUENCE are left for the caller to set.
        /// </summary>
        public static CalendarEvent CreateCalendarEvent(this AppointmentRow organizerAppointment, string comment = null, AppointmentRow[] participants = null)
        {
            var associateRow = AssociateRow.GetFromIdxAssociateId(organizerAppointment.AssociateId);
            // Looked up even for recurrence rule id 0; SetRecurrenceRule ignores a null row or an
            // id of 0, so one-off appointments get no RRULE.
            var recurringRule = RecurrenceRuleRow.GetFromIdxRecurrenceRuleId(organizerAppointment.RecurrenceRuleId);

            CalendarEvent calEvent = new CalendarEvent();
            // OPAQUE marks the time as busy in free/busy views.
            calEvent.Transparency = "OPAQUE";

            calEvent.IsAllDay = organizerAppointment.AlldayEvent == AllDayEvent.Yes;

            calEvent.SetAllDateTimesFromAppointment(organizerAppointment);

            calEvent.Status = GetEventStatus(organizerAppointment);
            calEvent.SetRecurrenceRule(recurringRule);

            var (summary, description) = GetSummaryAndDescription(organizerAppointment.TextId, organizerAppointment.JoinVideomeetUrl);
            calEvent.Summary = summary;
            calEvent.Description = description;

            if (!comment.IsNullOrEmpty())
            {
                calEvent.Comments.Add(comment);
            }

            calEvent.Class = "PUBLIC";
            // Organizer comes from the appointment's associate and may be null when no address can
            // be found for it.
            calEvent.Organizer = CreateOrganizer(organizerAppointment, associateRow);
            // The organizer's associate is always the first attendee: TENTATIVE when the
            // appointment was assigned by someone else (AssignedBy > 0), otherwise ACCEPTED.
            calEvent.Attendees.Add(CreateAttendeeFromAssociate(associateRow, organizerAppointment.AssignedBy > 0 ? "TENTATIVE" : "ACCEPTED", role: "REQ-PARTICIPANT"));

            if (participants != null)
            {
                // Bookings for the organizer's own person are skipped so the organizer is not
                // listed twice; each other participant's PARTSTAT follows that row's status.
                foreach (var participant in participants.Where(p => p.InvitedPersonId != associateRow.PersonId))
                {
                    var att = CreateAttendeeFromAppointmentRow(participant, role: "REQ-PARTICIPANT");
                    calEvent.Attendees.Add(att);
                }
            }

            // The custom video meeting property is added only when both the meeting id and the
            // join link are present.
            if (!string.IsNullOrEmpty(organizerAppointment.CentralserviceVideomeetId) && !string.IsNullOrEmpty(organizerAppointment.JoinVideomeetUrl))
                calEvent.Properties.Add(new Ical.Net.CalendarProperty("X-ZENRETIX-VIDEOMEETINGURL", organizerAppointment.JoinVideomeetUrl));

            calEvent.Location = organizerAppointment.Location;
            // Without a location, the join link becomes the location so clients still show where
            // to meet.
            if (!string.IsNullOrEmpty(organizerAppointment.JoinVideomeetUrl) && string.IsNullOrEmpty(calEvent.Location))
                calEvent.Location = organizerAppointment.JoinVideomeetUrl;

            return calEvent;
        }

        /// <summary>
        /// Turns a received invitation into a METHOD:REPLY that declines its first event, copying
        /// times, recurrence, text, organizer, UID and SEQUENCE so the organizer can match it.
        /// </summary>
        public static Calendar CreateDeclineCalendar(Calendar invitation, Attendee decliningAttendee, string declineComment)
        {
            // Only the first event is answered; an invitation with no events makes First throw
            // InvalidOperationException.
            var origCalendarEvent = invitation.Events.First();

            // No start is passed, so the time zone is picked for the current moment.
            var declineCalendar = CreateCalendar("REPLY");

            var replyEvent = new CalendarEvent();
            declineCalendar.Events.Add(replyEvent);

            replyEvent.Transparency = "OPAQUE";
            replyEvent.IsAllDay = origCalendarEvent.IsAllDay;
            replyEvent.Priority = origCalendarEvent.Priority;

            var dtNow = new CalDateTime(DateTime.UtcNow);
            // Both CREATED and LAST-MODIFIED get the same current UTC time, marking when the reply
            // was made rather than when the invitation was.
            replyEvent.Created = replyEvent.LastModified = dtNow;

            replyEvent.Start = origCalendarEvent.Start;
            replyEvent.End = origCalendarEvent.End;
            replyEvent.Status = origCalendarEvent.Status;
            declineCalendar.RecurrenceRestriction = invitation.RecurrenceRestriction;
            declineCalendar.RecurrenceEvaluationMode = invitation.RecurrenceEvaluationMode;

            replyEvent.RecurrenceRules = origCalendarEvent.RecurrenceRules;
            replyEvent.Summary = origCalendarEvent.Summary;
            replyEvent.Description = origCalendarEvent.Description;
            replyEvent.Class = origCalendarEvent.Class;

            replyEvent.Organizer = origCalendarEvent.Organizer;

            if (!string.IsNullOrEmpty(declineComment))
                replyEvent.Comments.Add(declineComment);

            // The attendee object passed in is changed in place: any PARTSTAT parameter is
            // removed, then the status is set to DECLINED before the attendee is added to the
            // reply.
            decliningAttendee.Parameters.Remove("PARTSTAT");
            decliningAttendee.ParticipationStatus = "DECLINED";
            replyEvent.Attendees.Add(decliningAttendee);
            replyEvent.Location = origCalendarEvent.Location;

            replyEvent.Uid = origCalendarEvent.Uid;
            replyEvent.Sequence = origCalendarEvent.Sequence;

            return declineCalendar;
        }

        /// <summary>
        /// Builds a single-occurrence override that also increments the sub-series' stored
        /// sequence.
        /// </summary>
        public static CalendarEvent CreateOnlyThisUpdateEvent(InvitationRecordData subSeriesRoot, AppointmentRow row, AppointmentRow[] participants)
        {
            return CreateOnlyThisEvent(subSeriesRoot, row, participants, true);
        }

        /// <summary>
        /// Builds an event for one occurrence of a series: it carries the sub-series root's UID
        /// plus a RECURRENCE-ID, so clients replace just that instance.
        /// </summary>
        public static CalendarEvent CreateOnlyThisEvent(InvitationRecordData subSeriesRoot, AppointmentRow row, AppointmentRow[] participants, bool isUpdate = false)
        {
            var calEvent = CreateCalendarEvent(row, participants: participants);

            if (isUpdate)
            {
                // For an update the sequence stored under the invitation id is incremented and the
                // stored organizer address, if any, replaces the built one; otherwise the root's
                // recorded sequence is reused.
                calEvent.Sequence = AppointmentUtility.UpdateLastModifiedAndIncrementSequence(subSeriesRoot.InvitationId, row.GetLastModifiedDateOfAppointment(), out var organizerEmail);
                if (!string.IsNullOrWhiteSpace(organizerEmail))
                {
                    calEvent.Organizer = CreateOrganizer(null, organizerEmail);
                }
            }
            else
            {
                calEvent.Sequence = subSeriesRoot.EventSequence;
            }
            calEvent.Uid = subSeriesRoot.EventUid;

            // Uses the root's recurring start as the time of day when the row has no original
            // start date.
            calEvent.SetRecurrenceId(row, subSeriesRoot.RecurringStartDate);

            return calEvent;
        }

        /// <summary>
        /// Builds the event for a series split at an occurrence, covering start to until; the
        /// callback supplies UID, SEQUENCE and an optional organizer address, and a null callback
        /// gives null.
        /// </summary>
        public static CalendarEvent CreateThisAndForwardEvent(AppointmentRow row, DateTime start, DateTime end, DateTime until, AppointmentRow[] participantRows, Func<CalendarEvent, (string uid, int sequence, string organizerEmail)> uidAndSequenceFunc)
        {
            if (uidAndSequenceFunc == null)
                return null;

            var calEvent = CreateCalendarEvent(row, participants: participantRows);
            // Start, end and the new UNTIL all use start as the time zone reference so they share
            // one offset.
            calEvent.Start = ConvertToCalDateTimeUTC(start, start);
            calEvent.End = ConvertToCalDateTimeUTC(end, start);

            // The callback runs after the event is built, so it can read the event, e.g. its
            // organizer address.
            var (uid, sequence, organizerEmail) = uidAndSequenceFunc(calEvent);
            calEvent.Sequence = sequence;
            calEvent.Uid = uid;
            if (!string.IsNullOrWhiteSpace(organizerEmail))
            {
                calEvent.Organizer = CreateOrganizer(null, organizerEmail);
            }

            // Only the first RRULE is cut at the new until; events without a rule, such as custom
            // date lists, keep their dates unchanged.
            var recRule = calEvent.RecurrenceRules.FirstOrDefault();
            if (recRule != null)
                recRule.Until = ConvertToCalDateTimeUTC(until, start).Value;

            return calEvent;
        }

        /// <summary>
        /// Update variant keyed by a stored invitation record: increments that record's sequence,
        /// saves the new range, and keeps its UID.
        /// </summary>
        public static CalendarEvent CreateThisAndForwardUpdateEvent(InvitationRecordData invitationRecord, AppointmentRow row, DateTime start, DateTime end, DateTime until, AppointmentRow[] participantRows)
        {
            return CreateThisAndForwardEvent(row, start, end, until, participantRows, calEvent =>
            {
                var sequence = AppointmentUtility.UpdateLastModifiedAndIncrementSequence(invitationRecord.InvitationId, row.GetLastModifiedDateOfAppointment(), out var organizerEmail
                    , start, until);

                return (invitationRecord.EventUid, sequence, organizerEmail);
            });
        }

        /// <summary>
        /// Update variant keyed directly by UID: increments the sequence stored for it and saves
        /// the new range.
        /// </summary>
        public static CalendarEvent CreateThisAndForwardUpdateEvent(string uid, AppointmentRow row, DateTime start, DateTime end, DateTime until, AppointmentRow[] participantRows)
        {
            return CreateThisAndForwardEvent(row, start, end, until, participantRows, calEvent =>
            {
                var sequence = AppointmentUtility.UpdateLastModifiedAndIncrementSequenceOfUid(uid, row.GetLastModifiedDateOfAppointment(), out var organizerEmail
                    , start, until);

                return (uid, sequence, organizerEmail);
            });
        }

        /// <summary>
        /// First invitation for a split-off series: a UID is fetched or created for the row and the
        /// new range, and no organizer override is returned.
        /// </summary>
        public static CalendarEvent CreateThisAndForwardInvitationEvent(AppointmentRow row, DateTime start, DateTime end, DateTime until, AppointmentRow[] participantRows)
        {
            return CreateThisAndForwardEvent(row, start, end, until, participantRows, calEvent =>
            {
                var uid = AppointmentUtility.GetOrCreateUidOfAppointment(row.AppointmentId, calEvent.Organizer.GetEmailAddress(), row.GetLastModifiedDateOfAppointment(), start, until, out var seq);

                return (uid, seq, null);
            });
        }

        /// <summary>
        /// Sets all four timestamps, each converted with the appointment's start as the reference,
        /// so they share the zone chosen for the start.
        /// </summary>
        public static void SetAllDateTimesFromAppointment(this CalendarEvent calEvent, AppointmentRow appointment)
        {
            calEvent.SetLastModifiedFromAppointment(appointment);
            calEvent.SetCreatedFromAppointment(appointment);
            calEvent.SetStartFromAppointment(appointment);
            calEvent.SetEndFromAppointment(appointment);
        }
        public static void SetLastModifiedFromAppointment(this CalendarEvent calEvent, AppointmentRow appointment)
        {
            var modificationDateOfAppointment = appointment.GetLastModifiedDateOfAppointment();
            calEvent.LastModified = ConvertToCalDateTimeUTC(modificationDateOfAppointment, appointment.DoBy);
        }

        public static void SetCreatedFromAppointment(this CalendarEvent calEvent, AppointmentRow appointment)
        {
            calEvent.Created = ConvertToCalDateTimeUTC(appointment.Registered, appointment.DoBy);
        }

        public static void SetStartFromAppointment(this CalendarEvent calEvent, AppointmentRow appointment)
        {
            calEvent.Start = ConvertToCalDateTimeUTC(appointment.DoBy, appointment.DoBy);
        }

        public static void SetEndFromAppointment(this CalendarEvent calEvent, AppointmentRow appointment)
        {
            calEvent.End = ConvertToCalDateTimeUTC(appointment.EndDate, appointment.DoBy);
        }

        /// <summary>
        /// Converts a CRM time to UTC: with time zones on, it goes from the user's zone to the base
        /// zone and then to UTC; otherwise DateTime.ToUniversalTime treats an unspecified kind as
        /// machine local time.
        /// </summary>
        public static DateTime ConvertToUTC(DateTime dt)
        {
            if (TimeConverter.IsTimezoneEnabled && TimeConverter.BaseTimeZoneData != null && TimeConverter.BaseTimeZoneData.TZLocationID > 0)
            {
                return TimeConverter.ConvertFromBaseToUTC(TimeConverter.ConvertFromTimeZone(dt, SoContext.CurrentPrincipal.TimeZone));
            }
            else
                return dt.ToUniversalTime();
        }

        /// <summary>
        /// Returns either a UTC value or the unchanged local time tagged with a Windows zone id;
        /// start picks the zone, so passing the event start keeps all times of one event in one
        /// zone.
        /// </summary>
        public static CalDateTime ConvertToCalDateTimeUTC(DateTime dt, DateTime? start = null)
        {
            var tzid = GetWindowsTimeZoneName(start);
            if (string.IsNullOrWhiteSpace(tzid))
            {
                // No zone name means the value must be shifted to UTC here, since it will be
                // labelled UTC.
                return new CalDateTime(ConvertToUTC(dt), "UTC");
            }

            // With a zone name the wall-clock time is kept as is and the TZID tells clients how to
            // read it, matching the VTIMEZONE from CreateCalendar.
            return new CalDateTime(dt, tzid);
        }

        /// <summary>
        /// Picks the reply's organizer: the appointment associate when one exists, else the
        /// organizer stored with the invitation, else the one found in stored invitation mail.
        /// </summary>
        static Organizer GetReplyOrganizer(AppointmentRow organizerAppointment, AssociateRow associateRow, int recurrenceRuleId)
        {
            if (associateRow == null || associateRow.AssociateId == 0)
            {
                if (recurrenceRuleId > 0)
                {
                    // For a series, the lookups use the appointment id tied to the recurrence rule
                    // instead of this occurrence's id.
                    var appId = AppointmentUtility.GetAppointmentIdFromRecurringId(recurrenceRuleId);
                    return GetOrganizerFromInvitation(appId) ?? GetOrganizerFromEmailItem(appId);
                }

                return GetOrganizerFromInvitation(organizerAppointment.AppointmentId) ?? GetOrganizerFromEmailItem(organizerAppointment.AppointmentId);
            }

            return CreateOrganizerFromAssociate(associateRow);
        }

        /// <summary>
        /// Finds the organizer in a stored mail item registered by the current associate for this
        /// appointment, by parsing its saved calendar data.
        /// </summary>
        static Organizer GetOrganizerFromEmailItem(int appointmentId)
        {
            EmailItemRow.CustomSearch s = new EmailItemRow.CustomSearch();
            FieldInfo registeredAssociateIdFi = s.TableInfo.RegisteredAssociateId;
            FieldInfo appointmentIdFi = s.TableInfo.AppointmentId;
            FieldInfo calendarRowFi = s.TableInfo.CalData;

            s.Restriction = registeredAssociateIdFi.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId))
                .And(appointmentIdFi.Equal(S.Parameter(appointmentId)));
            // Only the calendar data column is fetched, which is all this lookup reads.
            s.ReturnFields.Add(calendarRowFi);

            try
            {
                EmailItemRow emailItemRow = EmailItemRow.GetFromCustomSearch(s);
                // IsNew means the search found no row, so nothing is parsed.
                if (!emailItemRow.IsNew)
                {
                    return GetCalendar(emailItemRow.CalData).Events.FirstOrDefault()?.Organizer;
                }
            }
            catch (Exception)
            {
                /// Do nothing
            }

            return null;
        }

        /// <summary>
        /// Marks an event as one occurrence of a series by setting RECURRENCE-ID to the
        /// occurrence's original start and DTSTART to its current start.
        /// </summary>
        public static void SetRecurrenceId(
            this CalendarEvent calendarEvent,
            AppointmentRow appointmentRow,
            DateTime recurrenceIdTimeComponent)
        {
            // base event should not have a recurring id
            if (appointmentRow == null || appointmentRow.RecurrenceRuleId == 0)
                return;

            var origStart = appointmentRow.OriginalStartDate;

            // Without a stored original start, the date is taken from DoBy and the time from
            // recurrenceIdTimeComponent; e.g. DoBy's day with a component of 09:30:00 gives that
            // day at 09:30:00.
            if (appointmentRow.OriginalStartDate <= DateTime.MinValue)
                origStart = new DateTime(appointmentRow.DoBy.Year, appointmentRow.DoBy.Month, appointmentRow.DoBy.Day,
                    recurrenceIdTimeComponent.Hour, recurrenceIdTimeComponent.Minute, recurrenceIdTimeComponent.Second);

            if (appointmentRow.AlldayEvent == AllDayEvent.No)
            {
                calendarEvent.RecurrenceId = ConvertToCalDateTimeUTC(origStart, origStart);
            }
            else
            {
                // All-day occurrences get a date-only RECURRENCE-ID, since the series start is
                // identified by day rather than time.
                calendarEvent.RecurrenceId = new CalDateTime(ConvertToCalDateTimeUTC(origStart, origStart).Date);
            }

            // The original start is the zone reference, so DTSTART and RECURRENCE-ID are
            // interpreted with the same zone.
            calendarEvent.DtStart = ConvertToCalDateTimeUTC(appointmentRow.DoBy, origStart);
        }

        /// <summary>
        /// Translates the CRM recurrence rule into one RRULE on the event, or into an RDATE list
        /// for custom series; nothing is added for null, id 0 or an unknown pattern.
        /// </summary>
        public static void SetRecurrenceRule(this CalendarEvent calEvent, RecurrenceRuleRow recurrenceRuleRow)
        {
            if (recurrenceRuleRow == null || recurrenceRuleRow.RecurrenceRuleId == 0)
                return;

            RecurrencePattern recurrencePattern = new RecurrencePattern();
            // UNTIL is the rule's end date, converted with the rule start as reference.
            recurrencePattern.Until = ConvertToCalDateTimeUTC(recurrenceRuleRow.EndDate, recurrenceRuleRow.StartDate).Value;

            switch (recurrenceRuleRow.Pattern)
            {
                case ZenreTix.Data.RecurrencePattern.Daily:
                    recurrencePattern.Frequency = FrequencyType.Daily;
                    var dailyType = (RecurrenceDailyPattern)recurrenceRuleRow.SubPattern;
                    // The SubPattern number is parsed back into the daily enum; when parsing
                    // fails, the rule stays plain daily with no day list.
                    if (Enum.TryParse(recurrenceRuleRow.SubPattern.ToString(), out dailyType))
                    {
                        switch (dailyType)
                        {
                            case RecurrenceDailyPattern.EveryWorkday:
                                // Workdays are Monday to Friday, e.g.
                                // FREQ=DAILY;BYDAY=MO,TU,WE,TH,FR.
                                recurrencePattern.ByDay = new List<WeekDay>()
                                {
                                    new WeekDay(DayOfWeek.Monday),
                                    new WeekDay(DayOfWeek.Tuesday),
                                    new WeekDay(DayOfWeek.Wednesday),
                                    new WeekDay(DayOfWeek.Thursday),
                                    new WeekDay(DayOfWeek.Friday)
                                };
                                break;
                            case RecurrenceDailyPattern.EveryWeekday:
                                // Every weekday here lists all seven days.
                                recurrencePattern.ByDay = new List<WeekDay>()
                                {
                                    new WeekDay(DayOfWeek.Monday),
                                    new WeekDay(DayOfWeek.Tuesday),
                                    new WeekDay(DayOfWeek.Wednesday),
                                    new WeekDay(DayOfWeek.Thursday),
                                    new WeekDay(DayOfWeek.Friday),
                                    new WeekDay(DayOfWeek.Saturday),
                                    new WeekDay(DayOfWeek.Sunday)
                                };
                                break;
                            case RecurrenceDailyPattern.EveryCyclicDay:
                                // Every n-th day becomes INTERVAL=n; e.g. a cyclic day of 3 gives
                                // every third day.
                                recurrencePattern.Interval = (int)recurrenceRuleRow.CyclicDay;
                                break;
                        }
                    }

                    break;
                case ZenreTix.Data.RecurrencePattern.Weekly:
                    recurrencePattern.Frequency = FrequencyType.Weekly;
                    // CyclicWeek is the week interval, and the chosen weekdays become BYDAY.
                    recurrencePattern.Interval = (int)recurrenceRuleRow.CyclicWeek;
                    recurrencePattern.ByDay = GetWeekdaysFromAppointment(recurrenceRuleRow);
                    break;
                case ZenreTix.Data.RecurrencePattern.Monthly:
                    recurrencePattern.Frequency = FrequencyType.Monthly;
                    recurrencePattern.Interval = (int)recurrenceRuleRow.CyclicMonth;
                    var monthlyType = (RecurrenceMonthlyPattern)recurrenceRuleRow.SubPattern;
                    if (Enum.TryParse(recurrenceRuleRow.SubPattern.ToString(), out monthlyType))
                    {
                        switch (monthlyType)
                        {
                            case RecurrenceMonthlyPattern.DayOfMonth:
                                // Day-of-month: CyclicDay becomes BYMONTHDAY, e.g. 15 gives the
                                // 15th of every n-th month.
                                recurrencePattern.ByMonthDay.Add((int)recurrenceRuleRow.CyclicDay);
                                break;
                            case RecurrenceMonthlyPattern.WeekdayOfMonth:
                                foreach (var weekday in GetWeekdaysFromAppointment(recurrenceRuleRow))
                                {
                                    // CyclicWeek is reused as the BYDAY offset, so 2 with Tuesday
                                    // gives 2TU, the second Tuesday of the month.
                                    recurrencePattern.ByDay.Add(new WeekDay
                                    {
                                        DayOfWeek = weekday.DayOfWeek,
                                        Offset = (int)recurrenceRuleRow.CyclicWeek
                                    });
                                }
                                break;
                        }
                    }
                    break;
                case ZenreTix.Data.RecurrencePattern.Yearly:
                    recurrencePattern.Frequency = FrequencyType.Yearly;
                    var yearlyType = (RecurrenceYearlyPattern)recurrenceRuleRow.SubPattern;
                    if (Enum.TryParse(recurrenceRuleRow.SubPattern.ToString(), out yearlyType))
                    {
                        switch (yearlyType)
                        {
                            case RecurrenceYearlyPattern.DayOfMonth:
                                recurrencePattern.ByMonthDay.Add((int)recurrenceRuleRow.CyclicDay);
                                // Yearly day-of-month combines BYMONTHDAY and BYMONTH; CyclicDay
                                // 15 and CyclicMonth 3 give every 15th of March.
                                recurrencePattern.ByMonth.Add((int)recurrenceRuleRow.CyclicMonth);
                                break;
                            case RecurrenceYearlyPattern.WeekdayOfMonth:
                                // Yearly weekday rule: BYMONTH plus offset weekdays, e.g.
                                // CyclicMonth 11, CyclicWeek 4, Thursday gives the fourth Thursday
                                // of November.
                                recurrencePattern.ByMonth.Add((int)recurrenceRuleRow.CyclicMonth);
                                foreach (var weekday in GetWeekdaysFromAppointment(recurrenceRuleRow))
                                {
                                    recurrencePattern.ByDay.Add(new WeekDay
                                    {
                                        DayOfWeek = weekday.DayOfWeek,
                                        Offset = (int)recurrenceRuleRow.CyclicWeek
                                    });
                                }
                                break;
                        }
                    }
                    break;
                case ZenreTix.Data.RecurrencePattern.Custom:
                    // Custom series have no rule the RRULE grammar can express, so every
                    // occurrence is listed as an explicit RDATE period from the series' mother
                    // rows, in start order.
                    var subIds = GetAllMotherAppointmentIdsOfRecurrenceRuleId(recurrenceRuleRow.RecurrenceRuleId);
                    var periodList = new PeriodList();
                    foreach (var subId in subIds)
                    {
                        var motherRow = AppointmentRow.GetFromIdxAppointmentId(subId);
                        var period = new Ical.Net.DataTypes.Period(ConvertToCalDateTimeUTC(motherRow.DoBy, recurrenceRuleRow.StartDate),
                            ConvertToCalDateTimeUTC(motherRow.EndDate, recurrenceRuleRow.StartDate));
                        periodList.Add(period);
                    }

                    calEvent.RecurrenceDates.Add(periodList);
                    // Setting the pattern to null keeps a custom series from also getting an
                    // RRULE.
                    recurrencePattern = null;
                    break;
                case ZenreTix.Data.RecurrencePattern.Unknown: // no recurrence
                default:
                    return;
            }

            if (recurrencePattern != null)
            {
                calEvent.RecurrenceRules.Add(recurrencePattern);
            }
        }

        /// <summary>
        /// Returns the ids of the rows in a recurrence series that are their own mother
        /// (AppointmentId equals MotherId), sorted by start time; an unknown id gives an empty
        /// list.
        /// </summary>
        public static List<int> GetAllMotherAppointmentIdsOfRecurrenceRuleId(int recurrenceRuleId)
        {
            var query = S.NewSelect<CRM.Data.AppointmentTableInfo>();
            query.Restriction = query.Table.RecurrenceRuleId.Equal(recurrenceRuleId);
            query.RestrictionAnd(query.Table.AppointmentId.Equal(query.Table.MotherId));
            query.SetOrderBy(ti => ti.DoBy);

            query.ReturnFields.Add(query.Table.AppointmentId);
            return query.Records(t => t.AppointmentId).Select(r => query.Table.AppointmentId[r]).ToList();
        }

        /// <summary>
        /// Converts the rule's weekday bit mask into Ical.Net weekdays, always in Monday-to-Sunday
        /// order; a mask with no known bits gives an empty list.
        /// </summary>
        private static List<WeekDay> GetWeekdaysFromAppointment(RecurrenceRuleRow recurrenceRuleRow)
        {
            List<WeekDay> calendarWeek = new List<WeekDay>();
            var weekdays = EnumUtil.MapEnums<short, Weekday>(recurrenceRuleRow.Weekdays);
            if (weekdays.HasFlag(Weekday.Monday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Monday));
            if (weekdays.HasFlag(Weekday.Tuesday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Tuesday));
            if (weekdays.HasFlag(Weekday.Wednesday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Wednesday));
            if (weekdays.HasFlag(Weekday.Thursday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Thursday));
            if (weekdays.HasFlag(Weekday.Friday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Friday));
            if (weekdays.HasFlag(Weekday.Saturday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Saturday));
            if (weekdays.HasFlag(Weekday.Sunday))
                calendarWeek.Add(new WeekDay(DayOfWeek.Sunday));

            return calendarWeek;
        }

        /// <summary>
        /// Maps appointment status to an attendee PARTSTAT; statuses not listed fall back to
        /// NEEDS-ACTION.
        /// </summary>
        public static string GetParticipationStatus(AppointmentRow appointment)
        {
            switch (appointment.Status)
            {
                case AppointmentStatus.Tentative:
                case AppointmentStatus.System:
                    return "TENTATIVE";
                case AppointmentStatus.Started:
                case AppointmentStatus.Completed:
                case AppointmentStatus.BookingSeen:
                    return "ACCEPTED";
                case AppointmentStatus.BookingDeleted:
                case AppointmentStatus.Deleted:
                    return "DECLINED";
                case AppointmentStatus.UnknownOrPostIt:
                case AppointmentStatus.NotStarted:
                case AppointmentStatus.Overdue:
                case AppointmentStatus.LocalEvent:
                default:
                    return "NEEDS-ACTION";
            }
        }

        public static string GetParticipationStatus(Appointment appointment)
        {
            return GetParticipationStatus(appointment.Row);
        }

        /// <summary>
        /// Maps appointment status to the event STATUS; Tentative and System, which give TENTATIVE
        /// as PARTSTAT, are also TENTATIVE here, and anything unlisted defaults to TENTATIVE.
        /// </summary>
        public static string GetEventStatus(AppointmentRow organizerAppointment)
        {
            switch (organizerAppointment.Status)
            {
                case AppointmentStatus.Started:
                case AppointmentStatus.Completed:
                case AppointmentStatus.BookingSeen:
                    return "CONFIRMED";
                case AppointmentStatus.BookingDeleted:
                case AppointmentStatus.Deleted:
                    return "CANCELLED";
                case AppointmentStatus.UnknownOrPostIt:
                case AppointmentStatus.NotStarted:
                case AppointmentStatus.Overdue:
                case AppointmentStatus.Tentative:
                case AppointmentStatus.System:
                case AppointmentStatus.LocalEvent:
                default:
                    return "TENTATIVE";
            }
        }

        public static string SerializeToString(this Calendar calendar)
        {
            return new Ical.Net.Serialization.CalendarSerializer(calendar).SerializeToString();
        }

        /// <summary>
        /// Serializes to UTF-8 and strips a leading byte order mark (EF BB BF) if the encoder wrote
        /// one, so the attachment starts with BEGIN:VCALENDAR.
        /// </summary>
        public static byte[] ToUtf8ByteStream(this Calendar calendar)
        {
            var serializer = new Ical.Net.Serialization.CalendarSerializer(calendar);
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(calendar, stream, System.Text.Encoding.UTF8);
                var bytes = stream.ToByteArray();
                // The length check before reading the first three bytes keeps a stream shorter
                // than three bytes from being indexed out of range.
                if (bytes.Length > 2 && bytes[0] == 0xef && bytes[1] == 0xbb && bytes[2] == 0xbf)
                {
                    return bytes.Skip(3).ToArray();
                }

                return bytes;
            }
        }

        public static (string summary, string description) GetSummaryAndDescription(Appointment appointment)
        {
            return GetSummaryAndDescription(appointment.AppointmentText.Text, appointment.JoinVideoMeetUrl);
        }

        public static (string summary, string description) GetSummaryAndDescription(int textRowId, string videomeetingUrl = null)
        {
            return GetSummaryAndDescription(TextRow.GetFromIdxTextId(textRowId).Text, videomeetingUrl);
        }

        /// <summary>
        /// Splits appointment text into a one-line summary and a remaining description, optionally
        /// ending with a join-meeting line.
        /// </summary>
        public static (string summary, string description) GetSummaryAndDescription(string appointmentText, string videomeetingUrl = null)
        {
            var summary = "";
            var description = "";

            try
            {
                var regexObj = new Regex(@"(\n|\r)+");
                // Splits on runs of CR and LF, so the first element is the text up to the first
                // line break; e.g. "Lunch\r\nAgenda" gives summary "Lunch".
                var lines = regexObj.Split(appointmentText ?? "");

                if (lines.Any())
                {
                    var firstLine = lines.First();
                    summary = firstLine;
                    // The description is everything after the first line, leading line break
                    // included; "Lunch\r\nAgenda" gives "\r\nAgenda". For null text the call
                    // throws and the catch returns two empty strings.
                    description = appointmentText.Substring(firstLine.Length, appointmentText.Length - firstLine.Length);

                    if (!string.IsNullOrEmpty(videomeetingUrl))
                        description = description + $"\n\nJoin Meeting - {videomeetingUrl}\n";
                }
            }
            catch
            {
                return ((summary ?? "") ,(description ?? ""));
            }
 
            return ((summary ?? "") ,(description ?? "") );
        }

        /// <summary>
        /// Builds a mail from the first event's summary and description; a null prefix adds
        /// nothing, and an explicit description replaces the event's.
        /// </summary>
        public static MailItem CreateEmail(this Calendar calendar, MailEnvelope envelope, CalMethod method, string subjectPrefix = null, string description = null)
        {
            var ev = calendar.Events.FirstOrDefault();
            string subject = ev.Summary ?? "";
            subject = subjectPrefix + subject;
            string newBody = description ?? ev.Description ?? "";
            return CreateEmail(envelope, method, subject, newBody);
        }

        /// <summary>
        /// The HTML body is the HTML-encoded description inside a pre block, so line breaks and
        /// spacing from the plain body survive and markup in the text is shown literally.
        /// </summary>
        public static MailItem CreateEmail(MailEnvelope envelope, CalMethod method, string subject, string description)
        {
            return new MailItem(envelope)
            {
                Subject = subject,
                PlainBody = description,
                HTMLBody = "<html>\r\n<head>\r\n</head>\r\n<body>\r\n<pre>\r\n" + System.Net.WebUtility.HtmlEncode(description) + "\r\n</pre>\r\n</body>\r\n</html>\r\n",
                CalendarMethod = method
            };
        }

        /// <summary>
        /// Packs the calendar as a BOM-less UTF-8 attachment with the text/calendar type and a
        /// fixed file name.
        /// </summary>
        public static MailAttachment CreateEmailAttachment(this Calendar calendar)
        {
            var calendarData = ToUtf8ByteStream(calendar);
            return new MailAttachment
            {
                Stream = calendarData.ToStream(),
                Type = "text/calendar",
                Disposition = "attachment",
                Filename = "attachment.ics",
                Id = ""
            };
        }

        public static string GetEmailAddressFromUri(Uri uri)
        {
            if (uri == null || !uri.Scheme.Equals(Uri.UriSchemeMailto) || string.IsNullOrWhiteSpace(uri.UserInfo) || string.IsNullOrWhiteSpace(uri.Host))
            {
                return null;
            }

            return uri.UserInfo + "@" + uri.Host;
        }

        public static string GetEmailAddress(this Organizer organizer)
        {
            return GetEmailAddressFromUri(organizer?.Value);
        }

        public static string GetEmailAddress(this Attendee attendee)
        {
            return GetEmailAddressFromUri(attendee?.Value);
        }

        /// <summary>
        /// Resolves an inline multi-language string for the current principal's preferred language;
        /// any failure returns the input unchanged.
        /// </summary>
        private static string GetLocalizedString(string @string)
        {
            try
            {
                string locale = ConsentManagementEmail.GetCurrentPrincipalPreferredLangauge();
                return CultureDataFormatter.ParseInlineMultiLanguageString(@string, locale);
            }
            catch
            {
                return @string;
            }
        }

        /// <summary>
        /// Builds an attendee for the person invited by a booking row, with PARTSTAT taken from the
        /// row's status.
        /// </summary>
        private static Attendee CreateAttendeeFromAppointmentRow(AppointmentRow appointment, string email = null, string role = "REQ-PARTICIPANT")
        {
            var status = GetParticipationStatus(appointment);

            return CreateAttendeeFromPersonId(appointment.InvitedPersonId, email, status, role);
        }

        private static Attendee CreateAttendeeFromAppointment(Appointment appointment, string email = null, string role = "REQ-PARTICIPANT")
        {
            var status = GetParticipationStatus(appointment);

            return CreateAttendeeFromPerson(appointment.InvitedPerson, email, status, role);
        }

        private static Attendee CreateAttendeeFromPersonId(int personId, string email = null, string status = "NEEDS-ACTION", string role = "REQ-PARTICIPANT")
        {
            return CreateAttendeeFromPerson(Person.GetFromIdxPersonId(personId), email, status, role);
        }

        /// <summary>
        /// An explicit address wins; otherwise the person's first e-mail address is used, or an
        /// empty string if there is none.
        /// </summary>
        private static Attendee CreateAttendeeFromPerson(Person person, string email = null, string status = "NEEDS-ACTION", string role = "REQ-PARTICIPANT")
        {
            email ??= GetPersonEmailAddress(person);
            return CreateAttendee(GetPersonFullName(person), email, status, role);
        }

        static Attendee CreateAttendeeFromAssociate(AssociateRow associate, string status = "NEEDS-ACTION", string role = "REQ-PARTICIPANT")
        {
            var (fullName, email) = GetAssociateInfo(associate);
            return CreateAttendee(fullName, email, status, role);
        }

        /// <summary>
        /// RSVP follows the mail preference OutgoingInvitationIncludeRsvp, which counts as true
        /// when unset.
        /// </summary>
        static Attendee CreateAttendee(string name, string emailAddress, string status = "NEEDS-ACTION", string role = "REQ-PARTICIPANT", string type = "INDIVIDUAL")
        {
            return new Attendee
            {
                CommonName = name,
                Value = CreateMailToUri(emailAddress),
                Type = type,
                Rsvp = SoPreference.GetBool("Mail", "OutgoingInvitationIncludeRsvp", true),
                ParticipationStatus = status,
                Role = role
            };
        }

        /// <summary>
        /// Builds the organizer from the associate and, when an assigning associate is given, adds
        /// a SENT-BY address for that associate if one is found.
        /// </summary>
        static Organizer CreateOrganizer(AppointmentRow appointmentRow, AssociateRow associateRow, int assignedByAssociateId = 0)
        {
            var organizer = CreateOrganizerFromAssociate(associateRow);
            if (organizer == null)
                return null;

            // CreateOrganizerFromAssociate has the fallback mechanism, but for the SentBy field, we don't want a fallback,
            // so we just return an Organizer without it
            if (assignedByAssociateId > 0)
            {
                // The fallback to the current user is off here, so SENT-BY is left out instead of
                // naming the current user.
                var (assignedByName, assignedByEmailAddress) = GetAssociateInfo(assignedByAssociateId, false);
                if (!string.IsNullOrEmpty(assignedByEmailAddress))
                {
                    organizer.SentBy = CreateMailToUri(assignedByEmailAddress);
                }
            }

            return organizer;
        }

        static Organizer CreateOrganizerFromAssociateId(int associateId)
        {
            return CreateOrganizerFromAssociate(AssociateRow.GetFromIdxAssociateId(associateId));
        }

        /// <summary>
        /// Returns null instead of an organizer with an empty mailto address when no address is
        /// found, even after the current-user fallback in GetAssociateInfo.
        /// </summary>
        static Organizer CreateOrganizerFromAssociate(AssociateRow associate)
        {
            var (fullname, email) = GetAssociateInfo(associate);
            if (string.IsNullOrWhiteSpace(email))
                return null;

            return CreateOrganizer(fullname, email);
        }

        static Organizer CreateOrganizer(string name, string email)
        {
            return new Organizer()
            {
                CommonName = name,
                Value = CreateMailToUri(email)
            };
        }

        /// <summary>
        /// Concatenates without escaping; a null or empty address gives the bare mailto: URI.
        /// </summary>
        static Uri CreateMailToUri(string emailAddress)
        {
            return new Uri("mailto:" + emailAddress);
        }

        static (string fullName, string emailAddress) GetAssociateInfo(AssociateRow associate, bool fallbackToCurrentUser = true)
        {
            return GetAssociateInfo(associate.AssociateId, fallbackToCurrentUser);
        }

        /// <summary>
        /// Finds an associate's name and address, trying the mail address provider, then the
        /// associate's person, then, if allowed, the current user.
        /// </summary>
        static (string fullName, string emailAddress) GetAssociateInfo(int associateId, bool fallbackToCurrentUser = true)
        {
            // Falling back to the current user is pointless when the associate is the current
            // user, since the same lookups already failed.
            if (SoContext.CurrentPrincipal.AssociateId.Equals(associateId))
                fallbackToCurrentUser = false;

            try
            {
                var associateCache = AssociateCache.GetCurrent();

                // First try `MailAddressProvider`
                var associateEmail = MailAddressProvider.GetAddress(associateId);

                // If MailAddressProvider fails, try the person of the associate
                if (string.IsNullOrWhiteSpace(associateEmail))
                    associateEmail = GetPersonEmailAddress(Person.GetFromIdxPersonId(associateCache.GetAssociatePersonId(associateId)));

                // If both fails, fallback to the current user as the organizer if desired
                if (fallbackToCurrentUser && string.IsNullOrWhiteSpace(associateEmail))
                {
                    associateEmail = MailAddressProvider.GetAddress(SoContext.CurrentPrincipal.AssociateId);
                    if (string.IsNullOrWhiteSpace(associateEmail))
                    {
                        // last resort
                        associateEmail = SoContext.CurrentPrincipal.EMailAddress ?? "";
                    }
                }

                return (associateCache.GetAssociateFullName(associateId), associateEmail);
            }
            catch
            {
                // Any lookup failure, including a missing associate, yields null name and address
                // rather than an exception.
                return (null, null);
            }
        }

        private static Organizer GetOrganizerFromInvitation(int appointmentId)
        {
            // The stored organizer info is unpacked as email first, then name.
            var (email, name) = AppointmentUtility.GetOrganizerInfo(appointmentId);
            if (string.IsNullOrWhiteSpace(email))
                return null;

            return new Organizer()
            {
                CommonName = name,
                Value = CreateMailToUri(email)
            };
        }

        /// <summary>
        /// Returns the first address of the person, or an empty string for a null person or one
        /// with no addresses.
        /// </summary>
        public static string GetPersonEmailAddress(Person person)
        {
            var personMail = "";

            if (person != null && person.Emails != null && person.Emails.Count > 0)
            {
                personMail = person.Emails[0].EmailAddress;
            }
            return personMail;
        }

        /// <summary>
        /// Joins first, optional middle and last name with single spaces, e.g. "Ann Lee" or "Ann
        /// Marie Lee"; a null person gives "".
        /// </summary>
        public static string GetPersonFullName(Person person)
        {
            if (person == null)
                return "";

            return person.Firstname + (string.IsNullOrWhiteSpace(person.MiddleName) ? "" : " " + person.MiddleName) + " " + person.Lastname;
        }

        /// <summary>
        /// Inverse of GetWeekdaysFromAppointment: ORs the flag of each listed day into one mask;
        /// offsets are ignored, duplicates have no effect and an empty list gives 0.
        /// </summary>
        public static Weekday GetWeekdays(List<WeekDay> calendarWeek)
        {
            Weekday weekdayVal = 0x00;

            foreach (var item in calendarWeek)
            {
                switch (item.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        weekdayVal |= Weekday.Monday;
                        break;
                    case DayOfWeek.Tuesday:
                        weekdayVal |= Weekday.Tuesday;
                        break;
                    case DayOfWeek.Wednesday:
                        weekdayVal |= Weekday.Wednesday;
                        break;
                    case DayOfWeek.Thursday:
                        weekdayVal |= Weekday.Thursday;
                        break;
                    case DayOfWeek.Friday:
                        weekdayVal |= Weekday.Friday;
                        break;
                    case DayOfWeek.Saturday:
                        weekdayVal |= Weekday.Saturday;
                        break;
                    case DayOfWeek.Sunday:
                        weekdayVal |= Weekday.Sunday;
                        break;
                }
            }

            return weekdayVal;
        }

        /// <summary>
        /// Addresses a mail from the system's default sender to the event organizer, such as for
        /// sending a reply back.
        /// </summary>
        public static MailEnvelope CreateOrganizerEnvelope(this CalendarEvent calendarEvent)
        {
            MailEnvelope envelope = new MailEnvelope();
            envelope.From = MailAddressProvider.GetDefaultFromAddress();
            envelope.To = new MailAddress[] { new MailAddress(calendarEvent.Organizer.GetEmailAddress()) };

            return envelope;
        }

        /// <summary>
        /// Appends one attendee per non-null booking row; rows already present as attendees are not
        /// checked for and can appear twice.
        /// </summary>
        public static void AddParticipants(this CalendarEvent calEvent, params AppointmentRow[] participantRows)
        {
            if (calEvent is null)
                return;

            foreach (var participantRow in participantRows)
            {
                if (participantRow is null)
                    continue;

                calEvent.Attendees.Add(CreateAttendeeFromAppointmentRow(participantRow, role: "REQ-PARTICIPANT"));
            }
        }

        public static void AddParticipants(this Calendar calendar, params AppointmentRow[] participantRows)
        {
            if (calendar is null)
                return;

            foreach (var calEvent in calendar.Events)
                AddParticipants(calEvent, participantRows);
        }

        /// <summary>
        /// Removes all attendees; with preserveOrganizerAttendee, the attendee whose mailto URI
        /// equals the organizer's is put back, so the organizer stays listed.
        /// </summary>
        public static void ClearParticipants(this CalendarEvent calEvent, bool preserveOrganizerAttendee = true, params int[] personIds)
        {
            if (calEvent is null)
                return;

            if (preserveOrganizerAttendee)
            {
                var organizerAttendee = calEvent.Organizer?.Value == null
                            ? null
                            : calEvent.Attendees.FirstOrDefault(att => att.Value.Equals(calEvent.Organizer.Value));

                calEvent.Attendees.Clear();
                if (organizerAttendee is not null)
                    calEvent.Attendees.Add(organizerAttendee);
            }
            else
                calEvent.Attendees.Clear();
        }

        /// <summary>
        /// Applies the same attendee clearing to every event in the calendar; a null calendar is
        /// ignored.
        /// </summary>
        public static void ClearParticipants(this Calendar calendar, bool preserveOrganizerAttendee = true, params int[] personIds)
        {
            if (calendar is null)
                return;

            foreach (var calEvent in calendar.Events)
                ClearParticipants(calEvent, preserveOrganizerAttendee, personIds);
        }
    }
}
