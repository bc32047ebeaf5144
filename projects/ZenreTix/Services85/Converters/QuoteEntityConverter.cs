/*
 * Converts a quote entity between the CRM.Services and Services85 forms in both directions. Its
 * scalar fields are the same list that QuoteConverter copies. Instead of an active version object
 * it carries the QuoteVersions collection, which is converted as a unit through its own extension.
 * CustomConverters is called once per entity after the copy, and the array methods map entities
 * one by one.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteEntityConverter
    {
        /// <summary>
        /// A null entity gives null; otherwise a new Services85 QuoteEntity is filled.
        /// </summary>
        public static QuoteEntity ToServices85(this ZenreTix.CRM.Services.QuoteEntity source)
        {
            if (source is null)
                return null;
            var destination = new QuoteEntity();
            destination.QuoteId = source.QuoteId;
            destination.SaleId = source.SaleId;
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.ERPQuoteKey = source.ERPQuoteKey;
            destination.ERPOrderKey = source.ERPOrderKey;
            destination.ActiveQuoteVersionId = source.ActiveQuoteVersionId;
            // The accepted alternative is carried only as an id here; no alternative object is
            // converted.
            destination.AcceptedQuoteAlternativeId = source.AcceptedQuoteAlternativeId;
            destination.UseValuesFromQuote = source.UseValuesFromQuote;
            destination.DocumentId = source.DocumentId;
            destination.PoNumber = source.PoNumber;
            destination.OrderComment = source.OrderComment;
            destination.PreferredEmailCulture = source.PreferredEmailCulture;
            // QuoteVersions is converted as a collection rather than assigned, so the destination
            // holds converted versions. A null value is passed to that converter rather than
            // throwing here.
            destination.QuoteVersions = source.QuoteVersions.ToServices85();
            // Runs after QuoteVersions is converted, so the hook sees the full entity.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Mirrors ToServices85 toward CRM.Services; a null entity gives null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteEntity FromServices85(this QuoteEntity source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.QuoteEntity();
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
            destination.QuoteVersions = source.QuoteVersions.FromServices85();
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// A null array returns null and an empty array returns an empty one; each slot i comes
        /// from source slot i.
        /// </summary>
        public static QuoteEntity[] ToServices85(this ZenreTix.CRM.Services.QuoteEntity[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new QuoteEntity[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        /// <summary>
        /// This is the reverse loop, with null elements passed through as null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteEntity[] FromServices85(this QuoteEntity[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.QuoteEntity[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
