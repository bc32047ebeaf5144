/*
 * Declares the request-reply operations of the ErpSync endpoint in WCF. Each method takes one
 * request object and returns one response object, and both types are defined under
 * WcfErpSyncService. This contract has the same Namespace as the EMail contract but the Name
 * "ErpSync". Default Actions are built from namespace, contract Name and method name, so they
 * never clash between the two contracts even where method names look alike. Configuration files
 * refer to it as "WcfErpSyncService" through ConfigurationName. Every attribute keeps its
 * defaults: no one-way operations, no explicit operation names and no session requirements.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the ErpSync web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ErpSync", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfErpSyncService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ErpSync")]
    public interface IWcfErpSyncService
    {
        /// <summary>
        /// With default attribute values, this operation's name is
        /// CreateDefaultErpSyncConnectorEntity and its Action is the namespace plus
        /// /ErpSync/CreateDefaultErpSyncConnectorEntity. Renaming the method changes both and
        /// breaks generated clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(ZenreTix.Services87.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request);

        /// <summary>
        /// DeleteErpSyncConnectorEntity is not tied to CanDeleteErpSyncConnectorEntity further down
        /// at the contract level. A client may call delete without asking first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(ZenreTix.Services87.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(ZenreTix.Services87.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request);

        /// <summary>
        /// CreateActorLink and BreakActorLink are separate round trips with no session declared.
        /// The contract keeps no link state between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(ZenreTix.Services87.Wcf.WcfErpSyncService.CreateActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(ZenreTix.Services87.Wcf.WcfErpSyncService.BreakActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(ZenreTix.Services87.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request);

        /// <summary>
        /// ValidateArchiveColumnConfig returns its result inside
        /// ValidateArchiveColumnConfigResponse. Callers read the outcome from that wrapper, since
        /// the interface declares no other return value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(ZenreTix.Services87.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(ZenreTix.Services87.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(ZenreTix.Services87.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request);

        /// <summary>
        /// GetEngineStatus, ChangeEngineStatus and ChangeEngineInterval are independent
        /// request-reply calls. A status read and a later change are two round trips, and nothing
        /// in the contract makes them one step.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(ZenreTix.Services87.Wcf.WcfErpSyncService.GetEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(ZenreTix.Services87.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(ZenreTix.Services87.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(ZenreTix.Services87.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// TestConnectorUrl, TestConnectionById and TestConnectionByConfig are three distinct
        /// operations with separate request types. Each one carries only the inputs its own request
        /// type defines.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectorUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(ZenreTix.Services87.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request);

        /// <summary>
        /// GetConnection, SaveConnection and DeleteConnection have Actions that end in /ErpSync/
        /// plus the method name. They cannot collide with the EMail contract's Delete or Save, even
        /// though both contracts share a namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services87.Wcf.WcfErpSyncService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services87.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(ZenreTix.Services87.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request);

        /// <summary>
        /// Like every operation here, ToggleErpConnectionActive is request-reply. The client
        /// receives ToggleErpConnectionActiveResponse or a fault before it continues.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(ZenreTix.Services87.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectionByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(ZenreTix.Services87.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request);

        /// <summary>
        /// SaveErpConnectionSyncPriorities has its own request type, so the priorities data travels
        /// only with this operation and is separate from SaveConnection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(ZenreTix.Services87.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(ZenreTix.Services87.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(ZenreTix.Services87.Wcf.WcfErpSyncService.ConnectActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(ZenreTix.Services87.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request);

        /// <summary>
        /// SyncAll, ForceSyncAll, ForceResync, ForceResyncBatchTask and ForceResyncExternal each
        /// have their own Action. Dispatch compares names with exact case, so these similar names
        /// must be matched exactly by clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(ZenreTix.Services87.Wcf.WcfErpSyncService.SyncAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ForceSyncAllResponse ForceSyncAll(ZenreTix.Services87.Wcf.WcfErpSyncService.ForceSyncAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncResponse ForceResync(ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncBatchTaskResponse ForceResyncBatchTask(ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncExternalResponse ForceResyncExternal(ZenreTix.Services87.Wcf.WcfErpSyncService.ForceResyncExternalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionListMappingsResponse GetConnectionListMappings(ZenreTix.Services87.Wcf.WcfErpSyncService.GetConnectionListMappingsRequest request);

        /// <summary>
        /// SaveConnectionListMappings pairs by name with GetConnectionListMappings, but each uses
        /// its own request and response types. Any new operation goes inside this interface with
        /// its own OperationContractAttribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfErpSyncService.SaveConnectionListMappingsResponse SaveConnectionListMappings(ZenreTix.Services87.Wcf.WcfErpSyncService.SaveConnectionListMappingsRequest request);
    }
}
