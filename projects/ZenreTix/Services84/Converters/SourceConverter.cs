using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps Source between the CRM model and Services84. Null gives null, and arrays keep their
    /// length and order. The parameter named source is unrelated to the type name.
    /// </summary>
    public static class SourceConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.Source object to a
        /// ZenreTix.Services84.Source object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static Source ToServices84(this ZenreTix.CRM.Services.Source source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied before the custom hook sees the result.
            var result = new Source
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last, so its values override the copy.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.Source object to a
        /// ZenreTix.CRM.Services.Source object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.Source FromServices84(this Source source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type is fully qualified, since the short name Source means the Services84
            // type.
            var result = new ZenreTix.CRM.Services.Source
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Hook assignments take precedence over the initializer.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.Source objects to ZenreTix.Services84.Source objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static Source[] ToServices84(this ZenreTix.CRM.Services.Source[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same length as the input, so zero elements give an empty array.
            var result = new Services84.Source[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes null at the same index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.Source objects to ZenreTix.CRM.Services.Source objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.Source[] FromServices84(this Source[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Source[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Converted in order, and nulls are kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
