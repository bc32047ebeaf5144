using System.Linq;

namespace ZenreTix.CRM
{
    /// <summary>
    /// contains a list of core capabilities that can be supported by a connector. Use <see cref="IQuoteConnector.CanProvideCapability"/> to check for support.
    /// </summary>
    public static class CRMQuoteConnectorCapabilities
    {
        #region interface capabilities
        /// <summary>
        /// Supports cost information and <see cref="IProductProvider"/>
        /// </summary>
        public const string CanProvideCost = "iproductprovider_provide_cost";
        /// <summary>
        /// Supports minimum price information and <see cref="IProductProvider"/>
        /// </summary>
        public const string CanProvideMinimumPrice = "iproductprovider_provide_minimumprice";
        /// <summary>
        /// Supports for stock data and <see cref="IProductProvider"/>
        /// </summary>
        public const string CanProvideStockData = "iproductprovider_provide_stockdata";
        /// <summary>
        /// Supports extra data/price changes and <see cref="IProductProvider"/>
        /// </summary>
        public const string CanProvideExtraData = "iproductprovider_provide_extradata";
        /// <summary>
        /// Supports product images and <see cref="IProductProvider"/>
        /// </summary>
        public const string CanProvidePicture = "iproductprovider_provide_picture";
        /// <summary>
        /// Supports sending order confirmation and <see cref="IOrderConsumer"/>
        /// </summary>
        public const string CanSendOrderConfirmation = "iorderconsumer_send_order_confirm";
        /// <summary>
        /// Supports placing orders <see cref="IOrderConsumer"/>
        /// </summary>
        public const string CanPlaceOrder = "iorderconsumer_place_order";
        /// <summary>
        /// Supports OrderState request optimization <see cref="IOrderConsumer"/>
        /// </summary>
        public const string CanProvideOrderState = "iorderconsumer_provide_orderstate";

        /// <summary>
        /// Base for list providers.
        /// </summary>
        public const string CanProvideListBase = "ilistprovider_provide_";
        /// <summary>
        /// Supports product category list ("product groups", commandment: "ilistprovider_provide_productcategorylist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvideProductCategoryList = "ilistprovider_provide_productcategorylist";
        /// <summary>
        /// Supports product family list ("sortiment", commandment: "ilistprovider_provide_productfamilylist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvideProductFamilyList = "ilistprovider_provide_productfamilylist";
        /// <summary>
        /// Supports product types (commandment: "ilistprovider_provide_producttypelist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvideProductTypeList = "ilistprovider_provide_producttypelist";
        /// <summary>
        /// Supports payment terms: net 7, net 14, net 30 etc. (commandment: "ilistprovider_provide_paymenttermslist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvidePaymentTermsList = "ilistprovider_provide_paymenttermslist";
        /// <summary>
        /// Supports payment types: Card, person-to-person etc. (commandment: "ilistprovider_provide_paymenttypelist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvidePaymentTypeList = "ilistprovider_provide_paymenttypelist";
        /// <summary>
        /// Supports delivery terms: Cash on delivery, ex warehouse etc. (commandment: "ilistprovider_provide_deliverytermslist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvideDeliveryTermsList = "ilistprovider_provide_deliverytermslist";
        /// <summary>
        /// Supports delivery types: Swedent Express, Post etc. (commandment: "ilistprovider_provide_deliverytypelist") and <see cref="IListItemProvider"/>
        /// </summary>
        public const string CanProvideDeliveryTypeList = "ilistprovider_provide_deliverytypelist";
        #endregion 

        #region advanced operations
        /// <summary>
        /// Supports complex searches and <see cref="IComplexSearchProvider"/>
        /// </summary>
        public const string CanPerformComplexSearch = "iconnector_perform_complexsearch";
        /// <summary>
        /// Supports getting address data from ERP <see cref="IAddressProvider"/>
        /// </summary>
        public const string CanProvideAddresses = "iaddressprovider_provide_addresses";
        #endregion

        /// <summary>
        /// All known connector capabilities
        /// </summary>
        public static string[] All =          {
				CanProvideCost,
				CanProvideMinimumPrice,
				CanProvidePicture,
				CanProvideStockData, 
				CanProvideExtraData,
				CanSendOrderConfirmation,
				CanPlaceOrder,
				CanProvideOrderState,
				CanProvideProductCategoryList,
				CanProvideProductFamilyList,
				CanProvideProductTypeList,
				CanProvidePaymentTermsList,
				CanProvidePaymentTypeList,
				CanProvideDeliveryTermsList,
				CanProvideDeliveryTypeList,
				CanPerformComplexSearch,
				CanProvideAddresses
			};
    }

}
