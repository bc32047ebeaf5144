/*
 * Declares the request-reply operations of the Quote SOAP service, grouped by name around price
 * lists, products, quotes, quote alternatives, quote lines, line configurations, quote versions,
 * connections and attachments. Every operation takes one request message and returns one response
 * message, both named after the operation and nested under WcfQuoteService. The interface holds no
 * state and requires no call order. WCF builds each operation's wire identity from the method name
 * and the contract name Quote, not from the interface name. A host or client configuration refers
 * to the contract through its configuration name, WcfQuoteService, rather than the interface's
 * full type name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Quote web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfQuoteService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Quote")]
    public interface IWcfQuoteService
    {
        /// <summary>
        /// OperationContractAttribute has no arguments here, so WCF takes the operation name from
        /// the method name and IsOneWay stays false, which means every call waits for a reply. The
        /// default Action is built from the contract namespace, the contract name Quote and the
        /// operation name. For this method the request Action is the namespace followed by
        /// /Quote/CreateDefaultPriceList, and the reply Action appends Response to that. Renaming
        /// any method in this interface therefore changes the wire contract for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request);

        /// <summary>
        /// WCF requires operation names within one contract to be unique. This interface cannot
        /// gain an overload of SavePriceList or of any other method unless the extra method sets
        /// its own Name on OperationContractAttribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(ZenreTix.Services87.Wcf.WcfQuoteService.SavePriceListRequest request);

        /// <summary>
        /// No operation in this contract carries a FaultContractAttribute, so the published WSDL
        /// declares no typed fault details for any of them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(ZenreTix.Services87.Wcf.WcfQuoteService.DeletePriceListRequest request);

        /// <summary>
        /// Each entity's create, save and delete operations use separate request and response types
        /// rather than a shared message. A member added to one of these messages appears only on
        /// that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(ZenreTix.Services87.Wcf.WcfQuoteService.SaveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteProductRequest request);

        /// <summary>
        /// WCF dispatches by Action, not by position. The two alternative operations here can sit
        /// apart from GetQuoteAlternative and the others further down without any effect on
        /// routing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request);

        /// <summary>
        /// GetConfigurationFields and GetConnectionConfigFields further down are independent
        /// operations with their own messages, and nothing in this contract links one to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services87.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request);

        /// <summary>
        /// TestConnection returns its whole result through TestConnectionResponse. Like every
        /// operation here, it declares no out or ref parameters, so a response type is the only
        /// channel back to the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(ZenreTix.Services87.Wcf.WcfQuoteService.TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(ZenreTix.Services87.Wcf.WcfQuoteService.GetPriceListRequest request);

        /// <summary>
        /// The operation name includes ZenreTix, so its request Action ends in
        /// /Quote/CopyZenreTixPriceList. A client must match that exact spelling, because the
        /// Action is derived from the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(ZenreTix.Services87.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.FindProductResponse FindProduct(ZenreTix.Services87.Wcf.WcfQuoteService.FindProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetProductResponse GetProduct(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductRequest request);

        /// <summary>
        /// GetProduct and GetProductFromDbId take different request types. A caller chooses the
        /// lookup by choosing the operation, and WCF never substitutes one for the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductFromDbIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(ZenreTix.Services87.Wcf.WcfQuoteService.RemoveProductRequest request);

        /// <summary>
        /// ToggleProductInAssortment, like the other Toggle operations below, is a normal
        /// request-reply call. Its response always arrives before the caller continues, because no
        /// operation in this contract is one-way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteRequest request);

        /// <summary>
        /// Several operations come in pairs with and without a FromSaleId suffix, such as GetQuote
        /// with GetQuoteFromSaleId and GetQuoteEntity with GetQuoteEntityFromSaleId. Each member of
        /// a pair has its own Action and its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request);

        /// <summary>
        /// CreateAndSaveQuote, CreateAndSaveQuoteFromSale and, further down,
        /// CreateAndSaveQuoteVersion are single operations. Each is one request and one reply on
        /// the wire, however the implementation divides the work.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request);

        /// <summary>
        /// PlaceOrder and GetOrderState are separate operations with separate messages. The
        /// contract itself imposes no order between them, so any sequencing rule lives outside this
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(ZenreTix.Services87.Wcf.WcfQuoteService.PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request);

        /// <summary>
        /// RecalculateQuoteAlternative and RecalculateQuoteLine further down are separate
        /// operations. Each is addressed by its own Action, so the service cannot confuse a request
        /// for one with a request for the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request);

        /// <summary>
        /// MoveQuoteLine is grouped among the alternative operations here while the other quote
        /// line operations appear further down. Grouping has no effect on the contract beyond the
        /// order in which the operations are listed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.MoveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request);

        /// <summary>
        /// The connection operations from here on belong to this same contract, so they share its
        /// endpoints and bindings. Giving them a different binding would require placing them on
        /// another contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(ZenreTix.Services87.Wcf.WcfQuoteService.HasConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request);

        /// <summary>
        /// GetAllAvailableQuoteConnections and GetAllAvailableQuoteConnectionsWithPriceLists are
        /// two operations rather than one with an option. Their response types differ, so each has
        /// its own reply Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(ZenreTix.Services87.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteConnectionRequest request);

        /// <summary>
        /// RestoreConnection is declared next to DeleteConnection as an independent operation. The
        /// contract does not link the two, so any rule about which connections can be restored is
        /// enforced by the implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(ZenreTix.Services87.Wcf.WcfQuoteService.RestoreConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsRequest request);

        /// <summary>
        /// The ByCurrencyId variants of GetActivePriceLists and GetAllPriceLists each have their
        /// own request type. The base and ByCurrencyId forms can change independently without
        /// affecting each other's callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request);

        /// <summary>
        /// CanConnectorProvideCapability, GetConnectorCapabilities and GetConnectorCapabilityNames
        /// are three separate round trips. A client that needs more than one of their results makes
        /// more than one call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(ZenreTix.Services87.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request);

        /// <summary>
        /// The method name ends in Response, so its return type shares the method's name and its
        /// request type is called GetConnectionStartupResponseRequest. The default reply Action
        /// appends Response once more, giving an Action that ends in
        /// /Quote/GetConnectionStartupResponseResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupResponse GetConnectionStartupResponse(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request);

        /// <summary>
        /// CreateQuoteLine and CreateQuoteLineFromProduct are distinct operations with their own
        /// request types, and neither is an overload of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineRequest request);

        /// <summary>
        /// SaveQuoteLines and SaveQuoteLine are separate operations, not overloads. The plural form
        /// is dispatched by its own Action and carries its own request type; DeleteQuoteLines and
        /// GetQuoteLines follow the same pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLinesResponse SaveQuoteLines(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLinesResponse DeleteQuoteLines(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request);

        /// <summary>
        /// This operation's return type is nested under WcfBLOBService, not WcfQuoteService like
        /// every other response in this contract. A change to that BLOB type therefore also changes
        /// this contract's reply message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(ZenreTix.Services87.Wcf.WcfQuoteService.GetExtraInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request);

        /// <summary>
        /// GetAllQuoteLineConfigurations and GetInUseQuoteLineConfigurations are two operations
        /// with separate messages. A caller gets each list only from its own call, and the contract
        /// does not derive one from the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(ZenreTix.Services87.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteListRequest request);

        /// <summary>
        /// The quote version operations from here on follow the same single-request,
        /// single-response shape. ValidateQuoteVersion returns its outcome only inside
        /// ValidateQuoteVersionResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.SendQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionRequest request);

        /// <summary>
        /// ApproveQuoteVersion and RejectQuoteVersion are two operations rather than one call with
        /// a flag. Each has its own Action and its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(ZenreTix.Services87.Wcf.WcfQuoteService.RejectQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(ZenreTix.Services87.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderConfirmationRequest request);

        /// <summary>
        /// The workflow queries here and below each take their own request type:
        /// GetQuoteVersionWorkflowState, GetQuoteVersionWorkflowImageState,
        /// GetQuoteVersionWorkflowButtonStates and GetQuoteVersionWorkflowStatusInfo. A client
        /// needing several of them makes one round trip per operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(ZenreTix.Services87.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request);

        /// <summary>
        /// CreateOrUpdateQuoteVersionAttachments is one operation covering both creating and
        /// updating. Which of the two happens is decided by the implementation, not by the
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(ZenreTix.Services87.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(ZenreTix.Services87.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request);

        /// <summary>
        /// The SaleType attachment operations and the QuoteVersion attachment operations are
        /// separate families. Each has its own request types, so each is addressed independently on
        /// the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(ZenreTix.Services87.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// A method added to this interface is exposed by WCF only if it carries
        /// OperationContractAttribute, and every implementation of this interface must then supply
        /// it. A new operation also needs its own request and response types under WcfQuoteService
        /// to match the pattern used throughout.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request);
    }
}
