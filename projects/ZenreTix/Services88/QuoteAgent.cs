/*
 * Wraps each operation of ZenreTix.CRM.Services.IQuoteAgent as a member of IQuoteAgent. Every
 * method calls the same-named member of the InnerAgent inherited from AgentBase, passing its
 * arguments in the same order. Each Services88 argument is converted with a FromServices88
 * converter before the call, and the returned value is converted with the matching ToServices88
 * converter after it. Ids, strings, booleans, dates, string arrays and images pass through
 * unchanged in both directions. The class declares no fields and no try/catch, so it keeps no
 * state between calls and any exception from a converter or the inner agent reaches the caller.
 */
using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// The members must match IQuoteAgent, and each calls a member of the inner interface. A
    /// signature change on either side means changing both the forwarding call and the converter
    /// used for each parameter or result.
    /// </summary>
    public class QuoteAgent : AgentBase<ZenreTix.CRM.Services.IQuoteAgent>, IQuoteAgent
    {
        /// <summary>
        /// Nothing is sent in, so only the outward conversion of the inner default price list
        /// applies.
        /// </summary>
        public PriceList CreateDefaultPriceList()
        {
            return PriceListConverter.ToServices88(InnerAgent.CreateDefaultPriceList());
        }

        /// <summary>
        /// Round trip: the argument is converted to the inner type first, then the inner agent's
        /// result is converted back. The caller receives that converted result, not the object it
        /// passed in, so callers should read the returned PriceList.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList)
        {
            return PriceListConverter.ToServices88(InnerAgent.SavePriceList(PriceListConverter.FromServices88(priceList)));
        }

        /// <summary>
        /// Only the id is forwarded and nothing is converted. The method returns nothing, so a
        /// failure can surface only as an exception from the inner agent.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            InnerAgent.DeletePriceList(priceListId);
        }

        public Product CreateDefaultProduct()
        {
            return ProductConverter.ToServices88(InnerAgent.CreateDefaultProduct());
        }

        /// <summary>
        /// Same round trip as SavePriceList, using ProductConverter in both directions.
        /// </summary>
        public Product SaveProduct(Product product)
        {
            return ProductConverter.ToServices88(InnerAgent.SaveProduct(ProductConverter.FromServices88(product)));
        }

        public void DeleteProduct(int productId)
        {
            InnerAgent.DeleteProduct(productId);
        }

        public QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.CreateDefaultQuoteAlternative());
        }

        /// <summary>
        /// Round trip through QuoteAlternativeConverter. The returned alternative comes from the
        /// inner save, not from the argument.
        /// </summary>
        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.SaveQuoteAlternative(QuoteAlternativeConverter.FromServices88(quoteAlternative)));
        }

        /// <summary>
        /// The dictionary result goes through CustomConverters.ToServices88. That helper is also
        /// called for StringDictionary in this class, so the compiler picks the overload from the
        /// inner return type. The connection id and connector name are forwarded unchanged.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return CustomConverters.ToServices88(InnerAgent.GetConfigurationFields(connectionId, connectorName));
        }

        /// <summary>
        /// Two converters meet here: CustomConverters turns the Services88 StringDictionary into
        /// the inner form before the call, and PluginResponseConverter converts the response after
        /// it.
        /// </summary>
        public PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return PluginResponseConverter.ToServices88(InnerAgent.TestConnection(connectorName, CustomConverters.FromServices88(connectionData)));
        }

        public PriceList GetPriceList(int priceListId)
        {
            return PriceListConverter.ToServices88(InnerAgent.GetPriceList(priceListId));
        }

        /// <summary>
        /// All six arguments, including both DateTime bounds and the convertCurrency flag, are
        /// forwarded unconverted. Only the copied price list is converted back.
        /// </summary>
        public PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            return PriceListConverter.ToServices88(InnerAgent.CopyZenreTixPriceList(originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency));
        }

        /// <summary>
        /// The inner agent's string is returned directly, with no converter. rank is forwarded as
        /// given, and this wrapper checks no range on it.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return InnerAgent.GetProductImage(quoteConnectionId, eRPProductKey, rank);
        }

        /// <summary>
        /// ProductConverter.ToServices88 is called here with an array and in GetProduct with a
        /// single product, so the overload follows the inner return type. userInput and
        /// priceListKey are passed through untouched.
        /// </summary>
        public Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            return ProductConverter.ToServices88(InnerAgent.FindProduct(quoteAlternativeId, userInput, priceListKey));
        }

        public Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            return ProductConverter.ToServices88(InnerAgent.GetProduct(quoteConnectionId, eRPProductKey));
        }

        public Product GetProductFromDbId(int productId)
        {
            return ProductConverter.ToServices88(InnerAgent.GetProductFromDbId(productId));
        }

        /// <summary>
        /// Forwards to the inner RemoveProduct, a different inner member from DeleteProduct. This
        /// wrapper adds nothing that tells the two apart.
        /// </summary>
        public void RemoveProduct(int productId)
        {
            InnerAgent.RemoveProduct(productId);
        }

        /// <summary>
        /// Only the id is forwarded. The method is void, so the resulting assortment state is not
        /// reported back to the caller.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            InnerAgent.ToggleProductInAssortment(productId);
        }

        /// <summary>
        /// Round trip through QuoteConverter: inward conversion, inner save, then outward
        /// conversion of the inner result.
        /// </summary>
        public Quote SaveQuote(Quote quote)
        {
            return QuoteConverter.ToServices88(InnerAgent.SaveQuote(QuoteConverter.FromServices88(quote)));
        }

        public Quote GetQuote(int quoteId)
        {
            return QuoteConverter.ToServices88(InnerAgent.GetQuote(quoteId));
        }

        public Quote GetQuoteFromSaleId(int saleId)
        {
            return QuoteConverter.ToServices88(InnerAgent.GetQuoteFromSaleId(saleId));
        }

        public QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.GetQuoteAlternative(quoteAlternativeId));
        }

        /// <summary>
        /// The parameter is named quoteAlternative but is an int, passed straight through. The
        /// result type differs from QuoteAlternative and has its own converter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative)
        {
            return QuoteAlternativeRecalculatedConverter.ToServices88(InnerAgent.RecalculateQuoteAlternative(quoteAlternative));
        }

        public QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.GetQuoteAlternatives(quoteVersionId));
        }

        /// <summary>
        /// The bool direction is forwarded as is; which value moves the line which way is settled
        /// by the inner agent.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            InnerAgent.MoveQuoteLine(quoteLineId, direction);
        }

        /// <summary>
        /// Name and description strings are passed unchanged, and this wrapper does no validation
        /// of them.
        /// </summary>
        public QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
        }

        public QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            return QuoteAlternativeConverter.ToServices88(InnerAgent.CopyQuoteAlternative(quoteVersionId, quoteAlternativeId, quoteAlternativeName));
        }

        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            InnerAgent.DeleteQuoteAlternative(quoteAlternativeId);
        }

        /// <summary>
        /// The answer comes back as a converted PluginResponse rather than as a bool.
        /// </summary>
        public PluginResponse HasConnections()
        {
            return PluginResponseConverter.ToServices88(InnerAgent.HasConnections());
        }

        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.GetAllInstalledQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.GetAllAvailableQuoteConnections());
        }

        /// <summary>
        /// The three connection listings all convert an array with QuoteConnectionConverter and
        /// differ only in which inner method they call.
        /// </summary>
        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.GetAllAvailableQuoteConnectionsWithPriceLists());
        }

        public QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.CreateConnectionFromConnectorName(connectorName));
        }

        public QuoteConnection GetConnection(int quoteConnectionId)
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.GetConnection(quoteConnectionId));
        }

        /// <summary>
        /// Round trip through QuoteConnectionConverter. The caller gets the inner agent's returned
        /// connection, converted.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection)
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.SaveConnection(QuoteConnectionConverter.FromServices88(connection)));
        }

        public void DeleteConnection(int quoteConnectionId)
        {
            InnerAgent.DeleteConnection(quoteConnectionId);
        }

        /// <summary>
        /// Counterpart to DeleteConnection at the inner agent; both take only the id and return
        /// nothing.
        /// </summary>
        public void RestoreConnection(int quoteConnectionId)
        {
            InnerAgent.RestoreConnection(quoteConnectionId);
        }

        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            return QuoteConnectionConverter.ToServices88(InnerAgent.GetConnectionsForAssociate(associateId));
        }

        /// <summary>
        /// Currency is a string here and an int id in the ByCurrencyId variant. Both forward it
        /// unchanged and convert the returned array with PriceListConverter.
        /// </summary>
        public PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices88(InnerAgent.GetActivePriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices88(InnerAgent.GetActivePriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        public PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices88(InnerAgent.GetAllPriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices88(InnerAgent.GetAllPriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        /// <summary>
        /// The inner string array is returned as is, with no conversion, as
        /// GetConnectorCapabilities also does.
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
        /// The bool result comes straight from the inner agent.
        /// </summary>
        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return InnerAgent.CanConnectorProvideCapability(quoteConnectionId, capabilityName);
        }

        /// <summary>
        /// Takes no connection id and returns an array of responses, whereas
        /// GetConnectionStartupResponse returns one response for a given connection.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors()
        {
            return PluginResponseConverter.ToServices88(InnerAgent.GetConnectionStartupErrors());
        }

        public PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return PluginResponseConverter.ToServices88(InnerAgent.GetConnectionStartupResponse(quoteConnectionId));
        }

        public StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return CustomConverters.ToServices88(InnerAgent.GetConnectionConfigFields(quoteConnectionId));
        }

        /// <summary>
        /// The fields are converted inward with CustomConverters.FromServices88 and the inner
        /// result outward with CustomConverters.ToServices88. The caller gets the returned
        /// dictionary, not its argument.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            return CustomConverters.ToServices88(InnerAgent.SaveConnectionConfigFields(quoteConnectionId, CustomConverters.FromServices88(connectionConfigFields)));
        }

        /// <summary>
        /// The two ids and the first alternative name are forwarded unchanged, and the created
        /// QuoteEntity is converted with QuoteEntityConverter.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return QuoteEntityConverter.ToServices88(InnerAgent.CreateAndSaveQuote(saleId, connectionId, firstAlternativeName));
        }

        public QuoteEntity GetQuoteEntity(int quoteId)
        {
            return QuoteEntityConverter.ToServices88(InnerAgent.GetQuoteEntity(quoteId));
        }

        public QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return QuoteEntityConverter.ToServices88(InnerAgent.GetQuoteEntityFromSaleId(saleId));
        }

        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            return QuoteEntityConverter.ToServices88(InnerAgent.SaveQuoteEntity(QuoteEntityConverter.FromServices88(quoteEntity)));
        }

        /// <summary>
        /// Argument order matters: copyFromSaleId and copyToSaleId are passed positionally in that
        /// order, so swapping them at a call site swaps source and target.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return QuoteEntityConverter.ToServices88(InnerAgent.CreateAndSaveQuoteFromSale(copyFromSaleId, copyToSaleId));
        }

        /// <summary>
        /// All five arguments, including culture as a plain string, go through unconverted. The
        /// result is converted with PluginUrlResponseConverter.
        /// </summary>
        public PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return PluginUrlResponseConverter.ToServices88(InnerAgent.PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture));
        }

        public PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return PluginUrlResponseConverter.ToServices88(InnerAgent.GetOrderState(quoteVersionId));
        }

        public void DeleteQuote(int quoteId)
        {
            InnerAgent.DeleteQuote(quoteId);
        }

        public QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.CreateQuoteLine(quoteAlternativeId, eRPProductKey));
        }

        /// <summary>
        /// Unlike CreateQuoteLine, which takes a product key, this converts a whole Product inward
        /// with ProductConverter. The resulting line is converted outward with QuoteLineConverter.
        /// </summary>
        public QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.CreateQuoteLineFromProduct(quoteAlternativeId, ProductConverter.FromServices88(product)));
        }

        public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.SaveQuoteLine(QuoteLineConverter.FromServices88(quoteLine)));
        }

        /// <summary>
        /// Array form of SaveQuoteLine: the array is converted inward and passed to the inner
        /// SaveQuoteLines in one call. The returned array is then converted back.
        /// </summary>
        public QuoteLine[] SaveQuoteLines(QuoteLine[] quoteLines)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.SaveQuoteLines(QuoteLineConverter.FromServices88(quoteLines)));
        }

        public QuoteLine GetQuoteLine(int quoteLineId)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.GetQuoteLine(quoteLineId));
        }

        public QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.GetQuoteLines(quoteAlternativeId));
        }

        public void DeleteQuoteLine(int quoteLineId)
        {
            InnerAgent.DeleteQuoteLine(quoteLineId);
        }

        /// <summary>
        /// The id array is handed over as is, without conversion.
        /// </summary>
        public void DeleteQuoteLines(int[] quoteLineIds)
        {
            InnerAgent.DeleteQuoteLines(quoteLineIds);
        }

        /// <summary>
        /// Only the line is converted. changedFields is forwarded as a plain string array, so its
        /// entries must be names the inner agent recognises.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {
            return QuoteLineConverter.ToServices88(InnerAgent.RecalculateQuoteLine(QuoteLineConverter.FromServices88(quoteLine), changedFields));
        }

        /// <summary>
        /// System.Drawing.Image is used on both sides, so no converter is involved. The reference
        /// the inner agent returns is the one the caller receives.
        /// </summary>
        public System.Drawing.Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return InnerAgent.GetQuoteLineImage(quoteLineId, rank);
        }

        /// <summary>
        /// The image reference is forwarded unchanged together with the id and rank.
        /// </summary>
        public void SaveQuoteLineImage(int quoteLineId, System.Drawing.Image image, int rank)
        {
            InnerAgent.SaveQuoteLineImage(quoteLineId, image, rank);
        }

        /// <summary>
        /// Takes the raw extra data string of a quote line and converts the returned field array
        /// with ProductExtraDataFieldConverter.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ProductExtraDataFieldConverter.ToServices88(InnerAgent.GetExtraInfo(quoteLineExtraData));
        }

        public QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.GetQuoteLineConfiguration(quoteLineConfigurationId));
        }

        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.GetQuoteLineConfigurationFromFieldName(fieldName));
        }

        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.GetAllQuoteLineConfigurations());
        }

        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.GetInUseQuoteLineConfigurations());
        }

        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.SaveQuoteLineConfiguration(QuoteLineConfigurationConverter.FromServices88(quoteLineConfiguration)));
        }

        /// <summary>
        /// Array round trip through QuoteLineConfigurationConverter, in one inner call.
        /// </summary>
        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return QuoteLineConfigurationConverter.ToServices88(InnerAgent.SaveQuoteLineConfigurations(QuoteLineConfigurationConverter.FromServices88(quoteLineConfigurations)));
        }

        public QuoteListItem[] GetQuoteList(string quoteListType)
        {
            return QuoteListItemConverter.ToServices88(InnerAgent.GetQuoteList(quoteListType));
        }

        /// <summary>
        /// The action is converted with QuoteVersionButtonActionConverter before the call, while
        /// the id passes unchanged. The validation result is converted on the way out.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            return QuoteVersionValidatedConverter.ToServices88(InnerAgent.ValidateQuoteVersion(quoteVersionId, QuoteVersionButtonActionConverter.FromServices88(action)));
        }

        public QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices88(InnerAgent.CreateAndSaveQuoteVersion(quoteVersionId));
        }

        public QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices88(InnerAgent.GetQuoteVersion(quoteVersionId));
        }

        public QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return QuoteVersionConverter.ToServices88(InnerAgent.GetQuoteVersions(quoteId));
        }

        /// <summary>
        /// Both DateTime values and both strings are forwarded unchanged, so this wrapper does no
        /// time zone or culture handling.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture)
        {
            return PluginUrlResponseConverter.ToServices88(InnerAgent.SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture));
        }

        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            return QuoteVersionConverter.ToServices88(InnerAgent.SaveQuoteVersion(QuoteVersionConverter.FromServices88(quoteVersion)));
        }

        /// <summary>
        /// Approve and reject share one shape: id, display text, associate id and comment are
        /// forwarded in order, with ApproveRejectResponseConverter on the result.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ApproveRejectResponseConverter.ToServices88(InnerAgent.ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText));
        }

        public ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return ApproveRejectResponseConverter.ToServices88(InnerAgent.RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText));
        }

        /// <summary>
        /// All six arguments are forwarded unchanged, and only the resulting document set is
        /// converted.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            return QuotePublishDocumentsConverter.ToServices88(InnerAgent.GenerateQuoteDocuments(quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject));
        }

        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return InnerAgent.GetOrderConfirmation(quoteVersionId, confirmationTemplateId);
        }

        /// <summary>
        /// GetQuoteVersionWorkflowButtonStates takes the same arguments and uses the same
        /// converter, but it calls a different inner method.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices88(InnerAgent.GetQuoteVersionWorkflowState(quoteVersionId, quoteAlternativeId));
        }

        /// <summary>
        /// Returns QuoteVersionValidated, the same result type and converter as
        /// ValidateQuoteVersion.
        /// </summary>
        public QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            return QuoteVersionValidatedConverter.ToServices88(InnerAgent.UpdateQuoteVersionPrices(quoteVersionId));
        }

        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return InnerAgent.SaveQuoteVersionNumber(quoteVersionId, number);
        }

        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            return QuoteVersionButtonStateConverter.ToServices88(InnerAgent.GetQuoteVersionWorkflowImageState(quoteVersionId));
        }

        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices88(InnerAgent.GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return QuoteVersionStatusInformationConverter.ToServices88(InnerAgent.GetQuoteVersionWorkflowStatusInfo(quoteVersionId));
        }

        /// <summary>
        /// Only the version id goes in; the returned attachment array is converted with
        /// QuoteVersionAttachmentConverter.
        /// </summary>
        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return QuoteVersionAttachmentConverter.ToServices88(InnerAgent.CreateOrUpdateQuoteVersionAttachments(quoteVersionId));
        }

        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return InnerAgent.IncludeQuoteVersionAttachment(quoteVersionId, documentId, include);
        }

        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            return InnerAgent.ToggleSaleTypeQuoteAttachmentDefaultIncluded(saleTypeQuoteAttachmentId);
        }

        /// <summary>
        /// The int produced by the inner agent is returned unchanged.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return InnerAgent.AddSaleTypeQuoteAttachment(saleTypeId, documentId);
        }

        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            InnerAgent.DeleteSaleTypeQuoteAttachment(saleTypeQuoteAttachmentId);
        }

        /// <summary>
        /// The bool from the inner toggle is returned as is.
        /// </summary>
        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            return InnerAgent.ToggleQuoteVersionAttachmentIncluded(quoteVersionAttachmentId);
        }
    }
}
