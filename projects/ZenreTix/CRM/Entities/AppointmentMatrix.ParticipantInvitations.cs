#nullable enable
using System;
using System.Linq;
using System.Collections.Generic;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using ZenreTix.Text;
using ZenreTix.CRM.Exceptions;
using Ical.Net;
using Ical.Net.CalendarComponents;

namespace ZenreTix.CRM.Entities;
public sealed partial class AppointmentMatrix : NestedPersist
{
    private bool UpdateParticipantAppointment(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow? item, ref VisibleForRow visibleFor)
    {
        // A null item means this participant's copy needs no update; true is still returned so
        // processing continues.
        if (item == null)
        {
            // Nothing has changed
            return true;
        }

        BookingManager bookingManager = new BookingManager(bookingMaster.Row);
        bookingManager.ModifyAppointmentForParticipant(item);

        using (item.BeginIgnoreSentryCheck())
        {
            // Width is the number of participant columns; with a single participant no mother link
            // is kept.
            if (_matrix.Width > 1)
            {
                // We're only going to have and use MotherId if there are at least two participants
                item.MotherId = bookingMaster.AppointmentId;
                item.MotherAssociateId = bookingMaster.Row.AssociateId;
            }
            else
            {
                // Older version of Outlook compatibility - Remove the foreign key SAAPM-MOTHER_FK by setting MotherId to 0.
                item.MotherId = 0;
            }

            // Each participant copy must share the booking master's recurrence rule so the series
            // stays consistent across copies.
            item.RecurrenceRuleId = bookingMaster.Row.RecurrenceRuleId;
            item.OnIdUpdate();
        }

        // The visible-for row is tied to the participant's appointment id, which is only final
        // after OnIdUpdate above.
        visibleFor.RecordId = item.AppointmentId;
        visibleFor.TableId = _visibleForTableNumber;
        visibleFor.OnIdUpdate();            // Updates the "_APPOINT" row with the correct appointment id
        AppointmentRow appointment = item;
        // The copied values are checked after the ids are refreshed, since -1 here means the id
        // was never assigned.
        Diagnostic.Diagnose(delegate (Diagnostic d)
        {
            d.Assert(appointment.RecurrenceRuleId != -1, "Wrong recurrence rule id");
            d.Assert(appointment.MotherId != -1, "Wrong mother id");
        });
        return true;
    }

    private bool IsNotCurrentAppointment(MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> r)
    {
        // Compares by reference, so a different row object with the same id still counts as not
        // current.
        return !ReferenceEquals(r.Item, _currentAppointment.Row);
    }

    private bool ShouldInviteParticipant(ParticipantInfo p)
    {
        // Only participants not yet in the matrix who want email and were not already invited by
        // mail get an invitation.
        return !_matrix.ContainsColumn(p) && p.SendEmail &&
               p.InvitationStatus != InvitationStatus.InMail;
    }

