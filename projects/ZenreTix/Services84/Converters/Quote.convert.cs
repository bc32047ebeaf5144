/*
 * Converts Quote objects between the ZenreTix.CRM.Services types and the Services84 types, in both
 * directions, singly and as arrays. Identifiers, keys and text fields are copied as they are.
 * ActiveQuoteVersion and FavoriteQuoteAlternative are converted through their own overloads, so
 * converting a quote also runs the mapping for those nested objects. Each single-object method
 * then passes the pair, viewed as Carrier, to CustomConverters, and the array methods apply the
 * single-object method to each element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteConverter
    {
        public static Quote ToServices84(this ZenreTix.CRM.Services.Quote source)
        {
            if (source == null) return null;

            var result = new Quote()
            {
                QuoteId = source.QuoteId,
                SaleId = source.SaleId,
                QuoteConnectionId = source.QuoteConnectionId,
                ERPQuoteKey = source.ERPQuoteKey,
                ERPOrderKey = source.ERPOrderKey,
                ActiveQuoteVersionId = source.ActiveQuoteVersionId,
                AcceptedQuoteAlternativeId = source.AcceptedQuoteAlternativeId,
                UseValuesFromQuote = source.UseValuesFromQuote,
                DocumentId = source.DocumentId,
                PoNumber = source.PoNumber,
                OrderComment = source.OrderComment,
                PreferredEmailCulture = source.PreferredEmailCulture,
                ActiveQuoteVersion = source.ActiveQuoteVersion.ToServices84(),
                FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.ToServices84()
            };
            // The hook runs only after the nested conversions above have finished, so it can rely
            // on ActiveQuoteVersion and FavoriteQuoteAlternative already being converted.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.Quote FromServices84(this Quote source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.Quote()
            {
                QuoteId = source.QuoteId,
                SaleId = source.SaleId,
                QuoteConnectionId = source.QuoteConnectionId,
                ERPQuoteKey = source.ERPQuoteKey,
                ERPOrderKey = source.ERPOrderKey,
                ActiveQuoteVersionId = source.ActiveQuoteVersionId,
                AcceptedQuoteAlternativeId = source.AcceptedQuoteAlternativeId,
                UseValuesFromQuote = source.UseValuesFromQuote,
                DocumentId = source.DocumentId,
                PoNumber = source.PoNumber,
                OrderComment = source.OrderComment,
                PreferredEmailCulture = source.PreferredEmailCulture,
                ActiveQuoteVersion = source.ActiveQuoteVersion.FromServices84(),
                FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.FromServices84()
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static Quote[] ToServices84(this ZenreTix.CRM.Services.Quote[] source)
        {
            if (source == null) return null;

            // The output keeps the input's length and order, and null elements become null
            // entries.
            var result = new Quote[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.Quote[] FromServices84(this Quote[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.Quote[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
