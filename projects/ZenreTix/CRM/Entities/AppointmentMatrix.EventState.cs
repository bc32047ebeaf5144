#nullable enable
using System.Collections.Generic;
using Ical.Net;
using Ical.Net.CalendarComponents;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities;

public sealed partial class AppointmentMatrix
{
    // The state the invitation and update mail builders share while one save sends its mails;
    // each builder fills its part once and later calls reuse it.

    /// <summary>
    /// The participants' appointment rows and the invitation calendar built for them.
    /// </summary>
    private struct InvitationState
    {
        public AppointmentRow[] participantRows;
        public Calendar? invitationCalendar;
    }

    /// <summary>
    /// The cancel and update events built for a changed recurring appointment.
    /// </summary>
    private struct CancelUpdateState
    {
        public List<CalendarEvent>? cancelEvents;
        public List<CalendarEvent>? updateEvents;
    }

    /// <summary>
    /// The participants' appointment rows that update mails go to.
    /// </summary>
    private struct MailItemUpdater
    {
        public AppointmentRow[] participantRows;
    }

    /// <summary>
    /// The update events built for one save.
    /// </summary>
    private struct MailUpdateContext
    {
        public List<CalendarEvent>? updateCalendarEvents;
    }
}
