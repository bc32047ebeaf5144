using System.Collections.Generic;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Basic Quote Connector interface
    /// Implementations of this interface must inherit the ZenreTixHttpPlugin class
    /// and add the ZenreTix.Plugins.PluginAttribute to get the plugin loaded
    /// and initialized by the ZenreTix server.
    ///
    /// <example>
    /// [Plugin("ExternalQuoteConnection", typeof(IQuoteConnector))]
    /// public class CrmQuoteConnector : ZenreTixHttpPlugin, IQuoteConnector
    /// </example>
    /// </summary>
    public interface IQuoteConnector : System.IDisposable, ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Id of the CRM quote connection this instance serves; set by the server.
        /// </summary>
        int CRMConnectionId { get; set; }

        /// <summary>
        /// Keyed by field name; the user's answers come back as connectionConfigFields in
        /// InitializeConnection.
        /// </summary>
        Dictionary<string, FieldMetadataInfo> GetConfigurationFields();

        /// <summary>
        /// Checks the entered settings without storing anything.
        /// </summary>
        PluginResponseInfo TestConnection(Dictionary<string, string> connectionData);

        /// <summary>
        /// Must run before the quote and product calls; isOnTravel marks a client working offline,
        /// and productRegister lets the connector fill the server's product cache.
        /// </summary>
        PluginResponseInfo InitializeConnection(
            QuoteConnectionInfo connectionData,
            UserInfo user,
            bool isOnTravel,
            Dictionary<string, string> connectionConfigFields,
            IProductRegisterCache productRegister);

        /// <summary>
        /// Maps each capability name to whether it is supported; the server can use this to skip
        /// calls the connector does not handle.
        /// </summary>
        Dictionary<string, bool> GetCapabilities();

        bool CanProvideCapability(string capabilityName);

        /// <summary>
        /// The OnBefore hooks may change or refuse the quote before it is created; the OnAfter
        /// hooks only react.
        /// </summary>
        QuoteResponseInfo OnBeforeCreateQuote(QuoteAlternativeContextInfo context);

        QuoteVersionResponseInfo OnBeforeCreateQuoteVersion(QuoteVersionContextInfo context);

        QuoteAlternativeResponseInfo OnBeforeCreateQuoteAlternative(QuoteAlternativeContextInfo context);

        void OnAfterSaveQuote(QuoteAlternativeContextInfo context);

        void OnBeforeDeleteQuote(QuoteInfo quote, ISaleInfo sale, IContactInfo contact);

        QuoteSentResponseInfo OnAfterSentQuoteVersion(QuoteVersionContextInfo quoteContext);

        /// <summary>
        /// quoteListType is one of the names in CRMQuoteConnectorLists.
        /// </summary>
        ListItemInfo[] GetQuoteList(string quoteListType);

        /// <summary>
        ///  Returns the number of pricelists for the currencyIsoCode. You can pass in an empty string or null,
        /// 	the connection should then return the number of all active pricelists.
        /// </summary>
        /// <param name="isoCurrencyCode"></param>
        /// <returns></returns>
        int GetNumberOfActivePriceLists(string isoCurrencyCode);

        /// <summary>
        /// Like GetNumberOfActivePriceLists, an empty or null currency asks for all lists;
        /// GetAllPriceLists also includes lists that are not active.
        /// </summary>
        PriceListInfo[] GetActivePriceLists(string isoCurrencyCode);
        PriceListInfo[] GetAllPriceLists(string isoCurrencyCode);

        /// <summary>
        /// userinput is the user's free search text, narrowed by currency and price list.
        /// </summary>
        ProductInfo[] FindProduct(
            QuoteAlternativeContextInfo context,
            string currencyCode, string userinput, string priceListKey);

        /// <param name="context"></param>
        /// <param name="erpProductKey"></param>
        /// <returns>ProductInfo or null</returns>
        ProductInfo GetProduct(QuoteAlternativeContextInfo context, string erpProductKey);

        ProductInfo[] GetProducts(QuoteAlternativeContextInfo context, string[] erpProductKeys);

        /// <summary>
        /// One product can expand to several quote lines.
        /// </summary>
        QuoteLineInfo[] GetQuoteLinesFromProduct(QuoteAlternativeContextInfo context, string erpProductKey);

        /// <summary>
        /// Image ranks run up to this count and are passed to GetProductImage.
        /// </summary>
        int GetNumberOfProductImages(string erpProductKey);

        string GetProductImage(string erpProductKey, int rank);

        /// <summary>
        /// Fields offered for search; restrictions passed to GetSearchResults refer to them.
        /// </summary>
        FieldMetadataInfo[] GetSearchableFields();

        ProductInfo[] GetSearchResults(SearchRestrictionInfo[] restrictions);

        /// <summary>
        /// Will be called before a QuoteLine betwen every property changed in QuoteLineInfo. Perform additional calculations
        /// (sales price, discount etc.) here, disable fields in the user interface by marking theme as readOnly or perform
        /// required validations.<br />
        /// Required actions:<br />
        /// Provide all information about calculations. <br />
        /// Only base prices without additional pricing rules (quantity based, etc.) have to be returned from here.<br />
        /// Further calculations will be made on the ZenreTix server.
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="ql">QuoteLine with new values</param>
        /// <param name="changedFields">the Fieldnames of the fields which changed their values</param>
        /// <returns>the updated QuoteLine</returns>
        QuoteLineInfo OnQuoteLineChanged(
            QuoteAlternativeContextInfo context, QuoteLineInfo ql, string[] changedFields);

        /// <summary>
        /// Start calculation of Quote alternativ manually
        /// <remarks>
        ///  - this method does only recalculate the QuoteLines of a quote alternative, e.g. if a CRM user maps a pricelist to a quoteAlternative.
        ///	- pricing calculations which are required throughout the QuoteConversion lifecycle, e.g. after the change of a QuoteLine, will be handled by
        ///	  more specialized methods, i.e.
        ///	    - OnQuoteLineChanged
        ///	    - UpdateQuoteVersionPrices
        /// </remarks>
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        QuoteAlternativeWithLinesInfo RecalculateQuoteAlternative(
            QuoteAlternativeContextInfo context);

        /// <summary>
        /// Method will be called after the OnBeforeCreateQuote, OnAfterSaveQuote, PlaceOrder and Sent Quote.
        /// All Required checks before a quote gets saved should be made here.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        QuoteResponseInfo ValidateQuoteVersion(QuoteVersionContextInfo context, QuoteAction action);

        /// <summary>
        /// Recalculate Quote and update ERP with prices<br />
        /// Allows any connector to make additional changes to a Quote before placing the order or sending it.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="writeableFields">Set a list of fields that the client can edit</param>
        /// <returns>QuoteVersionResponse with data from ERP system</returns>
        QuoteVersionResponseInfo UpdateQuoteVersionPrices(QuoteVersionContextInfo context, System.Collections.Generic.HashSet<string> writeableFields);
        /// <summary>
        /// Passes the quote alternative to the ERP as an order; ValidateQuoteVersion runs before it
        /// with QuoteAction.PlaceOrder.
        /// </summary>
        PlaceOrderResponseInfo PlaceOrder(QuoteAlternativeContextInfo context);

        /// <summary>
        /// Asks the ERP for the state of an order already placed.
        /// </summary>
        OrderResponseInfo GetOrderState(QuoteAlternativeContextInfo context);

        /// <summary>
        /// Addresses the ERP holds for the customer of this quote.
        /// </summary>
        AddressInfo[] GetAddresses(QuoteAlternativeContextInfo context);
    }
}
