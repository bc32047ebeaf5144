/*
 * Converts project event entities between the CRM service model and the Services88 model. Going
 * into Services88, five DateTime properties (EventDate, CreatedDate, UpdatedDate, PublishFrom and
 * PublishTo) get Kind Unspecified. The reverse direction copies them as they are. Nested values go
 * through sibling converters: creator and updater through AssociateConverter, PublishType through
 * PublishTypeConverter, and the two visibility lists through MDOListItemConverter. The remaining
 * texts, flags and ids are direct copies. Each direction ends with a CustomConverters call, and
 * the array methods map element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ProjectEventEntityConverter
    {
        
        /// <summary>
        /// A null entity yields null. Otherwise a new Services88 entity is built, and its nested
        /// associate, publish type and visibility lists are converted objects, not the source
        /// instances.
        /// </summary>
        public static ProjectEventEntity ToServices88(this ZenreTix.CRM.Services.ProjectEventEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            // The five SpecifyKind calls change only the Kind flag and never the clock value. Both
            // Id and ProjectEventId are copied, each as its own property, so neither is derived
            // from the other. The IsVisibleFor flags are copied separately from the lists they sit
            // beside, and no check ties a flag to its list being empty or not.
            var target = new ProjectEventEntity()
            {
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = System.DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
                Enabled = source.Enabled,
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOffTaskId = source.SignOffTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOn = source.SignOn,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOnTaskId = source.SignOnTaskId,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = System.DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                PublishType = PublishTypeConverter.ToServices88(source.PublishType),
                PublishTo = System.DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                VisibleForCategories = MDOListItemConverter.ToServices88(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.ToServices88(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId,
            };
            
            // Runs after every property, including the nested conversions, is assigned, so the
            // custom step works on a complete entity.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88. It uses the FromServices88 side of AssociateConverter,
        /// PublishTypeConverter and MDOListItemConverter for the matching properties.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEventEntity FromServices88(this ProjectEventEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            // The dates are copied without SpecifyKind here, so a value that went through
            // ToServices88 comes back with Kind Unspecified, not its original Kind.
            var target = new ZenreTix.CRM.Services.ProjectEventEntity()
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
                CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = source.PublishFrom,
                PublishType = PublishTypeConverter.FromServices88(source.PublishType),
                PublishTo = source.PublishTo,
                VisibleForCategories = MDOListItemConverter.FromServices88(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.FromServices88(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId,
            };
            
            // Final whole-object hook in the CRM direction.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectEventEntity[] ToServices88(this ZenreTix.CRM.Services.ProjectEventEntity[] source)
        {
            if (source == null)
                return null;
            
            // The output array matches the input in length and order. Null elements stay null, and
            // an empty array gives an empty array.
            var target = new Services88.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectEventEntity[] FromServices88(this Services88.ProjectEventEntity[] source)
        {
            if (source == null)
                return null;
            
            // The same per-element mapping toward the CRM model. Each slot is filled by the
            // single-object FromServices88 overload.
            var target = new ZenreTix.CRM.Services.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
