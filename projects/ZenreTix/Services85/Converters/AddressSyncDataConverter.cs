/*
 * Maps address sync records between the CRM service model and the Services85 model in both
 * directions, for single objects and arrays. The single-object methods copy the id, the three
 * address lines, city, county, zip code, state, coordinates and formatted address unchanged. They
 * convert AddressType through its own converter overload and then hand both objects to
 * CustomConverters. The array methods call the single-object methods for each index, so both paths
 * share the same mapping.
 */
namespace ZenreTix.Services85.Converters
{
    public static class AddressSyncDataConverter
    {
        public static ZenreTix.Services85.AddressSyncData ToServices85(this ZenreTix.CRM.Services.AddressSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.AddressSyncData
            {
                AddressId = source.AddressId,
                AddressType = source.AddressType.ToServices85(),
                Address1 = source.Address1,
                Address2 = source.Address2,
                Address3 = source.Address3,
                City = source.City,
                County = source.County,
                ZipCode = source.ZipCode,
                State = source.State,
                Latitude = source.Latitude,
                Longitude = source.Longitude,
                FormattedAddress = source.FormattedAddress,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.AddressSyncData FromServices85(this ZenreTix.Services85.AddressSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.AddressSyncData
            {
                AddressId = source.AddressId,
                AddressType = source.AddressType.FromServices85(),
                Address1 = source.Address1,
                Address2 = source.Address2,
                Address3 = source.Address3,
                City = source.City,
                County = source.County,
                ZipCode = source.ZipCode,
                State = source.State,
                Latitude = source.Latitude,
                Longitude = source.Longitude,
                FormattedAddress = source.FormattedAddress,
            };

            // This call runs after the initializer, so any value it writes to dest overrides the
            // plain copy above.
            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.AddressSyncData[] ToServices85(this ZenreTix.CRM.Services.AddressSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.AddressSyncData[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        /// <summary>
        /// The result always has the source's length and order, and null elements stay null in
        /// place.
        /// </summary>
        public static ZenreTix.CRM.Services.AddressSyncData[] FromServices85(this ZenreTix.Services85.AddressSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.AddressSyncData[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
