using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps Rating between the CRM model and Services84. Null gives null, and arrays keep their
    /// length and order. The short name Rating resolves to Services84.
    /// </summary>
    public static class RatingConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.Rating object to a
        /// ZenreTix.Services84.Rating object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static Rating ToServices84(this ZenreTix.CRM.Services.Rating source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied before the custom hook gets the result.
            var result = new Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs after field copy, so its values take precedence.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.Rating object to a
        /// ZenreTix.CRM.Services.Rating object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.Rating FromServices84(this Rating source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type must be named in full here, because the short name is the Services84
            // type.
            var result = new ZenreTix.CRM.Services.Rating
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Hook assignments override the initializer.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.Rating objects to ZenreTix.Services84.Rating objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static Rating[] ToServices84(this ZenreTix.CRM.Services.Rating[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from the input, so zero elements give an empty array.
            var result = new Services84.Rating[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes null at the same index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.Rating objects to ZenreTix.CRM.Services.Rating objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.Rating[] FromServices84(this Rating[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Rating[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Order is kept, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
