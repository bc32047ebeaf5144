/*
 * Converts CRM-side data objects (alarms, appointments, appointment sync data, appointment
 * entities, archive column data and column info, archive configurations, archive list items and
 * list results) into their Services87 counterparts and back. Each type has one static class with
 * four extension methods: a single object and an array, in each direction. A single-object
 * conversion builds a new destination in an object initializer and hands nested objects and
 * enum-like values to other converter classes. For most types it then passes the source and the
 * filled destination, cast to their Carrier types, to CustomConverters. Array methods send each
 * element through the single-object method. Dates going toward Services87 have their Kind reset to
 * Unspecified, dates coming back are copied unchanged, and the classes hold no fields, so calls
 * share no state.
 */
using System;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Maps AlarmData between ZenreTix.CRM.Services and Services87. Unqualified type names in this
    /// file, such as the AlarmData return type and Carrier, are the Services87-side types: the
    /// enclosing ZenreTix.Services87 namespaces are searched before the using directives at the top
    /// of the file. That is why every CRM-side type is written with its full namespace. Keep that
    /// qualification when adding members, or a name may bind to the wrong side.
    /// </summary>
    public static class AlarmDataConverter
    {
        /// <summary>
        /// Returns a new Services87 AlarmData, or null when source is null. Because this is an
        /// extension method, calling source.ToServices87() on a null reference reaches this guard
        /// instead of throwing, and the array methods below rely on that.
        /// </summary>
        public static AlarmData ToServices87(this ZenreTix.CRM.Services.AlarmData source)
        {
            if (source == null)
            {
                return null;
            }
            // DateTime.SpecifyKind keeps the tick count and only replaces the Kind flag. A
            // StartTime of 09:30 with Kind Utc comes out as 09:30 with Kind Unspecified, not
            // shifted to any other zone. AppointmentType, AssignmentStatus, InvitationStatus and
            // BookingType go through their own converter classes. Every other field is assigned
            // straight from the source.
            var dest = new AlarmData
            {
                AppointmentId = source.AppointmentId,
                StartTime = DateTime.SpecifyKind(source.StartTime, DateTimeKind.Unspecified),
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                AlarmTime = DateTime.SpecifyKind(source.AlarmTime, DateTimeKind.Unspecified),
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AppointmentText = source.AppointmentText,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                Location = source.Location,
                AppointmentType = AppointmentTypeConverter.ToServices87(source.AppointmentType),
                ContactId = source.ContactId,
                AssignmentStatus = AssignmentStatusConverter.ToServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.ToServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.ToServices87(source.BookingType),
                FormalName = source.FormalName,
                TaskName = source.TaskName,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName
            };
            // Runs after the initializer, so CustomConverters receives a destination whose listed
            // properties are already set. The casts fix both argument types to Carrier, so the
            // overload taking the two Carrier types is the one bound, not one of the other
            // CustomConverters overloads used in this file.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Reverse of ToServices87: builds a CRM.Services AlarmData from a Services87 one, and
        /// returns null for null. Dates are copied with whatever Kind they carry. A Utc StartTime
        /// sent CRM to Services87 to CRM therefore comes back with the same clock value but Kind
        /// Unspecified, not Utc.
        /// </summary>
        public static ZenreTix.CRM.Services.AlarmData FromServices87(this AlarmData source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AlarmData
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
                AppointmentType = AppointmentTypeConverter.FromServices87(source.AppointmentType),
                ContactId = source.ContactId,
                AssignmentStatus = AssignmentStatusConverter.FromServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.FromServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.FromServices87(source.BookingType),
                FormalName = source.FormalName,
                TaskName = source.TaskName,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName
            };
            // Same post-initializer hand-off as in ToServices87, with the roles swapped: the
            // Services87 object is the source and the new CRM object is the target.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a new array of the same length and writes each converted element at the same
        /// index. A null array gives null and an empty array gives a new empty array. A null
        /// element stays null, because source[i].ToServices87() passes the null into the element
        /// method's guard. For example, [a, null, b] becomes [a', null, b'].
        /// </summary>
        public static AlarmData[] ToServices87(this ZenreTix.CRM.Services.AlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new AlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Mirror of the array method above for the CRM direction, with the same length, order and
        /// per-element null handling.
        /// </summary>
        public static ZenreTix.CRM.Services.AlarmData[] FromServices87(this AlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AlarmData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps Appointment between the two sides with the same pattern as AlarmData: direct copies for
    /// scalar fields, converter classes for enum-like values and Task, and the trailing Carrier
    /// hand-off.
    /// </summary>
    public static class AppointmentConverter
    {
        /// <summary>
        /// Returns null for null. Otherwise it returns a new Services87 Appointment whose six date
        /// fields (StartDate, EndDate, ActiveDate, RecurringStartDate, RecurringEndDate,
        /// CreatedDate) have Kind reset to Unspecified with their clock values unchanged.
        /// </summary>
        public static Appointment ToServices87(this ZenreTix.CRM.Services.Appointment source)
        {
            if (source == null)
            {
                return null;
            }
            // Task goes through a CustomConverters overload rather than a per-type converter
            // class. Type, Private, TaskType, the three status fields, Completed, RecurringPattern
            // and CautionWarning each use their own converter. The initializer names every
            // property explicitly, so a property added to either Appointment class must be added
            // here and in FromServices87, or it keeps its default value on the new object.
            var dest = new Appointment
            {
                AppointmentId = source.AppointmentId,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                Type = AppointmentTypeConverter.ToServices87(source.Type),
                Task = CustomConverters.ToServices87(source.Task),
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
                Private = AppointmentPrivateConverter.ToServices87(source.Private),
                PriorityId = source.PriorityId,
                PriorityName = source.PriorityName,
                TaskType = TaskTypeConverter.ToServices87(source.TaskType),
                IsBookingMain = source.IsBookingMain,
                IsRecurrence = source.IsRecurrence,
                IsBooking = source.IsBooking,
                ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified),
                AssignmentStatus = AssignmentStatusConverter.ToServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.ToServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.ToServices87(source.BookingType),
                Completed = ActivityStatusConverter.ToServices87(source.Completed),
                RecurringPattern = RecurrencePatternConverter.ToServices87(source.RecurringPattern),
                RecurringStartDate = DateTime.SpecifyKind(source.RecurringStartDate, DateTimeKind.Unspecified),
                RecurringEndDate = DateTime.SpecifyKind(source.RecurringEndDate, DateTimeKind.Unspecified),
                MotherId = source.MotherId,
                AssignedBy = source.AssignedBy,
                AssignedByFullName = source.AssignedByFullName,
                RejectReason = source.RejectReason,
                Location = source.Location,
                AlarmLeadTime = source.AlarmLeadTime,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                AssociateName = source.AssociateName,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                CreatedByFullName = source.CreatedByFullName,
                CreatedByAssociateId = source.CreatedByAssociateId,
                CautionWarning = AppointmentCautionWarningConverter.ToServices87(source.CautionWarning)
            };
            // Final step, as in every converter here that derives from Carrier: the fully built
            // destination and its source go to CustomConverters before the object is returned.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM Appointment from a Services87 one, or returns null. The six dates are
        /// copied without SpecifyKind, so their Kind is whatever the Services87 object holds.
        /// </summary>
        public static ZenreTix.CRM.Services.Appointment FromServices87(this Appointment source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.Appointment
            {
                AppointmentId = source.AppointmentId,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                Type = AppointmentTypeConverter.FromServices87(source.Type),
                Task = CustomConverters.FromServices87(source.Task),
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
                Private = AppointmentPrivateConverter.FromServices87(source.Private),
                PriorityId = source.PriorityId,
                PriorityName = source.PriorityName,
                TaskType = TaskTypeConverter.FromServices87(source.TaskType),
                IsBookingMain = source.IsBookingMain,
                IsRecurrence = source.IsRecurrence,
                IsBooking = source.IsBooking,
                ActiveDate = source.ActiveDate,
                AssignmentStatus = AssignmentStatusConverter.FromServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.FromServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.FromServices87(source.BookingType),
                Completed = ActivityStatusConverter.FromServices87(source.Completed),
                RecurringPattern = RecurrencePatternConverter.FromServices87(source.RecurringPattern),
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
                CreatedByAssociateId = source.CreatedByAssociateId,
                CautionWarning = AppointmentCautionWarningConverter.FromServices87(source.CautionWarning)
            };
            // Runs after every initializer property is set, mirroring the ToServices87 hand-off
            // with Services87 as source and CRM as target.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Element-wise array conversion with the same length and index order. A null array gives
        /// null and a null element gives null, through the single-object guard.
        /// </summary>
        public static Appointment[] ToServices87(this ZenreTix.CRM.Services.Appointment[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new Appointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form with the same rules. An input of length 0 yields a new empty array
        /// rather than null.
        /// </summary>
        public static ZenreTix.CRM.Services.Appointment[] FromServices87(this Appointment[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.Appointment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps AppointmentSyncData, a flat record of names, ids, dates and boolean flags plus a
    /// Participants collection, between the two sides.
    /// </summary>
    public static class AppointmentSyncDataConverter
    {
        /// <summary>
        /// Returns null for null, otherwise a new Services87 object. AlarmTime, EndDate and
        /// StartDate have Kind reset to Unspecified. The boolean flags are copied one-to-one, and
        /// none is computed from another field.
        /// </summary>
        public static AppointmentSyncData ToServices87(this ZenreTix.CRM.Services.AppointmentSyncData source)
        {
            if (source == null)
            {
                return null;
            }
            // Participants is the only nested value and goes through ParticipantSyncDataConverter,
            // so its null and element handling are that class's. All other fields except the three
            // dates are plain assignments.
            var dest = new AppointmentSyncData
            {
                AlarmTime = DateTime.SpecifyKind(source.AlarmTime, DateTimeKind.Unspecified),
                AppointmentId = source.AppointmentId,
                AppointmentText = source.AppointmentText,
                ContactDepartment = source.ContactDepartment,
                ContactFullName = source.ContactFullName,
                ContactName = source.ContactName,
                ContactId = source.ContactId,
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                HasAlarm = source.HasAlarm,
                IsAllDay = source.IsAllDay,
                IsAssignment = source.IsAssignment,
                IsBusy = source.IsBusy,
                IsCompleted = source.IsCompleted,
                IsInvitation = source.IsInvitation,
                IsTentative = source.IsTentative,
                Location = source.Location,
                Participants = ParticipantSyncDataConverter.ToServices87(source.Participants),
                PersonFormalName = source.PersonFormalName,
                PersonFullName = source.PersonFullName,
                PersonId = source.PersonId,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                SaleId = source.SaleId,
                SaleName = source.SaleName,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                TaskName = source.TaskName
            };
            // The Carrier hand-off comes last so CustomConverters sees the finished destination,
            // including the converted Participants.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM AppointmentSyncData, or returns null. The three dates are copied with their
        /// existing Kind, and Participants is converted back through ParticipantSyncDataConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentSyncData FromServices87(this AppointmentSyncData source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AppointmentSyncData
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
                Participants = ParticipantSyncDataConverter.FromServices87(source.Participants),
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
            // Same ordering as in ToServices87: the Carrier step follows the initializer.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Array form: a new array of equal length with each element converted in place order. A
        /// null array or a null element maps to null.
        /// </summary>
        public static AppointmentSyncData[] ToServices87(this ZenreTix.CRM.Services.AppointmentSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new AppointmentSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form with the same length-preserving, null-preserving rules.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentSyncData[] FromServices87(this AppointmentSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AppointmentSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps AppointmentEntity, the widest type in this file. Associates, contact, persons,
    /// priority, project, sale, task, links, recurrence, participants and visibility each go to a
    /// dedicated converter class. The user-defined, extra and custom field collections go through
    /// CustomConverters overloads.
    /// </summary>
    public static class AppointmentEntityConverter
    {
        /// <summary>
        /// Returns null for null. Five associate-valued fields (Associate, CreatedBy, UpdatedBy,
        /// AssignedBy, MotherAssociate) all go through AssociateConverter, and both person fields
        /// go through PersonConverter. Five dates have their Kind reset: CreatedDate, StartDate,
        /// EndDate, UpdatedDate and ActiveDate.
        /// </summary>
        public static AppointmentEntity ToServices87(this ZenreTix.CRM.Services.AppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // ActiveLinks is copied directly while Links is converted by LinkConverter, so this
            // method does not check that the two agree. How deep the resulting object graph goes
            // depends on the nested converters; this method only dispatches each nested value
            // once.
            var dest = new AppointmentEntity
            {
                Associate = AssociateConverter.ToServices87(source.Associate),
                Contact = ContactConverter.ToServices87(source.Contact),
                CreatedBy = AssociateConverter.ToServices87(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices87(source.UpdatedBy),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                AppointmentId = source.AppointmentId,
                Description = source.Description,
                StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                InvitedPerson = PersonConverter.ToServices87(source.InvitedPerson),
                Person = PersonConverter.ToServices87(source.Person),
                MotherId = source.MotherId,
                Priority = PriorityConverter.ToServices87(source.Priority),
                Private = AppointmentPrivateConverter.ToServices87(source.Private),
                Project = ProjectConverter.ToServices87(source.Project),
                Type = AppointmentTypeConverter.ToServices87(source.Type),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Completed = ActivityStatusConverter.ToServices87(source.Completed),
                ActiveLinks = source.ActiveLinks,
                Links = LinkConverter.ToServices87(source.Links),
                AlarmLeadTime = source.AlarmLeadTime,
                HasAlarm = source.HasAlarm,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                IsAlldayEvent = source.IsAlldayEvent,
                LagTime = source.LagTime,
                LeadTime = source.LeadTime,
                Location = source.Location,
                RejectCounter = source.RejectCounter,
                RejectReason = source.RejectReason,
                Recurrence = RecurrenceInfoConverter.ToServices87(source.Recurrence),
                Participants = ParticipantInfoConverter.ToServices87(source.Participants),
                AssignmentStatus = AssignmentStatusConverter.ToServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.ToServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.ToServices87(source.BookingType),
                ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified),
                HasConflict = source.HasConflict,
                AssignedBy = AssociateConverter.ToServices87(source.AssignedBy),
                MotherAssociate = AssociateConverter.ToServices87(source.MotherAssociate),
                Task = TaskListItemConverter.ToServices87(source.Task),
                PreferredTZLocation = source.PreferredTZLocation,
                Sale = SaleConverter.ToServices87(source.Sale),
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                IsMileStone = source.IsMileStone,
                CautionWarning = AppointmentCautionWarningConverter.ToServices87(source.CautionWarning),
                UserDefinedFields = ZenreTix.Services87.Converters.CustomConverters.ToServices87(source.UserDefinedFields),
                ExtraFields = ZenreTix.Services87.Converters.CustomConverters.ToServices87(source.ExtraFields),
                CustomFields = ZenreTix.Services87.Converters.CustomConverters.ToServices87(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = VisibleForConverter.ToServices87(source.VisibleFor)
            };
            // The Carrier hand-off runs after all nested conversions, so CustomConverters receives
            // a destination that already holds the converted nested objects.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM AppointmentEntity, or returns null. Nested values go back through the
        /// FromServices87 side of the same converter classes, and the five dates are copied with
        /// their current Kind.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity FromServices87(this AppointmentEntity source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AppointmentEntity
            {
                Associate = AssociateConverter.FromServices87(source.Associate),
                Contact = ContactConverter.FromServices87(source.Contact),
                CreatedBy = AssociateConverter.FromServices87(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices87(source.UpdatedBy),
                CreatedDate = source.CreatedDate,
                AppointmentId = source.AppointmentId,
                Description = source.Description,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                InvitedPerson = PersonConverter.FromServices87(source.InvitedPerson),
                Person = PersonConverter.FromServices87(source.Person),
                MotherId = source.MotherId,
                Priority = PriorityConverter.FromServices87(source.Priority),
                Private = AppointmentPrivateConverter.FromServices87(source.Private),
                Project = ProjectConverter.FromServices87(source.Project),
                Type = AppointmentTypeConverter.FromServices87(source.Type),
                UpdatedDate = source.UpdatedDate,
                Completed = ActivityStatusConverter.FromServices87(source.Completed),
                ActiveLinks = source.ActiveLinks,
                Links = LinkConverter.FromServices87(source.Links),
                AlarmLeadTime = source.AlarmLeadTime,
                HasAlarm = source.HasAlarm,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                IsAlldayEvent = source.IsAlldayEvent,
                LagTime = source.LagTime,
                LeadTime = source.LeadTime,
                Location = source.Location,
                RejectCounter = source.RejectCounter,
                RejectReason = source.RejectReason,
                Recurrence = RecurrenceInfoConverter.FromServices87(source.Recurrence),
                Participants = ParticipantInfoConverter.FromServices87(source.Participants),
                AssignmentStatus = AssignmentStatusConverter.FromServices87(source.AssignmentStatus),
                InvitationStatus = InvitationStatusConverter.FromServices87(source.InvitationStatus),
                BookingType = BookingTypeConverter.FromServices87(source.BookingType),
                ActiveDate = source.ActiveDate,
                HasConflict = source.HasConflict,
                AssignedBy = AssociateConverter.FromServices87(source.AssignedBy),
                MotherAssociate = AssociateConverter.FromServices87(source.MotherAssociate),
                Task = TaskListItemConverter.FromServices87(source.Task),
                PreferredTZLocation = source.PreferredTZLocation,
                Sale = SaleConverter.FromServices87(source.Sale),
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                IsMileStone = source.IsMileStone,
                CautionWarning = AppointmentCautionWarningConverter.FromServices87(source.CautionWarning),
                UserDefinedFields = ZenreTix.Services87.Converters.CustomConverters.FromServices87(source.UserDefinedFields),
                ExtraFields = ZenreTix.Services87.Converters.CustomConverters.FromServices87(source.ExtraFields),
                CustomFields = ZenreTix.Services87.Converters.CustomConverters.FromServices87(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = VisibleForConverter.FromServices87(source.VisibleFor)
            };
            // Post-initializer hand-off in the CRM direction.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Converts each entity in order into a new array of equal length. A null array gives null,
        /// and a null entry gives null through the single-object guard.
        /// </summary>
        public static AppointmentEntity[] ToServices87(this ZenreTix.CRM.Services.AppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new AppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form with the same length and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity[] FromServices87(this AppointmentEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.AppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps ArchiveColumnData between ZenreTix.CRM.ArchiveLists and Services87. Unlike the
    /// Carrier-based converters, these methods return the initializer result directly with no
    /// CustomConverters step. Only DisplayValue, TooltipHint and LinkHint are carried over.
    /// </summary>
    public static class ArchiveColumnDataConverter
    {
        /// <summary>
        /// Returns null for null, otherwise a new object with the three properties assigned
        /// straight across. No date or enum conversion is involved.
        /// </summary>
        public static ArchiveColumnData ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }
            return new ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint
            };
        }

        /// <summary>
        /// Mirror of ToServices87 toward the ArchiveLists type, with the same null rule and the
        /// same three properties.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData FromServices87(this ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }
            return new ZenreTix.CRM.ArchiveLists.ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint
            };
        }

        /// <summary>
        /// Element-wise array conversion: same length and index order, with null for a null array
        /// and null for each null element.
        /// </summary>
        public static ArchiveColumnData[] ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveColumnData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form, length- and null-preserving like the one above.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] FromServices87(this ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps ArchiveColumnInfo between ZenreTix.CRM.ArchiveLists and Services87. All twelve
    /// properties are plain copies, with no nested converters, no date handling and no Carrier
    /// step.
    /// </summary>
    public static class ArchiveColumnInfoConverter
    {
        /// <summary>
        /// Returns null for null. Otherwise it returns a new object holding the same display,
        /// ordering, restriction, visibility, width and icon values as the source.
        /// </summary>
        public static ArchiveColumnInfo ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }
            return new ArchiveColumnInfo
            {
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType,
                CanOrderBy = source.CanOrderBy,
                Name = source.Name,
                CanRestrictBy = source.CanRestrictBy,
                RestrictionType = source.RestrictionType,
                RestrictionListName = source.RestrictionListName,
                IsVisible = source.IsVisible,
                Width = source.Width,
                IconHint = source.IconHint,
                HeadingIconHint = source.HeadingIconHint
            };
        }

        /// <summary>
        /// Mirror of ToServices87 toward the ArchiveLists type. A property added to either class
        /// must be listed in both methods, or it stays at its default.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo FromServices87(this ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }
            return new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo
            {
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType,
                CanOrderBy = source.CanOrderBy,
                Name = source.Name,
                CanRestrictBy = source.CanRestrictBy,
                RestrictionType = source.RestrictionType,
                RestrictionListName = source.RestrictionListName,
                IsVisible = source.IsVisible,
                Width = source.Width,
                IconHint = source.IconHint,
                HeadingIconHint = source.HeadingIconHint
            };
        }

        /// <summary>
        /// Builds a new array of equal length and converts each element at the same index. A null
        /// array or a null element maps to null.
        /// </summary>
        public static ArchiveColumnInfo[] ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form with the same rules. ArchiveConfigurationConverter reaches this class
        /// for its ArchiveColumnInfo property.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] FromServices87(this ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps ArchiveConfiguration, whose three properties are all nested values converted by other
    /// classes, followed by the usual Carrier hand-off.
    /// </summary>
    public static class ArchiveConfigurationConverter
    {
        /// <summary>
        /// Returns null for null. ArchiveColumnInfo goes through ArchiveColumnInfoConverter in this
        /// file, so its null rules are the ones shown there. ArchiveEntityInfo and
        /// ArchiveOrderByInfo go to SelectableMDOListItemConverter and ArchiveOrderByInfoConverter.
        /// </summary>
        public static ArchiveConfiguration ToServices87(this ZenreTix.CRM.Services.ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveConfiguration
            {
                ArchiveColumnInfo = ArchiveColumnInfoConverter.ToServices87(source.ArchiveColumnInfo),
                ArchiveEntityInfo = SelectableMDOListItemConverter.ToServices87(source.ArchiveEntityInfo),
                ArchiveOrderByInfo = ArchiveOrderByInfoConverter.ToServices87(source.ArchiveOrderByInfo)
            };
            // Runs after the three nested conversions so CustomConverters sees them already set on
            // the destination.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM ArchiveConfiguration through the FromServices87 side of the same three
        /// converters, or returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveConfiguration FromServices87(this ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveConfiguration
            {
                ArchiveColumnInfo = ArchiveColumnInfoConverter.FromServices87(source.ArchiveColumnInfo),
                ArchiveEntityInfo = SelectableMDOListItemConverter.FromServices87(source.ArchiveEntityInfo),
                ArchiveOrderByInfo = ArchiveOrderByInfoConverter.FromServices87(source.ArchiveOrderByInfo)
            };
            // Carrier hand-off in the CRM direction, after the initializer.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Converts each configuration into a new array of equal length. Null in gives null out,
        /// for the whole array and for each entry.
        /// </summary>
        public static ArchiveConfiguration[] ToServices87(this ZenreTix.CRM.Services.ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form, same length and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveConfiguration[] FromServices87(this ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps ArchiveListItem, one row of an archive list. ColumnData is converted by a
    /// CustomConverters overload, not by ArchiveColumnDataConverter above.
    /// </summary>
    public static class ArchiveListItemConverter
    {
        /// <summary>
        /// Returns null for null. EntityName, PrimaryKey, LinkHint and StyleHint are copied
        /// directly, and ColumnData is the only converted value.
        /// </summary>
        public static ArchiveListItem ToServices87(this ZenreTix.CRM.Services.ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = ZenreTix.Services87.Converters.CustomConverters.ToServices87(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint
            };
            // The Carrier hand-off follows the initializer, so each row passes through
            // CustomConverters once it is fully built.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM ArchiveListItem from a Services87 one, or returns null, converting
        /// ColumnData back through CustomConverters.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem FromServices87(this ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = ZenreTix.Services87.Converters.CustomConverters.FromServices87(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint
            };
            // Post-initializer hand-off in the CRM direction.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// ArchiveListResultConverter calls this to convert Rows. Each item lands at the same index
        /// in a new array of equal length, and null entries stay null.
        /// </summary>
        public static ArchiveListItem[] ToServices87(this ZenreTix.CRM.Services.ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form for rows, with the same length and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] FromServices87(this ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }

    /// <summary>
    /// Maps ArchiveListResult, which pairs a RowCount with the converted Rows.
    /// </summary>
    public static class ArchiveListResultConverter
    {
        /// <summary>
        /// Returns null for null. RowCount is copied, not recomputed from Rows, so a result with
        /// RowCount 50 and 20 rows keeps both values. Rows goes through ArchiveListItemConverter
        /// above, so each row gets that class's own CustomConverters step.
        /// </summary>
        public static ArchiveListResult ToServices87(this ZenreTix.CRM.Services.ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = ArchiveListItemConverter.ToServices87(source.Rows)
            };
            // The Carrier hand-off for the result itself runs after every row has been converted.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Builds a CRM ArchiveListResult, or returns null, copying RowCount and converting Rows
        /// back through ArchiveListItemConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListResult FromServices87(this ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = ArchiveListItemConverter.FromServices87(source.Rows)
            };
            // Carrier hand-off for the result in the CRM direction, after its rows are converted.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
            return dest;
        }

        /// <summary>
        /// Converts a batch of results into a new array of equal length. A null array gives null
        /// and a null result gives null.
        /// </summary>
        public static ArchiveListResult[] ToServices87(this ZenreTix.CRM.Services.ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ArchiveListResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices87();
            }
            return dest;
        }

        /// <summary>
        /// Reverse array form, the last converter here, with the same length-preserving,
        /// null-preserving rules as every array method above.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListResult[] FromServices87(this ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            var dest = new ZenreTix.CRM.Services.ArchiveListResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices87();
            }
            return dest;
        }
    }
}
