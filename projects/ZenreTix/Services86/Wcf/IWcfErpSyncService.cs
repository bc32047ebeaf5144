/*
 * Declares the ErpSync endpoint as a WCF service contract. Every operation takes one request
 * object and returns one response object, both nested in WcfErpSyncService in this namespace. By
 * name, the operations cover connector entities, connections and their fields, actor links and
 * type mappings, the sync engine's status and interval, and forced resynchronisation. No operation
 * is marked one-way, so each caller waits for a response or a fault. No session mode is set, so
 * WCF ties no call to any other, and any order between calls rests with the caller and the
 * service. ConfigurationName lets endpoint configuration refer to this contract as
 * WcfErpSyncService instead of by the interface's full type name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the ErpSync web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ErpSync", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfErpSyncService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ErpSync")]
    public interface IWcfErpSyncService
    {
        /// <summary>
        /// With no arguments, OperationContractAttribute uses the method name as the operation
        /// name. It builds the SOAP action from the contract Namespace, the contract Name ErpSync
        /// and that method name. Renaming this method, or the contract's Name or Namespace,
        /// therefore changes what existing clients must send, even though the C# still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(ZenreTix.Services86.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request);

        /// <summary>
        /// WCF keeps nothing between calls on this contract, so a save request stands alone. Any
        /// link to an earlier CreateDefaultErpSyncConnectorEntity call exists only in what the
        /// client puts into this request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(ZenreTix.Services86.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// Each read and its matching save, such as this one and SaveActorTypeMapping, has its own
        /// request and response types. The contract therefore does not force the two to carry the
        /// same fields, and changing one type leaves the other unchanged on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(ZenreTix.Services86.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request);

        /// <summary>
        /// CreateActorLink and BreakActorLink are unrelated as far as WCF is concerned. With no
        /// session, a break is not tied to an earlier create, and any pairing rests only on what
        /// each request carries and what the service stores.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(ZenreTix.Services86.Wcf.WcfErpSyncService.CreateActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(ZenreTix.Services86.Wcf.WcfErpSyncService.BreakActorLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(ZenreTix.Services86.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request);

        /// <summary>
        /// The request and response types of every operation are separate classes, so a change to
        /// this validation's messages affects only clients of ValidateArchiveColumnConfig.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(ZenreTix.Services86.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(ZenreTix.Services86.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(ZenreTix.Services86.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request);

        /// <summary>
        /// GetEngineStatus, ChangeEngineStatus and ChangeEngineInterval are three independent round
        /// trips. The contract holds no lock across them, so a status read can already be out of
        /// date when another client's change request is handled.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(ZenreTix.Services86.Wcf.WcfErpSyncService.GetEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(ZenreTix.Services86.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(ZenreTix.Services86.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request);

        /// <summary>
        /// A yes or no from CanDeleteErpSyncConnectorEntity is not held anywhere by the contract. A
        /// later DeleteErpSyncConnectorEntity call is handled on its own and is not made
        /// conditional on this answer.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(ZenreTix.Services86.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request);

        /// <summary>
        /// TestConnectorUrl, TestConnectionById and TestConnectionByConfig need distinct method
        /// names. WCF rejects a contract in which two operations share a name, so two of them could
        /// not be plain C# overloads unless each were given its own Name in the attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectorUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(ZenreTix.Services86.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionRequest request);

        /// <summary>
        /// Like every operation here, SaveConnection is request-reply. An exception thrown while
        /// the service handles it therefore reaches the client as a fault and is not silently
        /// dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(ZenreTix.Services86.Wcf.WcfErpSyncService.DeleteConnectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(ZenreTix.Services86.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(ZenreTix.Services86.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request);

        /// <summary>
        /// ToggleErpConnectionActive has its own request type apart from SaveConnection, so
        /// changing a connection's active flag and saving the whole connection are separate wire
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(ZenreTix.Services86.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectionByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(ZenreTix.Services86.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(ZenreTix.Services86.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(ZenreTix.Services86.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(ZenreTix.Services86.Wcf.WcfErpSyncService.ConnectActorRequest request);

        /// <summary>
        /// GetFieldValuesFromCrm and GetFieldValuesFromErp have the same shape here. Whatever
        /// distinguishes their inputs lies in their separate request types, not in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(ZenreTix.Services86.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request);

        /// <summary>
        /// SyncAll and ForceSyncAll share the same form in the contract, and nothing in the
        /// contract itself distinguishes what they do.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(ZenreTix.Services86.Wcf.WcfErpSyncService.SyncAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ForceSyncAllResponse ForceSyncAll(ZenreTix.Services86.Wcf.WcfErpSyncService.ForceSyncAllRequest request);

        /// <summary>
        /// ForceResync, ForceResyncBatchTask and ForceResyncExternal all wait for a reply, since
        /// none is marked one-way. A long run inside any of them keeps the client call open until
        /// it ends or the binding's timeout cuts it off.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncResponse ForceResync(ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncBatchTaskResponse ForceResyncBatchTask(ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncExternalResponse ForceResyncExternal(ZenreTix.Services86.Wcf.WcfErpSyncService.ForceResyncExternalRequest request);

        /// <summary>
        /// WCF dispatches by action, not by position in the interface. Adding operations after
        /// these two, or between others, leaves every existing action unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionListMappingsResponse GetConnectionListMappings(ZenreTix.Services86.Wcf.WcfErpSyncService.GetConnectionListMappingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfErpSyncService.SaveConnectionListMappingsResponse SaveConnectionListMappings(ZenreTix.Services86.Wcf.WcfErpSyncService.SaveConnectionListMappingsRequest request);
    }
}
