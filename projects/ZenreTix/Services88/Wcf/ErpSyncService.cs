/*
 * Turns each WCF request message into one call on the Services88 ErpSyncAgent and wraps the
 * outcome in the matching response message. Every operation hands the request and a lambda to
 * Execute from SoWcfService. The lambda receives the agent, reads named properties off the
 * request, passes them positionally to the agent method of the same name and, when that method
 * returns a value, stores it in Response. Operations whose agent method returns nothing send back
 * an empty response. Unlike BlobManagerService, this class has no fields, so calls share no state
 * here.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfErpSyncService: each operation runs on the versioned ErpSyncAgent.
    /// </summary>
    public class ErpSyncService : SoWcfService<ZenreTix.Services88.ErpSyncAgent>, IWcfErpSyncService
    {
        /// <summary>
        /// No request property is read. The default connector entity comes entirely from the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse CreateDefaultErpSyncConnectorEntity(global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse { Response = agent.CreateDefaultErpSyncConnectorEntity() });
        }

        /// <summary>
        /// Response holds the entity the agent returns from the save, not the one the caller sent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse SaveErpSyncConnectorEntity(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse { Response = agent.SaveErpSyncConnectorEntity(request.ErpSyncConnectorEntity) });
        }

        /// <summary>
        /// The agent method is void, so the response is empty and a caller sees success only as the
        /// absence of a fault.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse DeleteErpSyncConnectorEntity(global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteErpSyncConnectorEntity(request.ErpSyncConnectorEntityId); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse(); });
        }

        /// <summary>
        /// ErpConnectionId is the only input, and the agent's result is sent back without change.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionResponse GetConnection(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionResponse { Response = agent.GetConnection(request.ErpConnectionId) });
        }

        /// <summary>
        /// Connection is handed to the agent as one object, and its return value goes into Response
        /// as is.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionResponse SaveConnection(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionResponse { Response = agent.SaveConnection(request.Connection) });
        }

        /// <summary>
        /// Like DeleteErpSyncConnectorEntity, only an id is read from the request and the response
        /// carries nothing.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteConnectionResponse DeleteConnection(global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteConnectionRequest request)
        {
            return Execute(request, agent => { agent.DeleteConnection(request.ErpConnectionId); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.DeleteConnectionResponse(); });
        }

        /// <summary>
        /// This lookup is keyed by ErpConnectorId, while GetErpConnectionConfigFields below is
        /// keyed by ErpConnectionId. Each id goes to a different agent method, and the two should
        /// not be swapped.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse GetConfigurationFields(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse { Response = agent.GetConfigurationFields(request.ErpConnectorId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse GetErpConnectionConfigFields(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse { Response = agent.GetErpConnectionConfigFields(request.ErpConnectionId) });
        }

        /// <summary>
        /// The agent's return value is passed through. This layer neither reads nor keeps the
        /// resulting active state.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse ToggleErpConnectionActive(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse { Response = agent.ToggleErpConnectionActive(request.ErpConnectionId) });
        }

        /// <summary>
        /// Only the connection id is forwarded. TestConnectionByConfig below forwards ConfigFields
        /// as well.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByIdResponse TestConnectionById(global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByIdResponse { Response = agent.TestConnectionById(request.ErpConnectionId) });
        }

        /// <summary>
        /// Differs from TestConnectionById only in also forwarding the request's ConfigFields after
        /// the id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByConfigResponse TestConnectionByConfig(global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectionByConfigResponse { Response = agent.TestConnectionByConfig(request.ErpConnectionId, request.ConfigFields) });
        }

        /// <summary>
        /// ErpConnectionIds is forwarded as one value, so any order it carries is left to the
        /// agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse SaveErpConnectionSyncPriorities(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse { Response = agent.SaveErpConnectionSyncPriorities(request.ErpConnectionIds) });
        }

        /// <summary>
        /// Four request fields are passed in the order field id, direction, connection id, actor
        /// type. The agent call is void, so the response is empty.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.MoveErpFieldItemResponse MoveErpFieldItem(global::ZenreTix.Services88.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request)
        {
            return Execute(request, agent => { agent.MoveErpFieldItem(request.ErpFieldId, request.Direction, request.ErpConnectionId, request.ErpActorType); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.MoveErpFieldItemResponse(); });
        }

        /// <summary>
        /// Takes a connection id and an ERP actor type, and the agent's answer goes into Response
        /// unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse SupportsAdvancedSearch(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse { Response = agent.SupportsAdvancedSearch(request.ErpConnectionId, request.ErpActorType) });
        }

        /// <summary>
        /// Takes the CRM actor type and an entity id, with no connection id, unlike most operations
        /// here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse GetConnectionsAndDisplayFields(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse { Response = agent.GetConnectionsAndDisplayFields(request.CrmActorType, request.EntityId) });
        }

        /// <summary>
        /// Arguments go in the order connection id, CRM actor type, entity id, field keys, and must
        /// stay in that order to match the agent method.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpFieldValuesResponse GetErpFieldValues(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpFieldValuesResponse { Response = agent.GetErpFieldValues(request.ErpConnectionId, request.CrmActorType, request.EntityId, request.FieldKeys) });
        }

        /// <summary>
        /// Same two inputs as SupportsAdvancedSearch: connection id, then ERP actor type.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse GetFieldsForNewErpActor(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse { Response = agent.GetFieldsForNewErpActor(request.ErpConnectionId, request.ErpActorType) });
        }

        /// <summary>
        /// Reads mappings for one connection. SaveConnectionListMappings below sends a ListMapping
        /// back to the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionListMappingsResponse GetConnectionListMappings(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionListMappingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetConnectionListMappingsResponse { Response = agent.GetConnectionListMappings(request.ErpConnectionId) });
        }

        /// <summary>
        /// The whole ListMapping from the request is passed in, and the agent's result is returned
        /// as is.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionListMappingsResponse SaveConnectionListMappings(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionListMappingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveConnectionListMappingsResponse { Response = agent.SaveConnectionListMappings(request.ListMapping) });
        }

        /// <summary>
        /// ConnectActor and TryConnectActor forward the same six request fields in the same order.
        /// This agent method is void and the response is empty, while TryConnectActor returns the
        /// agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ConnectActorResponse ConnectActor(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ConnectActorRequest request)
        {
            return Execute(request, agent => { agent.ConnectActor(request.ErpConnectionId, request.CrmRecordId, request.CrmActorType, request.ErpKey, request.ErpActorType, request.FieldValues); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ConnectActorResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.TryConnectActorResponse TryConnectActor(global::ZenreTix.Services88.Wcf.WcfErpSyncService.TryConnectActorRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.TryConnectActorResponse { Response = agent.TryConnectActor(request.ErpConnectionId, request.CrmRecordId, request.CrmActorType, request.ErpKey, request.ErpActorType, request.FieldValues) });
        }

        /// <summary>
        /// Reads RecordId and ActorTypeCrm. These property names differ from the CrmRecordId and
        /// CrmActorType used by the linking operations.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse GetFieldValuesFromCrm(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse { Response = agent.GetFieldValuesFromCrm(request.RecordId, request.ActorTypeCrm) });
        }

        /// <summary>
        /// The ERP-side counterpart of GetFieldValuesFromCrm: connection id, ERP actor type and ERP
        /// key, in that order.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse GetFieldValuesFromErp(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse { Response = agent.GetFieldValuesFromErp(request.ErpConnectionId, request.ActorTypeErp, request.ErpKey) });
        }

        /// <summary>
        /// ActorType is forwarded with the connection id; no CRM or ERP qualifier is read from the
        /// request.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetActorTypeMappingResponse GetActorTypeMapping(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetActorTypeMappingResponse { Response = agent.GetActorTypeMapping(request.ErpConnectionId, request.ActorType) });
        }

        /// <summary>
        /// Passes the first five of the fields that ConnectActor passes, in the same order, without
        /// FieldValues.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateActorLinkResponse CreateActorLink(global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateActorLinkRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateActorLinkResponse { Response = agent.CreateActorLink(request.ErpConnectionId, request.CrmRecordId, request.CrmActorType, request.ErpKey, request.ErpActorType) });
        }

        /// <summary>
        /// Identifies the link by connection, CRM record and CRM actor type. No ERP key is read.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.BreakActorLinkResponse BreakActorLink(global::ZenreTix.Services88.Wcf.WcfErpSyncService.BreakActorLinkRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.BreakActorLinkResponse { Response = agent.BreakActorLink(request.ErpConnectionId, request.CrmRecordId, request.CrmActorType) });
        }

        /// <summary>
        /// Reads ConnectionId rather than ErpConnectionId, and passes ErpActorType before
        /// CrmActorType, the reverse of the linking operations' order.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse CreateErpActorFromCrm(global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse { Response = agent.CreateErpActorFromCrm(request.ConnectionId, request.CrmEntityId, request.ErpActorType, request.CrmActorType, request.ErpFieldKeyValues) });
        }

        /// <summary>
        /// Mapping goes to the agent as one object, and its return value fills Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse SaveActorTypeMapping(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse { Response = agent.SaveActorTypeMapping(request.Mapping) });
        }

        /// <summary>
        /// ListOwner comes before ErpConnectionId in the agent call. The response is empty, so this
        /// operation returns no result to the caller.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse ValidateArchiveColumnConfig(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request)
        {
            return Execute(request, agent => { agent.ValidateArchiveColumnConfig(request.ListOwner, request.ErpConnectionId); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse(); });
        }

        /// <summary>
        /// Only the connection id is read, and the agent's result is returned without change.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse UpdateConnectionFields(global::ZenreTix.Services88.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse { Response = agent.UpdateConnectionFields(request.ErpConnectionId) });
        }

        /// <summary>
        /// Takes the connection id and an ERP actor type, the same inputs as
        /// GetFieldsForNewErpActor.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetCrmActorTypeResponse GetCrmActorType(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetCrmActorTypeResponse { Response = agent.GetCrmActorType(request.ErpConnectionId, request.ErpActorType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse GetErpSyncConnectionSummary(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse { Response = agent.GetErpSyncConnectionSummary(request.ErpSyncConnectionId) });
        }

        /// <summary>
        /// Reads ErpSyncConnectorEntityId, while CanDeleteErpSyncConnectorEntity below reads
        /// ErpSyncConnectorId; each request type has its own property name.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse GetErpSyncConnectorEntity(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse { Response = agent.GetErpSyncConnectorEntity(request.ErpSyncConnectorEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse CanDeleteErpSyncConnectorEntity(global::ZenreTix.Services88.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse { Response = agent.CanDeleteErpSyncConnectorEntity(request.ErpSyncConnectorId) });
        }

        /// <summary>
        /// The Url is forwarded as text and is not checked here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectorUrlResponse TestConnectorUrl(global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectorUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.TestConnectorUrlResponse { Response = agent.TestConnectorUrl(request.Url) });
        }

        /// <summary>
        /// The default value object is saved by the agent. GetDefaultValueInfo below reads one back
        /// by ErpFieldId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse SaveDefaultValueInfo(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse { Response = agent.SaveDefaultValueInfo(request.ErpSyncDefaultValue) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse GetDefaultValueInfo(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse { Response = agent.GetDefaultValueInfo(request.ErpFieldId) });
        }

        /// <summary>
        /// Neither this operation nor ForceSyncAll reads anything from the request; both return the
        /// agent's result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.SyncAllResponse SyncAll(global::ZenreTix.Services88.Wcf.WcfErpSyncService.SyncAllRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.SyncAllResponse { Response = agent.SyncAll() });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceSyncAllResponse ForceSyncAll(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceSyncAllRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceSyncAllResponse { Response = agent.ForceSyncAll() });
        }

        /// <summary>
        /// Connection id and InternalKeyIds are forwarded in that order, and the agent's result
        /// goes into Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncResponse ForceResync(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncResponse { Response = agent.ForceResync(request.ErpConnectionId, request.InternalKeyIds) });
        }

        /// <summary>
        /// Same two inputs as ForceResync; only the agent method differs.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncNoBlankValuesResponse ForceResyncNoBlankValues(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncNoBlankValuesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncNoBlankValuesResponse { Response = agent.ForceResyncNoBlankValues(request.ErpConnectionId, request.InternalKeyIds) });
        }

        /// <summary>
        /// Same inputs as ForceResync, but the agent method is void, so the response carries no
        /// result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncBatchTaskResponse ForceResyncBatchTask(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncBatchTaskRequest request)
        {
            return Execute(request, agent => { agent.ForceResyncBatchTask(request.ErpConnectionId, request.InternalKeyIds); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncBatchTaskResponse(); });
        }

        /// <summary>
        /// The external variants take an ERP actor type and ExternalKeys instead of internal key
        /// ids.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalResponse ForceResyncExternal(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalResponse { Response = agent.ForceResyncExternal(request.ErpConnectionId, request.ErpActorType, request.ExternalKeys) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalNoBlankValuesResponse ForceResyncExternalNoBlankValues(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalNoBlankValuesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ForceResyncExternalNoBlankValuesResponse { Response = agent.ForceResyncExternalNoBlankValues(request.ErpConnectionId, request.ErpActorType, request.ExternalKeys) });
        }

        /// <summary>
        /// No request data is read. The status comes straight from the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetEngineStatusResponse GetEngineStatus(global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetEngineStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.GetEngineStatusResponse { Response = agent.GetEngineStatus() });
        }

        /// <summary>
        /// Forwards the Run field and returns the agent's answer. ChangeEngineInterval below
        /// forwards Interval and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineStatusResponse ChangeEngineStatus(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineStatusResponse { Response = agent.ChangeEngineStatus(request.Run) });
        }

        public global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse ChangeEngineInterval(global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request)
        {
            return Execute(request, agent => { agent.ChangeEngineInterval(request.Interval); return new global::ZenreTix.Services88.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse(); });
        }
    }
}
