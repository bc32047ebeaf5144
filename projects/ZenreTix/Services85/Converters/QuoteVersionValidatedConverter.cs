/*
 * Converts quote version validation results between ZenreTix.CRM.Services.QuoteVersionValidated
 * and the unqualified QuoteVersionValidated type. The outcome flag, user and technical
 * explanations and error code are copied directly. ChangedSale, ChangedQuote, ChangedQuoteVersion
 * and ChangedQuoteAlternatives each go through their own converter, so a result carries converted
 * forms of the records it reports as changed. Each single-object method ends with the matching
 * two-argument overload on the source, and arrays are converted index by index.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionValidatedConverter
    {
        public static QuoteVersionValidated ToServices85(this ZenreTix.CRM.Services.QuoteVersionValidated source)
        {
            if (source is null)
                return null;

            // The four Changed properties are converted in the order listed; if one of their
            // converters throws, no result is returned.
            var result = new QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = source.ChangedSale.ToServices85(),
                ChangedQuote = source.ChangedQuote.ToServices85(),
                ChangedQuoteVersion = source.ChangedQuoteVersion.ToServices85(),
                ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.ToServices85(),
            };

            // Runs only after the nested Changed objects have been converted and set on result.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionValidated FromServices85(this QuoteVersionValidated source)
        {
            if (source is null)
                return null;

            // The reverse direction mirrors the forward one, using FromServices85 for each Changed
            // property.
            var result = new ZenreTix.CRM.Services.QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = source.ChangedSale.FromServices85(),
                ChangedQuote = source.ChangedQuote.FromServices85(),
                ChangedQuoteVersion = source.ChangedQuoteVersion.FromServices85(),
                ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.FromServices85(),
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteVersionValidated[] ToServices85(this ZenreTix.CRM.Services.QuoteVersionValidated[] source)
        {
            if (source is null)
                return null;

            // An empty array maps to an empty array and a null one to null.
            var result = new QuoteVersionValidated[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionValidated[] FromServices85(this QuoteVersionValidated[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionValidated[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
