/*
 * Declares the Quote service contract, which has the same shape as the Project contract. Each
 * member is a request-reply operation that takes one Request object and returns one Response
 * object, both nested in WcfQuoteService. It shares its Namespace with the Project contract, so
 * the contract Name Quote is what keeps the SOAP actions of the two apart: the contract Namespace
 * followed by /Quote/SaveQuote, for example, versus /Project/SaveProjectEntity. Hosts and
 * configuration refer to it as WcfQuoteService through ConfigurationName. The interface keeps no
 * state and enforces no order between operations, such as creating a quote before adding lines to
 * it.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Quote web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfQuoteService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Quote")]
    public interface IWcfQuoteService
    {
        /// <summary>
        /// The action and the reply action both derive from the method name under the contract
        /// Name. This operation answers the action ending in /Quote/CreateDefaultPriceList and
        /// replies with one ending in /Quote/CreateDefaultPriceListResponse, so renaming the method
        /// breaks existing callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request);

        /// <summary>
        /// Every action embeds the contract Namespace. Editing that Namespace on the interface
        /// therefore changes the actions of all operations at once, SavePriceList included, and
        /// every existing client would have to be regenerated.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(ZenreTix.Services84.Wcf.WcfQuoteService.SavePriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(ZenreTix.Services84.Wcf.WcfQuoteService.DeletePriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(ZenreTix.Services84.Wcf.WcfQuoteService.SaveProductRequest request);

        /// <summary>
        /// DeleteProduct and the later RemoveProduct are separate operations with separate actions.
        /// The host dispatches on the exact action a client sends, so the two are linked by nothing
        /// beyond their similar names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request);

        /// <summary>
        /// GetConfigurationFields and the later GetConnectionConfigFields have similar names but
        /// are two operations with unrelated actions. A client reaches each only by its exact name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services84.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request);

        /// <summary>
        /// TestConnection is request-reply like every operation here, because IsOneWay is never
        /// set. The client stays blocked until TestConnectionResponse arrives or the binding's send
        /// timeout elapses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(ZenreTix.Services84.Wcf.WcfQuoteService.TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(ZenreTix.Services84.Wcf.WcfQuoteService.GetPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(ZenreTix.Services84.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(ZenreTix.Services84.Wcf.WcfQuoteService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.FindProductResponse FindProduct(ZenreTix.Services84.Wcf.WcfQuoteService.FindProductRequest request);

        /// <summary>
        /// GetProduct and GetProductFromDbId must keep distinct method names. WCF rejects a
        /// contract with two operations of the same name, so turning them into overloads would stop
        /// the service description from loading at host or channel factory startup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetProductResponse GetProduct(ZenreTix.Services84.Wcf.WcfQuoteService.GetProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(ZenreTix.Services84.Wcf.WcfQuoteService.GetProductFromDbIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(ZenreTix.Services84.Wcf.WcfQuoteService.RemoveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(ZenreTix.Services84.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request);

        /// <summary>
        /// SaveQuote, CreateAndSaveQuote and SaveQuoteEntity are three independent operations. Each
        /// has its own pair of request and response types in WcfQuoteService, so a client must
        /// build the request type that matches the operation it calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteRequest request);

        /// <summary>
        /// GetQuoteFromSaleId and the later GetQuoteEntityFromSaleId each resolve through their own
        /// action. The service picks the implementing method by that action string alone, not by
        /// inspecting the request body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteEntityRequest request);

        /// <summary>
        /// The wire name is the whole method name, so on the wire CreateAndSaveQuoteFromSale is
        /// unrelated to CreateAndSaveQuote; WCF never matches an action by prefix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request);

        /// <summary>
        /// The contract declares no CallbackContract, so the service can answer only inside the
        /// reply to a call. A client that wants later order information has to send another
        /// request, such as GetOrderState.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(ZenreTix.Services84.Wcf.WcfQuoteService.PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(ZenreTix.Services84.Wcf.WcfQuoteService.GetOrderStateRequest request);

        /// <summary>
        /// DeleteQuote still has a reply, so a client learns the outcome either from
        /// DeleteQuoteResponse or from an exception raised by the proxy. Were the operation
        /// one-way, the caller would get neither.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request);

        /// <summary>
        /// GetQuoteAlternatives differs from GetQuoteAlternative by one trailing letter, but it is
        /// a separate operation with its own action and its own request and response types. Proxies
        /// generated from the WSDL expose both methods side by side.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.MoveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(ZenreTix.Services84.Wcf.WcfQuoteService.HasConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request);

        /// <summary>
        /// GetAllAvailableQuoteConnectionsWithPriceLists extends the name of
        /// GetAllAvailableQuoteConnections, but WCF treats them as two unrelated operations. A
        /// client that sends the shorter action never reaches this one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(ZenreTix.Services84.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request);

        /// <summary>
        /// SessionMode is not set on the contract, so whether calls such as GetConnection and
        /// SaveConnection share a session depends on the binding; the contract itself does not
        /// require one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(ZenreTix.Services84.Wcf.WcfQuoteService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteConnectionRequest request);

        /// <summary>
        /// RestoreConnection follows DeleteConnection only in declaration. Declaration order has no
        /// effect on dispatch, and the contract enforces no call order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(ZenreTix.Services84.Wcf.WcfQuoteService.RestoreConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request);

        /// <summary>
        /// GetActivePriceLists, GetAllPriceLists and their ByCurrencyId variants are four separate
        /// operations. The suffix is part of each operation name, so each variant is reached only
        /// through its own action and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(ZenreTix.Services84.Wcf.WcfQuoteService.GetActivePriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(ZenreTix.Services84.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request);

        /// <summary>
        /// Queries such as CanConnectorProvideCapability use the same request-reply pattern as the
        /// operations that save or delete. Nothing in the contract distinguishes reading operations
        /// from changing ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(ZenreTix.Services84.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request);

        /// <summary>
        /// The method and its return type share the name GetConnectionStartupResponse, which
        /// compiles because the type is nested in WcfQuoteService and written in full. The default
        /// reply action comes from the method name, not from the type, so the request action ends
        /// in /Quote/GetConnectionStartupResponse while the reply action ends in
        /// /Quote/GetConnectionStartupResponseResponse. The request type is
        /// GetConnectionStartupResponseRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionStartupResponse GetConnectionStartupResponse(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(ZenreTix.Services84.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(ZenreTix.Services84.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(ZenreTix.Services84.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteQuoteLineRequest request);

        /// <summary>
        /// All signatures here are synchronous, so the implementation holds its calling thread
        /// until it returns. Clients that do not want to wait can still generate asynchronous proxy
        /// methods from the WSDL, because the wire contract is the same either way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(ZenreTix.Services84.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineImageRequest request);

        /// <summary>
        /// Whatever SaveQuoteLineImageRequest carries is sent as one message. The binding's maximum
        /// received message size, not this contract, caps how large that request may be.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(ZenreTix.Services84.Wcf.WcfQuoteService.GetExtraInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(ZenreTix.Services84.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(ZenreTix.Services84.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request);

        /// <summary>
        /// SaveQuoteLineConfigurations and SaveQuoteLineConfiguration differ only in the final
        /// letter. Operation names are matched exactly and must be unique, so both can coexist, but
        /// renaming either to the other's name would make the contract fail to load.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteListRequest request);

        /// <summary>
        /// ValidateQuoteVersion is an ordinary request-reply operation. The contract does not
        /// require it to be called before CreateAndSaveQuoteVersion or any other version operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionsRequest request);

        /// <summary>
        /// SendQuoteVersion blocks the caller until SendQuoteVersionResponse returns, like every
        /// operation here. A long-running implementation therefore counts against the client
        /// binding's send timeout.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.SendQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteVersionRequest request);

        /// <summary>
        /// ApproveQuoteVersion and RejectQuoteVersion are distinct operations with distinct
        /// actions. Which one runs depends solely on the action in the incoming message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(ZenreTix.Services84.Wcf.WcfQuoteService.RejectQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(ZenreTix.Services84.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(ZenreTix.Services84.Wcf.WcfQuoteService.GetOrderConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(ZenreTix.Services84.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request);

        /// <summary>
        /// SaveQuoteVersionNumber is distinct from SaveQuoteVersion. The extra word gives it its
        /// own action, and changing one operation's request type leaves the other's signature
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(ZenreTix.Services84.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request);

        /// <summary>
        /// GetQuoteVersionWorkflowImageState, GetQuoteVersionWorkflowButtonStates and
        /// GetQuoteVersionWorkflowStatusInfo each have their own request and response types. A
        /// client that needs all three replies makes three separate calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(ZenreTix.Services84.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(ZenreTix.Services84.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(ZenreTix.Services84.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(ZenreTix.Services84.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(ZenreTix.Services84.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(ZenreTix.Services84.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// The contract ends here. A method added after this one needs OperationContractAttribute
        /// to become an operation, because WCF leaves service contract interface methods without it
        /// out of the contract and the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(ZenreTix.Services84.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request);
    }
}
