/*
 * Converts a summary with two flags (own-country and other-country holiday) between the
 * CRM.Services and Services84 models, then lets CustomConverters work on the new target. The array
 * methods call the single-object methods for each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class RedLetterSummaryConverter
    {
        /// <summary>
        /// Null yields null. Both flags are copied independently, so a target can have both set to
        /// true at once.
        /// </summary>
        public static RedLetterSummary ToServices84(this ZenreTix.CRM.Services.RedLetterSummary source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new RedLetterSummary
            {
                IsOwnCountryHoliday = source.IsOwnCountryHoliday,
                IsOtherCountryHoliday = source.IsOtherCountryHoliday
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse copy of the same two flags, followed by the CustomConverters step.
        /// </summary>
        public static ZenreTix.CRM.Services.RedLetterSummary FromServices84(this RedLetterSummary source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.RedLetterSummary
            {
                IsOwnCountryHoliday = source.IsOwnCountryHoliday,
                IsOtherCountryHoliday = source.IsOtherCountryHoliday
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static RedLetterSummary[] ToServices84(this ZenreTix.CRM.Services.RedLetterSummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Keeps length and order. Null entries stay null, and a null array yields null, so a
            // caller can still tell a missing array from an empty one.
            var targetArray = new RedLetterSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.RedLetterSummary[] FromServices84(this RedLetterSummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.RedLetterSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
