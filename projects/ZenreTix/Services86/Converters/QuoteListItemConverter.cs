/*
 * Converts quote list items between the CRM service type and the Services86 type, both ways and
 * for single objects or arrays. Each object method returns null for null input. Otherwise it
 * assigns the three listed fields directly and then calls CustomConverters with the source and the
 * result. The array methods loop over the single-object conversion.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteListItemConverter
    {
        public static QuoteListItem ToServices86(this global::ZenreTix.CRM.Services.QuoteListItem source)
        {
            // A null input yields null, so null array elements pass through as null entries.
            if (source == null)
            {
                return null;
            }
            var retVal = new QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription
            };
            // The hook runs once the fields above are set, so its changes to retVal take
            // precedence.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteListItem FromServices86(this QuoteListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // This copies the same three fields as ToServices86, in reverse.
            var retVal = new global::ZenreTix.CRM.Services.QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteListItem[] ToServices86(this global::ZenreTix.CRM.Services.QuoteListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The result keeps the source's length and order, and a zero-length input gives a
            // zero-length result.
            QuoteListItem[] retVal = new QuoteListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteListItem[] FromServices86(this QuoteListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the forward array overload element for element.
            global::ZenreTix.CRM.Services.QuoteListItem[] retVal = new global::ZenreTix.CRM.Services.QuoteListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
