/*
 * Copies recipient count summaries between CRM and Services87 types in both directions, one object
 * or an array at a time. The six counters (Total, ValidPostalAddresses, ValidEmailAddresses,
 * ValidFaxNumbers, NoAddresses and NoFaxOrEmails) are copied as they are, and then
 * CustomConverters gets the source and the destination. The array overloads run the single-object
 * conversion on each element, keeping order.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RecipientStatisticsConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecipientStatistics"/> to a <see cref="Services87.RecipientStatistics"/>.
        /// </summary>
        public static Services87.RecipientStatistics ToServices87(this ZenreTix.CRM.Services.RecipientStatistics source)
        {
            // A null summary converts to null, which keeps null slots in arrays intact.
            if (source == null)
            {
                return null;
            }

            // Each counter is copied on its own with no check that the parts fit within Total. A
            // source with Total 10 and ValidEmailAddresses 12 is copied exactly as given.
            var destination = new Services87.RecipientStatistics
            {
                Total = source.Total,
                ValidPostalAddresses = source.ValidPostalAddresses,
                ValidEmailAddresses = source.ValidEmailAddresses,
                ValidFaxNumbers = source.ValidFaxNumbers,
                NoAddresses = source.NoAddresses,
                NoFaxOrEmails = source.NoFaxOrEmails
            };

            // Runs after all six counters are set, so a count assigned by the hook replaces the
            // copied one.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecipientStatistics"/> to a <see cref="ZenreTix.CRM.Services.RecipientStatistics"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecipientStatistics FromServices87(this Services87.RecipientStatistics source)
        {
            if (source == null)
            {
                return null;
            }

            // Same plain copy in the reverse direction, again without cross-checking the counters
            // against one another.
            var destination = new ZenreTix.CRM.Services.RecipientStatistics
            {
                Total = source.Total,
                ValidPostalAddresses = source.ValidPostalAddresses,
                ValidEmailAddresses = source.ValidEmailAddresses,
                ValidFaxNumbers = source.ValidFaxNumbers,
                NoAddresses = source.NoAddresses,
                NoFaxOrEmails = source.NoFaxOrEmails
            };

            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.RecipientStatistics"/> to a <see cref="Services87.RecipientStatistics"/>.
        /// </summary>
        public static Services87.RecipientStatistics[] ToServices87(this ZenreTix.CRM.Services.RecipientStatistics[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized to the source; an empty array returns an empty array, and index i maps to
            // index i.
            var destination = new Services87.RecipientStatistics[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element goes through the single-object overload, including the hook.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.RecipientStatistics"/> to a <see cref="ZenreTix.CRM.Services.RecipientStatistics"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.RecipientStatistics[] FromServices87(this Services87.RecipientStatistics[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RecipientStatistics[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element remains null in the result.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
