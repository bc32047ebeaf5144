/*
 * Maps a quote between the CRM.Services and Services85 types, in both directions, singly or as
 * arrays. The id, key, order and email fields are copied as they are. ActiveQuoteVersion and
 * FavoriteQuoteAlternative are converted by nested converters. CustomConverters runs last in each
 * single-object method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteConverter
    {
        /// <summary>
        /// Null in, null out; otherwise a new Services85 Quote is always returned.
        /// </summary>
        public static Quote ToServices85(this ZenreTix.CRM.Services.Quote source)
        {
            if (source is null)
                return null;
            var destination = new Quote();
            destination.QuoteId = source.QuoteId;
            destination.SaleId = source.SaleId;
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.ERPQuoteKey = source.ERPQuoteKey;
            destination.ERPOrderKey = source.ERPOrderKey;
            // ActiveQuoteVersionId and AcceptedQuoteAlternativeId are copied as ids. Nothing here
            // checks them against the nested ActiveQuoteVersion or FavoriteQuoteAlternative
            // objects set below.
            destination.ActiveQuoteVersionId = source.ActiveQuoteVersionId;
            destination.AcceptedQuoteAlternativeId = source.AcceptedQuoteAlternativeId;
            destination.UseValuesFromQuote = source.UseValuesFromQuote;
            destination.DocumentId = source.DocumentId;
            destination.PoNumber = source.PoNumber;
            destination.OrderComment = source.OrderComment;
            destination.PreferredEmailCulture = source.PreferredEmailCulture;
            destination.ActiveQuoteVersion = source.ActiveQuoteVersion.ToServices85();
            // Goes through QuoteAlternativeConverter, so a null favorite stays null.
            destination.FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.ToServices85();
            // The hook runs after both nested objects are converted.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Reverse mapping with the same field list; a null Quote returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.Quote FromServices85(this Quote source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.Quote();
            destination.QuoteId = source.QuoteId;
            destination.SaleId = source.SaleId;
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.ERPQuoteKey = source.ERPQuoteKey;
            destination.ERPOrderKey = source.ERPOrderKey;
            destination.ActiveQuoteVersionId = source.ActiveQuoteVersionId;
            destination.AcceptedQuoteAlternativeId = source.AcceptedQuoteAlternativeId;
            destination.UseValuesFromQuote = source.UseValuesFromQuote;
            destination.DocumentId = source.DocumentId;
            destination.PoNumber = source.PoNumber;
            destination.OrderComment = source.OrderComment;
            destination.PreferredEmailCulture = source.PreferredEmailCulture;
            destination.ActiveQuoteVersion = source.ActiveQuoteVersion.FromServices85();
            destination.FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.FromServices85();
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Length and order are kept, and null entries carry through as null.
        /// </summary>
        public static Quote[] ToServices85(this ZenreTix.CRM.Services.Quote[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new Quote[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.Quote[] FromServices85(this Quote[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.Quote[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
