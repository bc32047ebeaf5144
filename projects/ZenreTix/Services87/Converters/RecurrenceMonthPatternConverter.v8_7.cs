/*
 * Converts monthly recurrence patterns between CRM and Services87 types in both directions, singly
 * or as arrays. Cycle and Day are copied as they are, while Weekday, WeekOfMonth and Pattern are
 * each translated by their own converter. The result is returned straight from the initializer
 * with no CustomConverters hook. RecurrenceInfoConverter uses the single-object methods for its
 * MonthPattern field.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceMonthPatternConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceMonthPattern"/> to a <see cref="Services87.RecurrenceMonthPattern"/>.
        /// </summary>
        public static Services87.RecurrenceMonthPattern ToServices87(this ZenreTix.CRM.Services.RecurrenceMonthPattern source)
        {
            // A null pattern converts to null, so a recurrence without a monthly part keeps
            // MonthPattern null.
            if (source == null)
            {
                return null;
            }

            // Day and Cycle are copied without range checks: a Day of 31 or 0 reaches the
            // destination unchanged. Weekday goes through WeekdayConverter, the same converter
            // that RecurrenceWeekPatternConverter uses for its Weekdays.
            return new Services87.RecurrenceMonthPattern
            {
                Cycle = source.Cycle,
                Day = source.Day,
                Weekday = WeekdayConverter.ToServices87(source.Weekday),
                WeekOfMonth = WeekOfMonthConverter.ToServices87(source.WeekOfMonth),
                Pattern = RecurrenceMonthlyPatternConverter.ToServices87(source.Pattern)
            };
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceMonthPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceMonthPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceMonthPattern FromServices87(this Services87.RecurrenceMonthPattern source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping of the same fields, with the three translated fields using the
            // FromServices87 side of their converters.
            return new ZenreTix.CRM.Services.RecurrenceMonthPattern
            {
                Cycle = source.Cycle,
                Day = source.Day,
                Weekday = WeekdayConverter.FromServices87(source.Weekday),
                WeekOfMonth = WeekOfMonthConverter.FromServices87(source.WeekOfMonth),
                Pattern = RecurrenceMonthlyPatternConverter.FromServices87(source.Pattern)
            };
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceMonthPattern"/> to a <see cref="Services87.RecurrenceMonthPattern"/>.
        /// </summary>
        public static Services87.RecurrenceMonthPattern[] ToServices87(this ZenreTix.CRM.Services.RecurrenceMonthPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same length as the source; each slot is filled from the slot with the same index.
            var destination = new Services87.RecurrenceMonthPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted by the single-object overload.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceMonthPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceMonthPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceMonthPattern[] FromServices87(this Services87.RecurrenceMonthPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecurrenceMonthPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null entries map to null entries.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
