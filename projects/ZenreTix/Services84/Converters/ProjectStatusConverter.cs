using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ProjectStatus between the internal CRM model and the Services84 contract, in both
    /// directions. Null maps to null, and array lengths and order are kept. Unqualified
    /// ProjectStatus means the Services84 type, because the enclosing namespace wins over using
    /// directives.
    /// </summary>
    public static class ProjectStatusConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ProjectStatus object to a
        /// ZenreTix.Services84.ProjectStatus object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ProjectStatus ToServices84(this ZenreTix.CRM.Services.ProjectStatus source)
        {
            if (source == null)
            {
                return null;
            }

            // Fields are copied before the custom hook runs, so the hook sees a filled result and
            // can overwrite any of them.
            var result = new ProjectStatus
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The custom hook runs last, so values it sets are final.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ProjectStatus object to a
        /// ZenreTix.CRM.Services.ProjectStatus object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectStatus FromServices84(this ProjectStatus source)
        {
            if (source == null)
            {
                return null;
            }

            // This direction must name the CRM type in full. The short name resolves to the
            // Services84 type.
            var result = new ZenreTix.CRM.Services.ProjectStatus
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.ProjectStatus objects to ZenreTix.Services84.ProjectStatus objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ProjectStatus[] ToServices84(this ZenreTix.CRM.Services.ProjectStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length as the input, so an empty array gives an empty array.
            var result = new Services84.ProjectStatus[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes a null entry at the same index, because the single-item
                // overload returns null for null.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ProjectStatus objects to ZenreTix.CRM.Services.ProjectStatus objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectStatus[] FromServices84(this ProjectStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ProjectStatus[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // This calls the single-item overload, so null entries stay null and positions are
                // kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
