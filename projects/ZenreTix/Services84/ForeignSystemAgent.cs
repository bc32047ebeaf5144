/*
 * Adapts calls about foreign applications, their devices and keys looked up by table name and
 * record id, between Services84 types and the inner CRM services agent inherited from AgentBase.
 * Entity, device and key arguments pass through their FromServices84 converters, while names,
 * identifiers, table names and record ids are forwarded as given. Returned entities, devices and
 * keys come back through ToServices84, and key-value lookups return the inner agent's string
 * unconverted. The class holds no state, needs no call order and catches nothing, so inner
 * failures surface to the caller.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services84.Converters;
using System.CodeDom.Compiler;

namespace ZenreTix.Services84
{
    public class ForeignSystemAgent : AgentBase<ZenreTix.CRM.Services.IForeignSystemAgent>, IForeignSystemAgent
    {
        /// <summary>
        /// The inner agent builds the default entity; this method only converts it.
        /// </summary>
        public ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            return ForeignAppEntityConverter.ToServices84(InnerAgent.CreateDefaultForeignAppEntity());
        }

        /// <summary>
        /// Converted in both directions; the return value is the conversion of what the inner agent
        /// returns, not the argument passed in.
        /// </summary>
        public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
        {
            return ForeignAppEntityConverter.ToServices84(InnerAgent.SaveForeignAppEntity(ForeignAppEntityConverter.FromServices84(foreignAppEntity)));
        }

        /// <summary>
        /// Deletes by id only, so no conversion is needed.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            InnerAgent.DeleteForeignAppEntity(foreignAppEntityId);
        }

        /// <summary>
        /// Looks up by numeric id and converts the result.
        /// </summary>
        public ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            return ForeignAppEntityConverter.ToServices84(InnerAgent.GetForeignAppEntity(foreignAppEntityId));
        }

        /// <summary>
        /// Looks up by application name; the name is forwarded unchanged.
        /// </summary>
        public ForeignAppEntity GetAppByName(string applicationName)
        {
            return ForeignAppEntityConverter.ToServices84(InnerAgent.GetAppByName(applicationName));
        }

        /// <summary>
        /// Converts the inner device array for the named application.
        /// </summary>
        public ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.GetApplicationDevices(applicationName));
        }

        /// <summary>
        /// Device lookup by application and device name; only the result is converted.
        /// </summary>
        public ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.GetDeviceByName(applicationName, deviceName));
        }

        /// <summary>
        /// Like GetDeviceByName, with a device identifier also forwarded.
        /// </summary>
        public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// Only the returned device is converted; the three strings pass through.
        /// </summary>
        public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.AddDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// The device object is converted before the call and sent alongside the three strings that
        /// locate it.
        /// </summary>
        public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.SaveDeviceByIdentifier(applicationName, deviceName, deviceIdentifier, ForeignDeviceConverter.FromServices84(foreignDevice)));
        }

        /// <summary>
        /// Strings only, so nothing is converted in or out.
        /// </summary>
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            InnerAgent.DeleteDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }

        /// <summary>
        /// Key lookup by application, device, key name, table and record id; the key is converted
        /// on return.
        /// </summary>
        public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetKey(applicationName, deviceName, keyName, tableName, recordId));
        }

        /// <summary>
        /// Same inputs as GetKey, but the value string comes straight from the inner agent.
        /// </summary>
        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return InnerAgent.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }

        /// <summary>
        /// Like GetKey, with deviceIdentifier forwarded as the third argument.
        /// </summary>
        public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId));
        }

        /// <summary>
        /// String form of GetKeyOnDeviceIdentifier; the inner value is returned unconverted.
        /// </summary>
        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return InnerAgent.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }

        /// <summary>
        /// The key comes first here and is converted before the device-locating strings are
        /// forwarded.
        /// </summary>
        public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.AddForeignKey(ForeignKeyConverter.FromServices84(foreignKey), applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// Same shape as AddForeignKey; the saved key is converted back for the caller.
        /// </summary>
        public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.SaveForeignKey(ForeignKeyConverter.FromServices84(foreignKey), applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// Deletes by names, table and record id, without a key object.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            InnerAgent.DeleteForeignKeyOnName(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }

        /// <summary>
        /// Looks a key up by its value; no record id is passed.
        /// </summary>
        public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName));
        }

        /// <summary>
        /// Same value lookup with deviceIdentifier also forwarded.
        /// </summary>
        public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName));
        }

        /// <summary>
        /// Device lookup by numeric id, converted on return.
        /// </summary>
        public ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.GetForeignDevice(foreignDeviceId));
        }

        /// <summary>
        /// The device is converted in; applicationName is forwarded separately.
        /// </summary>
        public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            return ForeignDeviceConverter.ToServices84(InnerAgent.SaveForeignDevice(ForeignDeviceConverter.FromServices84(foreignDevice), applicationName));
        }

        /// <summary>
        /// Converts the device before the delete call; nothing is returned.
        /// </summary>
        public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            InnerAgent.DeleteForeignDevice(ForeignDeviceConverter.FromServices84(foreignDevice), applicationName);
        }

        /// <summary>
        /// Takes both a key object, converted first, and the strings and record id forwarded with
        /// it.
        /// </summary>
        public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            InnerAgent.DeleteForeignKey(ForeignKeyConverter.FromServices84(foreignKey), applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }

        /// <summary>
        /// The inner key array for the named device is converted as an array.
        /// </summary>
        public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetDeviceKeys(applicationName, deviceName));
        }

        /// <summary>
        /// Keys for an application, without a device name.
        /// </summary>
        public ForeignKey[] GetApplicationKeys(string applicationName)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetApplicationKeys(applicationName));
        }

        /// <summary>
        /// Adds deviceIdentifier to the filters of GetDeviceKeys.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetDeviceKeysOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// Adds tableName to the identifier variant.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetDeviceKeysOnDeviceIdentifierTable(applicationName, deviceName, deviceIdentifier, tableName));
        }

        /// <summary>
        /// Adds recordId to the filters of the table variant.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices84(InnerAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId(applicationName, deviceName, deviceIdentifier, tableName, recordId));
        }

    }
}
