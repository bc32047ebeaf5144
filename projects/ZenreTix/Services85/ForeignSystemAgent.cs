/*
 * Adapts the ZenreTix.CRM.Services foreign-system agent to ZenreTix.Services85 types by forwarding
 * each public method to the same-named method on InnerAgent. ForeignAppEntity, ForeignDevice and
 * ForeignKey values, single or in arrays, pass through their own converter on the way in and again
 * on the way out. Application and device names, device identifiers, table names, record ids and
 * string key values pass unchanged. The class keeps no state. Lookups narrow by application,
 * device, device identifier, table and record id, and each combination of these has its own
 * method.
 */
namespace ZenreTix.Services85
{
    using ZenreTix.Services85.Converters;

    public class ForeignSystemAgent : AgentBase<ZenreTix.CRM.Services.IForeignSystemAgent>, IForeignSystemAgent, IAgent
    {

        /// <summary>
        /// Takes no input; the only work done here is converting the entity that InnerAgent
        /// creates.
        /// </summary>
        public ZenreTix.Services85.ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            ZenreTix.CRM.Services.ForeignAppEntity base_result = this.InnerAgent.CreateDefaultForeignAppEntity();
            return ZenreTix.Services85.Converters.ForeignAppEntityConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Returns the entity converted from InnerAgent's result rather than the argument, so
        /// whatever InnerAgent changes during the save reaches the caller only through the return
        /// value.
        /// </summary>
        public ZenreTix.Services85.ForeignAppEntity SaveForeignAppEntity(ZenreTix.Services85.ForeignAppEntity foreignAppEntity)
        {
            ZenreTix.CRM.Services.ForeignAppEntity mapped_foreignAppEntity = ZenreTix.Services85.Converters.ForeignAppEntityConverter.FromServices85(foreignAppEntity);
            ZenreTix.CRM.Services.ForeignAppEntity base_result = this.InnerAgent.SaveForeignAppEntity(mapped_foreignAppEntity);
            return ZenreTix.Services85.Converters.ForeignAppEntityConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Deletes by integer id with no conversion; how an unknown id is treated is left to
        /// InnerAgent.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            this.InnerAgent.DeleteForeignAppEntity(foreignAppEntityId);
        }

        /// <summary>
        /// Lookup by the same integer id that DeleteForeignAppEntity takes; the result is
        /// converted.
        /// </summary>
        public ZenreTix.Services85.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            ZenreTix.CRM.Services.ForeignAppEntity base_result = this.InnerAgent.GetForeignAppEntity(foreignAppEntityId);
            return ZenreTix.Services85.Converters.ForeignAppEntityConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Lookup by application name instead of id; the name is forwarded unchanged.
        /// </summary>
        public ZenreTix.Services85.ForeignAppEntity GetAppByName(string applicationName)
        {
            ZenreTix.CRM.Services.ForeignAppEntity base_result = this.InnerAgent.GetAppByName(applicationName);
            return ZenreTix.Services85.Converters.ForeignAppEntityConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Returns all devices InnerAgent reports for the application, converted by the array form
        /// of ForeignDeviceConverter.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            ZenreTix.CRM.Services.ForeignDevice[] base_result = this.InnerAgent.GetApplicationDevices(applicationName);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Device lookup narrowed by applicationName, then deviceName.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.GetDeviceByName(applicationName, deviceName);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Adds deviceIdentifier as a third key after the two names.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Uses the same three keys as GetDeviceByIdentifier; the device InnerAgent returns is
        /// converted.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.AddDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// The three strings select the device while foreignDevice carries its values; the device
        /// is converted before the call and the result after it.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services85.ForeignDevice foreignDevice)
        {
            ZenreTix.CRM.Services.ForeignDevice mapped_foreignDevice = ZenreTix.Services85.Converters.ForeignDeviceConverter.FromServices85(foreignDevice);
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.SaveDeviceByIdentifier(applicationName, deviceName, deviceIdentifier, mapped_foreignDevice);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Deletes by the same three keys, with nothing to convert.
        /// </summary>
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            this.InnerAgent.DeleteDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }
        
        /// <summary>
        /// Returns the full ForeignKey converted, while GetKeyValue takes the same arguments but
        /// returns only a string.
        /// </summary>
        public ZenreTix.Services85.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.GetKey(applicationName, deviceName, keyName, tableName, recordId);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// InnerAgent's string is returned as is, with no conversion.
        /// </summary>
        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return this.InnerAgent.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }

        /// <summary>
        /// deviceIdentifier is inserted between deviceName and keyName; otherwise the flow is the
        /// same as GetKey.
        /// </summary>
        public ZenreTix.Services85.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Value-only form of GetKeyOnDeviceIdentifier; the string is returned directly.
        /// </summary>
        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return this.InnerAgent.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }
        
