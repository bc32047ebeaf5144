using System;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for the quote service.
    /// </summary>
    [Agent("Quote Agent", "Interface for the Quote Agent. Services for the Quote Management feature, part of the Sale module")]
	public interface IQuoteAgent : IAgent
	{
        #region Services for PriceList records

        /// <summary>
        /// Creates a default PriceList object
        /// </summary>
        /// <returns>The default object</returns>
        PriceList CreateDefaultPriceList();

        /// <summary>
        /// Saves a PriceList object
        /// </summary>
        /// <param name="priceList">The object to save</param>
        /// <returns>The new saved object</returns>
        PriceList SavePriceList(PriceList priceList);

        /// <summary>
        /// Deletes a PriceList object
        /// </summary>
        /// <param name="priceListId">The PriceListId of the object to delete</param>
        void DeletePriceList(int priceListId);

        #endregion

        #region Services for Product records

        /// <summary>
        /// Creates a default Product object
        /// </summary>
        /// <returns>The default object</returns>
        Product CreateDefaultProduct();

        /// <summary>
        /// Saves a Product object
        /// </summary>
        /// <param name="product">The object to save</param>
        /// <returns>The new saved object</returns>
        Product SaveProduct(Product product);

        /// <summary>
        /// Deletes a Product object
        /// </summary>
        /// <param name="productId">The ProductId of the object to delete</param>
        void DeleteProduct(int productId);

        #endregion

        #region Services for QuoteAlternative records

        /// <summary>
        /// Creates a default QuoteAlternative object
        /// </summary>
        /// <returns>The default object</returns>
        QuoteAlternative CreateDefaultQuoteAlternative();

        /// <summary>
        /// Saves a QuoteAlternative object
        /// </summary>
        /// <param name="quoteAlternative">The object to save</param>
        /// <returns>The new saved object</returns>
        QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative);

        /// <summary>
        /// Configuration fields are looked up by both a connection id and a connector name.
        /// </summary>
        FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName);

        /// <summary>
        /// Connection data is passed as a string dictionary and the outcome comes back as a
        /// PluginResponse rather than an exception.
        /// </summary>
        PluginResponse TestConnection(string connectorName, StringDictionary connectionData); 

        #endregion

        /// <summary>
        /// Price lists are addressed by int id here, but by connection and currency in the list
        /// getters.
        /// </summary>
        PriceList GetPriceList(int priceListId);

        /// <summary>
        /// Creates a copy with a new name, validity range and currency; convertCurrency is the
        /// caller's choice about converting prices to the new currency.
        /// </summary>
        PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, System.DateTime validFrom, System.DateTime validTo, int newCurrencyId, bool convertCurrency);

        /// <summary>
        /// Returns the image as a string, addressed by connection, ERP product key and rank.
        /// </summary>
        string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank);

        /// <summary>
        /// Searches products within a quote alternative using the user's text and a price list key.
        /// </summary>
        Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey);

        /// <summary>
        /// Product lookup by connection id and ERP key; GetProductFromDbId uses the database id
        /// instead.
        /// </summary>
        Product GetProduct(int quoteConnectionId, string eRPProductKey);

        Product GetProductFromDbId(int productId);

        void RemoveProduct(int productId);

        /// <summary>
        /// Takes only a product id, so each call flips the current assortment state.
        /// </summary>
        void ToggleProductInAssortment(int productId);

        Quote  SaveQuote(Quote quote);

        Quote GetQuote(int quoteId);

        Quote GetQuoteFromSaleId(int saleId);

        QuoteAlternative GetQuoteAlternative(int quoteAlternativeId);

        /// <summary>
        /// Returns a dedicated recalculated type, not a QuoteAlternative.
        /// </summary>
        QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative);

        QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId);

        /// <summary>
        /// The bool picks one of two directions to move the line.
        /// </summary>
        void MoveQuoteLine(int quoteLineId, bool direction);

        QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription);

        /// <summary>
        /// Copies an existing alternative into the given quote version under a new name.
        /// </summary>
        QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName);

        void DeleteQuoteAlternative(int quoteAlternativeId);
      
        /// <summary>
        /// Reports connection availability as a PluginResponse rather than a bool.
        /// </summary>
        PluginResponse HasConnections();

        QuoteConnection[] GetAllInstalledQuoteConnections();

        /// <summary>
        /// Available connections are distinct from installed ones returned by
        /// GetAllInstalledQuoteConnections.
        /// </summary>
        QuoteConnection[] GetAllAvailableQuoteConnections();

        QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists();

        QuoteConnection CreateConnectionFromConnectorName(string connectorName);

        QuoteConnection GetConnection(int quoteConnectionId);
    
        QuoteConnection SaveConnection(QuoteConnection connection);

        void DeleteConnection(int quoteConnectionId);

        /// <summary>
        /// Restores a connection by id, the counterpart of DeleteConnection.
        /// </summary>
        void RestoreConnection(int quoteConnectionId);

        QuoteConnection[] GetConnectionsForAssociate(int associateId);

        /// <summary>
        /// Active price lists filtered by connection and currency code string; the next overload
        /// filters by currency id.
        /// </summary>
        PriceList[] GetActivePriceLists(int quoteConnectionId, string currency);

        PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId);

        /// <summary>
        /// Returns all price lists, not just active ones, for the connection and currency.
        /// </summary>
        PriceList[] GetAllPriceLists(int quoteConnectionId, string currency);

        PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId);

        /// <summary>
        /// Returns capability names; GetConnectorCapabilities returns a separate string array for
        /// the same connection.
        /// </summary>
        string[] GetConnectorCapabilityNames(int quoteConnectionId);

        string[] GetConnectorCapabilities(int quoteConnectionId);

        /// <summary>
        /// Checks one named capability for a connection.
        /// </summary>
        bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName);

        /// <summary>
        /// Returns startup errors across connections as an array.
        /// </summary>
        PluginResponse[] GetConnectionStartupErrors();

        PluginResponse GetConnectionStartupResponse(int quoteConnectionId);

        StringDictionary GetConnectionConfigFields(int quoteConnectionId);

        /// <summary>
        /// Returns a string dictionary after saving the given fields.
        /// </summary>
        StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields);

        #region Services for Quote records

        /// <summary>
        /// Creates a QuoteEntity, with a corresponding Quote object created
        /// </summary>
        /// <param name="saleId">Sale id for the sale to create the quote on</param>
        /// <param name="connectionId">Quote connection to use for the quote</param>
        /// <param name="firstAlternativeName">Name for the first alternative</param>
        /// <returns>The saved QuoteEntity</returns>
        QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName);

        /// <summary>
        /// Gets a QuoteEntity
        /// </summary>
        /// <param name="quoteId">Quote id for the quote to get</param>
        /// <returns>The quote entity</returns>
        QuoteEntity GetQuoteEntity(int quoteId);

        /// <summary>
        /// Gets a QuoteEntity from a Sale id
        /// </summary>
        /// <param name="saleId">Sale id for the sale to get the quote on</param>
        /// <returns>The quote entity</returns>
        QuoteEntity GetQuoteEntityFromSaleId(int saleId);

        /// <summary>
        /// Saves a QuoteEntity
        /// </summary>
        /// <param name="quoteEntity">The QuoteEntity to save</param>
        /// <returns>The saved QuoteEntity</returns>
        QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity);

        /// <summary>
        /// Copies the quote and saves it to the specified sale.
        /// </summary>
        /// <param name="copyFromSaleId">Sale id for the sale to copy the quote from</param>
        /// <param name="copyToSaleId">Sale id for the sale to copy the quote to</param>
        /// <returns>The quote entity created</returns>
        QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId);

        /// <summary>
        /// The culture string and PO number are passed through with the order; markSaleAsSold lets
        /// the order also close the sale.
        /// </summary>
        PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture);

        /// <summary>
        /// Order state is read per quote version, while orders are placed per alternative.
        /// </summary>
        PluginUrlResponse GetOrderState(int quoteVersionId);

        /// <summary>
        /// Deletes a Quote
        /// </summary>
        /// <param name="quoteId">The quote id of the quote to delete</param>
        void DeleteQuote(int quoteId);
        #endregion

        #region Services for QuoteLine records

        /// <summary>
        /// Creates a QuoteLine based on a product
        /// </summary>
        /// <param name="quoteAlternativeId">The cuote alternative to create the quote line for</param>
        /// <param name="eRPProductKey">The product to create the quote line from</param>
        /// <returns>The created quote line</returns>
        QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey);

        /// <summary>
        /// Creates a QuoteLine based on a product
        /// </summary>
        /// <param name="quoteAlternativeId">The quote alternative to save on</param>
        /// <param name="product">The product to create the quote line from</param>
        /// <returns>The created QuoteLine object</returns>
        QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product);

        /// <summary>
        /// Saves a QuoteLine
        /// </summary>
        /// <param name="quoteLine">The QuoteLine to save</param>
        /// <returns>The saved QuoteLine</returns>
        QuoteLine SaveQuoteLine(QuoteLine quoteLine);

        /// <summary>
        /// Saves an array of QuoteLines
        /// </summary>
        /// <param name="quoteLines">The QuoteLines to save</param>
        /// <returns>The saved QuoteLines</returns>
        QuoteLine[] SaveQuoteLines(QuoteLine[] quoteLines);
        #endregion

        /// <summary>
        /// Single line by id; GetQuoteLines returns all lines of an alternative.
        /// </summary>
        QuoteLine GetQuoteLine(int quoteLineId);

        QuoteLine[] GetQuoteLines(int quoteAlternativeId);

        void DeleteQuoteLine(int quoteLineId);

        /// <summary>
        /// Batch form of DeleteQuoteLine.
        /// </summary>
        void DeleteQuoteLines(int[] quoteLineIds);



        /// <summary>
        /// Recalcs QuoteLines
        /// </summary>
        /// <param name="quoteLine">The QuoteLine to recalc</param>
        /// <param name="changedFields">The fields that have been changed</param>
        /// <returns>The recalculated QuoteLine</returns>
        QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields);

        /// <summary>
        /// The rank selects which image of the line is returned.
        /// </summary>
        Image GetQuoteLineImage(int quoteLineId, int rank);

        /// <summary>
        /// rank selects which image slot of the line is written.
        /// </summary>
        void SaveQuoteLineImage(int quoteLineId, Image image, int rank);


        /// <summary>
        /// Get all extra fields from a list (serialized).
        /// </summary>
        /// <param name="quoteLineExtraData">Serialized string of extra fields.</param>
        /// <returns>Extra fields in the list.</returns>
        ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData);

        /// <summary>
        /// Get one quote line configuration
        /// </summary>
        /// <param name="quoteLineConfigurationId">The quote line configuration id</param>
        /// <returns>One quote line configuration</returns>
        QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId);

        /// <summary>
        /// Get one quote line configuration
        /// </summary>
        /// <param name="fieldName">The quote line configuration fieldname</param>
        /// <returns>One quote line configuration</returns>
        QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName);

        /// <summary>
        /// Gets all quote line configurations
        /// </summary>
        /// <returns>All quote line configurations</returns>
        QuoteLineConfiguration[] GetAllQuoteLineConfigurations();

        /// <summary>
        /// Gets all quote line configurations in use
        /// </summary>
        /// <returns>All quote line configurations in use</returns>
        QuoteLineConfiguration[] GetInUseQuoteLineConfigurations();

        /// <summary>
        /// Saves a quote line configuration
        /// </summary>
        /// <param name="quoteLineConfiguration">Quote line configuration to store</param>
        /// <returns>The stored quote line configuration</returns>
        QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration);

        /// <summary>
        /// Saves a quote line configuration
        /// </summary>
        /// <param name="quoteLineConfigurations">Quote line configuration to store</param>
        /// <returns>The stored quote line configuration</returns>
        QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations);

        /// <summary>
        /// The list type is passed as a free string.
        /// </summary>
        QuoteListItem[] GetQuoteList(string quoteListType);

        /// <summary>
        /// The action says which button's validation is wanted.
        /// </summary>
        QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action);

        /// <summary>
        /// Takes a quote version id and returns a new version.
        /// </summary>
        QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId);

        QuoteVersion GetQuoteVersion(int quoteVersionId);

        QuoteVersion[] GetQuoteVersions(int quoteId);

        /// <summary>
        /// Expiry and follow-up dates plus follow-up text are set together when the version is
        /// sent; culture is passed through.
        /// </summary>
        PluginUrlResponse SendQuoteVersion(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string followupText, string culture);

        QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion);

        /// <summary>
        /// Approval records both a free-text approver and an associate id.
        /// </summary>
        ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText);
        
        /// <summary>
        /// Mirrors ApproveQuoteVersion for rejection.
        /// </summary>
        ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText);
        
        /// <summary>
        /// Template ids and flags choose the documents built; rawMailSubject is the subject text
        /// passed as given.
        /// </summary>
        QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject);

        /// <summary>
        /// Returns the confirmation as a string built from the given template.
        /// </summary>
        string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId);
        /// <summary>
        /// State depends on both the version and the selected alternative.
        /// </summary>
        QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId);

        /// <summary>
        /// Returns validation of the version after its prices are updated.
        /// </summary>
        QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId);
        /// <summary>
        /// Returns a bool outcome instead of throwing.
        /// </summary>
        bool SaveQuoteVersionNumber(int quoteVersionId, string number);
        /// <summary>
        /// Returns a button state for the workflow image.
        /// </summary>
        QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId);

        /// <summary>
        /// Same inputs as GetQuoteVersionWorkflowState, aimed at button states.
        /// </summary>
        QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId);

        /// <summary>
        /// Status information is per version only.
        /// </summary>
        QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId);


        /// <summary>
        /// Creates or updates the attachment set for the version and returns it.
        /// </summary>
        QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId);

        /// <summary>
        /// The include flag is set explicitly here, unlike the toggle methods.
        /// </summary>
        bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include);


        /// <summary>
        /// Toggles the included settings for a sale type based quote attachment
        /// </summary>
        /// <param name="saleTypeQuoteAttachmentId">Identity of the sale type quote attachment</param>
        /// <returns>True if the default included is true, otherwise false</returns>
        bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId);


        /// <summary>
        ///  Adds a new attachment to a sale type
        /// </summary>
        /// <param name="saleTypeId">Identity of the sale type to add the attachment to</param>
        /// <param name="documentId">Identity of the document to add as an attachment</param>
        /// <returns>Identity of the newly created sale type attachment relation</returns>
        int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId);


        /// <summary>
        /// Deletes a sale type quote attachment relation
        /// </summary>
        /// <param name="saleTypeQuoteAttachmentId">Identity of the sale type quote attachment to delete from the sale type</param>
        void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId);




/// <summary>
/// Toggles generated quote version attachment. False to exclude, true to include attachment
/// </summary>
/// <param name="quoteVersionAttachmentId">Identity of the quote version attachment to toggle</param>
/// <returns>True if the quote line attachment is included, otherwise false</returns>
bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId);
    }
}
