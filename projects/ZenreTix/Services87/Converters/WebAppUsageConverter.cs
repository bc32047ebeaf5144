/*
 * Converts WebAppUsage records between CRM.Services and Services87 in both directions, one at a
 * time or as arrays. Every field is assigned directly except Timestamp, which is re-tagged with
 * DateTimeKind.Unspecified when going to Services87 and passed unchanged the other way.
 * CustomConverters is applied to each finished result.
 */
namespace ZenreTix.Services87.Converters
{
    public static class WebAppUsageConverter
    {
        public static ZenreTix.Services87.WebAppUsage ToServices87(this ZenreTix.CRM.Services.WebAppUsage source)
        {
            if (source is null)
            {
                return null;
            }

            // SpecifyKind alters only the Kind, so a Timestamp marked Utc keeps the same ticks and
            // clock reading, and only its Kind becomes Unspecified.
            var result = new ZenreTix.Services87.WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = System.DateTime.SpecifyKind(source.Timestamp, System.DateTimeKind.Unspecified),
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version,
            };
            // Called with the completed result, so it can override any of the seven copied fields.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.WebAppUsage FromServices87(this ZenreTix.Services87.WebAppUsage source)
        {
            if (source is null)
            {
                return null;
            }

            // Timestamp is copied with whatever Kind it has, because there is no matching
            // SpecifyKind on this side.
            var result = new CRM.Services.WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = source.Timestamp,
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Null in gives null out, and an empty array gives a new empty array.
        /// </summary>
        public static ZenreTix.Services87.WebAppUsage[] ToServices87(this ZenreTix.CRM.Services.WebAppUsage[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.WebAppUsage[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.WebAppUsage[] FromServices87(this ZenreTix.Services87.WebAppUsage[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.WebAppUsage[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
