namespace ZenreTix.Services86
{
    [Agent("ErpSync Agent", "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        ZenreTix.Services86.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();
        ZenreTix.Services86.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.Services86.ErpSyncConnectorEntity erpSyncConnectorEntity);
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services86.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Services86.ErpActorType actorType);
        bool CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services86.CrmActorType crmActorType, string erpKey, ZenreTix.Services86.ErpActorType erpActorType);
        bool BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services86.CrmActorType crmActorType);
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Services86.ErpActorType erpActorType, ZenreTix.Services86.CrmActorType crmActorType, ZenreTix.Services86.StringDictionary erpFieldKeyValues);
        ZenreTix.Services86.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.Services86.ErpSyncActorTypeMapping mapping);
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);
        bool UpdateConnectionFields(int erpConnectionId);
        ZenreTix.Services86.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Services86.ErpActorType erpActorType);
        ZenreTix.Services86.ErpSyncEngineStatus GetEngineStatus();
        ZenreTix.Services86.ErpSyncEngineStatus ChangeEngineStatus(bool run);
        void ChangeEngineInterval(System.TimeSpan interval);
        ZenreTix.Services86.ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services86.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);
        ZenreTix.Services86.ErpSyncResponseCode TestConnectorUrl(string url);
        ZenreTix.Services86.ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);
        ZenreTix.Services86.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.Services86.ErpSyncDefaultValue erpSyncDefaultValue);
        ZenreTix.Services86.ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);
        ZenreTix.Services86.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Services86.CrmActorType crmActorType, int entityId);
        string[] GetErpFieldValues(int erpConnectionId, ZenreTix.Services86.CrmActorType crmActorType, int entityId, string[] fieldKeys);
        ZenreTix.Services86.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Services86.ErpActorType erpActorType);
        ZenreTix.Services86.ErpConnection GetConnection(int erpConnectionId);
        ZenreTix.Services86.ErpConnection SaveConnection(ZenreTix.Services86.ErpConnection connection);
        void DeleteConnection(int erpConnectionId);
        ZenreTix.Services86.FieldMetadata[] GetConfigurationFields(int erpConnectorId);
        ZenreTix.Services86.StringDictionary GetErpConnectionConfigFields(int erpConnectionId);
        string[] ToggleErpConnectionActive(int erpConnectionId);
        bool TestConnectionById(int erpConnectionId);
        bool TestConnectionByConfig(int erpConnectionId, ZenreTix.Services86.StringDictionary configFields);
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Services86.ErpActorType erpActorType);
        bool SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Services86.ErpActorType erpActorType);
        void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Services86.CrmActorType crmActorType, string erpKey, ZenreTix.Services86.ErpActorType erpActorType, ZenreTix.Services86.ErpSyncFieldValue[] fieldValues);
        ZenreTix.Services86.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Services86.CrmActorType actorTypeCrm);
        ZenreTix.Services86.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Services86.ErpActorType actorTypeErp, string erpKey);
        ZenreTix.Services86.PluginResponse SyncAll();
        ZenreTix.Services86.PluginResponse ForceSyncAll();
        ZenreTix.Services86.PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds);
        void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds);
        ZenreTix.Services86.PluginResponse ForceResyncExternal(int erpConnectionId, ZenreTix.Services86.ErpActorType erpActorType, string[] externalKeys);
        ZenreTix.Services86.ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId);
        ZenreTix.Services86.ErpConnectionListMappingContainer SaveConnectionListMappings(ZenreTix.Services86.ErpConnectionListMappingContainer listMapping);
    }
}
