/*
 * Builds a default EMailAppointment with no appointment and an empty participant array instead of
 * null, so the participants can be enumerated directly.
 */
#region

using ZenreTix;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Plugins;
using Ical.Net;
using ZenreTix.CRM.Mail.Implementation;

#endregion

namespace ZenreTix.CRM.Services.Implementation.BL {
    public class EMailAppointmentImplementation {
        public static EMailAppointment CreateDefault() {
            EMailAppointment appointment = new EMailAppointment();

            appointment.Appointment = null;
            appointment.Participants = new string[0];

            return appointment;
        }
    }
}
