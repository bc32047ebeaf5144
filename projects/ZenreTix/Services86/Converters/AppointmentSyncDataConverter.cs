/*
 * Converts appointment synchronization records between the CRM service model and Services86 in
 * both directions. Identifiers, names, flags and location are copied directly; Participants is the
 * only member handed to another converter. Toward Services86 the alarm, start and end times lose
 * their Local or Utc Kind; coming back they are copied untouched. Both single-object methods end
 * with the shared CustomConverters step on the Carrier view. The array methods apply them element
 * by element, keeping length and order.
 */
using System;

using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class AppointmentSyncDataConverter
    {
        /// <summary>
        /// Returns a new Services86 record, or null for a null source; the source is only read.
        /// </summary>
        public static ZenreTix.Services86.AppointmentSyncData ToServices86(this ZenreTix.CRM.Services.AppointmentSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.AppointmentSyncData();
            // AlarmTime keeps its clock value but becomes Kind Unspecified: an alarm held as Local
            // 08:45 still reads 08:45, just without the Local tag.
            result.AlarmTime = DateTime.SpecifyKind(source.AlarmTime, DateTimeKind.Unspecified);
            result.AppointmentId = source.AppointmentId;
            result.AppointmentText = source.AppointmentText;
            result.ContactDepartment = source.ContactDepartment;
            result.ContactFullName = source.ContactFullName;
            result.ContactName = source.ContactName;
            result.ContactId = source.ContactId;
            result.EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified);
            result.HasAlarm = source.HasAlarm;
            result.IsAllDay = source.IsAllDay;
            result.IsAssignment = source.IsAssignment;
            result.IsBusy = source.IsBusy;
            result.IsCompleted = source.IsCompleted;
            result.IsInvitation = source.IsInvitation;
            result.IsTentative = source.IsTentative;
            result.Location = source.Location;
            // Participants is the only member needing type translation, so it goes through its own
            // overload instead of being assigned directly.
            result.Participants = source.Participants.ToServices86();
            result.PersonFormalName = source.PersonFormalName;
            result.PersonFullName = source.PersonFullName;
            result.PersonId = source.PersonId;
            result.ProjectId = source.ProjectId;
            result.ProjectName = source.ProjectName;
            result.SaleId = source.SaleId;
            result.SaleName = source.SaleName;
            result.StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified);
            result.TaskName = source.TaskName;

            // Runs after every field copy so its changes to the result stand.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        /// <summary>
        /// Reverse mapping; dates come back as stored, so a record converted to Services86 and back
        /// carries Kind Unspecified on AlarmTime, StartDate and EndDate.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentSyncData FromServices86(this ZenreTix.Services86.AppointmentSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.AppointmentSyncData();
            result.AlarmTime = source.AlarmTime;
            result.AppointmentId = source.AppointmentId;
            result.AppointmentText = source.AppointmentText;
            result.ContactDepartment = source.ContactDepartment;
            result.ContactFullName = source.ContactFullName;
            result.ContactName = source.ContactName;
            result.ContactId = source.ContactId;
            result.EndDate = source.EndDate;
            result.HasAlarm = source.HasAlarm;
            result.IsAllDay = source.IsAllDay;
            result.IsAssignment = source.IsAssignment;
            result.IsBusy = source.IsBusy;
            result.IsCompleted = source.IsCompleted;
            result.IsInvitation = source.IsInvitation;
            result.IsTentative = source.IsTentative;
            result.Location = source.Location;
            result.Participants = source.Participants.FromServices86();
            result.PersonFormalName = source.PersonFormalName;
            result.PersonFullName = source.PersonFullName;
            result.PersonId = source.PersonId;
            result.ProjectId = source.ProjectId;
            result.ProjectName = source.ProjectName;
            result.SaleId = source.SaleId;
            result.SaleName = source.SaleName;
            result.StartDate = source.StartDate;
            result.TaskName = source.TaskName;

            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Builds a new array of equal length, converting each element in index order; null in
        /// gives null out and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.AppointmentSyncData[] ToServices86(this ZenreTix.CRM.Services.AppointmentSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.AppointmentSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse element-wise conversion with the same null and ordering behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentSyncData[] FromServices86(this ZenreTix.Services86.AppointmentSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.AppointmentSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
