/*
 * Converts the result of a quote-alternative recalculation between the CRM service types and the
 * Services84 types, singly and as arrays. The QuoteLinesHasChanged flag is copied.
 * ChangedQuoteAlternative and Changes go through their own converter overloads, after which
 * CustomConverters runs on the pair, viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteAlternativeRecalculatedConverter
    {
        public static QuoteAlternativeRecalculated ToServices84(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated source)
        {
            if (source == null) return null;

            var result = new QuoteAlternativeRecalculated()
            {
                QuoteLinesHasChanged = source.QuoteLinesHasChanged,
                ChangedQuoteAlternative = source.ChangedQuoteAlternative.ToServices84(),
                Changes = source.Changes.ToServices84()
            };
            // This runs after both nested conversions, so the hook sees the converted alternative
            // and changes.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated FromServices84(this QuoteAlternativeRecalculated source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated()
            {
                QuoteLinesHasChanged = source.QuoteLinesHasChanged,
                ChangedQuoteAlternative = source.ChangedQuoteAlternative.FromServices84(),
                Changes = source.Changes.FromServices84()
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static QuoteAlternativeRecalculated[] ToServices84(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] source)
        {
            if (source == null) return null;

            // Length and order are preserved, and null entries stay null.
            var result = new QuoteAlternativeRecalculated[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] FromServices84(this QuoteAlternativeRecalculated[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
