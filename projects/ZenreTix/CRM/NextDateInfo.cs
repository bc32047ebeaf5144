/*
 * Pairs an appointment id with a date; the copy constructor duplicates both values into a new
 * instance, and the parameterless constructor leaves the defaults.
 */
using System;

namespace ZenreTix.CRM
{
    public class NextDateInfo
    {
        public int AppointmentId { get; set; }
        public DateTime Date { get; set; }

        public NextDateInfo(int appointmentId, DateTime date)
        {
            AppointmentId = appointmentId;
            Date = date;
        }

        public NextDateInfo(NextDateInfo info)
        {
            AppointmentId = info.AppointmentId;
            Date = info.Date;
        }
        public NextDateInfo() { }
    }
}
