/*
 * Maps alarm records between the CRM service type and the Services86 type, singly or as arrays, in
 * both directions. Identifiers, names and text are copied directly. AppointmentType,
 * AssignmentStatus, InvitationStatus and BookingType go through their own converters. The three
 * time values get special handling only on the way in. Each single-item method ends by calling the
 * CustomConverters hook, and the array overloads reach it for each element through the single-item
 * methods.
 */
namespace ZenreTix.Services86.Converters
{
    public static class AlarmDataConverter
    {
        public static AlarmData ToServices86(this ZenreTix.CRM.Services.AlarmData source)
        {
            if (source == null)
            {
                return null;
            }

            // StartTime, EndDate and AlarmTime are each marked Unspecified with SpecifyKind, which
            // keeps the ticks. An AlarmTime of 08:45 Local still reads 08:45, so its gap to
            // StartTime is unchanged.
            var target = new AlarmData()
            {
                AppointmentId=source.AppointmentId,
                StartTime=System.DateTime.SpecifyKind(source.StartTime, System.DateTimeKind.Unspecified),
                EndDate=System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                AlarmTime=System.DateTime.SpecifyKind(source.AlarmTime, System.DateTimeKind.Unspecified),
                PersonId=source.PersonId,
                PersonFullName=source.PersonFullName,
                ContactName=source.ContactName,
                ProjectId=source.ProjectId,
                ProjectName=source.ProjectName,
                AppointmentText=source.AppointmentText,
                SaleId=source.SaleId,
                SaleName=source.SaleName,
                Location=source.Location,
                AppointmentType=source.AppointmentType.ToServices86(),
                ContactId=source.ContactId,
                AssignmentStatus=source.AssignmentStatus.ToServices86(),
                InvitationStatus=source.InvitationStatus.ToServices86(),
                BookingType=source.BookingType.ToServices86(),
                FormalName=source.FormalName,
                TaskName=source.TaskName,
                ContactDepartment=source.ContactDepartment,
                ContactFullName=source.ContactFullName,
            };
            // Runs after every member is set, so the hook can overwrite or add to any of them.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.AlarmData FromServices86(this AlarmData source)
        {
            if (source == null)
            {
                return null;
            }

            // The times are copied with whatever Kind they carry. Values that came from
            // ToServices86 therefore return as Unspecified rather than with their first Kind.
            ZenreTix.CRM.Services.AlarmData target = new ZenreTix.CRM.Services.AlarmData()
            {
                AppointmentId=source.AppointmentId,
                StartTime=source.StartTime,
                EndDate=source.EndDate,
                AlarmTime=source.AlarmTime,
                PersonId=source.PersonId,
                PersonFullName=source.PersonFullName,
                ContactName=source.ContactName,
                ProjectId=source.ProjectId,
                ProjectName=source.ProjectName,
                AppointmentText=source.AppointmentText,
                SaleId=source.SaleId,
                SaleName=source.SaleName,
                Location=source.Location,
                AppointmentType=source.AppointmentType.FromServices86(),
                ContactId=source.ContactId,
                AssignmentStatus=source.AssignmentStatus.FromServices86(),
                InvitationStatus=source.InvitationStatus.FromServices86(),
                BookingType=source.BookingType.FromServices86(),
                FormalName=source.FormalName,
                TaskName=source.TaskName,
                ContactDepartment=source.ContactDepartment,
                ContactFullName=source.ContactFullName,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null and an empty array gives an empty one. [a, null, c] becomes [a', null,
        /// c'] because the single-item method maps null to null.
        /// </summary>
        public static AlarmData[] ToServices86(this ZenreTix.CRM.Services.AlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new AlarmData[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Uses the same element-by-element rule as the other direction, applying FromServices86 to
        /// each item.
        /// </summary>
        public static ZenreTix.CRM.Services.AlarmData[] FromServices86(this AlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.AlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
