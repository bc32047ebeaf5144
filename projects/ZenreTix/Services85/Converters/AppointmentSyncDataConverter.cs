/*
 * Converts the appointment records used for synchronisation between the CRM.Services
 * AppointmentSyncData type and this namespace's AppointmentSyncData type, for one object or
 * arrays. Most properties are plain copies of ids, names and status flags, and the only nested
 * member, Participants, is passed through its array converter. AlarmTime, StartDate and EndDate
 * get Kind Unspecified when going to Services85 and keep their Kind when coming back. In both
 * directions CustomConverters gets the finished pair last.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for AppointmentSyncData versions
    /// </summary>
    public static class AppointmentSyncDataConverter
    {
        /// <summary>
        /// Converts version AppointmentSyncData to version AppointmentSyncData85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static AppointmentSyncData ToServices85(this ZenreTix.CRM.Services.AppointmentSyncData source)
        {
            // Null maps to null, so callers and the array converters need no separate check.
            if (source == null)
            {
                return null;
            }
            // Only the three DateTime fields are wrapped in SpecifyKind, which leaves the clock
            // value intact: an AlarmTime of 08:45 Utc becomes 08:45 Unspecified. The Boolean flags
            // such as IsAllDay and IsBusy are copied as values. Participants goes through an array
            // extension, so its null and empty handling is whatever that method does.
            AppointmentSyncData retval = new AppointmentSyncData
            {
                AlarmTime = System.DateTime.SpecifyKind(source.AlarmTime, System.DateTimeKind.Unspecified),
                AppointmentId = source.AppointmentId,
                AppointmentText = source.AppointmentText,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName,
                ContactName = source.ContactName,
                ContactId = source.ContactId,
                EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                HasAlarm = source.HasAlarm,
                IsAllDay = source.IsAllDay,
                IsAssignment = source.IsAssignment,
                IsBusy = source.IsBusy,
                IsCompleted = source.IsCompleted,
                IsInvitation = source.IsInvitation,
                IsTentative = source.IsTentative,
                Location = source.Location,
                Participants = source.Participants.ToServices85(),
                PersonFormalName = source.PersonFormalName,
                PersonFullName = source.PersonFullName,
                PersonId = source.PersonId,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified),
                TaskName = source.TaskName
            };
            // This hook runs after all properties are set, so any value it assigns overrides the
            // straight copy.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version AppointmentSyncData85 to version AppointmentSyncData
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.AppointmentSyncData FromServices85(this AppointmentSyncData source)
        {
            // Reverse mapping, with the dates assigned directly and Participants converted back
            // through its array extension.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.AppointmentSyncData retval = new ZenreTix.CRM.Services.AppointmentSyncData
            {
                AlarmTime = source.AlarmTime,
                AppointmentId = source.AppointmentId,
                AppointmentText = source.AppointmentText,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName,
                ContactName = source.ContactName,
                ContactId = source.ContactId,
                EndDate = source.EndDate,
                HasAlarm = source.HasAlarm,
                IsAllDay = source.IsAllDay,
                IsAssignment = source.IsAssignment,
                IsBusy = source.IsBusy,
                IsCompleted = source.IsCompleted,
                IsInvitation = source.IsInvitation,
                IsTentative = source.IsTentative,
                Location = source.Location,
                Participants = source.Participants.FromServices85(),
                PersonFormalName = source.PersonFormalName,
                PersonFullName = source.PersonFullName,
                PersonId = source.PersonId,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                StartDate = source.StartDate,
                TaskName = source.TaskName
            };
            // This is the post-copy hook for the reverse direction, and it receives the Services85
            // object first.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version AppointmentSyncData to version AppointmentSyncData85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static AppointmentSyncData[] ToServices85(this ZenreTix.CRM.Services.AppointmentSyncData[] source)   
        {
            // A null array gives null, and an empty array gives an empty array.
            if (source == null)
            {
                return null;
            }
            // The result keeps the source length and order, converting each element at its own
            // index, and null elements stay null.
            AppointmentSyncData[] retval = new AppointmentSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version AppointmentSyncData85 to version AppointmentSyncData
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.AppointmentSyncData[] FromServices85(this AppointmentSyncData[] source)
        {
            // Same element-wise loop, calling FromServices85 for each entry.
            if (source == null)
            {
                return null;
            }
            // The new array is sized from the source so that every index has a matching slot.
            ZenreTix.CRM.Services.AppointmentSyncData[] retval = new ZenreTix.CRM.Services.AppointmentSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
