namespace ZenreTix.Services84
{
    [Agent("ForeignSystem Agent", "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        ZenreTix.Services84.ForeignAppEntity CreateDefaultForeignAppEntity();
        ZenreTix.Services84.ForeignAppEntity SaveForeignAppEntity(ZenreTix.Services84.ForeignAppEntity foreignAppEntity);
        void DeleteForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services84.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services84.ForeignAppEntity GetAppByName(string applicationName);
        ZenreTix.Services84.ForeignDevice[] GetApplicationDevices(string applicationName);
        ZenreTix.Services84.ForeignDevice GetDeviceByName(string applicationName, string deviceName);
        ZenreTix.Services84.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services84.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services84.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services84.ForeignDevice foreignDevice);
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services84.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        ZenreTix.Services84.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services84.ForeignKey AddForeignKey(ZenreTix.Services84.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services84.ForeignKey SaveForeignKey(ZenreTix.Services84.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services84.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);
        ZenreTix.Services84.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);
        ZenreTix.Services84.ForeignDevice GetForeignDevice(int foreignDeviceId);
        ZenreTix.Services84.ForeignDevice SaveForeignDevice(ZenreTix.Services84.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignDevice(ZenreTix.Services84.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignKey(ZenreTix.Services84.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
        ZenreTix.Services84.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);
        ZenreTix.Services84.ForeignKey[] GetApplicationKeys(string applicationName);
        ZenreTix.Services84.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services84.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);
        ZenreTix.Services84.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }
}
