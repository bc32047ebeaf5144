/*
 * Maps a list item, with its ERP key, display value and display description, between the CRM
 * service model and the Services88 model, for single items and arrays. The three members are plain
 * assignments. Each single-object method then calls a custom hook, and the array methods reuse the
 * single-object methods for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteListItemConverter
    {
        public static ZenreTix.Services88.QuoteListItem ToServices88(this ZenreTix.CRM.Services.QuoteListItem source)
        {
            // Null input returns null, which the array methods depend on to keep null entries.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription
            };

            // The hook follows the three assignments, so a value it sets replaces the copied one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteListItem FromServices88(this ZenreTix.Services88.QuoteListItem source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteListItem
            {
                ERPQuoteListItemKey = source.ERPQuoteListItemKey,
                DisplayValue = source.DisplayValue,
                DisplayDescription = source.DisplayDescription
            };

            // The reverse hook is called last, keeping the same override order.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteListItem[] ToServices88(this ZenreTix.CRM.Services.QuoteListItem[] source)
        {
            if (source == null) {
                return null;
            }

            // The result has the same length and order as source, and an empty array stays empty.
            var destination = new ZenreTix.Services88.QuoteListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteListItem[] FromServices88(this ZenreTix.Services88.QuoteListItem[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
