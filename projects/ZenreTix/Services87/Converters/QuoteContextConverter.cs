/*
 * Converts the context object for quote operations between CRM service types and Services87 types.
 * It holds the current associate, sale, quote version, alternative and line, plus the user's
 * language code. Each entity member goes to its own converter, and only UserLanguageCode is
 * assigned as it is. Converting a context therefore also runs those converters, including
 * QuoteLineConverter's change of DateTimeKind on SubscriptionStart for CRMQuoteLine when going to
 * Services87.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteContextConverter
    {
		public static QuoteContext ToServices87(this ZenreTix.CRM.Services.QuoteContext source)
        {
            // A null context returns null before any nested converter is called.
            if( source is object)
            {
                QuoteContext res = new QuoteContext {
							CRMAssociate = AssociateConverter.ToServices87(source.CRMAssociate), 
							CRMSale = SaleConverter.ToServices87(source.CRMSale), 
							CRMQuoteVersion = QuoteVersionConverter.ToServices87(source.CRMQuoteVersion), 
							CRMQuoteAlternative = QuoteAlternativeConverter.ToServices87(source.CRMQuoteAlternative), 
							CRMQuoteLine = QuoteLineConverter.ToServices87(source.CRMQuoteLine), 
							UserLanguageCode = source.UserLanguageCode, 
					};
					// The nested converters have all finished, and run their own hooks, before
					// this hook sees the outer context.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteContext FromServices87(this QuoteContext source)
        {
            if( source is object)
            {
                // The way back uses each converter's FromServices87 overload, in the same member
                // order as the forward mapping.
                ZenreTix.CRM.Services.QuoteContext res = new ZenreTix.CRM.Services.QuoteContext {
							CRMAssociate = AssociateConverter.FromServices87(source.CRMAssociate), 
							CRMSale = SaleConverter.FromServices87(source.CRMSale), 
							CRMQuoteVersion = QuoteVersionConverter.FromServices87(source.CRMQuoteVersion), 
							CRMQuoteAlternative = QuoteAlternativeConverter.FromServices87(source.CRMQuoteAlternative), 
							CRMQuoteLine = QuoteLineConverter.FromServices87(source.CRMQuoteLine), 
							UserLanguageCode = source.UserLanguageCode, 
					};
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteContext[] ToServices87(this ZenreTix.CRM.Services.QuoteContext[] source)
        {
            if( source == null)
            {
                return null;
            }

            // The array is converted slot by slot with the single-object overload, keeping order
            // and null entries.
            var results = new QuoteContext[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteContext[] FromServices87(this QuoteContext[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.QuoteContext[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
