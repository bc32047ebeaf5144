/*
 * Converts a quote context between CRM.Services and Services85 in both directions. The context
 * holds the CRM associate, sale, quote version, alternative and line, plus a user language code.
 * Each entity member goes through its own converter by an extension call, so a null member is
 * handed to that converter instead of failing here. CustomConverters is applied after all of them,
 * and the array methods reuse the single-object ones.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteContextConverter
    {
        /// <summary>
        /// Null in, null out; otherwise each nested object is converted in turn.
        /// </summary>
        public static QuoteContext ToServices85(this ZenreTix.CRM.Services.QuoteContext source)
        {
            if (source is null)
                return null;
            var destination = new QuoteContext();
            destination.CRMAssociate = source.CRMAssociate.ToServices85();
            destination.CRMSale = source.CRMSale.ToServices85();
            destination.CRMQuoteVersion = source.CRMQuoteVersion.ToServices85();
            // CRMQuoteAlternative uses QuoteAlternativeConverter, which returns null for a null
            // alternative.
            destination.CRMQuoteAlternative = source.CRMQuoteAlternative.ToServices85();
            destination.CRMQuoteLine = source.CRMQuoteLine.ToServices85();
            // UserLanguageCode is the only plain copy in this type.
            destination.UserLanguageCode = source.UserLanguageCode;
            // Runs after all five nested conversions have finished.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.QuoteContext FromServices85(this QuoteContext source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.QuoteContext();
            destination.CRMAssociate = source.CRMAssociate.FromServices85();
            destination.CRMSale = source.CRMSale.FromServices85();
            destination.CRMQuoteVersion = source.CRMQuoteVersion.FromServices85();
            destination.CRMQuoteAlternative = source.CRMQuoteAlternative.FromServices85();
            destination.CRMQuoteLine = source.CRMQuoteLine.FromServices85();
            destination.UserLanguageCode = source.UserLanguageCode;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// A null array gives null. Otherwise each context is converted, along with its nested
        /// objects, into the same slot.
        /// </summary>
        public static QuoteContext[] ToServices85(this ZenreTix.CRM.Services.QuoteContext[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new QuoteContext[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.QuoteContext[] FromServices85(this QuoteContext[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.QuoteContext[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
