/*
 * Maps a quote record between the CRM service model and the Services87 model. It carries the same
 * twelve scalar properties as the Quote converter. Instead of one active version and a favorite
 * alternative, it converts the whole QuoteVersions collection through its own overload.
 * Single-object methods return null for null input and invoke the two-argument overload after the
 * initializer, and the array methods map each element in order.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class QuoteEntityConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteEntity to ZenreTix.Services87.QuoteEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteEntity</returns>
		public static QuoteEntity ToServices87(this ZenreTix.CRM.Services.QuoteEntity source)
		{
			if (source == null) return null;

			// ActiveQuoteVersionId is copied as an id and not checked against QuoteVersions. It
			// can name a version that the converted collection lacks whenever the source is that
			// way.
			QuoteEntity result = new QuoteEntity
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
				QuoteVersions = source.QuoteVersions.ToServices87(),
			};
			// This runs after QuoteVersions has been converted, so the converted collection is
			// already in place on result when the overload sees it.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteEntity to ZenreTix.CRM.Services.QuoteEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteEntity</returns>
		public static ZenreTix.CRM.Services.QuoteEntity FromServices87(this QuoteEntity source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.QuoteEntity result = new ZenreTix.CRM.Services.QuoteEntity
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
				QuoteVersions = source.QuoteVersions.FromServices87(),
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteEntity[] to ZenreTix.Services87.QuoteEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteEntity[]</returns>
		public static QuoteEntity[] ToServices87(this ZenreTix.CRM.Services.QuoteEntity[] source)
		{
			if (source == null) return null;
			// A null array gives null and an empty array gives an empty one. Each slot holds the
			// converted element, or null if the element was null.
			QuoteEntity[] result = new QuoteEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteEntity[] to ZenreTix.CRM.Services.QuoteEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteEntity[]</returns>
		public static ZenreTix.CRM.Services.QuoteEntity[] FromServices87(this QuoteEntity[] source)
		{
			if (source == null) return null;
			// Each element converts back through FromServices87, which also converts that
			// element's QuoteVersions.
			ZenreTix.CRM.Services.QuoteEntity[] result = new	ZenreTix.CRM.Services.QuoteEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
