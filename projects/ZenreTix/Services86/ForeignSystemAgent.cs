/*
 * Exposes operations on foreign applications, their devices, and keys addressed by table name and
 * record id or by key value, all on the Services86 types. Each call is delegated to InnerAgent,
 * which comes from AgentBase for the CRM services interface. Every method follows one path:
 * Services86 arguments are converted inward with a converter's FromServices86, the inner call runs
 * once, and any entity or array result is converted back with ToServices86. Strings, ints and void
 * results pass through with no converter. No state is kept here, so calls need no particular
 * order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class ForeignSystemAgent : AgentBase<ZenreTix.CRM.Services.IForeignSystemAgent>, IForeignSystemAgent
    {
        /// <summary>
        /// The default entity is produced by the inner agent, so any defaults are set there; this
        /// layer only converts the result type.
        /// </summary>
        public ZenreTix.Services86.ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            return ForeignAppEntityConverter.ToServices86(InnerAgent.CreateDefaultForeignAppEntity());
        }
        /// <summary>
        /// Round trip: the argument is converted to the CRM type and saved, and the entity the
        /// inner agent returns is converted back, so the result is a new Services86 object rather
        /// than the caller's instance.
        /// </summary>
        public ZenreTix.Services86.ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
        {
            return ForeignAppEntityConverter.ToServices86(InnerAgent.SaveForeignAppEntity(ForeignAppEntityConverter.FromServices86(foreignAppEntity)));
        }
        /// <summary>
        /// Only the id crosses the boundary, so no converter is involved and nothing comes back.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            InnerAgent.DeleteForeignAppEntity(foreignAppEntityId);
        }
        public ZenreTix.Services86.ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            return ForeignAppEntityConverter.ToServices86(InnerAgent.GetForeignAppEntity(foreignAppEntityId));
        }
        /// <summary>
        /// Lookup by name rather than id; the name string is forwarded unchanged and the single
        /// result converted.
        /// </summary>
        public ZenreTix.Services86.ForeignAppEntity GetAppByName(string applicationName)
        {
            return ForeignAppEntityConverter.ToServices86(InnerAgent.GetAppByName(applicationName));
        }
        /// <summary>
        /// Uses the array overload of ForeignDeviceConverter.ToServices86, converting the whole
        /// device list in one call.
        /// </summary>
        public ZenreTix.Services86.ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.GetApplicationDevices(applicationName));
        }
        public ZenreTix.Services86.ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.GetDeviceByName(applicationName, deviceName));
        }
        /// <summary>
        /// Narrows GetDeviceByName by a device identifier as well; the three strings are passed on
        /// in the order they arrive.
        /// </summary>
        public ZenreTix.Services86.ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }
        /// <summary>
        /// Add, save and delete by identifier share the application, device name and identifier
        /// triple that addresses one device; save also converts the device body inward before the
        /// call.
        /// </summary>
        public ZenreTix.Services86.ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.AddDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }
        public ZenreTix.Services86.ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.SaveDeviceByIdentifier(applicationName, deviceName, deviceIdentifier, ForeignDeviceConverter.FromServices86(foreignDevice)));
        }
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            InnerAgent.DeleteDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }
        /// <summary>
        /// Keys are addressed by application, device, key name, table and record id; GetKey
        /// converts the full key, while GetKeyValue returns only the inner string with no
        /// converter.
        /// </summary>
        public ZenreTix.Services86.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetKey(applicationName, deviceName, keyName, tableName, recordId));
        }
        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return InnerAgent.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }
        /// <summary>
        /// The OnDeviceIdentifier variants insert deviceIdentifier after deviceName and otherwise
        /// mirror GetKey and GetKeyValue argument for argument.
        /// </summary>
        public ZenreTix.Services86.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId));
        }
        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return InnerAgent.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }
        /// <summary>
        /// Unlike the lookups, the key object comes first and the addressing strings follow; the
        /// key is converted inward and the returned key converted back.
        /// </summary>
        public ZenreTix.Services86.ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.AddForeignKey(ForeignKeyConverter.FromServices86(foreignKey), applicationName, deviceName, deviceIdentifier));
        }
        public ZenreTix.Services86.ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.SaveForeignKey(ForeignKeyConverter.FromServices86(foreignKey), applicationName, deviceName, deviceIdentifier));
        }
        /// <summary>
        /// Deletes by the same name, table and record coordinates used for lookups, so no
        /// ForeignKey object is needed.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            InnerAgent.DeleteForeignKeyOnName(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }
        /// <summary>
        /// Reverse lookup from a stored value: takes keyValue and tableName but no recordId.
        /// </summary>
        public ZenreTix.Services86.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName));
        }
        public ZenreTix.Services86.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName));
        }

        /// <summary>
        /// Id-based device access, parallel to the by-name methods; the save and delete below also
        /// need the application name alongside the converted device.
        /// </summary>
        public ZenreTix.Services86.ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.GetForeignDevice(foreignDeviceId));
        }

        public ZenreTix.Services86.ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            return ForeignDeviceConverter.ToServices86(InnerAgent.SaveForeignDevice(ForeignDeviceConverter.FromServices86(foreignDevice), applicationName));
        }

        public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            InnerAgent.DeleteForeignDevice(ForeignDeviceConverter.FromServices86(foreignDevice), applicationName);
        }

        /// <summary>
        /// Takes both a converted key and its full addressing set, and forwards all of them as
        /// given.
        /// </summary>
        public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            InnerAgent.DeleteForeignKey(ForeignKeyConverter.FromServices86(foreignKey), applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }

        /// <summary>
        /// The key list methods narrow step by step: application, then device, then identifier,
        /// then table, then record id, each using the array overload of
        /// ForeignKeyConverter.ToServices86.
        /// </summary>
        public ZenreTix.Services86.ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetDeviceKeys(applicationName, deviceName));
        }

        public ZenreTix.Services86.ForeignKey[] GetApplicationKeys(string applicationName)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetApplicationKeys(applicationName));
        }

        public ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetDeviceKeysOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        public ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetDeviceKeysOnDeviceIdentifierTable(applicationName, deviceName, deviceIdentifier, tableName));
        }

        public ZenreTix.Services86.ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            return ForeignKeyConverter.ToServices86(InnerAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId(applicationName, deviceName, deviceIdentifier, tableName, recordId));
        }
    }
}
