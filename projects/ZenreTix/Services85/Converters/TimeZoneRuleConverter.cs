/*
 * Converts time zone rules between ZenreTix.CRM.TimeZoneRule and the Services85 TimeZoneRule by
 * copying the offset, the start and end patterns, and the start and end day and month unchanged.
 * There is no hook call, so the result holds the copied values plus whatever the constructor sets.
 */
namespace ZenreTix.Services85.Converters
{
    public static class TimeZoneRuleConverter
    {
        /// <summary>
        /// Values are not checked or normalised; a StartMonth or EndDay outside any calendar range
        /// is passed through as is.
        /// </summary>
        public static TimeZoneRule ToServices85(this ZenreTix.CRM.TimeZoneRule source)
        {
            if (source == null)
                return null;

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

        public static ZenreTix.CRM.TimeZoneRule FromServices85(this TimeZoneRule source)
        {
            if (source == null)
                return null;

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

        /// <summary>
        /// Null returns null; otherwise the result is a same-length array with null entries kept
        /// null, e.g. [r1, null] becomes [r1', null].
        /// </summary>
        public static TimeZoneRule[] ToServices85(this ZenreTix.CRM.TimeZoneRule[] source)
        {
            if (source == null)
                return null;

            var target = new TimeZoneRule[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.TimeZoneRule[] FromServices85(this TimeZoneRule[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.TimeZoneRule[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
