using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;

namespace ZenreTix.Util
{
    /// <summary>
    /// One invitation of a recurring appointment and the occurrences that belong to it. The
    /// invitation's recurring start and end are the start and end of the series' first occurrence;
    /// an occurrence at another time of day diverges from the series.
    /// </summary>
    public class RecurringSubSeries
    {
        public RecurringSubSeries(InvitationRecordData invitationRecordData)
        {
            InvitationRecordData = invitationRecordData;
        }

        public InvitationRecordData InvitationRecordData { get; }

        /// <summary>
        /// The occurrences in series order, the invitation's own appointment first.
        /// </summary>
        public List<AppointmentRecordData> AppointmentsInSeries { get; } = new List<AppointmentRecordData>();

        /// <summary>
        /// The appointment the invitation belongs to.
        /// </summary>
        public int InvitationAppointmentId => InvitationRecordData.AppointmentId;

        public void UpdateInvitationRootAppointmentId(int appointmentId)
        {
            InvitationRecordData.AppointmentId = appointmentId;
        }

        public void UpdateRecurringStartDate(DateTime recurringStartDate)
        {
            InvitationRecordData.RecurringStartDate = recurringStartDate;
        }

        public AppointmentRecordData GetAppointmentRecordData(int appointmentId)
        {
            return AppointmentsInSeries.FirstOrDefault(a => a.AppointmentId == appointmentId);
        }

        public bool TryGetIndexOfAppointmentIdInSeries(int appointmentId, out int index)
        {
            index = AppointmentsInSeries.FindIndex(a => a.AppointmentId == appointmentId);
            return index >= 0;
        }

        /// <summary>
        /// True when the occurrence starts at another time of day than the series.
        /// </summary>
        public bool IsDivergentInSeries(AppointmentRecordData appointment)
        {
            return appointment.DoBy.TimeOfDay != InvitationRecordData.RecurringStartDate.TimeOfDay;
        }

        public IEnumerable<AppointmentRecordData> GetNonDivergentAppointments()
        {
            return AppointmentsInSeries.Where(a => !IsDivergentInSeries(a));
        }

        /// <summary>
        /// The start and end the series gives the occurrence on the day of <paramref name="date"/>.
        /// </summary>
        public Tuple<DateTime, DateTime> ConvertToRecurrenceDateTime(DateTime date)
        {
            DateTime start = date.Date + InvitationRecordData.RecurringStartDate.TimeOfDay;
            return Tuple.Create(start, start + (InvitationRecordData.RecurringEndDate - InvitationRecordData.RecurringStartDate));
        }

        /// <summary>
        /// Moves an occurrence's start and end times onto the series' first day.
        /// </summary>
        public Tuple<DateTime, DateTime> CreateStartEndDateTimesForRecurrenceFirstDay(DateTime start, DateTime end)
        {
            DateTime firstDayStart = InvitationRecordData.RecurringStartDate.Date + start.TimeOfDay;
            return Tuple.Create(firstDayStart, firstDayStart + (end - start));
        }
    }
}
