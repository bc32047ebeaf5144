/*
 * Converts SaintConfiguration between the CRM.Services and Services87 models, singly and in
 * arrays. On the way to Services87, GenerationStart and GenerationEnd get
 * DateTimeKind.Unspecified, while the reverse method copies them unchanged. OwnerTable, Enabled,
 * the three periods and RowsGenerated are assigned directly in both directions, and
 * CustomConverters is applied last to each result.
 */
namespace ZenreTix.Services87.Converters
{
    public static class SaintConfigurationConverter
    {
        public static ZenreTix.Services87.SaintConfiguration ToServices87(this ZenreTix.CRM.Services.SaintConfiguration source)
        {
            if (source is null)
            {
                return null;
            }

            // SpecifyKind changes only the Kind tag, not the ticks. A start and an end a few hours
            // apart therefore stay exactly that far apart and keep their clock readings.
            var result = new ZenreTix.Services87.SaintConfiguration
            {
                OwnerTable = source.OwnerTable,
                Enabled = source.Enabled,
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
                GenerationStart = System.DateTime.SpecifyKind(source.GenerationStart, System.DateTimeKind.Unspecified),
                GenerationEnd = System.DateTime.SpecifyKind(source.GenerationEnd, System.DateTimeKind.Unspecified),
                RowsGenerated = source.RowsGenerated,
            };
            // Sees the result after all eight properties are set.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.SaintConfiguration FromServices87(this ZenreTix.Services87.SaintConfiguration source)
        {
            if (source is null)
            {
                return null;
            }

            // There is no SpecifyKind on this side, so the Kind carried by the Services87
            // GenerationStart and GenerationEnd passes through.
            var result = new CRM.Services.SaintConfiguration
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
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Null gives null; otherwise the result is a new array of equal length filled by the
        /// single-object overload.
        /// </summary>
        public static ZenreTix.Services87.SaintConfiguration[] ToServices87(this ZenreTix.CRM.Services.SaintConfiguration[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.SaintConfiguration[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.SaintConfiguration[] FromServices87(this ZenreTix.Services87.SaintConfiguration[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SaintConfiguration[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
