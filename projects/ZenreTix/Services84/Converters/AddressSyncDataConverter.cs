/*
 * Maps address sync records between the CRM service model and the Services84 model, both ways.
 * Every plain field is assigned straight across, and only AddressType goes through a conversion
 * extension of its own. CustomConverters then gets source and populated target for anything beyond
 * the plain copy. Null maps to null, and the array overloads wrap the single-item methods with
 * index-by-index copying.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class AddressSyncDataConverter {
        public static AddressSyncData? ToServices84 (this ZenreTix.CRM.Services.AddressSyncData? source)
        {
            if (source == null)
                return null;
            // Latitude and longitude are assigned directly, so no range check or rounding happens
            // here. FormattedAddress is copied as given and is not rebuilt from the separate
            // address parts, so it can disagree with them.
            var target = new AddressSyncData
            {
                AddressId = source.AddressId,
                AddressType = source.AddressType.ToServices84(),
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

            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.AddressSyncData? FromServices84(this AddressSyncData? source)
        {
            if(source==null)
                return null;
            // This mirrors the forward mapping field for field. A round trip therefore keeps each
            // plain value, apart from anything CustomConverters changes, and relies on the two
            // AddressType conversions matching up.
            var target = new ZenreTix.CRM.Services.AddressSyncData
            {
                AddressId=source.AddressId,
                AddressType=source.AddressType.FromServices84(),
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

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static AddressSyncData[]? ToServices84(this ZenreTix.CRM.Services.AddressSyncData[]? source)
        {
            if (source == null) 
                return null; 

            // Each slot is filled from the same index of the source; null entries come back as
            // null.
            var target = new AddressSyncData[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.AddressSyncData[]? FromServices84(this AddressSyncData[]? source)
        {
            if(source == null)
                return null;
            var target = new ZenreTix.CRM.Services.AddressSyncData[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
