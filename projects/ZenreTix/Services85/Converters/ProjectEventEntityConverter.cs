/*
 * Converts project event entities, covering sign-on and sign-off settings, audit data and
 * publishing and visibility options, between the CRM.Services and Services85 models, singly or as
 * arrays. Toward Services85, five DateTime members are rebuilt with DateTimeKind.Unspecified. Five
 * nested members pass through their own extension overloads. The remaining twenty are assigned
 * directly, and the Carrier-level overload then runs on the source and the new result. The array
 * methods call the single-object conversion element by element.
 */
using System;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ProjectEventEntityConverter
    {
        public static ZenreTix.Services85.ProjectEventEntity ToServices85(this ZenreTix.CRM.Services.ProjectEventEntity source)
        {
            if (source == null) return null;
            // EventDate, CreatedDate, UpdatedDate, PublishFrom and PublishTo keep their ticks but
            // are labelled Unspecified. A Utc 07:15 stays 07:15 and reports Kind Unspecified.
            // CreatedBy, UpdatedBy, PublishType, VisibleForCategories and
            // VisibleForPersonInterests go through their own ToServices85 overloads, each called
            // even when the member is null.
            var result = new ZenreTix.Services85.ProjectEventEntity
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
                CreatedBy = source.CreatedBy.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                PublishType = source.PublishType.ToServices85(),
                PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                VisibleForCategories = source.VisibleForCategories.ToServices85(),
                VisibleForPersonInterests = source.VisibleForPersonInterests.ToServices85(),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// The same thirty members are copied with FromServices85 on the five nested ones. Dates
        /// are assigned unchanged, so their Kind is whatever the Services85 object carries.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEventEntity FromServices85(this ZenreTix.Services85.ProjectEventEntity source)
        {
            if (source == null) return null;
            // The IsVisibleFor flags and their matching VisibleFor collections are carried
            // separately, so each direction keeps both. A flag with a null collection, or a
            // collection with its flag false, passes through as it is.
            var result = new ZenreTix.CRM.Services.ProjectEventEntity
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
                CreatedBy = source.CreatedBy.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = source.PublishFrom,
                PublishType = source.PublishType.FromServices85(),
                PublishTo = source.PublishTo,
                VisibleForCategories = source.VisibleForCategories.FromServices85(),
                VisibleForPersonInterests = source.VisibleForPersonInterests.FromServices85(),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Output has the input's length and order. A null element maps to null through the
        /// single-object method's own check.
        /// </summary>
        public static ZenreTix.Services85.ProjectEventEntity[] ToServices85(this ZenreTix.CRM.Services.ProjectEventEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        /// <summary>
        /// Reverse of the array ToServices85. A null array returns null, and an empty one gives an
        /// empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEventEntity[] FromServices85(this ZenreTix.Services85.ProjectEventEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
