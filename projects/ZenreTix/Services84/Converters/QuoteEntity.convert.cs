/*
 * Converts QuoteEntity objects between the CRM service types and the Services84 types, singly and
 * as arrays. It copies the same scalar quote fields as the Quote mapping. Instead of an active
 * version and a favorite alternative, it carries the QuoteVersions member through that member's
 * converter overload. Each single-object method ends with a CustomConverters call on the pair,
 * viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteEntityConverter
    {
        public static QuoteEntity ToServices84(this ZenreTix.CRM.Services.QuoteEntity source)
        {
            if (source == null) return null;

            var result = new QuoteEntity()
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
                QuoteVersions = source.QuoteVersions.ToServices84()
            };
            // This runs after the versions are converted, so the hook sees the finished
            // QuoteVersions value.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteEntity FromServices84(this QuoteEntity source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteEntity()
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
                QuoteVersions = source.QuoteVersions.FromServices84()
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static QuoteEntity[] ToServices84(this ZenreTix.CRM.Services.QuoteEntity[] source)
        {
            if (source == null) return null;

            // Each entity is converted at the same index, and an empty input yields an empty
            // array.
            var result = new QuoteEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteEntity[] FromServices84(this QuoteEntity[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
