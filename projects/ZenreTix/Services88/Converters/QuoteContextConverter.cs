/*
 * Converts the context of a quote operation between the CRM service model and the Services88
 * model: the CRM associate, sale, quote version, alternative and line, plus the user's language
 * code. Each of the five CRM members is converted through the extension for its own type, so
 * converting a context also converts every object it holds. Only UserLanguageCode is assigned
 * directly. A custom hook finishes each single-object conversion.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteContextConverter
    {
        public static ZenreTix.Services88.QuoteContext ToServices88(this ZenreTix.CRM.Services.QuoteContext source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteContext
            {
                CRMAssociate = source.CRMAssociate.ToServices88(),
                CRMSale = source.CRMSale.ToServices88(),
                CRMQuoteVersion = source.CRMQuoteVersion.ToServices88(),
                CRMQuoteAlternative = source.CRMQuoteAlternative.ToServices88(),
                CRMQuoteLine = source.CRMQuoteLine.ToServices88(),
                UserLanguageCode = source.UserLanguageCode
            };

            // Called after the nested objects are converted, so the hook can read them in their
            // Services88 form.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteContext FromServices88(this ZenreTix.Services88.QuoteContext source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteContext
            {
                CRMAssociate = source.CRMAssociate.FromServices88(),
                CRMSale = source.CRMSale.FromServices88(),
                CRMQuoteVersion = source.CRMQuoteVersion.FromServices88(),
                CRMQuoteAlternative = source.CRMQuoteAlternative.FromServices88(),
                CRMQuoteLine = source.CRMQuoteLine.FromServices88(),
                UserLanguageCode = source.UserLanguageCode
            };

            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteContext[] ToServices88(this ZenreTix.CRM.Services.QuoteContext[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.Services88.QuoteContext[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteContext[] FromServices88(this ZenreTix.Services88.QuoteContext[] source)
        {
            if (source == null) {
                return null;
            }

            // Each context in the array is converted on its own, index by index, with null entries
            // kept in place.
            var destination = new ZenreTix.CRM.Services.QuoteContext[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
