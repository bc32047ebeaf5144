using System;

namespace ZenreTix.CRM.Rows
{
    public partial class AppointmentRow
    {
        /// <summary>
        /// True when the appointment starts before now; the booking code leaves past bookings and assignments alone on delete.
        /// </summary>
        public bool IsAppointmentDoByPast()
        {
            return DoBy < DateTime.Now;
        }
    }
}
