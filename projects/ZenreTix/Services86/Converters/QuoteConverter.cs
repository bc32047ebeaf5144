/*
 * Converts quote headers between the CRM.Services and Services86 models in both directions. Keys,
 * ERP references, and document and order details are copied directly. The two embedded objects,
 * the active quote version and the favorite quote alternative, go through their own conversion
 * extensions. Ids such as ActiveQuoteVersionId are copied separately from the embedded objects, so
 * the converter does not check that an id matches the object next to it. CustomConverters runs
 * last with both objects.
 */
namespace ZenreTix.Services86.Converters
{
    public static class QuoteConverter
	{

		public static Quote ToServices86(this ZenreTix.CRM.Services.Quote source)
		{
			if (source == null)
				return null;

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
				ActiveQuoteVersion = source.ActiveQuoteVersion.ToServices86(), 
				FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.ToServices86(), 
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.Quote FromServices86(this Quote source)
		{
			if (source == null)
				return null;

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
				ActiveQuoteVersion = source.ActiveQuoteVersion.FromServices86(),
				FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static Quote[] ToServices86(this ZenreTix.CRM.Services.Quote[] source)
		{
			if (source == null)
				return null;

			// One slot per input item, filled by the single-quote overload; a null item stays
			// null.
			var target = new Quote[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.Quote[] FromServices86(this Quote[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.Quote[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
