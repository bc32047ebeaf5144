/*
 * Converts time zone data between ZenreTix.CRM and Services86, singly or as arrays. Location
 * fields are copied directly, and the standard and daylight rule collections go through
 * CustomConverters overloads. Unlike most converters here, the single-object methods return the
 * initializer result directly, with no CustomConverters pass over the whole object.
 */
#pragma warning disable 1591

using System;

namespace ZenreTix.Services86.Converters
{
    public static class TimeZoneDataConverter
    {
        /// <summary>
        /// Returns null for null; otherwise it returns a new Services86 TimeZoneData.
        /// </summary>
        public static Services86.TimeZoneData ToServices86(this ZenreTix.CRM.TimeZoneData source)
        {
            if (source == null)
            {
                return null;
            }

            // TimeZoneSTDRules and TimeZoneDSTRules are the only members not assigned as they are.
            // They are converted by CustomConverters overloads, not by the TimeZoneRule array
            // extension.
            return new Services86.TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.ToServices86(source.TimeZoneSTDRules),
                TimeZoneDSTRules = CustomConverters.ToServices86(source.TimeZoneDSTRules),
            };
        }

        public static ZenreTix.CRM.TimeZoneData FromServices86(this Services86.TimeZoneData source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping over the same members. Nothing runs after the initializer, so the
            // object is returned exactly as built.
            return new ZenreTix.CRM.TimeZoneData
            {
                TZLocationID = source.TZLocationID,
                Name = source.Name,
                TZLocationCode = source.TZLocationCode,
                TZLocationCities = source.TZLocationCities,
                IsoNumber = source.IsoNumber,
                TimeZoneSTDRules = CustomConverters.FromServices86(source.TimeZoneSTDRules),
                TimeZoneDSTRules = CustomConverters.FromServices86(source.TimeZoneDSTRules),
            };
        }

        #region Array
        /// <summary>
        /// TimeZoneData
        /// </summary>
        /// <param name="source">TimeZoneData</param>
        /// <returns>Services.TimeZoneData</returns>
        public static Services86.TimeZoneData[] ToServices86(this ZenreTix.CRM.TimeZoneData[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Keeps the source's length and order; null elements and empty arrays pass through as
            // null and empty.
            var target = new Services86.TimeZoneData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// TimeZoneData
        /// </summary>
        /// <param name="source">TimeZoneData</param>
        /// <returns>TimeZoneData</returns>
        public static ZenreTix.CRM.TimeZoneData[] FromServices86(this Services86.TimeZoneData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.TimeZoneData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}
