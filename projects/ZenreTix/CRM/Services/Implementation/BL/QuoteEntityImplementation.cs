/*
 * Service-layer entry points for whole quotes, each resolving a QuoteManager from the id it is
 * given (sale, quote, quote alternative or quote version) and letting that manager create, load,
 * save, copy, order or delete. Results that are quotes are converted to QuoteEntity carriers and
 * then passed with the same manager to QuoteCarrierUtility.SetCarrierRights, so rights are set
 * after the manager has done its work. Order placement and order state return the manager's plugin
 * result converted to a PluginUrlResponse.
 */
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Services.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class QuoteEntityImplementation
    {
        /// <summary>
        /// No quote id exists yet, so the manager is looked up by sale and creates the quote for
        /// the given connection with a first alternative of the given name.
        /// </summary>
        public static QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            var qm = QuoteManager.FromSaleId(saleId);
            var quoteEntity = QuoteConverter.GetServicesQuoteEntity(qm.CreateNewQuote(connectionId, firstAlternativeName));

            QuoteCarrierUtility.SetCarrierRights(quoteEntity, qm);

            return quoteEntity;
        }

        public static QuoteEntity GetQuoteEntity(int quoteId)
        {
            var qm = QuoteManager.FromQuoteId(quoteId);
            var quoteEntity = QuoteConverter.GetServicesQuoteEntity(qm.QuoteData);

            QuoteCarrierUtility.SetCarrierRights(quoteEntity, qm);

            return quoteEntity;
        }

        public static QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            var qm = QuoteManager.FromSaleId(saleId);
            var quoteEntity = QuoteConverter.GetServicesQuoteEntity(qm.QuoteData);

            QuoteCarrierUtility.SetCarrierRights(quoteEntity, qm);

            return quoteEntity;
        }

        /// <summary>
        /// The manager is resolved from the entity's SaleId, so the incoming entity must carry its
        /// sale id. The returned entity is rebuilt from what SaveQuote returns, not taken from the
        /// argument.
        /// </summary>
        public static QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            var qm = QuoteManager.FromSaleId(quoteEntity.SaleId);
            var updatedQuoteEntity = QuoteConverter.GetServicesQuoteEntity(qm.SaveQuote(QuoteConverter.GetQuote(quoteEntity)));

            QuoteCarrierUtility.SetCarrierRights(updatedQuoteEntity, qm);

            return updatedQuoteEntity;
        }

        public static QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            // Unlike the other methods, the manager is built directly for the target sale, and the
            // source sale is passed to CreateQuoteFromSale, so the copy is made on copyToSaleId.
            var qm = new QuoteManager(copyToSaleId);
            var quoteEntity = QuoteConverter.GetServicesQuoteEntity(qm.CreateQuoteFromSale(copyFromSaleId));

            QuoteCarrierUtility.SetCarrierRights(quoteEntity, qm);

            return quoteEntity;
        }

        public static PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            // The manager is found from the alternative id, and that same id is then passed to
            // PlaceOrder along with the order details.
            return QuoteManager.FromQuoteAlternativeId(quoteAlternativeId).PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture).GetServicesPluginResponse();
        }

        public static PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return QuoteManager.FromQuoteVersionId(quoteVersionId).GetOrderState(quoteVersionId).GetServicesPluginResponse();
        }

        public static void DeleteQuote(int quoteId)
        {
            QuoteManager.FromQuoteId(quoteId).DeleteQuote(quoteId);
        }
    }
}
