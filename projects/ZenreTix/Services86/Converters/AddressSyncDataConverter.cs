/*
 * Maps address sync records between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. Plain members such as the address lines, city, coordinates and
 * formatted address are assigned directly. AddressType goes through its own ToServices86 or
 * FromServices86 extension. After the initializer the CustomConverters hook receives both objects,
 * and the array overloads repeat the single-item path for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class AddressSyncDataConverter
    {
        public static AddressSyncData ToServices86(this ZenreTix.CRM.Services.AddressSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            // Each member is copied on its own. Nothing here rebuilds FormattedAddress from the
            // address lines or checks Latitude and Longitude, so an inconsistent value passes
            // through unchanged.
            var target = new AddressSyncData()
            {
                AddressId=source.AddressId,
                AddressType=source.AddressType.ToServices86(),
                Address1=source.Address1,
                Address2=source.Address2,
                Address3=source.Address3,
                City=source.City,
                County=source.County,
                ZipCode=source.ZipCode,
                State=source.State,
                Latitude=source.Latitude,
                Longitude=source.Longitude,
                FormattedAddress=source.FormattedAddress,
            };
            // Called last, so the hook can adjust a fully populated target.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.AddressSyncData FromServices86(this AddressSyncData source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.AddressSyncData target = new ZenreTix.CRM.Services.AddressSyncData()
            {
                AddressId=source.AddressId,
                AddressType=source.AddressType.FromServices86(),
                Address1=source.Address1,
                Address2=source.Address2,
                Address3=source.Address3,
                City=source.City,
                County=source.County,
                ZipCode=source.ZipCode,
                State=source.State,
                Latitude=source.Latitude,
                Longitude=source.Longitude,
                FormattedAddress=source.FormattedAddress,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static AddressSyncData[] ToServices86(this ZenreTix.CRM.Services.AddressSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new AddressSyncData[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the result matches the input length and order, and null
        /// entries stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.AddressSyncData[] FromServices86(this AddressSyncData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.AddressSyncData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
