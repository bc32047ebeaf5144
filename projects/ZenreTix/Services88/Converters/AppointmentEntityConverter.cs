/*
 * Maps an appointment between the ZenreTix.CRM.Services type and the Services88 type of the same
 * name, in both directions and for single objects and arrays. Scalars are assigned straight
 * across, and each nested object goes to its own converter class, so the whole object graph is
 * rebuilt one converter at a time. Date fields sent to Services88 have their Kind reset to
 * Unspecified, and on the way back they are copied as they stand. Both single-object methods end
 * by passing the pair to CustomConverters as Carrier, and the array methods call the single-object
 * methods for each element.
 */
namespace ZenreTix.Services88.Converters
{
	using System;
	using ZenreTix.Services88.Converters;

	public static class AppointmentEntityConverter
	{
		/// <summary>
		/// Builds a new Services88 appointment from a CRM one. As an extension method it can be
		/// called as source.ToServices88(). It returns null for null input, so nested converters
		/// can pass optional members through without their own checks.
		/// </summary>
		public static AppointmentEntity ToServices88(this ZenreTix.CRM.Services.AppointmentEntity source)
		{
			// The cast to object makes this a plain reference check, so any == operator defined on
			// the entity type plays no part.
			if ((object)source == null) return null;
			AppointmentEntity target = new AppointmentEntity();
			target.Associate = AssociateConverter.ToServices88(source.Associate);
			target.Contact = ContactConverter.ToServices88(source.Contact);
			target.CreatedBy = AssociateConverter.ToServices88(source.CreatedBy);
			target.UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy);
			// SpecifyKind changes only the Kind flag and keeps the ticks: a Utc value at 09:00
			// comes out as Unspecified at 09:00, with no shift to local time. StartDate, EndDate,
			// UpdatedDate and ActiveDate below are handled the same way.
			target.CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified);
			target.AppointmentId = source.AppointmentId;
			target.Description = source.Description;
			target.StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified);
			target.EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified);
			target.InvitedPerson = PersonConverter.ToServices88(source.InvitedPerson);
			target.Person = PersonConverter.ToServices88(source.Person);
			target.MotherId = source.MotherId;
			target.Priority = PriorityConverter.ToServices88(source.Priority);
			target.Private = AppointmentPrivateConverter.ToServices88(source.Private);
			target.Project = ProjectConverter.ToServices88(source.Project);
			target.Type = AppointmentTypeConverter.ToServices88(source.Type);
			target.UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified);
			target.Completed = ActivityStatusConverter.ToServices88(source.Completed);
			target.ActiveLinks = source.ActiveLinks;
			target.Links = LinkConverter.ToServices88(source.Links);
			target.AlarmLeadTime = source.AlarmLeadTime;
			target.HasAlarm = source.HasAlarm;
			target.ColorIndex = source.ColorIndex;
			target.IsFree = source.IsFree;
			target.IsAlldayEvent = source.IsAlldayEvent;
			target.LagTime = source.LagTime;
			target.LeadTime = source.LeadTime;
			target.Location = source.Location;
			target.RejectCounter = source.RejectCounter;
			target.RejectReason = source.RejectReason;
			target.Recurrence = RecurrenceInfoConverter.ToServices88(source.Recurrence);
			target.Participants = ParticipantInfoConverter.ToServices88(source.Participants);
			target.AssignmentStatus = AssignmentStatusConverter.ToServices88(source.AssignmentStatus);
			target.InvitationStatus = InvitationStatusConverter.ToServices88(source.InvitationStatus);
			target.BookingType = BookingTypeConverter.ToServices88(source.BookingType);
			target.ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified);
			target.HasConflict = source.HasConflict;
			target.AssignedBy = AssociateConverter.ToServices88(source.AssignedBy);
			target.MotherAssociate = AssociateConverter.ToServices88(source.MotherAssociate);
			target.Task = TaskListItemConverter.ToServices88(source.Task);
			target.PreferredTZLocation = source.PreferredTZLocation;
			target.Sale = SaleConverter.ToServices88(source.Sale);
			target.SuggestedAppointmentId = source.SuggestedAppointmentId;
			target.IsMileStone = source.IsMileStone;
			target.CautionWarning = AppointmentCautionWarningConverter.ToServices88(source.CautionWarning);
			target.JoinVideomeetUrl = source.JoinVideomeetUrl;
			target.CentralserviceVideomeetId = source.CentralserviceVideomeetId;
			// The three field collections go through CustomConverters rather than a dedicated
			// converter class. The overload used is picked by the static type of each property.
			target.UserDefinedFields = CustomConverters.ToServices88(source.UserDefinedFields);
			target.ExtraFields = CustomConverters.ToServices88(source.ExtraFields);
			target.CustomFields = CustomConverters.ToServices88(source.CustomFields);
			target.PublishEventDate = source.PublishEventDate;
			target.PublishTo = source.PublishTo;
			target.PublishFrom = source.PublishFrom;
			target.IsPublished = source.IsPublished;
			target.VisibleFor = VisibleForConverter.ToServices88(source.VisibleFor);
			// Runs after every typed member is set, on the same target instance, with both objects
			// viewed as their Carrier type. The target is returned only once this call completes.
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		/// <summary>
		/// Maps from Services88 back to the CRM type, using the same member list and the same null
		/// handling. Nested members go through each converter's FromServices88 counterpart.
		/// </summary>
		public static ZenreTix.CRM.Services.AppointmentEntity FromServices88(this AppointmentEntity source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.AppointmentEntity target = new ZenreTix.CRM.Services.AppointmentEntity();
			target.Associate = AssociateConverter.FromServices88(source.Associate);
			target.Contact = ContactConverter.FromServices88(source.Contact);
			target.CreatedBy = AssociateConverter.FromServices88(source.CreatedBy);
			target.UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy);
			// Dates are copied as they stand here, so the Kind carried by the Services88 value is
			// kept and the Unspecified tagging from ToServices88 is not changed.
			target.CreatedDate = source.CreatedDate;
			target.AppointmentId = source.AppointmentId;
			target.Description = source.Description;
			target.StartDate = source.StartDate;
			target.EndDate = source.EndDate;
			target.InvitedPerson = PersonConverter.FromServices88(source.InvitedPerson);
			target.Person = PersonConverter.FromServices88(source.Person);
			target.MotherId = source.MotherId;
			target.Priority = PriorityConverter.FromServices88(source.Priority);
			target.Private = AppointmentPrivateConverter.FromServices88(source.Private);
			target.Project = ProjectConverter.FromServices88(source.Project);
			target.Type = AppointmentTypeConverter.FromServices88(source.Type);
			target.UpdatedDate = source.UpdatedDate;
			target.Completed = ActivityStatusConverter.FromServices88(source.Completed);
			target.ActiveLinks = source.ActiveLinks;
			target.Links = LinkConverter.FromServices88(source.Links);
			target.AlarmLeadTime = source.AlarmLeadTime;
			target.HasAlarm = source.HasAlarm;
			target.ColorIndex = source.ColorIndex;
			target.IsFree = source.IsFree;
			target.IsAlldayEvent = source.IsAlldayEvent;
			target.LagTime = source.LagTime;
			target.LeadTime = source.LeadTime;
			target.Location = source.Location;
			target.RejectCounter = source.RejectCounter;
			target.RejectReason = source.RejectReason;
			target.Recurrence = RecurrenceInfoConverter.FromServices88(source.Recurrence);
			target.Participants = ParticipantInfoConverter.FromServices88(source.Participants);
			target.AssignmentStatus = AssignmentStatusConverter.FromServices88(source.AssignmentStatus);
			target.InvitationStatus = InvitationStatusConverter.FromServices88(source.InvitationStatus);
			target.BookingType = BookingTypeConverter.FromServices88(source.BookingType);
			target.ActiveDate = source.ActiveDate;
			target.HasConflict = source.HasConflict;
			target.AssignedBy = AssociateConverter.FromServices88(source.AssignedBy);
			target.MotherAssociate = AssociateConverter.FromServices88(source.MotherAssociate);
			target.Task = TaskListItemConverter.FromServices88(source.Task);
			target.PreferredTZLocation = source.PreferredTZLocation;
			target.Sale = SaleConverter.FromServices88(source.Sale);
			target.SuggestedAppointmentId = source.SuggestedAppointmentId;
			target.IsMileStone = source.IsMileStone;
			target.CautionWarning = AppointmentCautionWarningConverter.FromServices88(source.CautionWarning);
			target.JoinVideomeetUrl = source.JoinVideomeetUrl;
			target.CentralserviceVideomeetId = source.CentralserviceVideomeetId;
			target.UserDefinedFields = CustomConverters.FromServices88(source.UserDefinedFields);
			target.ExtraFields = CustomConverters.FromServices88(source.ExtraFields);
			target.CustomFields = CustomConverters.FromServices88(source.CustomFields);
			target.PublishEventDate = source.PublishEventDate;
			target.PublishTo = source.PublishTo;
			target.PublishFrom = source.PublishFrom;
			target.IsPublished = source.IsPublished;
			target.VisibleFor = VisibleForConverter.FromServices88(source.VisibleFor);
			// Mirrors the Carrier step of ToServices88 with the casts reversed, so
			// CustomConverters receives the Services88 object first and the CRM object second.
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// Converts an array element by element into a new array of the same length. A null array
		/// gives null and an empty array gives an empty array. A null element stays null at its
		/// index, because the single-object overload returns null for it.
		/// </summary>
		public static AppointmentEntity[] ToServices88(this ZenreTix.CRM.Services.AppointmentEntity[] source)
		{
			if (source == null) return null;
			AppointmentEntity[] target = new AppointmentEntity[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				// Overload resolution picks the single-object ToServices88 from the element type,
				// so index i of the result always matches index i of the source.
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		/// <summary>
		/// Does the same element-wise copy in the reverse direction, with the same handling of null
		/// arrays, empty arrays and null elements.
		/// </summary>
		public static ZenreTix.CRM.Services.AppointmentEntity[] FromServices88(this AppointmentEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.AppointmentEntity[] target = new ZenreTix.CRM.Services.AppointmentEntity[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
