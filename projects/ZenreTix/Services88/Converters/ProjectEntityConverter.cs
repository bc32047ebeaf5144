/*
 * Converts the full project entity between the CRM service model and the Services88 model. Besides
 * plain copies, it hands nested objects to other converters: members go to ProjectMemberConverter,
 * URLs to EntityElementConverter, the three associate references to AssociateConverter, status and
 * type to their own converters, links to LinkConverter, and the user-defined, extra and custom
 * field collections to CustomConverters. Toward Services88, CreatedDate, UpdatedDate,
 * NextMilestoneDate and EndDate get DateTime Kind Unspecified; the return trip copies them
 * unchanged. Each direction ends with a whole-object CustomConverters call, and the array methods
 * map element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ProjectEntityConverter
    {
        
        /// <summary>
        /// A null entity yields null. Otherwise a new Services88 entity is built, with nested
        /// values produced by the sibling converters rather than shared with the source.
        /// </summary>
        public static ProjectEntity ToServices88(this ZenreTix.CRM.Services.ProjectEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            // The nested conversions run inside the initializer, before the whole-object custom
            // step. The four SpecifyKind calls keep the clock value and change only the Kind flag.
            // PublishEventDate, PublishTo and PublishFrom are assigned directly, without that
            // call.
            var target = new ProjectEntity()
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.ToServices88(source.ProjectMembers),
                Urls = EntityElementConverter.ToServices88(source.Urls),
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
                Associate = AssociateConverter.ToServices88(source.Associate),
                ProjectStatus = ProjectStatusConverter.ToServices88(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.ToServices88(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.ToServices88(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = System.DateTime.SpecifyKind(source.NextMilestoneDate, DateTimeKind.Unspecified),
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = System.DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices88(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices88(source.ExtraFields),
                CustomFields = CustomConverters.ToServices88(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            
            // Runs after every property, including the nested conversions, has been set, so the
            // custom step sees the complete target.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88. Each nested value goes through the FromServices88 side of the
        /// same converter used going out.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEntity FromServices88(this ProjectEntity source)
        {
            if (source == null)
            {
                return null;
            }
            
            // Dates are copied as they stand here, so values that came from ToServices88 return
            // with Kind Unspecified rather than their original Kind.
            var target = new ZenreTix.CRM.Services.ProjectEntity()
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.FromServices88(source.ProjectMembers),
                Urls = EntityElementConverter.FromServices88(source.Urls),
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
                Associate = AssociateConverter.FromServices88(source.Associate),
                ProjectStatus = ProjectStatusConverter.FromServices88(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.FromServices88(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.FromServices88(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = source.NextMilestoneDate,
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = source.EndDate,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices88(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices88(source.ExtraFields),
                CustomFields = CustomConverters.FromServices88(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            
            // Final hook on the CRM entity. It sees the nested members, links and field
            // collections already converted.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectEntity[] ToServices88(this ZenreTix.CRM.Services.ProjectEntity[] source)
        {
            if (source == null)
                return null;
            
            // The result is sized to the input. A null element becomes null, and an empty input
            // gives an empty output.
            var target = new Services88.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectEntity[] FromServices88(this Services88.ProjectEntity[] source)
        {
            if (source == null)
                return null;
            
            // Same per-element mapping in the CRM direction, with order preserved index for index.
            var target = new ZenreTix.CRM.Services.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
