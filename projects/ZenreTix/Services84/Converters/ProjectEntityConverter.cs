/*
 * Maps full project entities between the CRM service type and Services84, for single objects and
 * for arrays. Besides plain scalars, the entity carries nested objects and lists, which are handed
 * to ProjectMemberConverter, EntityElementConverter, AssociateConverter for the creator, updater
 * and owner, ProjectStatusConverter, ProjectTypeConverter and LinkConverter. UserDefinedFields and
 * ExtraFields go through CustomConverters overloads that take the field values. Toward Services84,
 * CreatedDate, UpdatedDate, NextMilestoneDate and EndDate are reset to DateTimeKind.Unspecified,
 * while the reverse direction copies the dates as they are. Each single conversion ends with the
 * CustomConverters hook on source and target.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Every method is an extension method, so callers can write entity.ToServices84() or
    /// entities.FromServices84(). The array overloads are chosen when the receiver is an array.
    /// </summary>
    public static class ProjectEntityConverter
    {
        public static ProjectEntity ToServices84(this ZenreTix.CRM.Services.ProjectEntity source)
        {
            if (source == null) return null;

            // The four reset dates keep their clock time and lose only the kind, so an UpdatedDate
            // of 14:00 UTC arrives as 14:00 Unspecified. PublishEventDate, PublishTo and
            // PublishFrom are copied without this reset.
            var target = new ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.ToServices84(source.ProjectMembers),
                Urls = EntityElementConverter.ToServices84(source.Urls),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
                Associate = AssociateConverter.ToServices84(source.Associate),
                ProjectStatus = ProjectStatusConverter.ToServices84(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.ToServices84(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.ToServices84(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = DateTime.SpecifyKind(source.NextMilestoneDate, DateTimeKind.Unspecified),
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices84(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices84(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            // The hook runs once the nested converters have finished, so it sees the converted
            // members, links and associates as well as the field collections.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProjectEntity FromServices84(this ProjectEntity source)
        {
            if (source == null) return null;

            // The reverse path calls the FromServices84 form of each nested converter and copies
            // all dates with whatever kind they hold, so a kind reset on the way out is not undone
            // here.
            var target = new ZenreTix.CRM.Services.ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.FromServices84(source.ProjectMembers),
                Urls = EntityElementConverter.FromServices84(source.Urls),
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
                Associate = AssociateConverter.FromServices84(source.Associate),
                ProjectStatus = ProjectStatusConverter.FromServices84(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.FromServices84(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.FromServices84(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = source.NextMilestoneDate,
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = source.EndDate,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices84(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices84(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
            };
            // Here too, values written by the hook override the initializer.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ProjectEntity[] ToServices84(this ZenreTix.CRM.Services.ProjectEntity[] source)
        {
            if (source == null) return null;

            // Each entity is converted together with its whole nested graph. An empty array
            // returns empty, a null array returns null, and a null entity stays null at its index.
            var results = new ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ProjectEntity[] FromServices84(this ProjectEntity[] source)
        {
            if (source == null) return null;

            // The reverse conversion follows the same per-index pattern.
            var results = new ZenreTix.CRM.Services.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
