using System;
using ZenreTix.CRM.Entities;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Foreign System Agent
    /// </summary>
    public class ForeignSystemAgent : AgentBase<ZenreTix.CRM.Services.IForeignSystemAgent>, IForeignSystemAgent
    {
        /// <summary>
        /// Create a ForeignAppEntity instance
        /// </summary>
        public ZenreTix.Services87.ForeignAppEntity CreateDefaultForeignAppEntity ()
        {
            // The default entity is built by the core agent and only converted here, so default
            // values come from the core, not from this contract layer.
            return ForeignAppEntityConverter.ToServices87(InnerAgent.CreateDefaultForeignAppEntity());
        }


        /// <summary>
        /// Save an ForeignAppEntity. This can either be an Update or Insert of an existing 
        /// ForeignAppEntity
        /// </summary>
        public ZenreTix.Services87.ForeignAppEntity SaveForeignAppEntity (ZenreTix.Services87.ForeignAppEntity foreignAppEntity)
        {
            // The entity is converted to the core type before saving and the saved result is
            // converted back, so the caller should use the returned object rather than its own
            // copy to see values assigned by the core, such as a new ID.
            return ForeignAppEntityConverter.ToServices87(InnerAgent.SaveForeignAppEntity(ForeignAppEntityConverter.FromServices87(foreignAppEntity)));
        }


        /// <summary>
        /// Delete an existing ForeignAppEntity by its ID
        /// </summary>
        public void DeleteForeignAppEntity (Int32 foreignAppEntityId)
        {
            // Only the ID crosses to the core, so no conversion takes place and deleting needs no
            // loaded entity.
            InnerAgent.DeleteForeignAppEntity(foreignAppEntityId);
        }


        /// <summary>
        /// Fetch an existing ForeignAppEntity by its ID
        /// </summary>
        public ZenreTix.Services87.ForeignAppEntity GetForeignAppEntity (Int32 foreignAppEntityId)
        {
            // The core result is passed to the converter as is, so a missing entity follows
            // whatever the converter does with the core's result.
            return ForeignAppEntityConverter.ToServices87(InnerAgent.GetForeignAppEntity(foreignAppEntityId));
        }


        /// <summary>
        /// Retrieve an application from the SO_FOREIGN_APPLICATION table
        /// with the specified application name
        /// 
        /// Note: This is a convenience method for easy developer migration and is hence wrapping the same
        /// function in the ForeignSystemEntityManager of the core. The same functionality can be achieved
        /// using the regular Find-method in the ForeignEntityQueryAgent if needed.
        /// </summary>
        public ZenreTix.Services87.ForeignAppEntity GetAppByName (string applicationName)
        {
            // The lookup is by application name alone; the name string is passed to the core
            // without change.
            return ForeignAppEntityConverter.ToServices87(InnerAgent.GetAppByName(applicationName));
        }


        /// <summary>
        /// Retrieves the list of devices for this application
        /// 
        /// Note: This is a convenience method for easy developer migration and is hence wrapping the same
        /// function in the ForeignSystemEntityManager of the core. The same functionality can be achieved
        /// using the regular Find-method in the ForeignDeviceQueryAgent if needed.
        /// </summary>
        public ZenreTix.Services87.ForeignDevice[] GetApplicationDevices (string applicationName)
        {
            // The array is converted as a whole, so the order and count of devices match what the
            // core returns.
            return ForeignDeviceConverter.ToServices87(InnerAgent.GetApplicationDevices(applicationName));
        }


        /// <summary>
        /// Retrieve the foreign device with name and application from SO_FOREIGN_DEVICE
        /// one or more devices cannot be found with the name
        /// 
        /// Note: This is a convenience method for easy developer migration and is hence wrapping the same
        /// function in the ForeignSystemEntityManager of the core. The same functionality can be achieved
        /// using the regular Find-method in the ForeignDeviceQueryAgent if needed.
        /// </summary>
        public ZenreTix.Services87.ForeignDevice GetDeviceByName (string applicationName, string deviceName)
        {
            // Both the application name and the device name are needed, because a device is looked
            // up within its application.
            return ForeignDeviceConverter.ToServices87(InnerAgent.GetDeviceByName(applicationName, deviceName));
        }


        /// <summary>
        /// Retrieve a device on identifier
        /// </summary>
        public ZenreTix.Services87.ForeignDevice GetDeviceByIdentifier (string applicationName, string deviceName, string deviceIdentifier)
        {
            // A device is matched on application, device name and identifier together, so the same
            // device name can exist under several identifiers.
            return ForeignDeviceConverter.ToServices87(InnerAgent.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }


        /// <summary>
        /// Add a device with identifier
        /// </summary>
        public ZenreTix.Services87.ForeignDevice AddDeviceByIdentifier (string applicationName, string deviceName, string deviceIdentifier)
        {
            // The new device is created by the core from the three strings, and the returned
            // contract object reflects what the core stored.
            return ForeignDeviceConverter.ToServices87(InnerAgent.AddDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }


        /// <summary>
        /// Save a device with identifier
        /// </summary>
        public ZenreTix.Services87.ForeignDevice SaveDeviceByIdentifier (string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services87.ForeignDevice foreignDevice)
        {
            // The identifying strings locate the device, and the converted device carries the
            // values to store; the result is converted back so the caller sees the stored state.
            return ForeignDeviceConverter.ToServices87(InnerAgent.SaveDeviceByIdentifier(applicationName, deviceName, deviceIdentifier, ForeignDeviceConverter.FromServices87(foreignDevice)));
        }
        /// <summary>
        /// This deletes the device found by application, device name and identifier, with the
        /// strings passed unchanged to the core.
        /// </summary>
        public void DeleteDeviceByIdentifier (string applicationName, string deviceName, string deviceIdentifier)
        {
            InnerAgent.DeleteDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }


        /// <summary>
        /// Get key on ID
        /// </summary>
        public ZenreTix.Services87.ForeignKey GetKey (string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            // A key is located by application, device, key name, table name and record ID, all
            // passed unchanged to the core.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetKey(applicationName, deviceName, keyName, tableName, recordId));
        }


        /// <summary>
        /// Get key value based on ID
        /// </summary>
        public System.String GetKeyValue (string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            // This returns only the key's value string and skips the contract conversion that
            // GetKey performs.
            return InnerAgent.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }


        /// <summary>
        /// Get key on ID for standard device identified by identifier
        /// </summary>
        public ZenreTix.Services87.ForeignKey GetKeyOnDeviceIdentifier (string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // This is the same as GetKey but also narrows the device by its identifier.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId));
        }


        /// <summary>
        /// Get key value based on ID for standard device
        /// </summary>
        public System.String GetKeyValueOnDeviceIdentifier (string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // This returns the raw value string for the key located through the device identifier,
            // with no conversion.
            return InnerAgent.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }


        /// <summary>
        /// Add a foreign key
        /// </summary>
        public ZenreTix.Services87.ForeignKey AddForeignKey (ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            // The key is converted to the core type and attached to the device named by the
            // strings; the returned key is the stored one, converted back.
            return ForeignKeyConverter.ToServices87(InnerAgent.AddForeignKey(ForeignKeyConverter.FromServices87(foreignKey), applicationName, deviceName, deviceIdentifier));
        }


        /// <summary>
        /// Save a foreign key
        /// </summary>
        public ZenreTix.Services87.ForeignKey SaveForeignKey (ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            // The key is converted for the core and the saved result converted back, so the caller
            // should use the returned key after the save.
            return ForeignKeyConverter.ToServices87(InnerAgent.SaveForeignKey(ForeignKeyConverter.FromServices87(foreignKey), applicationName, deviceName, deviceIdentifier));
        }


        /// <summary>
        /// Delete a foreign key on name
        /// </summary>
        public void DeleteForeignKeyOnName (string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // The key is located by name, table and record ID, so no key object is needed to
            // delete it.
            InnerAgent.DeleteForeignKeyOnName(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }


        /// <summary>
        /// Get key on value on standard device this we for 
        /// (KEY_DATA is not unique for all age versions...)
        /// </summary>
        public ZenreTix.Services87.ForeignKey GetKeyByValue (string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            // This lookup runs by value instead of record ID, and it takes no device identifier.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName));
        }


        /// <summary>
        /// Get key on value on device
        /// </summary>
        public ZenreTix.Services87.ForeignKey GetKeyByValueAndIdentifier (string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            // This is the value lookup of GetKeyByValue narrowed further by device identifier.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName));
        }


        /// <summary>
        /// Retrieve a foreign device
        /// </summary>
        public ZenreTix.Services87.ForeignDevice GetForeignDevice (int foreignDeviceId)
        {
            // The device is fetched by its numeric ID alone, without an application name.
            return ForeignDeviceConverter.ToServices87(InnerAgent.GetForeignDevice(foreignDeviceId));
        }


        /// <summary>
        /// Save a foreign device
        /// </summary>
        public ZenreTix.Services87.ForeignDevice SaveForeignDevice (ZenreTix.Services87.ForeignDevice foreignDevice, string applicationName)
        {
            // The application name is sent beside the converted device, so the device is saved
            // under that application.
            return ForeignDeviceConverter.ToServices87(InnerAgent.SaveForeignDevice(ForeignDeviceConverter.FromServices87(foreignDevice), applicationName));
        }


        /// <summary>
        /// Delete an existing device with keys
        /// </summary>
        public void DeleteForeignDevice (ZenreTix.Services87.ForeignDevice foreignDevice, string applicationName)
        {
            // The whole device object is converted and passed to the core together with its
            // application name, not just an ID.
            InnerAgent.DeleteForeignDevice(ForeignDeviceConverter.FromServices87(foreignDevice), applicationName);
        }


        /// <summary>
        /// Delete the foreign key
        /// </summary>
        public void DeleteForeignKey (ZenreTix.Services87.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            // Both the converted key and the locating strings and record ID are sent to the core
            // together.
            InnerAgent.DeleteForeignKey(ForeignKeyConverter.FromServices87(foreignKey), applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }


        /// <summary>
        /// Get all keys belonging to a specific device
        /// </summary>
        public ZenreTix.Services87.ForeignKey[] GetDeviceKeys (string applicationName, string deviceName)
        {
            // This returns every key for the device, converted as one array.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetDeviceKeys(applicationName, deviceName));
        }


        /// <summary>
        /// Get all keys belonging to a specific application
        /// </summary>
        public ZenreTix.Services87.ForeignKey[] GetApplicationKeys (string applicationName)
        {
            // This returns keys across all devices of the application.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetApplicationKeys(applicationName));
        }


        /// <summary>
        /// Get all keys belonging to a specific device (standard or otherwise identified by deviceIdentifier)
        /// </summary>
        public ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifier (string applicationName, string deviceName, string deviceIdentifier)
        {
            // This is the same as GetDeviceKeys but narrows the device by its identifier.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetDeviceKeysOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier));
        }


        /// <summary>
        /// Get all keys belonging to a specific device (standard or otherwise identified by deviceIdentifier)
        /// and table name
        /// </summary>
        public ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable (string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            // This narrows the device keys further to a single table.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetDeviceKeysOnDeviceIdentifierTable(applicationName, deviceName, deviceIdentifier, tableName));
        }


        /// <summary>
        /// Get all keys belonging to a specific device (standard or otherwise identified by deviceIdentifier)
        /// and table name
        /// </summary>
        public ZenreTix.Services87.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId (string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            // This narrows the keys to a single record of the table; an empty or missing result
            // follows the converter's handling of the core result.
            return ForeignKeyConverter.ToServices87(InnerAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId(applicationName, deviceName, deviceIdentifier, tableName, recordId));
        }
    }
}
