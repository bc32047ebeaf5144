/*
 * Converts alarm records between the CRM.Services AlarmData type and the AlarmData type of this
 * namespace, as extension methods in both directions, for one object or a whole array. Each
 * single-object method copies the properties one by one and sends AppointmentType,
 * AssignmentStatus, InvitationStatus and BookingType through their own ToServices85 or
 * FromServices85 extensions. It then hands both source and result to CustomConverters for a final
 * pass. The array methods only loop over the single-object methods. Going to Services85 the three
 * DateTime fields have their Kind reset to Unspecified, but coming back they are copied untouched,
 * so a round trip does not bring back the original Kind.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for AlarmData versions
    /// </summary>
    public static class AlarmDataConverter
    {
        /// <summary>
        /// Converts version AlarmData to version AlarmData85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static AlarmData ToServices85(this ZenreTix.CRM.Services.AlarmData source)
        {
            // A null source yields null instead of an exception, and this is what lets the array
            // converters carry null elements straight through.
            if (source == null)
            {
                return null;
            }
            // SpecifyKind changes only the Kind flag and keeps the ticks. For example, a StartTime
            // of 09:00 with Kind Utc arrives as 09:00 with Kind Unspecified, with no shift into
            // local time.
            AlarmData retval = new AlarmData
            {
                AppointmentId = source.AppointmentId,
                StartTime = System.DateTime.SpecifyKind(source.StartTime, System.DateTimeKind.Unspecified),
                EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                AlarmTime = System.DateTime.SpecifyKind(source.AlarmTime, System.DateTimeKind.Unspecified),
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AppointmentText = source.AppointmentText,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                Location = source.Location,
                AppointmentType = source.AppointmentType.ToServices85(),
                ContactId = source.ContactId,
                AssignmentStatus = source.AssignmentStatus.ToServices85(),
                InvitationStatus = source.InvitationStatus.ToServices85(),
                BookingType = source.BookingType.ToServices85(),
                FormalName = source.FormalName,
                TaskName = source.TaskName,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName
            };
            // This runs after the initializer has set every listed property, so the hook sees a
            // fully filled target, and any value it writes replaces the one copied above.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version AlarmData85 to version AlarmData
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.AlarmData FromServices85(this AlarmData source)
        {
            // Mirrors the method above, but StartTime, EndDate and AlarmTime are assigned as they
            // are, keeping whatever Kind the Services85 object carries.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.AlarmData retval = new ZenreTix.CRM.Services.AlarmData
            {
                AppointmentId = source.AppointmentId,
                StartTime = source.StartTime,
                EndDate = source.EndDate,
                AlarmTime = source.AlarmTime,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AppointmentText = source.AppointmentText,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                Location = source.Location,
                AppointmentType = source.AppointmentType.FromServices85(),
                ContactId = source.ContactId,
                AssignmentStatus = source.AssignmentStatus.FromServices85(),
                InvitationStatus = source.InvitationStatus.FromServices85(),
                BookingType = source.BookingType.FromServices85(),
                FormalName = source.FormalName,
                TaskName = source.TaskName,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName
            };
            // This is the same post-copy hook as in the other direction, now called with the
            // Services85 object as its source.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version AlarmData to version AlarmData85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static AlarmData[] ToServices85(this ZenreTix.CRM.Services.AlarmData[] source)   
        {
            // A null array gives null, and an empty array gives a new empty array of length 0.
            if (source == null)
            {
                return null;
            }
            // The result always has the same length and order as the input. Each slot receives the
            // converted object at the same index, and a null slot stays null.
            AlarmData[] retval = new AlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version AlarmData85 to version AlarmData
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.AlarmData[] FromServices85(this AlarmData[] source)
        {
            // Reverse of the array method above, built the same way element by element through
            // FromServices85.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.AlarmData[] retval = new ZenreTix.CRM.Services.AlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
