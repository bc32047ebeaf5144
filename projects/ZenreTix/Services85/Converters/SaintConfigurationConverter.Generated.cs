/*
 * Converts SaintConfiguration settings between CRM.Services and Services85 in both directions, for
 * single objects and arrays. Owner table, the enabled flag, the three periods and the row count
 * are copied by name; GenerationStart and GenerationEnd are given an Unspecified Kind on the way
 * to Services85 only. After each object is built, CustomConverters gets the source and target for
 * a final step.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class SaintConfigurationConverter
    {
        public static ZenreTix.Services85.SaintConfiguration ToServices85(this ZenreTix.CRM.Services.SaintConfiguration source)
        {
            if (source == null)
                return null;
            
            // DateTime.SpecifyKind keeps the ticks and only sets Kind, so a GenerationStart of
            // Kind Utc reaches the target with the same clock time and Kind Unspecified; no
            // conversion to local time takes place.
            var target = new ZenreTix.Services85.SaintConfiguration
                {
                    OwnerTable = source.OwnerTable,
                    Enabled = source.Enabled,
                    Period1 = source.Period1,
                    Period2 = source.Period2,
                    Period3 = source.Period3,
                    GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified), // System.DateTimeKind
                    GenerationEnd = DateTime.SpecifyKind(source.GenerationEnd, DateTimeKind.Unspecified), // System.DateTimeKind
                    RowsGenerated = source.RowsGenerated
                };
            // Runs after every property is assigned, so its changes to target are what gets
            // returned.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.SaintConfiguration FromServices85(this ZenreTix.Services85.SaintConfiguration source)
        {
            if (source == null)
                return null;
            
            // The two generation times are copied unchanged here, so they keep the Kind they have
            // in the Services85 object.
            var target = new ZenreTix.CRM.Services.SaintConfiguration
                {
                    OwnerTable = source.OwnerTable,
                    Enabled = source.Enabled,
                    Period1 = source.Period1,
                    Period2 = source.Period2,
                    Period3 = source.Period3,
                    GenerationStart = source.GenerationStart, // System.DateTimeKind
                    GenerationEnd = source.GenerationEnd, // System.DateTimeKind
                    RowsGenerated = source.RowsGenerated
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Element-by-element mapping with the same length and order; null input returns null.
        /// </summary>
        public static ZenreTix.Services85.SaintConfiguration[] ToServices85(this ZenreTix.CRM.Services.SaintConfiguration[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.SaintConfiguration[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.SaintConfiguration[] FromServices85(this ZenreTix.Services85.SaintConfiguration[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.SaintConfiguration[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
