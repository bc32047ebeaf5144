namespace ZenreTix.Services84
{
    [Agent("ErpSync Agent", "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        ZenreTix.Services84.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();
        ZenreTix.Services84.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.Services84.ErpSyncConnectorEntity erpSyncConnectorEntity);
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services84.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Services84.ErpActorType actorType);
        bool CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services84.CrmActorType crmActorType, string erpKey, ZenreTix.Services84.ErpActorType erpActorType);
        bool BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services84.CrmActorType crmActorType);
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Services84.ErpActorType erpActorType, ZenreTix.Services84.CrmActorType crmActorType, ZenreTix.Services84.StringDictionary erpFieldKeyValues);
        ZenreTix.Services84.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.Services84.ErpSyncActorTypeMapping mapping);
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);
        bool UpdateConnectionFields(int erpConnectionId);
        ZenreTix.Services84.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Services84.ErpActorType erpActorType);
        ZenreTix.Services84.ErpSyncEngineStatus GetEngineStatus();
        ZenreTix.Services84.ErpSyncEngineStatus ChangeEngineStatus(bool run);
        void ChangeEngineInterval(System.TimeSpan interval);
        ZenreTix.Services84.ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services84.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);
        ZenreTix.Services84.ErpSyncResponseCode TestConnectorUrl(string url);
        ZenreTix.Services84.ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);
        ZenreTix.Services84.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.Services84.ErpSyncDefaultValue erpSyncDefaultValue);
        ZenreTix.Services84.ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);
        ZenreTix.Services84.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Services84.CrmActorType crmActorType, int entityId);
        string[] GetErpFieldValues(int erpConnectionId, ZenreTix.Services84.CrmActorType crmActorType, int entityId, string[] fieldKeys);
        ZenreTix.Services84.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Services84.ErpActorType erpActorType);
        ZenreTix.Services84.ErpConnection GetConnection(int erpConnectionId);
        ZenreTix.Services84.ErpConnection SaveConnection(ZenreTix.Services84.ErpConnection connection);
        void DeleteConnection(int erpConnectionId);
        ZenreTix.Services84.FieldMetadata[] GetConfigurationFields(int erpConnectorId);
        ZenreTix.Services84.StringDictionary GetErpConnectionConfigFields(int erpConnectionId);
        string[] ToggleErpConnectionActive(int erpConnectionId);
        bool TestConnectionById(int erpConnectionId);
        bool TestConnectionByConfig(int erpConnectionId, ZenreTix.Services84.StringDictionary configFields);
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Services84.ErpActorType erpActorType);
        bool SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Services84.ErpActorType erpActorType);
        void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Services84.CrmActorType crmActorType, string erpKey, ZenreTix.Services84.ErpActorType erpActorType, ZenreTix.Services84.ErpSyncFieldValue[] fieldValues);
        ZenreTix.Services84.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Services84.CrmActorType actorTypeCrm);
        ZenreTix.Services84.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Services84.ErpActorType actorTypeErp, string erpKey);
        ZenreTix.Services84.PluginResponse SyncAll();
    }
}
