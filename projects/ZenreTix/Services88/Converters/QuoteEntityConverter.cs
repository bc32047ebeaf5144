/*
 * Converts a quote between the CRM service model and the Services88 model, including its ids, ERP
 * quote and order keys, active version and accepted alternative references, order details and
 * quote versions. Only QuoteVersions goes through a conversion extension, so converting a quote
 * also converts the versions beneath it. The id and key members are assigned unchanged. Each
 * single-object method finishes with a custom hook, and the array methods repeat the single-object
 * method for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteEntityConverter
    {
        public static ZenreTix.Services88.QuoteEntity ToServices88(this ZenreTix.CRM.Services.QuoteEntity source)
        {
            // Null returns null, so a missing quote stays missing in the target model.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteEntity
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
                QuoteVersions = source.QuoteVersions.ToServices88()
            };

            // Runs after the initializer, so any value the hook sets on destination replaces the
            // copied one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteEntity FromServices88(this ZenreTix.Services88.QuoteEntity source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteEntity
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
                QuoteVersions = source.QuoteVersions.FromServices88()
            };

            // The reverse hook runs after QuoteVersions has been converted back, keeping the same
            // override order.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteEntity[] ToServices88(this ZenreTix.CRM.Services.QuoteEntity[] source)
        {
            if (source == null) {
                return null;
            }

            // The output array matches source in length and order, and an empty input yields an
            // empty array.
            var destination = new ZenreTix.Services88.QuoteEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteEntity[] FromServices88(this ZenreTix.Services88.QuoteEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
