/*
 * Converts a quote record between the CRM service type and the Services86 type, in both
 * directions, for one object or a whole array. Each single-object method returns null for null
 * input. Otherwise it builds a new target, assigns the plain fields directly, and sends the nested
 * QuoteVersions collection through its own converter. It then passes the source and the new target
 * to CustomConverters. The array overloads call the single-object methods once per element.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteEntityConverter
    {
        public static QuoteEntity ToServices86(this global::ZenreTix.CRM.Services.QuoteEntity source)
        {
            // Null in gives null out, so the array overload can send a null element here and get a
            // null entry back without its own check.
            if (source == null)
            {
                return null;
            }
            // Each assignment reads only from source, so the order of the assignments does not
            // matter. QuoteVersions is the only member that is converted rather than assigned as
            // it stands.
            var retVal = new QuoteEntity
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
                QuoteVersions = source.QuoteVersions.ToServices86()
            };
            // This call runs after the whole initializer has finished, so any value it writes to
            // retVal replaces the value copied above.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteEntity FromServices86(this QuoteEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same fields as ToServices86 in reverse. A field listed in only one
            // direction is dropped on the other leg.
            var retVal = new global::ZenreTix.CRM.Services.QuoteEntity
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
                QuoteVersions = source.QuoteVersions.FromServices86()
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteEntity[] ToServices86(this global::ZenreTix.CRM.Services.QuoteEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The result has the same length as source, and element i lands at index i, so order
            // is kept. An empty array gives an empty array, not null.
            QuoteEntity[] retVal = new QuoteEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteEntity[] FromServices86(this QuoteEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the array overload above: the same length, the same order, and null
            // elements stay null.
            global::ZenreTix.CRM.Services.QuoteEntity[] retVal = new global::ZenreTix.CRM.Services.QuoteEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
