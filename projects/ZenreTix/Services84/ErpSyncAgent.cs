#pragma warning disable 1591 // disable missing XML documentation warnings

namespace ZenreTix.Services84
{
	using System;
	using ZenreTix.Runtime;
	using System.Xml.Serialization;
	using System.Collections.Specialized;


	/// <summary>
	/// This class is an adapter for the 8.4 ERP sync contract. Enums and entities go through their
	/// converters in both directions, and primitives go through unchanged.
	/// </summary>
	public class ErpSyncAgent
		: AgentBase<ZenreTix.CRM.Services.IErpSyncAgent>, IErpSyncAgent
	{
		///<summary>
		///CreateDefaultErpSyncConnectorEntity
		///</summary>
		///<returns>ErpSyncConnectorEntity</returns>
		public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
		{
			return ZenreTix.Services84.Converters.ErpSyncConnectorEntityConverter.ToServices84(
			    InnerAgent.CreateDefaultErpSyncConnectorEntity());
		}

		///<summary>
		///Save a ErpSyncConnectorEntity
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncConnectorEntity|In|ErpSyncConnectorEntity|ErpSyncConnectorEntity to save
		///</remarks>
		///<returns>ErpSyncConnectorEntity</returns>
		public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
		{
			return ZenreTix.Services84.Converters.ErpSyncConnectorEntityConverter.ToServices84(
			    InnerAgent.SaveErpSyncConnectorEntity(
			        ZenreTix.Services84.Converters.ErpSyncConnectorEntityConverter.FromServices84(erpSyncConnectorEntity)));
		}

		///<summary>
		///Delete a ErpSyncConnectorEntity
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncConnectorEntityId|In|Int32|ErpSyncConnectorEntityId to delete
		///</remarks>
		public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
		}

		///<summary>
		///Get the mapping of the given ERP actor type
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection
		///|actorType|In|ErpActorType|The ERP actor type to get the mapping of
		///</remarks>
		///<returns>ErpSyncActorTypeMapping</returns>
		public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
		{
			// The ERP actor type has to be converted before the lookup, because the inner agent
			// expects the current enum.
			return ZenreTix.Services84.Converters.ErpSyncActorTypeMappingConverter.ToServices84(
			    InnerAgent.GetActorTypeMapping(erpConnectionId,
			        ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(actorType)));
		}

