/*
 * Translates the full appointment entity between the CRM service model and the Services86 model,
 * as static extension methods. Unlike the flatter appointment record, most members here are typed
 * objects: associate, contact, person, project, sale, participants, recurrence, links and
 * user-defined and extra fields. Each of these goes through its own converter overload instead of
 * being assigned. Toward Services86 the date fields wrapped in SpecifyKind lose their Local or Utc
 * tag; coming back, all values are copied as they are. Each single-object conversion ends with the
 * shared CustomConverters step on the Carrier view, and the array overloads reuse the
 * single-object methods element by element.
 */
using System;

using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Stateless; the overload used is chosen by the compile-time type of the receiver, entity or
    /// entity array.
    /// </summary>
    public static class AppointmentEntityConverter
    {
        /// <summary>
        /// Builds a new Services86 entity from a CRM entity, leaving the source untouched; returns
        /// null for null so the array overloads can map null elements without their own check.
        /// </summary>
        public static ZenreTix.Services86.AppointmentEntity ToServices86(this ZenreTix.CRM.Services.AppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.AppointmentEntity();
            // Associate, Contact, CreatedBy and UpdatedBy are each handed to their own
            // ToServices86 overload rather than assigned, so the result holds Services86-typed
            // members.
            result.Associate = source.Associate.ToServices86();
            result.Contact = source.Contact.ToServices86();
            result.CreatedBy = source.CreatedBy.ToServices86();
            result.UpdatedBy = source.UpdatedBy.ToServices86();
            // Only the Kind label changes: a CreatedDate stamped Utc at 14:00 arrives as 14:00
            // with Kind Unspecified, with no hour shift.
            result.CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified);
            result.AppointmentId = source.AppointmentId;
            result.Description = source.Description;
            result.StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified);
            result.EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified);
            result.InvitedPerson = source.InvitedPerson.ToServices86();
            result.Person = source.Person.ToServices86();
            result.MotherId = source.MotherId;
            result.Priority = source.Priority.ToServices86();
            result.Private = source.Private.ToServices86();
            result.Project = source.Project.ToServices86();
            result.Type = source.Type.ToServices86();
            result.UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified);
            result.Completed = source.Completed.ToServices86();
            // ActiveLinks is assigned directly, while Links on the next line goes through a
            // converter, so only Links is translated into Services86 types.
            result.ActiveLinks = source.ActiveLinks;
            result.Links = source.Links.ToServices86();
            result.AlarmLeadTime = source.AlarmLeadTime;
            result.HasAlarm = source.HasAlarm;
            result.ColorIndex = source.ColorIndex;
            result.IsFree = source.IsFree;
            result.IsAlldayEvent = source.IsAlldayEvent;
            result.LagTime = source.LagTime;
            result.LeadTime = source.LeadTime;
            result.Location = source.Location;
            result.RejectCounter = source.RejectCounter;
            result.RejectReason = source.RejectReason;
            result.Recurrence = source.Recurrence.ToServices86();
            result.Participants = source.Participants.ToServices86();
            result.AssignmentStatus = source.AssignmentStatus.ToServices86();
            result.InvitationStatus = source.InvitationStatus.ToServices86();
            result.BookingType = source.BookingType.ToServices86();
            // ActiveDate gets the same Kind reset as the created, start, end and updated dates
            // above.
            result.ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified);
            result.HasConflict = source.HasConflict;
            result.AssignedBy = source.AssignedBy.ToServices86();
            result.MotherAssociate = source.MotherAssociate.ToServices86();
            result.Task = source.Task.ToServices86();
            result.PreferredTZLocation = source.PreferredTZLocation;
            result.Sale = source.Sale.ToServices86();
            result.SuggestedAppointmentId = source.SuggestedAppointmentId;
            result.IsMileStone = source.IsMileStone;
            // UserDefinedFields and ExtraFields also go through converters, so the Services86
            // entity carries whatever those overloads produce, not the source objects themselves.
            result.UserDefinedFields = source.UserDefinedFields.ToServices86();
            result.ExtraFields = source.ExtraFields.ToServices86();
            // PublishEventDate, PublishTo and PublishFrom are assigned as they are, without a
            // SpecifyKind call, so their values pass through unchanged.
            result.PublishEventDate = source.PublishEventDate;
            result.PublishTo = source.PublishTo;
            result.PublishFrom = source.PublishFrom;
            result.IsPublished = source.IsPublished;
            result.VisibleFor = source.VisibleFor.ToServices86();

            // Called last so values CustomConverters sets on the result are not overwritten by the
            // field copies above; both objects are passed through their Carrier type.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        /// <summary>
        /// Reverse direction: builds a CRM entity from a Services86 entity with the same member
        /// list, typed members going through FromServices86 overloads.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity FromServices86(this ZenreTix.Services86.AppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.AppointmentEntity();
            result.Associate = source.Associate.FromServices86();
            result.Contact = source.Contact.FromServices86();
            result.CreatedBy = source.CreatedBy.FromServices86();
            result.UpdatedBy = source.UpdatedBy.FromServices86();
            // No Kind adjustment here: dates keep whatever Kind the Services86 object holds, so
            // after a round trip through ToServices86 they read as Unspecified.
            result.CreatedDate = source.CreatedDate;
            result.AppointmentId = source.AppointmentId;
            result.Description = source.Description;
            result.StartDate = source.StartDate;
            result.EndDate = source.EndDate;
            result.InvitedPerson = source.InvitedPerson.FromServices86();
            result.Person = source.Person.FromServices86();
            result.MotherId = source.MotherId;
            result.Priority = source.Priority.FromServices86();
            result.Private = source.Private.FromServices86();
            result.Project = source.Project.FromServices86();
            result.Type = source.Type.FromServices86();
            result.UpdatedDate = source.UpdatedDate;
            result.Completed = source.Completed.FromServices86();
            result.ActiveLinks = source.ActiveLinks;
            result.Links = source.Links.FromServices86();
            result.AlarmLeadTime = source.AlarmLeadTime;
            result.HasAlarm = source.HasAlarm;
            result.ColorIndex = source.ColorIndex;
            result.IsFree = source.IsFree;
            result.IsAlldayEvent = source.IsAlldayEvent;
            result.LagTime = source.LagTime;
            result.LeadTime = source.LeadTime;
            result.Location = source.Location;
            result.RejectCounter = source.RejectCounter;
            result.RejectReason = source.RejectReason;
            result.Recurrence = source.Recurrence.FromServices86();
            result.Participants = source.Participants.FromServices86();
            result.AssignmentStatus = source.AssignmentStatus.FromServices86();
            result.InvitationStatus = source.InvitationStatus.FromServices86();
            result.BookingType = source.BookingType.FromServices86();
            result.ActiveDate = source.ActiveDate;
            result.HasConflict = source.HasConflict;
            result.AssignedBy = source.AssignedBy.FromServices86();
            result.MotherAssociate = source.MotherAssociate.FromServices86();
            result.Task = source.Task.FromServices86();
            result.PreferredTZLocation = source.PreferredTZLocation;
            result.Sale = source.Sale.FromServices86();
            result.SuggestedAppointmentId = source.SuggestedAppointmentId;
            result.IsMileStone = source.IsMileStone;
            result.UserDefinedFields = source.UserDefinedFields.FromServices86();
            result.ExtraFields = source.ExtraFields.FromServices86();
            result.PublishEventDate = source.PublishEventDate;
            result.PublishTo = source.PublishTo;
            result.PublishFrom = source.PublishFrom;
            result.IsPublished = source.IsPublished;
            result.VisibleFor = source.VisibleFor.FromServices86();

            // Same ordering as the forward direction: the custom step runs on the fully copied
            // result and its writes are final.
            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Element-wise array conversion into a new array of equal length; null gives null, empty
        /// gives empty, and null elements stay null at their index.
        /// </summary>
        public static ZenreTix.Services86.AppointmentEntity[] ToServices86(this ZenreTix.CRM.Services.AppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from source.Length so result[i] always corresponds to source[i].
            var result = new ZenreTix.Services86.AppointmentEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array conversion with the same null, empty and ordering behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity[] FromServices86(this ZenreTix.Services86.AppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.AppointmentEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
