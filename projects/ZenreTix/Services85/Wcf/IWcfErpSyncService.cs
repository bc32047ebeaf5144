/*
 * Declares a WCF request/reply service contract for ErpSync, with operations named for connector
 * entities, connections, actor links and type mappings, field values and the sync engine. Every
 * operation takes exactly one request object and returns one response object, both nested types of
 * WcfErpSyncService. Adding an input or output therefore means changing those classes, not the
 * method signature. No operation sets IsOneWay, IsInitiating or IsTerminating, so each call waits
 * for its reply and the contract imposes no order of calls. Endpoint configuration must refer to
 * the contract as WcfErpSyncService, the ConfigurationName, rather than the interface's full type
 * name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the ErpSync web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ErpSync", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfErpSyncService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ErpSync")]
    public interface IWcfErpSyncService
    {
        /// <summary>
        /// The empty OperationContract leaves Name, Action and ReplyAction at their WCF defaults,
        /// which are built from the contract Namespace, the contract Name ErpSync and this method
        /// name. Renaming any method in this interface therefore changes the message action that
        /// existing clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(ZenreTix.Services85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(ZenreTix.Services85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request);

        /// <summary>
        /// CanDeleteErpSyncConnectorEntity is a separate operation. Nothing in the contract makes
        /// this call depend on it, so a client that checks first and then deletes makes two
        /// independent round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(ZenreTix.Services85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// GetActorTypeMapping and SaveActorTypeMapping use distinct request and response types.
        /// The shape read here is not guaranteed by the contract to match what the save call
        /// accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(ZenreTix.Services85.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request);

        /// <summary>
        /// CreateActorLink and BreakActorLink are independent calls. No session state ties a break
        /// to an earlier create, so each request has to carry everything needed to identify its
        /// link.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(ZenreTix.Services85.Wcf.WcfErpSyncService.CreateActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(ZenreTix.Services85.Wcf.WcfErpSyncService.BreakActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(ZenreTix.Services85.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(ZenreTix.Services85.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(ZenreTix.Services85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(ZenreTix.Services85.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(ZenreTix.Services85.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request);

        /// <summary>
        /// GetEngineStatus, ChangeEngineStatus and ChangeEngineInterval are three separate round
        /// trips. A status read is not held across a following change, so another client can change
        /// the engine in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(ZenreTix.Services85.Wcf.WcfErpSyncService.GetEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(ZenreTix.Services85.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(ZenreTix.Services85.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request);

        /// <summary>
        /// Because the contract is request/reply only, this answer reflects the moment of the call
        /// and is not reserved for a later DeleteErpSyncConnectorEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(ZenreTix.Services85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectorUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(ZenreTix.Services85.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(ZenreTix.Services85.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(ZenreTix.Services85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request);

        /// <summary>
        /// GetConnection, SaveConnection and DeleteConnection form a trio with their own message
        /// types. Delete and Toggle operate without requiring a prior Get in the same channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(ZenreTix.Services85.Wcf.WcfErpSyncService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(ZenreTix.Services85.Wcf.WcfErpSyncService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services85.Wcf.WcfErpSyncService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services85.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(ZenreTix.Services85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(ZenreTix.Services85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract, so the by-id and
        /// by-config variants of the connection test need distinct method names rather than
        /// overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectionByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(ZenreTix.Services85.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request);

        /// <summary>
        /// The request object is the only input, so whatever ordering of connections is sent must
        /// be fully contained in SaveErpConnectionSyncPrioritiesRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(ZenreTix.Services85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(ZenreTix.Services85.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(ZenreTix.Services85.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(ZenreTix.Services85.Wcf.WcfErpSyncService.ConnectActorRequest request);

        /// <summary>
        /// The CRM and ERP field-value reads are mirrored operations with separate message types. A
        /// client comparing both sides makes two calls, and nothing holds the values fixed between
        /// them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(ZenreTix.Services85.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request);

        /// <summary>
        /// Like every operation here, SyncAll is request/reply, so the caller's channel stays open
        /// until the response arrives or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(ZenreTix.Services85.Wcf.WcfErpSyncService.SyncAllRequest request);
    }
}
