/*
 * Exposes the quote operations in Services85 types by forwarding each call to InnerAgent, which
 * the class inherits from AgentBase because it declares no members of its own. Object arguments
 * pass through a matching converter's FromServices85 before the call, and results pass through
 * ToServices85 after it. That way the inner agent sees only its own types and callers see only
 * Services85 types. Ids, strings, dates, bools, string arrays and System.Drawing.Image values
 * cross unconverted in both directions. The class keeps no state and catches nothing, so a failure
 * in a converter or in the inner agent reaches the caller as thrown.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;
using System;
using System.Drawing;

namespace ZenreTix.Services85
{
    /// <summary>
    /// The base type's generic argument is written with its full namespace so that it names the CRM
    /// interface. The unqualified IQuoteAgent and the parameter types go through ordinary lookup,
    /// which checks ZenreTix.Services85 before the namespaces brought in by the using directives.
    /// </summary>
    public class QuoteAgent : AgentBase<ZenreTix.CRM.Services.IQuoteAgent>, IQuoteAgent
    {
        /// <summary>
        /// Takes no id; the inner agent builds the default and the converter turns it into a
        /// Services85 PriceList, the same type that SavePriceList takes.
        /// </summary>
        public PriceList CreateDefaultPriceList()
        {
            return PriceListConverter.ToServices85(InnerAgent.CreateDefaultPriceList());
        }

        /// <summary>
        /// Round trip: the argument is converted to the inner type and saved, and the inner result
        /// is converted back. Callers should keep the returned object, since it reflects what the
        /// inner save produced rather than the argument they sent.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList)
        {
            return PriceListConverter.ToServices85(InnerAgent.SavePriceList(PriceListConverter.FromServices85(priceList)));
        }

        /// <summary>
        /// Forwards only the id and returns nothing, so this wrapper does nothing of its own when
        /// the id does not exist.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            InnerAgent.DeletePriceList(priceListId);
        }

        public Product CreateDefaultProduct()
        {
            return ProductConverter.ToServices85(InnerAgent.CreateDefaultProduct());
        }

        /// <summary>
        /// Same round trip as SavePriceList: convert in, save, convert the inner result out.
        /// </summary>
        public Product SaveProduct(Product product)
        {
            return ProductConverter.ToServices85(InnerAgent.SaveProduct(ProductConverter.FromServices85(product)));
        }

        public void DeleteProduct(int productId)
        {
            InnerAgent.DeleteProduct(productId);
        }

        public QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.CreateDefaultQuoteAlternative());
        }

        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.SaveQuoteAlternative(QuoteAlternativeConverter.FromServices85(quoteAlternative)));
        }

        /// <summary>
        /// connectionId and connectorName go through unchanged; CustomConverters turns the inner
        /// field metadata dictionary into its Services85 form.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return CustomConverters.ToServices85(InnerAgent.GetConfigurationFields(connectionId, connectorName));
        }

        /// <summary>
        /// connectionData is converted inward by CustomConverters, the helper that
        /// GetConnectionConfigFields and SaveConnectionConfigFields also use for StringDictionary,
        /// and the inner plugin response is converted back.
        /// </summary>
        public PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return PluginResponseConverter.ToServices85(InnerAgent.TestConnection(connectorName, CustomConverters.FromServices85(connectionData)));
        }

        public PriceList GetPriceList(int priceListId)
        {
            return PriceListConverter.ToServices85(InnerAgent.GetPriceList(priceListId));
        }

        /// <summary>
        /// All six arguments, including the DateTime range and the convertCurrency flag, go through
        /// unchanged; this wrapper does no check that validFrom comes before validTo.
        /// </summary>
        public PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            return PriceListConverter.ToServices85(InnerAgent.CopyZenreTixPriceList(originalPriceListId, newName, validFrom, validTo, newCurrencyId, convertCurrency));
        }

        /// <summary>
        /// Returns the inner string with no converter; rank and eRPProductKey are forwarded
        /// unchanged.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return InnerAgent.GetProductImage(quoteConnectionId, eRPProductKey, rank);
        }

        /// <summary>
        /// Converts the result with the array-returning ToServices85 of ProductConverter, while
        /// GetProduct uses the single-object form; userInput and priceListKey reach the inner
        /// search unaltered.
        /// </summary>
        public Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            return ProductConverter.ToServices85(InnerAgent.FindProduct(quoteAlternativeId, userInput, priceListKey));
        }

        public Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            return ProductConverter.ToServices85(InnerAgent.GetProduct(quoteConnectionId, eRPProductKey));
        }

        /// <summary>
        /// Looks a product up by its database id, unlike GetProduct, which takes a connection id
        /// and an ERP key.
        /// </summary>
        public Product GetProductFromDbId(int productId)
        {
            return ProductConverter.ToServices85(InnerAgent.GetProductFromDbId(productId));
        }

        /// <summary>
        /// Forwards to a different inner method than DeleteProduct, although both take only a
        /// productId.
        /// </summary>
        public void RemoveProduct(int productId)
        {
            InnerAgent.RemoveProduct(productId);
        }

        /// <summary>
        /// Returns nothing, so a caller learns the resulting state only by reading the product
        /// again, for example with GetProductFromDbId.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            InnerAgent.ToggleProductInAssortment(productId);
        }

        /// <summary>
        /// Works with Quote through QuoteConverter, while the QuoteEntity methods below use
        /// QuoteEntityConverter; the two types are not interchangeable at this layer.
        /// </summary>
        public Quote SaveQuote(Quote quote)
        {
            return QuoteConverter.ToServices85(InnerAgent.SaveQuote(QuoteConverter.FromServices85(quote)));
        }

        public Quote GetQuote(int quoteId)
        {
            return QuoteConverter.ToServices85(InnerAgent.GetQuote(quoteId));
        }

        /// <summary>
        /// Looks up by sale id like GetQuoteEntityFromSaleId, but returns the Quote shape instead
        /// of QuoteEntity.
        /// </summary>
        public Quote GetQuoteFromSaleId(int saleId)
        {
            return QuoteConverter.ToServices85(InnerAgent.GetQuoteFromSaleId(saleId));
        }

        /// <summary>
        /// Returns a QuoteEntity even though SaveQuote and GetQuote deal in Quote;
        /// firstAlternativeName is forwarded as given.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return QuoteEntityConverter.ToServices85(InnerAgent.CreateAndSaveQuote(saleId, connectionId, firstAlternativeName));
        }

        public QuoteEntity GetQuoteEntity(int quoteId)
        {
            return QuoteEntityConverter.ToServices85(InnerAgent.GetQuoteEntity(quoteId));
        }

        public QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return QuoteEntityConverter.ToServices85(InnerAgent.GetQuoteEntityFromSaleId(saleId));
        }

        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            return QuoteEntityConverter.ToServices85(InnerAgent.SaveQuoteEntity(QuoteEntityConverter.FromServices85(quoteEntity)));
        }

        /// <summary>
        /// copyFromSaleId goes first and copyToSaleId second, in the order the inner method
        /// receives them; swapping them at a call site reverses the copy.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return QuoteEntityConverter.ToServices85(InnerAgent.CreateAndSaveQuoteFromSale(copyFromSaleId, copyToSaleId));
        }

        /// <summary>
        /// All five arguments, including markSaleAsSold and the culture string, pass through
        /// unchanged; the PluginUrlResponse result shares its converter with GetOrderState and
        /// SendQuoteVersion.
        /// </summary>
        public PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return PluginUrlResponseConverter.ToServices85(InnerAgent.PlaceOrder(quoteAlternativeId, markSaleAsSold, poNumber, orderComment, culture));
        }

        public PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return PluginUrlResponseConverter.ToServices85(InnerAgent.GetOrderState(quoteVersionId));
        }

        public void DeleteQuote(int quoteId)
        {
            InnerAgent.DeleteQuote(quoteId);
        }

        public QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.GetQuoteAlternative(quoteAlternativeId));
        }

        /// <summary>
        /// The parameter is named quoteAlternative but is an int passed straight through; the
        /// result type differs from GetQuoteAlternative's and has its own converter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative)
        {
            return QuoteAlternativeRecalculatedConverter.ToServices85(InnerAgent.RecalculateQuoteAlternative(quoteAlternative));
        }

        /// <summary>
        /// Uses the array form of QuoteAlternativeConverter for the alternatives of one quote
        /// version.
        /// </summary>
        public QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.GetQuoteAlternatives(quoteVersionId));
        }

        /// <summary>
        /// direction is a bool forwarded unchanged; the inner agent decides which value moves the
        /// line which way.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            InnerAgent.MoveQuoteLine(quoteLineId, direction);
        }

        public QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
        }

        /// <summary>
        /// Takes a quoteVersionId alongside the quoteAlternativeId to copy, plus the new name, all
        /// forwarded unchanged.
        /// </summary>
        public QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            return QuoteAlternativeConverter.ToServices85(InnerAgent.CopyQuoteAlternative(quoteVersionId, quoteAlternativeId, quoteAlternativeName));
        }

        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            InnerAgent.DeleteQuoteAlternative(quoteAlternativeId);
        }

        /// <summary>
        /// Reports through a PluginResponse rather than a bool, so callers inspect the converted
        /// response object.
        /// </summary>
        public PluginResponse HasConnections()
        {
            return PluginResponseConverter.ToServices85(InnerAgent.HasConnections());
        }

        /// <summary>
        /// This lookup and the two that follow differ only in the inner method they call; each
        /// result array goes through the array form of QuoteConnectionConverter.
        /// </summary>
        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.GetAllInstalledQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.GetAllAvailableQuoteConnections());
        }

        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.GetAllAvailableQuoteConnectionsWithPriceLists());
        }

        public QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.CreateConnectionFromConnectorName(connectorName));
        }

        public QuoteConnection GetConnection(int quoteConnectionId)
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.GetConnection(quoteConnectionId));
        }

        /// <summary>
        /// Round trip: the connection is converted in, saved, and the inner result is converted
        /// back for the caller to keep.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection)
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.SaveConnection(QuoteConnectionConverter.FromServices85(connection)));
        }

        public void DeleteConnection(int quoteConnectionId)
        {
            InnerAgent.DeleteConnection(quoteConnectionId);
        }

        /// <summary>
        /// Like DeleteConnection, this takes only the id and returns nothing.
        /// </summary>
        public void RestoreConnection(int quoteConnectionId)
        {
            InnerAgent.RestoreConnection(quoteConnectionId);
        }

        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            return QuoteConnectionConverter.ToServices85(InnerAgent.GetConnectionsForAssociate(associateId));
        }

        /// <summary>
        /// The string-currency and int-currencyId variants of the active and all price list lookups
        /// forward to four separate inner methods; this wrapper does not map a currency string to
        /// an id.
        /// </summary>
        public PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices85(InnerAgent.GetActivePriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices85(InnerAgent.GetActivePriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        public PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.ToServices85(InnerAgent.GetAllPriceLists(quoteConnectionId, currency));
        }

        public PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.ToServices85(InnerAgent.GetAllPriceListsByCurrencyId(quoteConnectionId, currencyId));
        }

        /// <summary>
        /// Returns the inner string array with no converter; GetConnectorCapabilities and
        /// CanConnectorProvideCapability also return their inner results unconverted.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            return InnerAgent.GetConnectorCapabilityNames(quoteConnectionId);
        }

        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            return InnerAgent.GetConnectorCapabilities(quoteConnectionId);
        }

        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return InnerAgent.CanConnectorProvideCapability(quoteConnectionId, capabilityName);
        }

        /// <summary>
        /// Takes no connection id and returns an array, while GetConnectionStartupResponse returns
        /// a single response for one connection; both use PluginResponseConverter.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors()
        {
            return PluginResponseConverter.ToServices85(InnerAgent.GetConnectionStartupErrors());
        }

        public PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return PluginResponseConverter.ToServices85(InnerAgent.GetConnectionStartupResponse(quoteConnectionId));
        }

        public StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return CustomConverters.ToServices85(InnerAgent.GetConnectionConfigFields(quoteConnectionId));
        }

        /// <summary>
        /// The dictionary goes in through CustomConverters.FromServices85, and the dictionary the
        /// inner agent returns comes back through ToServices85. Callers should treat the returned
        /// values as the saved state.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            return CustomConverters.ToServices85(InnerAgent.SaveConnectionConfigFields(quoteConnectionId, CustomConverters.FromServices85(connectionConfigFields)));
        }

        /// <summary>
        /// Builds a line from an ERP product key, whereas CreateQuoteLineFromProduct takes a whole
        /// Product.
        /// </summary>
        public QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.CreateQuoteLine(quoteAlternativeId, eRPProductKey));
        }

        /// <summary>
        /// The Product is first turned into the inner type by ProductConverter.FromServices85
        /// before the inner call.
        /// </summary>
        public QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.CreateQuoteLineFromProduct(quoteAlternativeId, ProductConverter.FromServices85(product)));
        }

        public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.SaveQuoteLine(QuoteLineConverter.FromServices85(quoteLine)));
        }

        public QuoteLine GetQuoteLine(int quoteLineId)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.GetQuoteLine(quoteLineId));
        }

        public QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.GetQuoteLines(quoteAlternativeId));
        }

        public void DeleteQuoteLine(int quoteLineId)
        {
            InnerAgent.DeleteQuoteLine(quoteLineId);
        }

        /// <summary>
        /// Only quoteLine is converted; changedFields passes through as a plain string array, so
        /// its names must be ones the inner agent recognises.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {
            return QuoteLineConverter.ToServices85(InnerAgent.RecalculateQuoteLine(QuoteLineConverter.FromServices85(quoteLine), changedFields));
        }

        /// <summary>
        /// System.Drawing.Image is the type on both sides, so images pass through with no converter
        /// in either direction; rank is forwarded unchanged.
        /// </summary>
        public Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return InnerAgent.GetQuoteLineImage(quoteLineId, rank);
        }

        public void SaveQuoteLineImage(int quoteLineId, Image image, int rank)
        {
            InnerAgent.SaveQuoteLineImage(quoteLineId, image, rank);
        }

        /// <summary>
        /// Takes the extra data as a raw string and converts only the field array that comes back.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ProductExtraDataFieldConverter.ToServices85(InnerAgent.GetExtraInfo(quoteLineExtraData));
        }

        public QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.GetQuoteLineConfiguration(quoteLineConfigurationId));
        }

        /// <summary>
        /// Looks the configuration up by field name rather than by id.
        /// </summary>
        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.GetQuoteLineConfigurationFromFieldName(fieldName));
        }

        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.GetAllQuoteLineConfigurations());
        }

        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.GetInUseQuoteLineConfigurations());
        }

        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.SaveQuoteLineConfiguration(QuoteLineConfigurationConverter.FromServices85(quoteLineConfiguration)));
        }

        /// <summary>
        /// The whole array is converted in and the returned array out using the array forms of
        /// QuoteLineConfigurationConverter, unlike the single-object SaveQuoteLineConfiguration
        /// above.
        /// </summary>
        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return QuoteLineConfigurationConverter.ToServices85(InnerAgent.SaveQuoteLineConfigurations(QuoteLineConfigurationConverter.FromServices85(quoteLineConfigurations)));
        }

        /// <summary>
        /// quoteListType is a plain string forwarded unchanged, so this wrapper does not reject a
        /// value the inner agent does not accept.
        /// </summary>
        public QuoteListItem[] GetQuoteList(string quoteListType)
        {
            return QuoteListItemConverter.ToServices85(InnerAgent.GetQuoteList(quoteListType));
        }

        /// <summary>
        /// action is the one argument here that needs conversion, through
        /// QuoteVersionButtonActionConverter.FromServices85; the result uses
        /// QuoteVersionValidatedConverter, as UpdateQuoteVersionPrices does.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            return QuoteVersionValidatedConverter.ToServices85(InnerAgent.ValidateQuoteVersion(quoteVersionId, QuoteVersionButtonActionConverter.FromServices85(action)));
        }

        public QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices85(InnerAgent.CreateAndSaveQuoteVersion(quoteVersionId));
        }

        public QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.ToServices85(InnerAgent.GetQuoteVersion(quoteVersionId));
        }

        public QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return QuoteVersionConverter.ToServices85(InnerAgent.GetQuoteVersions(quoteId));
        }

        /// <summary>
        /// expiryDate and followupDate pass through unconverted and unchecked, and culture is
        /// forwarded as a plain string.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string followupText, string culture)
        {
            return PluginUrlResponseConverter.ToServices85(InnerAgent.SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture));
        }

        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            return QuoteVersionConverter.ToServices85(InnerAgent.SaveQuoteVersion(QuoteVersionConverter.FromServices85(quoteVersion)));
        }

        /// <summary>
        /// Approve and reject share the same four-argument shape, a free-text name plus an
        /// associate id and a text, and both use ApproveRejectResponseConverter for the result.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ApproveRejectResponseConverter.ToServices85(InnerAgent.ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText));
        }

        public ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return ApproveRejectResponseConverter.ToServices85(InnerAgent.RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText));
        }

        /// <summary>
        /// Six arguments pass through unchanged, among them two template ids and two flags; only
        /// the resulting document set is converted.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            return QuotePublishDocumentsConverter.ToServices85(InnerAgent.GenerateQuoteDocuments(quoteVersionId, emailBodyTemplateId, attachMainDocument, quotedProductsTemplateId, includeAttachments, rawMailSubject));
        }

        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return InnerAgent.GetOrderConfirmation(quoteVersionId, confirmationTemplateId);
        }

        /// <summary>
        /// Takes the same ids as GetQuoteVersionWorkflowButtonStates and shares its result
        /// converter, but forwards to a different inner method.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices85(InnerAgent.GetQuoteVersionWorkflowState(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            return QuoteVersionValidatedConverter.ToServices85(InnerAgent.UpdateQuoteVersionPrices(quoteVersionId));
        }

        /// <summary>
        /// The bool result comes straight from the inner agent; this wrapper adds no check on
        /// number.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return InnerAgent.SaveQuoteVersionNumber(quoteVersionId, number);
        }

        /// <summary>
        /// Returns a QuoteVersionButtonState through its own converter and takes only the version
        /// id.
        /// </summary>
        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            return QuoteVersionButtonStateConverter.ToServices85(InnerAgent.GetQuoteVersionWorkflowImageState(quoteVersionId));
        }

        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.ToServices85(InnerAgent.GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId));
        }

        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return QuoteVersionStatusInformationConverter.ToServices85(InnerAgent.GetQuoteVersionWorkflowStatusInfo(quoteVersionId));
        }

        /// <summary>
        /// Takes only the version id and converts the returned array with the array form of
        /// QuoteVersionAttachmentConverter.
        /// </summary>
        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return QuoteVersionAttachmentConverter.ToServices85(InnerAgent.CreateOrUpdateQuoteVersionAttachments(quoteVersionId));
        }

        /// <summary>
        /// Forwards an explicit include flag, whereas the two Toggle methods below take only an id;
        /// the inner bool is returned unconverted.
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
        /// The int result is returned exactly as the inner agent gives it.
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
