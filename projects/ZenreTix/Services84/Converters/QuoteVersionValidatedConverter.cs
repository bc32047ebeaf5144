
/*
 * Maps quote version validation results between the ZenreTix.CRM.Services model and the Services84
 * model, both ways. The flag, the explanations and the error code are copied directly. The changed
 * sale, quote, quote version and quote alternatives each pass through their own converter;
 * ChangedQuoteVersion goes through QuoteVersionConverter. CustomConverters then receives the
 * source and the result, and the array methods convert slot by slot.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionValidatedConverter
	{
		public static QuoteVersionValidated ToServices84(this ZenreTix.CRM.Services.QuoteVersionValidated source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionValidated()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				ChangedSale = source.ChangedSale.ToServices84(),
				ChangedQuote = source.ChangedQuote.ToServices84(),
				ChangedQuoteVersion = source.ChangedQuoteVersion.ToServices84(),
				ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.ToServices84(),
			};

			// Runs after the nested objects are converted, so the hook sees them in their
			// Services84 form.
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionValidated FromServices84(this QuoteVersionValidated source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionValidated()
			{
				IsOk = source.IsOk,
				UserExplanation = source.UserExplanation,
				TechExplanation = source.TechExplanation,
				ErrorCode = source.ErrorCode,
				ChangedSale = source.ChangedSale.FromServices84(),
				ChangedQuote = source.ChangedQuote.FromServices84(),
				ChangedQuoteVersion = source.ChangedQuoteVersion.FromServices84(),
				ChangedQuoteAlternatives = source.ChangedQuoteAlternatives.FromServices84(),
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersionValidated[] ToServices84(this ZenreTix.CRM.Services.QuoteVersionValidated[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionValidated[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionValidated[] FromServices84(this QuoteVersionValidated[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionValidated[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
