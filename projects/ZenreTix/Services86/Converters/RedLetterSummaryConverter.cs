/*
 * Converts holiday summaries between the ZenreTix.CRM.Services type and the Services86 type, both
 * ways, singly or as arrays. Each single-item method copies IsOwnCountryHoliday and
 * IsOtherCountryHoliday, and then gives the source and target to CustomConverters. The array
 * methods map each element through the single-item method and keep null slots.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class RedLetterSummaryConverter
    {
        public static ZenreTix.Services86.RedLetterSummary ToServices86(this SOVCSVC.RedLetterSummary source)
        {
            if (source == null)
            {
                return null;
            }
            // Only the two holiday members are set before the hook; the two flags are copied
            // independently of each other.
            var target = new ZenreTix.Services86.RedLetterSummary
            {
                IsOwnCountryHoliday = source.IsOwnCountryHoliday,
                IsOtherCountryHoliday = source.IsOtherCountryHoliday,
            };
            // This is the last step, so any member it writes replaces the initializer's value.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.RedLetterSummary FromServices86(this ZenreTix.Services86.RedLetterSummary source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCSVC.RedLetterSummary
            {
                IsOwnCountryHoliday = source.IsOwnCountryHoliday,
                IsOtherCountryHoliday = source.IsOtherCountryHoliday,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.RedLetterSummary[] ToServices86(this SOVCSVC.RedLetterSummary[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output array has the same length as the input. A null summary at index i stays
            // null at index i.
            ZenreTix.Services86.RedLetterSummary[] target = new ZenreTix.Services86.RedLetterSummary[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.RedLetterSummary[] FromServices86(this ZenreTix.Services86.RedLetterSummary[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.RedLetterSummary[] target = new SOVCSVC.RedLetterSummary[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
