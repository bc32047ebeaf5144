/*
 * Maps the result of a quote alternative recalculation between the CRM service model and the
 * Services87 model: a flag for changed quote lines, the changed alternative and the set of
 * changes. Only the flag is assigned directly. The other two members are rebuilt through their own
 * conversion overloads, which in turn convert their nested records. Single-object methods return
 * null for null input and call the two-argument overload last, and the array methods convert per
 * element.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class QuoteAlternativeRecalculatedConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteAlternativeRecalculated to ZenreTix.Services87.QuoteAlternativeRecalculated
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternativeRecalculated</returns>
		public static QuoteAlternativeRecalculated ToServices87(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated source)
		{
			if (source == null) return null;

			// QuoteLinesHasChanged is carried as given and not derived from Changes, so the flag
			// and the change set disagree here whenever they disagree in the source.
			QuoteAlternativeRecalculated result = new QuoteAlternativeRecalculated
			{
				QuoteLinesHasChanged = source.QuoteLinesHasChanged,
				ChangedQuoteAlternative = source.ChangedQuoteAlternative.ToServices87(),
				Changes = source.Changes.ToServices87(),
			};
			// This runs after the nested conversions have finished, so it sees the converted
			// ChangedQuoteAlternative and Changes already set on result.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteAlternativeRecalculated to ZenreTix.CRM.Services.QuoteAlternativeRecalculated
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternativeRecalculated</returns>
		public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated FromServices87(this QuoteAlternativeRecalculated source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.QuoteAlternativeRecalculated result = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated
			{
				QuoteLinesHasChanged = source.QuoteLinesHasChanged,
				ChangedQuoteAlternative = source.ChangedQuoteAlternative.FromServices87(),
				Changes = source.Changes.FromServices87(),
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] to ZenreTix.Services87.QuoteAlternativeRecalculated[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternativeRecalculated[]</returns>
		public static QuoteAlternativeRecalculated[] ToServices87(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] source)
		{
			if (source == null) return null;
			// The output has the same length and order as the input. Null elements remain null.
			QuoteAlternativeRecalculated[] result = new QuoteAlternativeRecalculated[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteAlternativeRecalculated[] to ZenreTix.CRM.Services.QuoteAlternativeRecalculated[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternativeRecalculated[]</returns>
		public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] FromServices87(this QuoteAlternativeRecalculated[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] result = new	ZenreTix.CRM.Services.QuoteAlternativeRecalculated[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
