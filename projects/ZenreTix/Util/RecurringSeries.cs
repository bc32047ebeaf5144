/*
 * Holds the sub-series of a recurring series and finds the one that contains a given appointment
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;

namespace ZenreTix.Util
{
    public class RecurringSeries
    {
        public readonly List<RecurringSubSeries> SubSeries = new ();

        public RecurringSeries(List<RecurringSubSeries> recurringSubSeries)
        {
            // Replaces the initializer's empty list with the caller's list itself.
            SubSeries = recurringSubSeries;
        }

        public RecurringSubSeries GetRecurringSubSeriesOfAppointmentId(int appointmentId)
        {
            // Checks the invitation id first, then each appointment; the first match in list order
            // wins, and default is returned when nothing matches.
            return SubSeries.FirstOrDefault(rss => rss.InvitationAppointmentId.Equals(appointmentId) || rss.AppointmentsInSeries.Any(app => app.AppointmentId.Equals(appointmentId)));
        }
    }
}