    private (List<CalendarEvent>? deletedEvents, List<CalendarEvent>? modifiedEvents) GetCancelAndUpdateEvents(ref InvitationState invitationState, ref CancelUpdateState eventState)
    {
        // Results are cached in eventState, so later calls reuse the same lists instead of
        // rebuilding them; a call that produced neither list rebuilds on the next call.
        if (eventState.cancelEvents != null || eventState.updateEvents != null)
        {
            return (eventState.cancelEvents, eventState.updateEvents);
        }
        // A positive RecurrenceRuleId marks a repeating series; otherwise only a single cancel
        // event is built from the stored invitation uid, if one exists.
        if (_mainBooking.RecurrenceRule != null && _mainBooking.RecurrenceRule.RecurrenceRuleId > 0)
        {
            if (_recurrenceSeries == null)
            {
                // This should never happen
                return (null, null);
            }

            RecurringSubSeries? subSeries = _recurrenceSeries.GetRecurringSubSeriesOfAppointmentId(_mainBooking.AppointmentId);
            if (subSeries == null)
            {
                // This should never happen
                return (null, null);
            }

            // We've loaded all of the appointments in the recurring series into memory, so we don't need to stream them from the database multiple times
            var loadedAppointments = GetRemovedAppointmentRows().ToList();
            eventState.cancelEvents = new List<CalendarEvent>();
            if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
            {
                // The current event needs to be canceled, in full, since it's "only this event"
                eventState.cancelEvents.Add(iCalendarUtility.CreateOnlyThisUpdateEvent(subSeries.InvitationRecordData, _mainBooking.Row, invitationState.participantRows));

                // Then we need to see if we have to de-root the existing invitation if the current appointment is the root
                if (_mainBooking.AppointmentId.Equals(subSeries.InvitationAppointmentId) && subSeries.AppointmentsInSeries.Count > 1)
                {
                    // De-root it, so that the next one reroots it
                    AppointmentRecordData newInvitationRootAppointment = subSeries.AppointmentsInSeries[1];
                    // The second appointment in the sub-series becomes the invitation root,
                    // because the current one is cancelled on its own and can no longer carry the
                    // series uid.
                    subSeries.UpdateInvitationRootAppointmentId(newInvitationRootAppointment.AppointmentId);
                }
            }
            else if (_recurrenceUpdateMode == RecurrenceUpdateMode.ThisAndForward)
            {
                // When the current appointment is the sub-series root, the whole sub-series from
                // here forward is cancelled, ending at the last appointment's end date.
                if (_mainBooking.AppointmentId.Equals(subSeries.InvitationAppointmentId))
                {
                    // The current appointment is the first member of the sub-series, thus the root of the invitation.
                    CalendarEvent cancelCalendarEvent = iCalendarUtility.CreateThisAndForwardEvent(_mainBooking.Row,
                        _mainBooking.DoBy, _mainBooking.EndDate, subSeries.AppointmentsInSeries.Last().EndDate,
                        invitationState.participantRows, _ => (subSeries.InvitationRecordData.EventUid,
                        subSeries.InvitationRecordData.EventSequence, subSeries.InvitationRecordData.OrganizerEmail));
                    eventState.cancelEvents.Add(cancelCalendarEvent);
                }
                else
                {
                    // Updating the end date of the current sub-series is an UPDATE call, not a CANCEL one.

                    eventState.updateEvents = new List<CalendarEvent>();

                    // The first event in the series is the one that represents the full series, in terms of attendee responses and iCalendar properties
                    AppointmentRow firstAppointmentInSeries = loadedAppointments.FirstOrDefault(c => c.AppointmentId.Equals(subSeries.InvitationAppointmentId)) ?? AppointmentRow.GetFromIdxAppointmentId(subSeries.InvitationAppointmentId);

                    // Index 0 would be the root, handled above; with index > 0 the sub-series is
                    // shortened to end at the appointment just before this one, e.g. index 3 ends
                    // it at appointment 2.
                    if (subSeries.TryGetIndexOfAppointmentIdInSeries(_mainBooking.AppointmentId, out int index) && index > 0)
                    {
                        AppointmentRecordData newSeriesEndAppointment = subSeries.AppointmentsInSeries[index - 1];

                        CalendarEvent calEvent = iCalendarUtility.CreateThisAndForwardUpdateEvent(subSeries.InvitationRecordData, firstAppointmentInSeries,
                            firstAppointmentInSeries.DoBy, firstAppointmentInSeries.EndDate, newSeriesEndAppointment.EndDate, invitationState.participantRows);

                        eventState.updateEvents.Add(calEvent);
                    }
                }

                // Finally, we need to cancel all appointments that _used to be_ in this series because they're gone now

                int newSubSeriesIndex = _recurrenceSeries.SubSeries.IndexOf(subSeries);
                // Skip the current sub series and all previous ones
                RecurringSubSeries[] oldSubSeriesAppointments = _recurrenceSeries.SubSeries.Skip(newSubSeriesIndex + 1).ToArray();

                // Every later sub-series is cancelled through an update event whose range ends at
                // its own invitation row's end date, so these events go into cancelEvents, not
                // updateEvents.
                for (int i = 0; i < oldSubSeriesAppointments.Length; i++)
                {
                    RecurringSubSeries oldSubSerie = oldSubSeriesAppointments[i];

                    AppointmentRow invitationRow = loadedAppointments.FirstOrDefault(p => p.AppointmentId.Equals(oldSubSerie.InvitationAppointmentId)) ??
                        AppointmentRow.GetFromIdxAppointmentId(oldSubSerie.InvitationAppointmentId);

                    eventState.cancelEvents.Add(iCalendarUtility.CreateThisAndForwardUpdateEvent(oldSubSerie.InvitationRecordData, invitationRow,
                        invitationRow.DoBy, invitationRow.EndDate, invitationRow.EndDate, invitationState.participantRows));
                }
            }
        }
        else
        {
            if (AppointmentUtility.TryGetUidOfAppointmentId(_mainBooking.AppointmentId, out string? uid, out int sequence, out string? organizerEmail))
            {
                eventState.cancelEvents = new List<CalendarEvent>();
                CalendarEvent cancelCalendarEvent = iCalendarUtility.CreateThisAndForwardEvent(_mainBooking.Row,
                    _mainBooking.DoBy, _mainBooking.EndDate, _mainBooking.EndDate,
                    invitationState.participantRows, _ => (uid, sequence, organizerEmail));

                eventState.cancelEvents.Add(cancelCalendarEvent);
            }
        }
        return (eventState.cancelEvents, eventState.updateEvents);
    }

    private Calendar? GetInvitationCalendar(Appointment appointment, ref InvitationState invitationState)
    {
        // Built once and cached in invitationState, so participants are added only on the first
        // call.
        if (invitationState.invitationCalendar == null)
        {
            // The invitation spans from the main booking's start to the recurrence rule's end
            // date, or to the booking's own end date when there is no recurrence rule.
            invitationState.invitationCalendar = iCalendarUtility.CreateInvitation(appointment.Row, _mainBooking.DoBy, _mainBooking.RecurrenceRule?.EndDate ?? _mainBooking.EndDate, null);
            iCalendarUtility.AddParticipants(invitationState.invitationCalendar, invitationState.participantRows);
        }
        return invitationState.invitationCalendar;
    }
}
