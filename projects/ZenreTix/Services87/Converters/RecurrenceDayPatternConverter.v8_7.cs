/*
 * Converts daily recurrence patterns between CRM and Services87 types in both directions. Cycle is
 * copied directly and Pattern is translated by RecurrenceDailyPatternConverter. The result is
 * returned from the initializer with no CustomConverters call. The array overloads convert each
 * element in place order, and RecurrenceInfoConverter calls the single-object methods for its
 * DayPattern field.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceDayPatternConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceDayPattern"/> to a <see cref="Services87.RecurrenceDayPattern"/>.
        /// </summary>
        public static Services87.RecurrenceDayPattern ToServices87(this ZenreTix.CRM.Services.RecurrenceDayPattern source)
        {
            // Returns null for a null pattern, so a RecurrenceInfo with no DayPattern keeps
            // DayPattern null after conversion.
            if (source == null)
            {
                return null;
            }

            // Cycle is copied unchanged with no range check; a Cycle of 0 or a negative value
            // passes through as given.
            return new Services87.RecurrenceDayPattern
            {
                Cycle = source.Cycle,
                Pattern = RecurrenceDailyPatternConverter.ToServices87(source.Pattern)
            };
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceDayPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceDayPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceDayPattern FromServices87(this Services87.RecurrenceDayPattern source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping: the same Cycle copy, with Pattern going through the FromServices87
            // side of the daily-pattern converter.
            return new ZenreTix.CRM.Services.RecurrenceDayPattern
            {
                Cycle = source.Cycle,
                Pattern = RecurrenceDailyPatternConverter.FromServices87(source.Pattern)
            };
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceDayPattern"/> to a <see cref="Services87.RecurrenceDayPattern"/>.
        /// </summary>
        public static Services87.RecurrenceDayPattern[] ToServices87(this ZenreTix.CRM.Services.RecurrenceDayPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized to the source; index i in the result comes from index i in the input.
            var destination = new Services87.RecurrenceDayPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted by the single-object overload.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceDayPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceDayPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceDayPattern[] FromServices87(this Services87.RecurrenceDayPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecurrenceDayPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element becomes null in the output.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
