/*
 * Converts sale type entries (Id, Value, Tooltip) between the CRM.Services and Services86 models
 * in both directions, for single objects and arrays. Array methods call the single-object methods
 * per index, and those copy the three properties and then call a two-argument overload with the
 * new object.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class SaleTypeConverter
    {
        /// <summary>
        /// Returns null when source is null, so callers need no null check of their own.
        /// </summary>
        public static ZenreTix.Services86.SaleType ToServices86(this ZenreTix.CRM.Services.SaleType source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called last so that the two-argument overload sees Id, Value and Tooltip already set
            // on result.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.SaleType FromServices86(this ZenreTix.Services86.SaleType source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// For example, an empty input array returns a new empty array, while a null input returns
        /// null.
        /// </summary>
        public static ZenreTix.Services86.SaleType[] ToServices86(this ZenreTix.CRM.Services.SaleType[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleType[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Maps each element back with FromServices86, keeping index positions.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleType[] FromServices86(this ZenreTix.Services86.SaleType[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleType[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
