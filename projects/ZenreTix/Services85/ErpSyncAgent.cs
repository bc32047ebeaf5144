/*
 * Exposes the ERP sync service through Services85 types by forwarding each call to the inherited
 * InnerAgent of the CRM.Services ERP sync interface. Actor types and entities go inward through
 * their FromServices85 converters and results come back through ToServices85. StringDictionary
 * values instead use the shared CustomConverters helpers. Ids, strings, string arrays, booleans
 * and the TimeSpan interval are handed over unchanged. No fields are declared and nothing is
 * caught, so call order and failures belong to the inner agent.
 */
using System;
using ZenreTix.Plugins;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class ErpSyncAgent : AgentBase<CRM.Services.IErpSyncAgent>, IErpSyncAgent
    {
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            // The default connector entity is built inward and only mapped here.
            return ErpSyncConnectorEntityConverter.ToServices85(InnerAgent.CreateDefaultErpSyncConnectorEntity());
        }

        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            // The returned connector is the inner agent's saved result after mapping, not the
            // argument.
            return ErpSyncConnectorEntityConverter.ToServices85(InnerAgent.SaveErpSyncConnectorEntity(ErpSyncConnectorEntityConverter.FromServices85(erpSyncConnectorEntity)));
        }

        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
        }

        public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
        {
            // The ERP actor type is mapped inward; the resulting mapping comes back through its
            // own converter.
            return ErpSyncActorTypeMappingConverter.ToServices85(InnerAgent.GetActorTypeMapping(erpConnectionId, ErpActorTypeConverter.FromServices85(actorType)));
        }

        public Boolean CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, String erpKey, ErpActorType erpActorType)
        {
            // Both actor types are mapped with their separate converters; the ERP key string and
            // ids pass raw, and the boolean result is relayed.
            return InnerAgent.CreateActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices85(crmActorType), erpKey, ErpActorTypeConverter.FromServices85(erpActorType));
        }

        public Boolean BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
        {
            // Only the CRM actor type needs mapping.
            return InnerAgent.BreakActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices85(crmActorType));
        }

        public Boolean CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
        {
            // The field dictionary goes through CustomConverters rather than a type-specific
            // converter, alongside both actor type conversions.
            return InnerAgent.CreateErpActorFromCrm(connectionId, crmEntityId, ErpActorTypeConverter.FromServices85(erpActorType), CrmActorTypeConverter.FromServices85(crmActorType), CustomConverters.FromServices85(erpFieldKeyValues));
        }

        public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
        {
            // Round trip through the actor type mapping converter.
            return ErpSyncActorTypeMappingConverter.ToServices85(InnerAgent.SaveActorTypeMapping(ErpSyncActorTypeMappingConverter.FromServices85(mapping)));
        }

        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
        {
            // Void call with plain arguments; nothing is mapped.
            InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
        }

        public Boolean UpdateConnectionFields(int erpConnectionId)
        {
            return InnerAgent.UpdateConnectionFields(erpConnectionId);
        }

        public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
        {
            // Here the CRM actor type is the result, so its converter runs outward while the ERP
            // type runs inward.
            return CrmActorTypeConverter.ToServices85(InnerAgent.GetCrmActorType(erpConnectionId, ErpActorTypeConverter.FromServices85(erpActorType)));
        }

        /// <summary>
        /// Gets the status of the ERP Sync service engine.
        /// </summary>
        /// <returns></returns>
        public ErpSyncEngineStatus GetEngineStatus()
        {
            // The inner status object is mapped through the engine status converter.
            return ErpSyncEngineStatusConverter.ToServices85(InnerAgent.GetEngineStatus());
        }

        /// <summary>
        /// Changes the current running status of the ERP Sync service engine. Run when true.
        /// </summary>
        /// <param name="run"></param>
        /// <returns></returns>
        public ErpSyncEngineStatus ChangeEngineStatus(Boolean run)
        {
            // The flag passes unchanged; the resulting status is mapped back.
            return ErpSyncEngineStatusConverter.ToServices85(InnerAgent.ChangeEngineStatus(run));
        }

        public void ChangeEngineInterval(TimeSpan interval)
        {
            // TimeSpan is shared by both sides, so the interval needs no converter.
            InnerAgent.ChangeEngineInterval(interval);
        }

        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(Int32 erpSyncConnectorEntityId)
        {
            return ErpSyncConnectorEntityConverter.ToServices85(InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId));
        }

        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(Int32 erpSyncConnectorId)
        {
            // The inner response code is mapped through the response code converter.
            return ErpSyncResponseCodeConverter.ToServices85(InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId));
        }

        public ErpSyncResponseCode TestConnectorUrl(String url)
        {
            // The URL string passes raw; the result uses the same response code converter.
            return ErpSyncResponseCodeConverter.ToServices85(InnerAgent.TestConnectorUrl(url));
        }

        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(Int32 erpSyncConnectionId)
        {
            return ErpSyncConnectionSummaryConverter.ToServices85(InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId));
        }

        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
        {
            // Round trip through the default value converter.
            return ErpSyncDefaultValueConverter.ToServices85(InnerAgent.SaveDefaultValueInfo(ErpSyncDefaultValueConverter.FromServices85(erpSyncDefaultValue)));
        }

        public ErpSyncDefaultValue GetDefaultValueInfo(Int32 erpFieldId)
        {
            return ErpSyncDefaultValueConverter.ToServices85(InnerAgent.GetDefaultValueInfo(erpFieldId));
        }

        public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, Int32 entityId)
        {
            // The CRM actor type is mapped inward and each connection data item outward.
            return ErpConnectionDataConverter.ToServices85(InnerAgent.GetConnectionsAndDisplayFields(CrmActorTypeConverter.FromServices85(crmActorType), entityId));
        }

        public String[] GetErpFieldValues(Int32 erpConnectionId, CrmActorType crmActorType, Int32 entityId, String[] fieldKeys)
        {
            // Field keys go in and values come back as plain string arrays.
            return InnerAgent.GetErpFieldValues(erpConnectionId, CrmActorTypeConverter.FromServices85(crmActorType), entityId, fieldKeys);
        }

        public FieldMetadata[] GetFieldsForNewErpActor(Int32 erpConnectionId, ErpActorType erpActorType)
        {
            // The metadata array is mapped element by element.
            return FieldMetadataConverter.ToServices85(InnerAgent.GetFieldsForNewErpActor(erpConnectionId, ErpActorTypeConverter.FromServices85(erpActorType)));
        }

        public ErpConnection GetConnection(Int32 erpConnectionId)
        {
            return ErpConnectionConverter.ToServices85(InnerAgent.GetConnection(erpConnectionId));
        }

        public ErpConnection SaveConnection(ErpConnection connection)
        {
            // The returned connection is the inner agent's result after mapping.
            return ErpConnectionConverter.ToServices85(InnerAgent.SaveConnection(ErpConnectionConverter.FromServices85(connection)));
        }

        public void DeleteConnection(Int32 erpConnectionId)
        {
            InnerAgent.DeleteConnection(erpConnectionId);
        }

        public FieldMetadata[] GetConfigurationFields(Int32 erpConnectorId)
        {
            return FieldMetadataConverter.ToServices85(InnerAgent.GetConfigurationFields(erpConnectorId));
        }

        public StringDictionary GetErpConnectionConfigFields(Int32 erpConnectionId)
        {
            // The inner dictionary is mapped outward through CustomConverters.
            return CustomConverters.ToServices85(InnerAgent.GetErpConnectionConfigFields(erpConnectionId));
        }

        public string[] ToggleErpConnectionActive(Int32 erpConnectionId)
        {
            // The string array result is relayed without conversion.
            return InnerAgent.ToggleErpConnectionActive(erpConnectionId);
        }

        public Boolean TestConnectionById(Int32 erpConnectionId)
        {
            return InnerAgent.TestConnectionById(erpConnectionId);
        }

        public Boolean TestConnectionByConfig(Int32 erpConnectionId, StringDictionary configFields)
        {
            // The configuration dictionary is mapped inward with CustomConverters next to the raw
            // connection id.
            return InnerAgent.TestConnectionByConfig(erpConnectionId, CustomConverters.FromServices85(configFields));
        }

        public Boolean SaveErpConnectionSyncPriorities(Int32[] erpConnectionIds)
        {
            // The id array goes through unchanged.
            return InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
        }

        public void MoveErpFieldItem(Int32 erpFieldId, Int32 direction, Int32 erpConnectionId, ErpActorType erpActorType)
        {
            // The integer direction passes raw; only the ERP actor type is mapped.
            InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId, ErpActorTypeConverter.FromServices85(erpActorType));
        }

        public Boolean SupportsAdvancedSearch(Int32 erpConnectionId, ErpActorType erpActorType)
        {
            return InnerAgent.SupportsAdvancedSearch(erpConnectionId, ErpActorTypeConverter.FromServices85(erpActorType));
        }

        public void ConnectActor(Int32 erpConnectionId, Int32 crmRecordId, CrmActorType crmActorType, String erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            // Two actor types and the field value array are mapped inward; ids and the ERP key
            // pass as they are.
            InnerAgent.ConnectActor(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices85(crmActorType), erpKey, ErpActorTypeConverter.FromServices85(erpActorType), ErpSyncFieldValueConverter.FromServices85(fieldValues));
        }

        public ErpSyncFieldValue[] GetFieldValuesFromCrm(Int32 recordId, CrmActorType actorTypeCrm)
        {
            // The parameter names the CRM actor type in reverse word order, but it is still mapped
            // with the CRM converter.
            return ErpSyncFieldValueConverter.ToServices85(InnerAgent.GetFieldValuesFromCrm(recordId, CrmActorTypeConverter.FromServices85(actorTypeCrm)));
        }

        public ErpSyncFieldValue[] GetFieldValuesFromErp(Int32 erpConnectionId, ErpActorType actorTypeErp, String erpKey)
        {
            // The ERP actor type is mapped inward and the field values outward.
            return ErpSyncFieldValueConverter.ToServices85(InnerAgent.GetFieldValuesFromErp(erpConnectionId, ErpActorTypeConverter.FromServices85(actorTypeErp), erpKey));
        }

        /// <summary>
        /// PluginResponse comes from ZenreTix.Plugins, which is why that namespace is imported, but
        /// it is still converted through PluginResponseConverter.
        /// </summary>
        public PluginResponse SyncAll()
        {
            // The inner response is mapped outward like every other entity.
            return PluginResponseConverter.ToServices85(InnerAgent.SyncAll());
        }
    }
}
