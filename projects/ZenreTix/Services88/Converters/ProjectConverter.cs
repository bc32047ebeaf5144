/*
 * Converts project records between the CRM service model and the Services88 model. Both directions
 * copy the same eighteen properties one to one. The only change is on the way into Services88,
 * where Updated, PublishTo and PublishFrom have their DateTime Kind reset to Unspecified; the way
 * back copies them as they are. After the copy each direction calls the matching CustomConverters
 * overload, and the array methods reuse the single-object converters element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ProjectConverter
    {
        
        /// <summary>
        /// Returns null for a null project instead of throwing, so optional values can be passed
        /// straight through. The same holds inside the array overloads.
        /// </summary>
        public static Project ToServices88(this ZenreTix.CRM.Services.Project source)
        {
            if (source == null)
            {
                return null;
            }
            
            // SpecifyKind keeps the ticks and changes only the Kind flag. For example, a value
            // marked Utc at 14:00 comes out as 14:00 marked Unspecified, with no time-zone shift
            // applied. Every other property is a direct copy.
            var target = new Project()
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                Description = source.Description,
                URL = source.URL,
                Type = source.Type,
                AssociateId = source.AssociateId,
                AssociateFullName = source.AssociateFullName,
                TypeId = source.TypeId,
                Updated = System.DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                StatusId = source.StatusId,
                Status = source.Status,
                TextId = source.TextId,
                PublishTo = System.DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                PublishFrom = System.DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                IsPublished = source.IsPublished,
                URLName = source.URLName,
                ProjectNumber = source.ProjectNumber,
                ActiveErpLinks = source.ActiveErpLinks,
            };
            
            // Called only after the initializer has assigned all eighteen properties, so the
            // custom step can read or overwrite any of them.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88, with the same property list. Dates are not adjusted here, so a
        /// value that came from ToServices88 arrives with Kind Unspecified.
        /// </summary>
        public static ZenreTix.CRM.Services.Project FromServices88(this Project source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ZenreTix.CRM.Services.Project()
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
            
            // Same ordering rule as the forward direction: the custom step runs on a fully
            // populated CRM object.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.Project[] ToServices88(this ZenreTix.CRM.Services.Project[] source)
        {
            if (source == null)
                return null;
            
            // The element type picks the single-object overload in the loop. Index i of the result
            // always holds the conversion of index i of the input.
            var target = new Services88.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.Project[] FromServices88(this Services88.Project[] source)
        {
            // A null array returns null. An empty array returns a new empty array.
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
