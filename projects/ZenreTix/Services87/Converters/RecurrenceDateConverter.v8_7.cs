/*
 * Converts recurrence dates between CRM and Services87 types in both directions, singly or as
 * arrays. Going toward Services87, the Date is relabelled with Kind Unspecified, with ticks
 * unchanged, while IsConflict, Description, DescriptionStyleHint and Tooltip are copied as they
 * are. Coming back, Date is copied unchanged. Unlike the rating and reason converters, these
 * methods return the new object directly and never call CustomConverters. RecurrenceInfoConverter
 * uses the array overloads for its Dates field.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecurrenceDateConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceDate"/> to a <see cref="Services87.RecurrenceDate"/>.
        /// </summary>
        public static Services87.RecurrenceDate ToServices87(this ZenreTix.CRM.Services.RecurrenceDate source)
        {
            // The comparison is made against a null of the CRM RecurrenceDate type; null input
            // returns null, as in the reverse method.
            if (source == (ZenreTix.CRM.Services.RecurrenceDate)null)
            {
                return null;
            }

            // SpecifyKind only changes the Kind flag: a Local value reading 09:30 stays 09:30,
            // marked Unspecified. The object is returned straight from the initializer, so no hook
            // can adjust it.
            return new Services87.RecurrenceDate
            {
                Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified),
                IsConflict = source.IsConflict,
                Description = source.Description,
                DescriptionStyleHint = source.DescriptionStyleHint,
                Tooltip = source.Tooltip
            };
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceDate"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceDate"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceDate FromServices87(this Services87.RecurrenceDate source)
        {
            if (source == null)
            {
                return null;
            }

            // Date is assigned as is, so a value that was made Unspecified on the way out stays
            // Unspecified after the round trip.
            return new ZenreTix.CRM.Services.RecurrenceDate
            {
                Date = source.Date,
                IsConflict = source.IsConflict,
                Description = source.Description,
                DescriptionStyleHint = source.DescriptionStyleHint,
                Tooltip = source.Tooltip
            };
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecurrenceDate"/> to a <see cref="Services87.RecurrenceDate"/>.
        /// </summary>
        public static Services87.RecurrenceDate[] ToServices87(this ZenreTix.CRM.Services.RecurrenceDate[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Output length equals input length; an empty array yields an empty array.
            var destination = new Services87.RecurrenceDate[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted by the single-object overload, so each Date in the
                // array has its Kind reset.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecurrenceDate"/> to a <see cref="ZenreTix.CRM.Services.RecurrenceDate"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecurrenceDate[] FromServices87(this Services87.RecurrenceDate[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecurrenceDate[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element stays null at its index.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
