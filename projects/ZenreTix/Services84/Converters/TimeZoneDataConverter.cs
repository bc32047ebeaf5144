/*
 * Maps time-zone data between ZenreTix.CRM.TimeZoneData and the Services84 TimeZoneData, singly or
 * as arrays. Five members are copied straight across. The standard-time and daylight-time rule
 * sets are each handed to a CustomConverters overload. There is no object-level CustomConverters
 * hook here, so the returned object is exactly what the initializer builds.
 */
using System;

using TimeZoneDataProxy84 = ZenreTix.CRM.TimeZoneData;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class TimeZoneDataConverter
    {
        public static TimeZoneData ToServices84(this ZenreTix.CRM.TimeZoneData source)
        {
            if (source == null)
                return null;

            // Returned directly, since no post-copy step follows. The STD and DST rule sets are
            // converted independently, each by its own CustomConverters call, rather than
            // assigned.
            return new TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.ToServices84( source.TimeZoneSTDRules ),
                TimeZoneDSTRules = CustomConverters.ToServices84( source.TimeZoneDSTRules ),
            };
        }

        [Obsolete( "Use server-side method from TimeZoneData type instead" )]
        public static ZenreTix.CRM.TimeZoneData FromServices84(this TimeZoneData source)
        {
            if (source == null)
                return null;

            // Reverse mapping, with both rule sets going through the
            // CustomConverters.FromServices84 overload.
            return new ZenreTix.CRM.TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.FromServices84( source.TimeZoneSTDRules ),
                TimeZoneDSTRules = CustomConverters.FromServices84( source.TimeZoneDSTRules ),
            };
        }

        public static TimeZoneData[] ToServices84(this ZenreTix.CRM.TimeZoneData[] source)
        {
            if (source == null)
                return null;

            // Same length and order as the source; a null element becomes null through the
            // single-object null check.
            var converted = new TimeZoneData[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.TimeZoneData[] FromServices84(this TimeZoneData[] source)
        {
            if (source == null)
                return null;

            // Converts each element back with the single-object FromServices84.
            var converted = new ZenreTix.CRM.TimeZoneData[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
