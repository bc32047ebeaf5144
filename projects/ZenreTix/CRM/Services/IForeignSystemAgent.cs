namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the ZenreTix Web External Applications service
    /// </summary>
    [Reflection.Agent("ForeignSystem Agent",
                       "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        /// <summary>
        /// Create-then-save pattern, as in the other agents.
        /// </summary>
        ForeignAppEntity CreateDefaultForeignAppEntity();

        /// <summary>
        /// Keep the returned entity.
        /// </summary>
        ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity);

        /// <summary>
        /// Deletes by id.
        /// </summary>
        void DeleteForeignAppEntity(int foreignAppEntityId);

        /// <summary>
        /// Looks up by id. GetAppByName looks up by name.
        /// </summary>
        ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);

        /// <summary>
        /// Looks up by application name.
        /// </summary>
        ForeignAppEntity GetAppByName(string applicationName);

        /// <summary>
        /// Returns all devices of the application.
        /// </summary>
        ForeignDevice[] GetApplicationDevices(string applicationName);

        /// <summary>
        /// Matches on device name only.
        /// </summary>
        ForeignDevice GetDeviceByName(string applicationName, string deviceName);

        /// <summary>
        /// deviceIdentifier distinguishes devices that share a name.
        /// </summary>
        ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Returns the added device.
        /// </summary>
        ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keep the returned device.
        /// </summary>
        ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice);

        /// <summary>
        /// Deletes by the three-part name key.
        /// </summary>
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keys are addressed by application, device, key name, table and record.
        /// </summary>
        ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);

        /// <summary>
        /// Returns only the key value as a string.
        /// </summary>
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);

        /// <summary>
        /// Adds deviceIdentifier to the key address.
        /// </summary>
        ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Identifier form of GetKeyValue.
        /// </summary>
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Returns the added key.
        /// </summary>
        ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keep the returned key.
        /// </summary>
        ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Deletes by the full name-based address.
        /// </summary>
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Reverse lookup from a value, scoped to a table.
        /// </summary>
        ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);

        /// <summary>
        /// Identifier form of GetKeyByValue.
        /// </summary>
        ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);

        /// <summary>
        /// Returns all foreign keys on one entity as key/value pairs.
        /// </summary>
        StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId);

        /// <summary>
        /// Looks up a device by id.
        /// </summary>
        ForeignDevice GetForeignDevice(int foreignDeviceId);

        /// <summary>
        /// Keep the returned device.
        /// </summary>
        ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName);

        /// <summary>
        /// Takes the device object, not an id.
        /// </summary>
        void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName);

        /// <summary>
        /// Deletes a specific key object within its full address.
        /// </summary>
        void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);

        /// <summary>
        /// Gets a ForeignKey array based on the application and device (general).
        /// </summary>
        ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);

        /// <summary>
        /// Gets a ForeignKey array based on the application (general).
        /// </summary>
        ForeignKey[] GetApplicationKeys(string applicationName);

        /// <summary>
        /// Gets a ForeignKey array based on the application, device and deviceIdentifier. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Gets a ForeignKey array based on the application, device, deviceIdentifier and tableName. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);

        /// <summary>
        /// Gets a ForeignKey array based on the application, device, deviceIdentifier, tableName and recordId. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }
}
