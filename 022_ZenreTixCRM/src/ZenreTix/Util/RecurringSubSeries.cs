using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;

namespace ZenreTix.Util
{
    /// <summary>
    /// One invitation's part of a recurring series: the invitation (its event, its first
    /// appointment and the series' start date) and the appointments that follow it in date order.
    /// An appointment diverges from the series when it starts at another time of day than the
    /// series, or lasts longer or shorter than the invitation's own appointment.
    /// </summary>
    public class RecurringSubSeries
    {
        public readonly List<AppointmentRecordData> AppointmentsInSeries = new List<AppointmentRecordData>();

        public RecurringSubSeries(InvitationRecordData invitationRecordData)
        {
            InvitationRecordData = invitationRecordData;
        }

        public InvitationRecordData InvitationRecordData { get; }

        public int InvitationAppointmentId => InvitationRecordData.AppointmentId;

        public AppointmentRecordData GetAppointmentRecordData(int appointmentId)
        {
            return AppointmentsInSeries.FirstOrDefault(a => a.AppointmentId == appointmentId);
        }

        public bool TryGetIndexOfAppointmentIdInSeries(int appointmentId, out int index)
        {
            index = AppointmentsInSeries.FindIndex(a => a.AppointmentId == appointmentId);
            return index >= 0;
        }

        public bool IsDivergentInSeries(AppointmentRecordData appointment)
        {
            return appointment.DoBy.TimeOfDay != InvitationRecordData.RecurringStartDate.TimeOfDay
                || appointment.EndDate - appointment.DoBy != SeriesDuration;
        }

        public IEnumerable<AppointmentRecordData> GetNonDivergentAppointments()
        {
            return AppointmentsInSeries.Where(a => !IsDivergentInSeries(a));
        }

        public void UpdateRecurringStartDate(DateTime recurringStartDate)
        {
            InvitationRecordData.RecurringStartDate = recurringStartDate;
        }

        /// <summary>
        /// The start and end the series gives an occurrence on the day of <paramref name="date"/>.
        /// </summary>
        public Tuple<DateTime, DateTime> ConvertToRecurrenceDateTime(DateTime date)
        {
            DateTime start = date.Date + InvitationRecordData.RecurringStartDate.TimeOfDay;
            return Tuple.Create(start, start + SeriesDuration);
        }

        /// <summary>
        /// The times of an appointment moved to the series' first day: 09:00-10:00 on any day gives
        /// 09:00-10:00 on the day the series starts.
        /// </summary>
        public Tuple<DateTime, DateTime> CreateStartEndDateTimesForRecurrenceFirstDay(DateTime doBy, DateTime endDate)
        {
            DateTime start = InvitationRecordData.RecurringStartDate.Date + doBy.TimeOfDay;
            return Tuple.Create(start, start + (endDate - doBy));
        }

        /// <summary>
        /// How long the invitation's own appointment lasts (the first of the sub-series when the
        /// invitation's appointment is not among them).
        /// </summary>
        private TimeSpan SeriesDuration
        {
            get
            {
                AppointmentRecordData first = GetAppointmentRecordData(InvitationAppointmentId) ?? AppointmentsInSeries.FirstOrDefault();
                return first == null ? TimeSpan.Zero : first.EndDate - first.DoBy;
            }
        }
    }
}
