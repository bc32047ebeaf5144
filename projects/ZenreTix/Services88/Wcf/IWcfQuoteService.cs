/*
 * Operations for price lists, products, quote alternatives, connections, quotes, quote lines, line
 * configurations, quote versions and attachments are gathered into the Quote SOAP contract. Each
 * method is a synchronous request-reply call that takes one request object and returns one
 * response object, all nested in the WcfQuoteService class. WCF dispatches incoming messages by
 * Action, formed from the contract namespace, the name Quote and the method name, so neither
 * method order nor the interface name reaches the wire. Endpoint configuration names the contract
 * WcfQuoteService. No fault contracts, one-way flags or transaction flow are declared, so every
 * call ends with a reply or an untyped fault.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Quote web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfQuoteService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Quote")]
    public interface IWcfQuoteService
    {
        /// <summary>
        /// CreateDefaultPriceList, SavePriceList and DeletePriceList follow the same create, save
        /// and delete naming as the product and quote alternative groups below. The contract
        /// declares no session requirement, so any link between a created default and a later save
        /// has to be carried in the messages themselves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(ZenreTix.Services88.Wcf.WcfQuoteService.SavePriceListRequest request);

        /// <summary>
        /// DeletePriceList returns a DeletePriceListResponse like every other call, so the client
        /// learns the outcome only after that reply arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(ZenreTix.Services88.Wcf.WcfQuoteService.DeletePriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(ZenreTix.Services88.Wcf.WcfQuoteService.SaveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteProductRequest request);

        /// <summary>
        /// CreateDefaultQuoteAlternative and the CreateQuoteAlternative further down are distinct
        /// operations with distinct request types and Actions, not overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request);

        /// <summary>
        /// GetConfigurationFields here and GetConnectionConfigFields further down are separate
        /// operations whose replies are different classes, so code that handles one reply type does
        /// not handle the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services88.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request);

        /// <summary>
        /// TestConnection is an ordinary request-reply call; the contract sets no timeout, so any
        /// timeout a client sees comes from the binding's send or receive settings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(ZenreTix.Services88.Wcf.WcfQuoteService.TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(ZenreTix.Services88.Wcf.WcfQuoteService.GetPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(ZenreTix.Services88.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request);

        /// <summary>
        /// GetProductImage returns its data inside GetProductImageResponse; message size limits for
        /// this and the other image operations come from binding quotas, not from this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(ZenreTix.Services88.Wcf.WcfQuoteService.GetProductImageRequest request);

        /// <summary>
        /// FindProduct, GetProduct and GetProductFromDbId are three lookups with separate request
        /// types, so the key each one accepts is fixed by its own request class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.FindProductResponse FindProduct(ZenreTix.Services88.Wcf.WcfQuoteService.FindProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetProductResponse GetProduct(ZenreTix.Services88.Wcf.WcfQuoteService.GetProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(ZenreTix.Services88.Wcf.WcfQuoteService.GetProductFromDbIdRequest request);

        /// <summary>
        /// RemoveProduct and DeleteProduct above are independent operations; the contract does not
        /// relate them, and each has its own Action and reply type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(ZenreTix.Services88.Wcf.WcfQuoteService.RemoveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(ZenreTix.Services88.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request);

        /// <summary>
        /// SaveQuote and SaveQuoteEntity further down are separate operations with separate message
        /// types and share no schema at contract level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteRequest request);

        /// <summary>
        /// GetQuote and GetQuoteFromSaleId return different response classes, as do GetQuoteEntity
        /// and GetQuoteEntityFromSaleId below, so each lookup path has its own reply schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request);

        /// <summary>
        /// RecalculateQuoteAlternative and RecalculateQuoteLine are separate Actions, so a client
        /// recalculating at both levels makes two round trips in whatever order it chooses; the
        /// contract fixes none.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.MoveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request);

        /// <summary>
        /// CopyQuoteAlternative, CreateQuoteAlternative and DeleteQuoteAlternative each need their
        /// own request and response classes in WcfQuoteService; removing one of those nested
        /// classes stops this interface from compiling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request);

        /// <summary>
        /// Whatever HasConnections reports comes back inside HasConnectionsResponse, which keeps
        /// every operation of this contract on the same one-object-in, one-object-out shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(ZenreTix.Services88.Wcf.WcfQuoteService.HasConnectionsRequest request);

        /// <summary>
        /// GetAllInstalledQuoteConnections, GetAllAvailableQuoteConnections and the WithPriceLists
        /// variant differ only by name at contract level; each reply class defines what it
        /// contains.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request);

        /// <summary>
        /// CreateConnectionFromConnectorName, GetConnection, SaveConnection, DeleteConnection and
        /// RestoreConnection are separate exchanges, so creating and then saving a connection takes
        /// two round trips with no declared session to tie them together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(ZenreTix.Services88.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteConnectionRequest request);

        /// <summary>
        /// RestoreConnection exists beside DeleteConnection as an independent operation; the
        /// contract says nothing about the states in which either may be called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(ZenreTix.Services88.Wcf.WcfQuoteService.RestoreConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request);

        /// <summary>
        /// The ByCurrencyId variants of GetActivePriceLists and GetAllPriceLists are separately
        /// named operations; a WCF contract cannot hold two operations with the same name, so each
        /// filter variant needs its own method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request);

        /// <summary>
        /// GetConnectorCapabilityNames, GetConnectorCapabilities and CanConnectorProvideCapability
        /// each have their own message pair, and the contract declares no caching, so repeated
        /// calls are repeated round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(ZenreTix.Services88.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request);

        /// <summary>
        /// The operation name already ends in Response, so its reply type is
        /// GetConnectionStartupResponseResponse and its default reply Action ends in
        /// /Quote/GetConnectionStartupResponseResponse; the doubled suffix follows from the naming
        /// pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupResponseResponse GetConnectionStartupResponse(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request);

        /// <summary>
        /// GetConnectionConfigFields and SaveConnectionConfigFields are paired by name only; the
        /// shape of the fields is set entirely by their request and response classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request);

        /// <summary>
        /// CreateAndSaveQuote and CreateAndSaveQuoteFromSale are single calls with one reply each,
        /// and they are distinct from the separate SaveQuote operation above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request);

        /// <summary>
        /// PlaceOrder returns its result in PlaceOrderResponse; GetOrderState below is a separate
        /// exchange that a client must issue on its own to read the state later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(ZenreTix.Services88.Wcf.WcfQuoteService.PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderStateRequest request);

        /// <summary>
        /// DeleteQuote sits beside DeleteQuoteAlternative, DeleteQuoteLine and DeleteQuoteLines as
        /// unrelated operations at contract level; no cascade between them is declared here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteRequest request);

        /// <summary>
        /// CreateQuoteLine and CreateQuoteLineFromProduct are separate entry points with separate
        /// request types, and the client chooses which one to call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request);

        /// <summary>
        /// SaveQuoteLine and SaveQuoteLines are distinct operations with distinct Actions, so the
        /// singular and plural forms can carry different request shapes; the same holds for
        /// GetQuoteLine and GetQuoteLines and for DeleteQuoteLine and DeleteQuoteLines.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLinesResponse SaveQuoteLines(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLinesResponse DeleteQuoteLines(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request);

        /// <summary>
        /// Whatever GetQuoteLineImage and SaveQuoteLineImage carry travels inside their message
        /// objects, so the binding's maximum received message size limits it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(ZenreTix.Services88.Wcf.WcfQuoteService.GetExtraInfoRequest request);

        /// <summary>
        /// GetQuoteLineConfiguration, its FromFieldName variant, GetAllQuoteLineConfigurations and
        /// GetInUseQuoteLineConfigurations are four separate operations, each with its own request
        /// class holding its selection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(ZenreTix.Services88.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(ZenreTix.Services88.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request);

        /// <summary>
        /// SaveQuoteLineConfiguration and SaveQuoteLineConfigurations are separate Actions with
        /// separate request types, so neither can stand in for the other on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request);

        /// <summary>
        /// GetQuoteList has its own request class, and whatever narrows the returned list is
        /// carried there and not in this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteListRequest request);

        /// <summary>
        /// ValidateQuoteVersion is separate from the save and send operations below; the contract
        /// does not make clients validate first, so any such order is kept by callers or by the
        /// service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request);

        /// <summary>
        /// The quote version operations from here to RejectQuoteVersion are each one request and
        /// one reply with no declared session, so a client must repeat in every request whatever
        /// identifies the version.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionsRequest request);

        /// <summary>
        /// SendQuoteVersion, SaveQuoteVersion, ApproveQuoteVersion and RejectQuoteVersion are not
        /// marked one-way, so each blocks its caller until the matching response object returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.SendQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(ZenreTix.Services88.Wcf.WcfQuoteService.RejectQuoteVersionRequest request);

        /// <summary>
        /// GenerateQuoteDocuments returns a single GenerateQuoteDocumentsResponse per call; the
        /// synchronous signature delivers no partial results before that reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(ZenreTix.Services88.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderConfirmationRequest request);

        /// <summary>
        /// GetQuoteVersionWorkflowState and its ImageState, ButtonStates and StatusInfo variants
        /// are four separate read calls, so a client that needs all four makes four round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request);

        /// <summary>
        /// UpdateQuoteVersionPrices and SaveQuoteVersionNumber each write through their own request
        /// class; neither shares a message type with SaveQuoteVersion.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(ZenreTix.Services88.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request);

        /// <summary>
        /// The attachment operations from here to the end split into quote-version calls and
        /// sale-type calls by name, each with its own request and response pair in WcfQuoteService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(ZenreTix.Services88.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(ZenreTix.Services88.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request);

        /// <summary>
        /// ToggleSaleTypeQuoteAttachmentDefaultIncluded and ToggleQuoteVersionAttachmentIncluded
        /// are request-reply calls, so the client learns the outcome only from each response
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(ZenreTix.Services88.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(ZenreTix.Services88.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// AddSaleTypeQuoteAttachment and DeleteSaleTypeQuoteAttachment are independent operations,
        /// and the contract enforces no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(ZenreTix.Services88.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// Adding an operation after this one needs a new request and response class pair in
        /// WcfQuoteService and an implementation in every class that implements this interface;
        /// without them those classes stop compiling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(ZenreTix.Services88.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request);
    }
}
