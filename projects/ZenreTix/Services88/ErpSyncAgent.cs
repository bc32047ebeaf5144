/*
 * Adapts the CRM-side ERP sync agent to the Services88 types. Each public method converts any
 * Services88 argument with the matching converter's FromServices88, calls the same-named method on
 * InnerAgent (inherited from AgentBase), and converts a non-primitive result back with
 * ToServices88. Ints, bools, strings, int and string arrays and the TimeSpan are handed over and
 * returned unchanged. No method keeps state, checks input or catches anything, so the inner agent
 * alone decides what null, unknown ids or failures do, and its exceptions reach the caller as
 * thrown.
 */
using System;
using ZenreTix;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
	/// <summary>
	/// Declares no fields. Every member works only through InnerAgent, whose type is the CRM-side
	/// interface given as AgentBase's generic argument.
	/// </summary>
	public class ErpSyncAgent : AgentBase<ZenreTix.CRM.Services.IErpSyncAgent>, IErpSyncAgent
	{
		public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
		{
			// The converter only maps the type of what the inner agent built, so any default
			// values come from the CRM side, not from this wrapper.
			return ErpSyncConnectorEntityConverter.ToServices88(InnerAgent.CreateDefaultErpSyncConnectorEntity());
		}

		public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
		{
			// The argument is converted before the inner save, and the result is converted from
			// what the inner save returns rather than from the argument. Callers should therefore
			// read the saved state from the return value.
			return ErpSyncConnectorEntityConverter.ToServices88(InnerAgent.SaveErpSyncConnectorEntity(ErpSyncConnectorEntityConverter.FromServices88(erpSyncConnectorEntity)));
		}

		public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			// Nothing is returned, so a failed delete shows up here only as an exception from the
			// inner agent.
			InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
		}

		public ErpConnection GetConnection(int erpConnectionId)
		{
			return ErpConnectionConverter.ToServices88(InnerAgent.GetConnection(erpConnectionId));
		}

		public ErpConnection SaveConnection(ErpConnection connection)
		{
			return ErpConnectionConverter.ToServices88(InnerAgent.SaveConnection(ErpConnectionConverter.FromServices88(connection)));
		}

		public void DeleteConnection(int erpConnectionId)
		{
			InnerAgent.DeleteConnection(erpConnectionId);
		}

		public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
		{
			return FieldMetadataConverter.ToServices88(InnerAgent.GetConfigurationFields(erpConnectorId));
		}

		public StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
		{
			// The StringDictionary goes through CustomConverters rather than a type-specific
			// converter. Its FromServices88 counterpart is used for the outgoing dictionaries in
			// TestConnectionByConfig and CreateErpActorFromCrm.
			return CustomConverters.ToServices88(InnerAgent.GetErpConnectionConfigFields(erpConnectionId));
		}

		public string[] ToggleErpConnectionActive(int erpConnectionId)
		{
			// The string array comes back exactly as the inner agent returned it; this wrapper
			// gives its entries no meaning.
			return InnerAgent.ToggleErpConnectionActive(erpConnectionId);
		}

		public bool TestConnectionById(int erpConnectionId)
		{
			return InnerAgent.TestConnectionById(erpConnectionId);
		}

		public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields)
		{
			// Only the config dictionary is converted; the connection id passes through unchanged.
			return InnerAgent.TestConnectionByConfig(erpConnectionId, CustomConverters.FromServices88(configFields));
		}

		public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
		{
			// The id array is handed over as built, so its element order reaches the inner agent
			// as the caller set it.
			return InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
		}

		public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
		{
			// The direction value is passed raw and is not range-checked or clamped here; only the
			// actor type is mapped.
			InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType));
		}

		public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
		{
			return InnerAgent.SupportsAdvancedSearch(erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType));
		}

		public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
		{
			// The CrmActorType is converted on the way in and the connection data array on the way
			// out.
			return ErpConnectionDataConverter.ToServices88(InnerAgent.GetConnectionsAndDisplayFields(CrmActorTypeConverter.FromServices88(crmActorType), entityId));
		}

		public string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys)
		{
			// Both fieldKeys and the returned values are plain string arrays and are not converted
			// in either direction.
			return InnerAgent.GetErpFieldValues(erpConnectionId, CrmActorTypeConverter.FromServices88(crmActorType), entityId, fieldKeys);
		}

		public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
		{
			return FieldMetadataConverter.ToServices88(InnerAgent.GetFieldsForNewErpActor(erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType)));
		}

		public ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
		{
			return ErpConnectionListMappingContainerConverter.ToServices88(InnerAgent.GetConnectionListMappings(erpConnectionId));
		}

		public ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping)
		{
			return ErpConnectionListMappingContainerConverter.ToServices88(InnerAgent.SaveConnectionListMappings(ErpConnectionListMappingContainerConverter.FromServices88(listMapping)));
		}

		public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
		{
			// All three Services88 arguments are converted before the call. ConnectActor returns
			// nothing, while TryConnectActor returns the inner bool; the wrapper adds no other
			// difference between them.
			InnerAgent.ConnectActor(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices88(crmActorType), erpKey, ErpActorTypeConverter.FromServices88(erpActorType), ErpSyncFieldValueConverter.FromServices88(fieldValues));
		}

		public bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
		{
			return InnerAgent.TryConnectActor(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices88(crmActorType), erpKey, ErpActorTypeConverter.FromServices88(erpActorType), ErpSyncFieldValueConverter.FromServices88(fieldValues));
		}

		public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
		{
			// Reads field values keyed by a CRM record; GetFieldValuesFromErp below is the
			// counterpart keyed by an ERP key on a given connection.
			return ErpSyncFieldValueConverter.ToServices88(InnerAgent.GetFieldValuesFromCrm(recordId, CrmActorTypeConverter.FromServices88(actorTypeCrm)));
		}

		public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
		{
			return ErpSyncFieldValueConverter.ToServices88(InnerAgent.GetFieldValuesFromErp(erpConnectionId, ErpActorTypeConverter.FromServices88(actorTypeErp), erpKey));
		}

		public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
		{
			return ErpSyncActorTypeMappingConverter.ToServices88(InnerAgent.GetActorTypeMapping(erpConnectionId, ErpActorTypeConverter.FromServices88(actorType)));
		}

		public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
		{
			return InnerAgent.CreateActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices88(crmActorType), erpKey, ErpActorTypeConverter.FromServices88(erpActorType));
		}

		public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
		{
			return InnerAgent.BreakActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices88(crmActorType));
		}

		public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
		{
			// Here the ERP actor type comes before the CRM actor type, the reverse of
			// CreateActorLink. Because the two are different enum types, swapping them fails to
			// compile instead of silently mixing them up.
			return InnerAgent.CreateErpActorFromCrm(connectionId, crmEntityId, ErpActorTypeConverter.FromServices88(erpActorType), CrmActorTypeConverter.FromServices88(crmActorType), CustomConverters.FromServices88(erpFieldKeyValues));
		}

		public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
		{
			return ErpSyncActorTypeMappingConverter.ToServices88(InnerAgent.SaveActorTypeMapping(ErpSyncActorTypeMappingConverter.FromServices88(mapping)));
		}

		public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
		{
			InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
		}

		public bool UpdateConnectionFields(int erpConnectionId)
		{
			return InnerAgent.UpdateConnectionFields(erpConnectionId);
		}

		public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
		{
			// This is the only place CrmActorTypeConverter runs in the ToServices88 direction,
			// mapping the inner result back out.
			return CrmActorTypeConverter.ToServices88(InnerAgent.GetCrmActorType(erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType)));
		}

		public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
		{
			return ErpSyncConnectionSummaryConverter.ToServices88(InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId));
		}

		public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			return ErpSyncConnectorEntityConverter.ToServices88(InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId));
		}

		public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
		{
			// The inner response code is mapped through ErpSyncResponseCodeConverter, as
			// TestConnectorUrl below also does.
			return ErpSyncResponseCodeConverter.ToServices88(InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId));
		}

		public ErpSyncResponseCode TestConnectorUrl(string url)
		{
			return ErpSyncResponseCodeConverter.ToServices88(InnerAgent.TestConnectorUrl(url));
		}

		public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
		{
			return ErpSyncDefaultValueConverter.ToServices88(InnerAgent.SaveDefaultValueInfo(ErpSyncDefaultValueConverter.FromServices88(erpSyncDefaultValue)));
		}

		public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
		{
			return ErpSyncDefaultValueConverter.ToServices88(InnerAgent.GetDefaultValueInfo(erpFieldId));
		}

		public PluginResponse SyncAll()
		{
			// SyncAll and ForceSyncAll differ here only in which inner method they call; any
			// difference in behaviour belongs to the inner agent.
			return PluginResponseConverter.ToServices88(InnerAgent.SyncAll());
		}

		public PluginResponse ForceSyncAll()
		{
			return PluginResponseConverter.ToServices88(InnerAgent.ForceSyncAll());
		}

		public PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
		{
			return PluginResponseConverter.ToServices88(InnerAgent.ForceResync(erpConnectionId, internalKeyIds));
		}

		public PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds)
		{
			// The NoBlankValues variants share their sibling's signature, so picking the wrong one
			// compiles; the only difference in this wrapper is the inner method named.
			return PluginResponseConverter.ToServices88(InnerAgent.ForceResyncNoBlankValues(erpConnectionId, internalKeyIds));
		}

		public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
		{
			// The batch variant returns nothing, so unlike ForceResync there is no PluginResponse
			// for the caller to inspect.
			InnerAgent.ForceResyncBatchTask(erpConnectionId, internalKeyIds);
		}

		public PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
		{
			return PluginResponseConverter.ToServices88(InnerAgent.ForceResyncExternal(erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType), externalKeys));
		}

		public PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
		{
			return PluginResponseConverter.ToServices88(InnerAgent.ForceResyncExternalNoBlankValues(erpConnectionId, ErpActorTypeConverter.FromServices88(erpActorType), externalKeys));
		}

		public ErpSyncEngineStatus GetEngineStatus()
		{
			return ErpSyncEngineStatusConverter.ToServices88(InnerAgent.GetEngineStatus());
		}

		public ErpSyncEngineStatus ChangeEngineStatus(bool run)
		{
			// Returns the engine status the inner agent reports after handling the run flag, not
			// the flag itself.
			return ErpSyncEngineStatusConverter.ToServices88(InnerAgent.ChangeEngineStatus(run));
		}

		public void ChangeEngineInterval(System.TimeSpan interval)
		{
			// The interval is passed unchanged; a zero or negative TimeSpan is not rejected here.
			InnerAgent.ChangeEngineInterval(interval);
		}
	}
}
