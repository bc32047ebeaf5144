/*
 * Converts full project entities in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. Scalar fields are copied directly. Nested objects such as members, URLs,
 * associates, status, type and links are delegated to their own converters in the same direction.
 * The three field collections go through CustomConverters overloads. In ToServices87, CreatedDate,
 * UpdatedDate, NextMilestoneDate and EndDate are re-tagged as DateTimeKind.Unspecified, while
 * FromServices87 copies them unchanged. After the copy, CustomConverters receives source and
 * target, and the array overloads map each element through the single-object overloads.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services87.Converters
{
    public static class ProjectEntityConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise a new entity is built in one initializer and then
        /// passed to the custom hook.
        /// </summary>
        public static ProjectEntity ToServices87(this ZenreTix.CRM.Services.ProjectEntity source)
        {
            if (source is null)
            {
                return null;
            }
            // Four dates are re-tagged with SpecifyKind, which keeps their ticks: an EndDate of
            // 17:00 UTC stays 17:00 with Kind Unspecified. PublishEventDate, PublishTo and
            // PublishFrom are assigned directly, without SpecifyKind. CreatedBy, UpdatedBy and
            // Associate each get a separate AssociateConverter call. UserDefinedFields,
            // ExtraFields and CustomFields are converted through CustomConverters overloads, not
            // by plain assignment.
            var target = new ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.ToServices87(source.ProjectMembers),
                Urls = EntityElementConverter.ToServices87(source.Urls),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.ToServices87(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices87(source.UpdatedBy),
                Associate = AssociateConverter.ToServices87(source.Associate),
                ProjectStatus = ProjectStatusConverter.ToServices87(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.ToServices87(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.ToServices87(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = DateTime.SpecifyKind(source.NextMilestoneDate, DateTimeKind.Unspecified),
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices87(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices87(source.ExtraFields),
                CustomFields = CustomConverters.ToServices87(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            // This runs after all nested conversions have finished, so CustomConverters sees fully
            // converted members, links and field collections.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        /// <summary>
        /// This is the reverse direction. The nested converters run in the FromServices87
        /// direction, and null input returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEntity FromServices87(this ProjectEntity source)
        {

            if (source is null)
            {
                return null;
            }
            // Every date is copied unchanged here, including the four that ToServices87 re-tags,
            // so their Kind comes from the unqualified object. The nested objects and the three
            // field collections are converted back through the FromServices87 overloads of the
            // same converters.
            var target = new ZenreTix.CRM.Services.ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.FromServices87(source.ProjectMembers),
                Urls = EntityElementConverter.FromServices87(source.Urls),
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.FromServices87(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices87(source.UpdatedBy),
                Associate = AssociateConverter.FromServices87(source.Associate),
                ProjectStatus = ProjectStatusConverter.FromServices87(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.FromServices87(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.FromServices87(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = source.NextMilestoneDate,
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = source.EndDate,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices87(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices87(source.ExtraFields),
                CustomFields = CustomConverters.FromServices87(source.CustomFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            // This hook runs last, after every nested object has been converted back.
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// Each element costs a full entity conversion, including all of its nested objects. The
        /// array keeps its length and order, and null elements stay null.
        /// </summary>
        public static ProjectEntity[] ToServices87(this ZenreTix.CRM.Services.ProjectEntity[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse array mapping. Each index goes through FromServices87, and a null
        /// input returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEntity[] FromServices87(this ProjectEntity[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
