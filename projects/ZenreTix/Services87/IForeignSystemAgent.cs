namespace ZenreTix.Services87
{
    [Agent("ForeignSystem Agent", "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        ZenreTix.Services87.ForeignAppEntity CreateDefaultForeignAppEntity();
        ZenreTix.Services87.ForeignAppEntity SaveForeignAppEntity(ZenreTix.Services87.ForeignAppEntity foreignAppEntity);
        void DeleteForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services87.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services87.ForeignAppEntity GetAppByName(string applicationName);
        ZenreTix.Services87.ForeignDevice[] GetApplicationDevices(string applicationName);
        ZenreTix.Services87.ForeignDevice GetDeviceByName(string applicationName, string deviceName);
        ZenreTix.Services87.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services87.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services87.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services87.ForeignDevice foreignDevice);
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services87.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        ZenreTix.Services87.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services87.ForeignKey AddForeignKey(ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services87.ForeignKey SaveForeignKey(ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services87.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);
        ZenreTix.Services87.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);
        ZenreTix.Services87.ForeignDevice GetForeignDevice(int foreignDeviceId);
        ZenreTix.Services87.ForeignDevice SaveForeignDevice(ZenreTix.Services87.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignDevice(ZenreTix.Services87.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignKey(ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
        ZenreTix.Services87.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);
        ZenreTix.Services87.ForeignKey[] GetApplicationKeys(string applicationName);
        ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);
        ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }
}
