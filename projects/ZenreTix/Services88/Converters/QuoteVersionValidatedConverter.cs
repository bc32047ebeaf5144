/*
 * Converts the result of validating a quote version between the CRM service model and the
 * Services88 model, for single objects and arrays. The result carries the outcome fields also seen
 * in plugin responses (success flag, explanations and error code) and the records the validation
 * changed. Each changed record is passed to its own converter (sale, quote, quote version and
 * recalculated alternatives), so one call converts the whole set of changed records. The
 * CustomConverters hook runs after all of these are set.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionValidatedConverter
    {
        public static QuoteVersionValidated ToServices88(this ZenreTix.CRM.Services.QuoteVersionValidated source)
        {
            if (source == null)
                return null;
            // The four outcome fields are copied directly, in the same way PluginResponseConverter
            // copies its matching fields.
            var output = new QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = SaleConverter.ToServices88(source.ChangedSale),
                ChangedQuote = QuoteConverter.ToServices88(source.ChangedQuote),
                ChangedQuoteVersion = QuoteVersionConverter.ToServices88(source.ChangedQuoteVersion),
                ChangedQuoteAlternatives = QuoteAlternativeRecalculatedConverter.ToServices88(source.ChangedQuoteAlternatives)
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionValidated FromServices88(this QuoteVersionValidated source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = SaleConverter.FromServices88(source.ChangedSale),
                ChangedQuote = QuoteConverter.FromServices88(source.ChangedQuote),
                ChangedQuoteVersion = QuoteVersionConverter.FromServices88(source.ChangedQuoteVersion),
                ChangedQuoteAlternatives = QuoteAlternativeRecalculatedConverter.FromServices88(source.ChangedQuoteAlternatives)
            };
            // The hook runs once the nested records are converted, so it receives output with its
            // changed records already in Services88 form.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersionValidated[] ToServices88(this ZenreTix.CRM.Services.QuoteVersionValidated[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input; an empty array gives an empty
            // array, and a null element stays null.
            var output = new QuoteVersionValidated[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionValidated[] FromServices88(this QuoteVersionValidated[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionValidated[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
