/*
 * Implements the ERP sync agent contract as a client of the Services87 WCF ERP sync service. Most
 * methods follow the same three steps: convert arguments into a Services87 request, send it
 * through the inherited Execute helper to the matching operation on IWcfErpSyncService, and
 * convert the reply's Response payload back into local types. Enums, entities, arrays of entities
 * and string dictionaries go through their Services87 converters in both directions, while ints,
 * strings, bools, TimeSpan and plain arrays are assigned directly. The methods keep no state of
 * their own, so each call stands alone and there is no required call order. Three contract methods
 * are not carried over to the service and throw NotSupportedException instead.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using WcfErpSyncService = ZenreTix.Services87.Wcf.WcfErpSyncService;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// The attribute links this class to the IErpSyncAgent contract and to
	/// ServiceAgentVersion.Services87. Contract types are Services87 request and response classes
	/// nested under the WcfErpSyncService alias.
	/// </summary>
	[AgentRemote(typeof(IErpSyncAgent), ServiceAgentVersion.Services87)]
	public class ErpSyncAgentWcfProxy
		: SoWcfClient<IWcfErpSyncService>, IErpSyncAgent
	{
		#region IErpSyncAgent remote methods

		/// <summary>
		/// Takes no input. The returned connector entity is whatever the service builds, converted
		/// back into the local entity type.
		/// </summary>
		public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
		{
			// Execute's type arguments name the request and response classes. The first lambda
			// fills the request object it is given; this operation needs no input, so it sets
			// nothing. The second lambda calls the matching service operation with that request.
			// The payload is read from the response's Response property.
			var response = Execute<WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest, WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse>(
				(request) => { },
				(service, request) => service.CreateDefaultErpSyncConnectorEntity(request));
			// The payload is a Services87 entity, so it must pass through the converter before
			// callers outside this namespace can use it.
			return ErpSyncConnectorEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Sends the converted argument and returns the entity the service sends back, converted,
		/// rather than the argument itself.
		/// </summary>
		public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
		{
			var response = Execute<WcfErpSyncService.SaveErpSyncConnectorEntityRequest, WcfErpSyncService.SaveErpSyncConnectorEntityResponse>(
				(request) =>
				{
					// The local entity cannot go on the wire as is; the request property expects
					// the Services87 entity type.
					request.ErpSyncConnectorEntity = ErpSyncConnectorEntityConverter.ToServices87(erpSyncConnectorEntity);
				},
				(service, request) => service.SaveErpSyncConnectorEntity(request));
			return ErpSyncConnectorEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Only the id crosses the wire. The method returns nothing, so callers learn of a failure
		/// only through whatever Execute raises.
		/// </summary>
		public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			var response = Execute<WcfErpSyncService.DeleteErpSyncConnectorEntityRequest, WcfErpSyncService.DeleteErpSyncConnectorEntityResponse>(
				(request) =>
				{
					request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
				},
				(service, request) => service.DeleteErpSyncConnectorEntity(request));
		}

		/// <summary>
		/// Looks up the mapping for one connection and one ERP actor type, and converts the mapping
		/// both out and back.
		/// </summary>
		public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Data.ErpActorType actorType)
		{
			var response = Execute<WcfErpSyncService.GetActorTypeMappingRequest, WcfErpSyncService.GetActorTypeMappingResponse>(
				(request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					// Each enum argument is mapped to its Services87 counterpart before sending,
					// because the request uses the contract's own enum types.
					request.ActorType = ErpActorTypeConverter.ToServices87(actorType);
				},
				(service, request) => service.GetActorTypeMapping(request));
			return ErpSyncActorTypeMappingConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// A link is described by the connection, the CRM record and its type, and the ERP key and
		/// its type. Both actor-type enums are converted; the ids and the key are sent unchanged.
		/// </summary>
		public bool CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, string erpKey, ZenreTix.Data.ErpActorType erpActorType)
		{
			var response = Execute<WcfErpSyncService.CreateActorLinkRequest, WcfErpSyncService.CreateActorLinkResponse>(
				(request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.CrmRecordId = crmRecordId;
					request.CrmActorType = CrmActorTypeConverter.ToServices87(crmActorType);
					request.ErpKey = erpKey;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) => service.CreateActorLink(request));
			// The bool in Response needs no converter and is returned exactly as the service
			// reported it.
			return response.Response;
		}

		/// <summary>
		/// Unlike CreateActorLink, no ERP key or ERP actor type is sent. The link is identified
		/// only by connection, CRM record and CRM actor type.
		/// </summary>
		public bool BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType)
		{
			var response = Execute<WcfErpSyncService.BreakActorLinkRequest, WcfErpSyncService.BreakActorLinkResponse>(
				(request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.CrmRecordId = crmRecordId;
					request.CrmActorType = CrmActorTypeConverter.ToServices87(crmActorType);
				},
				(service, request) => service.BreakActorLink(request));
			return response.Response;
		}

		/// <summary>
		/// The request property names differ here: ConnectionId and CrmEntityId rather than the
		/// ErpConnectionId and CrmRecordId used by the link methods, so renaming must follow the
		/// contract class.
		/// </summary>
		public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Data.ErpActorType erpActorType, ZenreTix.Data.CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
		{
			var response = Execute<WcfErpSyncService.CreateErpActorFromCrmRequest, WcfErpSyncService.CreateErpActorFromCrmResponse>(
				(request) => 
				{
					request.ConnectionId        = connectionId;
					request.CrmEntityId         = crmEntityId;
					request.ErpActorType        = ErpActorTypeConverter.ToServices87(erpActorType);
					request.CrmActorType        = CrmActorTypeConverter.ToServices87(crmActorType);
					// The StringDictionary of ERP field values is converted by CustomConverters,
					// the same helper used for configuration fields in TestConnectionByConfig and
					// GetErpConnectionConfigFields.
					request.ErpFieldKeyValues   = CustomConverters.ToServices87(erpFieldKeyValues);
				},
				(service, request) => service.CreateErpActorFromCrm(request));
			return response.Response;
		}

		/// <summary>
		/// Round-trips a mapping. The converter is applied on the way out and again on the
		/// service's reply.
		/// </summary>
		public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
		{
			var response = Execute<WcfErpSyncService.SaveActorTypeMappingRequest, WcfErpSyncService.SaveActorTypeMappingResponse>(
				(request) =>
				{
					request.Mapping = ErpSyncActorTypeMappingConverter.ToServices87(mapping);
				},
				(service, request) => service.SaveActorTypeMapping(request));
			return ErpSyncActorTypeMappingConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Sends the list owner name and connection id, and returns nothing from the response.
		/// </summary>
		public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.ValidateArchiveColumnConfigRequest, WcfErpSyncService.ValidateArchiveColumnConfigResponse>(
				(request) =>
				{
					request.ListOwner           = listOwner;
					request.ErpConnectionId     = erpConnectionId;
				},
				(service, request) => service.ValidateArchiveColumnConfig(request));
		}

		/// <summary>
		/// Only the connection id is sent; the bool result comes back unconverted.
		/// </summary>
		public bool UpdateConnectionFields(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.UpdateConnectionFieldsRequest, WcfErpSyncService.UpdateConnectionFieldsResponse>(
				(request) =>
				{
					request.ErpConnectionId = erpConnectionId;
				},
				(service, request) => service.UpdateConnectionFields(request));
			return response.Response;
		}

		/// <summary>
		/// Crosses enum types. An ERP actor type goes out through ErpActorTypeConverter, and the
		/// CRM actor type in the reply comes back through CrmActorTypeConverter.
		/// </summary>
		public ZenreTix.Data.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			var response = Execute<WcfErpSyncService.GetCrmActorTypeRequest, WcfErpSyncService.GetCrmActorTypeResponse>(
				(request) =>
				{
					request.ErpConnectionId     = erpConnectionId;
					request.ErpActorType        = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) => service.GetCrmActorType(request));
			return CrmActorTypeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Takes no input. The empty fill lambda leaves the request exactly as Execute supplies it.
		/// </summary>
		public ErpSyncEngineStatus GetEngineStatus()
		{
			var response = Execute<WcfErpSyncService.GetEngineStatusRequest, WcfErpSyncService.GetEngineStatusResponse>(
				(request) =>
				{
				},
				(service, request) => service.GetEngineStatus(request));
			return ErpSyncEngineStatusConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The run flag is the only input. The method returns the engine status the service reports
		/// after the change, converted.
		/// </summary>
		public ErpSyncEngineStatus ChangeEngineStatus(bool run)
		{
			var response = Execute<WcfErpSyncService.ChangeEngineStatusRequest, WcfErpSyncService.ChangeEngineStatusResponse>(
				(request) => { request.Run = run; },
				(service, request) => service.ChangeEngineStatus(request));
			return ErpSyncEngineStatusConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The TimeSpan is assigned directly; no converter is involved for this type.
		/// </summary>
		public void ChangeEngineInterval(System.TimeSpan interval)
		{
			var response = Execute<WcfErpSyncService.ChangeEngineIntervalRequest, WcfErpSyncService.ChangeEngineIntervalResponse>(
				(request) => { request.Interval = interval; },
				(service, request) => service.ChangeEngineInterval(request));
		}

		/// <summary>
		/// Fetches a single connector entity by id and converts it as
		/// CreateDefaultErpSyncConnectorEntity does.
		/// </summary>
		public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			var response = Execute<WcfErpSyncService.GetErpSyncConnectorEntityRequest, WcfErpSyncService.GetErpSyncConnectorEntityResponse>(
				(request) =>
				{
					request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
				},
				(service, request) => service.GetErpSyncConnectorEntity(request));
			return ErpSyncConnectorEntityConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The request property is named ErpSyncConnectorId, not ErpSyncConnectorEntityId as in the
		/// get and delete calls. The reply is a Services87 response code mapped back through
		/// ErpSyncResponseCodeConverter.
		/// </summary>
		public ZenreTix.Data.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
		{
			var response = Execute<WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest, WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse>((request) =>
				{
					request.ErpSyncConnectorId = erpSyncConnectorId;
				}, 
				(service, request) => service.CanDeleteErpSyncConnectorEntity(request));
			return ErpSyncResponseCodeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The URL string is sent unchanged, and the outcome comes back as a response code rather
		/// than a bool.
		/// </summary>
		public ZenreTix.Data.ErpSyncResponseCode TestConnectorUrl(string url)
		{
			var response = Execute<WcfErpSyncService.TestConnectorUrlRequest, WcfErpSyncService.TestConnectorUrlResponse>((request) =>
				{
					request.Url = url;
				},
				(service, request) => service.TestConnectorUrl(request));
			return ErpSyncResponseCodeConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Takes a connection id and returns the converted summary.
		/// </summary>
		public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
		{
			var response = Execute<WcfErpSyncService.GetErpSyncConnectionSummaryRequest, WcfErpSyncService.GetErpSyncConnectionSummaryResponse>((request) =>
				{
					request.ErpSyncConnectionId = erpSyncConnectionId;
				},
				(service, request) => service.GetErpSyncConnectionSummary(request));
			return ErpSyncConnectionSummaryConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Saves one default-value record and returns the service's copy, converted as in the other
		/// save methods.
		/// </summary>
		public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
		{
			var response = Execute<WcfErpSyncService.SaveDefaultValueInfoRequest, WcfErpSyncService.SaveDefaultValueInfoResponse>((request) =>
				{
					request.ErpSyncDefaultValue = ErpSyncDefaultValueConverter.ToServices87(erpSyncDefaultValue);
				},
				(service, request) => service.SaveDefaultValueInfo(request));
			return ErpSyncDefaultValueConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Keyed by ERP field id, not by connection id.
		/// </summary>
		public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
		{
			var response = Execute<WcfErpSyncService.GetDefaultValueInfoRequest, WcfErpSyncService.GetDefaultValueInfoResponse>((request) =>
				{
					request.ErpFieldId = erpFieldId;
				},
				(service, request) => service.GetDefaultValueInfo(request));
			return ErpSyncDefaultValueConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The CRM actor type is converted; the entity id is sent unchanged.
		/// ErpConnectionDataConverter turns the returned array into local ErpConnectionData items.
		/// </summary>
		public ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Data.CrmActorType crmActorType, int entityId)
		{
			var response = Execute<WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest, WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse>((request) =>
				{
					request.CrmActorType = CrmActorTypeConverter.ToServices87(crmActorType);
					request.EntityId = entityId;
				},
				(service, request) => service.GetConnectionsAndDisplayFields(request));
			return ErpConnectionDataConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The field keys and the returned string array both pass unconverted. Only the CRM actor
		/// type needs its converter.
		/// </summary>
		public string[] GetErpFieldValues(int erpConnectionId, ZenreTix.Data.CrmActorType crmActorType, int entityId, string[] fieldKeys)
		{
			var response = Execute<WcfErpSyncService.GetErpFieldValuesRequest, WcfErpSyncService.GetErpFieldValuesResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.CrmActorType = CrmActorTypeConverter.ToServices87(crmActorType);
					request.EntityId = entityId;
					request.FieldKeys = fieldKeys;
				},
				(service, request) => service.GetErpFieldValues(request));
			return response.Response;
		}

		/// <summary>
		/// Returns field metadata for creating a new actor of the given ERP type on one connection,
		/// converted through FieldMetadataConverter.
		/// </summary>
		public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			var response = Execute<WcfErpSyncService.GetFieldsForNewErpActorRequest, WcfErpSyncService.GetFieldsForNewErpActorResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) => service.GetFieldsForNewErpActor(request));
			return FieldMetadataConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Fetches one connection and converts it to the local ErpConnection type.
		/// </summary>
		public ErpConnection GetConnection(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.GetConnectionRequest, WcfErpSyncService.GetConnectionResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
				},
				(service, request) => service.GetConnection(request));
			return ErpConnectionConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Like the other save methods, it returns the service's converted reply, not the argument.
		/// </summary>
		public ErpConnection SaveConnection(ErpConnection connection)
		{
			var response = Execute<WcfErpSyncService.SaveConnectionRequest, WcfErpSyncService.SaveConnectionResponse>((request) =>
				{
					request.Connection = ErpConnectionConverter.ToServices87(connection);
				},
				(service, request) => service.SaveConnection(request));
			return ErpConnectionConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Only the connection id is sent, and nothing is returned.
		/// </summary>
		public void DeleteConnection(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.DeleteConnectionRequest, WcfErpSyncService.DeleteConnectionResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
				},
				(service, request) => service.DeleteConnection(request));
		}

		/// <summary>
		/// Takes a connector id, not a connection id. It uses the same FieldMetadataConverter as
		/// GetFieldsForNewErpActor.
		/// </summary>
		public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
		{
			var response = Execute<WcfErpSyncService.GetConfigurationFieldsRequest, WcfErpSyncService.GetConfigurationFieldsResponse>((request) =>
			{
				request.ErpConnectorId = erpConnectorId;
			},
				(service, request) => service.GetConfigurationFields(request));
			return FieldMetadataConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The reply is a Services87 dictionary turned back into a StringDictionary by
		/// CustomConverters.FromServices87.
		/// </summary>
		public StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.GetErpConnectionConfigFieldsRequest, WcfErpSyncService.GetErpConnectionConfigFieldsResponse>((request) =>
			{
				request.ErpConnectionId = erpConnectionId;
			},
				(service, request) => service.GetErpConnectionConfigFields(request));
			return CustomConverters.FromServices87(response.Response);
		}

		/// <summary>
		/// Returns the service's string array as is.
		/// </summary>
		public string[] ToggleErpConnectionActive(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.ToggleErpConnectionActiveRequest, WcfErpSyncService.ToggleErpConnectionActiveResponse>((request) =>
			{
				request.ErpConnectionId = erpConnectionId;
				}, 
				(service, request) => service.ToggleErpConnectionActive(request));
			return response.Response;
		}

		/// <summary>
		/// Tests a stored connection by id alone; compare TestConnectionByConfig, which also sends
		/// configuration values.
		/// </summary>
		public bool TestConnectionById(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.TestConnectionByIdRequest, WcfErpSyncService.TestConnectionByIdResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
				},
				(service, request) => service.TestConnectionById(request));
			return response.Response;
		}

		/// <summary>
		/// The configuration fields supplied by the caller go out with the id, converted by
		/// CustomConverters.
		/// </summary>
		public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields)
		{
			var response = Execute<WcfErpSyncService.TestConnectionByConfigRequest, WcfErpSyncService.TestConnectionByConfigResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.ConfigFields = CustomConverters.ToServices87(configFields);
				},
				(service, request) => service.TestConnectionByConfig(request));
			return response.Response;
		}

		/// <summary>
		/// The id array is assigned directly, and the bool result is returned unchanged.
		/// </summary>
		public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
		{
			var response = Execute<WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest, WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse>((request) =>
				{
					request.ErpConnectionIds = erpConnectionIds;
				},
				(service, request) => service.SaveErpConnectionSyncPriorities(request));
			return response.Response;
		}

		/// <summary>
		/// The direction is sent as a raw int, with no translation or range check on this side. The
		/// actor type is converted.
		/// </summary>
		public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			var response = Execute<WcfErpSyncService.MoveErpFieldItemRequest, WcfErpSyncService.MoveErpFieldItemResponse>((request) =>
				{
					request.ErpFieldId = erpFieldId;
					request.Direction = direction;
					request.ErpConnectionId = erpConnectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) => service.MoveErpFieldItem(request));
		}

		/// <summary>
		/// Asks about one connection and ERP actor type, and returns the service's bool unchanged.
		/// </summary>
		public bool SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			var response = Execute<WcfErpSyncService.SupportsAdvancedSearchRequest, WcfErpSyncService.SupportsAdvancedSearchResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) => service.SupportsAdvancedSearch(request));
			return response.Response;
		}

		/// <summary>
		/// Takes the same identifying arguments as CreateActorLink plus field values, which are
		/// converted as an array. It returns nothing.
		/// </summary>
		public void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, string erpKey, ZenreTix.Data.ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
		{
			var response = Execute<WcfErpSyncService.ConnectActorRequest, WcfErpSyncService.ConnectActorResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.CrmRecordId = crmRecordId;
					request.CrmActorType = CrmActorTypeConverter.ToServices87(crmActorType);
					request.ErpKey = erpKey;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
					request.FieldValues = ErpSyncFieldValueConverter.ToServices87(fieldValues);
				},
				(service, request) => service.ConnectActor(request));
		}

		/// <summary>
		/// Reads values by CRM record id and CRM actor type; no connection id is part of this
		/// request.
		/// </summary>
		public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Data.CrmActorType actorTypeCrm)
		{
			var response = Execute<WcfErpSyncService.GetFieldValuesFromCrmRequest, WcfErpSyncService.GetFieldValuesFromCrmResponse>((request) =>
				{
					request.RecordId = recordId;
					request.ActorTypeCrm = CrmActorTypeConverter.ToServices87(actorTypeCrm);
				},
				(service, request) => service.GetFieldValuesFromCrm(request));
			return ErpSyncFieldValueConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The ERP side counterpart of GetFieldValuesFromCrm: values are looked up by connection,
		/// ERP actor type and ERP key.
		/// </summary>
		public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Data.ErpActorType actorTypeErp, string erpKey)
		{
			var response = Execute<WcfErpSyncService.GetFieldValuesFromErpRequest, WcfErpSyncService.GetFieldValuesFromErpResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.ActorTypeErp = ErpActorTypeConverter.ToServices87(actorTypeErp);
					request.ErpKey = erpKey;
				},
				(service, request) => service.GetFieldValuesFromErp(request));
			return ErpSyncFieldValueConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Takes no input. The PluginResponse in the reply is converted back through
		/// PluginResponseConverter.
		/// </summary>
		public PluginResponse SyncAll()
		{
			var response = Execute<WcfErpSyncService.SyncAllRequest, WcfErpSyncService.SyncAllResponse>((request) =>
				{
				},
				(service, request) => service.SyncAll(request));
			return PluginResponseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Same empty request and reply conversion as SyncAll, but it calls the ForceSyncAll
		/// operation.
		/// </summary>
		public PluginResponse ForceSyncAll()
		{
			var response = Execute<WcfErpSyncService.ForceSyncAllRequest, WcfErpSyncService.ForceSyncAllResponse>((request) =>
				{
				},
				(service, request) => service.ForceSyncAll(request));
			return PluginResponseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The internal key ids are assigned directly alongside the connection id.
		/// </summary>
		public PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
		{
			var response = Execute<WcfErpSyncService.ForceResyncRequest, WcfErpSyncService.ForceResyncResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.InternalKeyIds = internalKeyIds;
				},
				(service, request) => service.ForceResync(request));
			return PluginResponseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Sends the same inputs as ForceResync but calls ForceResyncBatchTask, and returns no
		/// PluginResponse to the caller.
		/// </summary>
		public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
		{
			var response = Execute<WcfErpSyncService.ForceResyncBatchTaskRequest, WcfErpSyncService.ForceResyncBatchTaskResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.InternalKeyIds = internalKeyIds;
				},
				(service, request) => service.ForceResyncBatchTask(request));
		}

		/// <summary>
		/// Keyed by external ERP keys, so the ERP actor type is sent as well and is converted
		/// first.
		/// </summary>
		public PluginResponse ForceResyncExternal(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType, string[] externalKeys)
		{
			var response = Execute<WcfErpSyncService.ForceResyncExternalRequest, WcfErpSyncService.ForceResyncExternalResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
					request.ExternalKeys = externalKeys;
				},
				(service, request) => service.ForceResyncExternal(request));
			return PluginResponseConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// Fetches the list mapping container for one connection and converts it.
		/// </summary>
		public ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
		{
			var response = Execute<WcfErpSyncService.GetConnectionListMappingsRequest, WcfErpSyncService.GetConnectionListMappingsResponse>((request) =>
				{
					request.ErpConnectionId = erpConnectionId;
				},
				(service, request) => service.GetConnectionListMappings(request));
			return ErpConnectionListMappingContainerConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// The whole container is converted out, and the service's reply is converted back.
		/// </summary>
		public ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping)
		{
			var response = Execute<WcfErpSyncService.SaveConnectionListMappingsRequest, WcfErpSyncService.SaveConnectionListMappingsResponse>((request) =>
				{
					request.ListMapping = ErpConnectionListMappingContainerConverter.ToServices87(listMapping);
				},
				(service, request) => service.SaveConnectionListMappings(request));
			return ErpConnectionListMappingContainerConverter.FromServices87(response.Response);
		}

		/// <summary>
		/// This proxy sends nothing to the service for this operation; every call throws
		/// NotSupportedException. Callers using the Services87 agent need ConnectActor instead.
		/// </summary>
		public bool TryConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, string erpKey, ZenreTix.Data.ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Throws NotSupportedException on every call with no remote call made. ForceResync is the
		/// variant this proxy does forward.
		/// </summary>
		public PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Throws NotSupportedException like the other NoBlankValues variant. ForceResyncExternal
		/// is the forwarded alternative.
		/// </summary>
		public PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType, string[] externalKeys)
		{
			throw new System.NotSupportedException();
		}

		#endregion IErpSyncAgent remote methods
	}
}
