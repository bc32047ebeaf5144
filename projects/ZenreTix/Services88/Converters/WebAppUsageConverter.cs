/*
 * Converts web app usage records between the ZenreTix.CRM.Services and Services88 types; each
 * record holds an id, an associate id, a timestamp, view state, an aggregate count and bin, and a
 * version. All members are copied directly, except that the outbound direction resets the
 * timestamp's DateTimeKind. A two-argument overload then receives source and target. The array
 * methods map each element through the single-object ones.
 */
using System;


namespace ZenreTix.Services88.Converters
{
    public static class WebAppUsageConverter
    {
        #region Converters

        public static WebAppUsage ToServices88(this ZenreTix.CRM.Services.WebAppUsage source)
        {
            if (source == null) return null;
            // DateTime.SpecifyKind keeps the ticks and only sets Kind to Unspecified, so a Utc or
            // Local timestamp keeps its clock reading but loses its kind marker; no time-zone
            // shift happens.
            WebAppUsage target = new WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = DateTime.SpecifyKind(source.Timestamp, DateTimeKind.Unspecified),
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version
            };
            // This call runs after the initializer, so it can still override Timestamp or any
            // other copied member.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.WebAppUsage FromServices88(this WebAppUsage source)
        {
            if (source == null) return null;
            // Timestamp is copied with whatever Kind the Services88 value has, so unless the later
            // two-argument call changes it, a value that began as Utc comes back as Unspecified
            // after a round trip.
            ZenreTix.CRM.Services.WebAppUsage target = new ZenreTix.CRM.Services.WebAppUsage
            {
                WebAppUsageId = source.WebAppUsageId,
                AssocId = source.AssocId,
                Timestamp = source.Timestamp,
                ViewState = source.ViewState,
                AggregateCount = source.AggregateCount,
                AggregateBin = source.AggregateBin,
                Version = source.Version
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null maps to null; otherwise length, order and null slots are preserved.
        /// </summary>
        public static WebAppUsage[] ToServices88(this ZenreTix.CRM.Services.WebAppUsage[] source)
        {
            if (source == null) return null;
            WebAppUsage[] target = new WebAppUsage[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// This is the reverse-direction array loop.
        /// </summary>
        public static ZenreTix.CRM.Services.WebAppUsage[] FromServices88(this WebAppUsage[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.WebAppUsage[] target = new ZenreTix.CRM.Services.WebAppUsage[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion

    }
}
