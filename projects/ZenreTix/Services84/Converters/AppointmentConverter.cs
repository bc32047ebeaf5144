/*
 * Maps an appointment record between the CRM.Services model and the Services84 model in both
 * directions, either one object or a whole array at a time. Plain members are assigned straight
 * across. Members of other model types are handed to their own converter classes, so a change to
 * one of those types also needs its converter changed. After each single object is built, a
 * CustomConverters call on the Carrier types runs last. The array methods only loop and delegate
 * to the single-object methods, so every per-field rule lives in those two methods.
 */
namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Every method is an extension method, so callers can write appointment.ToServices84() or
    /// appointments.FromServices84() and let overload resolution pick the single or the array form.
    /// </summary>
    public static class AppointmentConverter
    {
        public static ZenreTix.Services84.Appointment ToServices84(this ZenreTix.CRM.Services.Appointment source)
        {
            // A null source gives a null result instead of an exception, and the array methods
            // rely on this for null elements.
            if (source == null) return null;
            // The DateTime members StartDate, EndDate, ActiveDate, RecurringStartDate,
            // RecurringEndDate and CreatedDate go through SpecifyKind with Unspecified. That keeps
            // the ticks and clears only the Kind label, so a Utc value reading 09:00 arrives as
            // 09:00 with Kind Unspecified, with no shift to or from local time. Type, Task,
            // Private, TaskType, AssignmentStatus, InvitationStatus, BookingType, Completed and
            // RecurringPattern go through their own converters, and every other member is assigned
            // as it is.
            var result = new ZenreTix.Services84.Appointment { AppointmentId = source.AppointmentId, StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified), EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified), Type = ZenreTix.Services84.Converters.AppointmentTypeConverter.ToServices84(source.Type), Task = ZenreTix.Services84.Converters.CustomConverters.ToServices84(source.Task), AssociateFullName = source.AssociateFullName, ContactName = source.ContactName, Description = source.Description, PersonFullName = source.PersonFullName, PersonId = source.PersonId, ContactId = source.ContactId, ProjectId = source.ProjectId, ProjectName = source.ProjectName, IsPublished = source.IsPublished, AssociateId = source.AssociateId, ColorIndex = source.ColorIndex, IsFree = source.IsFree, HasAlarm = source.HasAlarm, IsAlldayEvent = source.IsAlldayEvent, Private = ZenreTix.Services84.Converters.AppointmentPrivateConverter.ToServices84(source.Private), PriorityId = source.PriorityId, PriorityName = source.PriorityName, TaskType = ZenreTix.Services84.Converters.TaskTypeConverter.ToServices84(source.TaskType), IsBookingMain = source.IsBookingMain, IsRecurrence = source.IsRecurrence, IsBooking = source.IsBooking, ActiveDate = System.DateTime.SpecifyKind(source.ActiveDate, System.DateTimeKind.Unspecified), AssignmentStatus = ZenreTix.Services84.Converters.AssignmentStatusConverter.ToServices84(source.AssignmentStatus), InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.ToServices84(source.InvitationStatus), BookingType = ZenreTix.Services84.Converters.BookingTypeConverter.ToServices84(source.BookingType), Completed = ZenreTix.Services84.Converters.ActivityStatusConverter.ToServices84(source.Completed), RecurringPattern = ZenreTix.Services84.Converters.RecurrencePatternConverter.ToServices84(source.RecurringPattern), RecurringStartDate = System.DateTime.SpecifyKind(source.RecurringStartDate, System.DateTimeKind.Unspecified), RecurringEndDate = System.DateTime.SpecifyKind(source.RecurringEndDate, System.DateTimeKind.Unspecified), MotherId = source.MotherId, AssignedBy = source.AssignedBy, AssignedByFullName = source.AssignedByFullName, RejectReason = source.RejectReason, Location = source.Location, AlarmLeadTime = source.AlarmLeadTime, SaleId = source.SaleId, SaleName = source.SaleName, AssociateName = source.AssociateName, CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified), CreatedBy = source.CreatedBy, CreatedByFullName = source.CreatedByFullName, CreatedByAssociateId = source.CreatedByAssociateId };
            // This runs after the initializer, so anything it writes into result overrides the
            // values set above. The explicit casts choose the CustomConverters overload that takes
            // the two Carrier types.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.Appointment FromServices84(this ZenreTix.Services84.Appointment source)
        {
            if (source == null) return null;
            // This is the reverse of ToServices84, with the same members and converters. The dates
            // are copied without SpecifyKind, so whatever Kind the Services84 values carry is kept
            // on the CRM side.
            var result = new ZenreTix.CRM.Services.Appointment { AppointmentId = source.AppointmentId, StartDate = source.StartDate, EndDate = source.EndDate, Type = ZenreTix.Services84.Converters.AppointmentTypeConverter.FromServices84(source.Type), Task = ZenreTix.Services84.Converters.CustomConverters.FromServices84(source.Task), AssociateFullName = source.AssociateFullName, ContactName = source.ContactName, Description = source.Description, PersonFullName = source.PersonFullName, PersonId = source.PersonId, ContactId = source.ContactId, ProjectId = source.ProjectId, ProjectName = source.ProjectName, IsPublished = source.IsPublished, AssociateId = source.AssociateId, ColorIndex = source.ColorIndex, IsFree = source.IsFree, HasAlarm = source.HasAlarm, IsAlldayEvent = source.IsAlldayEvent, Private = ZenreTix.Services84.Converters.AppointmentPrivateConverter.FromServices84(source.Private), PriorityId = source.PriorityId, PriorityName = source.PriorityName, TaskType = ZenreTix.Services84.Converters.TaskTypeConverter.FromServices84(source.TaskType), IsBookingMain = source.IsBookingMain, IsRecurrence = source.IsRecurrence, IsBooking = source.IsBooking, ActiveDate = source.ActiveDate, AssignmentStatus = ZenreTix.Services84.Converters.AssignmentStatusConverter.FromServices84(source.AssignmentStatus), InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.FromServices84(source.InvitationStatus), BookingType = ZenreTix.Services84.Converters.BookingTypeConverter.FromServices84(source.BookingType), Completed = ZenreTix.Services84.Converters.ActivityStatusConverter.FromServices84(source.Completed), RecurringPattern = ZenreTix.Services84.Converters.RecurrencePatternConverter.FromServices84(source.RecurringPattern), RecurringStartDate = source.RecurringStartDate, RecurringEndDate = source.RecurringEndDate, MotherId = source.MotherId, AssignedBy = source.AssignedBy, AssignedByFullName = source.AssignedByFullName, RejectReason = source.RejectReason, Location = source.Location, AlarmLeadTime = source.AlarmLeadTime, SaleId = source.SaleId, SaleName = source.SaleName, AssociateName = source.AssociateName, CreatedDate = source.CreatedDate, CreatedBy = source.CreatedBy, CreatedByFullName = source.CreatedByFullName, CreatedByAssociateId = source.CreatedByAssociateId };
            // The Carrier step comes last here too, so it can overwrite any member the initializer
            // set.
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Builds a new array of the same length and fills it by index, so element order is kept
        /// and an empty input gives an empty output.
        /// </summary>
        public static ZenreTix.Services84.Appointment[] ToServices84(this ZenreTix.CRM.Services.Appointment[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.Appointment[source.Length];
            // source[i] may be null. Because ToServices84 is an extension method, the call still
            // runs and returns null, so a null element becomes a null slot instead of throwing.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the same loop in the other direction. For example, a three-element input with
        /// null at index 1 gives three results, with null still at index 1.
        /// </summary>
        public static ZenreTix.CRM.Services.Appointment[] FromServices84(this ZenreTix.Services84.Appointment[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.Appointment[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
