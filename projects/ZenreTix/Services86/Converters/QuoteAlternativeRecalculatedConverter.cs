/*
 * Converts the result of a quote alternative recalculation between the CRM.Services and Services86
 * models. The result holds a flag telling whether quote lines changed, the changed alternative and
 * a set of changes. The alternative and the changes each go through their own conversion
 * extensions, and the flag is copied. CustomConverters then receives both objects.
 */
namespace ZenreTix.Services86.Converters
{
    public static class QuoteAlternativeRecalculatedConverter
	{

		public static QuoteAlternativeRecalculated ToServices86(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated source)
		{
			if (source == null)
				return null;

			var target = new QuoteAlternativeRecalculated()
			{
				QuoteLinesHasChanged = source.QuoteLinesHasChanged,
				ChangedQuoteAlternative = source.ChangedQuoteAlternative.ToServices86(), 
				Changes = source.Changes.ToServices86(), 
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated FromServices86(this QuoteAlternativeRecalculated source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated()
			{
				QuoteLinesHasChanged = source.QuoteLinesHasChanged,
				ChangedQuoteAlternative = source.ChangedQuoteAlternative.FromServices86(),
				Changes = source.Changes.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static QuoteAlternativeRecalculated[] ToServices86(this ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] source)
		{
			if (source == null)
				return null;

			var target = new QuoteAlternativeRecalculated[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.QuoteAlternativeRecalculated[] FromServices86(this QuoteAlternativeRecalculated[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteAlternativeRecalculated[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
