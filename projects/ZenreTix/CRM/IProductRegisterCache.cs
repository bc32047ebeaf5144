/*
 * Writes into a product register: it creates a price list, inserts products under the returned
 * list id, updates or removes products, and adds or removes images by rank. It can also return an
 * IQuoteConnector for a quote connection id.
 */
namespace ZenreTix.CRM
{
    public interface IProductRegisterCache
    {
        int CreatePriceList(PriceListInfo pricelist);

        ProductInfo[] InsertProducts(int pricelistId, ProductInfo[] products)
        // inserts all products to a pricelsit
        ;

        PluginResponseInfo UpdateProduct(ProductInfo newProd);

        IQuoteConnector GetZenreTixProductProvider(int quoteConnectionId);

        /// <summary>
        /// alsoRemoveRelatedProducts decides whether the list's products are removed along with it.
        /// </summary>
        PluginResponseInfo RemovePriceList(
            int pricelistId, bool alsoRemoveRelatedProducts
        );

        PluginResponseInfo RemoveProduct(int productId);

        int InsertImage(int productId, System.Drawing.Image img, int rank);

        PluginResponseInfo RemoveImage(int imageId);
    }
}
