/*
 * Quote operations on the Services87 contract reach the CRM quote agent through QuoteAgent, which
 * keeps no fields of its own and only uses the InnerAgent inherited from AgentBase. A call's
 * entity argument is first turned into the CRM type by a per-type converter's FromServices87. The
 * call then goes to InnerAgent, and its result comes back through the matching ToServices87. Ints,
 * strings, bools, dates, string and int arrays and images cross without conversion. Since nothing
 * is stored between calls, the methods here impose no call order of their own, and any exception
 * from a converter or InnerAgent reaches the caller uncaught.
 */
namespace ZenreTix.Services87
{
    /// <summary>
    /// Adapts the older QuoteAgent contract to the current ZenreTix.CRM.Services.IQuoteAgent held
    /// as InnerAgent. Every method forwards one call and converts argument and result types at the
    /// boundary; no method adds logic of its own.
    /// </summary>
    public class QuoteAgent : AgentBase<ZenreTix.CRM.Services.IQuoteAgent>, IQuoteAgent
    {
        /// <summary>
        /// Takes no input: the CRM price list that InnerAgent builds is converted once by
        /// PriceListConverter.ToServices87, so the caller only ever holds the Services87 type.
        /// </summary>
        public PriceList CreateDefaultPriceList()
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.CreateDefaultPriceList());
        }

        /// <summary>
        /// Runs in a fixed order: the argument goes through FromServices87, InnerAgent saves that
        /// CRM copy, and the saved result is converted back. If the first conversion throws,
        /// InnerAgent is never called. Callers should keep the returned object, since it reflects
        /// the save, rather than the one they passed in.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.SavePriceList(ZenreTix.Services87.Converters.PriceListConverter.FromServices87(priceList)));
        }

        /// <summary>
        /// Converts nothing and returns nothing: priceListId reaches InnerAgent exactly as given,
        /// for example 7 stays 7, and there is no check here for zero or negative ids.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            InnerAgent.DeletePriceList(priceListId);
        }

        public Product CreateDefaultProduct()
        {
            return ZenreTix.Services87.Converters.ProductConverter.ToServices87(InnerAgent.CreateDefaultProduct());
        }

        /// <summary>
        /// Saves a product with the same round trip as SavePriceList, using ProductConverter in
        /// both directions.
        /// </summary>
        public Product SaveProduct(Product product)
        {
            return ZenreTix.Services87.Converters.ProductConverter.ToServices87(InnerAgent.SaveProduct(ZenreTix.Services87.Converters.ProductConverter.FromServices87(product)));
        }

        public void DeleteProduct(int productId)
        {
            InnerAgent.DeleteProduct(productId);
        }

        public QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.CreateDefaultQuoteAlternative());
        }

        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.SaveQuoteAlternative(ZenreTix.Services87.Converters.QuoteAlternativeConverter.FromServices87(quoteAlternative)));
        }

        /// <summary>
        /// The metadata arrives as a CRM dictionary and is mapped by CustomConverters rather than a
        /// per-entity converter; connectionId and connectorName pass through untouched.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return ZenreTix.Services87.Converters.CustomConverters.ToServices87(InnerAgent.GetConfigurationFields(connectionId, connectorName));
        }

        /// <summary>
        /// Converts with two different helpers: connectionData goes out through
        /// CustomConverters.FromServices87, and the reply comes back through
        /// PluginResponseConverter.
        /// </summary>
        public PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.TestConnection(connectorName, ZenreTix.Services87.Converters.CustomConverters.FromServices87(connectionData)));
        }

        public PriceList GetPriceList(int priceListId)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.GetPriceList(priceListId));
        }

        /// <summary>
        /// Passes all six arguments in their declared order with no conversion, so
        /// originalPriceListId 12 and newCurrencyId 3 arrive as 12 and 3. Only the resulting price
        /// list is converted.
        /// </summary>
        public PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, System.DateTime validFrom, System.DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.CopyZenreTixPriceList(originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency));
        }

        /// <summary>
        /// Returns InnerAgent's string directly, and rank is forwarded with no range check in this
        /// method.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return InnerAgent.GetProductImage(quoteConnectionId, eRPProductKey, rank);
        }

        /// <summary>
        /// InnerAgent returns several products, so the array form of ProductConverter.ToServices87
        /// converts the whole result; userInput and priceListKey go through as given.
        /// </summary>
        public Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            return ZenreTix.Services87.Converters.ProductConverter.ToServices87(InnerAgent.FindProduct(quoteAlternativeId, userInput, priceListKey));
        }

        public Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            return ZenreTix.Services87.Converters.ProductConverter.ToServices87(InnerAgent.GetProduct(quoteConnectionId, eRPProductKey));
        }

        /// <summary>
        /// Looks the product up by its database id instead of by connection and ERP key as
        /// GetProduct does; both routes end in the same ProductConverter.ToServices87.
        /// </summary>
        public Product GetProductFromDbId(int productId)
        {
            return ZenreTix.Services87.Converters.ProductConverter.ToServices87(InnerAgent.GetProductFromDbId(productId));
        }

        /// <summary>
        /// RemoveProduct and DeleteProduct each forward a bare product id to their own InnerAgent
        /// method. Nothing in this class distinguishes them beyond which method is called.
        /// </summary>
        public void RemoveProduct(int productId)
        {
            InnerAgent.RemoveProduct(productId);
        }

        /// <summary>
        /// Nothing is returned, so the caller cannot learn the product's resulting assortment state
        /// from this call and must read it back separately.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            InnerAgent.ToggleProductInAssortment(productId);
        }

        /// <summary>
        /// Round-trips the quote through QuoteConverter: the argument is converted out, and the
        /// saved quote is converted back.
        /// </summary>
        public Quote SaveQuote(Quote quote)
        {
            return ZenreTix.Services87.Converters.QuoteConverter.ToServices87(InnerAgent.SaveQuote(ZenreTix.Services87.Converters.QuoteConverter.FromServices87(quote)));
        }

        public Quote GetQuote(int quoteId)
        {
            return ZenreTix.Services87.Converters.QuoteConverter.ToServices87(InnerAgent.GetQuote(quoteId));
        }

        /// <summary>
        /// Finds the quote by sale id instead of quote id; both lookups share
        /// QuoteConverter.ToServices87 for the result.
        /// </summary>
        public Quote GetQuoteFromSaleId(int saleId)
        {
            return ZenreTix.Services87.Converters.QuoteConverter.ToServices87(InnerAgent.GetQuoteFromSaleId(saleId));
        }

        /// <summary>
        /// Returns a QuoteEntity, not a Quote, so QuoteEntityConverter is used; saleId,
        /// connectionId and firstAlternativeName are forwarded unchanged.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return ZenreTix.Services87.Converters.QuoteEntityConverter.ToServices87(InnerAgent.CreateAndSaveQuote(saleId, connectionId, firstAlternativeName));
        }

        public QuoteEntity GetQuoteEntity(int quoteId)
        {
            return ZenreTix.Services87.Converters.QuoteEntityConverter.ToServices87(InnerAgent.GetQuoteEntity(quoteId));
        }

        public QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return ZenreTix.Services87.Converters.QuoteEntityConverter.ToServices87(InnerAgent.GetQuoteEntityFromSaleId(saleId));
        }

        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            return ZenreTix.Services87.Converters.QuoteEntityConverter.ToServices87(InnerAgent.SaveQuoteEntity(ZenreTix.Services87.Converters.QuoteEntityConverter.FromServices87(quoteEntity)));
        }

        /// <summary>
        /// Both ids are ints and keep their order, with the source sale first and the target
        /// second. A swap at a call site would compile and go unnoticed by this method.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return ZenreTix.Services87.Converters.QuoteEntityConverter.ToServices87(InnerAgent.CreateAndSaveQuoteFromSale(copyFromSaleId, copyToSaleId));
        }

        /// <summary>
        /// All five arguments pass unchanged, and the PluginUrlResponse comes back through
        /// PluginUrlResponseConverter, the same converter that GetOrderState and SendQuoteVersion
        /// use.
        /// </summary>
        public PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return ZenreTix.Services87.Converters.PluginUrlResponseConverter.ToServices87(InnerAgent.PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture));
        }

        public PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.PluginUrlResponseConverter.ToServices87(InnerAgent.GetOrderState(quoteVersionId));
        }

        public void DeleteQuote(int quoteId)
        {
            InnerAgent.DeleteQuote(quoteId);
        }

        public QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.GetQuoteAlternative(quoteAlternativeId));
        }

        /// <summary>
        /// The int parameter named quoteAlternative is forwarded as is. The result has its own
        /// type, QuoteAlternativeRecalculated, and its own converter rather than
        /// QuoteAlternativeConverter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeRecalculatedConverter.ToServices87(InnerAgent.RecalculateQuoteAlternative(quoteAlternative));
        }

        public QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.GetQuoteAlternatives(quoteVersionId));
        }

        /// <summary>
        /// The bool direction passes straight through; this method does not map true or false to up
        /// or down.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            InnerAgent.MoveQuoteLine(quoteLineId, direction);
        }

        public QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
        }

        /// <summary>
        /// Forwards the version id, the source alternative id and the new name in that order; only
        /// the created copy is converted.
        /// </summary>
        public QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            return ZenreTix.Services87.Converters.QuoteAlternativeConverter.ToServices87(InnerAgent.CopyQuoteAlternative(quoteVersionId, quoteAlternativeId, quoteAlternativeName));
        }

        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            InnerAgent.DeleteQuoteAlternative(quoteAlternativeId);
        }

        /// <summary>
        /// Returns a PluginResponse rather than a bool, so the caller gets InnerAgent's reply
        /// object converted by PluginResponseConverter.
        /// </summary>
        public PluginResponse HasConnections()
        {
            return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.HasConnections());
        }

        /// <summary>
        /// GetAllInstalledQuoteConnections and the two GetAllAvailable methods differ only in which
        /// InnerAgent method they call. Each result array goes through the same
        /// QuoteConnectionConverter.ToServices87.
        /// </summary>
        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.GetAllInstalledQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.GetAllAvailableQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.GetAllAvailableQuoteConnectionsWithPriceLists());
        }

        public QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.CreateConnectionFromConnectorName(connectorName));
        }

        public QuoteConnection GetConnection(int quoteConnectionId)
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.GetConnection(quoteConnectionId));
        }

        /// <summary>
        /// Round-trips a connection: the argument is converted to the CRM type, and the saved
        /// connection returned by InnerAgent is converted back.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection)
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.SaveConnection(ZenreTix.Services87.Converters.QuoteConnectionConverter.FromServices87(connection)));
        }

        public void DeleteConnection(int quoteConnectionId)
        {
            InnerAgent.DeleteConnection(quoteConnectionId);
        }

        public void RestoreConnection(int quoteConnectionId)
        {
            InnerAgent.RestoreConnection(quoteConnectionId);
        }

        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            return ZenreTix.Services87.Converters.QuoteConnectionConverter.ToServices87(InnerAgent.GetConnectionsForAssociate(associateId));
        }

        /// <summary>
        /// Price list lookups come in pairs, keyed either by a currency string or by currencyId.
        /// Each method forwards only the key it was given; for example, currencyId 3 is never
        /// translated into a currency string here.
        /// </summary>
        public PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.GetActivePriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.GetActivePriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        public PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.GetAllPriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return ZenreTix.Services87.Converters.PriceListConverter.ToServices87(InnerAgent.GetAllPriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        /// <summary>
        /// String arrays need no conversion, so the caller receives the same array reference that
        /// InnerAgent returned.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            return InnerAgent.GetConnectorCapabilityNames(quoteConnectionId);
        }

        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            return InnerAgent.GetConnectorCapabilities(quoteConnectionId);
        }

        /// <summary>
        /// Returns InnerAgent's bool unchanged, and capabilityName is passed as given with no case
        /// or spelling normalisation here.
        /// </summary>
        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return InnerAgent.CanConnectorProvideCapability(quoteConnectionId, capabilityName);
        }

        /// <summary>
        /// The array form of PluginResponseConverter converts every startup error that InnerAgent
        /// reports.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors()
        {
            return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.GetConnectionStartupErrors());
        }

        public PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.GetConnectionStartupResponse(quoteConnectionId));
        }

        /// <summary>
        /// The config fields travel as a StringDictionary converted by CustomConverters, the same
        /// helper that TestConnection applies to its input.
        /// </summary>
        public StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return ZenreTix.Services87.Converters.CustomConverters.ToServices87(InnerAgent.GetConnectionConfigFields(quoteConnectionId));
        }

        /// <summary>
        /// Converts twice: the dictionary goes out through CustomConverters.FromServices87, and the
        /// dictionary InnerAgent returns comes back through ToServices87. Callers should read the
        /// returned dictionary.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            return ZenreTix.Services87.Converters.CustomConverters.ToServices87(InnerAgent.SaveConnectionConfigFields(quoteConnectionId, ZenreTix.Services87.Converters.CustomConverters.FromServices87(connectionConfigFields)));
        }

        public QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.CreateQuoteLine(quoteAlternativeId, eRPProductKey));
        }

        /// <summary>
        /// Takes a whole Product where CreateQuoteLine takes an ERP key string. The product is
        /// converted to the CRM type before the call, and the new line is converted back.
        /// </summary>
        public QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.CreateQuoteLineFromProduct(quoteAlternativeId, ZenreTix.Services87.Converters.ProductConverter.FromServices87(product)));
        }

        public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.SaveQuoteLine(ZenreTix.Services87.Converters.QuoteLineConverter.FromServices87(quoteLine)));
        }

        /// <summary>
        /// The array forms of QuoteLineConverter convert every line out and every saved line back.
        /// This method does not pair returned lines with input lines by position or id.
        /// </summary>
        public QuoteLine[] SaveQuoteLines(QuoteLine[] quoteLines)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.SaveQuoteLines(ZenreTix.Services87.Converters.QuoteLineConverter.FromServices87(quoteLines)));
        }

        public QuoteLine GetQuoteLine(int quoteLineId)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.GetQuoteLine(quoteLineId));
        }

        public QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.GetQuoteLines(quoteAlternativeId));
        }

        public void DeleteQuoteLine(int quoteLineId)
        {
            InnerAgent.DeleteQuoteLine(quoteLineId);
        }

        /// <summary>
        /// The int array is handed to InnerAgent as the same reference, so the caller's array and
        /// the one InnerAgent reads are one object.
        /// </summary>
        public void DeleteQuoteLines(int[] quoteLineIds)
        {
            InnerAgent.DeleteQuoteLines(quoteLineIds);
        }

        /// <summary>
        /// Only quoteLine is converted; changedFields goes to InnerAgent as the same string array,
        /// and the recalculated line is converted back.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {
            return ZenreTix.Services87.Converters.QuoteLineConverter.ToServices87(InnerAgent.RecalculateQuoteLine(ZenreTix.Services87.Converters.QuoteLineConverter.FromServices87(quoteLine), changedFields));
        }

        /// <summary>
        /// Both contracts use System.Drawing.Image, so the image InnerAgent returns is passed back
        /// as the same object. This method does not dispose it.
        /// </summary>
        public System.Drawing.Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return InnerAgent.GetQuoteLineImage(quoteLineId, rank);
        }

        /// <summary>
        /// The image sits between quoteLineId and rank, in the same order InnerAgent expects, and
        /// is passed without copying.
        /// </summary>
        public void SaveQuoteLineImage(int quoteLineId, System.Drawing.Image image, int rank)
        {
            InnerAgent.SaveQuoteLineImage(quoteLineId, image, rank);
        }

        /// <summary>
        /// Takes the extra data as a raw string and converts each ProductExtraDataField that
        /// InnerAgent returns.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ZenreTix.Services87.Converters.ProductExtraDataFieldConverter.ToServices87(InnerAgent.GetExtraInfo(quoteLineExtraData));
        }

        public QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.GetQuoteLineConfiguration(quoteLineConfigurationId));
        }

        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.GetQuoteLineConfigurationFromFieldName(fieldName));
        }

        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.GetAllQuoteLineConfigurations());
        }

        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.GetInUseQuoteLineConfigurations());
        }

        /// <summary>
        /// Round-trips one configuration through QuoteLineConfigurationConverter;
        /// SaveQuoteLineConfigurations does the same for an array.
        /// </summary>
        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.SaveQuoteLineConfiguration(ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.FromServices87(quoteLineConfiguration)));
        }

        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.ToServices87(InnerAgent.SaveQuoteLineConfigurations(ZenreTix.Services87.Converters.QuoteLineConfigurationConverter.FromServices87(quoteLineConfigurations)));
        }

        /// <summary>
        /// quoteListType is a plain string forwarded unchanged, so any check on its value happens
        /// in InnerAgent, not here.
        /// </summary>
        public QuoteListItem[] GetQuoteList(string quoteListType)
        {
            return ZenreTix.Services87.Converters.QuoteListItemConverter.ToServices87(InnerAgent.GetQuoteList(quoteListType));
        }

        /// <summary>
        /// Here action, a QuoteVersionButtonAction, is converted outward through
        /// QuoteVersionButtonActionConverter.FromServices87, and the result returns through
        /// QuoteVersionValidatedConverter.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            return ZenreTix.Services87.Converters.QuoteVersionValidatedConverter.ToServices87(InnerAgent.ValidateQuoteVersion(quoteVersionId, ZenreTix.Services87.Converters.QuoteVersionButtonActionConverter.FromServices87(action)));
        }

        public QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionConverter.ToServices87(InnerAgent.CreateAndSaveQuoteVersion(quoteVersionId));
        }

        public QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionConverter.ToServices87(InnerAgent.GetQuoteVersion(quoteVersionId));
        }

        public QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionConverter.ToServices87(InnerAgent.GetQuoteVersions(quoteId));
        }

        /// <summary>
        /// The dates and strings pass through unchanged, and because DateTime is a value type,
        /// InnerAgent receives copies of expiryDate and followupDate.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture)
        {
            return ZenreTix.Services87.Converters.PluginUrlResponseConverter.ToServices87(InnerAgent.SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture));
        }

        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            return ZenreTix.Services87.Converters.QuoteVersionConverter.ToServices87(InnerAgent.SaveQuoteVersion(ZenreTix.Services87.Converters.QuoteVersionConverter.FromServices87(quoteVersion)));
        }

        /// <summary>
        /// ApproveQuoteVersion and RejectQuoteVersion take arguments of the same shape (id, text,
        /// associate id, text) and share ApproveRejectResponseConverter for the result.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ZenreTix.Services87.Converters.ApproveRejectResponseConverter.ToServices87(InnerAgent.ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText));
        }

        public ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return ZenreTix.Services87.Converters.ApproveRejectResponseConverter.ToServices87(InnerAgent.RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText));
        }

        /// <summary>
        /// All six arguments, including the two template ids and rawMailSubject, go through in
        /// their declared order; only the generated documents are converted.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            return ZenreTix.Services87.Converters.QuotePublishDocumentsConverter.ToServices87(InnerAgent.GenerateQuoteDocuments(quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject));
        }

        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return InnerAgent.GetOrderConfirmation(quoteVersionId, confirmationTemplateId);
        }

        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionWorkflowStateConverter.ToServices87(InnerAgent.GetQuoteVersionWorkflowState(quoteVersionId, quoteAlternativeId));
        }

        /// <summary>
        /// Returns the same QuoteVersionValidated type as ValidateQuoteVersion, through the same
        /// converter.
        /// </summary>
        public QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionValidatedConverter.ToServices87(InnerAgent.UpdateQuoteVersionPrices(quoteVersionId));
        }

        /// <summary>
        /// Returns InnerAgent's bool directly, and number is a string forwarded without any format
        /// check here.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return InnerAgent.SaveQuoteVersionNumber(quoteVersionId, number);
        }

        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionButtonStateConverter.ToServices87(InnerAgent.GetQuoteVersionWorkflowImageState(quoteVersionId));
        }

        /// <summary>
        /// Uses the same result type and converter as GetQuoteVersionWorkflowState; the two differ
        /// only in which InnerAgent method is called.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionWorkflowStateConverter.ToServices87(InnerAgent.GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionStatusInformationConverter.ToServices87(InnerAgent.GetQuoteVersionWorkflowStatusInfo(quoteVersionId));
        }

        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return ZenreTix.Services87.Converters.QuoteVersionAttachmentConverter.ToServices87(InnerAgent.CreateOrUpdateQuoteVersionAttachments(quoteVersionId));
        }

        /// <summary>
        /// The attachment methods from here on return InnerAgent's bool or int results unconverted,
        /// and only their ids and flags are passed in.
        /// </summary>
        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return InnerAgent.IncludeQuoteVersionAttachment(quoteVersionId, documentId, include);
        }

        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            return InnerAgent.ToggleSaleTypeQuoteAttachmentDefaultIncluded(saleTypeQuoteAttachmentId);
        }

        /// <summary>
        /// Returns the int that InnerAgent produces without checking or changing it.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return InnerAgent.AddSaleTypeQuoteAttachment(saleTypeId, documentId);
        }

        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            InnerAgent.DeleteSaleTypeQuoteAttachment(saleTypeQuoteAttachmentId);
        }

        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            return InnerAgent.ToggleQuoteVersionAttachmentIncluded(quoteVersionAttachmentId);
        }
    }
}
