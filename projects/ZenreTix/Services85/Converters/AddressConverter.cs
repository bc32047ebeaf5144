using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.Address
    /// </summary>
    public static class AddressConverter
    {

        /// <summary>
        /// Converts an Address-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Address in the format for external consumers.</returns>
        public static ZenreTix.Services85.Address ToServices85(this ZenreTix.CRM.Services.Address source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // The coordinates are copied without range checks or rounding, and LocalizedAddress
            // converts through its own converter.
            ZenreTix.Services85.Address converted = new ZenreTix.Services85.Address()
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = source.LocalizedAddress.ToServices85()
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a Address-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Address in its internal format.</returns>
        public static ZenreTix.CRM.Services.Address FromServices85(this ZenreTix.Services85.Address source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // This mirrors the outbound mapping, so the coordinates come back exactly as they went
            // out.
            ZenreTix.CRM.Services.Address converted = new ZenreTix.CRM.Services.Address()
            {
                Wgs84Latitude = source.Wgs84Latitude,
                Wgs84Longitude = source.Wgs84Longitude,
                LocalizedAddress = source.LocalizedAddress.FromServices85()
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of Address-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Address-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.Address[] ToServices85(this ZenreTix.CRM.Services.Address[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.Address[] result = new ZenreTix.Services85.Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of Address-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Address-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.Address[] FromServices85(this ZenreTix.Services85.Address[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.Address[] result = new ZenreTix.CRM.Services.Address[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
