namespace ZenreTix.Services87
{
    [Agent("ErpSync Agent", "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        ZenreTix.Services87.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();
        ZenreTix.Services87.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.Services87.ErpSyncConnectorEntity erpSyncConnectorEntity);
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services87.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Services87.ErpActorType actorType);
        bool CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services87.CrmActorType crmActorType, string erpKey, ZenreTix.Services87.ErpActorType erpActorType);
        bool BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services87.CrmActorType crmActorType);
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Services87.ErpActorType erpActorType, ZenreTix.Services87.CrmActorType crmActorType, ZenreTix.Services87.StringDictionary erpFieldKeyValues);
        ZenreTix.Services87.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.Services87.ErpSyncActorTypeMapping mapping);
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);
        bool UpdateConnectionFields(int erpConnectionId);
        ZenreTix.Services87.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType);
        ZenreTix.Services87.ErpSyncEngineStatus GetEngineStatus();
        ZenreTix.Services87.ErpSyncEngineStatus ChangeEngineStatus(bool run);
        void ChangeEngineInterval(System.TimeSpan interval);
        ZenreTix.Services87.ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services87.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);
        ZenreTix.Services87.ErpSyncResponseCode TestConnectorUrl(string url);
        ZenreTix.Services87.ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);
        ZenreTix.Services87.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.Services87.ErpSyncDefaultValue erpSyncDefaultValue);
        ZenreTix.Services87.ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);
        ZenreTix.Services87.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Services87.CrmActorType crmActorType, int entityId);
        string[] GetErpFieldValues(int erpConnectionId, ZenreTix.Services87.CrmActorType crmActorType, int entityId, string[] fieldKeys);
        ZenreTix.Services87.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType);
        ZenreTix.Services87.ErpConnection GetConnection(int erpConnectionId);
        ZenreTix.Services87.ErpConnection SaveConnection(ZenreTix.Services87.ErpConnection connection);
        void DeleteConnection(int erpConnectionId);
        ZenreTix.Services87.FieldMetadata[] GetConfigurationFields(int erpConnectorId);
        ZenreTix.Services87.StringDictionary GetErpConnectionConfigFields(int erpConnectionId);
        string[] ToggleErpConnectionActive(int erpConnectionId);
        bool TestConnectionById(int erpConnectionId);
        bool TestConnectionByConfig(int erpConnectionId, ZenreTix.Services87.StringDictionary configFields);
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType);
        bool SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType);
        void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Services87.CrmActorType crmActorType, string erpKey, ZenreTix.Services87.ErpActorType erpActorType, ZenreTix.Services87.ErpSyncFieldValue[] fieldValues);
        ZenreTix.Services87.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Services87.CrmActorType actorTypeCrm);
        ZenreTix.Services87.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Services87.ErpActorType actorTypeErp, string erpKey);
        ZenreTix.Services87.PluginResponse SyncAll();
        ZenreTix.Services87.PluginResponse ForceSyncAll();
        ZenreTix.Services87.PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds);
        void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds);
        ZenreTix.Services87.PluginResponse ForceResyncExternal(int erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType, string[] externalKeys);
        ZenreTix.Services87.ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId);
        ZenreTix.Services87.ErpConnectionListMappingContainer SaveConnectionListMappings(ZenreTix.Services87.ErpConnectionListMappingContainer listMapping);
    }
}
