namespace ZenreTix.Services85
{
    [Agent("ErpSync Agent", "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        ZenreTix.Services85.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();
        ZenreTix.Services85.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.Services85.ErpSyncConnectorEntity erpSyncConnectorEntity);
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services85.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Services85.ErpActorType actorType);
        bool CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services85.CrmActorType crmActorType, string erpKey, ZenreTix.Services85.ErpActorType erpActorType);
        bool BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Services85.CrmActorType crmActorType);
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Services85.ErpActorType erpActorType, ZenreTix.Services85.CrmActorType crmActorType, ZenreTix.Services85.StringDictionary erpFieldKeyValues);
        ZenreTix.Services85.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.Services85.ErpSyncActorTypeMapping mapping);
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);
        bool UpdateConnectionFields(int erpConnectionId);
        ZenreTix.Services85.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Services85.ErpActorType erpActorType);
        ZenreTix.Services85.ErpSyncEngineStatus GetEngineStatus();
        ZenreTix.Services85.ErpSyncEngineStatus ChangeEngineStatus(bool run);
        void ChangeEngineInterval(System.TimeSpan interval);
        ZenreTix.Services85.ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);
        ZenreTix.Services85.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);
        ZenreTix.Services85.ErpSyncResponseCode TestConnectorUrl(string url);
        ZenreTix.Services85.ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);
        ZenreTix.Services85.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.Services85.ErpSyncDefaultValue erpSyncDefaultValue);
        ZenreTix.Services85.ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);
        ZenreTix.Services85.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Services85.CrmActorType crmActorType, int entityId);
        string[] GetErpFieldValues(int erpConnectionId, ZenreTix.Services85.CrmActorType crmActorType, int entityId, string[] fieldKeys);
        ZenreTix.Services85.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Services85.ErpActorType erpActorType);
        ZenreTix.Services85.ErpConnection GetConnection(int erpConnectionId);
        ZenreTix.Services85.ErpConnection SaveConnection(ZenreTix.Services85.ErpConnection connection);
        void DeleteConnection(int erpConnectionId);
        ZenreTix.Services85.FieldMetadata[] GetConfigurationFields(int erpConnectorId);
        ZenreTix.Services85.StringDictionary GetErpConnectionConfigFields(int erpConnectionId);
        string[] ToggleErpConnectionActive(int erpConnectionId);
        bool TestConnectionById(int erpConnectionId);
        bool TestConnectionByConfig(int erpConnectionId, ZenreTix.Services85.StringDictionary configFields);
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Services85.ErpActorType erpActorType);
        bool SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Services85.ErpActorType erpActorType);
        void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Services85.CrmActorType crmActorType, string erpKey, ZenreTix.Services85.ErpActorType erpActorType, ZenreTix.Services85.ErpSyncFieldValue[] fieldValues);
        ZenreTix.Services85.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Services85.CrmActorType actorTypeCrm);
        ZenreTix.Services85.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Services85.ErpActorType actorTypeErp, string erpKey);
        ZenreTix.Services85.PluginResponse SyncAll();
    }
}
