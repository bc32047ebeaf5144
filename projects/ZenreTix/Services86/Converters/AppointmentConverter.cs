/*
 * Maps appointment records between the CRM service model and the Services86 model in both
 * directions, as extension methods. Each single-object method returns null for a null input and
 * otherwise builds a new target object. It copies plain values directly and hands typed members to
 * their own ToServices86 or FromServices86 overloads. It finishes by passing both objects, viewed
 * as Carrier, to CustomConverters. Toward Services86 the start, end, active, recurring and created
 * dates are re-stamped with DateTimeKind.Unspecified; coming back, every date is copied untouched.
 * The array methods apply the single-object methods element by element, keeping length and order.
 */
using System;

using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Holds no state; callers write appointment.ToServices86() and the compiler picks the
    /// single-object or array overload from the receiver's compile-time type.
    /// </summary>
    public static class AppointmentConverter
    {
        /// <summary>
        /// Converts one CRM appointment into a fresh Services86 appointment; the source is only
        /// read, never modified.
        /// </summary>
        public static ZenreTix.Services86.Appointment ToServices86(this ZenreTix.CRM.Services.Appointment source)
        {
            // A null source yields null rather than an exception, which is what lets a null
            // element inside an array come out as a null element at the same index.
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.Appointment();
            result.AppointmentId = source.AppointmentId;
            // SpecifyKind does no time-zone arithmetic, only relabels: a start held as Utc 09:30
            // is still 09:30 afterwards, but its Kind is Unspecified instead of Utc.
            result.StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified);
            result.EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified);
            // Type, Task and the other members passed to ToServices86 are not assigned directly;
            // each goes through the overload matching its own type so the result holds Services86
            // types.
            result.Type = source.Type.ToServices86();
            result.Task = source.Task.ToServices86();
            result.AssociateFullName = source.AssociateFullName;
            result.ContactName = source.ContactName;
            result.Description = source.Description;
            result.PersonFullName = source.PersonFullName;
            result.PersonId = source.PersonId;
            result.ContactId = source.ContactId;
            result.ProjectId = source.ProjectId;
            result.ProjectName = source.ProjectName;
            result.IsPublished = source.IsPublished;
            result.AssociateId = source.AssociateId;
            result.ColorIndex = source.ColorIndex;
            result.IsFree = source.IsFree;
            result.HasAlarm = source.HasAlarm;
            result.IsAlldayEvent = source.IsAlldayEvent;
            result.Private = source.Private.ToServices86();
            result.PriorityId = source.PriorityId;
            result.PriorityName = source.PriorityName;
            result.TaskType = source.TaskType.ToServices86();
            result.IsBookingMain = source.IsBookingMain;
            result.IsRecurrence = source.IsRecurrence;
            result.IsBooking = source.IsBooking;
            // ActiveDate and the recurring and created dates below get the same Kind reset as
            // StartDate and EndDate.
            result.ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified);
            result.AssignmentStatus = source.AssignmentStatus.ToServices86();
            result.InvitationStatus = source.InvitationStatus.ToServices86();
            result.BookingType = source.BookingType.ToServices86();
            result.Completed = source.Completed.ToServices86();
            result.RecurringPattern = source.RecurringPattern.ToServices86();
            result.RecurringStartDate = DateTime.SpecifyKind(source.RecurringStartDate, DateTimeKind.Unspecified);
            result.RecurringEndDate = DateTime.SpecifyKind(source.RecurringEndDate, DateTimeKind.Unspecified);
            result.MotherId = source.MotherId;
            result.AssignedBy = source.AssignedBy;
            result.AssignedByFullName = source.AssignedByFullName;
            result.RejectReason = source.RejectReason;
            result.Location = source.Location;
            result.AlarmLeadTime = source.AlarmLeadTime;
            result.SaleId = source.SaleId;
            result.SaleName = source.SaleName;
            result.AssociateName = source.AssociateName;
            result.CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified);
            result.CreatedBy = source.CreatedBy;
            result.CreatedByFullName = source.CreatedByFullName;
            result.CreatedByAssociateId = source.CreatedByAssociateId;

            // Runs last, after every field copy, so anything CustomConverters writes into the
            // result is not overwritten by the assignments above; the casts view both objects
            // through their Carrier type.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        /// <summary>
        /// Reverse mapping from Services86 back to the CRM model, copying the same members in the
        /// same order as ToServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.Appointment FromServices86(this ZenreTix.Services86.Appointment source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Appointment();
            result.AppointmentId = source.AppointmentId;
            // Dates come back exactly as received, with no SpecifyKind call, so after a round trip
            // through ToServices86 they carry Kind Unspecified and not whatever Local or Utc tag
            // they began with.
            result.StartDate = source.StartDate;
            result.EndDate = source.EndDate;
            result.Type = source.Type.FromServices86();
            result.Task = source.Task.FromServices86();
            result.AssociateFullName = source.AssociateFullName;
            result.ContactName = source.ContactName;
            result.Description = source.Description;
            result.PersonFullName = source.PersonFullName;
            result.PersonId = source.PersonId;
            result.ContactId = source.ContactId;
            result.ProjectId = source.ProjectId;
            result.ProjectName = source.ProjectName;
            result.IsPublished = source.IsPublished;
            result.AssociateId = source.AssociateId;
            result.ColorIndex = source.ColorIndex;
            result.IsFree = source.IsFree;
            result.HasAlarm = source.HasAlarm;
            result.IsAlldayEvent = source.IsAlldayEvent;
            result.Private = source.Private.FromServices86();
            result.PriorityId = source.PriorityId;
            result.PriorityName = source.PriorityName;
            result.TaskType = source.TaskType.FromServices86();
            result.IsBookingMain = source.IsBookingMain;
            result.IsRecurrence = source.IsRecurrence;
            result.IsBooking = source.IsBooking;
            result.ActiveDate = source.ActiveDate;
            result.AssignmentStatus = source.AssignmentStatus.FromServices86();
            result.InvitationStatus = source.InvitationStatus.FromServices86();
            result.BookingType = source.BookingType.FromServices86();
            result.Completed = source.Completed.FromServices86();
            result.RecurringPattern = source.RecurringPattern.FromServices86();
            result.RecurringStartDate = source.RecurringStartDate;
            result.RecurringEndDate = source.RecurringEndDate;
            result.MotherId = source.MotherId;
            result.AssignedBy = source.AssignedBy;
            result.AssignedByFullName = source.AssignedByFullName;
            result.RejectReason = source.RejectReason;
            result.Location = source.Location;
            result.AlarmLeadTime = source.AlarmLeadTime;
            result.SaleId = source.SaleId;
            result.SaleName = source.SaleName;
            result.AssociateName = source.AssociateName;
            result.CreatedDate = source.CreatedDate;
            result.CreatedBy = source.CreatedBy;
            result.CreatedByFullName = source.CreatedByFullName;
            result.CreatedByAssociateId = source.CreatedByAssociateId;

            // Mirror of the custom step in ToServices86, again run after all plain fields so its
            // changes stand.
            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Converts an array element by element into a new array; a null array gives null, an empty
        /// array gives an empty array, and a null element gives a null element at the same index.
        /// </summary>
        public static ZenreTix.Services86.Appointment[] ToServices86(this ZenreTix.CRM.Services.Appointment[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Pre-sized to source.Length so result[i] always corresponds to source[i]; for three
            // inputs the loop fills slots 0, 1 and 2 in that order.
            var result = new ZenreTix.Services86.Appointment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Same element-wise scheme in the reverse direction, with the same null, empty and
        /// null-element behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.Appointment[] FromServices86(this ZenreTix.Services86.Appointment[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Appointment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
