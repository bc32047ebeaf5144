/*
 * Converts red-letter summaries between the CRM.Services and Services87 models, singly or as
 * arrays. A summary holds two holiday flags, IsOwnCountryHoliday and IsOtherCountryHoliday, which
 * are copied directly. After that, the Carrier extension is called with the source and the new
 * result, both cast to Carrier. The array methods apply the single conversion element by element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RedLetterSummaryConverter
    {
		public static ZenreTix.Services87.RedLetterSummary ToServices87(this ZenreTix.CRM.Services.RedLetterSummary source)
		{
			if (source is null)
			{
				return null;
			}

			// Both flags are copied without change, and the object must be built before the
			// Carrier step, which uses it as its target.
			var result = new ZenreTix.Services87.RedLetterSummary
			{
				IsOwnCountryHoliday = source.IsOwnCountryHoliday, 
				IsOtherCountryHoliday = source.IsOtherCountryHoliday
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterSummary FromServices87(this ZenreTix.Services87.RedLetterSummary source)
		{
			if (source is null)
			{
				return null;
			}

			// This is the reverse of ToServices87: the same two flags are copied, and the Carrier
			// step then runs from the Services87 side.
			var result = new ZenreTix.CRM.Services.RedLetterSummary
			{
				IsOwnCountryHoliday = source.IsOwnCountryHoliday, 
				IsOtherCountryHoliday = source.IsOtherCountryHoliday
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.RedLetterSummary[] ToServices87(this ZenreTix.CRM.Services.RedLetterSummary[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RedLetterSummary[source.Length];
			// A null array gives null and an empty array gives an empty one. Otherwise slot i is
			// filled from source slot i, and a null element stays null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterSummary[] FromServices87(this ZenreTix.Services87.RedLetterSummary[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RedLetterSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
