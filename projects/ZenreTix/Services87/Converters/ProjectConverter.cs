/*
 * Converts Project summaries in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. The directions differ only for the three DateTime fields Updated, PublishTo
 * and PublishFrom. ToServices87 re-tags them with DateTimeKind.Unspecified, while FromServices87
 * copies them unchanged. All other fields are copied as is in both directions. Each single-object
 * method then passes source and target to CustomConverters, and the array overloads reuse the
 * single-object overloads per element.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services87.Converters
{
    public static class ProjectConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise ids, names, status and publishing fields are
        /// copied directly, apart from the three dates.
        /// </summary>
        public static Project ToServices87(this ZenreTix.CRM.Services.Project source)
        {
            if (source is null)
            {
                return null;
            }
            // SpecifyKind changes only the Kind of Updated, PublishTo and PublishFrom, not their
            // ticks. A PublishFrom of 08:00 Local stays 08:00 but is no longer marked as local.
            var target = new Project
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                Description = source.Description,
                URL = source.URL,
                Type = source.Type,
                AssociateId = source.AssociateId,
                AssociateFullName = source.AssociateFullName,
                TypeId = source.TypeId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                StatusId = source.StatusId,
                Status = source.Status,
                TextId = source.TextId,
                PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                IsPublished = source.IsPublished,
                URLName = source.URLName,
                ProjectNumber = source.ProjectNumber,
                ActiveErpLinks = source.ActiveErpLinks,
            };
            // This is called once the target is complete, so CustomConverters works on the
            // re-tagged dates.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Project FromServices87(this Project source)
        {

            if (source is null)
            {
                return null;
            }
            // Here the dates are copied without SpecifyKind, so their Kind is whatever the
            // unqualified object holds. Converting to Services87 and back does not restore the
            // original Kind.
            var target = new ZenreTix.CRM.Services.Project
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                Description = source.Description,
                URL = source.URL,
                Type = source.Type,
                AssociateId = source.AssociateId,
                AssociateFullName = source.AssociateFullName,
                TypeId = source.TypeId,
                Updated = source.Updated,
                StatusId = source.StatusId,
                Status = source.Status,
                TextId = source.TextId,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                URLName = source.URLName,
                ProjectNumber = source.ProjectNumber,
                ActiveErpLinks = source.ActiveErpLinks,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The output has the same length and order as the input, and null elements remain null.
        /// </summary>
        public static Project[] ToServices87(this ZenreTix.CRM.Services.Project[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse array mapping, with identical null and length handling.
        /// </summary>
        public static ZenreTix.CRM.Services.Project[] FromServices87(this Project[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
