/*
 * Converts FreeText settings between the CRM.Services and Services87 models, one object or an
 * array at a time. Going to Services87, LastGenerated is re-tagged with DateTimeKind.Unspecified,
 * while the reverse direction copies it unchanged, so the two directions treat that field
 * differently. The operator fields go through their own extension conversions, the other fields
 * are assigned directly, and CustomConverters runs last on each result.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FreeTextConverter
    {
        public static ZenreTix.Services87.FreeText ToServices87(this ZenreTix.CRM.Services.FreeText source)
        {
            if (source is null)
            {
                return null;
            }

            // SpecifyKind on LastGenerated keeps the ticks and only replaces Kind, so no time-zone
            // shift happens. A value marked Utc or Local arrives with the same clock reading but
            // with Kind set to Unspecified.
            var result = new ZenreTix.Services87.FreeText
            {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = source.SingleWordOperator.ToServices87(),
                MultiWordOperator = source.MultiWordOperator.ToServices87(),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = System.DateTime.SpecifyKind(source.LastGenerated, System.DateTimeKind.Unspecified),
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.FreeText FromServices87(this ZenreTix.Services87.FreeText source)
        {
            if (source is null)
            {
                return null;
            }

            // LastGenerated is copied as is here, so whatever Kind the Services87 value carries is
            // kept rather than reset.
            var result = new CRM.Services.FreeText
            {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = source.SingleWordOperator.FromServices87(),
                MultiWordOperator = source.MultiWordOperator.FromServices87(),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = source.LastGenerated,
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Null in gives null out; otherwise the result is a same-length array filled index by
        /// index.
        /// </summary>
        public static ZenreTix.Services87.FreeText[] ToServices87(this ZenreTix.CRM.Services.FreeText[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.FreeText[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.FreeText[] FromServices87(this ZenreTix.Services87.FreeText[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.FreeText[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
