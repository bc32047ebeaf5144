/*
 * Maps project event entities between the CRM service type and Services84, one at a time or in
 * arrays. Beyond the sign-on and sign-off settings, the entity holds creation and update stamps, a
 * publishing window and type, and visibility rules. CreatedBy and UpdatedBy go through
 * AssociateConverter, PublishType through PublishTypeConverter, and the category and
 * person-interest visibility lists through MDOListItemConverter. Toward Services84, EventDate,
 * CreatedDate, UpdatedDate, PublishFrom and PublishTo are reset to DateTimeKind.Unspecified, and
 * the reverse direction copies them unchanged. Each single conversion ends with the
 * CustomConverters hook.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class ProjectEventEntityConverter
    {
        public static ProjectEventEntity ToServices84(this ZenreTix.CRM.Services.ProjectEventEntity source)
        {
            if (source == null) return null;

            // The date resets change only the kind, never the time, so a UTC PublishFrom of 08:00
            // becomes 08:00 with Unspecified kind rather than a shifted local value. The
            // IsVisibleFor flags are copied alongside the visibility lists, and nothing here
            // checks that the two agree.
            var target = new ProjectEventEntity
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
                CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                PublishType = PublishTypeConverter.ToServices84(source.PublishType),
                PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                VisibleForCategories = MDOListItemConverter.ToServices84(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.ToServices84(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId,
            };
            // Runs after all nested converters, so the hook receives a target whose associates,
            // publish type and visibility lists are already converted.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProjectEventEntity FromServices84(this ProjectEventEntity source)
        {
            if (source == null) return null;

            // In the reverse direction, nested values go through the FromServices84 overloads of
            // the same converters. All five dates are copied with whatever kind they carry.
            var target = new ZenreTix.CRM.Services.ProjectEventEntity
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
                CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = source.PublishFrom,
                PublishType = PublishTypeConverter.FromServices84(source.PublishType),
                PublishTo = source.PublishTo,
                VisibleForCategories = MDOListItemConverter.FromServices84(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.FromServices84(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId,
            };
            // As in the forward path, whatever the hook writes replaces the values from the
            // initializer.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ProjectEventEntity[] ToServices84(this ZenreTix.CRM.Services.ProjectEventEntity[] source)
        {
            if (source == null) return null;

            // The result array matches the source length and order. Nulls stay null at their
            // index, and an empty array gives an empty array.
            var results = new ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ProjectEventEntity[] FromServices84(this ProjectEventEntity[] source)
        {
            if (source == null) return null;

            // The same per-element pattern, in the reverse direction.
            var results = new ZenreTix.CRM.Services.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
