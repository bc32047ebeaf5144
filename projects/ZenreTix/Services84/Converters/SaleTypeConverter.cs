using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps SaleType between the CRM model and Services84 in both directions. Null maps to null,
    /// and arrays keep their length and element order.
    /// </summary>
    public static class SaleTypeConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.SaleType object to a
        /// ZenreTix.Services84.SaleType object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static SaleType ToServices84(this ZenreTix.CRM.Services.SaleType source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied before the custom hook runs.
            var result = new SaleType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last, so its values are final.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.SaleType object to a
        /// ZenreTix.CRM.Services.SaleType object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.SaleType FromServices84(this SaleType source)
        {
            if (source == null)
            {
                return null;
            }

            // Fully qualified, since the unqualified SaleType name means the Services84 type.
            var result = new ZenreTix.CRM.Services.SaleType
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook may override anything set in the initializer.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.SaleType objects to ZenreTix.Services84.SaleType objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static SaleType[] ToServices84(this ZenreTix.CRM.Services.SaleType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from the input, so zero elements give an empty array.
            var result = new Services84.SaleType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes null at the same position.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.SaleType objects to ZenreTix.CRM.Services.SaleType objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.SaleType[] FromServices84(this SaleType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SaleType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Index order is kept, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
