/*
 * Converts the quote context (associate, sale, quote version, quote alternative and quote line)
 * between the CRM service types and the Services84 types, singly and as arrays. Every CRM member
 * goes through its own converter overload, and only UserLanguageCode is assigned directly.
 * CustomConverters then runs on the pair, viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteContextConverter
    {
        public static QuoteContext ToServices84(this ZenreTix.CRM.Services.QuoteContext source)
        {
            if (source == null) return null;

            var result = new QuoteContext()
            {
                CRMAssociate = source.CRMAssociate.ToServices84(),
                CRMSale = source.CRMSale.ToServices84(),
                CRMQuoteVersion = source.CRMQuoteVersion.ToServices84(),
                CRMQuoteAlternative = source.CRMQuoteAlternative.ToServices84(),
                CRMQuoteLine = source.CRMQuoteLine.ToServices84(),
                UserLanguageCode = source.UserLanguageCode
            };
            // This runs after all five nested conversions have completed.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteContext FromServices84(this QuoteContext source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteContext()
            {
                CRMAssociate = source.CRMAssociate.FromServices84(),
                CRMSale = source.CRMSale.FromServices84(),
                CRMQuoteVersion = source.CRMQuoteVersion.FromServices84(),
                CRMQuoteAlternative = source.CRMQuoteAlternative.FromServices84(),
                CRMQuoteLine = source.CRMQuoteLine.FromServices84(),
                UserLanguageCode = source.UserLanguageCode
            };
            // The reverse hook likewise runs after all nested members have been converted back.
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static QuoteContext[] ToServices84(this ZenreTix.CRM.Services.QuoteContext[] source)
        {
            if (source == null) return null;

            // Output length equals input length, and null contexts stay null.
            var result = new QuoteContext[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteContext[] FromServices84(this QuoteContext[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteContext[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
