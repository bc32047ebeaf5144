/*
 * Maps address sync records both ways between the CRM service types and the Services87 types,
 * singly and as arrays. Only AddressType goes through an extension conversion, and every other
 * field is assigned directly. Each single-object call ends by passing source and destination to a
 * two-argument overload.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class AddressSyncDataConverter
    {
        public static AddressSyncData ToServices87(this ZenreTix.CRM.Services.AddressSyncData source)
        {
            if (source == null) return null;
            var destination = new AddressSyncData();
            destination.AddressId = source.AddressId;
            // AddressType is the one field here that needs a type mapping. Its converter is picked
            // from the property's type.
            destination.AddressType = source.AddressType.ToServices87();
            destination.Address1 = source.Address1;
            destination.Address2 = source.Address2;
            destination.Address3 = source.Address3;
            destination.City = source.City;
            destination.County = source.County;
            destination.ZipCode = source.ZipCode;
            destination.State = source.State;
            // Latitude and Longitude pass through unchanged, with no range check.
            destination.Latitude = source.Latitude;
            destination.Longitude = source.Longitude;
            destination.FormattedAddress = source.FormattedAddress;
            // Runs last, so any field it also writes keeps that value rather than the one assigned
            // above.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.AddressSyncData FromServices87(this AddressSyncData source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.AddressSyncData();
            destination.AddressId = source.AddressId;
            destination.AddressType = source.AddressType.FromServices87();
            destination.Address1 = source.Address1;
            destination.Address2 = source.Address2;
            destination.Address3 = source.Address3;
            destination.City = source.City;
            destination.County = source.County;
            destination.ZipCode = source.ZipCode;
            destination.State = source.State;
            destination.Latitude = source.Latitude;
            destination.Longitude = source.Longitude;
            destination.FormattedAddress = source.FormattedAddress;
            source.FromServices87(destination);
            return destination;
        }

        public static AddressSyncData[] ToServices87(this ZenreTix.CRM.Services.AddressSyncData[] source)
        {
            if (source == null) return null;
            // The loop keeps length and order. An empty array gives an empty array, and a null
            // element gives null.
            var destination = new AddressSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.AddressSyncData[] FromServices87(this AddressSyncData[] source)
        {
            // Returns null for a null array before anything is allocated.
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.AddressSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
