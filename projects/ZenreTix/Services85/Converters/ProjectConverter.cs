/*
 * Converts project records between the CRM.Services and Services85 models in both directions,
 * singly or as arrays. Toward Services85, the three DateTime members are rebuilt with
 * DateTimeKind.Unspecified. Toward CRM.Services, they are copied unchanged. Every other member is
 * assigned directly, and the Carrier-level overload then runs on the source and the new result.
 * The array methods call the single-object conversion for each element.
 */
using System;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ProjectConverter
    {
        public static ZenreTix.Services85.Project ToServices85(this ZenreTix.CRM.Services.Project source)
        {
            if (source == null) return null;
            // Updated, PublishTo and PublishFrom go through DateTime.SpecifyKind, which keeps the
            // ticks and changes only Kind. A Utc value reading 14:30 still reads 14:30 afterwards,
            // but it now reports Unspecified, so ToUniversalTime on it would treat it as local
            // time. The other fifteen members are copied unchanged.
            var result = new ZenreTix.Services85.Project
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
                ActiveErpLinks = source.ActiveErpLinks
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.Project FromServices85(this ZenreTix.Services85.Project source)
        {
            if (source == null) return null;
            // Dates are copied with whatever Kind the Services85 object holds. A round trip that
            // starts from a Utc value therefore comes back as Unspecified, because the
            // ToServices85 direction already relabelled it.
            var result = new ZenreTix.CRM.Services.Project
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
                ActiveErpLinks = source.ActiveErpLinks
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Same length and order as the input. Null elements stay null, since each is passed to the
        /// single-object method, which returns null for them.
        /// </summary>
        public static ZenreTix.Services85.Project[] ToServices85(this ZenreTix.CRM.Services.Project[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.Project[] FromServices85(this ZenreTix.Services85.Project[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
