/*
 * Maps a project event record, with its sign-on and sign-off texts and tasks, audit fields and
 * publishing settings, between the CRM service model and the Services87 model. Both directions
 * copy the same thirty properties. Only the outbound direction alters a value: each of its five
 * DateTime fields is relabelled DateTimeKind.Unspecified, while the inbound direction assigns
 * dates as they come. CreatedBy, UpdatedBy, PublishType and the two visibility lists go through
 * their own conversion overloads. The array methods apply the single-object conversion item by
 * item.
 */
using System;
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class ProjectEventEntityConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectEventEntity to ZenreTix.Services87.ProjectEventEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectEventEntity</returns>
		public static ProjectEventEntity ToServices87(this ZenreTix.CRM.Services.ProjectEventEntity source)
		{
			if (source == null) return null;

			// SpecifyKind keeps the ticks and changes only the Kind flag, so a value of 14:00
			// marked Utc arrives as 14:00 with no zone, and no shift to local or universal time
			// happens. FromServices87 copies dates unchanged, so after a round trip they are still
			// marked Unspecified.
			ProjectEventEntity result = new ProjectEventEntity
			{
				SignOffConfirmationText = source.SignOffConfirmationText,
				SignOffText = source.SignOffText,
				SignOnConfirmationText = source.SignOnConfirmationText,
				SignOnText = source.SignOnText,
				EventDate = DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
				Enabled = source.Enabled,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				SignOff = source.SignOff,
				SignOffTaskEnable = source.SignOffTaskEnable,
				SignOffTaskId = source.SignOffTaskId,
				SignOffTriggersAssign = source.SignOffTriggersAssign,
				SignOn = source.SignOn,
				SignOnTaskEnable = source.SignOnTaskEnable,
				SignOnTaskId = source.SignOnTaskId,
				SignOnTriggersAssign = source.SignOnTriggersAssign,
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				CreatedBy = source.CreatedBy.ToServices87(),
				UpdatedBy = source.UpdatedBy.ToServices87(),
				ProjectId = source.ProjectId,
				Id = source.Id,
				PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
				PublishType = source.PublishType.ToServices87(),
				PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
				VisibleForCategories = source.VisibleForCategories.ToServices87(),
				VisibleForPersonInterests = source.VisibleForPersonInterests.ToServices87(),
				IsPublished = source.IsPublished,
				IsVisibleForMembers = source.IsVisibleForMembers,
				IsVisibleForCategories = source.IsVisibleForCategories,
				IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
				ProjectEventId = source.ProjectEventId,
			};
			// This is called once every field is set, so any value the two-argument overload
			// writes replaces the copied one, including the relabelled dates.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectEventEntity to ZenreTix.CRM.Services.ProjectEventEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectEventEntity</returns>
		public static ZenreTix.CRM.Services.ProjectEventEntity FromServices87(this ProjectEventEntity source)
		{
			if (source == null) return null;

			// This mirrors the outbound mapping except that dates are assigned as they are,
			// keeping whatever Kind the Services87 values carry.
			ZenreTix.CRM.Services.ProjectEventEntity result = new ZenreTix.CRM.Services.ProjectEventEntity
			{
				SignOffConfirmationText = source.SignOffConfirmationText,
				SignOffText = source.SignOffText,
				SignOnConfirmationText = source.SignOnConfirmationText,
				SignOnText = source.SignOnText,
				EventDate = source.EventDate,
				Enabled = source.Enabled,
				CreatedDate = source.CreatedDate,
				SignOff = source.SignOff,
				SignOffTaskEnable = source.SignOffTaskEnable,
				SignOffTaskId = source.SignOffTaskId,
				SignOffTriggersAssign = source.SignOffTriggersAssign,
				SignOn = source.SignOn,
				SignOnTaskEnable = source.SignOnTaskEnable,
				SignOnTaskId = source.SignOnTaskId,
				SignOnTriggersAssign = source.SignOnTriggersAssign,
				UpdatedDate = source.UpdatedDate,
				CreatedBy = source.CreatedBy.FromServices87(),
				UpdatedBy = source.UpdatedBy.FromServices87(),
				ProjectId = source.ProjectId,
				Id = source.Id,
				PublishFrom = source.PublishFrom,
				PublishType = source.PublishType.FromServices87(),
				PublishTo = source.PublishTo,
				VisibleForCategories = source.VisibleForCategories.FromServices87(),
				VisibleForPersonInterests = source.VisibleForPersonInterests.FromServices87(),
				IsPublished = source.IsPublished,
				IsVisibleForMembers = source.IsVisibleForMembers,
				IsVisibleForCategories = source.IsVisibleForCategories,
				IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
				ProjectEventId = source.ProjectEventId,
			};
			// This runs last, so any change it makes to result overrides the initializer values.
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectEventEntity[] to ZenreTix.Services87.ProjectEventEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectEventEntity[]</returns>
		public static ProjectEventEntity[] ToServices87(this ZenreTix.CRM.Services.ProjectEventEntity[] source)
		{
			if (source == null) return null;
			// The output has the same length and order as the input. Null elements map to null,
			// and an empty array maps to an empty array.
			ProjectEventEntity[] result = new ProjectEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectEventEntity[] to ZenreTix.CRM.Services.ProjectEventEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectEventEntity[]</returns>
		public static ZenreTix.CRM.Services.ProjectEventEntity[] FromServices87(this ProjectEventEntity[] source)
		{
			if (source == null) return null;
			// Each element goes through FromServices87, so dates are not relabelled in this
			// direction either.
			ZenreTix.CRM.Services.ProjectEventEntity[] result = new ZenreTix.CRM.Services.ProjectEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
