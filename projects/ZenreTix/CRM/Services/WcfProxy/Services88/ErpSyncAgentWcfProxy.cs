/*
 * Implements the ERP sync agent contract on the client side by turning each call into one
 * request/response exchange with a remote WCF service. Every public method has the same shape: it
 * calls the inherited Execute with a request type and a response type, passes one delegate that
 * copies its arguments onto the request and a second that invokes the matching operation on the
 * channel s, then reads the response's Response property. Model types and enums are run through
 * the Services88 converters on the way out and on the way back, while ints, strings, bools, arrays
 * of those and TimeSpan are assigned unchanged. The class declares no fields, so the methods share
 * no state of their own.
 */
using WcfErpSyncService = ZenreTix.Services88.Wcf.WcfErpSyncService;
using System;
using System.Collections.Specialized;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute ties this proxy to IErpSyncAgent and ServiceAgentVersion.Services88. The base
    /// class is closed over IWcfErpSyncService, which is the type of the channel s that the second
    /// delegate of each Execute call receives.
    /// </summary>
    [AgentRemote(typeof (IErpSyncAgent), ServiceAgentVersion.Services88)]
    public class ErpSyncAgentWcfProxy : SoWcfClient<IWcfErpSyncService>, IErpSyncAgent
    {
        /// <summary>
        /// Takes no arguments, so the request-filling delegate is empty and only the operation is
        /// invoked; the entity in Response is passed through
        /// ErpSyncConnectorEntityConverter.FromServices88 before it is returned.
        /// </summary>
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            return ErpSyncConnectorEntityConverter.FromServices88(Execute<WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest, WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse>(request =>
            {
            }, (s, request) => s.CreateDefaultErpSyncConnectorEntity(request)).Response);
        }

        /// <summary>
        /// The argument is converted into the request's field type on the way out, and the value
        /// returned is the one read from Response and converted back, not the argument the caller
        /// passed in.
        /// </summary>
        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            return ErpSyncConnectorEntityConverter.FromServices88(Execute<WcfErpSyncService.SaveErpSyncConnectorEntityRequest, WcfErpSyncService.SaveErpSyncConnectorEntityResponse>(request =>
            {
                request.ErpSyncConnectorEntity = ErpSyncConnectorEntityConverter.ToServices88(erpSyncConnectorEntity);
            }, (s, request) => s.SaveErpSyncConnectorEntity(request)).Response);
        }

        /// <summary>
        /// Void wrapper: the object Execute returns is ignored, so a call that returns is the only
        /// result the caller sees. The id is assigned as a plain int with no check for zero or
        /// negative values.
        /// </summary>
        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            Execute<WcfErpSyncService.DeleteErpSyncConnectorEntityRequest, WcfErpSyncService.DeleteErpSyncConnectorEntityResponse>(request =>
            {
                request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
            }, (s, request) => s.DeleteErpSyncConnectorEntity(request));
        }

        /// <summary>
        /// Sends only the connection id and converts whatever Response holds with
        /// ErpConnectionConverter.FromServices88.
        /// </summary>
        public ErpConnection GetConnection(int erpConnectionId)
        {
            return ErpConnectionConverter.FromServices88(Execute<WcfErpSyncService.GetConnectionRequest, WcfErpSyncService.GetConnectionResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.GetConnection(request)).Response);
        }

        /// <summary>
        /// Uses the same converter in both directions, ToServices88 for the request's Connection
        /// field and FromServices88 for the Response, so any change to ErpConnection has to be
        /// carried through both sides of that converter.
        /// </summary>
        public ErpConnection SaveConnection(ErpConnection connection)
        {
            return ErpConnectionConverter.FromServices88(Execute<WcfErpSyncService.SaveConnectionRequest, WcfErpSyncService.SaveConnectionResponse>(request =>
            {
                request.Connection = ErpConnectionConverter.ToServices88(connection);
            }, (s, request) => s.SaveConnection(request)).Response);
        }

        /// <summary>
        /// Like the entity delete, the response is discarded and the id goes across unchecked.
        /// </summary>
        public void DeleteConnection(int erpConnectionId)
        {
            Execute<WcfErpSyncService.DeleteConnectionRequest, WcfErpSyncService.DeleteConnectionResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.DeleteConnection(request));
        }

        /// <summary>
        /// Note the key is a connector id, not a connection id; the metadata array in Response is
        /// converted as a whole by FieldMetadataConverter.FromServices88.
        /// </summary>
        public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            return FieldMetadataConverter.FromServices88(Execute<WcfErpSyncService.GetConfigurationFieldsRequest, WcfErpSyncService.GetConfigurationFieldsResponse>(request =>
            {
                request.ErpConnectorId = erpConnectorId;
            }, (s, request) => s.GetConfigurationFields(request)).Response);
        }

        /// <summary>
        /// The configuration fields come back in the wire form and are turned into a
        /// StringDictionary by CustomConverters.FromServices88, the same helper whose ToServices88
        /// side is used when config fields are sent.
        /// </summary>
        public StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            return CustomConverters.FromServices88(Execute<WcfErpSyncService.GetErpConnectionConfigFieldsRequest, WcfErpSyncService.GetErpConnectionConfigFieldsResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.GetErpConnectionConfigFields(request)).Response);
        }

        /// <summary>
        /// Response is already a string array, so it is returned as is with no converter in
        /// between.
        /// </summary>
        public string[] ToggleErpConnectionActive(int erpConnectionId)
        {
            return Execute<WcfErpSyncService.ToggleErpConnectionActiveRequest, WcfErpSyncService.ToggleErpConnectionActiveResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.ToggleErpConnectionActive(request)).Response;
        }

        /// <summary>
        /// The bool in Response is returned directly; this overload tests a stored connection by id
        /// only.
        /// </summary>
        public bool TestConnectionById(int erpConnectionId)
        {
            return Execute<WcfErpSyncService.TestConnectionByIdRequest, WcfErpSyncService.TestConnectionByIdResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.TestConnectionById(request)).Response;
        }

        /// <summary>
        /// Sends both the id and a set of configuration fields, so settings can be tested as
        /// supplied in the call rather than only as stored under the id.
        /// </summary>
        public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields)
        {
            return Execute<WcfErpSyncService.TestConnectionByConfigRequest, WcfErpSyncService.TestConnectionByConfigResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                // The StringDictionary is converted with CustomConverters.ToServices88 into the
                // request's field type.
                request.ConfigFields = CustomConverters.ToServices88(configFields);
            }, (s, request) => s.TestConnectionByConfig(request)).Response;
        }

        /// <summary>
        /// The array is assigned by reference without conversion, so its element order is the order
        /// the server receives; an empty or null array is forwarded as is.
        /// </summary>
        public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
        {
            return Execute<WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest, WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse>(request =>
            {
                request.ErpConnectionIds = erpConnectionIds;
            }, (s, request) => s.SaveErpConnectionSyncPriorities(request)).Response;
        }

        /// <summary>
        /// Void call with four request fields. Direction is copied as a raw int with no range check
        /// here, and only the actor type needs a converter.
        /// </summary>
        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
        {
            Execute<WcfErpSyncService.MoveErpFieldItemRequest, WcfErpSyncService.MoveErpFieldItemResponse>(request =>
            {
                request.ErpFieldId = erpFieldId;
                request.Direction = direction;
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
            }, (s, request) => s.MoveErpFieldItem(request));
        }

        /// <summary>
        /// Combines a connection id with an ERP actor type; the bool in Response is returned
        /// unchanged.
        /// </summary>
        public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
        {
            return Execute<WcfErpSyncService.SupportsAdvancedSearchRequest, WcfErpSyncService.SupportsAdvancedSearchResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
            }, (s, request) => s.SupportsAdvancedSearch(request)).Response;
        }

        /// <summary>
        /// The CRM actor type is converted before sending, and the array of connection data in
        /// Response is converted back by ErpConnectionDataConverter.
        /// </summary>
        public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
        {
            return ErpConnectionDataConverter.FromServices88(Execute<WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest, WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse>(request =>
            {
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.EntityId = entityId;
            }, (s, request) => s.GetConnectionsAndDisplayFields(request)).Response);
        }

        /// <summary>
        /// FieldKeys and the returned string array both cross without conversion, and only the CRM
        /// actor type is mapped.
        /// </summary>
        public string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys)
        {
            return Execute<WcfErpSyncService.GetErpFieldValuesRequest, WcfErpSyncService.GetErpFieldValuesResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.EntityId = entityId;
                request.FieldKeys = fieldKeys;
            }, (s, request) => s.GetErpFieldValues(request)).Response;
        }

        /// <summary>
        /// Same request shape as SupportsAdvancedSearch, an id plus a converted ERP actor type, but
        /// Response is a metadata array converted by FieldMetadataConverter.
        /// </summary>
        public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
        {
            return FieldMetadataConverter.FromServices88(Execute<WcfErpSyncService.GetFieldsForNewErpActorRequest, WcfErpSyncService.GetFieldsForNewErpActorResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
            }, (s, request) => s.GetFieldsForNewErpActor(request)).Response);
        }

        /// <summary>
        /// Reads the list mappings for one connection as a single container, converted back by
        /// ErpConnectionListMappingContainerConverter.
        /// </summary>
        public ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
        {
            return ErpConnectionListMappingContainerConverter.FromServices88(Execute<WcfErpSyncService.GetConnectionListMappingsRequest, WcfErpSyncService.GetConnectionListMappingsResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.GetConnectionListMappings(request)).Response);
        }

        /// <summary>
        /// The whole container is sent in one ListMapping field and the container in Response is
        /// returned after conversion, in the same way as the other Save methods.
        /// </summary>
        public ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping)
        {
            return ErpConnectionListMappingContainerConverter.FromServices88(Execute<WcfErpSyncService.SaveConnectionListMappingsRequest, WcfErpSyncService.SaveConnectionListMappingsResponse>(request =>
            {
                request.ListMapping = ErpConnectionListMappingContainerConverter.ToServices88(listMapping);
            }, (s, request) => s.SaveConnectionListMappings(request)).Response);
        }

        /// <summary>
        /// Fills six request fields: both actor types go through their own converters and the field
        /// value array through ErpSyncFieldValueConverter.ToServices88. The response is discarded,
        /// which is the only difference from TryConnectActor.
        /// </summary>
        public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            Execute<WcfErpSyncService.ConnectActorRequest, WcfErpSyncService.ConnectActorResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.ErpKey = erpKey;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
                request.FieldValues = ErpSyncFieldValueConverter.ToServices88(fieldValues);
            }, (s, request) => s.ConnectActor(request));
        }

        /// <summary>
        /// Sends exactly the same six fields as ConnectActor, but calls the TryConnectActor
        /// operation and returns the bool found in Response.
        /// </summary>
        public bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            return Execute<WcfErpSyncService.TryConnectActorRequest, WcfErpSyncService.TryConnectActorResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.ErpKey = erpKey;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
                request.FieldValues = ErpSyncFieldValueConverter.ToServices88(fieldValues);
            }, (s, request) => s.TryConnectActor(request)).Response;
        }

        /// <summary>
        /// The parameter actorTypeCrm lands in the request field ActorTypeCrm; unlike most calls
        /// here no connection id is sent, only the record id and the CRM actor type.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
        {
            return ErpSyncFieldValueConverter.FromServices88(Execute<WcfErpSyncService.GetFieldValuesFromCrmRequest, WcfErpSyncService.GetFieldValuesFromCrmResponse>(request =>
            {
                request.RecordId = recordId;
                request.ActorTypeCrm = CrmActorTypeConverter.ToServices88(actorTypeCrm);
            }, (s, request) => s.GetFieldValuesFromCrm(request)).Response);
        }

        /// <summary>
        /// Mirror of GetFieldValuesFromCrm for the ERP side: a connection id, an ERP actor type and
        /// an ERP key select the values, and the result goes through the same
        /// ErpSyncFieldValueConverter.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
        {
            return ErpSyncFieldValueConverter.FromServices88(Execute<WcfErpSyncService.GetFieldValuesFromErpRequest, WcfErpSyncService.GetFieldValuesFromErpResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ActorTypeErp = ErpActorTypeConverter.ToServices88(actorTypeErp);
                request.ErpKey = erpKey;
            }, (s, request) => s.GetFieldValuesFromErp(request)).Response);
        }

        /// <summary>
        /// The ERP actor type goes into a request field named ActorType, not ErpActorType as in
        /// most other requests here.
        /// </summary>
        public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
        {
            return ErpSyncActorTypeMappingConverter.FromServices88(Execute<WcfErpSyncService.GetActorTypeMappingRequest, WcfErpSyncService.GetActorTypeMappingResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ActorType = ErpActorTypeConverter.ToServices88(actorType);
            }, (s, request) => s.GetActorTypeMapping(request)).Response);
        }

        /// <summary>
        /// Same fields as ConnectActor without the field values; the bool in Response is returned
        /// unchanged.
        /// </summary>
        public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
        {
            return Execute<WcfErpSyncService.CreateActorLinkRequest, WcfErpSyncService.CreateActorLinkResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.ErpKey = erpKey;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
            }, (s, request) => s.CreateActorLink(request)).Response;
        }

        /// <summary>
        /// Only the CRM side and the connection are sent, so no ERP key or ERP actor type is needed
        /// to undo a link here.
        /// </summary>
        public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
        {
            return Execute<WcfErpSyncService.BreakActorLinkRequest, WcfErpSyncService.BreakActorLinkResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
            }, (s, request) => s.BreakActorLink(request)).Response;
        }

        /// <summary>
        /// The parameter order puts erpActorType before crmActorType, unlike the other actor
        /// methods here, so positional callers must take care; connectionId fills a field named
        /// ConnectionId, and the key/value pairs are converted by CustomConverters.ToServices88.
        /// </summary>
        public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
        {
            return Execute<WcfErpSyncService.CreateErpActorFromCrmRequest, WcfErpSyncService.CreateErpActorFromCrmResponse>(request =>
            {
                request.ConnectionId = connectionId;
                request.CrmEntityId = crmEntityId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
                request.CrmActorType = CrmActorTypeConverter.ToServices88(crmActorType);
                request.ErpFieldKeyValues = CustomConverters.ToServices88(erpFieldKeyValues);
            }, (s, request) => s.CreateErpActorFromCrm(request)).Response;
        }

        /// <summary>
        /// Sends the mapping through ErpSyncActorTypeMappingConverter.ToServices88 and returns the
        /// mapping read from Response through FromServices88 of the same converter.
        /// </summary>
        public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
        {
            return ErpSyncActorTypeMappingConverter.FromServices88(Execute<WcfErpSyncService.SaveActorTypeMappingRequest, WcfErpSyncService.SaveActorTypeMappingResponse>(request =>
            {
                request.Mapping = ErpSyncActorTypeMappingConverter.ToServices88(mapping);
            }, (s, request) => s.SaveActorTypeMapping(request)).Response);
        }

        /// <summary>
        /// Sends a list owner string and a connection id; the response is discarded, so nothing
        /// about the validation result comes back through this method's return value.
        /// </summary>
        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
        {
            Execute<WcfErpSyncService.ValidateArchiveColumnConfigRequest, WcfErpSyncService.ValidateArchiveColumnConfigResponse>(request =>
            {
                request.ListOwner = listOwner;
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.ValidateArchiveColumnConfig(request));
        }

        /// <summary>
        /// Only the connection id is sent; the bool in Response is returned directly.
        /// </summary>
        public bool UpdateConnectionFields(int erpConnectionId)
        {
            return Execute<WcfErpSyncService.UpdateConnectionFieldsRequest, WcfErpSyncService.UpdateConnectionFieldsResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
            }, (s, request) => s.UpdateConnectionFields(request)).Response;
        }

        /// <summary>
        /// The ERP actor type is converted out and the CRM actor type in Response is converted
        /// back, so both enum converters are used in one call.
        /// </summary>
        public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
        {
            return CrmActorTypeConverter.FromServices88(Execute<WcfErpSyncService.GetCrmActorTypeRequest, WcfErpSyncService.GetCrmActorTypeResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
            }, (s, request) => s.GetCrmActorType(request)).Response);
        }

        /// <summary>
        /// Keyed by an ERP sync connection id; the summary in Response is converted with
        /// ErpSyncConnectionSummaryConverter.
        /// </summary>
        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
        {
            return ErpSyncConnectionSummaryConverter.FromServices88(Execute<WcfErpSyncService.GetErpSyncConnectionSummaryRequest, WcfErpSyncService.GetErpSyncConnectionSummaryResponse>(request =>
            {
                request.ErpSyncConnectionId = erpSyncConnectionId;
            }, (s, request) => s.GetErpSyncConnectionSummary(request)).Response);
        }

        /// <summary>
        /// Read counterpart of SaveErpSyncConnectorEntity, using the same
        /// ErpSyncConnectorEntityConverter.FromServices88 on the result.
        /// </summary>
        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            return ErpSyncConnectorEntityConverter.FromServices88(Execute<WcfErpSyncService.GetErpSyncConnectorEntityRequest, WcfErpSyncService.GetErpSyncConnectorEntityResponse>(request =>
            {
                request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
            }, (s, request) => s.GetErpSyncConnectorEntity(request)).Response);
        }

        /// <summary>
        /// The parameter is named as a connector id and fills ErpSyncConnectorId; the result is a
        /// response code, converted by ErpSyncResponseCodeConverter, rather than a bool.
        /// </summary>
        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            return ErpSyncResponseCodeConverter.FromServices88(Execute<WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest, WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse>(request =>
            {
                request.ErpSyncConnectorId = erpSyncConnectorId;
            }, (s, request) => s.CanDeleteErpSyncConnectorEntity(request)).Response);
        }

        /// <summary>
        /// The URL string is forwarded with no null or format check in this method, and the outcome
        /// comes back as a converted response code.
        /// </summary>
        public ErpSyncResponseCode TestConnectorUrl(string url)
        {
            return ErpSyncResponseCodeConverter.FromServices88(Execute<WcfErpSyncService.TestConnectorUrlRequest, WcfErpSyncService.TestConnectorUrlResponse>(request =>
            {
                request.Url = url;
            }, (s, request) => s.TestConnectorUrl(request)).Response);
        }

        /// <summary>
        /// Round trip through ErpSyncDefaultValueConverter: ToServices88 for the request field,
        /// FromServices88 for the value in Response.
        /// </summary>
        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
        {
            return ErpSyncDefaultValueConverter.FromServices88(Execute<WcfErpSyncService.SaveDefaultValueInfoRequest, WcfErpSyncService.SaveDefaultValueInfoResponse>(request =>
            {
                request.ErpSyncDefaultValue = ErpSyncDefaultValueConverter.ToServices88(erpSyncDefaultValue);
            }, (s, request) => s.SaveDefaultValueInfo(request)).Response);
        }

        /// <summary>
        /// Default value information is looked up by ERP field id alone.
        /// </summary>
        public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            return ErpSyncDefaultValueConverter.FromServices88(Execute<WcfErpSyncService.GetDefaultValueInfoRequest, WcfErpSyncService.GetDefaultValueInfoResponse>(request =>
            {
                request.ErpFieldId = erpFieldId;
            }, (s, request) => s.GetDefaultValueInfo(request)).Response);
        }

        /// <summary>
        /// Empty request delegate, since the operation takes no parameters; the plugin response is
        /// converted by PluginResponseConverter.
        /// </summary>
        public PluginResponse SyncAll()
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.SyncAllRequest, WcfErpSyncService.SyncAllResponse>(request =>
            {
            }, (s, request) => s.SyncAll(request)).Response);
        }

        /// <summary>
        /// Same shape as SyncAll but calls the ForceSyncAll operation.
        /// </summary>
        public PluginResponse ForceSyncAll()
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.ForceSyncAllRequest, WcfErpSyncService.ForceSyncAllResponse>(request =>
            {
            }, (s, request) => s.ForceSyncAll(request)).Response);
        }

        /// <summary>
        /// Sends a connection id and an array of internal key ids unchanged and returns the
        /// converted plugin response.
        /// </summary>
        public PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.ForceResyncRequest, WcfErpSyncService.ForceResyncResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.InternalKeyIds = internalKeyIds;
            }, (s, request) => s.ForceResync(request)).Response);
        }

        /// <summary>
        /// Identical request fields to ForceResync; only the invoked operation differs.
        /// </summary>
        public PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds)
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.ForceResyncNoBlankValuesRequest, WcfErpSyncService.ForceResyncNoBlankValuesResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.InternalKeyIds = internalKeyIds;
            }, (s, request) => s.ForceResyncNoBlankValues(request)).Response);
        }

        /// <summary>
        /// Same fields as ForceResync but void: the response is discarded, so no plugin response
        /// reaches the caller.
        /// </summary>
        public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
        {
            Execute<WcfErpSyncService.ForceResyncBatchTaskRequest, WcfErpSyncService.ForceResyncBatchTaskResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.InternalKeyIds = internalKeyIds;
            }, (s, request) => s.ForceResyncBatchTask(request));
        }

        /// <summary>
        /// Identifies records by external key strings plus an ERP actor type instead of internal
        /// int ids; the key array is assigned without conversion.
        /// </summary>
        public PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.ForceResyncExternalRequest, WcfErpSyncService.ForceResyncExternalResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
                request.ExternalKeys = externalKeys;
            }, (s, request) => s.ForceResyncExternal(request)).Response);
        }

        /// <summary>
        /// Same request fields as ForceResyncExternal, sent to the NoBlankValues operation.
        /// </summary>
        public PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
        {
            return PluginResponseConverter.FromServices88(Execute<WcfErpSyncService.ForceResyncExternalNoBlankValuesRequest, WcfErpSyncService.ForceResyncExternalNoBlankValuesResponse>(request =>
            {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ErpActorTypeConverter.ToServices88(erpActorType);
                request.ExternalKeys = externalKeys;
            }, (s, request) => s.ForceResyncExternalNoBlankValues(request)).Response);
        }

        /// <summary>
        /// Reads the engine status with an empty request and converts it with
        /// ErpSyncEngineStatusConverter.
        /// </summary>
        public ErpSyncEngineStatus GetEngineStatus()
        {
            return ErpSyncEngineStatusConverter.FromServices88(Execute<WcfErpSyncService.GetEngineStatusRequest, WcfErpSyncService.GetEngineStatusResponse>(request =>
            {
            }, (s, request) => s.GetEngineStatus(request)).Response);
        }

        /// <summary>
        /// Sends the run flag and returns the status found in Response, converted the same way as
        /// GetEngineStatus.
        /// </summary>
        public ErpSyncEngineStatus ChangeEngineStatus(bool run)
        {
            return ErpSyncEngineStatusConverter.FromServices88(Execute<WcfErpSyncService.ChangeEngineStatusRequest, WcfErpSyncService.ChangeEngineStatusResponse>(request =>
            {
                request.Run = run;
            }, (s, request) => s.ChangeEngineStatus(request)).Response);
        }

        /// <summary>
        /// The TimeSpan is assigned to the request directly with no range check here, and the
        /// response is discarded.
        /// </summary>
        public void ChangeEngineInterval(TimeSpan interval)
        {
            Execute<WcfErpSyncService.ChangeEngineIntervalRequest, WcfErpSyncService.ChangeEngineIntervalResponse>(request =>
            {
                request.Interval = interval;
            }, (s, request) => s.ChangeEngineInterval(request));
        }
    }
}
