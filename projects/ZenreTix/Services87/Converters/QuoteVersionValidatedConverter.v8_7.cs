/*
 * Converts quote version validation results between CRM and Services87 types in both directions.
 * Each result carries IsOk, UserExplanation, TechExplanation and ErrorCode, plus the changed sale,
 * quote, quote version and quote alternatives, and each of those four is translated by its own
 * converter. The changed quote version goes through QuoteVersionConverter, which resets date kinds
 * on the way out and calls its own CustomConverters hook before the hook here runs. The array
 * overloads map element by element, keeping length and order.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionValidatedConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersionValidated"/> to a <see cref="Services87.QuoteVersionValidated"/>.
        /// </summary>
        public static Services87.QuoteVersionValidated ToServices87(this ZenreTix.CRM.Services.QuoteVersionValidated source)
        {
            // A null result converts to null, which also lets the array overloads carry null
            // entries.
            if (source == null)
            {
                return null;
            }

            // The four nested objects are converted inside the initializer. A null
            // ChangedQuoteVersion comes out null because QuoteVersionConverter returns null for
            // null input, while the four status fields are copied directly.
            var destination = new Services87.QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = SaleConverter.ToServices87(source.ChangedSale),
                ChangedQuote = QuoteConverter.ToServices87(source.ChangedQuote),
                ChangedQuoteVersion = QuoteVersionConverter.ToServices87(source.ChangedQuoteVersion),
                ChangedQuoteAlternatives = QuoteAlternativeRecalculatedConverter.ToServices87(source.ChangedQuoteAlternatives)
            };

            // Runs only after every nested conversion has finished, including the inner
            // QuoteVersion hook, so it sees the final nested objects.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersionValidated"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersionValidated"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersionValidated FromServices87(this Services87.QuoteVersionValidated source)
        {
            if (source == null)
            {
                return null;
            }

            // Mirrors the outbound initializer. QuoteVersionConverter.FromServices87 copies the
            // dates of the changed quote version without touching their Kind.
            var destination = new ZenreTix.CRM.Services.QuoteVersionValidated
            {
                IsOk = source.IsOk,
                UserExplanation = source.UserExplanation,
                TechExplanation = source.TechExplanation,
                ErrorCode = source.ErrorCode,
                ChangedSale = SaleConverter.FromServices87(source.ChangedSale),
                ChangedQuote = QuoteConverter.FromServices87(source.ChangedQuote),
                ChangedQuoteVersion = QuoteVersionConverter.FromServices87(source.ChangedQuoteVersion),
                ChangedQuoteAlternatives = QuoteAlternativeRecalculatedConverter.FromServices87(source.ChangedQuoteAlternatives)
            };

            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersionValidated"/> to a <see cref="Services87.QuoteVersionValidated"/>.
        /// </summary>
        public static Services87.QuoteVersionValidated[] ToServices87(this ZenreTix.CRM.Services.QuoteVersionValidated[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the input's length, and slot i is filled from slot i, so an empty
            // array returns empty.
            var destination = new Services87.QuoteVersionValidated[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersionValidated"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersionValidated"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersionValidated[] FromServices87(this Services87.QuoteVersionValidated[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteVersionValidated[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element yields null at the same index.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
