/*
 * Declares the ErpSync service contract as a set of request-reply WCF operations. Each operation
 * takes one request object and returns one response object, and both types are nested in
 * WcfErpSyncService. The interface holds no behaviour; an implementing service class and the
 * endpoint configuration bind it to a transport. The endpoint's contract setting must use the
 * ConfigurationName WcfErpSyncService, not the interface's full type name. Clients reach each
 * operation by its SOAP action, so the method names, the contract Name and the Namespace together
 * form a wire identity that must stay fixed once published.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the ErpSync web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ErpSync", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfErpSyncService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ErpSync")]
    public interface IWcfErpSyncService
    {
        /// <summary>
        /// The attribute sets no properties, so the operation name is the method name and IsOneWay
        /// is false, which means the caller waits for the response message. Renaming this method
        /// changes the WSDL operation and breaks clients built from the published description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(ZenreTix.Services84.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request);

        /// <summary>
        /// No FaultContract attribute appears on this or any other operation, so the WSDL declares
        /// no typed faults and callers see server exceptions only as general SOAP faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(ZenreTix.Services84.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request);

        /// <summary>
        /// IsInitiating and IsTerminating keep their defaults, so the contract itself imposes no
        /// order among the create, save and delete calls for a connector entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(ZenreTix.Services84.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// Operation names must be unique within a contract, so reading and saving the actor type
        /// mapping need two method names. WCF rejects a contract with two operations of the same
        /// name when it builds the contract description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(ZenreTix.Services84.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request);

        /// <summary>
        /// WCF dispatches by action, not by position, so moving methods within the interface does
        /// not affect clients. Adding a method only adds an operation to the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(ZenreTix.Services84.Wcf.WcfErpSyncService.CreateActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(ZenreTix.Services84.Wcf.WcfErpSyncService.BreakActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(ZenreTix.Services84.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(ZenreTix.Services84.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request);

        /// <summary>
        /// Each request and response type is named after its operation plus Request or Response.
        /// The parameter list is a single object, so changing it changes the request message that
        /// existing clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(ZenreTix.Services84.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(ZenreTix.Services84.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(ZenreTix.Services84.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request);

        /// <summary>
        /// The status read and the two engine changes below are separate request-reply calls. A
        /// client that changes the status and then reads it makes two round trips, and no
        /// transaction flow is declared between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(ZenreTix.Services84.Wcf.WcfErpSyncService.GetEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(ZenreTix.Services84.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(ZenreTix.Services84.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(ZenreTix.Services84.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// This is an ordinary synchronous operation, like the two connection tests further down.
        /// The reply returns only after the implementation finishes, so the client's send timeout
        /// bounds how long a test may run before the call fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectorUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(ZenreTix.Services84.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(ZenreTix.Services84.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(ZenreTix.Services84.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(ZenreTix.Services84.Wcf.WcfErpSyncService.GetConnectionRequest request);

        /// <summary>
        /// Saving and deleting a connection are independent operations with their own request and
        /// response types, so this contract offers no way to put both in one message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(ZenreTix.Services84.Wcf.WcfErpSyncService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services84.Wcf.WcfErpSyncService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services84.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(ZenreTix.Services84.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(ZenreTix.Services84.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectionByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(ZenreTix.Services84.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(ZenreTix.Services84.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(ZenreTix.Services84.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(ZenreTix.Services84.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(ZenreTix.Services84.Wcf.WcfErpSyncService.ConnectActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(ZenreTix.Services84.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request);

        /// <summary>
        /// No Action is given, so WCF builds it from the contract Namespace followed by
        /// /ErpSync/SyncAll. The reply action is that string plus Response, and every operation in
        /// this contract follows the same rule.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(ZenreTix.Services84.Wcf.WcfErpSyncService.SyncAllRequest request);
    }
}
