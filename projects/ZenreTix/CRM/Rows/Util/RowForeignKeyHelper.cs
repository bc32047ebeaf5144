/*
 * Stores arbitrary string values against one database record, keyed by a device id and a subkey,
 * as chains of foreign key rows that are loaded, edited in memory and saved with the owning row.
 * CreateAsync builds the helper and loads every row for the source table number and record id into
 * a two-level map, first by device id and then by subkey, with each subkey's rows kept in sequence
 * order. Set, Get and Remove work only on that map; rows that leave it are queued for deletion.
 * During the owner's save, the persist hooks mark the queued rows for delete, stamp the owner's
 * record id on the remaining rows, and clear the queue once the save succeeds. Static helpers find
 * or create the app and device rows whose ids serve as device ids, and split or join values by
 * column width.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Configuration;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;

namespace ZenreTix.CRM.Rows.Util
{
    /// <summary>
    /// This helper will store foreign keys for an entity in the database.
    /// This is an easy way to store strings or meta data on an entity in the system.
    /// It should not be used to store lists of ids since these could easily be reached
    /// via joins..
    /// </summary>
    public class RowForeignKeyHelper : NestedPersistFacade
    {
        /// <summary>
        /// The owning row; its table number and primary key identify which foreign key rows belong
        /// to it.
        /// </summary>
        private readonly TableRowBase _sourceTable;

        /// <summary>
        /// Device id, then subkey, then the ordered rows whose Subvalue parts join to form one
        /// value.
        /// </summary>
        private Dictionary<int, Dictionary<string, ForeignKeyRows>> _foreignKeyRows = new Dictionary<int, Dictionary<string, ForeignKeyRows>>();
        /// <summary>
        /// Rows taken out of the map that still have to be deleted on the next save; it is emptied
        /// only after a successful save.
        /// </summary>
        private ForeignKeyRows _foreignKeyRowsToBeDeleted = ForeignKeyRows.CreateNew();

        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <param name="sourceEntityRow"></param>
        private RowForeignKeyHelper(TableRowBase sourceEntityRow)
        {
            _sourceTable = sourceEntityRow;
        }

        /// <summary>
        /// Create entryway for operations
        /// </summary>
        /// <param name="sourceEntityRow"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task<RowForeignKeyHelper> CreateAsync(TableRowBase sourceEntityRow, CancellationToken cancellationToken=default)
        {
            // Loading must finish before the helper is handed out, so the constructor stays
            // private and all callers come through here.
            var rowForeignKeyHelper = new RowForeignKeyHelper(sourceEntityRow);

            await rowForeignKeyHelper.LoadAsync(cancellationToken);
            return rowForeignKeyHelper;
        }


        private async Task LoadAsync(CancellationToken cancellationToken)
        {
            // A null source, a missing TableInfo or a null primary key value is rejected with an
            // exception rather than giving an empty helper.
            if (_sourceTable != null
                && _sourceTable.TableInfo != null
                && _sourceTable.InternalPrimaryKeyValue != null )
            {
                var tableNumber = _sourceTable.TableInfo.Definition.TableNumber;
                var recordId = (Int32)_sourceTable.InternalPrimaryKeyValue.Value;

                // A zero table number or record id means there is nothing stored yet, so the map
                // stays empty and later Set calls create new rows.
                if(tableNumber != 0 && recordId != 0 )
                {
                    ForeignKeyRows.CustomSearch search = new ForeignKeyRows.CustomSearch();
                    search.Restriction = search.TableInfo.TableId.Equal(ZenreTix.Data.S.Parameter(tableNumber)).And(search.TableInfo.RecordId.Equal(ZenreTix.Data.S.Parameter(recordId)));
                    // Ordering by Seqno keeps each subkey's parts in the order Get joins them;
                    // ForeigndeviceId is only a tie breaker.
                    search.OrderBy.Add(search.TableInfo.Seqno);
                    search.OrderBy.Add(search.TableInfo.ForeigndeviceId);

                    var foreignKeyRows = await search.ToForeignKeyRowsAsync(cancellationToken);

                    if (foreignKeyRows != null && foreignKeyRows.Count > 0)
                    {
                        foreach (ForeignKeyRow foreignKeyRow in foreignKeyRows)
                        {
                            // The device and subkey levels are created on first sight, so every
                            // row lands in the list for its own pair.
                            if (!_foreignKeyRows.ContainsKey(foreignKeyRow.ForeigndeviceId))
                                _foreignKeyRows.Add(foreignKeyRow.ForeigndeviceId, new Dictionary<string, ForeignKeyRows>());

                            if (!_foreignKeyRows[foreignKeyRow.ForeigndeviceId].ContainsKey(foreignKeyRow.Subkey))
                                _foreignKeyRows[foreignKeyRow.ForeigndeviceId].Add(foreignKeyRow.Subkey, ForeignKeyRows.CreateNew());

                            _foreignKeyRows[foreignKeyRow.ForeigndeviceId][foreignKeyRow.Subkey].Add(foreignKeyRow);
                        }
                    }
                }
            }
            else
            {
                throw new SoException("RowForeignKeyHelper needs a valid TableRowBase");
            }
        }

        /// <summary>
        /// Gets all foreign key rows held by the helper.
        /// </summary>
        public IEnumerable<ForeignKeyRow> GetAll()
        {
            foreach (Dictionary<string, ForeignKeyRows> foreignKeys in _foreignKeyRows.Values)
            {
                foreach (ForeignKeyRows foreignKeyRows in foreignKeys.Values)
                {
                    foreach (ForeignKeyRow foreignKeyRow in foreignKeyRows)
                    {
                        yield return foreignKeyRow;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the subkeys from a foreignkey row.
        /// </summary>
        /// <param name="deviceId"></param>
        public string[] GetAllKeys(int deviceId)
        {
            if (!_foreignKeyRows.ContainsKey(deviceId))
                return new string[] { };

            // Returns a copy of the subkey names, so callers can change the map while walking the
            // result; an unknown device gives an empty array.
            string[] retval = new string[_foreignKeyRows[deviceId].Keys.Count];
            _foreignKeyRows[deviceId].Keys.CopyTo(retval, 0);
            return retval;
        }

        /// <summary>
        /// Sets or overwrites a foreign value
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="foreignKey"></param>
        /// <param name="foreignValue"></param>
        public void Set(int deviceId, string foreignKey, string foreignValue)
        {
            // Zero is not accepted as a device id, since new rows would be saved against it.
            if (deviceId == 0 || string.IsNullOrEmpty(foreignKey))
                throw new SoException("deviceId and foreignKey both need a value");

            ForeignKeyRows foreignKeyRows = null;

            // setup devices
            if (!_foreignKeyRows.ContainsKey(deviceId))
                _foreignKeyRows.Add(deviceId, new Dictionary<string, ForeignKeyRows>());

            // Setup subkeys and values.
            if (!_foreignKeyRows[deviceId].ContainsKey(foreignKey))
                _foreignKeyRows[deviceId].Add(foreignKey, ForeignKeyRows.CreateNew());

            foreignKeyRows = _foreignKeyRows[deviceId][foreignKey];

            // Write values to existing foreignkeys
            ForeignKeyRows removeRows = ForeignKeyRows.CreateNew();
            // Existing rows are reused first: each row takes the next part of the value, cut to
            // Subvalue.Size - 1 characters. Once the value is used up, every remaining row sees an
            // empty value and is queued for deletion, so a shorter value shrinks the chain. For
            // example, if Size were 255, a 600 character value would fill the first existing row
            // with 254 characters and leave 346 for later rows.
            foreach (ForeignKeyRow foreignKeyRow in foreignKeyRows)
            {
                if (string.IsNullOrEmpty(foreignValue))
                {
                    _foreignKeyRowsToBeDeleted.Add(foreignKeyRow);
                    removeRows.Add(foreignKeyRow);
                }
                else if (foreignValue.Length > ((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size - 1)
                {
                    foreignKeyRow.Subvalue = foreignValue.Substring(0, ((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size - 1);
                    foreignValue = foreignValue.Substring(((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size - 1);
                }
                else
                {
                    foreignKeyRow.Subvalue = foreignValue;
                    foreignValue = string.Empty;
                }
            }

            // remove used rows
            foreach (ForeignKeyRow row in removeRows)
            {
                // Rows are taken out only after the loop, because the list cannot be changed while
                // it is being enumerated.
                foreignKeyRows.Remove(row);
            }

            // Write to new rows
            if (!string.IsNullOrEmpty(foreignValue))
            {
                // Whatever the existing rows could not hold goes into new rows of the same width.
                // Continuing the example, the 346 characters left would become one row of 254 and
                // one of 92.
                while (foreignValue.Length > 0)
                {
                    ForeignKeyRow foreignKeyRow = ForeignKeyRow.CreateNew();
                    foreignKeyRow.ForeigndeviceId = deviceId;
                    // RecordId is left unset here; the id update hooks fill it in during save,
                    // because the owner may not have a primary key yet.
                    foreignKeyRow.TableId = (short)_sourceTable.TableInfo.Definition.TableNumber;
                    foreignKeyRow.Subkey = foreignKey;
                    if (foreignValue.Length > ((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size - 1)
                    {
                        foreignKeyRow.Subvalue = foreignValue.Substring(0, ((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size - 1);
                        foreignValue = foreignValue.Substring(((ForeignKeyTableInfo)foreignKeyRow.TableInfo).Subvalue.Size
                                                            - 1);
                    }
                    else
                    {
                        foreignKeyRow.Subvalue = foreignValue;
                        foreignValue = string.Empty;
                    }

                    // Seqno is the row's position in the subkey's list, which matches the order
                    // Load sorts by.
                    foreignKeyRow.Seqno = foreignKeyRows.Count;
                    foreignKeyRows.Add(foreignKeyRow);
                }
            }
        }

        /// <summary>
        /// Gets a value held in a foreign key
        /// </summary>
        public string Get(int deviceId, string foreignKey)
        {
            string retval = string.Empty;

            // An unknown device or subkey gives an empty string rather than null, so callers
            // cannot tell a missing key from an empty value.
            if (_foreignKeyRows.ContainsKey(deviceId) && _foreignKeyRows[deviceId].ContainsKey(foreignKey))
            {
                foreach (ForeignKeyRow foreignKeyRow in _foreignKeyRows[deviceId][foreignKey])
                {
                    retval += foreignKeyRow.Subvalue;
                }
            }

            return retval;
        }

        /// <summary>
        /// Removes a foreignkey and its values
        /// </summary>
        public void Remove(int deviceId, string foreignKey)
        {
            if (_foreignKeyRows.ContainsKey(deviceId) && _foreignKeyRows[deviceId].ContainsKey(foreignKey))
            {
                ForeignKeyRows foreignKeyRows = _foreignKeyRows[deviceId][foreignKey];
                ForeignKeyRows removeRows = ForeignKeyRows.CreateNew();
                foreach (ForeignKeyRow foreignKeyRow in foreignKeyRows)
                {
                    removeRows.Add(foreignKeyRow);
                    // Rows that were never saved are simply dropped; only rows already in the
                    // database are queued for deletion.
                    if (!foreignKeyRow.IsNew)
                        _foreignKeyRowsToBeDeleted.Add(foreignKeyRow);
                }

                // The whole subkey entry is removed, so GetAllKeys no longer lists it.
                _foreignKeyRows[deviceId].Remove(foreignKey);
            }
        }

        /// <summary>
        /// Retrieves all the items that are stored in the helper
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            foreach (ForeignKeyRow foreignKeyRow in GetAll())
                yield return foreignKeyRow;

            // Queued deletions are yielded as well, so the persist framework handles them in the
            // same batch as the live rows.
            foreach (ForeignKeyRow foreignKeyRow in _foreignKeyRowsToBeDeleted)
                yield return foreignKeyRow;
        }

        /// <summary>
        /// Primary key update.
        /// </summary>
        protected override async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            await base.OnPrimaryKeyUpdateAsync(pkContainer);
        }

        /// <summary>
        /// Pre id update. Marks removed rows for delete and sets the record id on the rest.
        /// </summary>
        protected override async Task OnPreIdUpdateAsync()
        {
            // Queued rows are marked for delete before the base update runs, so the deletion is
            // part of the save.
            foreach (var item in _foreignKeyRowsToBeDeleted)
                ((ForeignKeyRow)item).IsMarkedForDelete = true;

            await base.OnPreIdUpdateAsync();

            foreach (ForeignKeyRow foreignKeyRow in this.GetAll())
                foreignKeyRow.RecordId = ((Int32)_sourceTable.InternalPrimaryKeyValue.Value == 0 ? -1 : (Int32)_sourceTable.InternalPrimaryKeyValue.Value);
        }

        /// <summary>
        /// On id update
        /// </summary>
        protected override async Task OnIdUpdateAsync()
        {
            await base.OnIdUpdateAsync();
            // This runs after the base update, when the owner's primary key should be known, and
            // copies it onto every live row.
            foreach (ForeignKeyRow foreignKeyRow in this.GetAll())
                foreignKeyRow.RecordId = (Int32)_sourceTable.InternalPrimaryKeyValue.Value;
        }

        /// <summary>
        /// This is for queueing additional operations in the batch
        /// </summary>
        protected override async Task OnSaveAsync( ZenreTix.Data.SQL.BatchSave batchSave )
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// This is for cleaning up after a manual or batch save.
        /// </summary>
        /// <param name="bSucceeded"></param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            await base.OnSavedAsync(bSucceeded);
            // After a failed save the queue is kept, so the deletions are tried again on the next
            // save.
            if (bSucceeded)
                _foreignKeyRowsToBeDeleted = ForeignKeyRows.CreateNew();
        }

        /// <summary>
        /// Is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;
                // The helper counts as changed if any live row has changed or any deletion is
                // still queued.
                foreach (var foreignKeyRow in this.GetAll())
                {
                    if (foreignKeyRow.IsDirty)
                    {
                        isDirty = true;
                        break;
                    }
                }

                if (!isDirty)
                    isDirty = _foreignKeyRowsToBeDeleted.Count > 0;

                return isDirty;
            }
        }

        /// <summary>
        /// Is deleted
        /// </summary>
        public override bool IsDeleted
        {
            // The helper is never deleted as a whole; deletion happens only through its rows.
            get { return false; }
        }

        /// <summary>
        /// Is marked for delete as bool
        /// </summary>
        public override bool IsMarkedForDelete
        {
            get { return false; }
            // Setting is ignored, so marking the helper for delete has no effect on its rows.
            set { }
        }

        /// <summary>
        /// Retrieve a foriegn app row or create one if it doesn't exist
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static ForeignAppRow GetForeignAppRow(string appName) => GetForeignAppRowAsync(appName).GetAwaiter().GetResult();

        public static async Task<ForeignAppRow> GetForeignAppRowAsync(string appName, CancellationToken cancellationToken=default )
        {
            ForeignAppRow.CustomSearch search = new ForeignAppRow.CustomSearch();
            search.Restriction = search.TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(appName));

            var retval = await search.ToForeignAppRowAsync(cancellationToken);

            // A missing row or one with id 0 counts as not found, so a new app row with this name
            // is created and saved right away.
            if (retval == null || retval.ForeignappId == 0)
            {
                retval = ForeignAppRow.CreateNew();
                retval.Name = appName;
                await retval.SaveAsync();
            }

            return retval;
        }

        /// <summary>
        /// Get a foreign device row or create one if it doesn't exist.
        /// </summary>
        /// <param name="foreignAppId"></param>
        /// <param name="deviceName"></param>
        /// <param name="deviceId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static ForeignDeviceRow GetForeignDeviceRow(int foreignAppId, string deviceName, string deviceId) => GetForeignDeviceRowAsync(foreignAppId, deviceName, deviceId).GetAwaiter().GetResult();

        public static async Task<ForeignDeviceRow> GetForeignDeviceRowAsync(int foreignAppId, string deviceName, string deviceId, CancellationToken cancellationToken=default)
        {
            ForeignDeviceRow.CustomSearch search = new ForeignDeviceRow.CustomSearch();
            // A device is matched on all three of app id, name and device id; a change in any of
            // them creates and saves a new device row.
            search.Restriction = search.TableInfo.ForeignappId.Equal(ZenreTix.Data.S.Parameter(foreignAppId)).And(
                                    search.TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(deviceName))).And(
                                        search.TableInfo.DeviceId.Equal(ZenreTix.Data.S.Parameter(deviceId)));

            var retval = await search.ToForeignDeviceRowAsync(cancellationToken);

            if (retval == null || retval.ForeigndeviceId == 0)
            {
                retval = ForeignDeviceRow.CreateNew();
                retval.ForeignappId = foreignAppId;
                retval.Name = deviceName;
                retval.DeviceId = deviceId;
                await retval.SaveAsync();
            }

            return retval;
        }

        /// <summary>
        /// Util function for splitting a value into parts
        /// </summary>
        public static string[] SplitValue(string value)
        {
            // The part width comes from the column definition length minus one, so parts line up
            // with what Set stores in each row.
            int size = TablesInfo.GetForeignKeyTableInfo().Subvalue.Definition.Length - 1;
            List<string> list = new List<string>(10);

            if (!string.IsNullOrEmpty(value))
            {
                // Cuts fixed-width parts from the front; the last part holds the rest. A value of
                // exactly the width gives one part, and null or empty gives an empty array.
                while (value.Length > size)
                {
                    list.Add(value.Substring(0, size));
                    value = value.Substring(size);
                }

                list.Add(value);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Util function for merging values back.
        /// </summary>
        public static string MergeValue(params string[] valueParts)
        {
            StringBuilder sb = new StringBuilder();
            // Joins the parts in order with nothing between them, reversing SplitValue.
            foreach (string valuePart in valueParts)
            {
                sb.Append(valuePart);
            }

            return sb.ToString();
        }
    }
}
