/*
 * Converts project summary records between the CRM service type and Services84, singly or in
 * arrays. Identifiers, names, URLs, type, status and publish flags are copied unchanged. The three
 * date values are reset to DateTimeKind.Unspecified on the way into Services84 but copied as they
 * stand on the way back. Both directions finish by calling CustomConverters with source and
 * target.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class ProjectConverter
    {
        public static Project ToServices84(this ZenreTix.CRM.Services.Project source)
        {
            if (source == null) return null;

            // SpecifyKind keeps the ticks of Updated, PublishTo and PublishFrom and only relabels
            // their kind. A UTC value of 10:00 stays 10:00 with Unspecified kind, with no shift to
            // or from local time.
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
            // The hook sees the target after the kind reset, so it works with Unspecified dates.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Project FromServices84(this Project source)
        {
            if (source == null) return null;

            // Dates pass through unchanged here, so the original kind is not restored. A value
            // that came in as UTC and went out as Unspecified stays Unspecified when it comes
            // back.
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
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Project[] ToServices84(this ZenreTix.CRM.Services.Project[] source)
        {
            if (source == null) return null;

            // Each element goes through the single ToServices84 above, so every element gets the
            // same date handling.
            var results = new Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.Project[] FromServices84(this Project[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
