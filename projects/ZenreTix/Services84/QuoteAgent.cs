/*
 * Exposes quote handling in the Services84 types: price lists, products, connections, quotes,
 * versions, alternatives, lines, line configurations and attachments. Every method relays the call
 * to the inner agent held by AgentBase, whose generic argument is the CRM.Services quote agent
 * interface. Each method makes exactly one inner call. Services84 objects pass through a matching
 * FromServices84 converter on the way in, and the inner result goes through ToServices84 on the
 * way out. Ids, strings, flags, dates, string arrays and images cross unchanged. The class holds
 * no fields of its own, so it imposes no call order, and whatever rules apply are those of the
 * inner agent.
 */
namespace ZenreTix.Services84
{
    using ZenreTix.Services84.Converters;
    using System;
    using System.Drawing;

    /// <summary>
    /// Implements both the Services84 IQuoteAgent and IAgent. The name IQuoteAgent exists in both
    /// namespaces, so the base type argument spells out the CRM.Services interface in full to pick
    /// the inner one.
    /// </summary>
    public class QuoteAgent : ZenreTix.Services84.AgentBase<ZenreTix.CRM.Services.IQuoteAgent>, ZenreTix.Services84.IQuoteAgent, ZenreTix.Services84.IAgent
    {
        /// <summary>
        /// Takes no input and persists nothing itself; the inner agent's default price list is only
        /// converted on the way out.
        /// </summary>
        public PriceList CreateDefaultPriceList()
        {
            return PriceListConverter.ToServices84(base.InnerAgent.CreateDefaultPriceList());
        }

        /// <summary>
        /// Works as a round trip: the argument is converted to the inner type, saved, and the
        /// result is built from what the inner save returns. This method writes nothing back into
        /// the caller's object, so use the returned price list afterwards.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.SavePriceList(PriceListConverter.FromServices84(priceList)));
        }

