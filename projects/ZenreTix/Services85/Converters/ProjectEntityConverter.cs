/*
 * Converts full project entities between the CRM.Services and Services85 models in both
 * directions, singly or as arrays. A single-object conversion copies scalar members directly and
 * converts nested members through their own extension overloads. Toward Services85, four DateTime
 * members are rebuilt with DateTimeKind.Unspecified. After the initializer, the Carrier-level
 * overload runs on the source and the new result. The array methods apply the single-object
 * conversion to each element in order.
 */
using System;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ProjectEntityConverter
    {
        public static ZenreTix.Services85.ProjectEntity ToServices85(this ZenreTix.CRM.Services.ProjectEntity source)
        {
            if (source == null) return null;
            // CreatedDate, UpdatedDate, NextMilestoneDate and EndDate keep their ticks but get
            // Kind Unspecified, so a Utc 09:00 stays 09:00 labelled Unspecified. PublishEventDate,
            // PublishTo and PublishFrom are assigned directly and keep whatever they hold.
            // ProjectMembers, Urls, CreatedBy, UpdatedBy, Associate, ProjectStatus, ProjectType,
            // Links, UserDefinedFields and ExtraFields each go through their own ToServices85
            // overload. Each of these calls is made even when the member is null, so null handling
            // falls to that overload.
            var result = new ZenreTix.Services85.ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = source.ProjectMembers.ToServices85(),
                Urls = source.Urls.ToServices85(),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = source.CreatedBy.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
                Associate = source.Associate.ToServices85(),
                ProjectStatus = source.ProjectStatus.ToServices85(),
                ProjectType = source.ProjectType.ToServices85(),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = source.Links.ToServices85(),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = DateTime.SpecifyKind(source.NextMilestoneDate, DateTimeKind.Unspecified),
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = source.UserDefinedFields.ToServices85(),
                ExtraFields = source.ExtraFields.ToServices85(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Same member list as ToServices85, with the ten nested members routed through
        /// FromServices85. All dates are copied without SpecifyKind, so their Kind comes from the
        /// Services85 object.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEntity FromServices85(this ZenreTix.Services85.ProjectEntity source)
        {
            if (source == null) return null;
            // Any member added to the entity must appear in both initializers. Otherwise a
            // conversion in one direction silently leaves it at its default.
            var result = new ZenreTix.CRM.Services.ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = source.ProjectMembers.FromServices85(),
                Urls = source.Urls.FromServices85(),
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = source.CreatedBy.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
                Associate = source.Associate.FromServices85(),
                ProjectStatus = source.ProjectStatus.FromServices85(),
                ProjectType = source.ProjectType.FromServices85(),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = source.Links.FromServices85(),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = source.NextMilestoneDate,
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = source.EndDate,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = source.UserDefinedFields.FromServices85(),
                ExtraFields = source.ExtraFields.FromServices85(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Allocates a same-length array and converts each index. A null element maps to null, and
        /// an empty input gives an empty output.
        /// </summary>
        public static ZenreTix.Services85.ProjectEntity[] ToServices85(this ZenreTix.CRM.Services.ProjectEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.ProjectEntity[] FromServices85(this ZenreTix.Services85.ProjectEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
