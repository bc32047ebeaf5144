/*
 * Loads and saves quotes as Quote carriers. Saving goes through a QuoteManager found by sale id,
 * while both lookups read the quote row directly, set field rights from that row, and then attach
 * the active version and its likely alternative through the version and alternative
 * implementations.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Text;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class QuoteImplementation
    {
        public static Quote SaveQuote(Quote quote)
        {
            var qm = QuoteManager.FromSaleId(quote.SaleId);
            var updatedQuote = QuoteConverter.GetServicesQuote(qm.SaveQuote(QuoteConverter.GetQuote(quote)));

            QuoteCarrierUtility.SetCarrierRights(updatedQuote, qm);

            return updatedQuote;
        }

        public static Quote GetQuote(int quoteId)
        {
            Quote? quoteCarrier = null;
            QuoteRow quoteRow = QuoteRow.GetFromIdxQuoteId(quoteId);
            // IsNew means no row matched, and the method then returns null without loading a
            // version or alternative.
            if (!quoteRow.IsNew)
            {
                quoteCarrier = QuoteConverter.GetServicesQuote(quoteRow.GetQuoteInfo());
                QuoteCarrierUtility.SetCarrierRights(quoteCarrier, quoteRow);
                AddVersionAndAlternativeToQuote(quoteCarrier);
            }
            return quoteCarrier;
        }

        public static Quote GetQuoteFromSaleId(int saleId)
        {
            Quote? quoteCarrier = null;
            QuoteRow.CustomSearch query = new QuoteRow.CustomSearch();
            // The search is restricted to quotes whose SaleId equals the parameter.
            query.RestrictionAnd(query.TableInfo.SaleId.Equal(S.Parameter(saleId)));
            QuoteRow quoteRow = QuoteRow.GetFromCustomSearch(query);
            if (!quoteRow.IsNew)
            {
                quoteCarrier = QuoteConverter.GetServicesQuote(quoteRow.GetQuoteInfo());
                QuoteCarrierUtility.SetCarrierRights(quoteCarrier, quoteRow);
                AddVersionAndAlternativeToQuote(quoteCarrier);
            }

            return quoteCarrier;
        }

        private static void AddVersionAndAlternativeToQuote(Quote carrier)
        {
            // Order matters here: the favorite alternative id is read from the version just
            // loaded, so ActiveQuoteVersion must be set first.
            carrier.ActiveQuoteVersion = QuoteVersionImplementation.GetQuoteVersion(carrier.ActiveQuoteVersionId);
            carrier.FavoriteQuoteAlternative = QuoteAlternativeImplementation.GetFromId(carrier.ActiveQuoteVersion.LikelyQuoteAlternativeId);
        }
    }
}
