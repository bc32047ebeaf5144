/*
 * Maps a quote header between the CRM service model and the Services87 model. It carries the sale
 * and connection ids, ERP keys, order details and preferred e-mail culture, together with the
 * active quote version and the FavoriteQuoteAlternative. The twelve scalar properties are assigned
 * unchanged, and the two nested objects pass through their own conversion overloads. Each
 * single-object method returns null for null input and calls the two-argument overload after the
 * initializer. The array methods apply it per element.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class QuoteConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.Quote to ZenreTix.Services87.Quote
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted Quote</returns>
		public static Quote ToServices87(this ZenreTix.CRM.Services.Quote source)
		{
			if (source == null) return null;

			// ActiveQuoteVersionId and ActiveQuoteVersion are mapped separately, so they are only
			// as consistent as they were in the source. Likewise AcceptedQuoteAlternativeId is
			// copied as an id, while FavoriteQuoteAlternative is converted as an object.
			Quote result = new Quote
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
				ActiveQuoteVersion = source.ActiveQuoteVersion.ToServices87(),
				FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.ToServices87(),
			};
			// This runs last, so values it sets on result replace those from the initializer.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.Quote to ZenreTix.CRM.Services.Quote
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted Quote</returns>
		public static ZenreTix.CRM.Services.Quote FromServices87(this Quote source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.Quote result = new ZenreTix.CRM.Services.Quote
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
				ActiveQuoteVersion = source.ActiveQuoteVersion.FromServices87(),
				FavoriteQuoteAlternative = source.FavoriteQuoteAlternative.FromServices87(),
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.Quote[] to ZenreTix.Services87.Quote[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted Quote[]</returns>
		public static Quote[] ToServices87(this ZenreTix.CRM.Services.Quote[] source)
		{
			if (source == null) return null;
			// The output keeps the input length and order. A null array returns null, and null
			// elements stay null.
			Quote[] result = new Quote[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.Quote[] to ZenreTix.CRM.Services.Quote[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted Quote[]</returns>
		public static ZenreTix.CRM.Services.Quote[] FromServices87(this Quote[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.Quote[] result = new	ZenreTix.CRM.Services.Quote[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
