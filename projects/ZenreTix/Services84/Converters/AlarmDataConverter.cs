/*
 * Converts alarm records between the CRM service model and the Services84 model, in both
 * directions. Most fields, such as ids, names and texts, are assigned unchanged. The three time
 * fields have their DateTime Kind cleared on the way into Services84. Four nested members are
 * converted through their own extension methods. After the initializer, CustomConverters receives
 * source and target. Single-item methods return null for null input, and the array overloads apply
 * them slot by slot.
 */
#nullable enable
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class AlarmDataConverter {
        /// <summary>
        /// Start time, end date and alarm time all go through DateTime.SpecifyKind with
        /// Unspecified. For example, a StartTime of Kind Local keeps the same hour and minute but
        /// loses its Local marker, so later code cannot convert it using that Kind.
        /// </summary>
        public static AlarmData? ToServices84 (this ZenreTix.CRM.Services.AlarmData? source)
        {
            if (source == null)
                return null;
            // AppointmentType, AssignmentStatus, InvitationStatus and BookingType are the only
            // members converted by extension calls; the ids and text fields are copied by plain
            // assignment.
            var target = new AlarmData
            {
                AppointmentId = source.AppointmentId,
                StartTime = DateTime.SpecifyKind(source.StartTime,DateTimeKind.Unspecified),
                EndDate = DateTime.SpecifyKind(source.EndDate,DateTimeKind.Unspecified),
                AlarmTime = DateTime.SpecifyKind(source.AlarmTime,DateTimeKind.Unspecified),
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AppointmentText = source.AppointmentText,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                Location = source.Location,
                AppointmentType = source.AppointmentType.ToServices84(),
                ContactId = source.ContactId,
                AssignmentStatus = source.AssignmentStatus.ToServices84(),
                InvitationStatus = source.InvitationStatus.ToServices84(),
                BookingType = source.BookingType.ToServices84(),
                FormalName = source.FormalName,
                TaskName = source.TaskName,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName,
            };

            // Runs last, after every listed field is set, so any value the hook writes takes
            // precedence.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.AlarmData? FromServices84(this AlarmData? source)
        {
            if(source==null)
                return null;
            // The reverse direction copies the three time values without touching their Kind, so a
            // round trip leaves them Unspecified if they were normalised on the way in.
            var target = new ZenreTix.CRM.Services.AlarmData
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
                AppointmentType=source.AppointmentType.FromServices84(),
                ContactId=source.ContactId,
                AssignmentStatus=source.AssignmentStatus.FromServices84(),
                InvitationStatus=source.InvitationStatus.FromServices84(),
                BookingType=source.BookingType.FromServices84(),
                FormalName=source.FormalName,
                TaskName=source.TaskName,
                ContactDepartment=source.ContactDepartment,
                ContactFullName=source.ContactFullName,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static AlarmData[]? ToServices84(this ZenreTix.CRM.Services.AlarmData[]? source)
        {
            if (source == null) 
                return null; 

            // The output array is allocated at the input length, so an empty input gives an empty
            // output, and null elements stay null.
            var target = new AlarmData[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.AlarmData[]? FromServices84(this AlarmData[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion back to the CRM type.
            var target = new ZenreTix.CRM.Services.AlarmData[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
