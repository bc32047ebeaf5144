/*
 * Converts single time-zone rules, or arrays of them, between ZenreTix.CRM.TimeZoneRule and the
 * Services84 TimeZoneRule. Each rule is rebuilt from its seven members by direct assignment, with
 * no nested conversion and no CustomConverters step, so the two directions are exact mirrors. The
 * array methods apply the single-rule method per index.
 */
using System;

using TimeZoneRuleProxy84 = ZenreTix.CRM.TimeZoneRule;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class TimeZoneRuleConverter
    {
        public static TimeZoneRule ToServices84(this ZenreTix.CRM.TimeZoneRule source)
        {
            if (source == null)
                return null;

            // The offset, both rule patterns and the start and end day and month pairs are copied
            // unchanged. No range check is made, so a StartMonth of 13 passes straight through.
            return new TimeZoneRule
            {
                TZOffset = source.TZOffset,
                StartRulePattern = source.StartRulePattern,
                EndRulePattern = source.EndRulePattern,
                StartDay = source.StartDay,
                StartMonth = source.StartMonth,
                EndDay = source.EndDay,
                EndMonth = source.EndMonth,
            };
        }

        [Obsolete( "Use server-side method from TimeZoneRule type instead" )]
        public static ZenreTix.CRM.TimeZoneRule FromServices84(this TimeZoneRule source)
        {
            if (source == null)
                return null;

            // Same seven members as ToServices84; a member added to one initializer needs adding
            // to the other.
            return new ZenreTix.CRM.TimeZoneRule
            {
                TZOffset = source.TZOffset,
                StartRulePattern = source.StartRulePattern,
                EndRulePattern = source.EndRulePattern,
                StartDay = source.StartDay,
                StartMonth = source.StartMonth,
                EndDay = source.EndDay,
                EndMonth = source.EndMonth,
            };
        }

        public static TimeZoneRule[] ToServices84(this ZenreTix.CRM.TimeZoneRule[] source)
        {
            if (source == null)
                return null;

            // A null array returns null and an empty array returns an empty array; null rules stay
            // null at their index.
            var converted = new TimeZoneRule[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.TimeZoneRule[] FromServices84(this TimeZoneRule[] source)
        {
            if (source == null)
                return null;

            // Element-wise reverse mapping through the single-rule FromServices84.
            var converted = new ZenreTix.CRM.TimeZoneRule[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
