using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ResourceEntity between the CRM model and Services84 in both directions. Null maps to
    /// null, and arrays keep their length and element order.
    /// </summary>
    public static class ResourceEntityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ResourceEntity object to a
        /// ZenreTix.Services84.ResourceEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ResourceEntity ToServices84(this ZenreTix.CRM.Services.ResourceEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // LocationAddress is copied whatever the value of IsLocation. This converter does not
            // check whether the two agree.
            var result = new ResourceEntity
            {
                ResourceId = source.ResourceId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IsLocation = source.IsLocation,
                LocationAddress = source.LocationAddress,
            };
            // The custom hook runs after the field copy and may override any value.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ResourceEntity object to a
        /// ZenreTix.CRM.Services.ResourceEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ResourceEntity FromServices84(this ResourceEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Full qualification is needed because the short ResourceEntity name resolves to the
            // Services84 type.
            var result = new ZenreTix.CRM.Services.ResourceEntity
            {
#pragma warning disable CS0612
                ResourceId = source.ResourceId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IsLocation = source.IsLocation,
                LocationAddress = source.LocationAddress,
            };
            // The hook runs last, so its values take precedence.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.ResourceEntity objects to ZenreTix.Services84.ResourceEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ResourceEntity[] ToServices84(this ZenreTix.CRM.Services.ResourceEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output is sized from the input, so empty stays empty.
            var result = new Services84.ResourceEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ResourceEntity objects to ZenreTix.CRM.Services.ResourceEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ResourceEntity[] FromServices84(this ResourceEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ResourceEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Each entry is converted in index order, and nulls are kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
