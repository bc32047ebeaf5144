/*
 * Converts quote list items, each holding an ERP key plus a display value and description, between
 * ZenreTix.CRM.Services.QuoteListItem and the unqualified QuoteListItem type. Both single-object
 * directions copy the three properties unchanged and finish with the matching two-argument
 * overload on the source. The array methods apply the single-object converters index by index.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteListItemConverter
    {
        public static QuoteListItem ToServices85(this ZenreTix.CRM.Services.QuoteListItem source)
        {
            if (source is null)
                return null;

            var result = new QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription,
            };

            // Order matters here: the overload runs on a result whose three properties are already
            // filled.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteListItem FromServices85(this QuoteListItem source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteListItem[] ToServices85(this ZenreTix.CRM.Services.QuoteListItem[] source)
        {
            if (source is null)
                return null;

            // An empty input gives an empty array of the same length, never null; only a null
            // input gives null.
            var result = new QuoteListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteListItem[] FromServices85(this QuoteListItem[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