		///<summary>
		///Create a relation between a CRM record and an ERP actor
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection for the ERP system
		///|crmRecordId|In|Int32|The id of the record in CRM.NET
		///|crmActorType|In|CrmActorType|The actor type in CRM.NET
		///|erpKey|In|String|The actor id in the ERP system
		///|erpActorType|In|ErpActorType|The actor type in the ERP system
		///|returnValue||Boolean|True if successfull, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey,
		    ErpActorType erpActorType)
		{
			// Both the CRM and ERP actor types are converted with their own converters. The erpKey
			// string goes through unchanged.
			return InnerAgent.CreateActorLink(
			    erpConnectionId, crmRecordId, ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType),
			    erpKey, ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType));
		}

		///<summary>
		///Break a link between a CRM record and an ERP actor
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the ERP connection
		///|crmRecordId|In|Int32|The id of the record in CRM.NET
		///|crmActorType|In|CrmActorType|The actor type in CRM.NET
		///|returnValue||Boolean|True if successfull, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
		{
			return InnerAgent.BreakActorLink(
			    erpConnectionId, crmRecordId,
			    ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType));
		}

		///<summary>
		///Create a new actor in ERP from a record in CRM.NET
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connectionId|In|Int32|The id of the ERP connection
		///|crmEntityId|In|Int32|The id of the record in CRM.NET
		///|erpActorType|In|ErpActorType|The actor type in ERP
		///|crmActorType|In|CrmActorType|The actor type in CRM.NET
		///|erpFieldKeyValues|In|StringDictionary|The values to map from CRM.NET to ERP
		///|returnValue||Boolean|True if successfull, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType,
		    CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
		{
			// StringDictionary has no generated converter, so CustomConverters handles the
			// conversion of the field values.
			return InnerAgent.CreateErpActorFromCrm(
			    connectionId, crmEntityId, ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType),
			    ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType),
			    ZenreTix.Services84.Converters.CustomConverters.FromServices84(erpFieldKeyValues));
		}

		///<summary>
		///Save a mapping between ERP and CRM.NET.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|mapping|In|ErpSyncActorTypeMapping|The modified or a new mapping with the settings
		///</remarks>
		///<returns>ErpSyncActorTypeMapping</returns>
		public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
		{
			return ZenreTix.Services84.Converters.ErpSyncActorTypeMappingConverter.ToServices84(
			    InnerAgent.SaveActorTypeMapping(
			        ZenreTix.Services84.Converters.ErpSyncActorTypeMappingConverter.FromServices84(mapping)));
		}

		///<summary>
		///Validate that the list that will archive has been properly configured
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|listOwner|In|string||
		///|erpConnectionId|In|Int32|The id of the connection
		///</remarks>
		public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
		{
			InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
		}

		///<summary>
		///Update the connections fields so their keys match the available keys
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The ERP connection id
		///|returnValue||Boolean|True if everything went well
		///</remarks>
		///<returns>Boolean</returns>
		public bool UpdateConnectionFields(int erpConnectionId)
		{
			return InnerAgent.UpdateConnectionFields(erpConnectionId);
		}

		///<summary>
		///Get the CRM actor type from the ERP actor type.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|id of the ERP connection
		///|erpActorType|In|ErpActorType|the type of ERP actor to compare using
		///</remarks>
		///<returns>CrmActorType</returns>
		public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
		{
			return ZenreTix.Services84.Converters.CrmActorTypeConverter.ToServices84(
			    InnerAgent.GetCrmActorType(erpConnectionId,
			        ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType)));
		}

		///<summary>
		///Gets the current ERP aggregate status
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|returnValue||ErpSyncEngineStatus|The current status of the ERP engine
		///</remarks>
		///<returns>ErpSyncEngineStatus</returns>
		public ErpSyncEngineStatus GetEngineStatus()
		{
			// The engine status object is converted back. This layer keeps no status of its own.
			return ZenreTix.Services84.Converters.ErpSyncEngineStatusConverter.ToServices84(InnerAgent.GetEngineStatus());
		}

		///<summary>
		///Change the current ERP engine state
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|run|In|Boolean|True to start/restart the engine, false to stop the engine.
		///|returnValue||ErpSyncEngineStatus|The status of the engine after attempting to change it
		///</remarks>
		///<returns>ErpSyncEngineStatus</returns>
		public ErpSyncEngineStatus ChangeEngineStatus(bool run)
		{
			return ZenreTix.Services84.Converters.ErpSyncEngineStatusConverter.ToServices84(
			    InnerAgent.ChangeEngineStatus(run));
		}

		///<summary>
		///Change the ERP engine run interval
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|interval|In|TimeSpan|The interval to set
		///</remarks>
		public void ChangeEngineInterval(TimeSpan interval)
		{
			// The interval is passed without a range check. Any rejection comes from the inner
			// agent.
			InnerAgent.ChangeEngineInterval(interval);
		}

		///<summary>
		///Gets an ErpSyncConnectorEntity
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncConnectorEntityId|In|Int32|The id of the ErpSyncConnectorEntity
		///</remarks>
		///<returns>ErpSyncConnectorEntity</returns>
		public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			return ZenreTix.Services84.Converters.ErpSyncConnectorEntityConverter.ToServices84(
			    InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId));
		}

		///<summary>
		///Check if the given connector can be deleted
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncConnectorId|In|Int32|The ERP connector id to remove
		///|returnValue||ErpSyncResponseCode|ResponseCode
		///</remarks>
		///<returns>ErpSyncResponseCode</returns>
		public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
		{
			// The response code enum is converted, so 8.4 callers see their own code values.
			return ZenreTix.Services84.Converters.ErpSyncResponseCodeConverter.ToServices84(
			    InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId));
		}

		///<summary>
		///Test a connector URL.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|url|In|String|URL to test
		///|returnValue||ErpSyncResponseCode|ResponseCode
		///</remarks>
		///<returns>ErpSyncResponseCode</returns>
		public ErpSyncResponseCode TestConnectorUrl(string url)
		{
			return ZenreTix.Services84.Converters.ErpSyncResponseCodeConverter.ToServices84(
			    InnerAgent.TestConnectorUrl(url));
		}

		///<summary>
		///Get the connection summary for a given connection in the Sync Engine
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncConnectionId|In|Int32|The id of the Connection
		///|returnValue||ErpSyncConnectionSummary|ConnectionSummary
		///</remarks>
		///<returns>ErpSyncConnectionSummary</returns>
		public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
		{
			return ZenreTix.Services84.Converters.ErpSyncConnectionSummaryConverter.ToServices84(
			    InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId));
		}

		///<summary>
		///Save the given ErpSyncDefaultValue
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpSyncDefaultValue|In|ErpSyncDefaultValue|The ErpSyncDefaultValue to save
		///|returnValue||ErpSyncDefaultValue|The saved ErpSyncDefaultValue
		///</remarks>
		///<returns>ErpSyncDefaultValue</returns>
		public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
		{
			return ZenreTix.Services84.Converters.ErpSyncDefaultValueConverter.ToServices84(
			    InnerAgent.SaveDefaultValueInfo(
			        ZenreTix.Services84.Converters.ErpSyncDefaultValueConverter.FromServices84(erpSyncDefaultValue)));
		}

		///<summary>
		///Get an ErpSyncDefaultValue based off an ErpSyncField
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpFieldId|In|Int32|The id of the map item
		///|returnValue||ErpSyncDefaultValue|The default value type based off the ErpSyncField
		///</remarks>
		///<returns>ErpSyncDefaultValue</returns>
		public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
		{
			return ZenreTix.Services84.Converters.ErpSyncDefaultValueConverter.ToServices84(
			    InnerAgent.GetDefaultValueInfo(erpFieldId));
		}

		///<summary>
		///Use CrmActorType and CrmEntityId to figure out which Erp Actors are connectable as well as what fields to display them with.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|crmActorType|In|CrmActorType|the CrmEntity Type
		///|entityId|In|Int32|The relevant id
		///|returnValue||ErpConnectionData|Both a list of the fields and the ERP connections.
		///</remarks>
		///<returns>ErpConnectionData</returns>
		public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
		{
			return ZenreTix.Services84.Converters.ErpConnectionDataConverter.ToServices84(
			    InnerAgent.GetConnectionsAndDisplayFields(
			        ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType), entityId));
		}

		///<summary>
		///Use CrmActorType and CrmEntityId to figure out which fields to display the Erp Actors with and return their values.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|crmActorType|In|CrmActorType|the CrmEntity Type
		///|entityId|In|Int32|The relevant id
		///|returnValue||String|An ordered list of the fields.
		///</remarks>
		///<returns>String</returns>
		public String[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, String[] fieldKeys)
		{
			// The field keys array and the result strings pass through unconverted. The result
			// order follows the inner agent.
			return InnerAgent.GetErpFieldValues(
			    erpConnectionId, ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType), entityId,
			    fieldKeys);
		}

		///<summary>
		///Get the fields for ERP actor creation.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection for the ERP system
		///|erpActorType|In|ErpActorType|The actor type for the ERP system
		///|returnValue||FieldMetadata|A list of MapItem that represents the fields for creation of a the specified actor in ERP.
		///</remarks>
		///<returns>FieldMetadata</returns>
		public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
		{
			return ZenreTix.Services84.Converters.FieldMetadataConverter.ToServices84(
			    InnerAgent.GetFieldsForNewErpActor(erpConnectionId,
			        ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType)));
		}

		///<summary>
		///Get the ERP connection by specifying the connection id
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the ERP connection
		///|returnValue||ErpConnection|The ERP connection with the supplied id
		///</remarks>
		///<returns>ErpConnection</returns>
		public ErpConnection GetConnection(int erpConnectionId)
		{
			return ZenreTix.Services84.Converters.ErpConnectionConverter.ToServices84(
			    InnerAgent.GetConnection(erpConnectionId));
		}

		///<summary>
		///Save or Update the given ERP connection
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|connection|In|ErpConnection|The ERP connection to save or update
		///|returnValue||ErpConnection|The saved or updated ERP connection
		///</remarks>
		///<returns>ErpConnection</returns>
		public ErpConnection SaveConnection(ErpConnection connection)
		{
			return ZenreTix.Services84.Converters.ErpConnectionConverter.ToServices84(
			    InnerAgent.SaveConnection(
			        ZenreTix.Services84.Converters.ErpConnectionConverter.FromServices84(connection)));
		}

		///<summary>
		///Delete a ERP connection
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection to delete
		///</remarks>
		public void DeleteConnection(int erpConnectionId)
		{
			InnerAgent.DeleteConnection(erpConnectionId);
		}

		///<summary>
		///Get the connection fields from the connector
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectorId|In|Int32|The id of the ERP connector
		///|returnValue||FieldMetadata|List of MapItem to use for the connection
		///</remarks>
		///<returns>FieldMetadata</returns>
		public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
		{
			return ZenreTix.Services84.Converters.FieldMetadataConverter.ToServices84(
			    InnerAgent.GetConfigurationFields(erpConnectorId));
		}

		///<summary>
		///Get the config field values as a StringDictionary from the stored connection config string
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the ERP connection
		///|returnValue||StringDictionary|StringDictionary of the config field key and values from the stored config string for the connection
		///</remarks>
		///<returns>StringDictionary</returns>
		public StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
		{
			// The config fields come back through CustomConverters into a StringDictionary.
			return ZenreTix.Services84.Converters.CustomConverters.ToServices84(
			    InnerAgent.GetErpConnectionConfigFields(erpConnectionId));
		}

		///<summary>
		///Toggles a connection as active/inactive
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection to toggle
		///|returnValue||String|The new status of the item
		///</remarks>
		///<returns>String</returns>
		public String[] ToggleErpConnectionActive(int erpConnectionId)
		{
			// The new status is returned as a string array, exactly as the inner agent gives it.
			return InnerAgent.ToggleErpConnectionActive(erpConnectionId);
		}

		///<summary>
		///Test a saved ERP connection
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the connection to test
		///|returnValue||Boolean|True if the test succeeds, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool TestConnectionById(int erpConnectionId)
		{
			return InnerAgent.TestConnectionById(erpConnectionId);
		}

		///<summary>
		///Test a connection that is either unsaved or has not had its values saved yet
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionId|In|Int32|The id of the ERP connection
		///|configFields|In|StringDictionary|The config fields as a StringDictionary to use instead of going to the database
		///|returnValue||Boolean|True if the test was successful, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields)
		{
			// The configFields are converted before the test, so unsaved values reach the inner
			// agent in the current format.
			return InnerAgent.TestConnectionByConfig(
			    erpConnectionId, ZenreTix.Services84.Converters.CustomConverters.FromServices84(configFields));
		}

		///<summary>
		///Save the sync priorities from the Connections grid
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpConnectionIds|In|Int32|An array of Ids for the connections in the sort order
		///|returnValue||Boolean|True if operation was successful, otherwise false
		///</remarks>
		///<returns>Boolean</returns>
		public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
		{
			// The order of the ids is the priority order, so this layer must keep it.
			return InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
		}

		///<summary>
		///Move the given ERP field item in a given direction
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|erpFieldId|In|Int32|The id of the ERP field item to move
		///|direction|In|Int32|1 for up and 2 for down
		///|erpConnectionId|In|Int32|The id of the ERP connection
		///|erpActorType|In|ErpActorType|The ERP actor type
		///</remarks>
		public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
		{
			// The direction value is passed as it is. The summary says 1 means up and 2 means
			// down.
			InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId,
			    ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType));
		}

		public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
		{
			return InnerAgent.SupportsAdvancedSearch(erpConnectionId,
			    ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType));
		}

		public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey,
		    ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
		{
			// The field values array is converted as a whole with ErpSyncFieldValueConverter,
			// along with both actor types.
			InnerAgent.ConnectActor(
			    erpConnectionId, crmRecordId, ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(crmActorType),
			    erpKey, ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(erpActorType),
			    ZenreTix.Services84.Converters.ErpSyncFieldValueConverter.FromServices84(fieldValues));
		}

		public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
		{
			return ZenreTix.Services84.Converters.ErpSyncFieldValueConverter.ToServices84(
			    InnerAgent.GetFieldValuesFromCrm(
			        recordId, ZenreTix.Services84.Converters.CrmActorTypeConverter.FromServices84(actorTypeCrm)));
		}

		public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
		{
			return ZenreTix.Services84.Converters.ErpSyncFieldValueConverter.ToServices84(
			    InnerAgent.GetFieldValuesFromErp(
			        erpConnectionId, ZenreTix.Services84.Converters.ErpActorTypeConverter.FromServices84(actorTypeErp), erpKey));
		}

		///<summary>
		///Fire off the sync all operation to connectors that support SyncALL.
		///</summary>
		///<remarks>
		///|Name|Paramtype|Type|Info
		///|---|---|---|---|
		///|returnValue||PluginResponse|
		///</remarks>
		///<returns>PluginResponse</returns>
		public PluginResponse SyncAll()
		{
			// The plugin response is converted back for 8.4 callers.
			return ZenreTix.Services84.Converters.PluginResponseConverter.ToServices84(InnerAgent.SyncAll());
		}
	}
}
