/*
 * Converts addresses between the CRM service model and the Services86 model in both directions,
 * for single addresses and for arrays. A single conversion copies the coordinates, hands the
 * localized address to CustomConverters, and passes the street and postal parts to their own
 * converters. It then gives source and finished target to a two-argument CustomConverters
 * overload. The array methods reuse the single-item methods for each element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps addresses, including coordinates and the street and postal parts.
    /// </summary>
    public static class AddressConverter
    {
        public static ZenreTix.Services86.Address ToServices86(this ZenreTix.CRM.Services.Address source)
        {
            if (source == null)
            {
                return null;
            }

            // Street and Postal are called in extension form, so those calls are made even when a
            // part is null; what comes back then depends on their converters.
            var target = new ZenreTix.Services86.Address
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = CustomConverters.ToServices86(source.LocalizedAddress),
                Street = source.Street.ToServices86(),
                Postal = source.Postal.ToServices86(),
            };
            // Runs after the parts are built, so it can adjust the composed result.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Mirror of ToServices86: the coordinates are copied as is and the nested parts are mapped
        /// back through their FromServices86 extensions. The reverse CustomConverters overload then
        /// runs on the finished target.
        /// </summary>
        public static ZenreTix.CRM.Services.Address FromServices86(this ZenreTix.Services86.Address source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Address
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = CustomConverters.FromServices86(source.LocalizedAddress),
                Street = source.Street.FromServices86(),
                Postal = source.Postal.FromServices86(),
            };
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.Address[] ToServices86(this ZenreTix.CRM.Services.Address[] source)
        {
            if (source == null)
            {
                return null;
            }
            // An empty input yields a new empty array. For example, [a, null, b] gives [a', null,
            // b'], with each non-null element converted on its own.
            var target = new ZenreTix.Services86.Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.Address[] FromServices86(this ZenreTix.Services86.Address[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
