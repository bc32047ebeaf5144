namespace ZenreTix.Services86
{
    [Agent("ForeignSystem Agent", "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        ZenreTix.Services86.ForeignAppEntity CreateDefaultForeignAppEntity();
        ZenreTix.Services86.ForeignAppEntity SaveForeignAppEntity(ZenreTix.Services86.ForeignAppEntity foreignAppEntity);
        void DeleteForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services86.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);
        ZenreTix.Services86.ForeignAppEntity GetAppByName(string applicationName);
        ZenreTix.Services86.ForeignDevice[] GetApplicationDevices(string applicationName);
        ZenreTix.Services86.ForeignDevice GetDeviceByName(string applicationName, string deviceName);
        ZenreTix.Services86.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services86.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services86.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services86.ForeignDevice foreignDevice);
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services86.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);
        ZenreTix.Services86.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services86.ForeignKey AddForeignKey(ZenreTix.Services86.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services86.ForeignKey SaveForeignKey(ZenreTix.Services86.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);
        ZenreTix.Services86.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);
        ZenreTix.Services86.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);
        ZenreTix.Services86.ForeignDevice GetForeignDevice(int foreignDeviceId);
        ZenreTix.Services86.ForeignDevice SaveForeignDevice(ZenreTix.Services86.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignDevice(ZenreTix.Services86.ForeignDevice foreignDevice, string applicationName);
        void DeleteForeignKey(ZenreTix.Services86.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
        ZenreTix.Services86.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);
        ZenreTix.Services86.ForeignKey[] GetApplicationKeys(string applicationName);
        ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier);
        ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);
        ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }
}
