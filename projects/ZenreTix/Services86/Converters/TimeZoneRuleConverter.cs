/*
 * Converts a time zone rule between ZenreTix.CRM and Services86, with array overloads. A rule
 * holds an offset, start and end patterns, and start and end day and month. All seven members are
 * copied as they are, with no range checks and no CustomConverters pass, so values pass through
 * unchanged.
 */
#pragma warning disable 1591

using System;

namespace ZenreTix.Services86.Converters
{
    public static class TimeZoneRuleConverter
    {
        public static Services86.TimeZoneRule ToServices86(this ZenreTix.CRM.TimeZoneRule source)
        {
            if (source == null)
            {
                return null;
            }

            // With StartMonth 3 and StartDay 31, the target holds exactly 3 and 31; nothing here
            // checks that the day fits the month.
            return new Services86.TimeZoneRule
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

        public static ZenreTix.CRM.TimeZoneRule FromServices86(this Services86.TimeZoneRule source)
        {
            if (source == null)
            {
                return null;
            }

            // Mirror of ToServices86; the result is exactly what the initializer builds.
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

        #region Array
        /// <summary>
        /// TimeZoneRule
        /// </summary>
        /// <param name="source">TimeZoneRule</param>
        /// <returns>Services.TimeZoneRule</returns>
        public static Services86.TimeZoneRule[] ToServices86(this ZenreTix.CRM.TimeZoneRule[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the source's length. Each index is converted separately, and a null
            // element stays null.
            var target = new Services86.TimeZoneRule[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// TimeZoneRule
        /// </summary>
        /// <param name="source">TimeZoneRule</param>
        /// <returns>TimeZoneRule</returns>
        public static ZenreTix.CRM.TimeZoneRule[] FromServices86(this Services86.TimeZoneRule[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same per-index mapping in the other direction.
            var target = new ZenreTix.CRM.TimeZoneRule[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}
