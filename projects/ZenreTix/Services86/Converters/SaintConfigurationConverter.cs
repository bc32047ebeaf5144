/*
 * Converts SaintConfiguration records between the CRM service model and the Services86 model, both
 * ways, singly or as arrays. Fields are copied one for one, with one exception. The two generation
 * timestamps leave the CRM side with their DateTimeKind reset to Unspecified, while incoming
 * timestamps are copied unchanged. CustomConverters is called last with both objects, and the
 * array methods reuse the single-object conversion.
 */
using System;
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class SaintConfigurationConverter
    {
	    public static SaintConfiguration ToServices86(this ZenreTix.CRM.Services.SaintConfiguration source)
        {
            if (source == null) return null;
            // Period1 to Period3 are copied without any check on their values or order. For
            // GenerationStart and GenerationEnd only the Kind changes and the clock value stays,
            // so a Local value of 08:30 arrives as 08:30 Unspecified, with no conversion to or
            // from UTC.
            SaintConfiguration target = new SaintConfiguration()
            {
                OwnerTable = source.OwnerTable,
                Enabled = source.Enabled,
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
                GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified),
                GenerationEnd = DateTime.SpecifyKind(source.GenerationEnd, DateTimeKind.Unspecified),
                RowsGenerated = source.RowsGenerated,
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.SaintConfiguration FromServices86(this ZenreTix.Services86.SaintConfiguration source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.SaintConfiguration()
            {
                OwnerTable = source.OwnerTable,
                Enabled = source.Enabled,
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
                GenerationStart = source.GenerationStart,
                GenerationEnd = source.GenerationEnd,
                RowsGenerated = source.RowsGenerated,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static SaintConfiguration[] ToServices86(this ZenreTix.CRM.Services.SaintConfiguration[] source)
        {
            if (source == null) return null;
            SaintConfiguration[] target = new SaintConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        /// <summary>
        /// Returns null for null; otherwise a new array where each index holds the converted
        /// element from the same index.
        /// </summary>
        public static ZenreTix.CRM.Services.SaintConfiguration[] FromServices86(this ZenreTix.Services86.SaintConfiguration[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.SaintConfiguration[] target = new ZenreTix.CRM.Services.SaintConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
