namespace ZenreTix.Services85
{
    [Agent("ForeignSystem Agent", "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        ZenreTix.Services85.ForeignAppEntity CreateDefaultForeignAppEntity();
        ZenreTix.Services85.ForeignAppEntity SaveForeignAppEntity(ZenreTix.Services85.ForeignAppEntity foreignAppEntity);
        void DeleteForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services85.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services85.ForeignAppEntity GetAppByName(string applicationName);
        ZenreTix.Services85.ForeignDevice[] GetApplicationDevices(string applicationName);
        ZenreTix.Services85.ForeignDevice GetDeviceByName(string applicationName, string deviceName);
        ZenreTix.Services85.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services85.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services85.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services85.ForeignDevice foreignDevice);
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services85.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        ZenreTix.Services85.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services85.ForeignKey AddForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services85.ForeignKey SaveForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services85.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);
        ZenreTix.Services85.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);
        ZenreTix.Services85.ForeignDevice GetForeignDevice(int foreignDeviceId);
        ZenreTix.Services85.ForeignDevice SaveForeignDevice(ZenreTix.Services85.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignDevice(ZenreTix.Services85.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
        ZenreTix.Services85.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);
        ZenreTix.Services85.ForeignKey[] GetApplicationKeys(string applicationName);
        ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);
        ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }
}
