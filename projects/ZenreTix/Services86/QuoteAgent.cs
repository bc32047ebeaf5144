/*
 * Exposes the quote features of the ZenreTix.CRM.Services quote agent through Services86 types.
 * Each method turns any Services86 object argument into the inner type with the matching
 * converter's FromServices86, calls the same-named method on the inherited InnerAgent, and maps
 * the result back with ToServices86. Ids, strings, flags, dates, string arrays and System.Drawing
 * images pass through unchanged. The class adds no fields and sets no call order of its own.
 * Nothing here catches exceptions, so failures from a converter or the inner agent reach the
 * caller unchanged.
 */
using System;
using System.Drawing;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    /// <summary>
    /// Names written without a namespace are looked up in ZenreTix.Services86 before the imported
    /// ZenreTix.CRM.Services. The public signatures therefore use Services86 types, while the
    /// generic argument names the inner CRM interface in full.
    /// </summary>
    public class QuoteAgent : AgentBase<ZenreTix.CRM.Services.IQuoteAgent>, IQuoteAgent, IAgent
    {
        /// <summary>
        /// The default price list comes from the inner agent, and this method only converts it to
        /// the Services86 shape.
        /// </summary>
        public PriceList CreateDefaultPriceList() {
            return PriceListConverter.ToServices86(InnerAgent.CreateDefaultPriceList());
        }
        /// <summary>
        /// Round trip: the argument is converted inward and saved by the inner agent. What comes
        /// back is built from the inner agent's result, not from the caller's argument, so callers
        /// should keep the returned value.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList) {
            return PriceListConverter.ToServices86(InnerAgent.SavePriceList(PriceListConverter.FromServices86(priceList)));
        }
        /// <summary>
        /// Only the id crosses over, so no converter runs. What happens for an unknown id is
        /// decided entirely by the inner agent.
        /// </summary>
        public void DeletePriceList(Int32 priceListId) {
            InnerAgent.DeletePriceList(priceListId);
        }
        /// <summary>
        /// Same pattern as CreateDefaultPriceList, with ProductConverter in place of
        /// PriceListConverter.
        /// </summary>
        public Product CreateDefaultProduct() {
            return ProductConverter.ToServices86(InnerAgent.CreateDefaultProduct());
        }
        /// <summary>
        /// Same convert-in, save, convert-out round trip as SavePriceList. ProductConverter handles
        /// both directions.
        /// </summary>
        public Product SaveProduct(Product product) {
            return ProductConverter.ToServices86(InnerAgent.SaveProduct(ProductConverter.FromServices86(product)));
        }
        /// <summary>
        /// Like RemoveProduct below, this forwards only a product id, but to a different inner
        /// method, so any difference between the two lies in the inner agent.
        /// </summary>
        public void DeleteProduct(Int32 productId) {
            InnerAgent.DeleteProduct(productId);
        }
        /// <summary>
        /// Default alternatives come from the inner agent and are converted with
        /// QuoteAlternativeConverter.
        /// </summary>
        public QuoteAlternative CreateDefaultQuoteAlternative() {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.CreateDefaultQuoteAlternative());
        }
        /// <summary>
        /// The saved alternative returned is the inner agent's result mapped back, not the instance
        /// passed in.
        /// </summary>
        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative) {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.SaveQuoteAlternative(QuoteAlternativeConverter.FromServices86(quoteAlternative)));
        }
        /// <summary>
        /// The connector's field metadata is mapped by CustomConverters, not by a type-specific
        /// converter, into a FieldMetadataDictionary.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(Int32 connectionId, String connectorName) {
            return CustomConverters.ToServices86(InnerAgent.GetConfigurationFields(connectionId, connectorName));
        }
        /// <summary>
        /// Two converters touch this call: connectionData goes inward through
        /// CustomConverters.FromServices86 before the inner call, and the resulting response comes
        /// back through PluginResponseConverter.
        /// </summary>
        public PluginResponse TestConnection(String connectorName, StringDictionary connectionData) {
            return PluginResponseConverter.ToServices86(InnerAgent.TestConnection(connectorName, CustomConverters.FromServices86(connectionData)));
        }
        public PriceList GetPriceList(Int32 priceListId) {
            return PriceListConverter.ToServices86(InnerAgent.GetPriceList(priceListId));
        }
        /// <summary>
        /// All six arguments are plain values and pass through untouched. convertCurrency is only
        /// handed on, and only the resulting copy is converted here.
        /// </summary>
        public PriceList CopyZenreTixPriceList(Int32 originalPriceListId, String newName, DateTime validFrom, DateTime validTo, Int32 newCurrencyId, Boolean convertCurrency) {
            return PriceListConverter.ToServices86(InnerAgent.CopyZenreTixPriceList(originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency));
        }
        /// <summary>
        /// The image is returned as the inner agent's String, with no converter involved.
        /// </summary>
        public String GetProductImage(Int32 quoteConnectionId, String eRPProductKey, Int32 rank) {
            return InnerAgent.GetProductImage(quoteConnectionId, eRPProductKey, rank);
        }
        /// <summary>
        /// ProductConverter.ToServices86 is given the whole search result and yields a Product
        /// array, so the array is mapped in one call.
        /// </summary>
        public Product[] FindProduct(Int32 quoteAlternativeId, String userInput, String priceListKey) {
            return ProductConverter.ToServices86(InnerAgent.FindProduct(quoteAlternativeId, userInput, priceListKey));
        }
        /// <summary>
        /// Looks a product up by connection plus ERP key. GetProductFromDbId below uses the
        /// database id instead, and both convert the result the same way.
        /// </summary>
        public Product GetProduct(Int32 quoteConnectionId, String eRPProductKey) {
            return ProductConverter.ToServices86(InnerAgent.GetProduct(quoteConnectionId, eRPProductKey));
        }
        public Product GetProductFromDbId(Int32 productId) {
            return ProductConverter.ToServices86(InnerAgent.GetProductFromDbId(productId));
        }
        public void RemoveProduct(Int32 productId) {
            InnerAgent.RemoveProduct(productId);
        }
        /// <summary>
        /// A single id is forwarded. Which state the product ends up in is held and decided by the
        /// inner agent.
        /// </summary>
        public void ToggleProductInAssortment(Int32 productId) {
            InnerAgent.ToggleProductInAssortment(productId);
        }
        /// <summary>
        /// The quote is converted inward with QuoteConverter.FromServices86, saved, and the inner
        /// agent's returned quote is converted back.
        /// </summary>
        public Quote SaveQuote(Quote quote) {
            return QuoteConverter.ToServices86(InnerAgent.SaveQuote(QuoteConverter.FromServices86(quote)));
        }
        public Quote GetQuote(Int32 quoteId) {
            return QuoteConverter.ToServices86(InnerAgent.GetQuote(quoteId));
        }
        /// <summary>
        /// Same result mapping as GetQuote, but the quote is located through its sale id.
        /// </summary>
        public Quote GetQuoteFromSaleId(Int32 saleId) {
            return QuoteConverter.ToServices86(InnerAgent.GetQuoteFromSaleId(saleId));
        }
        /// <summary>
        /// Returns a QuoteEntity, mapped with QuoteEntityConverter rather than QuoteConverter, even
        /// though the method creates a quote.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(Int32 saleId, Int32 connectionId, String firstAlternativeName) {
            return QuoteEntityConverter.ToServices86(InnerAgent.CreateAndSaveQuote(saleId, connectionId, firstAlternativeName));
        }
        public QuoteEntity GetQuoteEntity(Int32 quoteId) {
            return QuoteEntityConverter.ToServices86(InnerAgent.GetQuoteEntity(quoteId));
        }
        /// <summary>
        /// Sale-id lookup for the entity form, parallel to GetQuoteFromSaleId for the Quote form.
        /// </summary>
        public QuoteEntity GetQuoteEntityFromSaleId(Int32 saleId) {
            return QuoteEntityConverter.ToServices86(InnerAgent.GetQuoteEntityFromSaleId(saleId));
        }
        /// <summary>
        /// Entity round trip: converted in, saved, and the inner result converted out.
        /// </summary>
        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity) {
            return QuoteEntityConverter.ToServices86(InnerAgent.SaveQuoteEntity(QuoteEntityConverter.FromServices86(quoteEntity)));
        }
        /// <summary>
        /// Both ids are Int32, so swapping copyFromSaleId and copyToSaleId still compiles. The
        /// order given here is the order passed to the inner agent.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(Int32 copyFromSaleId, Int32 copyToSaleId) {
            return QuoteEntityConverter.ToServices86(InnerAgent.CreateAndSaveQuoteFromSale(copyFromSaleId, copyToSaleId));
        }
        /// <summary>
        /// The order details (sold flag, PO number, comment, culture) pass unchanged. Only the
        /// PluginUrlResponse result is converted.
        /// </summary>
        public PluginUrlResponse PlaceOrder(Int32 quoteAlternativeId, Boolean markSaleAsSold, String poNumber, String orderComment, String culture) {
            return PluginUrlResponseConverter.ToServices86(InnerAgent.PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture));
        }
        /// <summary>
        /// Order state is looked up by quote version id, not by the alternative id that PlaceOrder
        /// takes.
        /// </summary>
        public PluginUrlResponse GetOrderState(Int32 quoteVersionId) {
            return PluginUrlResponseConverter.ToServices86(InnerAgent.GetOrderState(quoteVersionId));
        }
        public void DeleteQuote(Int32 quoteId) {
            InnerAgent.DeleteQuote(quoteId);
        }
        public QuoteAlternative GetQuoteAlternative(Int32 quoteAlternativeId) {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.GetQuoteAlternative(quoteAlternativeId));
        }
        /// <summary>
        /// The parameter named quoteAlternative is an Int32 forwarded as is. The result has its own
        /// converter, QuoteAlternativeRecalculatedConverter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(Int32 quoteAlternative) {
            return QuoteAlternativeRecalculatedConverter.ToServices86(InnerAgent.RecalculateQuoteAlternative(quoteAlternative));
        }
        /// <summary>
        /// Array form of QuoteAlternativeConverter.ToServices86, covering every alternative the
        /// inner agent returns for the version.
        /// </summary>
        public QuoteAlternative[] GetQuoteAlternatives(Int32 quoteVersionId) {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.GetQuoteAlternatives(quoteVersionId));
        }
        /// <summary>
        /// direction is a Boolean handed on unchanged. Which value moves the line which way is
        /// defined by the inner agent.
        /// </summary>
        public void MoveQuoteLine(Int32 quoteLineId, Boolean direction) {
            InnerAgent.MoveQuoteLine(quoteLineId, direction);
        }
        /// <summary>
        /// Name and description are plain strings; only the created alternative is converted.
        /// </summary>
        public QuoteAlternative CreateQuoteAlternative(Int32 quoteVersionId, String quoteAlternativeName, String quoteAlternativeDescription) {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
        }
        /// <summary>
        /// The target version and the source alternative are separate ids, followed by the name for
        /// the copy.
        /// </summary>
        public QuoteAlternative CopyQuoteAlternative(Int32 quoteVersionId, Int32 quoteAlternativeId, String quoteAlternativeName) {
            return QuoteAlternativeConverter.ToServices86(InnerAgent.CopyQuoteAlternative(quoteVersionId, quoteAlternativeId, quoteAlternativeName));
        }
        public void DeleteQuoteAlternative(Int32 quoteAlternativeId) {
            InnerAgent.DeleteQuoteAlternative(quoteAlternativeId);
        }
        /// <summary>
        /// The answer arrives as a PluginResponse rather than a Boolean, converted like every other
        /// plugin response here.
        /// </summary>
        public PluginResponse HasConnections() {
            return PluginResponseConverter.ToServices86(InnerAgent.HasConnections());
        }
        /// <summary>
        /// This method and the next two return connection arrays through the same array form of
        /// QuoteConnectionConverter, differing only in which inner query they call.
        /// </summary>
        public QuoteConnection[] GetAllInstalledQuoteConnections() {
            return QuoteConnectionConverter.ToServices86(InnerAgent.GetAllInstalledQuoteConnections());
        }
        public QuoteConnection[] GetAllAvailableQuoteConnections() {
            return QuoteConnectionConverter.ToServices86(InnerAgent.GetAllAvailableQuoteConnections());
        }
        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists() {
            return QuoteConnectionConverter.ToServices86(InnerAgent.GetAllAvailableQuoteConnectionsWithPriceLists());
        }
        /// <summary>
        /// Only the connector name crosses over; the returned connection is converted outward.
        /// </summary>
        public QuoteConnection CreateConnectionFromConnectorName(String connectorName) {
            return QuoteConnectionConverter.ToServices86(InnerAgent.CreateConnectionFromConnectorName(connectorName));
        }
        public QuoteConnection GetConnection(Int32 quoteConnectionId) {
            return QuoteConnectionConverter.ToServices86(InnerAgent.GetConnection(quoteConnectionId));
        }
        /// <summary>
        /// Connection round trip: converted inward, saved, and the inner agent's result converted
        /// back.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection) {
            return QuoteConnectionConverter.ToServices86(InnerAgent.SaveConnection(QuoteConnectionConverter.FromServices86(connection)));
        }
        public void DeleteConnection(Int32 quoteConnectionId) {
            InnerAgent.DeleteConnection(quoteConnectionId);
        }
        /// <summary>
        /// Counterpart to DeleteConnection, forwarding the same kind of id to a different inner
        /// method.
        /// </summary>
        public void RestoreConnection(Int32 quoteConnectionId) {
            InnerAgent.RestoreConnection(quoteConnectionId);
        }
        /// <summary>
        /// Connections are filtered by associate id, and the resulting array is converted as a
        /// whole.
        /// </summary>
        public QuoteConnection[] GetConnectionsForAssociate(Int32 associateId) {
            return QuoteConnectionConverter.ToServices86(InnerAgent.GetConnectionsForAssociate(associateId));
        }
        /// <summary>
        /// This method and the next three query price lists as active or all, filtered by a
        /// currency string or by a currency id. All four share PriceListConverter's array form.
        /// </summary>
        public PriceList[] GetActivePriceLists(Int32 quoteConnectionId, String currency) {
            return PriceListConverter.ToServices86(InnerAgent.GetActivePriceLists(quoteConnectionId, currency));
        }
        public PriceList[] GetActivePriceListsByCurrencyId(Int32 quoteConnectionId, Int32 currencyId) {
            return PriceListConverter.ToServices86(InnerAgent.GetActivePriceListsByCurrencyId(quoteConnectionId, currencyId));
        }
        public PriceList[] GetAllPriceLists(Int32 quoteConnectionId, String currency) {
            return PriceListConverter.ToServices86(InnerAgent.GetAllPriceLists(quoteConnectionId, currency));
        }
        public PriceList[] GetAllPriceListsByCurrencyId(Int32 quoteConnectionId, Int32 currencyId) {
            return PriceListConverter.ToServices86(InnerAgent.GetAllPriceListsByCurrencyId(quoteConnectionId, currencyId));
        }
        /// <summary>
        /// Capability names and capabilities both come back as String arrays and are returned
        /// without conversion.
        /// </summary>
        public String[] GetConnectorCapabilityNames(Int32 quoteConnectionId) {
            return InnerAgent.GetConnectorCapabilityNames(quoteConnectionId);
        }
        public String[] GetConnectorCapabilities(Int32 quoteConnectionId) {
            return InnerAgent.GetConnectorCapabilities(quoteConnectionId);
        }
        /// <summary>
        /// The Boolean answer for capabilityName is forwarded straight from the inner agent.
        /// </summary>
        public Boolean CanConnectorProvideCapability(Int32 quoteConnectionId, String capabilityName) {
            return InnerAgent.CanConnectorProvideCapability(quoteConnectionId, capabilityName);
        }
        /// <summary>
        /// Startup errors arrive as an array and go through the array form of
        /// PluginResponseConverter.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors() {
            return PluginResponseConverter.ToServices86(InnerAgent.GetConnectionStartupErrors());
        }
        public PluginResponse GetConnectionStartupResponse(Int32 quoteConnectionId) {
            return PluginResponseConverter.ToServices86(InnerAgent.GetConnectionStartupResponse(quoteConnectionId));
        }
        /// <summary>
        /// Connection config fields travel as StringDictionary, mapped by CustomConverters.
        /// </summary>
        public StringDictionary GetConnectionConfigFields(Int32 quoteConnectionId) {
            return CustomConverters.ToServices86(InnerAgent.GetConnectionConfigFields(quoteConnectionId));
        }
        /// <summary>
        /// Converted in and out by CustomConverters. The dictionary returned is built from the
        /// inner agent's result, not from the argument.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(Int32 quoteConnectionId, StringDictionary connectionConfigFields) {
            return CustomConverters.ToServices86(InnerAgent.SaveConnectionConfigFields(quoteConnectionId, CustomConverters.FromServices86(connectionConfigFields)));
        }
        /// <summary>
        /// The line is created from an ERP product key; only the new line is converted.
        /// </summary>
        public QuoteLine CreateQuoteLine(Int32 quoteAlternativeId, String eRPProductKey) {
            return QuoteLineConverter.ToServices86(InnerAgent.CreateQuoteLine(quoteAlternativeId, eRPProductKey));
        }
        /// <summary>
        /// Two converters are used: ProductConverter maps the caller's product inward, and
        /// QuoteLineConverter maps the created line outward.
        /// </summary>
        public QuoteLine CreateQuoteLineFromProduct(Int32 quoteAlternativeId, Product product) {
            return QuoteLineConverter.ToServices86(InnerAgent.CreateQuoteLineFromProduct(quoteAlternativeId, ProductConverter.FromServices86(product)));
        }
        /// <summary>
        /// Quote line round trip with QuoteLineConverter in both directions.
        /// </summary>
        public QuoteLine SaveQuoteLine(QuoteLine quoteLine) {
            return QuoteLineConverter.ToServices86(InnerAgent.SaveQuoteLine(QuoteLineConverter.FromServices86(quoteLine)));
        }
        public QuoteLine GetQuoteLine(Int32 quoteLineId) {
            return QuoteLineConverter.ToServices86(InnerAgent.GetQuoteLine(quoteLineId));
        }
        /// <summary>
        /// Array form of QuoteLineConverter for every line the inner agent returns for the
        /// alternative.
        /// </summary>
        public QuoteLine[] GetQuoteLines(Int32 quoteAlternativeId) {
            return QuoteLineConverter.ToServices86(InnerAgent.GetQuoteLines(quoteAlternativeId));
        }
        public void DeleteQuoteLine(Int32 quoteLineId) {
            InnerAgent.DeleteQuoteLine(quoteLineId);
        }
        /// <summary>
        /// quoteLine is converted inward, but changedFields, a plain String array, is passed as is.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, String[] changedFields) {
            return QuoteLineConverter.ToServices86(InnerAgent.RecalculateQuoteLine(QuoteLineConverter.FromServices86(quoteLine), changedFields));
        }
        /// <summary>
        /// System.Drawing.Image needs no converter, so the inner agent's Image object is returned
        /// directly.
        /// </summary>
        public Image GetQuoteLineImage(Int32 quoteLineId, Int32 rank) {
            return InnerAgent.GetQuoteLineImage(quoteLineId, rank);
        }
        /// <summary>
        /// The same Image reference the caller passes is handed to the inner agent, along with
        /// rank.
        /// </summary>
        public void SaveQuoteLineImage(Int32 quoteLineId, Image image, Int32 rank) {
            InnerAgent.SaveQuoteLineImage(quoteLineId, image, rank);
        }
        /// <summary>
        /// Takes the extra-data string as is and converts the resulting field array with
        /// ProductExtraDataFieldConverter.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(String quoteLineExtraData) {
            return ProductExtraDataFieldConverter.ToServices86(InnerAgent.GetExtraInfo(quoteLineExtraData));
        }
        public QuoteLineConfiguration GetQuoteLineConfiguration(Int32 quoteLineConfigurationId) {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.GetQuoteLineConfiguration(quoteLineConfigurationId));
        }
        /// <summary>
        /// Lookup by field name instead of by id; both convert the result with
        /// QuoteLineConfigurationConverter.
        /// </summary>
        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(String fieldName) {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.GetQuoteLineConfigurationFromFieldName(fieldName));
        }
        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations() {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.GetAllQuoteLineConfigurations());
        }
        /// <summary>
        /// Same array conversion as GetAllQuoteLineConfigurations, over the inner agent's in-use
        /// subset.
        /// </summary>
        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations() {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.GetInUseQuoteLineConfigurations());
        }
        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration) {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.SaveQuoteLineConfiguration(QuoteLineConfigurationConverter.FromServices86(quoteLineConfiguration)));
        }
        /// <summary>
        /// Batch save: the whole array is converted inward, and the array the inner agent returns
        /// is converted back.
        /// </summary>
        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations) {
            return QuoteLineConfigurationConverter.ToServices86(InnerAgent.SaveQuoteLineConfigurations(QuoteLineConfigurationConverter.FromServices86(quoteLineConfigurations)));
        }
        /// <summary>
        /// quoteListType is forwarded unchanged as a String; the list items are converted as an
        /// array.
        /// </summary>
        public QuoteListItem[] GetQuoteList(String quoteListType) {
            return QuoteListItemConverter.ToServices86(InnerAgent.GetQuoteList(quoteListType));
        }
        /// <summary>
        /// action is mapped inward by its own QuoteVersionButtonActionConverter, and the validation
        /// result comes back through QuoteVersionValidatedConverter.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(Int32 quoteVersionId, QuoteVersionButtonAction action) {
            return QuoteVersionValidatedConverter.ToServices86(InnerAgent.ValidateQuoteVersion(quoteVersionId, QuoteVersionButtonActionConverter.FromServices86(action)));
        }
        /// <summary>
        /// Takes an existing version id and returns the QuoteVersion the inner agent creates,
        /// converted outward.
        /// </summary>
        public QuoteVersion CreateAndSaveQuoteVersion(Int32 quoteVersionId) {
            return QuoteVersionConverter.ToServices86(InnerAgent.CreateAndSaveQuoteVersion(quoteVersionId));
        }
        public QuoteVersion GetQuoteVersion(Int32 quoteVersionId) {
            return QuoteVersionConverter.ToServices86(InnerAgent.GetQuoteVersion(quoteVersionId));
        }
        public QuoteVersion[] GetQuoteVersions(Int32 quoteId) {
            return QuoteVersionConverter.ToServices86(InnerAgent.GetQuoteVersions(quoteId));
        }
        /// <summary>
        /// Expiry and follow-up dates, follow-up text and culture pass unchanged. Only the
        /// PluginUrlResponse is converted.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(Int32 quoteVersionId, DateTime expiryDate, DateTime followupDate, String followupText, String culture) {
            return PluginUrlResponseConverter.ToServices86(InnerAgent.SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture));
        }
        /// <summary>
        /// Version round trip with QuoteVersionConverter in both directions.
        /// </summary>
        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion) {
            return QuoteVersionConverter.ToServices86(InnerAgent.SaveQuoteVersion(QuoteVersionConverter.FromServices86(quoteVersion)));
        }
        /// <summary>
        /// Approval and rejection below take the same four argument shapes and share
        /// ApproveRejectResponseConverter.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(Int32 quoteVersionId, String approvedByText, Int32 approvedByAssociateId, String approvalText) {
            return ApproveRejectResponseConverter.ToServices86(InnerAgent.ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText));
        }
        public ApproveRejectResponse RejectQuoteVersion(Int32 quoteVersionId, String rejectedByText, Int32 rejectedByAssociateId, String rejectionText) {
            return ApproveRejectResponseConverter.ToServices86(InnerAgent.RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText));
        }
        /// <summary>
        /// All six inputs are plain values forwarded in order; only the document bundle is
        /// converted.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(Int32 quoteVersionId, Int32 emailBodyTemplateId,  Boolean attachMainDocument, Int32 quotedProductsTemplateId, Boolean includeAttachments, String rawMailSubject) {
            return QuotePublishDocumentsConverter.ToServices86(InnerAgent.GenerateQuoteDocuments(quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject));
        }
        /// <summary>
        /// The confirmation is returned as the inner agent's String, unconverted.
        /// </summary>
        public String GetOrderConfirmation(Int32 quoteVersionId, Int32 confirmationTemplateId) {
            return InnerAgent.GetOrderConfirmation(quoteVersionId, confirmationTemplateId);
        }
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(Int32 quoteVersionId, Int32 quoteAlternativeId) {
            return QuoteVersionWorkflowStateConverter.ToServices86(InnerAgent.GetQuoteVersionWorkflowState(quoteVersionId, quoteAlternativeId));
        }
        /// <summary>
        /// Reuses QuoteVersionValidatedConverter, so the price update reports in the same shape as
        /// ValidateQuoteVersion.
        /// </summary>
        public QuoteVersionValidated UpdateQuoteVersionPrices(Int32 quoteVersionId) {
            return QuoteVersionValidatedConverter.ToServices86(InnerAgent.UpdateQuoteVersionPrices(quoteVersionId));
        }
        /// <summary>
        /// The Boolean result is passed back from the inner agent unchanged.
        /// </summary>
        public Boolean SaveQuoteVersionNumber(Int32 quoteVersionId, String number) {
            return InnerAgent.SaveQuoteVersionNumber(quoteVersionId, number);
        }
        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(Int32 quoteVersionId) {
            return QuoteVersionButtonStateConverter.ToServices86(InnerAgent.GetQuoteVersionWorkflowImageState(quoteVersionId));
        }
        /// <summary>
        /// Same argument and result types as GetQuoteVersionWorkflowState, but it calls a different
        /// inner method.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(Int32 quoteVersionId, Int32 quoteAlternativeId) {
            return QuoteVersionWorkflowStateConverter.ToServices86(InnerAgent.GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId));
        }
        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(Int32 quoteVersionId) {
            return QuoteVersionStatusInformationConverter.ToServices86(InnerAgent.GetQuoteVersionWorkflowStatusInfo(quoteVersionId));
        }
        /// <summary>
        /// The attachment array returned by the inner agent is converted as a whole.
        /// </summary>
        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(Int32 quoteVersionId) {
            return QuoteVersionAttachmentConverter.ToServices86(InnerAgent.CreateOrUpdateQuoteVersionAttachments(quoteVersionId));
        }
        /// <summary>
        /// documentId and the include flag pass straight through, and the Boolean result is
        /// forwarded.
        /// </summary>
        public Boolean IncludeQuoteVersionAttachment(Int32 quoteVersionId, Int32 documentId, Boolean include) {
            return InnerAgent.IncludeQuoteVersionAttachment(quoteVersionId, documentId, include);
        }
        public Boolean ToggleSaleTypeQuoteAttachmentDefaultIncluded(Int32 saleTypeQuoteAttachmentId) {
            return InnerAgent.ToggleSaleTypeQuoteAttachmentDefaultIncluded(saleTypeQuoteAttachmentId);
        }
        /// <summary>
        /// Returns the inner agent's Int32 as is.
        /// </summary>
        public Int32 AddSaleTypeQuoteAttachment(Int32 saleTypeId, Int32 documentId) {
            return InnerAgent.AddSaleTypeQuoteAttachment(saleTypeId, documentId);
        }
        public void DeleteSaleTypeQuoteAttachment(Int32 saleTypeQuoteAttachmentId) {
            InnerAgent.DeleteSaleTypeQuoteAttachment(saleTypeQuoteAttachmentId);
        }
        /// <summary>
        /// A toggle by attachment id whose Boolean result comes straight from the inner agent.
        /// </summary>
        public Boolean ToggleQuoteVersionAttachmentIncluded(Int32 quoteVersionAttachmentId) {
            return InnerAgent.ToggleQuoteVersionAttachmentIncluded(quoteVersionAttachmentId);
        }
    }
}
