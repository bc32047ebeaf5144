/*
 * Maps addresses both ways between the CRM service types and the Services87 types, singly and as
 * arrays. Coordinates and the formatted text are assigned directly, while the localized, street
 * and postal parts go through their own extension methods. A call to a two-argument overload then
 * finishes each object.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class AddressConverter
    {
        public static Address ToServices87(this ZenreTix.CRM.Services.Address source)
        {
            if (source == null) return null;
            var destination = new Address();
            // Latitude and longitude are assigned as they are, with no range check or rounding.
            destination.Wgs84Latitude = source.Wgs84Latitude;
            destination.Wgs84Longitude = source.Wgs84Longitude;
            // Each of the three nested parts uses the extension method for its own type, chosen by
            // the compiler from the property's type.
            destination.LocalizedAddress = source.LocalizedAddress.ToServices87();
            destination.Street = source.Street.ToServices87();
            destination.Postal = source.Postal.ToServices87();
            destination.Formatted = source.Formatted;
            // Called after every assignment above, so if it sets any of those properties, its
            // value is the one kept.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.Address FromServices87(this Address source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Address();
            destination.Wgs84Latitude = source.Wgs84Latitude;
            destination.Wgs84Longitude = source.Wgs84Longitude;
            destination.LocalizedAddress = source.LocalizedAddress.FromServices87();
            destination.Street = source.Street.FromServices87();
            destination.Postal = source.Postal.FromServices87();
            destination.Formatted = source.Formatted;
            source.FromServices87(destination);
            return destination;
        }

        public static Address[] ToServices87(this ZenreTix.CRM.Services.Address[] source)
        {
            if (source == null) return null;
            // The result has the same length as the source, and elements are converted one by one
            // in order.
            var destination = new Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.Address[] FromServices87(this Address[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
