/*
 * Converts the flattened appointment record used for synchronisation between the CRM.Services and
 * Services84 models, either singly or in arrays. Most members are names, ids and flags assigned
 * straight across. The participant list is delegated to ParticipantSyncDataConverter, and the
 * Carrier-level CustomConverters call runs after each object is built.
 */
namespace ZenreTix.Services84.Converters
{
    public static class AppointmentSyncDataConverter
    {
        public static ZenreTix.Services84.AppointmentSyncData ToServices84(this ZenreTix.CRM.Services.AppointmentSyncData source)
        {
            // A null source returns null, so the array methods can pass null elements through.
            if (source == null) return null;
            // AlarmTime, StartDate and EndDate go through SpecifyKind with Unspecified, keeping
            // the clock value and clearing only the Kind. Participants uses
            // ParticipantSyncDataConverter, and every other member is assigned directly.
            var result = new ZenreTix.Services84.AppointmentSyncData { AlarmTime = System.DateTime.SpecifyKind(source.AlarmTime, System.DateTimeKind.Unspecified), AppointmentId = source.AppointmentId, AppointmentText = source.AppointmentText, ContactDepartment = source.ContactDepartment, ContactFullName = source.ContactFullName, ContactName = source.ContactName, ContactId = source.ContactId, EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified), HasAlarm = source.HasAlarm, IsAllDay = source.IsAllDay, IsAssignment = source.IsAssignment, IsBusy = source.IsBusy, IsCompleted = source.IsCompleted, IsInvitation = source.IsInvitation, IsTentative = source.IsTentative, Location = source.Location, Participants = ZenreTix.Services84.Converters.ParticipantSyncDataConverter.ToServices84(source.Participants), PersonFormalName = source.PersonFormalName, PersonFullName = source.PersonFullName, PersonId = source.PersonId, ProjectId = source.ProjectId, ProjectName = source.ProjectName, SaleId = source.SaleId, SaleName = source.SaleName, StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified), TaskName = source.TaskName };
            // Runs last, so anything it sets on result overrides the initializer.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.AppointmentSyncData FromServices84(this ZenreTix.Services84.AppointmentSyncData source)
        {
            if (source == null) return null;
            // In this direction the three dates are copied without SpecifyKind, keeping their
            // Services84 Kind.
            var result = new ZenreTix.CRM.Services.AppointmentSyncData { AlarmTime = source.AlarmTime, AppointmentId = source.AppointmentId, AppointmentText = source.AppointmentText, ContactDepartment = source.ContactDepartment, ContactFullName = source.ContactFullName, ContactName = source.ContactName, ContactId = source.ContactId, EndDate = source.EndDate, HasAlarm = source.HasAlarm, IsAllDay = source.IsAllDay, IsAssignment = source.IsAssignment, IsBusy = source.IsBusy, IsCompleted = source.IsCompleted, IsInvitation = source.IsInvitation, IsTentative = source.IsTentative, Location = source.Location, Participants = ZenreTix.Services84.Converters.ParticipantSyncDataConverter.FromServices84(source.Participants), PersonFormalName = source.PersonFormalName, PersonFullName = source.PersonFullName, PersonId = source.PersonId, ProjectId = source.ProjectId, ProjectName = source.ProjectName, SaleId = source.SaleId, SaleName = source.SaleName, StartDate = source.StartDate, TaskName = source.TaskName };
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Converts each element at the same index into a new array of equal length, so an empty
        /// input gives an empty array.
        /// </summary>
        public static ZenreTix.Services84.AppointmentSyncData[] ToServices84(this ZenreTix.CRM.Services.AppointmentSyncData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.AppointmentSyncData[source.Length];
            // A null element gives a null slot, because the extension call reaches the null check
            // in ToServices84.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, with the same length, order and null handling.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentSyncData[] FromServices84(this ZenreTix.Services84.AppointmentSyncData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.AppointmentSyncData[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
