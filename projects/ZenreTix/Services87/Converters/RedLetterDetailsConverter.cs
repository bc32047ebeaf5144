/*
 * Maps red-letter details between the CRM.Services and Services87 models, singly or as arrays. A
 * single conversion builds the target with OwnCountryDayTexts and OtherCountryDayTexts assigned
 * directly. It then passes the source and the new result, both cast to Carrier, to the Carrier
 * extension that takes a target. The array methods repeat that for each element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RedLetterDetailsConverter
    {
		public static ZenreTix.Services87.RedLetterDetails ToServices87(this ZenreTix.CRM.Services.RedLetterDetails source)
		{
			if (source is null)
			{
				return null;
			}

			// The result has to exist before the Carrier step below, because that step takes it as
			// its target. Casting both sides to Carrier makes the two-argument Carrier extension
			// apply instead of this one-argument overload.
			var result = new ZenreTix.Services87.RedLetterDetails
			{
				OwnCountryDayTexts = source.OwnCountryDayTexts, 
				OtherCountryDayTexts = source.OtherCountryDayTexts
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterDetails FromServices87(this ZenreTix.Services87.RedLetterDetails source)
		{
			if (source is null)
			{
				return null;
			}

			// This mirrors ToServices87. The two text members are copied without conversion, and
			// the Carrier step then runs from the Services87 side onto the new CRM object.
			var result = new ZenreTix.CRM.Services.RedLetterDetails
			{
				OwnCountryDayTexts = source.OwnCountryDayTexts, 
				OtherCountryDayTexts = source.OtherCountryDayTexts
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.RedLetterDetails[] ToServices87(this ZenreTix.CRM.Services.RedLetterDetails[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RedLetterDetails[source.Length];
			// Each slot is converted on its own, so a null element yields null at the same index
			// and an empty input yields an empty array.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterDetails[] FromServices87(this ZenreTix.Services87.RedLetterDetails[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RedLetterDetails[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
