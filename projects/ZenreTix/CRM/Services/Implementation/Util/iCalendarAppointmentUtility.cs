/*
 * Applies iCalendar data from invitation emails to the CRM diary for the current user.
 * InterpretCalendarData is the entry point: it parses the payload and checks the
 * incoming-invitation preference. It then checks that the calendar holds exactly one event and
 * that the linked booking is unowned or the user's own, and branches on the METHOD value. REQUEST
 * and PUBLISH create or update a booking through SaveAppointmentData, REPLY and COUNTER set a
 * participant's status, and CANCEL removes the user as a participant. Invitation rows keyed by
 * event UID store the last applied sequence and timestamp, so stale messages are skipped. The
 * helpers convert iCalendar dates into database time, map recurrence rules into RecurrenceInfo,
 * resolve email addresses to participants and extract video meeting links, all relying on
 * SoContext.CurrentPrincipal.
 */
using MimeKit;
using Ical.Net;
using Ical.Net.DataTypes;
using Ical.Net.CalendarComponents;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Private;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Extensions;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class iCalendarAppointmentUtility
    {

        /// <summary>
        /// Returns the mother appointment id the message was applied to, or 0 when nothing was
        /// applied. The break paths in the switch also return appointmentIdFromUid, which is the
        /// booking already linked to the event UID, or 0 when none is linked.
        /// userHasAcceptedInvitation lets an unknown recurring event through and marks the user as
        /// accepted. checkPreference set to false ignores the IncomingInvitationHandling
        /// preference, and onlyOneAssociate stops other internal attendees from being added.
        /// </summary>
        public static int InterpretCalendarData(string emailAddress, string calendarData, bool userHasAcceptedInvitation = false, bool checkPreference = true, bool onlyOneAssociate = false)
        {
            // The parsed calendar may be null; IsCalendarDataTrustworthy then reports invalid data
            // with a null event, and the method falls through to return 0.
            Calendar calendar = iCalendarUtility.GetCalendar(calendarData);
            var DiaryServiceActive = false;
            // Without preference checking the mode is 0, so the comparisons against
            // UpdateSendersAppointment below are bypassed through the checkPreference guards.
            int updateAppointmentMode = checkPreference ? SoPreference.GetInt("Mail", "IncomingInvitationHandling", 0) : 0;

            // At the Never setting or any value above it, incoming calendar data is ignored
            // entirely.
            if (checkPreference && updateAppointmentMode >= (int)UpdateSendersAppointment.Never)
            {
                return 0;
            }

            CalendarEvent calEvent;
            // calEvent is the single event of the calendar and appointmentIdFromUid is the booking
            // already mapped to its UID. Both stay null and 0 when the calendar does not hold
            // exactly one event.
            var validData = IsCalendarDataTrustworthy(calendar, out calEvent, out int appointmentIdFromUid, userHasAcceptedInvitation);

            // ValidOwner accepts an id of 0 or less, so unknown events pass; an event linked to a
            // booking assigned to another associate is ignored.
            if (validData && ValidOwner(appointmentIdFromUid))
            {
                switch (calendar.Method)
                {
                    case "REQUEST":
                    case "PUBLISH":
                        //Just store data - skip this is diaryService is active
                        DiaryServiceActive = SoPreference.GetBool("Mail", "DiarySynchronizerActive", false);

                        if (DiaryServiceActive)
                        {
                            return 0;
                        }

                        // Events whose end, UNTIL and COUNT all show they are over are not stored.
                        if (!HasValidDateStamps(calEvent))
                        {
                            return 0;
                        }

                        // The organizer is resolved without an appointment context, so an address
                        // matching several people resolves to null.
                        ParticipantInfo organizer = GetParticipantInfoFromEmailAddress(iCalendarUtility.GetEmailAddress(calEvent.Organizer), 0);
                        ParticipantInfo currentParticipant = GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
                        if (organizer == currentParticipant) // we don't want to invite ourselves.
                            return 0;

                        InvitationRow invitation = AppointmentUtility.GetInvitationRowFromUid(calEvent.Uid);
                        // At KnownSure or a higher mode, invitations for which no invitation row
                        // exists yet are not turned into bookings.
                        if (checkPreference && updateAppointmentMode >= (int)UpdateSendersAppointment.KnownSure && invitation.IsNew)
                            return 0;

                        // A known invitation is applied again only if the message is not older
                        // than what was stored last time.
                        if (invitation.IsNew == false)
                        {
                            // A lower SEQUENCE means an older revision of the event; break skips
                            // it and returns the linked booking id.
                            if (calEvent.Sequence < invitation.EventSequence)
                                break;

                            // With an equal sequence the timestamps decide. LAST-MODIFIED is
                            // preferred and DTSTAMP is the fallback, both converted in the same
                            // way as the stored value.
                            if (calEvent.Sequence == invitation.EventSequence)
                            {
                                IDateTime lastModified = calEvent.LastModified ?? calEvent.DtStamp;
                                DateTime lastModifiedDT = lastModified != null ? ConvertLastModifiedDT(lastModified) : DateTime.MinValue;
                                TimeSpan difSpan = lastModifiedDT.Subtract(invitation.EventDtstamp);
                                // The message is skipped only if it is not newer and also at least
                                // 10 seconds away from the stored time. Example: stored 10:00:00
                                // and incoming 09:59:00 gives -60 s and a break. Incoming 09:59:55
                                // gives -5 s, under the tolerance, so it is applied. Incoming
                                // 10:00:30 is newer and is applied.
                                if (lastModifiedDT.CompareTo(invitation.EventDtstamp) <= 0 && Math.Abs(difSpan.TotalSeconds) >= 10)
                                {
                                    break;
                                }
                            }
                        }

                        // A RECURRENCE-ID with a date means the message concerns one occurrence of
                        // a series the user already has. It is only flagged on that occurrence,
                        // and the invitation row is not updated on this path.
                        if (calEvent.RecurrenceId != null && calEvent.RecurrenceId.HasDate && appointmentIdFromUid > 0)
                        {
                            int appointmentId = MapDatetimeToSingleRecurringInstance(appointmentIdFromUid, calEvent.RecurrenceId);
                            // Some senders give a date-only occurrence as a midnight date-time; a
                            // midnight value that found no instance is retried as date-only, which
                            // changes how the date is converted.
                            if (appointmentId <= 0 && calEvent.RecurrenceId.HasTime == true && calEvent.RecurrenceId.Hour == 0 && calEvent.RecurrenceId.Minute == 0 && calEvent.RecurrenceId.Second == 0)
                            {
                                // Reset HasTime and try again.
                                calEvent.RecurrenceId.HasTime = false;
                                appointmentId = MapDatetimeToSingleRecurringInstance(appointmentIdFromUid, calEvent.RecurrenceId);
                            }
                            if (appointmentId <= 0)
                            {
                                return appointmentId; // ok - the reply was for a single instance of the recurring Appointment, but the recurring series was no longer used
                            }

                            // The matrix is opened for that single occurrence only, so the caution
                            // flag below is set on it and not on the whole series.
                            AppointmentMatrix appMatrix = new AppointmentMatrix(appointmentId, RecurrenceUpdateMode.SingleInstanceNoPattern);
                            // The warning is written only while the booking is still OK, so an
                            // existing different warning is kept and repeated messages cause no
                            // extra save.
                            if (appMatrix.MainBookingRow.CautionWarning == AppointmentCautionWarning.OK)
                            {
                                appMatrix.MainBookingRow.CautionWarning = AppointmentCautionWarning.OneDivergentRecurrenceDeleted;
                                appMatrix.Save();
                            }
                            return appMatrix.MainBookingRow.AppointmentId;
                        }

                        //Create or update Invitation
                        bool invitationIsNew = false;
                        // GetOrCreateInvitationIdFromUID reports through invitationIsNew whether
                        // it created the row just now; the row is then reloaded by id to get its
                        // stored fields.
                        if (invitation.IsNew)
                        {
                            int invitationId = AppointmentUtility.GetOrCreateInvitationIdFromUID(calEvent.Uid, out invitationIsNew);
                            invitation = CRM.Rows.InvitationRow.GetFromIdxInvitationId(invitationId);
                        }
                        // A pre-existing row is acted on only if it already has a booking, or the
                        // user has accepted, and that booking passes the owner check. Rows created
                        // just now skip this test.
                        if (!invitationIsNew && ((invitation.AppointmentId <= 0 && userHasAcceptedInvitation == false) || !ValidOwner(invitation.AppointmentId)))
                        {
                            return 0;
                        }


                        //Save clendar data
                        appointmentIdFromUid = SaveAppointmentData(invitation.AppointmentId, calEvent, userHasAcceptedInvitation, onlyOneAssociate);

                        // Store Uid for next time
                        if (appointmentIdFromUid > 0)
                        {
                            // Only LAST-MODIFIED is stored here. When it is absent, MinValue is
                            // stored, so the next message with the same sequence compares as newer
                            // and is applied.
                            DateTime lastModifiedDT = calEvent.LastModified != null ? ConvertLastModifiedDT(calEvent.LastModified) : DateTime.MinValue;
                            SetInvitationRow(invitation, appointmentIdFromUid, iCalendarUtility.GetEmailAddress(calEvent.Organizer), calEvent.Organizer.CommonName, calEvent.Sequence, lastModifiedDT);
                        }
                        break;

                    case "REPLY":
                        //Find out what action should be done with participant
                        SetAppointmentStatusOfParticipant(appointmentIdFromUid, calEvent, emailAddress);
                        break;
                    case "CANCEL":
                        //Cancel participant from recurring Appointment
                        RemoveParticipant(calEvent, appointmentIdFromUid);
                        break;
                    // A COUNTER proposal is handled like a REPLY: only the attendee's
                    // participation status is used, and any proposed times are not applied.
                    case "COUNTER":
                        SetAppointmentStatusOfParticipant(appointmentIdFromUid, calEvent, emailAddress);
                        break;

                    default:
                        break;
                }
            }
            else if (!userHasAcceptedInvitation && !validData && calEvent != null && appointmentIdFromUid == 0)
            {
                if (calendar.Method == "REQUEST")
                {
                    var checkExistingInvitation = false;
                    // This is an unknown meeting, we should save it for later
                    InvitationRow invitation = CRM.Rows.InvitationRow.GetFromIdxInvitationId(AppointmentUtility.GetOrCreateInvitationIdFromUID(calEvent.Uid, out checkExistingInvitation));
                    // The row is written if it was just created, or if it is still unlinked and
                    // this request carries a higher sequence. Its stored timestamp is reset to
                    // MinValue and its appointment id to 0.
                    if (checkExistingInvitation || (!checkExistingInvitation && invitation.AppointmentId <= 0 && calEvent.Sequence > invitation.EventSequence))
                    {
                        SetInvitationRow(invitation, appointmentIdFromUid, iCalendarUtility.GetEmailAddress(calEvent.Organizer), calEvent.Organizer.CommonName, calEvent.Sequence, DateTime.MinValue);
                    }
                }
            }

            return appointmentIdFromUid;
        }


        /// <summary>
        /// Finds the mother booking of the occurrence in appointmentId's series that falls on
        /// activeDate. Returns 0 when there is no such occurrence.
        /// </summary>
        public static int MapDatetimeToSingleRecurringInstance(int appointmentId, Ical.Net.DataTypes.IDateTime activeDate)
        {
            // FirstOrDefault yields 0 when the appointment does not exist, and the occurrence
            // search then runs with rule id 0.
            int rid =
                S.NewSelect<CRM.Data.AppointmentTableInfo>(t => t.AppointmentId == appointmentId)
                    .Records(r => r.RecurrenceRuleId)
                    .Select(r => r.Table.RecurrenceRuleId[r])
                    .FirstOrDefault();

            // The date is converted and shifted off midnight in the same way DoBy is when bookings
            // are saved, so the lookup on active date can match exactly.
            DateTime dbt = ConvertCalendarDateTimeToDatabaseDateTime(activeDate, false);
            dbt = ForceValidBookingDateTime(dbt);

            var select = S.NewSelect<CRM.Data.AppointmentTableInfo>();
            select.RestrictionAnd(select.Table.IdxRecurrenceRuleIdActiveDate(rid, dbt));
            // Only rows that are their own mother count, so a participant's booking under a mother
            // row does not match.
            select.RestrictionAnd(select.Table.AppointmentId.Equal(select.Table.MotherId));

            return select.Records(r => r.AppointmentId).Select(r => r.Table.AppointmentId[r]).FirstOrDefault();
        }

        /// <summary>
        /// We save this info where (appointmentId) is equal to uid
        /// </summary>
        private static void SetAppointmentStatusOfParticipant(int appointmentIdFromUid, CalendarEvent calEvent, string emailAddress)
        {
            if ((appointmentIdFromUid <= 0) || calEvent == null)
            {
                return;
            }

            // The attendee found here is the one whose PARTSTAT is applied.
            Ical.Net.DataTypes.Attendee attendee = GetRespondingAttendee(emailAddress, calEvent);
            if (attendee == null)
            {
                return;
            }

            // The address is resolved against the participants of this appointment, so only
            // someone already invited gets a person id; otherwise it is 0.
            int personId = GetAttendeePersonId(attendee, appointmentIdFromUid);
            string status = attendee.ParticipationStatus;
            int ruleId = AppointmentUtility.GetRecurrenceRuleIdOfAppointmentId(appointmentIdFromUid);

            // A rule id of 0 or less means the appointment is not recurring.
            if (ruleId <= 0)
            {
                TargetedSelect<Data.AppointmentTableInfo> select = S.NewSelect<Data.AppointmentTableInfo>();
                // Looks for the responding person's own booking under this mother row;
                // ExecuteScalar gives 0 when there is none.
                select.RestrictionAnd(select.Table.MotherId == appointmentIdFromUid);
                select.RestrictionAnd(select.Table.InvitedPersonId == personId);
                select.ReturnFields.Add(select.Table.AppointmentId);
                int newAppointmentId = select.ExecuteScalar<int>();

                if (newAppointmentId <= 0)
                {
                    return;
                }

                SetStatus(newAppointmentId, status, calEvent.Comments.FirstOrDefault());
            }
            else
            {
                // The null-conditional gives null when the person has no series for this rule, and
                // the method then returns.
                RecurringSubSeries sub = AppointmentUtility.GetRecurringSeriesForInvitedPerson(ruleId, personId)?.GetRecurringSubSeriesOfAppointmentId(appointmentIdFromUid);

                if (sub == null)
                {
                    return;
                }

                // A RECURRENCE-ID with both date and time targets one occurrence; anything else is
                // applied to the whole series.
                if (calEvent.RecurrenceId != null && calEvent.RecurrenceId.HasDate && calEvent.RecurrenceId.HasTime)
                {
                    DateTime dbTime = ConvertCalendarDateTimeToDatabaseDateTime(calEvent.DtStart);
                    dbTime = ForceValidBookingDateTime(dbTime);
                    // The occurrence is matched on the event's DTSTART after the same conversion
                    // and midnight shift used when saving, compared for exact equality with DoBy.
                    AppointmentRecordData dateInSeries = sub.AppointmentsInSeries.FirstOrDefault(a => a.DoBy.Equals(dbTime));

                    if (dateInSeries == null)
                    {
                        return;
                    }

                    SetStatus(dateInSeries.AppointmentId, status, calEvent.Comments.FirstOrDefault());
                }
                else //Whole series
                {
                    // Occurrences that already diverge from the series are left out, so
                    // individually changed instances keep their own status.
                    int[] aids = sub.GetNonDivergentAppointments().Select(a => a.AppointmentId).ToArray();

                    if (aids.Length == 0)
                    {
                        return;
                    }

                    CRM.Rows.AppointmentRows.CustomSearch search = new CRM.Rows.AppointmentRows.CustomSearch();
                    // One In restriction over all ids loads every selected booking in a single
                    // query.
                    search.RestrictionOr(search.TableInfo.AppointmentId.In(Argument.ToArgumentArray(aids)));

                    CRM.Rows.AppointmentRows apps = CRM.Rows.AppointmentRows.GetFromCustomSearch(search);
                    // Status strings are compared case-sensitively; TENTATIVE and every other
                    // value, including null, mark the bookings as seen.
                    switch (status)
                    {
                        case "ACCEPTED":
                            foreach (AppointmentRow app in apps)
                            {
                                app.Status = AppointmentStatus.NotStarted;
                            }
                            break;
                        case "DECLINED":
                            foreach (AppointmentRow app in apps)
                            {
                                app.Status = AppointmentStatus.BookingDeclined;
                            }
                            break;
                        case "TENTATIVE":
                        default:
                            foreach (AppointmentRow app in apps)
                            {
                                app.Status = AppointmentStatus.BookingSeen;
                            }
                            break;
                    }

                    // Unlike SetStatus, this path writes the status straight onto the rows, so no
                    // decline comment is stored.
                    apps.Save();
                }
            }
        }

        /// <summary>
        /// Maps an iCalendar PARTSTAT to an AppointmentMatrix action on that one booking. A null or
        /// unrecognised status falls to the default and marks the booking as seen.
        /// </summary>
        private static void SetStatus(int appointmentId, string status, string comment = null)
        {
            switch (status)
            {
                case "ACCEPTED":
                    AppointmentMatrix.Accept(appointmentId, RecurrenceUpdateMode.OnlyThis);
                    break;
                case "DECLINED":
                    // The first COMMENT of the reply becomes the rejection text; when the reply
                    // has none, an empty string is passed.
                    AppointmentMatrix.Reject(appointmentId, RecurrenceUpdateMode.OnlyThis, comment ?? "");
                    break;
                case "TENTATIVE":
                default:
                    AppointmentMatrix.SetSeen(appointmentId, RecurrenceUpdateMode.OnlyThis);
                    break;
            }
        }


        /// <summary>
        /// Converts a timestamp into the installation's base time zone when one is configured.
        /// Otherwise the server's local time is used, so stored and incoming stamps are compared in
        /// the same zone.
        /// </summary>
        public static DateTime ConvertLastModifiedDT(Ical.Net.DataTypes.IDateTime date)
        {
            if (TimeConverter.BaseTimeZoneData != null && TimeConverter.BaseTimeZoneData.TZLocationID > 0)
            {
                return TimeConverter.ConvertFromUTC(date.AsUtc, TimeConverter.BaseTimeZoneData.TZLocationID);
            }

            return date.AsDateTimeOffset.LocalDateTime;
        }

        /// <summary>
        /// Turns an iCalendar value into database time in the current user's time zone, or into
        /// server local time when the user has none.
        /// </summary>
        public static DateTime ConvertCalendarDateTimeToDatabaseDateTime(Ical.Net.DataTypes.IDateTime date, bool isAllDay = false)
        {
            // A value with a time is first taken to UTC through its own zone information, so a
            // TZID or Z suffix is respected.
            if (date.HasTime)
            {
                if (SoContext.CurrentPrincipal.TimeZone > 0)
                {
                    return TimeConverter.ConvertFromUTC(date.AsUtc, SoContext.CurrentPrincipal.TimeZone);
                }
                else
                {
                    return date.AsDateTimeOffset.LocalDateTime;
                }
            }
            else
            {
                // A date-only value is read as midnight UTC before conversion. In a zone five
                // hours behind UTC it becomes 19:00 on the previous day.
                if (SoContext.CurrentPrincipal.TimeZone > 0)
                {
                    return TimeConverter.ConvertFromUTC(date.Value, SoContext.CurrentPrincipal.TimeZone);
                }
                else
                {
                    return DateTime.SpecifyKind(date.Value, DateTimeKind.Utc).ToLocalTime();
                }
            }
        }

        /// <summary>
        /// Picks WholeSeries only for an event that has RRULEs and no dated RECURRENCE-ID; every
        /// other event is treated as a single instance.
        /// </summary>
        private static RecurrenceUpdateMode GetUpdateMode(CalendarEvent calEvent)
        {
            var updateMode = RecurrenceUpdateMode.SingleInstanceNoPattern;
            if (calEvent.RecurrenceRules == null || calEvent.RecurrenceRules.Count == 0 || (calEvent.RecurrenceId != null && calEvent.RecurrenceId.HasDate))
            {
                updateMode = RecurrenceUpdateMode.SingleInstanceNoPattern;
            }
            else
            {
                updateMode = RecurrenceUpdateMode.WholeSeries;
            }

            return updateMode;
        }

        /// <summary>
        /// Gets or creates the invitation row for the UID and rewrites its fields. The stored
        /// EventDtstamp is passed back in, so it stays unchanged.
        /// </summary>
        private static void CreateOrUpdateInvitation(string calendarUid, int appointmentId, string organizerEmail, string commonName, int sequence)
        {
            bool isNew;
            InvitationRow invitation = CRM.Rows.InvitationRow.GetFromIdxInvitationId(AppointmentUtility.GetOrCreateInvitationIdFromUID(calendarUid, out isNew));
            SetInvitationRow(invitation, appointmentId, organizerEmail, commonName, sequence, invitation.EventDtstamp);
        }

        /// <summary>
        /// A null lastModieifed leaves EventDtstamp as it is. DateTime.MinValue counts as a value
        /// and overwrites it. The row is saved at the end.
        /// </summary>
        private static void SetInvitationRow(CRM.Rows.InvitationRow invitation, int appointmentId, string organizerEmail, string commonName, int sequence, DateTime? lastModieifed)
        {
            invitation.AppointmentId = appointmentId;
            invitation.OrganizerEmail = organizerEmail;
            invitation.OrganizerFullname = commonName;
            invitation.EventSequence = sequence;
            if (lastModieifed.HasValue)
            {
                invitation.EventDtstamp = (DateTime)lastModieifed;
            }

            invitation.Save();
        }

        /// <summary>
        /// With several attendees only an exact, case-sensitive match on the sender address is
        /// returned, or null. With one attendee it is returned without comparing addresses, and
        /// with none the result is null.
        /// </summary>
        private static Attendee GetRespondingAttendee(string senderAddress, CalendarEvent calendarEvent)
        {
            if (calendarEvent.Attendees.Count > 1)
            {
                return calendarEvent.Attendees.FirstOrDefault(delegate(Attendee a)
                {
                    return senderAddress.Equals(iCalendarUtility.GetEmailAddress(a));
                });
            }
            else
            {
                return calendarEvent.Attendees.FirstOrDefault();
            }
        }

        /// <summary>
        /// Accepts a calendar only when it has exactly one event. A known UID is accepted. An
        /// unknown recurring event is rejected until the user accepts it, and any other unknown
        /// event is accepted.
        /// </summary>
        private static bool IsCalendarDataTrustworthy(Calendar calendar, out CalendarEvent calEvent, out int appointmentIdFromUid, bool userHasAcceptedInvitation)
        {
            if (calendar != null && calendar.Events != null && calendar.Events.Count == 1)
            {
                calEvent = calendar.Events.First();
                appointmentIdFromUid = AppointmentUtility.GetAppointmentIdFromUID(calEvent.Uid);
                if (appointmentIdFromUid > 0)
                {
                    return true;
                }
                else if (calEvent.RecurrenceRules.Count > 0 && userHasAcceptedInvitation == false)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            // Calendars that are null or hold zero or several events give null and 0, which
            // callers use to tell malformed data from rejected data.
            appointmentIdFromUid = 0;
            calEvent = null;
            return false;
        }

        /// <summary>
        /// Reports whether the current user may change the booking. Ids of 0 or less and bookings
        /// with no associate pass; bookings assigned to someone else fail, and so do lookups that
        /// throw.
        /// </summary>
        private static bool ValidOwner(int appointmentId)
        {
            if (appointmentId <= 0)
            {
                return true;
            }

            try
            {
                AppointmentRow db = AppointmentRow.GetFromIdxAppointmentId(appointmentId);
                if (db.AssociateId > 0 && db.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// An event without an end is never valid. A single event must end in the future. A
        /// recurring event is valid if its first occurrence ends in the future, its UNTIL lies
        /// ahead or it has a COUNT. Only the first RRULE is checked.
        /// </summary>
        private static bool HasValidDateStamps(CalendarEvent calEvent)
        {
            if (calEvent == null || calEvent.End == null)
            {
                return false;
            }
            else
            {
                if (calEvent.RecurrenceRules != null && calEvent.RecurrenceRules.Count > 0)
                {
                    Ical.Net.DataTypes.RecurrencePattern recurrenceRule = calEvent.RecurrenceRules.FirstOrDefault();

                    return DateTime.UtcNow < calEvent.End.AsUtc ||
                        DateTime.UtcNow < recurrenceRule.Until ||
                        recurrenceRule.Count > 0;
                }
                else
                {
                    return DateTime.UtcNow < calEvent.End.AsUtc;
                }
            }
        }

        /// <summary>
        /// Withdraws the current user from the booking a CANCEL refers to. A dated RECURRENCE-ID
        /// narrows it to that occurrence, and RRULEs make it apply to the whole series. Any
        /// exception is logged and swallowed.
        /// </summary>
        private static void RemoveParticipant(CalendarEvent calEvent, int motherAppointmentId)
        {
            if (motherAppointmentId < 1)
            {
                return;
            }

            // The user is first identified by an address that appears among the attendees, and
            // otherwise falls back to their associate record.
            ParticipantInfo person = GetCurrentParticipant(calEvent.Attendees.ToArray());

            if (person == null)
            {
                person = GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
            }

            if (person == null)
            {
                return;
            }

            try
            {
                RecurrenceUpdateMode mode = RecurrenceUpdateMode.SingleInstanceNoPattern;

                if (calEvent.RecurrenceId != null && calEvent.RecurrenceId.HasDate)
                {
                    // The mapping can give 0 when the occurrence no longer exists; the lookup
                    // below then is expected to give a new entity, and the method returns.
                    motherAppointmentId = MapDatetimeToSingleRecurringInstance(motherAppointmentId, calEvent.RecurrenceId);
                }
                else if (calEvent.RecurrenceRules != null && calEvent.RecurrenceRules.Count != 0)
                {
                    mode = RecurrenceUpdateMode.WholeSeries;
                }

                Entities.Appointment app = Entities.Appointment.GetFromIdxAppointmentId(motherAppointmentId);

                // Only bookings without an owning associate are changed here, so a booking
                // assigned to a user is left intact.
                if (app.IsNew || (app.Associate != null && app.Associate.AssociateId > 0))
                {
                    return;
                }

                AppointmentMatrix matrix = new AppointmentMatrix(app, mode);

                ParticipantInfo[] parts = matrix.GetParticipants();

                // Only the first participant with the same person id is cancelled. The matrix is
                // saved before the now unused invitation data is deleted.
                for (int i = 0; i < parts.Length; i++)
                {
                    if (parts[i].PersonId == person.PersonId)
                    {
                        matrix.Cancel(parts[i]);
                        matrix.Save();
                        matrix.DeleteUnusedInvitationMatrix(true);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<iCalendarAppointmentUtility>(ex, "Participant is not found");
            }
        }

        /// <summary>
        /// Returns the current user as a participant when one of their addresses is an attendee, or
        /// null. The address of their first email account is checked first and yields the associate
        /// participant.
        /// </summary>
        private static ParticipantInfo GetCurrentParticipant(Attendee[] attendees)
        {
            TargetedSelect<Data.EmailAccountTableInfo> emailAccountSearch = S.NewSelect<Data.EmailAccountTableInfo>();
            emailAccountSearch.Restriction = (emailAccountSearch.Table.AssociateId == SoContext.CurrentPrincipal.AssociateId);

            string currentUserEmailAddress = emailAccountSearch.Records(emailAccountSearch.Table.EmailAddress).Select(r => emailAccountSearch.Table.EmailAddress[r]).FirstOrDefault();
            if (IsThisEmailAddressInTheAttendeeList(currentUserEmailAddress, attendees))
            {
                return GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
            }

            TargetedSelect<Data.EmailTableInfo> emailSearch = S.NewSelect<Data.EmailTableInfo>();
            // Next the person's email addresses of type 0 are tried; the first one listed among
            // the attendees is resolved by address, and that resolution can itself return null.
            emailSearch.Restriction = ((emailSearch.Table.PersonId == S.Parameter(SoContext.CurrentPrincipal.PersonId)) & (emailSearch.Table.Type == S.Parameter(0)));
            string[] emailAddresses = emailSearch.Records(emailSearch.Table.EmailAddress).Select(r => emailSearch.Table.EmailAddress[r]).OrderBy(r => emailSearch.Table.Rank).ToArray();
            for (int i = 0; i < emailAddresses.Length; i++)
            {
                if (IsThisEmailAddressInTheAttendeeList(emailAddresses[i], attendees))
                {
                    return GetParticipantInfoFromEmailAddress(emailAddresses[i]);
                }
            }
            return null;
        }

        /// <summary>
        /// Case-insensitive match against each attendee's mailto value; a null or empty address
        /// never matches.
        /// </summary>
        public static bool IsThisEmailAddressInTheAttendeeList(string email, Attendee[] attendees)
        {
            if (!string.IsNullOrEmpty(email))
            {
                foreach (Attendee attendee in attendees)
                {
                    if (iCalendarUtility.GetEmailAddressFromUri(attendee.Value).Equals(email, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Resolves an address to a single participant, or null when it is ambiguous or unknown.
        /// When appointmentId is above 0, only someone already participating in that appointment is
        /// returned.
        /// </summary>
        public static ParticipantInfo GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId = 0)
        {
            if (string.IsNullOrWhiteSpace(emailAddress))
            {
                return null;
            }

            // Associates whose email account uses exactly this address are tried before any wider
            // address resolution.
            var associateIDs = S.NewSelect<CRM.Data.EmailAccountTableInfo>(t => t.EmailAddress == emailAddress).Records(r => r.AssociateId).Select(r => r.Table.AssociateId[r]);

            if (appointmentId > 0)
            {
                AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, RecurrenceUpdateMode.SingleInstanceNoPattern);
                foreach (int assId in associateIDs)
                {
                    ParticipantInfo part = GetParticipantInfoFromAssociateId(assId);
                    if (matrix.HasParticipant(part))
                    {
                        return part;
                    }
                }
            }
            else if (associateIDs.Count() == 1)
            {
                var associateId = associateIDs.FirstOrDefault();
                var associateInfo = GetParticipantInfoFromAssociateId(associateId);
                if (associateInfo != null)
                {
                    return associateInfo;
                }
            }

            // Only entries tied to a person, contact or email row are kept. Sorting on descending
            // AssociateId puts associates before people who are not associates.
            IOrderedEnumerable<MailAddress> persons =
                EMailHelper.ResolveAddress(emailAddress, true)
                    .Where(i => i.PersonId != 0 || i.ContactId != 0 || i.EmailId != 0)
                    .OrderByDescending(i => i.AssociateId)
                    .ThenByDescending(i => i.PersonId)
                    .ThenByDescending(i => i.EmailId);

            if (appointmentId > 0)
            {
                foreach (MailAddress addr in persons)
                {
                    AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, RecurrenceUpdateMode.SingleInstanceNoPattern);
                    ParticipantInfo part = new ParticipantInfo(addr.AssociateId, addr.PersonId, addr.ContactId, addr.EmailId, false, InvitationStatus.NotValidated);
                    if (matrix.HasParticipant(part))
                    {
                        return part;
                    }
                }
                return null;
            }
            else if (persons.Count() <= 0 || (persons.Count(i => i.AssociateId > 0) > 1 || (persons.Count(i => i.AssociateId > 0) <= 0 && persons.Count(i => i.AssociateId <= 0) > 1)))
            {
                return null;
            }

            MailAddress personInfo = persons.FirstOrDefault();
            return new ParticipantInfo(personInfo.AssociateId, personInfo.PersonId, personInfo.ContactId, personInfo.EmailId, false, InvitationStatus.NotValidated);
        }

        /// <summary>
        /// Builds participant info from the cached associate, with EmailId 0 and a not yet
        /// validated status. Returns null when the cached associate converts to null.
        /// </summary>
        public static ParticipantInfo GetParticipantInfoFromAssociateId(int assocId)
        {
            AssociateRow associateRow = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(assocId));
            int contactId = AssociateCache.GetCurrent().GetAssociateContactId(assocId);

            return associateRow != null ? new ParticipantInfo(associateRow.AssociateId, associateRow.PersonId, contactId, 0, false, InvitationStatus.NotValidated) : null;
        }

        /// <summary>
        /// Resolves the attendee's address in the context of the appointment; 0 means no matching
        /// participant.
        /// </summary>
        public static int GetAttendeePersonId(Ical.Net.DataTypes.Attendee attendee, int appointmentId = 0)
        {
            return GetParticipantInfoFromEmailAddress(iCalendarUtility.GetEmailAddress(attendee), appointmentId)?.PersonId ?? 0;
        }

        /// <summary>
        /// Builds an unsaved Appointment entity for the current associate from the event. Any
        /// organizer resolved to a person gives the company and name. Recurrence errors are logged
        /// and leave the recurrence fields partly set.
        /// </summary>
        public static Appointment CreateServiceAppointment(CalendarEvent calEvent)
        {
            Appointment app = new Appointment();
            int currentAssociateId = SoContext.CurrentPrincipal.AssociateId;

            app.AssociateId = currentAssociateId;

            DateTime startDate = ConvertCalendarDateTimeToDatabaseDateTime(calEvent.Start);
            DateTime endDate = ConvertCalendarDateTimeToDatabaseDateTime(calEvent.End);

            if (calEvent.IsAllDay)
            {
                app.IsAlldayEvent = true;
            }

            app.StartDate = startDate;
            app.ActiveDate = startDate;
            app.EndDate = endDate;

            ParticipantInfo organizer = GetParticipantInfoFromEmailAddress(iCalendarUtility.GetEmailAddress(calEvent.Organizer));
            // An organizer that cannot be resolved unambiguously leaves PersonId 0, so no company
            // or name is filled in.
            app.PersonId = organizer != null ? organizer.PersonId : 0;

            if (app.PersonId != 0)
            {
                Entities.Person p = Entities.Person.GetFromIdxPersonId(app.PersonId);
                app.ContactId = p.Contact.ContactId;
                app.PersonFullName = PersonNameFormatter.GetFullName(p.Firstname, p.MiddleName, p.Lastname);
            }

            app.AssignedBy = currentAssociateId;
            app.Description = GetAppointmentDescription(calEvent);
            CRM.Rows.TaskRow task = CRM.Rows.TaskRow.GetFromIdxTaskId(MDODefaulter.GetDefaultMDOValue(CRM.Rows.MDOType.AppointmentTask));
            app.Task = task.Name;
            app.Type = AppointmentType.BookingForDiary;

            app.Location = calEvent.Location;

            var result = calEvent.Attendees.FirstOrDefault()?.ParticipationStatus;

            app.InvitationStatus = default(InvitationStatus);

            if (calEvent.RecurrenceRules.Count > 0)
            {
                app.IsRecurrence = true;

                try
                {
                    // Only the first RRULE is mapped.
                    GetServiceRecurrenceData(app, calEvent.RecurrenceRules.FirstOrDefault());
                }
                catch (Exception err)
                {
                    SoLogger.LogError<iCalendarAppointmentUtility>(err);
                }
            }

            return app;
        }

        /// <summary>
        /// Combines SUMMARY and DESCRIPTION, separated by a newline. An HTML description is reduced
        /// to plain text, and a missing description leaves just the summary and the newline.
        /// </summary>
        public static string GetAppointmentDescription(CalendarEvent calEvent)
        {
            var description = calEvent.Description ?? string.Empty;

            if (ZenreTix.Util.HtmlHelper.IsHtml(description))
            {
                description = ZenreTix.Util.HtmlHelper.GetPlainHTMLBody(calEvent.Description);
            }

            return calEvent.Summary + Environment.NewLine + description;
        }

        /// <summary>
        /// Fills the recurrence fields of an Appointment entity. An UNTIL after the start gives the
        /// end date and a frequency directly. Otherwise the dates are calculated and the last one
        /// becomes the end date.
        /// </summary>
        private static void GetServiceRecurrenceData(Appointment appointment, Ical.Net.DataTypes.RecurrencePattern icalPattern)
        {
            appointment.RecurringStartDate = appointment.StartDate.Date;

            if (icalPattern.Until > appointment.StartDate)
            {
                appointment.RecurringEndDate = icalPattern.Until;

                // Frequencies other than these four leave RecurringPattern unchanged.
                switch (icalPattern.Frequency)
                {
                    case FrequencyType.Daily:
                        appointment.RecurringPattern = ZenreTix.Data.RecurrencePattern.Daily;
                        break;
                    case FrequencyType.Weekly:
                        appointment.RecurringPattern = ZenreTix.Data.RecurrencePattern.Weekly;
                        break;
                    case FrequencyType.Monthly:
                        appointment.RecurringPattern = ZenreTix.Data.RecurrencePattern.Monthly;
                        break;
                    case FrequencyType.Yearly:
                        appointment.RecurringPattern = ZenreTix.Data.RecurrencePattern.Yearly;
                        break;
                }
            }
            else
            {
                Services.RecurrenceInfo recurrenceInfo = CreateRecurrenceInfo(icalPattern, appointment.StartDate);
                appointment.RecurringPattern = recurrenceInfo.Pattern;

                // RecalculateDays expands the COUNT, or the default of 100 occurrences, into dates
                // so the series end can be read off.
                RecurrenceManager manager = new RecurrenceManager(recurrenceInfo);
                manager.RecalculateDays();

                if (manager.Dates != null)
                {
                    RecurrenceDate lastEntry = manager.Dates.Last();
                    appointment.RecurringEndDate = lastEntry.Date;
                }
            }
        }

        /// <summary>
        /// Converts an iCalendar RRULE into RecurrenceInfo starting at startDate. UNTIL takes
        /// priority over COUNT; with neither, the series is capped at 100 occurrences.
        /// </summary>
        private static Services.RecurrenceInfo CreateRecurrenceInfo(Ical.Net.DataTypes.RecurrencePattern icalPattern, DateTime startDate)
        {
            Services.RecurrenceInfo info = new Services.RecurrenceInfo();
            info.StartDate = startDate;

            if (icalPattern.Until > DateTime.MinValue)
            {
                // An UNTIL with Local or Unspecified kind is read as UTC, and the change is
                // written back into icalPattern, so the caller's pattern object is modified.
                if (icalPattern.Until.Kind == DateTimeKind.Local || icalPattern.Until.Kind == DateTimeKind.Unspecified)
                {
                    icalPattern.Until = DateTime.SpecifyKind(icalPattern.Until, DateTimeKind.Utc);
                }

                // Without a user time zone the server's local time is used, matching
                // ConvertCalendarDateTimeToDatabaseDateTime.
                info.EndDate = SoContext.CurrentPrincipal.TimeZone <= 0 ? icalPattern.Until.ToLocalTime() : TimeConverter.ConvertFromUTC(icalPattern.Until, SoContext.CurrentPrincipal.TimeZone);

                info.RecurrenceEndType = RecurrenceEndType.EndDate;
            }
            else if (icalPattern.Count > 0)
            {
                info.RecurrenceCounter = icalPattern.Count;
                info.RecurrenceEndType = RecurrenceEndType.Counter;
            }
            else
            {
                info.RecurrenceCounter = 100;
                info.RecurrenceEndType = RecurrenceEndType.Counter;
            }

            switch (icalPattern.Frequency)
            {
                case FrequencyType.Daily:
                    info.Pattern = ZenreTix.Data.RecurrencePattern.Daily;
                    info.DayPattern = new Services.RecurrenceDayPattern();

                    info.DayPattern.Pattern = RecurrenceDailyPattern.EveryCyclicDay;
                    info.DayPattern.Cycle = icalPattern.Interval;
                    break;
                case FrequencyType.Weekly:
                    info.Pattern = ZenreTix.Data.RecurrencePattern.Weekly;
                    info.WeekPattern = new Services.RecurrenceWeekPattern();
                    // Each BYDAY entry is combined into the weekday set; INTERVAL becomes the
                    // cycle, so INTERVAL=2 repeats every second week.
                    info.WeekPattern.Weekdays = iCalendarUtility.GetWeekdays(icalPattern.ByDay);
                    info.WeekPattern.Cycle = icalPattern.Interval;

                    break;
                case FrequencyType.Monthly:
                    info.MonthPattern = new Services.RecurrenceMonthPattern();
                    info.Pattern = ZenreTix.Data.RecurrencePattern.Monthly;
                    info.MonthPattern.Cycle = icalPattern.Interval;

                    // BYMONTHDAY wins over BYDAY, and only its first value is used.
                    if (icalPattern.ByMonthDay.Count > 0)
                    {
                        info.MonthPattern.Pattern = RecurrenceMonthlyPattern.DayOfMonth;
                        info.MonthPattern.Day = (short)icalPattern.ByMonthDay.FirstOrDefault();
                    }
                    else
                    {
                        info.MonthPattern.Pattern = RecurrenceMonthlyPattern.WeekdayOfMonth;
                        // The same weekday value fills both Day and Weekday.
                        info.MonthPattern.Day = (short)iCalendarUtility.GetWeekdays(icalPattern.ByDay);
                        info.MonthPattern.Weekday = (Weekday)info.MonthPattern.Day;

                        // An offset of -1, as in BYDAY=-1FR, means the last such weekday of the
                        // month. Other offsets, such as 2 in BYDAY=2TU, are cast directly to
                        // WeekOfMonth.
                        if (icalPattern.ByDay.FirstOrDefault().Offset == -1)
                        {
                            info.MonthPattern.WeekOfMonth = WeekOfMonth.Last;
                        }
                        else
                        {
                            info.MonthPattern.WeekOfMonth = (WeekOfMonth)(int)(short)icalPattern.ByDay.FirstOrDefault().Offset;
                        }
                    }

                    break;
                case FrequencyType.Yearly:
                    info.YearPattern = new Services.RecurrenceYearPattern();
                    info.Pattern = ZenreTix.Data.RecurrencePattern.Yearly;

                    // The yearly cycle is set to the month number of the start date.
                    info.YearPattern.Cycle = startDate.Month;

                    if (icalPattern.ByDay.Count > 0)
                    {
                        info.YearPattern.Pattern = RecurrenceYearlyPattern.WeekdayOfMonth;
                        info.YearPattern.Weekday = iCalendarUtility.GetWeekdays(icalPattern.ByDay);
                        info.YearPattern.Day = (int)iCalendarUtility.GetWeekdays(icalPattern.ByDay);

                        if (icalPattern.ByDay.FirstOrDefault().Offset == -1)
                        {
                            info.YearPattern.WeekOfMonth = WeekOfMonth.Last;
                        }
                        else
                        {
                            // As with monthly rules, -1 means last and any other offset of the
                            // first BYDAY entry is cast to WeekOfMonth.
                            info.YearPattern.WeekOfMonth = (WeekOfMonth)icalPattern.ByDay.FirstOrDefault().Offset;
                        }
                    }
                    else if (icalPattern.ByMonthDay.Count > 0)
                    {
                        info.YearPattern.Pattern = RecurrenceYearlyPattern.DayOfMonth;
                        info.YearPattern.Day = icalPattern.ByMonthDay.FirstOrDefault();
                    }
                    else
                    {
                        // Without BYDAY or BYMONTHDAY, the yearly occurrence falls on the start
                        // date's day of the month.
                        info.YearPattern.Pattern = RecurrenceYearlyPattern.DayOfMonth;
                        info.YearPattern.Day = startDate.Day;
                    }

                    break;
            }

            return info;
        }

        /// <summary>
        /// We want to move this email if present.
        /// </summary>
        public static void DeleteInvitationEmail(int mailId, int motherId, int motherAssociateId)
        {
            var updateAppointmentMode = SoPreference.GetInt("Mail", "IncomingInvitationHandling", 0);
            // A negative mailId stops here, and so does a mailId of 0 when a mother associate id
            // is given.
            if (mailId < 0 || (mailId == 0 && motherAssociateId != 0))
            {
                return;
            }


            if ((int)UpdateSendersAppointment.Never > updateAppointmentMode)
            {
                var accountId = EMailAccountImplementation.GetCurrentAccountId();

                TargetedSelect<Data.EmailItemTableInfo> emailIdSearch = S.NewSelect<Data.EmailItemTableInfo>();
                emailIdSearch.RestrictionAnd(emailIdSearch.Table.AppointmentId == motherId);
                emailIdSearch.RestrictionAnd(emailIdSearch.Table.CalData != string.Empty);
                emailIdSearch.RestrictionAnd(emailIdSearch.Table.RegisteredAssociateId == SoContext.CurrentPrincipal.AssociateId);
                emailIdSearch.RestrictionAnd(emailIdSearch.Table.AccountId == accountId);

                // Emails are sorted by descending id, so the newest matching email wins when
                // several carry the same revision.
                Tuple<int, string>[] emailDataSet = emailIdSearch.Records(emailIdSearch.Table.EmailItemId, emailIdSearch.Table.CalData).Select(r => new Tuple<int, string>(emailIdSearch.Table.EmailItemId[r], emailIdSearch.Table.CalData[r])).OrderByDescending(r => r.Item1).ToArray();

                if (emailDataSet == null || emailDataSet.Length == 0)
                {
                    return;
                }

                var search = S.NewSelect<CRM.Data.InvitationTableInfo>();

                search.RestrictionAnd(search.Table.AppointmentId == motherId);

                search.ReturnFields.Add(search.Table.EventSequence);
                search.ReturnFields.Add(search.Table.EventDtstamp);

                // Only the first invitation row for the appointment is compared; with no row,
                // nothing is moved.
                Tuple<int, DateTime> uidData = search.Records().Select(r => new Tuple<int, DateTime>(search.Table.EventSequence[r], search.Table.EventDtstamp[r])).FirstOrDefault();
                if (uidData == null)
                {
                    return;
                }

                // A single-slot array for MoveEmailsToTrash; a value of 0 means no email matched.
                int[] emailIds = { 0 };
                for (int i = 0; i < emailDataSet.Length; i++)
                {
                    Calendar calendar = iCalendarUtility.GetCalendar(emailDataSet[i].Item2);
                    CalendarEvent calEvent = calendar.Events.First();

                    // Sequence and converted LAST-MODIFIED must both equal the stored values; an
                    // email without LAST-MODIFIED matches only a stored MinValue.
                    if (calEvent.Sequence == uidData.Item1)
                    {
                        DateTime lastModifiedDT = calEvent.LastModified != null ? ConvertLastModifiedDT(calEvent.LastModified) : DateTime.MinValue;
                        if (uidData.Item2 == lastModifiedDT)
                        {
                            emailIds[0] = emailDataSet[i].Item1;
                            break;
                        }
                    }
                }

                if (emailIds[0] > 0)
                {
                    EMailEntityImplementation.MoveEmailsToTrash(emailIds);
                }
            }
        }
        #region Add/Update appointment - respond to invitation

        /// <summary>
        /// Call before every operation
        /// If this returns 0, we know this is a new appointment Id and the state
        /// of the Appointment object is as if this was called: Appointment.GetFromIdxAppointmentId(0)
        /// </summary>
        private static int ValidateAppointmentId(int appointmentId, CalendarEvent calEvent, out bool isOwnedByAnotherAssociate)
        {
            // Returns the id only for an existing mother booking that is unowned or owned by the
            // current user. The flag is set only when another associate owns it.
            isOwnedByAnotherAssociate = false;
            if (appointmentId < 1)
            {
                return 0;
            }

            Entities.Appointment.CustomSearch search = new Entities.Appointment.CustomSearch();
            search.ReturnFields.Add(search.TableInfo.AppointmentId);
            search.ReturnFields.Add(search.TableInfo.MotherId);
            search.ReturnFields.Add(search.TableInfo.AssociateId);
            search.RestrictionAnd(search.TableInfo.AppointmentId == appointmentId);

            Entities.Appointment appointment = Entities.Appointment.GetFromCustomSearch(search);

            if (appointment.IsNew)
            {
                return 0;
            }

            // A child booking, whose id differs from its MotherId, is treated as unknown.
            if (appointment.AppointmentId != appointment.MotherId)
            {
                return 0;
            }

            if (appointment.Associate == null || appointment.Associate.AssociateId == 0 || appointment.Associate.AssociateId == SoContext.CurrentPrincipal.AssociateId)
            {
                return appointment.AppointmentId;
            }
            else
            {
                isOwnedByAnotherAssociate = true;
                return 0;
            }
        }

        /// <summary>
        /// Creates or updates the booking and series behind mainBookingId from the event and saves
        /// it. Returns the mother booking id. Returns 0 when the recurrence cannot be built, in
        /// which case nothing is saved.
        /// </summary>
        private static int SaveAppointmentData(int mainBookingId, CalendarEvent calEvent, bool userHasAcceptedInvitation, bool onlyOneAssociate)
        {
            // The preference can switch on onlyOneAssociate, but it cannot switch off a true
            // passed by the caller.
            onlyOneAssociate = onlyOneAssociate || SoPreference.GetBool("Mail", "InvitationOnlyOneAssociate", false);

            AppointmentMatrix appMatrix = null;
            AppointmentRow appData = null;

            appMatrix = new AppointmentMatrix(mainBookingId, RecurrenceUpdateMode.WholeSeries);
            appData = appMatrix.MainBookingRow;

            ParticipantInfo organizer = GetParticipantInfoFromEmailAddress(iCalendarUtility.GetEmailAddress(calEvent.Organizer));
            if (organizer != null)
            {
                // The organizer is validated and marked as accepted before the booking is
                // assigned. Internal organizers get the booking assigned to them, and others
                // become external organizers.
                AppointmentMatrix.ValidateParticipant(organizer);

                organizer.SendEmail = true;
                organizer.InvitationStatus = InvitationStatus.Accepted;

                if (organizer.AssociateId > 0)
                {
                    appMatrix.AssignTo(organizer);
                }
                else
                {
                    appMatrix.AssignToExternalOrganizer(organizer);
                }
            }
            else if (userHasAcceptedInvitation == false)
            {
                // With an unknown organizer and no acceptance, other internal attendees are not
                // added, so the booking does not invite colleagues on its own.
                onlyOneAssociate = true;
            }

            DateTime startDate = default, endDate = default;

            // All-day events take the date parts of start and end. For recurring all-day events
            // these are replaced by converted date-times in the next block.
            if (calEvent.IsAllDay)
            {
                appData.AlldayEvent = AllDayEvent.No;
                startDate = calEvent.Start.Date;
                endDate = calEvent.End.Date;
            }

            if (!calEvent.IsAllDay || calEvent.RecurrenceRules.Count > 0)
            {
                appData.PreferredTZLocation = SoContext.CurrentPrincipal.TimeZone;
                startDate = ConvertCalendarDateTimeToDatabaseDateTime(calEvent.Start);
                endDate = ConvertCalendarDateTimeToDatabaseDateTime(calEvent.End);
            }

            // Recurring events also force onlyOneAssociate, so other associates are never added to
            // an imported series.
            if (calEvent.RecurrenceRules.Count > 0)
            {
                onlyOneAssociate = true;
                try
                {
                    appMatrix.Recurrence = CreateRecurrenceInfo(calEvent.RecurrenceRules.FirstOrDefault(), startDate);
                    // Days must be calculated before the EXDATE entries can be removed from them;
                    // any failure abandons the save and returns 0.
                    appMatrix.CalculateDays();

                    foreach (PeriodList pList in calEvent.ExceptionDates)
                    {
                        foreach (Period except in pList)
                        {
                            if (except.StartTime != null)
                            {
                                DateTime date = ConvertCalendarDateTimeToDatabaseDateTime(except.StartTime);
                                appMatrix.RemoveDate(date);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return 0;
                }
            }

            // A midnight start is moved by one second; the lookups on DoBy and active date depend
            // on the same shift.
            appData.DoBy = ForceValidBookingDateTime(startDate);
            appData.EndDate = endDate;
            appData.Location = calEvent.Location;

            CRM.Rows.MDOType mdoType = CRM.Rows.MDOType.AppointmentTask;
            // The DefaultInvitationTaskId preference falls back to the default appointment task.
            int defaultTask = SoPreference.GetInt("Defaults", "DefaultInvitationTaskId", MDODefaulter.GetDefaultMDOValue(mdoType));

            // The sentry check is suspended while the task, type and status are set on the main
            // booking.
            using (IgnoreSentryCheck check = appData.BeginIgnoreSentryCheck())
            {
                appData.TaskIdx = defaultTask;
                appData.Type = AppointmentType.inDiary;
                appData.Status = AppointmentStatus.NotStarted;
            }

            if (TryGetMeetingUrlFromCalEvent(calEvent, out string videoMeetingUrl))
            {
                appMatrix.MainBookingRow.JoinVideomeetUrl = videoMeetingUrl;
            }

            // An internal organizer becomes the booking's associate and invited person, and the
            // current user becomes the assigner. An external organizer sets only the person,
            // company and invited person.
            if (organizer != null && organizer.AssociateId != 0)
            {
                AssociateRow assoc = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(organizer.AssociateId));
                appData.AssociateId = assoc.AssociateId;
                appData.InvitedPersonId = assoc.PersonId;
                appData.AssignedBy = SoContext.CurrentPrincipal.AssociateId;
                appData.PersonId = assoc.PersonId;

                Entities.Person person = Entities.Person.GetFromIdxPersonId(assoc.PersonId);
                appData.ContactId = person.Contact.ContactId;
            }
            else if (organizer != null)
            {
                Entities.Person person = Entities.Person.GetFromIdxPersonId(organizer.PersonId);
                appData.PersonId = organizer.PersonId;
                appData.ContactId = person.Contact.ContactId;
                appData.InvitedPersonId = organizer.PersonId;
            }

            // Only CLASS PRIVATE restricts visibility to the associate; any other class, or none,
            // makes the booking visible to all.
            if (calEvent.Class == "PRIVATE")
            {
                appMatrix.VisibleForHelper.VisibleFor = Visibility.Associate;
            }
            else
            {
                appMatrix.VisibleForHelper.VisibleFor = Visibility.All;
            }

            bool iAmAttendee = false;
            foreach (Attendee attendee in calEvent.Attendees)
            {
                try
                {
                    // Each attendee is resolved by address without appointment context, so
                    // ambiguous addresses are skipped.
                    ParticipantInfo currentParticipant = GetParticipantInfoFromEmailAddress(iCalendarUtility.GetEmailAddressFromUri(attendee.Value));

                    if (currentParticipant != null)
                    {
                        AppointmentMatrix.ValidateParticipant(currentParticipant);

                        bool isCurrentUser = (currentParticipant.PersonId == SoContext.CurrentPrincipal.PersonId);
                        iAmAttendee = iAmAttendee || isCurrentUser;

                        if (currentParticipant == null || ((currentParticipant.PersonId == 0 && currentParticipant.AssociateId == 0) || currentParticipant == organizer))
                        {
                            continue;
                        }

                        if (appMatrix.HasParticipant(currentParticipant))
                        {
                            continue; //We already have this participant
                        }

                        // When onlyOneAssociate is set, other internal users are left out, while
                        // external people are still added.
                        if (onlyOneAssociate && !isCurrentUser && (currentParticipant.AssociateId > 0))
                        {
                            continue;
                        }

                        if (isCurrentUser && userHasAcceptedInvitation)
                        {
                            currentParticipant.InvitationStatus = InvitationStatus.Accepted;
                        }

                        appMatrix.AddParticipant(currentParticipant);
                    }
                }
                catch (Exception err)
                {
                    SoLogger.LogError<iCalendarAppointmentUtility>(err);
                }
            }

            // If no attendee resolved to the current user, they are added anyway, found by
            // attendee address or else by their associate record.
            if (!iAmAttendee)
            {
                ParticipantInfo person = GetCurrentParticipant(calEvent.Attendees.ToArray());

                if (person == null) //We have no associate info connected to this email
                {
                    person = GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
                }

                if (!appMatrix.HasParticipant(person))
                {
                    if (userHasAcceptedInvitation)
                    {
                        person.InvitationStatus = InvitationStatus.Accepted;
                    }

                    AppointmentMatrix.ValidateParticipant(person);
                    appMatrix.AddParticipant(person);
                }
            }

            try
            {
                string orgData = "";

                if (organizer == null) //We have no relation to Organizer - export organizer data to field - this is used when trying to find parent appointment
                {
                    orgData = GetOrganizerDescription(calEvent.Organizer);
                }

                using (IgnoreSentryCheck sc = appMatrix.AppointmentText.BeginIgnoreSentryCheck())
                {
                    appMatrix.AppointmentText.Text = GetAppointmentDescription(calEvent) + orgData;
                }

                // A push message to the user is sent only when the booking arrives unsolicited,
                // not after the user accepted it.
                appMatrix.SendPushMessageToOurself = !userHasAcceptedInvitation;

                appMatrix.Save();

                // After an acceptance, the user's own booking under the new mother booking gets
                // the answer from the X-ZENRETIX-OML-METHOD property. An unknown or missing value
                // leaves it unsaved.
                if (userHasAcceptedInvitation && onlyOneAssociate)
                {
                    // Finds the current user's own booking under the saved mother booking, which
                    // is where the response is recorded.
                    TargetedSelect<Data.AppointmentTableInfo> search = S.NewSelect<Data.AppointmentTableInfo>();
                    search.RestrictionAnd(search.Table.AssociateId == SoContext.CurrentPrincipal.AssociateId);
                    search.RestrictionAnd(search.Table.MotherId == appMatrix.MainBooking.AppointmentId);

                    int updateId = search.Records(search.Table.AppointmentId).Select(r => search.Table.AppointmentId[r]).FirstOrDefault();
                    if (updateId > 0)
                    {
                        AppointmentMatrix am = new AppointmentMatrix(updateId, RecurrenceUpdateMode.WholeSeries);
                        string action = calEvent.Properties.Get<string>("X-ZENRETIX-OML-METHOD");
                        if (!string.IsNullOrWhiteSpace(action))
                        {
                            switch (action)
                            {
                                case "ACCEPT": am.Accept(); break;
                                case "DECLINE":
                                    ParticipantInfo currentUser = GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
                                    if (currentUser != null)
                                    {
                                        AppointmentMatrix.ValidateParticipant(currentUser);
                                        am.Cancel(currentUser);
                                    }
                                    break;
                                case "TENTATIVE":
                                    ParticipantInfo user = GetParticipantInfoFromAssociateId(SoContext.CurrentPrincipal.AssociateId);
                                    if (user != null)
                                    {
                                        AppointmentMatrix.ValidateParticipant(user);
                                        user.InvitationStatus = InvitationStatus.Seen;
                                        am.UpdateParticipantInfo(user);
                                    }
                                    break;
                            }
                            // Save runs for any non-blank value, including one that matches none
                            // of the cases.
                            am.Save();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                SoLogger.LogError<iCalendarAppointmentUtility>(err);
            }

            return appMatrix.MainBookingRow.AppointmentId;
        }
        #endregion

        /// <summary>
        /// Throws for a null event. Otherwise returns true with the first link found, and false
        /// with a null or empty string when no link is found.
        /// </summary>
        private static bool TryGetMeetingUrlFromCalEvent(CalendarEvent calEvent, out string videoMeetingUrl)
        {
            if (calEvent == null)
                throw new ArgumentException("calEvent");

            videoMeetingUrl = null;

            // first, look in the event properties
            if (TryGetMeetingUrlFromEventProperty(calEvent, out videoMeetingUrl))
                return true;

            // then try to find the meeting url inside the Location property of the event
            if (!string.IsNullOrEmpty(calEvent.Location))
            {
                videoMeetingUrl = GetUrlFromString(calEvent.Location);

                if (!string.IsNullOrEmpty(videoMeetingUrl))
                    return true;
            }

            // then, as a last resort, try to get the meeting url from the Description of the event
            if (!string.IsNullOrEmpty(calEvent.Description))
            {
                videoMeetingUrl = GetUrlFromString(calEvent.Description);

                if (!string.IsNullOrEmpty(videoMeetingUrl))
                    return true;
            }

            // couldn't find a meeting url in our preferred places...
            return false;
        }

        /// <summary>
        /// The three properties are read in order, and the first one that is present wins, even if
        /// its value is empty.
        /// </summary>
        public static bool TryGetMeetingUrlFromEventProperty(CalendarEvent calEvent, out string videoMeetingUrl)
        {
            videoMeetingUrl = calEvent.Properties.Get<string>("X-GOOGLE-HANGOUT");
            videoMeetingUrl = videoMeetingUrl ?? calEvent.Properties.Get<string>("X-MICROSOFT-SKYPETEAMSMEETINGURL");
            videoMeetingUrl = videoMeetingUrl ?? calEvent.Properties.Get<string>("X-ZENRETIX-VIDEOMEETINGURL");

            return videoMeetingUrl != null;
        }

        /// <summary>
        /// Returns the first video meeting link found in the text, or an empty string when there is
        /// none.
        /// </summary>
        public static string GetUrlFromString(string icsData)
        {
            const string Separator = "|";
           
            // Zoom links must contain a meeting number of exactly 10 digits after /j/.
            const string ZoomPattern = @"https:\/\/.*zoom\.us\/j\/\d{10}";
            const string JitsiPattern = @"https:\/\/meet\.jit\.si\/\S+";

            const string WebexPattern1 = @"https:\/\/\S+\.webex.com\/meet\/\w+";
            const string webexPattern2 = @"https:\/\/\S+\.webex.com\/\S+\/j\.php\?MTID=\w+";

            // The first Teams form captures a link written inside angle brackets without the
            // brackets; the second form takes only the word characters after meetup-join/.
            const string TeamsPattern1 = @"(?<=<)(https:\/\/teams\.microsoft\.com\/l\/meetup-join\/\S+)(?=>)";
            const string TeamsPattern2 = @"https:\/\/teams\.microsoft\.com\/l\/meetup-join\/\w+";

            const string GMeetingsPattern = @"https:\/\/meet\.google\.com\/\w{3}-\w{4}-\w{3}";
            const string GHangoutPattern = @"https:\/\/hangouts\.google\.com\/hangouts\/\w+";

            const string SOMeeetingsPattern = @"https:\/\/\S+meetings\S+\.zenretix\.com\/join\/\S+\?Context=Cust\d{4,8}";

            const string combinedPattern =
                ZoomPattern + Separator +
                JitsiPattern + Separator +
                WebexPattern1 + Separator +
                webexPattern2 + Separator +
                TeamsPattern1 + Separator +
                TeamsPattern2 + Separator +
                GHangoutPattern + Separator +
                GMeetingsPattern + Separator + SOMeeetingsPattern;

            const RegexOptions options = RegexOptions.Multiline;

            // Line feeds are removed so a link split across lines is rejoined. The match is the
            // leftmost in the text, and at the same position earlier alternatives win.
            return Regex.Match(icsData.Replace("\n", ""), combinedPattern, options).Value;
        }

        /// <summary>
        /// Example: 09:00:00 is returned unchanged, while 00:00:00 becomes 00:00:01 on the same
        /// day.
        /// </summary>
        private static DateTime ForceValidBookingDateTime(DateTime startDate)
        {
            if (startDate == startDate.Date)
            {
                // appointment cannot start at a time that equals its date
                return startDate.AddSeconds(1);
            }
            else
            {
                return startDate;
            }
        }

        /// <summary>
        /// Gives an empty string when there is neither a name nor an address. Otherwise a newline,
        /// "Organizer : " and the name, with the address in angle brackets when it is present and
        /// differs from the name.
        /// </summary>
        private static string GetOrganizerDescription(Organizer eventOrganizer)
        {
            string description = "";
            string commonName = eventOrganizer.CommonName;
            string mail = iCalendarUtility.GetEmailAddress(eventOrganizer);

            if (!string.IsNullOrEmpty(commonName))
            {
                description += commonName;
                if (!string.IsNullOrEmpty(mail) && mail != commonName)
                {
                    description += "<" + mail + ">";
                }
            }
            else if (!string.IsNullOrEmpty(mail))
            {
                description = description + "<" + mail + ">";
            }

            if (!string.IsNullOrEmpty(description))
            {
                description = Environment.NewLine + "Organizer : " + description;
            }

            return description;
        }

        /// <summary>
        /// Applies the calendar data of a stored email as if the user had accepted it, without
        /// preference checks. Returns the current user's booking under the resulting mother
        /// booking, or 0.
        /// </summary>
        public static int GetChildAppointmentIdForUnknownOrganizer(int emailItemId)
        {
            TargetedSelect<Data.EmailItemTableInfo> search = S.NewSelect<Data.EmailItemTableInfo>();
            search.Restriction = (search.Table.EmailItemId == emailItemId);
            search.ReturnFields.Add(search.Table.From, search.Table.CalData);

            CRM.Rows.EmailItemRecordData item = CRM.Rows.EmailItemRecordDataExtensions.FromSelect(search).FirstOrDefault();

            // The first address found in the From value counts as the sender; with none, null is
            // passed.
            int motherId = InterpretCalendarData(GetEmailAddressMatches(item.From).FirstOrDefault(), item.CalData, true, false, false);

            if (motherId > 0)
            {
                TargetedSelect<Data.AppointmentTableInfo> searchAppo = S.NewSelect<Data.AppointmentTableInfo>();
                searchAppo.RestrictionAnd(searchAppo.Table.AssociateId == SoContext.CurrentPrincipal.AssociateId);
                searchAppo.RestrictionAnd(searchAppo.Table.MotherId == motherId);

                return searchAppo.Records(searchAppo.Table.AppointmentId).Select(r => searchAppo.Table.AppointmentId[r]).FirstOrDefault();
            }

            return 0;
        }

        /// <summary>
        /// Returns every address-like match in input, in order. A From value with a display name
        /// and a bracketed address yields only the address part.
        /// </summary>
        public static List<string> GetEmailAddressMatches(string input)
        {
            MatchCollection matches = Regex.Matches(input, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");

            List<string> emailAddresses = new List<string>();

            foreach (Match match in matches)
            {
                emailAddresses.Add(match.Value);
            }

            return emailAddresses;
        }
    }
}
