/*
 * Forwards every IErpSyncAgent call, except the three at the end that throw NotSupportedException,
 * to an IWcfErpSyncService endpoint through the Execute method inherited from SoWcfClient. Each
 * method hands Execute two lambdas. The first fills a typed request object from the method's
 * arguments, converting Data-side types into their Services86 forms. The second invokes the
 * matching service operation with that request. The response's Response member is then mapped back
 * to Data-side types by a converter, or returned unchanged when it is a bool or string array. The
 * class declares no fields, and the aliases bind CrmActorType, ErpActorType and
 * ErpSyncResponseCode to the ZenreTix.Data types even though ZenreTix.Services86 is also imported.
 */
using System;
using System.ServiceModel;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using CrmActorType = ZenreTix.Data.CrmActorType;
using ErpActorType = ZenreTix.Data.ErpActorType;
using ErpSyncResponseCode = ZenreTix.Data.ErpSyncResponseCode;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Tags the class with IErpSyncAgent and ServiceAgentVersion.Services86. The class also
    /// implements IErpSyncAgent directly, and its base, SoWcfClient&lt;IWcfErpSyncService&gt;,
    /// fixes the service type that the second lambda of every Execute call receives.
    /// </summary>
    [AgentRemote(typeof(IErpSyncAgent), ServiceAgentVersion.Services86)]
    public class ErpSyncAgentWcfProxy : SoWcfClient<IWcfErpSyncService>, IErpSyncAgent
    {
        #region IErpSyncAgent Members

        /// <summary>
        /// Takes no arguments, so the request carries nothing. The connector entity the server
        /// builds is mapped back to the Data-side ErpSyncConnectorEntity.
        /// </summary>
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            // The explicit parameter type on the first lambda names the request class used for
            // this call. Its empty body leaves every request field at its default value.
            var response = Execute(
                (WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request) => {/* do nothing */},
                (service, request) => service.CreateDefaultErpSyncConnectorEntity(request));

            // Response holds the Services86 form of the entity. FromServices86 maps it back, so no
            // Services86 type leaks out to callers of IErpSyncAgent.
            return ErpSyncConnectorEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Round-trips the entity: it is converted to its Services86 form, sent, and the object the
        /// server returns is converted back. Callers should take the returned entity as the saved
        /// state.
        /// </summary>
        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            var response = Execute(
                (WcfErpSyncService.SaveErpSyncConnectorEntityRequest request) => {
                    // The conversion sits inside the fill lambda, so it runs only when Execute
                    // invokes that lambda, not when the method is entered.
                    request.ErpSyncConnectorEntity = ErpSyncConnectorEntityConverter.ToServices86(erpSyncConnectorEntity);
                },
                (service, request) => service.SaveErpSyncConnectorEntity(request));

            return ErpSyncConnectorEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Sends only the id. The Execute result is discarded, so a caller learns of a failure only
        /// through whatever Execute itself raises. CanDeleteErpSyncConnectorEntity is the call that
        /// returns a response code about deleting.
        /// </summary>
        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            Execute(
                (WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request) => {
                    request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
                },
                (service, request) => service.DeleteErpSyncConnectorEntity(request));
        }

        /// <summary>
        /// The connection id and the ERP actor type together select the mapping. The ERP actor type
        /// is converted to its Services86 counterpart before it is placed on the request.
        /// </summary>
        public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
        {
            var response = Execute(
                (WcfErpSyncService.GetActorTypeMappingRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ActorType = ErpActorTypeConverter.ToServices86(actorType);
                },
                (service, request) => service.GetActorTypeMapping(request));

            return ErpSyncActorTypeMappingConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Links one CRM record to one ERP key on one connection. The CRM and ERP actor types are
        /// separate types with separate converters, so each is converted on its own. The server's
        /// bool comes back unconverted.
        /// </summary>
        public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
        {
            var response = Execute(
                (WcfErpSyncService.CreateActorLinkRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.CrmRecordId = crmRecordId;
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                    request.ErpKey = erpKey;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                },
                (service, request) => service.CreateActorLink(request));

            return response.Response;
        }

        /// <summary>
        /// Identifies the link from the CRM side only, using the connection, record id and CRM
        /// actor type. Unlike CreateActorLink, no ERP key or ERP actor type is sent.
        /// </summary>
        public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
        {
            var response = Execute(
                (WcfErpSyncService.BreakActorLinkRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.CrmRecordId = crmRecordId;
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                },
                (service, request) => service.BreakActorLink(request));

            return response.Response;
        }

        /// <summary>
        /// Takes the connection id as connectionId and the record as crmEntityId, and the request
        /// fields use the same names. The StringDictionary of ERP field keys to values is passed
        /// through CustomConverters.ToServices86 into the request's own type.
        /// </summary>
        public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, System.Collections.Specialized.StringDictionary erpFieldKeyValues)
        {
            var response = Execute(
                (WcfErpSyncService.CreateErpActorFromCrmRequest request) => {
                    request.ConnectionId = connectionId;
                    request.CrmEntityId = crmEntityId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                    // GetErpConnectionConfigFields uses the FromServices86 overload of the same
                    // converter class for the opposite direction.
                    request.ErpFieldKeyValues = CustomConverters.ToServices86(erpFieldKeyValues);
                },
                (service, request) => service.CreateErpActorFromCrm(request));

            return response.Response;
        }

        /// <summary>
        /// Uses the same round-trip pattern as SaveErpSyncConnectorEntity.
        /// ErpSyncActorTypeMappingConverter converts the mapping outward and converts the server's
        /// returned mapping back.
        /// </summary>
        public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
        {
            var response = Execute(
                (WcfErpSyncService.SaveActorTypeMappingRequest request) => {
                    request.Mapping = ErpSyncActorTypeMappingConverter.ToServices86(mapping);
                },
                (service, request) => service.SaveActorTypeMapping(request));

            return ErpSyncActorTypeMappingConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Sends a list owner string and a connection id, and reads no response. Any outcome of the
        /// validation can reach the caller only through Execute.
        /// </summary>
        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
        {
            Execute(
                (WcfErpSyncService.ValidateArchiveColumnConfigRequest request) => {
                    request.ListOwner = listOwner;
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.ValidateArchiveColumnConfig(request));
        }

        /// <summary>
        /// Sends only the connection id and returns the server's bool as is.
        /// </summary>
        public bool UpdateConnectionFields(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.UpdateConnectionFieldsRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.UpdateConnectionFields(request));

            return response.Response;
        }

        /// <summary>
        /// Works in the opposite direction from CreateActorLink's pairing: an ERP actor type goes
        /// in, and the CRM actor type returned by the server for that connection comes back through
        /// CrmActorTypeConverter.FromServices86.
        /// </summary>
        public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
        {
            var response = Execute(
                (WcfErpSyncService.GetCrmActorTypeRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                },
                (service, request) => service.GetCrmActorType(request));

            return CrmActorTypeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The empty fill lambda is written with its braces on separate lines. It behaves like the
        /// other empty fill lambdas: no request field is set.
        /// </summary>
        public ErpSyncEngineStatus GetEngineStatus()
        {
            var response = Execute(
                (WcfErpSyncService.GetEngineStatusRequest request) => {
                },
                (service, request) => service.GetEngineStatus(request));

            return ErpSyncEngineStatusConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The run flag is passed straight through. The engine status the server returns is
        /// converted and handed back, so a caller can see the resulting state without a separate
        /// GetEngineStatus call.
        /// </summary>
        public ErpSyncEngineStatus ChangeEngineStatus(bool run)
        {
            var response = Execute(
                (WcfErpSyncService.ChangeEngineStatusRequest request) => {
                    request.Run = run;
                },
                (service, request) => service.ChangeEngineStatus(request));

            return ErpSyncEngineStatusConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The TimeSpan is placed on the request without conversion, and no response is read.
        /// </summary>
        public void ChangeEngineInterval(TimeSpan interval)
        {
            Execute(
                (WcfErpSyncService.ChangeEngineIntervalRequest request) => {
                    request.Interval = interval;
                },
                (service, request) => service.ChangeEngineInterval(request));
        }

        /// <summary>
        /// Fetches a single connector entity by id and maps it back through the same converter that
        /// SaveErpSyncConnectorEntity uses.
        /// </summary>
        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            var response = Execute(
                (WcfErpSyncService.GetErpSyncConnectorEntityRequest request) => {
                    request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
                },
                (service, request) => service.GetErpSyncConnectorEntity(request));

            return ErpSyncConnectorEntityConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The request field is named ErpSyncConnectorId, not ErpSyncConnectorEntityId as in the
        /// Get and Delete calls. The answer is an ErpSyncResponseCode, mapped back to the
        /// ZenreTix.Data type that the alias selects.
        /// </summary>
        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            var response = Execute(
                (WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request) => {
                    request.ErpSyncConnectorId = erpSyncConnectorId;
                },
                (service, request) => service.CanDeleteErpSyncConnectorEntity(request));

            return ErpSyncResponseCodeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The url string is copied onto the request with no checks here, so a null or empty value
        /// is sent unchanged. The result is mapped back through ErpSyncResponseCodeConverter.
        /// </summary>
        public ErpSyncResponseCode TestConnectorUrl(string url)
        {
            var response = Execute(
                (WcfErpSyncService.TestConnectorUrlRequest request) => {
                    request.Url = url;
                },
                (service, request) => service.TestConnectorUrl(request));

            return ErpSyncResponseCodeConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Fetches the summary for one connection and maps it back with
        /// ErpSyncConnectionSummaryConverter.
        /// </summary>
        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.GetErpSyncConnectionSummaryRequest request) => {
                    request.ErpSyncConnectionId = erpSyncConnectionId;
                },
                (service, request) => service.GetErpSyncConnectionSummary(request));

            return ErpSyncConnectionSummaryConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Round-trips a default-value record. The argument is converted out, and the server's
        /// returned record is converted back and returned.
        /// </summary>
        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
        {
            var response = Execute(
                (WcfErpSyncService.SaveDefaultValueInfoRequest request) => {
                    request.ErpSyncDefaultValue = ErpSyncDefaultValueConverter.ToServices86(erpSyncDefaultValue);
                },
                (service, request) => service.SaveDefaultValueInfo(request));

            return ErpSyncDefaultValueConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Looked up by ERP field id alone. No connection id is sent, unlike most of the other
        /// calls.
        /// </summary>
        public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            var response = Execute(
                (WcfErpSyncService.GetDefaultValueInfoRequest request) => {
                    request.ErpFieldId = erpFieldId;
                },
                (service, request) => service.GetDefaultValueInfo(request));

            return ErpSyncDefaultValueConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The CRM actor type and entity id pick a CRM record. The converter takes the whole
        /// returned array at once and yields an ErpConnectionData array.
        /// </summary>
        public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
        {
            var response = Execute(
                (WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request) => {
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                    request.EntityId = entityId;
                },
                (service, request) => service.GetConnectionsAndDisplayFields(request));

            return ErpConnectionDataConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The fieldKeys array goes out as is, and the server's string array is returned as is.
        /// Nothing here checks that the result lines up with fieldKeys in length or order.
        /// </summary>
        public string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys)
        {
            var response = Execute(
                (WcfErpSyncService.GetErpFieldValuesRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                    request.EntityId = entityId;
                    request.FieldKeys = fieldKeys;
                },
                (service, request) => service.GetErpFieldValues(request));

            return response.Response;
        }

        /// <summary>
        /// Shares FieldMetadataConverter with GetConfigurationFields, so both calls hand back the
        /// same FieldMetadata array type.
        /// </summary>
        public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
        {
            var response = Execute(
                (WcfErpSyncService.GetFieldsForNewErpActorRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                },
                (service, request) => service.GetFieldsForNewErpActor(request));

            return FieldMetadataConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Fetches one connection and converts it with ErpConnectionConverter.
        /// </summary>
        public ErpConnection GetConnection(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.GetConnectionRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.GetConnection(request));

            return ErpConnectionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Converts the connection outward and returns the server's copy, converted back, so
        /// callers should use the return value rather than the argument.
        /// </summary>
        public ErpConnection SaveConnection(ErpConnection connection)
        {
            var response = Execute(
                (WcfErpSyncService.SaveConnectionRequest request) => {
                    request.Connection = ErpConnectionConverter.ToServices86(connection);
                },
                (service, request) => service.SaveConnection(request));

            return ErpConnectionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Sends only the connection id. The Execute result is discarded.
        /// </summary>
        public void DeleteConnection(int erpConnectionId)
        {
            Execute(
                (WcfErpSyncService.DeleteConnectionRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.DeleteConnection(request));
        }

        /// <summary>
        /// Takes a connector id, not a connection id, and returns that connector's configuration
        /// field metadata.
        /// </summary>
        public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            var response = Execute(
                (WcfErpSyncService.GetConfigurationFieldsRequest request) => {
                    request.ErpConnectorId = erpConnectorId;
                },
                (service, request) => service.GetConfigurationFields(request));

            return FieldMetadataConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Performs the reverse of the dictionary conversion used when sending:
        /// CustomConverters.FromServices86 turns the response back into a StringDictionary.
        /// </summary>
        public System.Collections.Specialized.StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.GetErpConnectionConfigFieldsRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.GetErpConnectionConfigFields(request));

            return CustomConverters.FromServices86(response.Response);
        }

        /// <summary>
        /// Returns the server's string array directly, with no conversion.
        /// </summary>
        public string[] ToggleErpConnectionActive(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.ToggleErpConnectionActiveRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.ToggleErpConnectionActive(request));

            return response.Response;
        }

        /// <summary>
        /// Tests a connection using only its stored id.
        /// </summary>
        public bool TestConnectionById(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.TestConnectionByIdRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.TestConnectionById(request));

            return response.Response;
        }

        /// <summary>
        /// Sends candidate configuration fields together with the connection id, converting the
        /// StringDictionary just as CreateErpActorFromCrm does. The bool result comes back
        /// unchanged.
        /// </summary>
        public bool TestConnectionByConfig(int erpConnectionId, System.Collections.Specialized.StringDictionary configFields)
        {
            var response = Execute(
                (WcfErpSyncService.TestConnectionByConfigRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ConfigFields = CustomConverters.ToServices86(configFields);
                },
                (service, request) => service.TestConnectionByConfig(request));

            return response.Response;
        }

        /// <summary>
        /// The id array is sent in the order given, unchanged. Any meaning of that order is decided
        /// by the service, not here.
        /// </summary>
        public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
        {
            var response = Execute(
                (WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request) => {
                    request.ErpConnectionIds = erpConnectionIds;
                },
                (service, request) => service.SaveErpConnectionSyncPriorities(request));

            return response.Response;
        }

        /// <summary>
        /// The direction value is passed as a raw int with no range check here. Together, the field
        /// id, connection id and converted ERP actor type identify which item the service moves.
        /// </summary>
        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
        {
            Execute(
                (WcfErpSyncService.MoveErpFieldItemRequest request) => {
                    request.ErpFieldId = erpFieldId;
                    request.Direction = direction;
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                },
                (service, request) => service.MoveErpFieldItem(request));
        }

        /// <summary>
        /// Returns the server's bool for the given connection and ERP actor type, unconverted.
        /// </summary>
        public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
        {
            var response = Execute(
                (WcfErpSyncService.SupportsAdvancedSearchRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                },
                (service, request) => service.SupportsAdvancedSearch(request));

            return response.Response;
        }

        /// <summary>
        /// Carries the same five link arguments as CreateActorLink plus an array of field values
        /// converted through ErpSyncFieldValueConverter. It returns nothing, where CreateActorLink
        /// returns a bool.
        /// </summary>
        public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            Execute(
                (WcfErpSyncService.ConnectActorRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.CrmRecordId = crmRecordId;
                    request.CrmActorType = CrmActorTypeConverter.ToServices86(crmActorType);
                    request.ErpKey = erpKey;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                    request.FieldValues = ErpSyncFieldValueConverter.ToServices86(fieldValues);
                },
                (service, request) => service.ConnectActor(request));
        }

        /// <summary>
        /// Reads field values from the CRM side using a record id and CRM actor type. The result
        /// goes through the same converter that ConnectActor uses for its field values.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
        {
            var response = Execute(
                (WcfErpSyncService.GetFieldValuesFromCrmRequest request) => {
                    request.RecordId = recordId;
                    request.ActorTypeCrm = CrmActorTypeConverter.ToServices86(actorTypeCrm);
                },
                (service, request) => service.GetFieldValuesFromCrm(request));

            return ErpSyncFieldValueConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Reads field values from the ERP side using a connection, an ERP actor type and an ERP
        /// key. The result is converted like GetFieldValuesFromCrm, so both sides return
        /// ErpSyncFieldValue arrays.
        /// </summary>
        public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
        {
            var response = Execute(
                (WcfErpSyncService.GetFieldValuesFromErpRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ActorTypeErp = ErpActorTypeConverter.ToServices86(actorTypeErp);
                    request.ErpKey = erpKey;
                },
                (service, request) => service.GetFieldValuesFromErp(request));

            return ErpSyncFieldValueConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Sends an empty request and converts the PluginResponse the server returns.
        /// </summary>
        public PluginResponse SyncAll()
        {
            var response = Execute(
                (WcfErpSyncService.SyncAllRequest request) => {},
                (service, request) => service.SyncAll(request));

            return PluginResponseConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Has the same shape as SyncAll, with an empty request and a converted PluginResponse, but
        /// targets the ForceSyncAll operation.
        /// </summary>
        public PluginResponse ForceSyncAll()
        {
            var response = Execute(
                (WcfErpSyncService.ForceSyncAllRequest request) => {},
                (service, request) => service.ForceSyncAll(request));

            return PluginResponseConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The internal key ids are sent unchanged, and the server's PluginResponse is converted
        /// back.
        /// </summary>
        public PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
        {
            var response = Execute(
                (WcfErpSyncService.ForceResyncRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.InternalKeyIds = internalKeyIds;
                },
                (service, request) => service.ForceResync(request));

            return PluginResponseConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Takes the same arguments as ForceResync but reads no response, so the caller gets no
        /// PluginResponse.
        /// </summary>
        public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
        {
            Execute(
                (WcfErpSyncService.ForceResyncBatchTaskRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.InternalKeyIds = internalKeyIds;
                },
                (service, request) => service.ForceResyncBatchTask(request));
        }

        /// <summary>
        /// Resyncs by external keys, which must be qualified by an ERP actor type. Internal key ids
        /// need only the connection.
        /// </summary>
        public PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
        {
            var response = Execute(
                (WcfErpSyncService.ForceResyncExternalRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                    request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
                    request.ExternalKeys = externalKeys;
                },
                (service, request) => service.ForceResyncExternal(request));

            return PluginResponseConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Fetches the list mapping container for one connection and maps it back with its own
        /// converter.
        /// </summary>
        public ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
        {
            var response = Execute(
                (WcfErpSyncService.GetConnectionListMappingsRequest request) => {
                    request.ErpConnectionId = erpConnectionId;
                },
                (service, request) => service.GetConnectionListMappings(request));

            return ErpConnectionListMappingContainerConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Round-trips the container: it is converted out, and the server's returned container is
        /// converted back and returned.
        /// </summary>
        public ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping)
        {
            var response = Execute(
                (WcfErpSyncService.SaveConnectionListMappingsRequest request) => {
                    request.ListMapping = ErpConnectionListMappingContainerConverter.ToServices86(listMapping);
                },
                (service, request) => service.SaveConnectionListMappings(request));

            return ErpConnectionListMappingContainerConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Makes no Execute call at all, so nothing reaches the service. ConnectActor takes
        /// identical arguments and does send a request.
        /// </summary>
        public bool TryConnectActor(
            int erpConnectionId, 
            int crmRecordId, 
            CrmActorType crmActorType, 
            string erpKey, 
            ErpActorType erpActorType, 
            ErpSyncFieldValue[] fieldValues)
        {
            // Thrown before any request is built, so callers using this Services86 proxy get
            // NotSupportedException for every call of this method.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws immediately in the same way, so for this proxy ForceResync is the call that
        /// reaches the service with the same arguments.
        /// </summary>
        public PluginResponse ForceResyncNoBlankValues(
            int erpConnectionId, 
            int[] internalKeyIds)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Throws immediately as well. ForceResyncExternal accepts the same three arguments and
        /// does reach the service.
        /// </summary>
        public PluginResponse ForceResyncExternalNoBlankValues(
            int erpConnectionId, 
            ErpActorType erpActorType, 
            string[] externalKeys)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