        /// <summary>
        /// foreignKey comes first, before the application and device strings; the key is converted
        /// in and the stored key is converted back out.
        /// </summary>
        public ZenreTix.Services85.ForeignKey AddForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            ZenreTix.CRM.Services.ForeignKey mapped_foreignKey = ZenreTix.Services85.Converters.ForeignKeyConverter.FromServices85(foreignKey);
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.AddForeignKey(mapped_foreignKey, applicationName, deviceName, deviceIdentifier);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Same argument order and conversions as AddForeignKey.
        /// </summary>
        public ZenreTix.Services85.ForeignKey SaveForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            ZenreTix.CRM.Services.ForeignKey mapped_foreignKey = ZenreTix.Services85.Converters.ForeignKeyConverter.FromServices85(foreignKey);
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.SaveForeignKey(mapped_foreignKey, applicationName, deviceName, deviceIdentifier);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Deletes by names and record id, with no ForeignKey object; DeleteForeignKey below takes
        /// both an object and these values.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            this.InnerAgent.DeleteForeignKeyOnName(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }
        
        /// <summary>
        /// Looks up by keyValue instead of recordId; keyName, keyValue and tableName are adjacent
        /// strings, so their order must be kept.
        /// </summary>
        public ZenreTix.Services85.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Same as GetKeyByValue, with deviceIdentifier inserted after deviceName.
        /// </summary>
        public ZenreTix.Services85.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            ZenreTix.CRM.Services.ForeignKey base_result = this.InnerAgent.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Device lookup by integer id; the result is converted.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.GetForeignDevice(foreignDeviceId);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Unlike SaveDeviceByIdentifier, only applicationName accompanies the device, which is
        /// converted in and back out.
        /// </summary>
        public ZenreTix.Services85.ForeignDevice SaveForeignDevice(ZenreTix.Services85.ForeignDevice foreignDevice, string applicationName)
        {
            ZenreTix.CRM.Services.ForeignDevice mapped_foreignDevice = ZenreTix.Services85.Converters.ForeignDeviceConverter.FromServices85(foreignDevice);
            ZenreTix.CRM.Services.ForeignDevice base_result = this.InnerAgent.SaveForeignDevice(mapped_foreignDevice, applicationName);
            return ZenreTix.Services85.Converters.ForeignDeviceConverter.ToServices85(base_result);
        }

        /// <summary>
        /// The device is converted before deletion, so a converter failure stops the call before
        /// InnerAgent is reached.
        /// </summary>
        public void DeleteForeignDevice(ZenreTix.Services85.ForeignDevice foreignDevice, string applicationName)
        {
            ZenreTix.CRM.Services.ForeignDevice mapped_foreignDevice = ZenreTix.Services85.Converters.ForeignDeviceConverter.FromServices85(foreignDevice);
            this.InnerAgent.DeleteForeignDevice(mapped_foreignDevice, applicationName);
        }

        /// <summary>
        /// Takes both a ForeignKey and the full set of names plus a record id; only the key object
        /// is converted.
        /// </summary>
        public void DeleteForeignKey(ZenreTix.Services85.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            ZenreTix.CRM.Services.ForeignKey mapped_foreignKey = ZenreTix.Services85.Converters.ForeignKeyConverter.FromServices85(foreignKey);
            this.InnerAgent.DeleteForeignKey(mapped_foreignKey, applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }

        /// <summary>
        /// Array lookup by application and device; the whole array is converted at once.
        /// </summary>
        public ZenreTix.Services85.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            ZenreTix.CRM.Services.ForeignKey[] base_result = this.InnerAgent.GetDeviceKeys(applicationName, deviceName);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Widest key list: everything for one application, with no device filter.
        /// </summary>
        public ZenreTix.Services85.ForeignKey[] GetApplicationKeys(string applicationName)
        {
            ZenreTix.CRM.Services.ForeignKey[] base_result = this.InnerAgent.GetApplicationKeys(applicationName);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Narrows the device keys further by deviceIdentifier.
        /// </summary>
        public ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            ZenreTix.CRM.Services.ForeignKey[] base_result = this.InnerAgent.GetDeviceKeysOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Adds a tableName filter to the identifier lookup.
        /// </summary>
        public ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            ZenreTix.CRM.Services.ForeignKey[] base_result = this.InnerAgent.GetDeviceKeysOnDeviceIdentifierTable(applicationName, deviceName, deviceIdentifier, tableName);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Narrowest list: adds recordId, yet still returns an array, converted as a whole.
        /// </summary>
        public ZenreTix.Services85.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            ZenreTix.CRM.Services.ForeignKey[] base_result = this.InnerAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId(applicationName, deviceName, deviceIdentifier, tableName, recordId);
            return ZenreTix.Services85.Converters.ForeignKeyConverter.ToServices85(base_result);
        }
    }
}