        /// <summary>
        /// The id is forwarded unchanged and nothing is returned. There is no try block, so an
        /// exception from the inner agent reaches the caller directly.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            base.InnerAgent.DeletePriceList(priceListId);
        }

        /// <summary>
        /// Follows the same pattern as CreateDefaultPriceList, with ProductConverter doing the
        /// outbound conversion.
        /// </summary>
        public Product CreateDefaultProduct()
        {
            return ProductConverter.ToServices84(base.InnerAgent.CreateDefaultProduct());
        }

        /// <summary>
        /// Converts in both directions with ProductConverter, the same converter that
        /// CreateQuoteLineFromProduct, FindProduct and GetProduct use.
        /// </summary>
        public Product SaveProduct(Product product)
        {
            return ProductConverter.ToServices84(base.InnerAgent.SaveProduct(ProductConverter.FromServices84(product)));
        }

        /// <summary>
        /// DeleteProduct and RemoveProduct both take an int productId but call different inner
        /// methods. This wrapper does not relate the two.
        /// </summary>
        public void DeleteProduct(int productId)
        {
            base.InnerAgent.DeleteProduct(productId);
        }

        public QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.CreateDefaultQuoteAlternative());
        }

        /// <summary>
        /// Makes a round trip through QuoteAlternativeConverter, so the caller's alternative is not
        /// modified here and the saved state comes back as the return value.
        /// </summary>
        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.SaveQuoteAlternative(QuoteAlternativeConverter.FromServices84(quoteAlternative)));
        }

        /// <summary>
        /// Both inputs are passed through unchanged. The result is converted by CustomConverters
        /// rather than a type-specific converter; the same class handles the StringDictionary
        /// conversions in TestConnection and the connection config field methods.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return CustomConverters.ToServices84(base.InnerAgent.GetConfigurationFields(connectionId, connectorName));
        }

        /// <summary>
        /// Only connectionData is converted before the call, using the same
        /// CustomConverters.FromServices84 as SaveConnectionConfigFields. The plugin response is
        /// then converted with PluginResponseConverter, as in HasConnections.
        /// </summary>
        public PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return PluginResponseConverter.ToServices84(base.InnerAgent.TestConnection(connectorName, CustomConverters.FromServices84(connectionData)));
        }

        public PriceList GetPriceList(int priceListId)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.GetPriceList(priceListId));
        }

        /// <summary>
        /// All six arguments go to the inner copy unchanged, including both DateTime bounds and the
        /// convertCurrency flag. Only the resulting price list is converted.
        /// </summary>
        public PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.CopyZenreTixPriceList(originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency));
        }

        /// <summary>
        /// Returns the inner agent's string directly with no converter, so its content is exactly
        /// what the inner agent produced. Rank is passed through untouched.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return base.InnerAgent.GetProductImage(quoteConnectionId, eRPProductKey, rank);
        }

        /// <summary>
        /// Uses the ProductConverter.ToServices84 form that yields a Product array, converting the
        /// whole result set in one call, unlike GetProduct's single-product form.
        /// </summary>
        public Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            return ProductConverter.ToServices84(base.InnerAgent.FindProduct(quoteAlternativeId, userInput, priceListKey));
        }

        /// <summary>
        /// Looks up a product by connection id and ERP key, whereas GetProductFromDbId takes a
        /// single int productId.
        /// </summary>
        public Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            return ProductConverter.ToServices84(base.InnerAgent.GetProduct(quoteConnectionId, eRPProductKey));
        }

        public Product GetProductFromDbId(int productId)
        {
            return ProductConverter.ToServices84(base.InnerAgent.GetProductFromDbId(productId));
        }

        public void RemoveProduct(int productId)
        {
            base.InnerAgent.RemoveProduct(productId);
        }

        /// <summary>
        /// Forwards only the id, and the new state is not returned. A caller that needs it has to
        /// fetch the product again, for example through GetProductFromDbId.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            base.InnerAgent.ToggleProductInAssortment(productId);
        }

        /// <summary>
        /// Round trip through QuoteConverter in both directions. The returned Quote, not the
        /// argument, reflects what the inner save produced.
        /// </summary>
        public Quote SaveQuote(Quote quote)
        {
            return QuoteConverter.ToServices84(base.InnerAgent.SaveQuote(QuoteConverter.FromServices84(quote)));
        }

        public Quote GetQuote(int quoteId)
        {
            return QuoteConverter.ToServices84(base.InnerAgent.GetQuote(quoteId));
        }

        public Quote GetQuoteFromSaleId(int saleId)
        {
            return QuoteConverter.ToServices84(base.InnerAgent.GetQuoteFromSaleId(saleId));
        }

        /// <summary>
        /// Creates and persists in a single inner call and returns a QuoteEntity rather than a
        /// Quote, so it goes through QuoteEntityConverter. GetQuote and GetQuoteEntity give the two
        /// views for an existing quote id.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return QuoteEntityConverter.ToServices84(base.InnerAgent.CreateAndSaveQuote(saleId, connectionId, firstAlternativeName));
        }

        public QuoteEntity GetQuoteEntity(int quoteId)
        {
            return QuoteEntityConverter.ToServices84(base.InnerAgent.GetQuoteEntity(quoteId));
        }

        public QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return QuoteEntityConverter.ToServices84(base.InnerAgent.GetQuoteEntityFromSaleId(saleId));
        }

        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            return QuoteEntityConverter.ToServices84(base.InnerAgent.SaveQuoteEntity(QuoteEntityConverter.FromServices84(quoteEntity)));
        }

        /// <summary>
        /// Takes two sale ids, source first and target second. Both are plain ints passed by
        /// position, so swapping them compiles and copies in the other direction.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return QuoteEntityConverter.ToServices84(base.InnerAgent.CreateAndSaveQuoteFromSale(copyFromSaleId, copyToSaleId));
        }

        /// <summary>
        /// The flag, PO number, comment and culture go through as given. PluginUrlResponseConverter
        /// is shared with GetOrderState and SendQuoteVersion.
        /// </summary>
        public PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return PluginUrlResponseConverter.ToServices84(base.InnerAgent.PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture));
        }

        public PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return PluginUrlResponseConverter.ToServices84(base.InnerAgent.GetOrderState(quoteVersionId));
        }

        public void DeleteQuote(int quoteId)
        {
            base.InnerAgent.DeleteQuote(quoteId);
        }

        public QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.GetQuoteAlternative(quoteAlternativeId));
        }

        /// <summary>
        /// The int parameter named quoteAlternative is forwarded as is. The result uses its own
        /// QuoteAlternativeRecalculatedConverter rather than QuoteAlternativeConverter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative)
        {
            return QuoteAlternativeRecalculatedConverter.ToServices84(base.InnerAgent.RecalculateQuoteAlternative(quoteAlternative));
        }

        public QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.GetQuoteAlternatives(quoteVersionId));
        }

        /// <summary>
        /// The bool direction is passed straight through; what true and false mean is decided by
        /// the inner agent.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            base.InnerAgent.MoveQuoteLine(quoteLineId, direction);
        }

        public QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
        }

        /// <summary>
        /// Takes both the target version id and the source alternative id; only the new name is
        /// supplied by the caller.
        /// </summary>
        public QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            return QuoteAlternativeConverter.ToServices84(base.InnerAgent.CopyQuoteAlternative(quoteVersionId, quoteAlternativeId, quoteAlternativeName));
        }

        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            base.InnerAgent.DeleteQuoteAlternative(quoteAlternativeId);
        }

        /// <summary>
        /// Takes no arguments and answers with a converted PluginResponse rather than a bool.
        /// </summary>
        public PluginResponse HasConnections()
        {
            return PluginResponseConverter.ToServices84(base.InnerAgent.HasConnections());
        }

        /// <summary>
        /// This method and the two that follow differ only in which inner listing they call. All
        /// three convert the resulting array through QuoteConnectionConverter.
        /// </summary>
        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.GetAllInstalledQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.GetAllAvailableQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.GetAllAvailableQuoteConnectionsWithPriceLists());
        }

        public QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.CreateConnectionFromConnectorName(connectorName));
        }

        public QuoteConnection GetConnection(int quoteConnectionId)
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.GetConnection(quoteConnectionId));
        }

        /// <summary>
        /// Round trip through QuoteConnectionConverter. Configuration values are saved separately
        /// through SaveConnectionConfigFields, which takes a connection id.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection)
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.SaveConnection(QuoteConnectionConverter.FromServices84(connection)));
        }

        /// <summary>
        /// DeleteConnection and RestoreConnection both forward the bare connection id and return
        /// nothing, so the caller gets no result to check.
        /// </summary>
        public void DeleteConnection(int quoteConnectionId)
        {
            base.InnerAgent.DeleteConnection(quoteConnectionId);
        }

        public void RestoreConnection(int quoteConnectionId)
        {
            base.InnerAgent.RestoreConnection(quoteConnectionId);
        }

        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            return QuoteConnectionConverter.ToServices84(base.InnerAgent.GetConnectionsForAssociate(associateId));
        }

        /// <summary>
        /// Identifies the currency by a string here. GetActivePriceListsByCurrencyId makes the
        /// equivalent call keyed by an int currency id, and the GetAllPriceLists pair below mirrors
        /// both forms.
        /// </summary>
        public PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.GetActivePriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.GetActivePriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        public PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.GetAllPriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices84(base.InnerAgent.GetAllPriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        /// <summary>
        /// Both capability methods return the inner string array with no conversion or copy, so the
        /// caller receives the very array the inner agent returned.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            return base.InnerAgent.GetConnectorCapabilityNames(quoteConnectionId);
        }

        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            return base.InnerAgent.GetConnectorCapabilities(quoteConnectionId);
        }

        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return base.InnerAgent.CanConnectorProvideCapability(quoteConnectionId, capabilityName);
        }

        /// <summary>
        /// Converts an array of responses, unlike GetConnectionStartupResponse below, which returns
        /// one response for a given connection id.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors()
        {
            return PluginResponseConverter.ToServices84(base.InnerAgent.GetConnectionStartupErrors());
        }

        public PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return PluginResponseConverter.ToServices84(base.InnerAgent.GetConnectionStartupResponse(quoteConnectionId));
        }

        public StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return CustomConverters.ToServices84(base.InnerAgent.GetConnectionConfigFields(quoteConnectionId));
        }

        /// <summary>
        /// Converts the dictionary in with CustomConverters, lets the inner agent save it, and
        /// converts the inner agent's returned dictionary back out.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            return CustomConverters.ToServices84(base.InnerAgent.SaveConnectionConfigFields(quoteConnectionId, CustomConverters.FromServices84(connectionConfigFields)));
        }

        /// <summary>
        /// Builds the line from an ERP product key, whereas CreateQuoteLineFromProduct takes a full
        /// Product converted by ProductConverter.FromServices84.
        /// </summary>
        public QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.CreateQuoteLine(quoteAlternativeId, eRPProductKey));
        }

        public QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.CreateQuoteLineFromProduct(quoteAlternativeId, ProductConverter.FromServices84(product)));
        }

        public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.SaveQuoteLine(QuoteLineConverter.FromServices84(quoteLine)));
        }

        public QuoteLine GetQuoteLine(int quoteLineId)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.GetQuoteLine(quoteLineId));
        }

        public QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.GetQuoteLines(quoteAlternativeId));
        }

        public void DeleteQuoteLine(int quoteLineId)
        {
            base.InnerAgent.DeleteQuoteLine(quoteLineId);
        }

        /// <summary>
        /// The line is converted in, the same changedFields array is forwarded, and the
        /// recalculated line is converted back. The caller's own line object is not updated by this
        /// method.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {
            return QuoteLineConverter.ToServices84(base.InnerAgent.RecalculateQuoteLine(QuoteLineConverter.FromServices84(quoteLine), changedFields));
        }

        /// <summary>
        /// Image from System.Drawing crosses with no converter. The reference returned here, and
        /// the one handed in by SaveQuoteLineImage, is the same object on both sides of the
        /// wrapper.
        /// </summary>
        public Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return base.InnerAgent.GetQuoteLineImage(quoteLineId, rank);
        }

        public void SaveQuoteLineImage(int quoteLineId, Image image, int rank)
        {
            base.InnerAgent.SaveQuoteLineImage(quoteLineId, image, rank);
        }

        /// <summary>
        /// Takes a raw extra-data string and converts the resulting field array with
        /// ProductExtraDataFieldConverter.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ProductExtraDataFieldConverter.ToServices84(base.InnerAgent.GetExtraInfo(quoteLineExtraData));
        }

        public QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.GetQuoteLineConfiguration(quoteLineConfigurationId));
        }

        /// <summary>
        /// Looks up a configuration by field name instead of by id; the result uses the same
        /// converter as the id-based lookup.
        /// </summary>
        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.GetQuoteLineConfigurationFromFieldName(fieldName));
        }

        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.GetAllQuoteLineConfigurations());
        }

        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.GetInUseQuoteLineConfigurations());
        }

        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.SaveQuoteLineConfiguration(QuoteLineConfigurationConverter.FromServices84(quoteLineConfiguration)));
        }

        /// <summary>
        /// Array variant of SaveQuoteLineConfiguration: the whole array is converted in one
        /// FromServices84 call, saved in one inner call, and converted back as an array.
        /// </summary>
        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return QuoteLineConfigurationConverter.ToServices84(base.InnerAgent.SaveQuoteLineConfigurations(QuoteLineConfigurationConverter.FromServices84(quoteLineConfigurations)));
        }

        /// <summary>
        /// The list type is a free string passed through with no check here.
        /// </summary>
        public QuoteListItem[] GetQuoteList(string quoteListType)
        {
            return QuoteListItemConverter.ToServices84(base.InnerAgent.GetQuoteList(quoteListType));
        }

        /// <summary>
        /// Besides the id, the action argument is converted by QuoteVersionButtonActionConverter
        /// before the call. The result shares QuoteVersionValidatedConverter with
        /// UpdateQuoteVersionPrices.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            return QuoteVersionValidatedConverter.ToServices84(base.InnerAgent.ValidateQuoteVersion(quoteVersionId, QuoteVersionButtonActionConverter.FromServices84(action)));
        }

        /// <summary>
        /// Takes an existing version id and returns, converted, the QuoteVersion the inner agent
        /// produces from it.
        /// </summary>
        public QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices84(base.InnerAgent.CreateAndSaveQuoteVersion(quoteVersionId));
        }

        public QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices84(base.InnerAgent.GetQuoteVersion(quoteVersionId));
        }

        public QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return QuoteVersionConverter.ToServices84(base.InnerAgent.GetQuoteVersions(quoteId));
        }

        /// <summary>
        /// Both DateTime values and the culture string are forwarded as given; no time zone or kind
        /// adjustment happens here.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string followupText, string culture)
        {
            return PluginUrlResponseConverter.ToServices84(base.InnerAgent.SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture));
        }

        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            return QuoteVersionConverter.ToServices84(base.InnerAgent.SaveQuoteVersion(QuoteVersionConverter.FromServices84(quoteVersion)));
        }

        /// <summary>
        /// ApproveQuoteVersion and RejectQuoteVersion take the same shape of arguments: version id,
        /// a text naming who acted, that associate's id and a free text. Both return an
        /// ApproveRejectResponse through the same converter.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ApproveRejectResponseConverter.ToServices84(base.InnerAgent.ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText));
        }

        public ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return ApproveRejectResponseConverter.ToServices84(base.InnerAgent.RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText));
        }

        /// <summary>
        /// Six arguments are forwarded by position. The two template ids are both int and the two
        /// flags are both bool, so mixing up their order compiles and goes unnoticed here.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            return QuotePublishDocumentsConverter.ToServices84(base.InnerAgent.GenerateQuoteDocuments(quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject));
        }

        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return base.InnerAgent.GetOrderConfirmation(quoteVersionId, confirmationTemplateId);
        }

        /// <summary>
        /// GetQuoteVersionWorkflowState and GetQuoteVersionWorkflowButtonStates take the same two
        /// ids and share a converter, but they call different inner methods.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices84(base.InnerAgent.GetQuoteVersionWorkflowState(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            return QuoteVersionValidatedConverter.ToServices84(base.InnerAgent.UpdateQuoteVersionPrices(quoteVersionId));
        }

        /// <summary>
        /// Returns the inner agent's bool unchanged; the number string is not checked here.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return base.InnerAgent.SaveQuoteVersionNumber(quoteVersionId, number);
        }

        /// <summary>
        /// Despite its name, this returns a QuoteVersionButtonState converted by
        /// QuoteVersionButtonStateConverter.
        /// </summary>
        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            return QuoteVersionButtonStateConverter.ToServices84(base.InnerAgent.GetQuoteVersionWorkflowImageState(quoteVersionId));
        }

        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices84(base.InnerAgent.GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return QuoteVersionStatusInformationConverter.ToServices84(base.InnerAgent.GetQuoteVersionWorkflowStatusInfo(quoteVersionId));
        }

        /// <summary>
        /// Converts the attachment array that the inner create-or-update call returns.
        /// </summary>
        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return QuoteVersionAttachmentConverter.ToServices84(base.InnerAgent.CreateOrUpdateQuoteVersionAttachments(quoteVersionId));
        }

        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return base.InnerAgent.IncludeQuoteVersionAttachment(quoteVersionId, documentId, include);
        }

        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            return base.InnerAgent.ToggleSaleTypeQuoteAttachmentDefaultIncluded(saleTypeQuoteAttachmentId);
        }

        /// <summary>
        /// Returns the inner agent's int unchanged. DeleteSaleTypeQuoteAttachment and
        /// ToggleSaleTypeQuoteAttachmentDefaultIncluded take an int id of the same name.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return base.InnerAgent.AddSaleTypeQuoteAttachment(saleTypeId, documentId);
        }

        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            base.InnerAgent.DeleteSaleTypeQuoteAttachment(saleTypeQuoteAttachmentId);
        }

        /// <summary>
        /// Like the other toggles, it forwards only the id and returns the inner bool as is.
        /// </summary>
        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            return base.InnerAgent.ToggleQuoteVersionAttachmentIncluded(quoteVersionAttachmentId);
        }
    }
}
