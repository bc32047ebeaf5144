/*
 * Implements IErpSyncAgent by forwarding each call to an IWcfErpSyncService WCF service through
 * the Execute helper inherited from SoWcfClient. Every method follows the same path. A first
 * lambda fills the request object it is handed with the arguments, converting local types to their
 * Services84 counterparts with the ConvertersEntity converters. A second lambda invokes the
 * matching service operation. The returned Response is then passed back unchanged, converted back
 * with a FromServices84 converter, or discarded for void methods. The class declares no fields of
 * its own, so calls share no state here and may be made in any order.
 */
using System;
using System.Collections.Specialized;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Plugins;
using ConvertersEntity = ZenreTix.Services84.Converters;
using ServicesEntity = ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84 {
    /// <summary>
    /// The attribute records IErpSyncAgent and ServiceAgentVersion.Services84 as the interface and
    /// version this proxy serves. The SoWcfClient type argument names IWcfErpSyncService as the
    /// contract that the second lambda of each Execute call receives as service.
    /// </summary>
    [AgentRemote(typeof(IErpSyncAgent), ServiceAgentVersion.Services84)]
    public class ErpSyncAgentWcfProxy : SoWcfClient<ServicesEntity.IWcfErpSyncService>, IErpSyncAgent {
        

        /// <summary>
        /// No arguments are needed, so the request-filling lambda is left empty and the request
        /// goes to CreateDefaultErpSyncConnectorEntity without any values set here; only the
        /// returned entity matters.
        /// </summary>
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity() {
            // The Execute call sits inside FromServices84, so its Response, the Services84
            // connector entity, is turned into the local ErpSyncConnectorEntity before it leaves
            // the method.
            return ConvertersEntity.ErpSyncConnectorEntityConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest, ServicesEntity.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse>(
                  request => {
                }, (service, request) => service.CreateDefaultErpSyncConnectorEntity(request)).Response
            );
        }

        /// <summary>
        /// Returns the entity carried in the response, converted back, rather than the argument
        /// passed in.
        /// </summary>
        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity) {
            return ConvertersEntity.ErpSyncConnectorEntityConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.SaveErpSyncConnectorEntityRequest, ServicesEntity.WcfErpSyncService.SaveErpSyncConnectorEntityResponse>(
                  request => {
                    // The argument must be converted to the Services84 shape first, since the
                    // request field holds the wire type rather than ErpSyncConnectorEntity.
                    request.ErpSyncConnectorEntity = ConvertersEntity.ErpSyncConnectorEntityConverter.ToServices84(erpSyncConnectorEntity);
                }, (service, request) => service.SaveErpSyncConnectorEntity(request)).Response
            );
        }

        /// <summary>
        /// The response that Execute returns is ignored, so the caller gets no confirmation value;
        /// only the id travels in the request.
        /// </summary>
        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId) {
            Execute<ServicesEntity.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest, ServicesEntity.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse>(
              request => {
                request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
            }, (service, request) => service.DeleteErpSyncConnectorEntity(request));
        }

        /// <summary>
        /// Looks up the mapping for one ERP actor type on one connection; both keys go into the
        /// request and the mapping in the response is converted back to the local type.
        /// </summary>
        public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType) {
            return ConvertersEntity.ErpSyncActorTypeMappingConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetActorTypeMappingRequest, ServicesEntity.WcfErpSyncService.GetActorTypeMappingResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                    // ErpActorType is a local type, so it passes through ErpActorTypeConverter;
                    // the int connection id needs no conversion.
                    request.ActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(actorType);
                }, (service, request) => service.GetActorTypeMapping(request)).Response
            );
        }

        /// <summary>
        /// Returns the service's bool Response as is, with no converter, because a bool needs no
        /// mapping between the two type sets.
        /// </summary>
        public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType) {
            return Execute<ServicesEntity.WcfErpSyncService.CreateActorLinkRequest, ServicesEntity.WcfErpSyncService.CreateActorLinkResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                // The CRM and ERP actor types use separate converters, CrmActorTypeConverter and
                // ErpActorTypeConverter, while the record id and the ERP key string are copied
                // into the request unchanged.
                request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
                request.ErpKey = erpKey;
                request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
            }, (service, request) => service.CreateActorLink(request)).Response;
        }

        /// <summary>
        /// Sends only the connection, the record id and the CRM actor type to identify the link;
        /// unlike CreateActorLink, no ERP key or ERP actor type is sent.
        /// </summary>
        public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType) {
            return Execute<ServicesEntity.WcfErpSyncService.BreakActorLinkRequest, ServicesEntity.WcfErpSyncService.BreakActorLinkResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
            }, (service, request) => service.BreakActorLink(request)).Response;
        }

        /// <summary>
        /// Sends the CRM record reference, both actor types and a set of ERP field key/value pairs,
        /// and returns the service's bool Response directly.
        /// </summary>
        public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues) {
            return Execute<ServicesEntity.WcfErpSyncService.CreateErpActorFromCrmRequest, ServicesEntity.WcfErpSyncService.CreateErpActorFromCrmResponse>(
              request => {
                request.ConnectionId = connectionId;
                request.CrmEntityId = crmEntityId;
                request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
                request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
                // The StringDictionary is not assigned directly; CustomConverters.ToServices84
                // maps it to the type the request field expects, the same converter
                // TestConnectionByConfig uses.
                request.ErpFieldKeyValues = ConvertersEntity.CustomConverters.ToServices84(erpFieldKeyValues);
            }, (service, request) => service.CreateErpActorFromCrm(request)).Response;
        }

        /// <summary>
        /// Makes the same round trip as SaveErpSyncConnectorEntity: the mapping is converted to the
        /// Services84 type for the request, and the mapping in the response is converted back.
        /// </summary>
        public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping) {
            return ConvertersEntity.ErpSyncActorTypeMappingConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.SaveActorTypeMappingRequest, ServicesEntity.WcfErpSyncService.SaveActorTypeMappingResponse>(
                  request => {
                    request.Mapping = ConvertersEntity.ErpSyncActorTypeMappingConverter.ToServices84(mapping);
                }, (service, request) => service.SaveActorTypeMapping(request)).Response
            );
        }

        /// <summary>
        /// Passes the list owner string and the connection id, then discards the response, so this
        /// method returns nothing to the caller.
        /// </summary>
        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId) {
            Execute<ServicesEntity.WcfErpSyncService.ValidateArchiveColumnConfigRequest, ServicesEntity.WcfErpSyncService.ValidateArchiveColumnConfigResponse>(
              request => {
                request.ListOwner = listOwner;
                request.ErpConnectionId = erpConnectionId;
            }, (service, request) => service.ValidateArchiveColumnConfig(request));
        }

        /// <summary>
        /// Only the connection id is sent; the service's bool Response is returned unchanged.
        /// </summary>
        public bool UpdateConnectionFields(int erpConnectionId) {
            return Execute<ServicesEntity.WcfErpSyncService.UpdateConnectionFieldsRequest, ServicesEntity.WcfErpSyncService.UpdateConnectionFieldsResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
            }, (service, request) => service.UpdateConnectionFields(request)).Response;
        }

        /// <summary>
        /// Uses the enum converters in both directions: the ERP actor type goes out through
        /// ErpActorTypeConverter, and the CRM actor type in the response comes back through
        /// CrmActorTypeConverter. For example, a call with connection 5 sends ErpConnectionId 5 and
        /// the converted ERP type, and it returns whatever CRM type the service reports for that
        /// pair.
        /// </summary>
        public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType) {
            return ConvertersEntity.CrmActorTypeConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetCrmActorTypeRequest, ServicesEntity.WcfErpSyncService.GetCrmActorTypeResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
                }, (service, request) => service.GetCrmActorType(request)).Response
            );
        }

        /// <summary>
        /// Takes no input, so the request lambda is empty; the engine status in the response is
        /// mapped back with ErpSyncEngineStatusConverter.
        /// </summary>
        public ErpSyncEngineStatus GetEngineStatus() {
            return ConvertersEntity.ErpSyncEngineStatusConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetEngineStatusRequest, ServicesEntity.WcfErpSyncService.GetEngineStatusResponse>(
                  request => {
                }, (service, request) => service.GetEngineStatus(request)).Response
            );
        }

        /// <summary>
        /// Returns a status object through the same converter as GetEngineStatus, so a caller can
        /// read the status the service reports after the change without a second call.
        /// </summary>
        public ErpSyncEngineStatus ChangeEngineStatus(bool run) {
            return ConvertersEntity.ErpSyncEngineStatusConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.ChangeEngineStatusRequest, ServicesEntity.WcfErpSyncService.ChangeEngineStatusResponse>(
                  request => {
                    // The flag goes across unchanged: true is sent as Run = true and false as Run
                    // = false.
                    request.Run = run;
                }, (service, request) => service.ChangeEngineStatus(request)).Response
            );
        }

        /// <summary>
        /// The TimeSpan is assigned to the request without a converter, and the response is
        /// discarded. For example, TimeSpan.FromMinutes(15) is sent as that same interval value.
        /// </summary>
        public void ChangeEngineInterval(TimeSpan interval) {
            Execute<ServicesEntity.WcfErpSyncService.ChangeEngineIntervalRequest, ServicesEntity.WcfErpSyncService.ChangeEngineIntervalResponse>(
              request => {
                request.Interval = interval;
            }, (service, request) => service.ChangeEngineInterval(request));
        }

        /// <summary>
        /// Fetches a connector entity by id and converts it with the same converter that
        /// CreateDefaultErpSyncConnectorEntity and SaveErpSyncConnectorEntity use, so all three
        /// return the same local type.
        /// </summary>
        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId) {
            return ConvertersEntity.ErpSyncConnectorEntityConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetErpSyncConnectorEntityRequest, ServicesEntity.WcfErpSyncService.GetErpSyncConnectorEntityResponse>(
                  request => {
                    request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
                }, (service, request) => service.GetErpSyncConnectorEntity(request)).Response
            );
        }

        /// <summary>
        /// The parameter erpSyncConnectorId fills the request field ErpSyncConnectorId. The answer
        /// arrives as an ErpSyncResponseCode, mapped back by ErpSyncResponseCodeConverter, rather
        /// than as a bool.
        /// </summary>
        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId) {
            return ConvertersEntity.ErpSyncResponseCodeConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest, ServicesEntity.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse>(
                  request => {
                    request.ErpSyncConnectorId = erpSyncConnectorId;
                }, (service, request) => service.CanDeleteErpSyncConnectorEntity(request)).Response
            );
        }

        /// <summary>
        /// Sends the URL string as is and returns a response code through the same converter as
        /// CanDeleteErpSyncConnectorEntity.
        /// </summary>
        public ErpSyncResponseCode TestConnectorUrl(string url) {
            return ConvertersEntity.ErpSyncResponseCodeConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.TestConnectorUrlRequest, ServicesEntity.WcfErpSyncService.TestConnectorUrlResponse>(
                  request => {
                    request.Url = url;
                }, (service, request) => service.TestConnectorUrl(request)).Response
            );
        }

        /// <summary>
        /// Takes one connection id and returns one ErpSyncConnectionSummary, converted from the
        /// response.
        /// </summary>
        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId) {
            return ConvertersEntity.ErpSyncConnectionSummaryConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetErpSyncConnectionSummaryRequest, ServicesEntity.WcfErpSyncService.GetErpSyncConnectionSummaryResponse>(
                  request => {
                    request.ErpSyncConnectionId = erpSyncConnectionId;
                }, (service, request) => service.GetErpSyncConnectionSummary(request)).Response
            );
        }

        /// <summary>
        /// Makes a round trip through ErpSyncDefaultValueConverter in both directions;
        /// GetDefaultValueInfo uses the same converter on its response.
        /// </summary>
        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue) {
            return ConvertersEntity.ErpSyncDefaultValueConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.SaveDefaultValueInfoRequest, ServicesEntity.WcfErpSyncService.SaveDefaultValueInfoResponse>(
                  request => {
                    request.ErpSyncDefaultValue = ConvertersEntity.ErpSyncDefaultValueConverter.ToServices84(erpSyncDefaultValue);
                }, (service, request) => service.SaveDefaultValueInfo(request)).Response
            );
        }

        /// <summary>
        /// Keyed by ERP field id rather than by connection id; the default value info in the
        /// response is converted back to the local type.
        /// </summary>
        public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId) {
            return ConvertersEntity.ErpSyncDefaultValueConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetDefaultValueInfoRequest, ServicesEntity.WcfErpSyncService.GetDefaultValueInfoResponse>(
                  request => {
                    request.ErpFieldId = erpFieldId;
                }, (service, request) => service.GetDefaultValueInfo(request)).Response
            );
        }

        /// <summary>
        /// Returns an array: ErpConnectionDataConverter.FromServices84 takes the whole response
        /// array, not single items. The CRM actor type and the entity id are sent together as the
        /// lookup key.
        /// </summary>
        public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId) {
            return ConvertersEntity.ErpConnectionDataConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest, ServicesEntity.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse>(
                  request => {
                    request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
                    request.EntityId = entityId;
                }, (service, request) => service.GetConnectionsAndDisplayFields(request)).Response
            );
        }

        /// <summary>
        /// Both the fieldKeys array that is sent and the string array that is returned bypass
        /// converters, since string arrays need no mapping; only the CRM actor type is converted.
        /// </summary>
        public string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys) {
            return Execute<ServicesEntity.WcfErpSyncService.GetErpFieldValuesRequest, ServicesEntity.WcfErpSyncService.GetErpFieldValuesResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
                request.EntityId = entityId;
                request.FieldKeys = fieldKeys;
            }, (service, request) => service.GetErpFieldValues(request)).Response;
        }

        /// <summary>
        /// Requests field metadata for an ERP actor type on a connection. The array is converted by
        /// FieldMetadataConverter, which GetConfigurationFields also uses.
        /// </summary>
        public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType) {
            return ConvertersEntity.FieldMetadataConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetFieldsForNewErpActorRequest, ServicesEntity.WcfErpSyncService.GetFieldsForNewErpActorResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
                }, (service, request) => service.GetFieldsForNewErpActor(request)).Response
            );
        }

        /// <summary>
        /// Reads one connection by id and converts it back with ErpConnectionConverter.
        /// </summary>
        public ErpConnection GetConnection(int erpConnectionId) {
            return ConvertersEntity.ErpConnectionConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetConnectionRequest, ServicesEntity.WcfErpSyncService.GetConnectionResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                }, (service, request) => service.GetConnection(request)).Response
            );
        }

        /// <summary>
        /// Converts the connection for the request and converts the connection in the response
        /// back, mirroring SaveErpSyncConnectorEntity.
        /// </summary>
        public ErpConnection SaveConnection(ErpConnection connection) {
            return ConvertersEntity.ErpConnectionConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.SaveConnectionRequest, ServicesEntity.WcfErpSyncService.SaveConnectionResponse>(
                  request => {
                    request.Connection = ConvertersEntity.ErpConnectionConverter.ToServices84(connection);
                }, (service, request) => service.SaveConnection(request)).Response
            );
        }

        /// <summary>
        /// Like DeleteErpSyncConnectorEntity, this sends only the id and discards the response.
        /// </summary>
        public void DeleteConnection(int erpConnectionId) {
            Execute<ServicesEntity.WcfErpSyncService.DeleteConnectionRequest, ServicesEntity.WcfErpSyncService.DeleteConnectionResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
            }, (service, request) => service.DeleteConnection(request));
        }

        /// <summary>
        /// Keyed by connector id, not connection id, unlike most lookups in this class.
        /// </summary>
        public FieldMetadata[] GetConfigurationFields(int erpConnectorId) {
            return ConvertersEntity.FieldMetadataConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetConfigurationFieldsRequest, ServicesEntity.WcfErpSyncService.GetConfigurationFieldsResponse>(
                  request => {
                    request.ErpConnectorId = erpConnectorId;
                }, (service, request) => service.GetConfigurationFields(request)).Response
            );
        }

        /// <summary>
        /// The configuration fields come back as a Services84 type, and
        /// CustomConverters.FromServices84 turns them into a StringDictionary. This is the reverse
        /// of the mapping TestConnectionByConfig applies to its input.
        /// </summary>
        public StringDictionary GetErpConnectionConfigFields(int erpConnectionId) {
            return ConvertersEntity.CustomConverters.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetErpConnectionConfigFieldsRequest, ServicesEntity.WcfErpSyncService.GetErpConnectionConfigFieldsResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                }, (service, request) => service.GetErpConnectionConfigFields(request)).Response
            );
        }

        /// <summary>
        /// Returns the service's string array as is; only the connection id is sent.
        /// </summary>
        public string[] ToggleErpConnectionActive(int erpConnectionId) {
            return Execute<ServicesEntity.WcfErpSyncService.ToggleErpConnectionActiveRequest, ServicesEntity.WcfErpSyncService.ToggleErpConnectionActiveResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
            }, (service, request) => service.ToggleErpConnectionActive(request)).Response;
        }

        /// <summary>
        /// Identifies the connection to test by id alone; the bool Response is returned unchanged.
        /// </summary>
        public bool TestConnectionById(int erpConnectionId) {
            return Execute<ServicesEntity.WcfErpSyncService.TestConnectionByIdRequest, ServicesEntity.WcfErpSyncService.TestConnectionByIdResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
            }, (service, request) => service.TestConnectionById(request)).Response;
        }

        /// <summary>
        /// Unlike TestConnectionById, this sends a StringDictionary of configuration values along
        /// with the id, converted by CustomConverters; the bool Response is returned unchanged.
        /// </summary>
        public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields) {
            return Execute<ServicesEntity.WcfErpSyncService.TestConnectionByConfigRequest, ServicesEntity.WcfErpSyncService.TestConnectionByConfigResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.ConfigFields = ConvertersEntity.CustomConverters.ToServices84(configFields);
            }, (service, request) => service.TestConnectionByConfig(request)).Response;
        }

        public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds) {
            return Execute<ServicesEntity.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest, ServicesEntity.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse>(
              request => {
                // The int array goes into the request without conversion, in the order the caller
                // gave, and the bool Response is returned directly.
                request.ErpConnectionIds = erpConnectionIds;
            }, (service, request) => service.SaveErpConnectionSyncPriorities(request)).Response;
        }

        /// <summary>
        /// Sends a field id, an int direction, the connection and the ERP actor type, and discards
        /// the response.
        /// </summary>
        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType) {
            Execute<ServicesEntity.WcfErpSyncService.MoveErpFieldItemRequest, ServicesEntity.WcfErpSyncService.MoveErpFieldItemResponse>(
              request => {
                request.ErpFieldId = erpFieldId;
                // The direction is neither checked nor changed here; any int, including 0 or a
                // negative value, is sent exactly as given.
                request.Direction = direction;
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
            }, (service, request) => service.MoveErpFieldItem(request));
        }

        /// <summary>
        /// Returns the service's bool as is for one pair of connection and ERP actor type.
        /// </summary>
        public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType) {
            return Execute<ServicesEntity.WcfErpSyncService.SupportsAdvancedSearchRequest, ServicesEntity.WcfErpSyncService.SupportsAdvancedSearchResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
            }, (service, request) => service.SupportsAdvancedSearch(request)).Response;
        }

        /// <summary>
        /// Carries the same five link arguments as CreateActorLink plus an array of field values,
        /// but it returns nothing because the response is discarded.
        /// </summary>
        public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues) {
            Execute<ServicesEntity.WcfErpSyncService.ConnectActorRequest, ServicesEntity.WcfErpSyncService.ConnectActorResponse>(
              request => {
                request.ErpConnectionId = erpConnectionId;
                request.CrmRecordId = crmRecordId;
                request.CrmActorType = ConvertersEntity.CrmActorTypeConverter.ToServices84(crmActorType);
                request.ErpKey = erpKey;
                request.ErpActorType = ConvertersEntity.ErpActorTypeConverter.ToServices84(erpActorType);
                // The field value array is converted as a whole by
                // ErpSyncFieldValueConverter.ToServices84; GetFieldValuesFromCrm and
                // GetFieldValuesFromErp use the same converter in the other direction.
                request.FieldValues = ConvertersEntity.ErpSyncFieldValueConverter.ToServices84(fieldValues);
            }, (service, request) => service.ConnectActor(request));
        }

        /// <summary>
        /// Reads field values for a CRM record. The request fields are named RecordId and
        /// ActorTypeCrm, not CrmRecordId and CrmActorType as in the other requests.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm) {
            return ConvertersEntity.ErpSyncFieldValueConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetFieldValuesFromCrmRequest, ServicesEntity.WcfErpSyncService.GetFieldValuesFromCrmResponse>(
                  request => {
                    request.RecordId = recordId;
                    request.ActorTypeCrm = ConvertersEntity.CrmActorTypeConverter.ToServices84(actorTypeCrm);
                }, (service, request) => service.GetFieldValuesFromCrm(request)).Response
            );
        }

        /// <summary>
        /// Reads field values for the ERP record named by the key on the given connection and ERP
        /// actor type; the array in the response is converted back to local field values.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey) {
            return ConvertersEntity.ErpSyncFieldValueConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.GetFieldValuesFromErpRequest, ServicesEntity.WcfErpSyncService.GetFieldValuesFromErpResponse>(
                  request => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ActorTypeErp = ConvertersEntity.ErpActorTypeConverter.ToServices84(actorTypeErp);
                    request.ErpKey = erpKey;
                }, (service, request) => service.GetFieldValuesFromErp(request)).Response
            );
        }

        /// <summary>
        /// Takes no input, like GetEngineStatus, and converts the response with
        /// PluginResponseConverter into the PluginResponse the caller receives.
        /// </summary>
        public PluginResponse SyncAll() {
            return ConvertersEntity.PluginResponseConverter.FromServices84(
                Execute<ServicesEntity.WcfErpSyncService.SyncAllRequest, ServicesEntity.WcfErpSyncService.SyncAllResponse>(
                  request => {
                }, (service, request) => service.SyncAll(request)).Response
            );
        }
    }
}
