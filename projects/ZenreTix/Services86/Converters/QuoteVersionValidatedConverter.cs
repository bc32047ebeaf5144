/*
 * Converts a quote version validation result between the CRM service type and the Services86 type,
 * both ways, for single objects or arrays. A single-object call returns null on null input.
 * Otherwise it assigns IsOk, the explanations and ErrorCode directly, and sends each of the four
 * Changed members through its own converter. It then passes the source and the result to
 * CustomConverters. The array overloads convert each element with the single-object method.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteVersionValidatedConverter
    {
        public static QuoteVersionValidated ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionValidated source)
        {
            // A null source returns null, so null elements in the array overloads come out as null
            // entries.
            if (source == null)
            {
                return null;
            }
            // The four Changed members are each converted with their own ToServices86 extension
            // call, not assigned as they stand. ChangedQuote is also converted that way.
            var retVal = new QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = source.ChangedSale.ToServices86(),
                ChangedQuote = source.ChangedQuote.ToServices86(),
                ChangedQuoteVersion = source.ChangedQuoteVersion.ToServices86(),
                ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.ToServices86()
            };
            // This runs after every member above is set, so its writes to retVal take precedence
            // over them.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionValidated FromServices86(this QuoteVersionValidated source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same eight members in reverse, with the four Changed members converted
            // back through FromServices86.
            var retVal = new global::ZenreTix.CRM.Services.QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = source.ChangedSale.FromServices86(),
                ChangedQuote = source.ChangedQuote.FromServices86(),
                ChangedQuoteVersion = source.ChangedQuoteVersion.FromServices86(),
                ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.FromServices86()
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteVersionValidated[] ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionValidated[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output array has the source's length, and element i lands at index i. Empty
            // input gives empty output.
            QuoteVersionValidated[] retVal = new QuoteVersionValidated[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionValidated[] FromServices86(this QuoteVersionValidated[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This is the reverse of the array overload above, with the same length, order and
            // null handling.
            global::ZenreTix.CRM.Services.QuoteVersionValidated[] retVal = new global::ZenreTix.CRM.Services.QuoteVersionValidated[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
