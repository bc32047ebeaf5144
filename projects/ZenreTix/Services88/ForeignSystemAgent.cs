/*
 * Exposes foreign applications, their devices and per-record foreign keys through Services88 types
 * by handing each call to InnerAgent, the CRM.Services agent that the AgentBase base class
 * supplies. Every method calls the InnerAgent method of the same name with its arguments in the
 * same order. Services88 objects are converted to the inner types with FromServices88 on the way
 * in, and results are converted back with ToServices88 on the way out. The class declares no
 * fields of its own, so any shared state or required call order lies behind InnerAgent.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88 {
    public class ForeignSystemAgent : AgentBase<ZenreTix.CRM.Services.IForeignSystemAgent>, IForeignSystemAgent {
        /// <summary>
        /// The default entity is built entirely on the inner side and only converted here, so any
        /// default values come from InnerAgent alone.
        /// </summary>
        public ForeignAppEntity CreateDefaultForeignAppEntity() {
            return ForeignAppEntityConverter.ToServices88(InnerAgent.CreateDefaultForeignAppEntity());
        }

        /// <summary>
        /// The caller gets back the converted result of the inner save, not the object it passed
        /// in.
        /// </summary>
        public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity) {
            return ForeignAppEntityConverter.ToServices88(InnerAgent.SaveForeignAppEntity(ForeignAppEntityConverter.FromServices88(foreignAppEntity)));
        }

        /// <summary>
        /// Deletion by id needs no converter: the int passes straight through and there is no
        /// result to convert.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId) {
            InnerAgent.DeleteForeignAppEntity(foreignAppEntityId);
        }

        public ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId) {
            return ForeignAppEntityConverter.ToServices88(InnerAgent.GetForeignAppEntity(foreignAppEntityId));
        }

        public ForeignAppEntity GetAppByName(string applicationName) {
            return ForeignAppEntityConverter.ToServices88(InnerAgent.GetAppByName(applicationName));
        }

        /// <summary>
        /// ForeignDeviceConverter.ToServices88 is called here with an array result and elsewhere
        /// with a single device, so both result shapes go through the same converter name.
        /// </summary>
        public ForeignDevice[] GetApplicationDevices(string applicationName) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.GetApplicationDevices(applicationName));
        }

        public ForeignDevice GetDeviceByName(string applicationName, string deviceName) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.GetDeviceByName(applicationName, deviceName));
        }

        /// <summary>
        /// The identifier-based device methods take applicationName, deviceName and
        /// deviceIdentifier in that fixed order. Add, Save and Delete below keep that order, and
        /// Save appends the converted device last.
        /// </summary>
        public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.AddDeviceByIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.SaveDeviceByIdentifier(applicationName, deviceName, deviceIdentifier, ForeignDeviceConverter.FromServices88(foreignDevice)));
        }

        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier) {
            InnerAgent.DeleteDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }

        /// <summary>
        /// GetKey converts the returned key object, while GetKeyValue below returns InnerAgent's
        /// string unchanged and so needs no converter.
        /// </summary>
        public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetKey(applicationName, deviceName, keyName, tableName, recordId));
        }

        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId) {
            return InnerAgent.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }

        /// <summary>
        /// The OnDeviceIdentifier variants insert deviceIdentifier after deviceName and otherwise
        /// match GetKey and GetKeyValue argument for argument.
        /// </summary>
        public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId));
        }

        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) {
            return InnerAgent.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }

        /// <summary>
        /// Unlike most methods here, the key object comes first and the locating names follow. Add
        /// and Save share this shape, and both convert the key on the way in and the result on the
        /// way out.
        /// </summary>
        public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier) {
            return ForeignKeyConverter.ToServices88(InnerAgent.AddForeignKey(ForeignKeyConverter.FromServices88(foreignKey), applicationName, deviceName, deviceIdentifier));
        }

        public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier) {
            return ForeignKeyConverter.ToServices88(InnerAgent.SaveForeignKey(ForeignKeyConverter.FromServices88(foreignKey), applicationName, deviceName, deviceIdentifier));
        }

        /// <summary>
        /// This delete identifies the key by names, table and record id alone. DeleteForeignKey
        /// further down also passes a converted key object.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) {
            InnerAgent.DeleteForeignKeyOnName(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }

        /// <summary>
        /// For lookup by value, keyValue takes the place of recordId, in the order keyName,
        /// keyValue, tableName. All of these are strings, so swapping two of them still compiles
        /// but sends the wrong values to InnerAgent.
        /// </summary>
        public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName));
        }

        public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName));
        }

        /// <summary>
        /// Uses CustomConverters rather than a type-specific converter to turn the inner result
        /// into a StringDictionary. entityType and entityId pass through as given.
        /// </summary>
        public StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId) {
            return CustomConverters.ToServices88(InnerAgent.GetAllForeignKeysOnEntity(entityType, entityId));
        }

        public ForeignDevice GetForeignDevice(int foreignDeviceId) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.GetForeignDevice(foreignDeviceId));
        }

        /// <summary>
        /// Saving or deleting a device by object takes applicationName next to the converted
        /// device. DeleteForeignDevice converts the whole device even though it returns nothing.
        /// </summary>
        public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName) {
            return ForeignDeviceConverter.ToServices88(InnerAgent.SaveForeignDevice(ForeignDeviceConverter.FromServices88(foreignDevice), applicationName));
        }

        public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName) {
            InnerAgent.DeleteForeignDevice(ForeignDeviceConverter.FromServices88(foreignDevice), applicationName);
        }

        public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) {
            InnerAgent.DeleteForeignKey(ForeignKeyConverter.FromServices88(foreignKey), applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }

        /// <summary>
        /// The key-list methods narrow the query by one argument at a time: application, then
        /// device name, then identifier, then table, then record id. Each converts the returned
        /// array with ForeignKeyConverter.
        /// </summary>
        public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetDeviceKeys(applicationName, deviceName));
        }

        public ForeignKey[] GetApplicationKeys(string applicationName) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetApplicationKeys(applicationName));
        }

        public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetDeviceKeysOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier));
        }

        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetDeviceKeysOnDeviceIdentifierTable(applicationName, deviceName, deviceIdentifier, tableName));
        }

        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) {
            return ForeignKeyConverter.ToServices88(InnerAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId(applicationName, deviceName, deviceIdentifier, tableName, recordId));
        }
    }
}
