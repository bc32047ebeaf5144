/*
 * Converts a quote context between the CRM.Services and Services86 models. The context holds a CRM
 * associate, sale, quote version, quote alternative and quote line, plus the user's language code.
 * Each of the five CRM members is converted by its own extension, and only UserLanguageCode is
 * copied directly. CustomConverters runs after the nested conversions.
 */
namespace ZenreTix.Services86.Converters
{
    public static class QuoteContextConverter
	{

		public static QuoteContext ToServices86(this ZenreTix.CRM.Services.QuoteContext source)
		{
			if (source == null)
				return null;

			var target = new QuoteContext()
			{
				CRMAssociate = source.CRMAssociate.ToServices86(), 
				CRMSale = source.CRMSale.ToServices86(), 
				CRMQuoteVersion = source.CRMQuoteVersion.ToServices86(), 
				CRMQuoteAlternative = source.CRMQuoteAlternative.ToServices86(), 
				CRMQuoteLine = source.CRMQuoteLine.ToServices86(), 
				UserLanguageCode = source.UserLanguageCode,
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.QuoteContext FromServices86(this QuoteContext source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteContext()
			{
				CRMAssociate = source.CRMAssociate.FromServices86(),
				CRMSale = source.CRMSale.FromServices86(),
				CRMQuoteVersion = source.CRMQuoteVersion.FromServices86(),
				CRMQuoteAlternative = source.CRMQuoteAlternative.FromServices86(),
				CRMQuoteLine = source.CRMQuoteLine.FromServices86(),
				UserLanguageCode = source.UserLanguageCode,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static QuoteContext[] ToServices86(this ZenreTix.CRM.Services.QuoteContext[] source)
		{
			if (source == null)
				return null;

			// Same length and order as the input; null entries stay null.
			var target = new QuoteContext[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.QuoteContext[] FromServices86(this QuoteContext[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteContext[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
