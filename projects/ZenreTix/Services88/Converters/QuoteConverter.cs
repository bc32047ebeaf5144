/*
 * Converts quotes between the CRM service model and the Services88 model. Ids, ERP keys, the
 * purchase order number, the order comment and the culture are copied directly. ActiveQuoteVersion
 * goes through QuoteVersionConverter, and FavoriteQuoteAlternative goes through
 * QuoteAlternativeConverter. Each single-object method returns null for null input and ends with a
 * CustomConverters call, and the array methods map element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteConverter
    {
        
        /// <summary>
        /// Returns a new Services88 quote. Its nested version and alternative objects are produced
        /// by their own converters.
        /// </summary>
        public static Quote ToServices88(this ZenreTix.CRM.Services.Quote source)
        {
            if (source == null)
            {
                return null;
            }
            
            // ActiveQuoteVersionId and ActiveQuoteVersion are carried separately, the first as a
            // copied value and the second as a converted object. Nothing here checks that they
            // agree. AcceptedQuoteAlternativeId is likewise independent of
            // FavoriteQuoteAlternative.
            var target = new Quote()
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
                ActiveQuoteVersion = QuoteVersionConverter.ToServices88(source.ActiveQuoteVersion),
                FavoriteQuoteAlternative = QuoteAlternativeConverter.ToServices88(source.FavoriteQuoteAlternative),
            };
            
            // Runs after the nested version and alternative conversions, so the custom step sees
            // the complete quote.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88, using the FromServices88 side of QuoteVersionConverter and
        /// QuoteAlternativeConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.Quote FromServices88(this Quote source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ZenreTix.CRM.Services.Quote()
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
                ActiveQuoteVersion = QuoteVersionConverter.FromServices88(source.ActiveQuoteVersion),
                FavoriteQuoteAlternative = QuoteAlternativeConverter.FromServices88(source.FavoriteQuoteAlternative),
            };
            
            // Whole-object hook for the CRM direction, called on the fully built target.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.Quote[] ToServices88(this ZenreTix.CRM.Services.Quote[] source)
        {
            if (source == null)
                return null;
            
            // The output keeps the input's length and order. A null element stays null, and an
            // empty array gives an empty array.
            var target = new Services88.Quote[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.Quote[] FromServices88(this Services88.Quote[] source)
        {
            // A null array returns null.
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Quote[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
