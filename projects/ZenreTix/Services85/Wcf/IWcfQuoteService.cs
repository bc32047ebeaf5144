/*
 * Declares the WCF service contract through which clients reach the quote operations, whose names
 * cover price lists, products, quote alternatives, quotes, connections, quote lines, line
 * configurations, quote versions and attachments. Every operation takes exactly one request object
 * and returns one response object, both typed under WcfQuoteService, so any inputs and results
 * travel inside those types rather than as separate arguments. The interface holds no state, and
 * nothing in it enforces an order of calls. ConfigurationName means endpoint configuration must
 * refer to this contract as WcfQuoteService rather than by the interface's full name. Operation
 * names and SOAP actions all come from the attributes here, so renaming or re-signing a member
 * changes the wire contract.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Quote web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfQuoteService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Quote")]
    public interface IWcfQuoteService
    {
        /// <summary>
        /// With no arguments, OperationContractAttribute names the operation after the method and
        /// builds its SOAP action from the contract Namespace, then /Quote/, then the operation
        /// name, so this one ends in /Quote/CreateDefaultPriceList. The reply action is the same
        /// string with Response appended. IsOneWay stays false, so the caller always waits for a
        /// reply message, even when it ignores the response object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request);

        /// <summary>
        /// Every operation here relies on the default name, so WCF requires each method name to be
        /// unique within this contract. Adding an overload, such as a second SavePriceList with a
        /// different request type, would make building the contract description fail when the host
        /// opens, unless one of the overloads sets Name explicitly on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(ZenreTix.Services85.Wcf.WcfQuoteService.SavePriceListRequest request);

        /// <summary>
        /// Renaming a method here also renames its WSDL operation and its action. Clients generated
        /// from the published WSDL would then stop matching and get an action-not-supported fault.
        /// To change the C# name while keeping the wire name, set Name on the attribute to the old
        /// method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(ZenreTix.Services85.Wcf.WcfQuoteService.DeletePriceListRequest request);

        /// <summary>
        /// The request and response types are referenced by their full names rather than through
        /// using directives. Each pair therefore stays unambiguous, even where a response type's
        /// simple name coincides with the name of a method elsewhere in this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(ZenreTix.Services85.Wcf.WcfQuoteService.SaveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request);

        /// <summary>
        /// No FaultContractAttribute appears on any operation, so the WSDL declares no typed faults
        /// for this service. A failure inside an implementation reaches clients only as a generic
        /// SOAP fault, and how much detail that fault carries depends on the service behaviour
        /// configuration, not on this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services85.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request);

        /// <summary>
        /// Each operation uses a plain synchronous signature with AsyncPattern left at false, so
        /// the service dispatches every call, including this one, as a blocking request-reply.
        /// Clients may still generate asynchronous proxies, because that choice is made only on the
        /// client side and does not alter the wire contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(ZenreTix.Services85.Wcf.WcfQuoteService.TestConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(ZenreTix.Services85.Wcf.WcfQuoteService.GetPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(ZenreTix.Services85.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(ZenreTix.Services85.Wcf.WcfQuoteService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.FindProductResponse FindProduct(ZenreTix.Services85.Wcf.WcfQuoteService.FindProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetProductResponse GetProduct(ZenreTix.Services85.Wcf.WcfQuoteService.GetProductRequest request);

        /// <summary>
        /// GetProduct and GetProductFromDbId differ only by a suffix, yet they are separate WCF
        /// operations with separate actions and separate request types. The contract links them in
        /// no way, so the operation a client reaches depends solely on which method it calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(ZenreTix.Services85.Wcf.WcfQuoteService.GetProductFromDbIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(ZenreTix.Services85.Wcf.WcfQuoteService.RemoveProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(ZenreTix.Services85.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request);

        /// <summary>
        /// SaveQuote and SaveQuoteEntity are distinct operations with distinct message types.
        /// Changing the shape of one request or response type leaves the other operation's messages
        /// untouched, as far as this contract is concerned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteEntityRequest request);

        /// <summary>
        /// No TransactionFlowAttribute is present on this or any other operation, so a client
        /// transaction never flows into the service through this contract. A client therefore
        /// cannot enlist two calls, such as two creates, in one distributed transaction by way of
        /// these operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request);

        /// <summary>
        /// The contract leaves SessionMode at its default, which allows sessions but does not
        /// require them. Whether consecutive calls such as PlaceOrder followed by GetOrderState
        /// share a session depends on the binding; the contract itself guarantees no state between
        /// calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(ZenreTix.Services85.Wcf.WcfQuoteService.PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(ZenreTix.Services85.Wcf.WcfQuoteService.GetOrderStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.MoveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request);

        /// <summary>
        /// Even operations that read like yes-or-no queries are full request-reply exchanges here.
        /// The answer has to come back inside the response type, since the signature returns
        /// nothing else.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(ZenreTix.Services85.Wcf.WcfQuoteService.HasConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(ZenreTix.Services85.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(ZenreTix.Services85.Wcf.WcfQuoteService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(ZenreTix.Services85.Wcf.WcfQuoteService.RestoreConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(ZenreTix.Services85.Wcf.WcfQuoteService.GetActivePriceListsRequest request);

        /// <summary>
        /// A filter such as a currency id can only reach the service inside the request object,
        /// because the signature has no other parameter. Adding or changing a filter therefore
        /// means changing the request type, not this line. Callers built against the old request
        /// type may then send messages that lack the new member.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(ZenreTix.Services85.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllPriceListsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(ZenreTix.Services85.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request);

        /// <summary>
        /// This operation's own name ends in Response. Its reply action therefore ends in
        /// GetConnectionStartupResponseResponse, and its response type has the same simple name as
        /// the method. The full qualification of the types is what keeps the type name and the
        /// method name apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionStartupResponse GetConnectionStartupResponse(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(ZenreTix.Services85.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(ZenreTix.Services85.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request);

        /// <summary>
        /// CreateQuoteLine and CreateQuoteLineFromProduct have different names, so they coexist
        /// without setting Name. Each gets its own action under /Quote/, and neither can be reached
        /// by sending the other's action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(ZenreTix.Services85.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLinesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(ZenreTix.Services85.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineImageRequest request);

        /// <summary>
        /// Whatever content this operation carries, it travels inside the request type under the
        /// binding's message size limits. A payload larger than the configured maximum is rejected
        /// by the binding before any implementation runs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(ZenreTix.Services85.Wcf.WcfQuoteService.GetExtraInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(ZenreTix.Services85.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(ZenreTix.Services85.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request);

        /// <summary>
        /// SaveQuoteLineConfiguration and SaveQuoteLineConfigurations are distinct names, so both
        /// can exist without the Name property. Merging them into one overloaded method would
        /// reintroduce the uniqueness failure described for the overload case above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.SendQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(ZenreTix.Services85.Wcf.WcfQuoteService.RejectQuoteVersionRequest request);

        /// <summary>
        /// ProtectionLevel is not set on the contract or on any operation, so signing and
        /// encryption for these calls follow whatever the binding provides by default. Raising it
        /// here would force every binding used with this contract to support that level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(ZenreTix.Services85.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(ZenreTix.Services85.Wcf.WcfQuoteService.GetOrderConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(ZenreTix.Services85.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(ZenreTix.Services85.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(ZenreTix.Services85.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request);

        /// <summary>
        /// The request and response types are the only coupling between this operation and its
        /// callers. Changing either type's members changes the WSDL even though this declaration
        /// line stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(ZenreTix.Services85.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(ZenreTix.Services85.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(ZenreTix.Services85.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(ZenreTix.Services85.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(ZenreTix.Services85.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request);

        /// <summary>
        /// WCF dispatches by action, not by position, so the order of operations in this interface
        /// does not affect existing clients. Each new operation appended here does appear in the
        /// WSDL, and every class implementing this interface must then provide a matching method,
        /// or it will no longer compile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(ZenreTix.Services85.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request);
    }
}
