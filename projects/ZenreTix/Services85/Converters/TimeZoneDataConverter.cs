/*
 * Maps time zone data between ZenreTix.CRM.TimeZoneData and the Services85 TimeZoneData, building
 * and returning the target in one expression. The location fields are copied, while the standard
 * and daylight rule collections are each handed to a CustomConverters overload. The array methods
 * map element by element.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts time zone data from the ZenreTix.CRM model rather than the Internal services alias.
    /// Unlike most converters here, it has no post-copy hook.
    /// </summary>
    public static class TimeZoneDataConverter
    {
        /// <summary>
        /// Each rule collection goes through CustomConverters.ToServices85 separately, so STD and
        /// DST rules are converted independently; a null source returns null before either call is
        /// made.
        /// </summary>
        public static TimeZoneData ToServices85(this ZenreTix.CRM.TimeZoneData source)
        {
            if (source == null)
                return null;

            return new TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.ToServices85(source.TimeZoneSTDRules),
                TimeZoneDSTRules = CustomConverters.ToServices85(source.TimeZoneDSTRules),
            };
        }

        public static ZenreTix.CRM.TimeZoneData FromServices85(this TimeZoneData source)
        {
            if (source == null)
                return null;

            return new ZenreTix.CRM.TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.FromServices85(source.TimeZoneSTDRules),
                TimeZoneDSTRules = CustomConverters.FromServices85(source.TimeZoneDSTRules),
            };
        }

        /// <summary>
        /// Null gives null and an empty array gives an empty array; otherwise each slot i holds the
        /// conversion of source[i], with null slots left null.
        /// </summary>
        public static TimeZoneData[] ToServices85(this ZenreTix.CRM.TimeZoneData[] source)
        {
            if (source == null)
                return null;

            var target = new TimeZoneData[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.TimeZoneData[] FromServices85(this TimeZoneData[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.TimeZoneData[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
