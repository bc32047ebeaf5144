/*
 * Maps appointment sync data between the ZenreTix.CRM.Services and Services88 types in both
 * directions, for single objects and arrays. Most members are copied across unchanged. The
 * participant list goes through ParticipantSyncDataConverter, and AlarmTime, StartDate and EndDate
 * are re-tagged as Unspecified on the way to Services88. The array overloads loop over the
 * single-object ones, which finish by handing the pair to CustomConverters as Carrier.
 */
namespace ZenreTix.Services88.Converters
{
	using System;
	using ZenreTix.Services88.Converters;

	public static class AppointmentSyncDataConverter
	{
		/// <summary>
		/// Returns null for a null source, checked by reference through the object cast. Otherwise
		/// it fills a new object member by member and returns it.
		/// </summary>
		public static AppointmentSyncData ToServices88(this ZenreTix.CRM.Services.AppointmentSyncData source)
		{
			if ((object)source == null) return null;
			AppointmentSyncData target = new AppointmentSyncData();
			// Only the Kind flag changes and the clock value stays the same, so 14:30 Local
			// becomes 14:30 Unspecified.
			target.AlarmTime = DateTime.SpecifyKind(source.AlarmTime, DateTimeKind.Unspecified);
			target.AppointmentId = source.AppointmentId;
			target.AppointmentText = source.AppointmentText;
			target.ContactDepartment = source.ContactDepartment;
			target.ContactFullName = source.ContactFullName;
			target.ContactName = source.ContactName;
			target.ContactId = source.ContactId;
			target.EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified);
			target.HasAlarm = source.HasAlarm;
			target.IsAllDay = source.IsAllDay;
			target.IsAssignment = source.IsAssignment;
			target.IsBusy = source.IsBusy;
			target.IsCompleted = source.IsCompleted;
			target.IsInvitation = source.IsInvitation;
			target.IsTentative = source.IsTentative;
			target.Location = source.Location;
			// Participants are converted by ParticipantSyncDataConverter, not assigned directly,
			// so each side keeps its own participant type.
			target.Participants = ParticipantSyncDataConverter.ToServices88(source.Participants);
			target.PersonFormalName = source.PersonFormalName;
			target.PersonFullName = source.PersonFullName;
			target.PersonId = source.PersonId;
			target.ProjectId = source.ProjectId;
			target.ProjectName = source.ProjectName;
			target.SaleId = source.SaleId;
			target.SaleName = source.SaleName;
			target.StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified);
			target.TaskName = source.TaskName;
			// Called after all typed members are assigned, with both objects viewed as Carrier.
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		public static ZenreTix.CRM.Services.AppointmentSyncData FromServices88(this AppointmentSyncData source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.AppointmentSyncData target = new ZenreTix.CRM.Services.AppointmentSyncData();
			// The reverse direction copies AlarmTime, EndDate and StartDate without touching their
			// Kind.
			target.AlarmTime = source.AlarmTime;
			target.AppointmentId = source.AppointmentId;
			target.AppointmentText = source.AppointmentText;
			target.ContactDepartment = source.ContactDepartment;
			target.ContactFullName = source.ContactFullName;
			target.ContactName = source.ContactName;
			target.ContactId = source.ContactId;
			target.EndDate = source.EndDate;
			target.HasAlarm = source.HasAlarm;
			target.IsAllDay = source.IsAllDay;
			target.IsAssignment = source.IsAssignment;
			target.IsBusy = source.IsBusy;
			target.IsCompleted = source.IsCompleted;
			target.IsInvitation = source.IsInvitation;
			target.IsTentative = source.IsTentative;
			target.Location = source.Location;
			target.Participants = ParticipantSyncDataConverter.FromServices88(source.Participants);
			target.PersonFormalName = source.PersonFormalName;
			target.PersonFullName = source.PersonFullName;
			target.PersonId = source.PersonId;
			target.ProjectId = source.ProjectId;
			target.ProjectName = source.ProjectName;
			target.SaleId = source.SaleId;
			target.SaleName = source.SaleName;
			target.StartDate = source.StartDate;
			target.TaskName = source.TaskName;
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// A null array maps to null, and each element keeps its index. Null elements stay null
		/// because the single-object overload returns null for them.
		/// </summary>
		public static AppointmentSyncData[] ToServices88(this ZenreTix.CRM.Services.AppointmentSyncData[] source)
		{
			if (source == null) return null;
			AppointmentSyncData[] target = new AppointmentSyncData[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.AppointmentSyncData[] FromServices88(this AppointmentSyncData[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.AppointmentSyncData[] target = new ZenreTix.CRM.Services.AppointmentSyncData[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
