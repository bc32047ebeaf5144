/*
 * Converts the result of a quote alternative recalculation between the CRM service model and the
 * Services88 model: a flag saying whether quote lines changed, the changed alternative, and the
 * list of changes. The two object members go through the conversion extensions for their own
 * types, and the flag is assigned directly. A custom hook runs after each single-object copy, and
 * the array methods repeat the single-object conversion for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteAlternativeRecalculatedConverter
    {
        public static ZenreTix.Services88.QuoteAlternativeRecalculated ToServices88(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteAlternativeRecalculated
            {
                QuoteLinesHasChanged = source.QuoteLinesHasChanged,
                ChangedQuoteAlternative = source.ChangedQuoteAlternative.ToServices88(),
                Changes = source.Changes.ToServices88()
            };

            // Placed after the initializer, so the hook sees the nested objects already converted
            // and has the last word on any field.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated FromServices88(this ZenreTix.Services88.QuoteAlternativeRecalculated source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated
            {
                QuoteLinesHasChanged = source.QuoteLinesHasChanged,
                ChangedQuoteAlternative = source.ChangedQuoteAlternative.FromServices88(),
                Changes = source.Changes.FromServices88()
            };

            // The hook for the reverse direction also runs last, after the nested alternative and
            // changes have been converted back.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteAlternativeRecalculated[] ToServices88(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.Services88.QuoteAlternativeRecalculated[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] FromServices88(this ZenreTix.Services88.QuoteAlternativeRecalculated[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated[source.Length];
            // Each element is converted on its own in index order. A null element yields a null
            // slot instead of an exception.
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
