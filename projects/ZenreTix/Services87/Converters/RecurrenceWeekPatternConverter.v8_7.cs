/*
 * Converts weekly recurrence patterns between CRM and Services87 types in both directions. Cycle
 * is copied directly and Weekdays is translated by WeekdayConverter. The new object is returned
 * from the initializer with no CustomConverters call. The array overloads apply the single
 * conversion to each element, and RecurrenceInfoConverter uses the single-object methods for its
 * WeekPattern field.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceWeekPatternConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceWeekPattern"/> to a <see cref="Services87.RecurrenceWeekPattern"/>.
        /// </summary>
        public static Services87.RecurrenceWeekPattern ToServices87(this ZenreTix.CRM.Services.RecurrenceWeekPattern source)
        {
            // Null input returns null, so a recurrence without a weekly part stays without one.
            if (source == null)
            {
                return null;
            }

            // Cycle is copied unchanged with no bounds check. Weekdays is handed to
            // WeekdayConverter as a whole, in a single call.
            return new Services87.RecurrenceWeekPattern
            {
                Cycle = source.Cycle,
                Weekdays = WeekdayConverter.ToServices87(source.Weekdays)
            };
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceWeekPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceWeekPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceWeekPattern FromServices87(this Services87.RecurrenceWeekPattern source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse direction: the same Cycle copy, with Weekdays going through
            // WeekdayConverter.FromServices87.
            return new ZenreTix.CRM.Services.RecurrenceWeekPattern
            {
                Cycle = source.Cycle,
                Weekdays = WeekdayConverter.FromServices87(source.Weekdays)
            };
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceWeekPattern"/> to a <see cref="Services87.RecurrenceWeekPattern"/>.
        /// </summary>
        public static Services87.RecurrenceWeekPattern[] ToServices87(this ZenreTix.CRM.Services.RecurrenceWeekPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Output length equals input length, so an empty array stays empty.
            var destination = new Services87.RecurrenceWeekPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted by the single-object overload and stored at the same
                // index.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceWeekPattern"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceWeekPattern"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceWeekPattern[] FromServices87(this Services87.RecurrenceWeekPattern[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecurrenceWeekPattern[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element produces null at its position.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
