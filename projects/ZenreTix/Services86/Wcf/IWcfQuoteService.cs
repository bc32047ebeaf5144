/*
 * Declares the request-reply operations that WCF exposes for quotes, quote alternatives, quote
 * lines, quote versions, products, price lists, connections and attachments, as one service
 * contract published under the contract name Quote. Each operation takes a single request object
 * and returns a single response object. Both are nested types of WcfQuoteService, named after the
 * operation with Request or Response appended. No operation sets Name, Action or ReplyAction, so
 * the wire names come straight from the method names, and deployed clients bind to them.
 * ConfigurationName ties the contract to endpoint entries that name WcfQuoteService, not to the
 * interface's full type name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Quote web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfQuoteService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Quote")]
    public interface IWcfQuoteService
    {
        /// <summary>
        /// With no arguments the attribute keeps the WCF defaults. The operation name is the method
        /// name, and IsOneWay is false, so the caller waits for a response message. The request
        /// Action is the contract namespace, the contract name Quote and the method name joined by
        /// slashes, and the reply Action is that same string with Response appended. Every
        /// operation below uses the same bare attribute, so the same rules hold throughout the
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request);

        /// <summary>
        /// Renaming this method, or any method in the interface, changes its default Action. A
        /// client generated from the earlier WSDL would then send an Action the service no longer
        /// dispatches, and it would get a fault instead of a result. Keep method names stable, or
        /// pin the old wire name with the attribute's Name property.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(ZenreTix.Services86.Wcf.WcfQuoteService.SavePriceListRequest request);

        /// <summary>
        /// No FaultContractAttribute is declared here or on any other operation. Exceptions raised
        /// while serving a request therefore reach callers only as undeclared faults, and clients
        /// cannot rely on typed fault details from this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(ZenreTix.Services86.Wcf.WcfQuoteService.DeletePriceListRequest request);

        /// <summary>
        /// Inputs travel only inside the request object and outputs only inside the response
        /// object. Adding a second parameter would change the request shape published in the WSDL,
        /// whereas adding members to CreateDefaultProductRequest or CreateDefaultProductResponse
        /// leaves the method signature as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(ZenreTix.Services86.Wcf.WcfQuoteService.SaveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteProductRequest request);

        /// <summary>
        /// CreateDefaultQuoteAlternative and CreateQuoteAlternative further down are separate
        /// operations. Each has its own Action and its own request and response types, so a change
        /// to one message pair has no effect on the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services86.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request);

        /// <summary>
        /// Like every operation in this contract, this one is synchronous on the contract side: the
        /// method returns only once its response object is built. The contract declares no
        /// Begin/End pair and no Task-returning form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(ZenreTix.Services86.Wcf.WcfQuoteService.TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(ZenreTix.Services86.Wcf.WcfQuoteService.GetPriceListRequest request);

        /// <summary>
        /// The operation name, including its internal capital letters, is used verbatim as the WSDL
        /// operation name and inside the Action. Action matching is an exact string comparison, so
        /// the casing must match exactly on the client side.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(ZenreTix.Services86.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(ZenreTix.Services86.Wcf.WcfQuoteService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.FindProductResponse FindProduct(ZenreTix.Services86.Wcf.WcfQuoteService.FindProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetProductResponse GetProduct(ZenreTix.Services86.Wcf.WcfQuoteService.GetProductRequest request);

        /// <summary>
        /// GetProduct and GetProductFromDbId carry different names because WCF requires operation
        /// names to be unique within a contract. Two overloads of GetProduct sharing the default
        /// name would make the service host throw while it builds the contract description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(ZenreTix.Services86.Wcf.WcfQuoteService.GetProductFromDbIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(ZenreTix.Services86.Wcf.WcfQuoteService.RemoveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(ZenreTix.Services86.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request);

        /// <summary>
        /// The request object is the whole input for the call. The contract passes no separate
        /// context parameter, so anything the service needs for SaveQuote must be carried inside
        /// SaveQuoteRequest or supplied by the binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteRequest request);

        /// <summary>
        /// GetQuote, GetQuoteFromSaleId, GetQuoteEntity and GetQuoteEntityFromSaleId are four
        /// independent operations. Each has its own request and response types, so a member added
        /// to GetQuoteResponse does not appear in the other three responses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request);

        /// <summary>
        /// IsOneWay stays false, so a client calling PlaceOrder blocks until PlaceOrderResponse
        /// arrives or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(ZenreTix.Services86.Wcf.WcfQuoteService.PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(ZenreTix.Services86.Wcf.WcfQuoteService.GetOrderStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.MoveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(ZenreTix.Services86.Wcf.WcfQuoteService.HasConnectionsRequest request);

        /// <summary>
        /// GetAllInstalledQuoteConnections and GetAllAvailableQuoteConnections differ by one word.
        /// Each still maps to its own Action and its own response type, so a client must use the
        /// exact operation whose response type it expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request);

        /// <summary>
        /// GetAllAvailableQuoteConnectionsWithPriceLists is its own operation rather than an option
        /// on GetAllAvailableQuoteConnectionsRequest. It has a separate Action and response type,
        /// so changes to its messages leave callers of the shorter operation unaffected.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(ZenreTix.Services86.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(ZenreTix.Services86.Wcf.WcfQuoteService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(ZenreTix.Services86.Wcf.WcfQuoteService.RestoreConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request);

        /// <summary>
        /// Declaration order has no effect on dispatch, which matches each incoming message by its
        /// Action. Operations can therefore be reordered or regrouped without breaking clients;
        /// only the order in which the WSDL lists them changes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(ZenreTix.Services86.Wcf.WcfQuoteService.GetActivePriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(ZenreTix.Services86.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(ZenreTix.Services86.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request);

        /// <summary>
        /// The operation name itself ends in Response. Its message types therefore come out as
        /// GetConnectionStartupResponseRequest and GetConnectionStartupResponseResponse, and its
        /// default reply Action ends in GetConnectionStartupResponseResponse. Clients see these
        /// doubled names, and shortening them would break those clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionStartupResponseResponse GetConnectionStartupResponse(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(ZenreTix.Services86.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(ZenreTix.Services86.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(ZenreTix.Services86.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(ZenreTix.Services86.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineImageRequest request);

        /// <summary>
        /// Everything these operations carry travels inside a single request or response message,
        /// image content included. The binding's maximum received message size therefore bounds it,
        /// and the channel rejects an oversized message before the operation is invoked.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(ZenreTix.Services86.Wcf.WcfQuoteService.GetExtraInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(ZenreTix.Services86.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(ZenreTix.Services86.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request);

        /// <summary>
        /// SaveQuoteLineConfiguration and SaveQuoteLineConfigurations differ only by the trailing
        /// s, yet they are separate operations with separate Actions and message types. A client
        /// must call the exact name that matches the request type it builds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteListRequest request);

        /// <summary>
        /// The QuoteVersion operations from here down form a group only by naming. No operation
        /// sets IsInitiating or IsTerminating, so both keep their default of true, and the contract
        /// imposes no call order among them. Each request has to carry what its call needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.SendQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(ZenreTix.Services86.Wcf.WcfQuoteService.RejectQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(ZenreTix.Services86.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(ZenreTix.Services86.Wcf.WcfQuoteService.GetOrderConfirmationRequest request);

        /// <summary>
        /// GetQuoteVersionWorkflowState, GetQuoteVersionWorkflowImageState,
        /// GetQuoteVersionWorkflowButtonStates and GetQuoteVersionWorkflowStatusInfo are separate
        /// operations. A client that needs all four results makes four request-reply exchanges.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(ZenreTix.Services86.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(ZenreTix.Services86.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(ZenreTix.Services86.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(ZenreTix.Services86.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(ZenreTix.Services86.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(ZenreTix.Services86.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(ZenreTix.Services86.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(ZenreTix.Services86.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// Adding an operation means declaring it here with the same bare attribute and adding its
        /// Request and Response types to WcfQuoteService. The new operation then appears in the
        /// WSDL alongside the others. Existing clients keep working because their Actions are
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(ZenreTix.Services86.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request);
    }
}
