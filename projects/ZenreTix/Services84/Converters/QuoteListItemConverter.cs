
/*
 * Maps quote list items, each a key plus a display value and description, between the
 * ZenreTix.CRM.Services model and the Services84 model. Each single-item method copies the three
 * members and then calls the CustomConverters hook with the source and the result. The array
 * methods apply the single-item method slot by slot.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteListItemConverter
	{
		public static QuoteListItem ToServices84(this ZenreTix.CRM.Services.QuoteListItem source)
		{
			if (source is null)
				return null;

			var converted = new QuoteListItem()
			{
				ERPQuoteListItemKey = source.ERPQuoteListItemKey,
				DisplayValue = source.DisplayValue,
				DisplayDescription = source.DisplayDescription,
			};

			// Called after the three members are copied, so anything the hook sets overrides them.
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteListItem FromServices84(this QuoteListItem source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteListItem()
			{
				ERPQuoteListItemKey = source.ERPQuoteListItemKey,
				DisplayValue = source.DisplayValue,
				DisplayDescription = source.DisplayDescription,
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteListItem[] ToServices84(this ZenreTix.CRM.Services.QuoteListItem[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteListItem[source.Length];
			// Null slots stay null, since the single-item method returns null for a null input.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteListItem[] FromServices84(this QuoteListItem[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteListItem[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
