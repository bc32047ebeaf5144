/*
 * Maps quote list items, each an ERP key with a display value and description, between the CRM
 * service type and the Services87 type, in both directions and for arrays. The three properties
 * are assigned directly. After the initializer, CustomConverters receives the source and the
 * result. A null item or a null array returns null.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteListItemConverter
    {
		public static QuoteListItem ToServices87(this ZenreTix.CRM.Services.QuoteListItem source)
        {
            // `is object` rejects null, so a missing item converts to null.
            if( source is object)
            {
                QuoteListItem res = new QuoteListItem {
							ERPQuoteListItemKey = source.ERPQuoteListItemKey, 
							DisplayValue = source.DisplayValue, 
							DisplayDescription = source.DisplayDescription, 
					};
					// Any mapping beyond the three copied properties happens in this hook, after
					// they are set.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteListItem FromServices87(this QuoteListItem source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuoteListItem res = new ZenreTix.CRM.Services.QuoteListItem {
							ERPQuoteListItemKey = source.ERPQuoteListItemKey, 
							DisplayValue = source.DisplayValue, 
							DisplayDescription = source.DisplayDescription, 
					};
					// The reverse hook likewise sees the CRM item only after its three properties
					// are filled.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteListItem[] ToServices87(this ZenreTix.CRM.Services.QuoteListItem[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Array length and order are preserved; a null element stays null because the
            // single-item overload returns null.
            var results = new QuoteListItem[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteListItem[] FromServices87(this QuoteListItem[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.QuoteListItem[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
