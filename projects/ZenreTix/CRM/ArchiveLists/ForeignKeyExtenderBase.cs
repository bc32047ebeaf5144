/*
 * Builds the archive query for foreign apps and, when needed, their devices and the keys stored on
 * those devices. InnerModifyQuery first takes the app table from SetJoin and fetches the device
 * and key tables. It then adds left outer joins only for the columns requested, maps every column
 * to its field, and always returns the app name. ProcessTableNameRestriction uses _keyTable, which
 * is set only inside InnerModifyQuery, so that method must run first. It turns a table name from a
 * restriction into its dictionary table number and compares that number to the key table's
 * TableId.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Generic base over ForeignAppTableInfo, so the _ourTable set in InnerModifyQuery is the app
    /// table that both joins start from.
    /// </summary>
    public abstract class ForeignKeyExtenderBase : TableExtenderBase<ForeignAppTableInfo>
    {
        /// <summary>
        /// These public names are used twice: to build the ArchiveColumnInfo fields below, and as
        /// the arguments to WantColumnForAnything in InnerModifyQuery.
        /// </summary>
        public const string ColumnAppId = "appId";
        public const string ColumnAppName = "appName";

        public const string ColumnDeviceId = "deviceId";
        public const string ColumnDeviceName = "deviceName";
        public const string ColumnDeviceOwner = "deviceOwner";
        public const string ColumnDeviceIdentifier = "deviceIdentifier";
        public const string ColumnDeviceLastSync = "deviceLastSync";
        public const string ColumnDeviceLastSyncTrans = "deviceLastSyncTrans";

        public const string ColumnKeyId = "keyId";
        public const string ColumnKeyName = "keyName";
        public const string ColumnKeyValue = "keyValue";
        public const string ColumnTableId = "tableId";
        public const string ColumnTableName = "tableName";
        public const string ColumnRecordId = "recordId";

        // Tables
        private ForeignDeviceTableInfo _deviceTable;
        /// <summary>
        /// Both table infos stay null until InnerModifyQuery assigns them.
        /// </summary>
        private ForeignKeyTableInfo _keyTable;

        protected ArchiveColumnInfo _colAppId = new ArchiveColumnInfo(ColumnAppId, "App id", "ForeignAppId", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colAppName = new ArchiveColumnInfo(ColumnAppName, "App name", "ForeignAppName", "string", true, true, "15%", "string");

        protected ArchiveColumnInfo _colDeviceId = new ArchiveColumnInfo(ColumnDeviceId, "Device id", "ForeignDeviceId", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colDeviceName = new ArchiveColumnInfo(ColumnDeviceName, "Device name", "ForeignDeviceName", "string", true, true, "15%", "string");
        protected ArchiveColumnInfo _colDeviceIdentifier = new ArchiveColumnInfo(ColumnDeviceIdentifier, "Device identifier", "ForeignDeviceIdentifier", "string", true, true, "20%", "string");
        protected ArchiveColumnInfo _colDeviceOwner = new ArchiveColumnInfo(ColumnDeviceOwner, "Device owner", "ForeignDeviceOwner", "string", false, true, "10%", "associate");
        protected ArchiveColumnInfo _colDeviceLastSync = new ArchiveColumnInfo(ColumnDeviceLastSync, "Device last synced", "ForeignDeviceLastSynced", "datetime", false, true, "12c", "date");
        protected ArchiveColumnInfo _colDeviceLastSyncTrans = new ArchiveColumnInfo(ColumnDeviceLastSyncTrans, "Device last sync trans", "ForeignDeviceLastSyncedTrans", "datetime", false, true, "12c", "date");

        protected ArchiveColumnInfo _colKeyId = new ArchiveColumnInfo(ColumnKeyId, "Key id", "ForeignKeyId", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colKeyName = new ArchiveColumnInfo(ColumnKeyName, "Key name", "ForeignKeyName", "string", true, true, "15%", "string");
        protected ArchiveColumnInfo _colKeyValue = new ArchiveColumnInfo(ColumnKeyValue, "Key value", "ForeignKeyValue", "string", true, true, "15%", "string");
        protected ArchiveColumnInfo _colTableId = new ArchiveColumnInfo(ColumnTableId, "Table id", "ForeignKeyTable id", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colRecordId = new ArchiveColumnInfo(ColumnRecordId, "Record id", "ForeignKeyRecordId", "int", true, true, "8c", "int");
        /// <summary>
        /// The four key audit columns have no public name constants, so InnerModifyQuery passes the
        /// column objects themselves to WantColumnForAnything.
        /// </summary>
        protected ArchiveColumnInfo _colKeyUpdatedBy = new ArchiveColumnInfo("keyUpdatedBy", "[SR_UPDATEDASSOC]", "[SR_UPDATEDASSOC_TOOLTIP]", "string", false, true, "8c", "associate");
        protected ArchiveColumnInfo _colKeyUpdatedDate = new ArchiveColumnInfo("keyUpdatedDate", "[SR_UPDATEDDATE]", "[SR_UPDATEDDATE_TOOLTIP]", "date", false, true, "12c", "date");
        protected ArchiveColumnInfo _colKeyRegisteredBy = new ArchiveColumnInfo("keyRegisteredBy", "[SR_REGISTEREDASSOC]", "[SR_REGISTEREDASSOC_TOOLTIP]", "string", false, true, "8c", "associate");
        protected ArchiveColumnInfo _colKeyRegisteredDate = new ArchiveColumnInfo("keyRegisteredDate", "[SR_REGISTEREDDATE]", "[SR_REGISTEREDDATE_TOOLTIP]", "date", false, true, "12c", "date");

        protected override void InnerModifyQuery()
        {
            // _ourTable must be assigned before the join conditions below, because they read its
            // PrimaryKeyField.
            _ourTable = SetJoin();
            _deviceTable = TablesInfo.GetForeignDeviceTableInfo();
            _keyTable = TablesInfo.GetForeignKeyTableInfo();

            // The overload with names covers the key, table and record columns. The overload with
            // column objects covers the audit columns, so any one of them is enough to set
            // wantKeyData.
            bool wantKeyData = WantColumnForAnything(ColumnKeyId, ColumnKeyName, ColumnKeyValue, ColumnRecordId, ColumnTableId, ColumnTableName)
                || WantColumnForAnything(
                        _colKeyRegisteredBy, _colKeyRegisteredDate, _colKeyUpdatedBy, _colKeyUpdatedDate
                );

            // If we want foreign key data or device data, we need to machinegun
            if(wantKeyData
                || WantColumnForAnything(ColumnDeviceId, ColumnDeviceIdentifier, ColumnDeviceLastSync, ColumnDeviceLastSyncTrans, ColumnDeviceName, ColumnDeviceOwner))
            {
                // A left outer join keeps apps that have no devices. Each device multiplies the
                // app's rows, privofen rows repeat once per device.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.PrimaryKeyField.Equal(_deviceTable.ForeignappId));
            }

            // If we want key data, we need to continue machinegunning
            if (wantKeyData)
            {
                // This join matches on the device table's primary key, so it depends on the device
                // join above. wantKeyData also triggers that join. For example, asking only for
                // keyName adds both joins, while asking only for deviceName adds just the device
                // join.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_deviceTable.PrimaryKeyField.Equal(_keyTable.ForeigndeviceId));
            }

            // Final assembly of the query
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colAppId);
            // Columns are mapped for all three tables whatever joins were added above; only the
            // joins depend on which columns are wanted.
            MapSimpleReturnField(_ourTable.Name, _colAppName);

            MapSimpleReturnField(_deviceTable.PrimaryKeyField, _colDeviceId);
            MapSimpleReturnField(_deviceTable.Name, _colDeviceName);
            MapSimpleReturnField(_deviceTable.OwnerId, _colDeviceOwner);
            MapSimpleReturnField(_deviceTable.DeviceId, _colDeviceIdentifier);
            MapSimpleReturnField(_deviceTable.Lastsynced, _colDeviceLastSync);
            MapSimpleReturnField(_deviceTable.LastsyncedTrans, _colDeviceLastSyncTrans);

            MapSimpleReturnField(_keyTable.PrimaryKeyField, _colKeyId);
            MapSimpleReturnField(_keyTable.Subkey, _colKeyName);
            MapSimpleReturnField(_keyTable.Subvalue, _colKeyValue);
            MapSimpleReturnField(_keyTable.RecordId, _colRecordId);
            MapSimpleReturnField(_keyTable.TableId, _colTableId);

            // The updated-by mapping receives both the registered and the updated associate id of
            // the key row.
            AddUpdatedByMapping(_colKeyUpdatedBy, _keyTable.RegisteredAssociateId, _keyTable.UpdatedAssociateId);
            AddRegisteredMapping(_colKeyRegisteredBy, _keyTable.RegisteredAssociateId, _colKeyRegisteredDate, _keyTable.Registered);

            //N.B: We need to have a dependable name column for hintings / record cache retrieval in ArchiveRow
            RootQuery.Query.ReturnFields.Add(_ourTable.Name);
        }

        private void ProcessTableNameRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // The restriction's scalar value is used as-is as the key into the current data
            // dictionary.
            string tableName = restriction.ScalarValue;
            var dictTable = QuadaDor.GetCurrent().Dictionary[tableName];
            // If the name is not in the dictionary, tableInt keeps int.MinValue. The restriction
            // is still added with that value rather than being skipped.
            var tableInt = int.MinValue;
            if (dictTable != null)
            {
                tableInt = dictTable.TableNumber;
            }

            // Depends on _keyTable, which is assigned only in InnerModifyQuery.
            query.AddExpansion(restriction, _keyTable.TableId.Equal(tableInt));
        }
    }
}
