/*
 * Maps ActivityInformationListItem between the CRM.Services and Services85 types in both
 * directions, as extension methods on single records and on arrays. Each single-record method
 * returns null for a null source, builds the destination in an object initializer, then hands both
 * objects to CustomConverters before returning. The array overloads allocate an array of the
 * source length and convert each slot with the single-record method, so a null element does not
 * stop the rest.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts dated activity entries, and passes the nested ActivityInformation through its own
    /// converter.
    /// </summary>
    public static class ActivityInformationListItemConverter
    {
        public static ZenreTix.Services85.ActivityInformationListItem ToServices85(this ZenreTix.CRM.Services.ActivityInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // Only the Kind of Date is reset on the way to Services85, and its ticks stay the
            // same, so 14:00 marked Utc arrives as 14:00 with no Kind; the reverse method copies
            // Date as it stands, so a round trip does not restore the original Kind.
            var dest = new ZenreTix.Services85.ActivityInformationListItem
            {
                Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
                ActivityInformation = source.ActivityInformation.ToServices85(),
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem FromServices85(this ZenreTix.Services85.ActivityInformationListItem source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ActivityInformationListItem
            {
                Date = source.Date,
                ActivityInformation = source.ActivityInformation.FromServices85(),
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// Length, order and null elements are preserved, and a null array returns null.
        /// </summary>
        public static ZenreTix.Services85.ActivityInformationListItem[] ToServices85(this ZenreTix.CRM.Services.ActivityInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.ActivityInformationListItem[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem[] FromServices85(this ZenreTix.Services85.ActivityInformationListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ActivityInformationListItem[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
