/*
 * Converts WebAppUsage between ZenreTix.CRM.Services and the unqualified type, in both directions,
 * for a single object or an array. The seven members are assigned directly. In the forward
 * direction only, Timestamp has its Kind reset. After the initializer, the source and the filled
 * target go to CustomConverters.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class WebAppUsageConverter
    {
        public static WebAppUsage ToServices84(this ZenreTix.CRM.Services.WebAppUsage source)
        {
            if (source is null) return null;
            // Timestamp goes through DateTime.SpecifyKind with Unspecified, keeping its ticks but
            // dropping its Kind, so a Utc reading of 09:30 arrives as 09:30 with Kind Unspecified.
            // AggregateCount, AggregateBin and Version are plain copies.
            var target = new WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = DateTime.SpecifyKind(source.Timestamp, DateTimeKind.Unspecified),
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version,
            };
            // Runs after every member is set, so the hook sees the adjusted Timestamp.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.WebAppUsage FromServices84(this WebAppUsage source)
        {
            if (source is null) return null;
            // Timestamp is copied without SpecifyKind in this direction, so it keeps the Kind it
            // arrives with.
            var target = new ZenreTix.CRM.Services.WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = source.Timestamp,
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static WebAppUsage[] ToServices84(this ZenreTix.CRM.Services.WebAppUsage[] source)
        {
            if (source is null) return null;
            var result = new WebAppUsage[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.WebAppUsage[] FromServices84(this WebAppUsage[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.WebAppUsage[source.Length];
            // A null array returns null; the result keeps the input's length and order, and null
            // elements map to null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
