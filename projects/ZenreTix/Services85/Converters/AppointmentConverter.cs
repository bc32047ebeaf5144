/*
 * Converts appointment records between the CRM.Services Appointment type and this namespace's
 * Appointment type, one at a time or as arrays, in both directions. Each single-object method
 * copies the properties by hand. Type, Private, TaskType, AssignmentStatus, InvitationStatus,
 * BookingType, Completed and RecurringPattern go through their own extension converters, while
 * Task goes through a static CustomConverters overload instead. Once the copy is done,
 * CustomConverters receives both objects for a last adjustment. Six DateTime fields are forced to
 * Kind Unspecified on the way to Services85 and are copied unchanged on the way back.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for Appointment versions
    /// </summary>
    public static class AppointmentConverter
    {
        /// <summary>
        /// Converts version Appointment to version Appointment85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static Appointment ToServices85(this ZenreTix.CRM.Services.Appointment source)
        {
            // A null appointment maps to null, so the array converter can pass null entries
            // through without a check of its own.
            if (source == null)
            {
                return null;
            }
            // StartDate, EndDate, ActiveDate, RecurringStartDate, RecurringEndDate and CreatedDate
            // are wrapped in SpecifyKind, and only their Kind changes. For example, 14:30 Local
            // becomes 14:30 Unspecified. A date property added to this list keeps the same rule
            // only if it is wrapped the same way. Ids, flags, AlarmLeadTime and the strings are
            // assigned directly.
            Appointment retval = new Appointment
            {
                AppointmentId = source.AppointmentId,
                StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified),
                EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                Type = source.Type.ToServices85(),
                Task = CustomConverters.ToServices85(source.Task),
                AssociateFullName = source.AssociateFullName,
                ContactName = source.ContactName,
                Description = source.Description,
                PersonFullName = source.PersonFullName,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                IsPublished = source.IsPublished,
                AssociateId = source.AssociateId,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                HasAlarm = source.HasAlarm,
                IsAlldayEvent = source.IsAlldayEvent,
                Private = source.Private.ToServices85(),
                PriorityId = source.PriorityId,
                PriorityName = source.PriorityName,
                TaskType = source.TaskType.ToServices85(),
                IsBookingMain = source.IsBookingMain,
                IsRecurrence = source.IsRecurrence,
                IsBooking = source.IsBooking,
                ActiveDate = System.DateTime.SpecifyKind(source.ActiveDate, System.DateTimeKind.Unspecified),
                AssignmentStatus = source.AssignmentStatus.ToServices85(),
                InvitationStatus = source.InvitationStatus.ToServices85(),
                BookingType = source.BookingType.ToServices85(),
                Completed = source.Completed.ToServices85(),
                RecurringPattern = source.RecurringPattern.ToServices85(),
                RecurringStartDate = System.DateTime.SpecifyKind(source.RecurringStartDate, System.DateTimeKind.Unspecified),
                RecurringEndDate = System.DateTime.SpecifyKind(source.RecurringEndDate, System.DateTimeKind.Unspecified),
                MotherId = source.MotherId,
                AssignedBy = source.AssignedBy,
                AssignedByFullName = source.AssignedByFullName,
                RejectReason = source.RejectReason,
                Location = source.Location,
                AlarmLeadTime = source.AlarmLeadTime,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                AssociateName = source.AssociateName,
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                CreatedByFullName = source.CreatedByFullName,
                CreatedByAssociateId = source.CreatedByAssociateId
            };
            // The hook runs only after every property above is set, so whatever it assigns takes
            // precedence over the plain copy.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version Appointment85 to version Appointment
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.Appointment FromServices85(this Appointment source)
        {
            // Reverse mapping. The six date fields are copied without SpecifyKind, so a value
            // converted to Services85 and back returns with Kind Unspecified, not its original
            // Kind.
            if (source == null)
            {
                return null;
            }
            // Task is converted back through the static CustomConverters.FromServices85 overload,
            // matching the way the forward method handled it, while the other typed fields use
            // their extension methods.
            ZenreTix.CRM.Services.Appointment retval = new ZenreTix.CRM.Services.Appointment
            {
                AppointmentId = source.AppointmentId,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                Type = source.Type.FromServices85(),
                Task = CustomConverters.FromServices85(source.Task),
                AssociateFullName = source.AssociateFullName,
                ContactName = source.ContactName,
                Description = source.Description,
                PersonFullName = source.PersonFullName,
                PersonId = source.PersonId,
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                IsPublished = source.IsPublished,
                AssociateId = source.AssociateId,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                HasAlarm = source.HasAlarm,
                IsAlldayEvent = source.IsAlldayEvent,
                Private = source.Private.FromServices85(),
                PriorityId = source.PriorityId,
                PriorityName = source.PriorityName,
                TaskType = source.TaskType.FromServices85(),
                IsBookingMain = source.IsBookingMain,
                IsRecurrence = source.IsRecurrence,
                IsBooking = source.IsBooking,
                ActiveDate = source.ActiveDate,
                AssignmentStatus = source.AssignmentStatus.FromServices85(),
                InvitationStatus = source.InvitationStatus.FromServices85(),
                BookingType = source.BookingType.FromServices85(),
                Completed = source.Completed.FromServices85(),
                RecurringPattern = source.RecurringPattern.FromServices85(),
                RecurringStartDate = source.RecurringStartDate,
                RecurringEndDate = source.RecurringEndDate,
                MotherId = source.MotherId,
                AssignedBy = source.AssignedBy,
                AssignedByFullName = source.AssignedByFullName,
                RejectReason = source.RejectReason,
                Location = source.Location,
                AlarmLeadTime = source.AlarmLeadTime,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                AssociateName = source.AssociateName,
                CreatedDate = source.CreatedDate,
                CreatedBy = source.CreatedBy,
                CreatedByFullName = source.CreatedByFullName,
                CreatedByAssociateId = source.CreatedByAssociateId
            };
            // This is the post-copy hook for this direction, and it gets the Services85 object as
            // its source and the new CRM.Services object as its target.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version Appointment to version Appointment85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static Appointment[] ToServices85(this ZenreTix.CRM.Services.Appointment[] source)   
        {
            // Null input gives null, and an empty input gives an empty result.
            if (source == null)
            {
                return null;
            }
            // The new array matches the source length. Each element is converted at the same
            // index, so order is kept and null elements remain null.
            Appointment[] retval = new Appointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version Appointment85 to version Appointment
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.Appointment[] FromServices85(this Appointment[] source)
        {
            // Same loop in the opposite direction, delegating each element to FromServices85.
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.Appointment[] retval = new ZenreTix.CRM.Services.Appointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
