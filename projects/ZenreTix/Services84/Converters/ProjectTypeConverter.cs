using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ProjectType between the CRM model and the Services84 contract. Null input gives null
    /// output, arrays keep their length and order, and the short type name resolves to Services84.
    /// </summary>
    public static class ProjectTypeConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ProjectType object to a
        /// ZenreTix.Services84.ProjectType object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ProjectType ToServices84(this ZenreTix.CRM.Services.ProjectType source)
        {
            if (source == null)
            {
                return null;
            }

            // The plain fields Id, Value and Tooltip are copied first. The custom hook can then
            // adjust the filled result.
            var result = new ProjectType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs after the initializer, so anything it assigns overrides the copied
            // values.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ProjectType object to a
        /// ZenreTix.CRM.Services.ProjectType object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectType FromServices84(this ProjectType source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type is fully qualified because the short name means the Services84 type
            // here.
            var result = new ZenreTix.CRM.Services.ProjectType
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
        /// Convert a collection of ZenreTix.CRM.Services.ProjectType objects to ZenreTix.Services84.ProjectType objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ProjectType[] ToServices84(this ZenreTix.CRM.Services.ProjectType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array is sized from the input, so zero elements give an empty array rather than
            // null.
            var result = new Services84.ProjectType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element is kept as null at its index by the single-item overload.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ProjectType objects to ZenreTix.CRM.Services.ProjectType objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ProjectType[] FromServices84(this ProjectType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ProjectType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Entries are converted one by one in index order, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
