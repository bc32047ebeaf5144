/*
 * Declares the two-way WCF contract published as ErpSync. Its operations are named for ERP sync
 * connector entities, connections, configuration fields, list and actor-type mappings, actor
 * links, resync commands and the sync engine. Every operation takes one request object and returns
 * one response object, each a type nested in WcfErpSyncService, so the wire shape of a call is
 * fixed by those classes and not by method parameters. No operation sets Name, Action or IsOneWay,
 * so each call is request-reply and its SOAP action is built from the contract namespace, the
 * contract name and the method name. Renaming a method therefore changes what goes on the wire,
 * even though the C# still compiles.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the ErpSync web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ErpSync", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfErpSyncService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ErpSync")]
    public interface IWcfErpSyncService
    {
        /// <summary>
        /// The attribute has no arguments, so the operation name is the method name. A caller sends
        /// with the action made of the contract namespace followed by
        /// /ErpSync/CreateDefaultErpSyncConnectorEntity, and receives the reply under that same
        /// string with Response appended. Request and response types are separate for each
        /// operation, so changing CreateDefaultErpSyncConnectorEntityRequest affects this call
        /// alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(ZenreTix.Services88.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request);

        /// <summary>
        /// Interface members are implicitly public and the contract attribute sits on the
        /// interface. The implementing service class therefore exposes SaveErpSyncConnectorEntity
        /// simply by implementing it, and its method needs no attribute of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request);

        /// <summary>
        /// No FaultContract is declared here or on any other operation, so the contract gives
        /// callers no typed fault for a failed delete or anything else. A service-side exception
        /// reaches them as an untyped fault, and carries exception details only if the host is
        /// configured to include them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// An endpoint's contract setting in the host configuration must match ConfigurationName,
        /// not the interface name. Renaming IWcfErpSyncService therefore leaves configuration
        /// working, while renaming GetConnection changes the published operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteConnectionRequest request);

        /// <summary>
        /// GetConfigurationFields and GetErpConnectionConfigFields are separate operations with
        /// their own message types, and the contract does not relate their results to each other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services88.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request);

        /// <summary>
        /// IsOneWay is left false, so even ToggleErpConnectionActive blocks the caller until the
        /// response message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(ZenreTix.Services88.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByIdRequest request);

        /// <summary>
        /// TestConnectionById and TestConnectionByConfig need distinct method names because WCF
        /// rejects two operations with the same name in one contract. The same rule accounts for
        /// the other paired names below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(ZenreTix.Services88.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(ZenreTix.Services88.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request);

        /// <summary>
        /// Reply actions follow the same rule as request actions: GetConnectionsAndDisplayFields
        /// replies with its request action plus Response. A client proxy generated from the WSDL
        /// expects exactly that string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionListMappingsResponse GetConnectionListMappings(ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionListMappingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionListMappingsResponse SaveConnectionListMappings(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionListMappingsRequest request);

        /// <summary>
        /// ConnectActor and TryConnectActor are independent operations, each with its own message
        /// pair. Nothing in the contract routes one through the other, so a change to one request
        /// type leaves the other untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(ZenreTix.Services88.Wcf.WcfErpSyncService.ConnectActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.TryConnectActorResponse TryConnectActor(ZenreTix.Services88.Wcf.WcfErpSyncService.TryConnectActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(ZenreTix.Services88.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(ZenreTix.Services88.Wcf.WcfErpSyncService.CreateActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(ZenreTix.Services88.Wcf.WcfErpSyncService.BreakActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(ZenreTix.Services88.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(ZenreTix.Services88.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(ZenreTix.Services88.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(ZenreTix.Services88.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(ZenreTix.Services88.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectorUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(ZenreTix.Services88.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(ZenreTix.Services88.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request);

        /// <summary>
        /// SyncAll and ForceSyncAll are told apart on the wire only by their action strings and
        /// message types; the contract gives them no shared parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(ZenreTix.Services88.Wcf.WcfErpSyncService.SyncAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceSyncAllResponse ForceSyncAll(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceSyncAllRequest request);

        /// <summary>
        /// The six ForceResync operations, from here down to ForceResyncExternalNoBlankValues, are
        /// declared as separate operations rather than as one operation with options. Each has its
        /// own request and response pair, so adding a field for one variant does not change the
        /// WSDL messages of the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncResponse ForceResync(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncNoBlankValuesResponse ForceResyncNoBlankValues(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncNoBlankValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncBatchTaskResponse ForceResyncBatchTask(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalResponse ForceResyncExternal(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalNoBlankValuesResponse ForceResyncExternalNoBlankValues(ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalNoBlankValuesRequest request);

        /// <summary>
        /// GetEngineStatus, ChangeEngineStatus and ChangeEngineInterval close the contract. An
        /// interface holds no state, so whatever status or interval these operations read or set
        /// lives in the implementing service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(ZenreTix.Services88.Wcf.WcfErpSyncService.GetEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request);
    }
}
