using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ReasonSold between the CRM model and Services84. Null input gives null, and arrays keep
    /// their length and element order.
    /// </summary>
    public static class ReasonSoldConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ReasonSold object to a
        /// ZenreTix.Services84.ReasonSold object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ReasonSold ToServices84(this ZenreTix.CRM.Services.ReasonSold source)
        {
            if (source == null)
            {
                return null;
            }

            // Plain field copy. The custom hook below may change the filled result.
            var result = new ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs after the copy, so anything it sets overrides the initializer.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ReasonSold object to a
        /// ZenreTix.CRM.Services.ReasonSold object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ReasonSold FromServices84(this ReasonSold source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type is written in full, because the short name ReasonSold means the
            // Services84 type.
            var result = new ZenreTix.CRM.Services.ReasonSold
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Hook values take precedence over the copied fields.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.ReasonSold objects to ZenreTix.Services84.ReasonSold objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ReasonSold[] ToServices84(this ZenreTix.CRM.Services.ReasonSold[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output length matches the input, so empty stays empty.
            var result = new Services84.ReasonSold[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element stays null at its index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ReasonSold objects to ZenreTix.CRM.Services.ReasonSold objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ReasonSold[] FromServices84(this ReasonSold[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ReasonSold[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Each entry is converted in order, and null entries are kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
