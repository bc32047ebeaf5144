/*
 * Converts the result of a quote alternative recalculation between the CRM.Services and Services85
 * forms, in both directions. The QuoteLinesHasChanged flag is copied as is.
 * ChangedQuoteAlternative passes through QuoteAlternativeConverter and Changes through its own
 * converter, so nested data is converted rather than shared between models. CustomConverters is
 * applied last, and the array methods map each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteAlternativeRecalculatedConverter
    {
        public static QuoteAlternativeRecalculated ToServices85(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated source)
        {
            if (source is null)
                return null;
            var destination = new QuoteAlternativeRecalculated();
            destination.QuoteLinesHasChanged = source.QuoteLinesHasChanged;
            // Uses QuoteAlternativeConverter.ToServices85, which returns null when no alternative
            // is set.
            destination.ChangedQuoteAlternative = source.ChangedQuoteAlternative.ToServices85();
            destination.Changes = source.Changes.ToServices85();
            // Runs only after both nested values are converted.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated FromServices85(this QuoteAlternativeRecalculated source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated();
            destination.QuoteLinesHasChanged = source.QuoteLinesHasChanged;
            // Goes back through QuoteAlternativeConverter.FromServices85, with the same null rule.
            destination.ChangedQuoteAlternative = source.ChangedQuoteAlternative.FromServices85();
            destination.Changes = source.Changes.FromServices85();
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// An empty array gives an empty array, and a null array gives null.
        /// </summary>
        public static QuoteAlternativeRecalculated[] ToServices85(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new QuoteAlternativeRecalculated[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] FromServices85(this QuoteAlternativeRecalculated[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
