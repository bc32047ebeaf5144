/*
 * Converts full recurrence descriptions between CRM and Services87 types in both directions.
 * RecurrenceId, RecurrenceCounter and IsRecurrence are copied directly. StartDate and EndDate have
 * their Kind set to Unspecified on the way out and are copied unchanged on the way back. The end
 * type, the general pattern, the day, week, month and year patterns, and the Dates array are each
 * passed to their own converter, and each of those converters maps null to null. No
 * CustomConverters hook is called for this type.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceInfoConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceInfo"/> to a <see cref="Services87.RecurrenceInfo"/>.
        /// </summary>
        public static Services87.RecurrenceInfo ToServices87(this ZenreTix.CRM.Services.RecurrenceInfo source)
        {
            // Null input returns null before any nested converter is touched.
            if (source == null)
            {
                return null;
            }

            // The nested converters run in initializer order and each returns null for a null
            // part, so a recurrence with only a WeekPattern comes out with null DayPattern and
            // MonthPattern. Dates uses RecurrenceDateConverter's array overload, which resets the
            // Kind of every entry's Date to match StartDate and EndDate.
            return new Services87.RecurrenceInfo
            {
                RecurrenceId = source.RecurrenceId,
                StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified),
                EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                RecurrenceEndType = RecurrenceEndTypeConverter.ToServices87(source.RecurrenceEndType),
                Pattern = RecurrencePatternConverter.ToServices87(source.Pattern),
                DayPattern = RecurrenceDayPatternConverter.ToServices87(source.DayPattern),
                WeekPattern = RecurrenceWeekPatternConverter.ToServices87(source.WeekPattern),
                MonthPattern = RecurrenceMonthPatternConverter.ToServices87(source.MonthPattern),
                YearPattern = RecurrenceYearPatternConverter.ToServices87(source.YearPattern),
                Dates = RecurrenceDateConverter.ToServices87(source.Dates),
                RecurrenceCounter = source.RecurrenceCounter,
                IsRecurrence = source.IsRecurrence
            };
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceInfo"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceInfo"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceInfo FromServices87(this Services87.RecurrenceInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // StartDate and EndDate are assigned without SpecifyKind, so they keep the Kind of the
            // Services87 values; the nested parts use the FromServices87 side of each converter.
            return new ZenreTix.CRM.Services.RecurrenceInfo
            {
                RecurrenceId = source.RecurrenceId,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                RecurrenceEndType = RecurrenceEndTypeConverter.FromServices87(source.RecurrenceEndType),
                Pattern = RecurrencePatternConverter.FromServices87(source.Pattern),
                DayPattern = RecurrenceDayPatternConverter.FromServices87(source.DayPattern),
                WeekPattern = RecurrenceWeekPatternConverter.FromServices87(source.WeekPattern),
                MonthPattern = RecurrenceMonthPatternConverter.FromServices87(source.MonthPattern),
                YearPattern = RecurrenceYearPatternConverter.FromServices87(source.YearPattern),
                Dates = RecurrenceDateConverter.FromServices87(source.Dates),
                RecurrenceCounter = source.RecurrenceCounter,
                IsRecurrence = source.IsRecurrence
            };
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceInfo"/> to a <see cref="Services87.RecurrenceInfo"/>.
        /// </summary>
        public static Services87.RecurrenceInfo[] ToServices87(this ZenreTix.CRM.Services.RecurrenceInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the source's length, so an empty input yields an empty array.
            var destination = new Services87.RecurrenceInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element gets the full nested conversion, including its dates array.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceInfo"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceInfo"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceInfo[] FromServices87(this Services87.RecurrenceInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecurrenceInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element stays null at the same index.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
