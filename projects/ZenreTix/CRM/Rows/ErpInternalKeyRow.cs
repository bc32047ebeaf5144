/*
 * Keeps two copies of every column of one ErpInternalKey row: persisted values, as last read from
 * or written to the database, and current values, which callers edit. OnLoad fills the persisted
 * set and copies it into the current set through Reset. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns them into SQL parameters: every column for a new row, only the
 * changed columns for an existing one. After a successful insert or update, OnSavedAsync copies
 * current into persisted. The nested index classes describe which rows to fetch (by primary key,
 * by record and table pair, or by a caller-built restriction) and create and load rows or row
 * collections from that description.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;
    using Zomp.SyncMethodGenerator;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Represents a specific row of the ErpInternalKey table.<p>
    /// Each ErpInternalKeyRow instance has an internal copy of the row it was loaded from (the persisted values, if you will)
    /// and a current set of values (the current values). The persisted values are then being updated when the row is written
    /// to the database.</p>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ErpInternalKeyRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor from the index or the shared table lookup, then replaced by the
        /// TableInfo passed to OnLoad; used as the key for every parameter and field-right lookup
        /// below.
        /// </summary>
        private ErpInternalKeyTableInfo _tableInfo;
        /// <summary>
        /// The persisted set. A zero in _persistedErpInternalKeyId is what makes IsNew true.
        /// </summary>
        protected int _persistedErpInternalKeyId;
        protected short _persistedTableId;
        protected int _persistedRecordId;
        protected String _persistedMostRecentTimestamp = String.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// The current set. Properties, the indexer and the validator write here; nothing reaches
        /// the persisted set until OnSavedAsync.
        /// </summary>
        protected int _currentErpInternalKeyId;
        protected short _currentTableId;
        protected int _currentRecordId;
        protected String _currentMostRecentTimestamp = String.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        [ExcludeFromCodeCoverage]
        public override object this[string fieldName]
        {
            // Names are matched after lower-casing and removing underscores, so "Updated_Count",
            // "UPDATEDCOUNT" and "updatedCount" all reach the same case; any other name throws
            // ArgumentException.
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpinternalkeyid":
                        return ErpInternalKeyId;
                    case "tableid":
                        return TableId;
                    case "recordid":
                        return RecordId;
                    case "mostrecenttimestamp":
                        return MostRecentTimestamp;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each value is unboxed with an explicit cast, so the boxed type must match exactly: a
            // boxed int given for "tableid" throws InvalidCastException instead of being narrowed
            // to short.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpinternalkeyid":
                        // The key cannot be written by name. Only SetPrimaryKey, SetRowAsNew and
                        // the primary-key index's UpdateRow change _currentErpInternalKeyId.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "tableid":
                        TableId = (short)(value);
                        break;
                    case "recordid":
                        RecordId = (int)(value);
                        break;
                    case "mostrecenttimestamp":
                        MostRecentTimestamp = (String)(value);
                        break;
                    case "registered":
                        Registered = (DateTime)(value);
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)(value);
                        break;
                    case "updated":
                        Updated = (DateTime)(value);
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)(value);
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)(value);
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and the same exact-type casts as the indexer setter, so both
        /// paths accept and reject the same input.
        /// </summary>
        protected override void InternalSetValue(String fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "erpinternalkeyid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "tableid":
                    TableId = (short)(value);
                    break;
                case "recordid":
                    RecordId = (int)(value);
                    break;
                case "mostrecenttimestamp":
                    MostRecentTimestamp = (String)(value);
                    break;
                case "registered":
                    Registered = (DateTime)(value);
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)(value);
                    break;
                case "updated":
                    Updated = (DateTime)(value);
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)(value);
                    break;
                case "updatedcount":
                    UpdatedCount = (short)(value);
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Reads the persisted, not the current, value of a field. For a loaded row the field must
        /// come from this very TableInfo instance. For a new row, IsSameTable is enough. A field
        /// from any other table yields null.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||, so this reads as (same instance and not new) or (same
            // table and new).
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew
                || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpinternalkeyid":
                        // Without read rights the caller gets the type's empty value instead of
                        // the stored one: 0 for the numeric columns, an empty string for the
                        // timestamp and DateTime.MinValue for the dates.
                        return _sentries.FieldRight(_tableInfo.ErpInternalKeyId).CanDo(EFieldRight.Read) ? _persistedErpInternalKeyId : default;
                    case "tableid":
                        return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : default;
                    case "recordid":
                        return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read) ? _persistedRecordId : default;
                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(EFieldRight.Read) ? _persistedMostRecentTimestamp : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
                    // Only reached for a field of this table whose name has no case here; a field
                    // of another table returns null in the else branch instead.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // The field does not exist in this table.
                return null;
            }
        }

        /// <summary>
        /// Tells the caller whether GetPersistedFieldValue would return the stored value: true only
        /// for a field of this table whose read right is granted. A name that matches no case falls
        /// out of the switch and gets false.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpinternalkeyid":
                        return _sentries.FieldRight(_tableInfo.ErpInternalKeyId).CanDo(EFieldRight.Read);
                    case "tableid":
                        return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
                    case "recordid":
                        return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read);
                    case "mostrecenttimestamp":
                        return _sentries.FieldRight(_tableInfo.MostRecentTimestamp).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <remarks>Meant only for internal ZenreTix use.</remarks>
        protected internal ErpInternalKeyRow(ErpInternalKeyRowIdxBase idx)
            : base(idx)
        {
            // Note: Two different if-else statements because idex could be null.
            if (idx != null)
            {
                // Taking the TableInfo from the index keeps the row and the index that loads it on
                // the same instance, which the ReferenceEquals test in GetPersistedFieldValue
                // depends on.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetErpInternalKeyTableInfo();
            }
        }

        /// <summary>
        /// Creates a new ErpInternalKeyRow instance.
        /// </summary>
        /// <returns>A new ErpInternalKeyRow instance..</returns>
        public static ErpInternalKeyRow CreateNew()
        {
            // Creates the row through ClassFactory instead of calling the constructor directly;
            // the result is cast back to ErpInternalKeyRow.
            return (ErpInternalKeyRow)ClassFactory.Create(typeof(ErpInternalKeyRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. If the primary key column reads as null,
        /// such as when an outer join finds no match, an unloaded row is returned; it still counts
        /// as new because its persisted key is zero.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static ErpInternalKeyRow GetFromReader(SoDataReader reader, ErpInternalKeyTableInfo tableInfo)
        {
            ErpInternalKeyRow row = CreateNew();
            if (reader[tableInfo.ErpInternalKeyId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Create a new defaults inited r/o ErpInternalKeyRow from CustomSearch query.<p/>
        /// If the query fails, no exception is thrown; instead an inited row with default values is returned.
        /// </summary>
        /// <param name="query">Prepared query with restrictions on what should be found.</param>
        /// <returns>The resultant ErpInternalKeyRow as specified by the query.</returns>
        /// <exception cref="ZenreTix.Exceptions.SoException">If the database selects more than 1 record in the result set.</exception>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpInternalKeyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates to the search object, which creates the row, applies its restriction and
            // loads it.
            return await query.ToErpInternalKeyRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpInternalKeyRow> GetFromIdxErpInternalKeyIdAsync(
          int erpInternalKeyId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in a primary-key index; loading through it both filters on the key
            // and, through UpdateRow, puts the key into the row's current value.
            ErpInternalKeyRow.IdxErpInternalKeyId idx =
              new ErpInternalKeyRow.IdxErpInternalKeyId(erpInternalKeyId);
            return await idx.ToErpInternalKeyRowAsync(cancellationToken);
        }

        public static async Task<ErpInternalKeyRow> GetFromIdxRecordIdTableIdAsync(
          int recordId,
          short tableId, CancellationToken cancellationToken = default)
        {
            // Wraps the pair in an index that filters on both columns together; the lookup matches
            // only when both are equal.
            ErpInternalKeyRow.IdxRecordIdTableId idx =
              new ErpInternalKeyRow.IdxRecordIdTableId(recordId, tableId);
            return await idx.ToErpInternalKeyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the TableInfo object associated with this row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the ErpInternalKeyTableInfo object associated with this row.
        /// </summary>
        public ErpInternalKeyTableInfo ErpInternalKeyTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <param name="strategy">Override this to set what defaulter strategy should be used, e.g:
        /// DefaulterStrategy.LocalAndRemote</param>
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Builds a short label from the current values, with markers for new and dirty rows.
            // For example, a row just passed to SetRowAsNew with an empty timestamp gives
            // "ErpInternalKey [New] [Dirty] (-1) ": its persisted key is 0 and its current key is
            // -1.
            string retVal = "ErpInternalKey ";
            if (IsNew)
            {
                retVal += "[New] ";
            }
            if (IsDirty)
            {
                retVal += "[Dirty] ";
            }
            retVal += "(" + ErpInternalKeyId.ToString() + ") ";
            // The timestamp and its trailing ", " are added only when the current timestamp is not
            // empty.
            if (_currentMostRecentTimestamp != string.Empty)
            {
                retVal += _currentMostRecentTimestamp + ", ";
            }
            return retVal;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Reads the current key, not the persisted one; the two are equal whenever an
                // update is built, because InnerFieldValuePairs throws otherwise.
                return S.Parameter(Convert.ToInt32(_currentErpInternalKeyId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ErpInternalKeyId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted key. A loaded row whose key is 0 therefore
                // counts as new, and a new row stops being new only when OnSavedAsync copies a
                // non-zero key into the persisted set.
                return _persistedErpInternalKeyId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // The persisted 0 makes IsNew true. The current -1 differs from it, so IsDirty is true
            // even when no other column differs. An insert built afterwards sends -1 as the key
            // value.
            _persistedErpInternalKeyId = 0;
            _currentErpInternalKeyId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Strings compare by value with != and DateTimes by ticks, so setting a field back
                // to its loaded value makes the row clean again.
                return _currentErpInternalKeyId != _persistedErpInternalKeyId || _currentTableId != _persistedTableId || _currentRecordId != _persistedRecordId || _currentMostRecentTimestamp != _persistedMostRecentTimestamp || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Maps each column's FieldInfo to the parameter holding the value to write.
                ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // A new row sends every column, unchanged ones included, with the key taken
                    // from the current value.
                    argumentParameterCollection[_tableInfo.ErpInternalKeyId] = S.Parameter(_currentErpInternalKeyId);
                    // The short columns pass a second argument, true, to S.Parameter; the int,
                    // string and DateTime columns do not.
                    argumentParameterCollection[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
                    argumentParameterCollection[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
                    argumentParameterCollection[_tableInfo.MostRecentTimestamp] = S.Parameter(_currentMostRecentTimestamp);
                    argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update locates the row by its key, so a current key that differs from the
                    // persisted one is refused instead of being written.
                    if (_currentErpInternalKeyId != _persistedErpInternalKeyId)
                    {
                        // The primary key stored when loading the row must always equal the current primary key.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpInternalKey.ErpInternalKeyId) should be the same for an SQL UPDATE command!", true);
                    }
                    // For an existing row only columns whose current value differs from the
                    // persisted value are added; an unchanged row yields an empty collection.
                    if (_currentTableId != _persistedTableId)
                    {
                        argumentParameterCollection[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
                    }
                    if (_currentRecordId != _persistedRecordId)
                    {
                        argumentParameterCollection[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
                    }
                    if (_currentMostRecentTimestamp != _persistedMostRecentTimestamp)
                    {
                        argumentParameterCollection[_tableInfo.MostRecentTimestamp] = S.Parameter(_currentMostRecentTimestamp);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return argumentParameterCollection;
            }
        }

        /// <summary>
        /// Read-only by design of this class: the key is changed only through SetPrimaryKey,
        /// SetRowAsNew or an index's UpdateRow.
        /// </summary>
        public virtual int ErpInternalKeyId
        {
            get
            {
                return _currentErpInternalKeyId;
            }
        }

        public virtual short TableId
        {
            get
            {
                return _currentTableId;
            }
            // Changes only the current value; the persisted copy stays as it was until a
            // successful save, which is how IsDirty and InnerFieldValuePairs find the change.
            set
            {
                if (_currentTableId != value)
                    _currentTableId = value;
            }
        }

        public virtual int RecordId
        {
            get
            {
                return _currentRecordId;
            }
            set
            {
                if (_currentRecordId != value)
                    _currentRecordId = value;
            }
        }

        public virtual string MostRecentTimestamp
        {
            get
            {
                return _currentMostRecentTimestamp;
            }
            // A null value is stored as null; the default current value is an empty string, not
            // null.
            set
            {
                if (_currentMostRecentTimestamp != value)
                    _currentMostRecentTimestamp = value;
            }
        }

        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }

        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }

        /// <summary>
        /// Causes this row to be reset to its persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards every edit, the key included, so IsDirty becomes false right after this
            // call.
            _currentErpInternalKeyId = _persistedErpInternalKeyId;
            _currentTableId = _persistedTableId;
            _currentRecordId = _persistedRecordId;
            _currentMostRecentTimestamp = _persistedMostRecentTimestamp;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws InvalidCastException if a TableInfo of another type is passed; the
            // row then keeps the new TableInfo for all later field lookups.
            _tableInfo = (ErpInternalKeyTableInfo)tableInfo;
            _persistedErpInternalKeyId = (int)reader[_tableInfo.ErpInternalKeyId];
            _persistedTableId = (short)reader[_tableInfo.TableId];
            _persistedRecordId = (int)reader[_tableInfo.RecordId];
            _persistedMostRecentTimestamp = (string)reader[_tableInfo.MostRecentTimestamp];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Copying the freshly read values into the current set means a just-loaded row is
            // never dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. Until OnSavedAsync copies it into the persisted set,
            // IsNew stays as it was.
            _currentErpInternalKeyId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted ones, so the
        /// row is clean. After an insert with a non-zero key, it is also no longer new. On failure,
        /// or for any other SqlType, nothing is copied and pending changes remain visible through
        /// IsDirty.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedErpInternalKeyId = _currentErpInternalKeyId;
                    _persistedTableId = _currentTableId;
                    _persistedRecordId = _currentRecordId;
                    _persistedMostRecentTimestamp = _currentMostRecentTimestamp;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs after the persisted values are brought up to date, so it sees
            // the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Applies the validation criteria defined by the <paramref name="rowValidator"/> to all fields in this TableRowBase instance.
        /// </summary>
        /// <param name="rowValidator">The <see cref="P:ZenreTix.CRM.Rows.TableRowBase.Validate(ZenreTix.CRM.Rows.RowValidator).rowValidator"/> used to validate this row instance.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace a value in place.
            // Persisted values are never touched, so a change made here shows up as dirty.
            rowValidator.ValidateField(ref _currentErpInternalKeyId, _tableInfo.ErpInternalKeyId);
            rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
            rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
            rowValidator.ValidateField(ref _currentMostRecentTimestamp, _tableInfo.MostRecentTimestamp);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public static ErpInternalKeyRow GetFromCustomSearch(ErpInternalKeyRow.CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync; it delegates to the search's
            // ToErpInternalKeyRow.
            return query.ToErpInternalKeyRow();
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class ErpInternalKeyRowIdxBase :
          IdxBase<ErpInternalKeyTableInfo>
        {
            /// <summary>
            /// These conversions load immediately: assigning an index to a row or rows variable
            /// runs the synchronous database load.
            /// </summary>
            public static implicit operator ErpInternalKeyRow(ErpInternalKeyRowIdxBase pThis)
            {
                return pThis.ToErpInternalKeyRow();
            }

            public static implicit operator ErpInternalKeyRows(ErpInternalKeyRowIdxBase pThis)
            {
                return pThis.ToErpInternalKeyRows();
            }

            /// <summary>
            /// Every index shares the TableInfo returned by the lookup, which rows built from it
            /// then take over in their constructor.
            /// </summary>
            protected ErpInternalKeyRowIdxBase()
              : base(TablesInfo.GetErpInternalKeyTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ErpInternalKeyTableInfo ErpInternalKeyTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpInternalKeyRow> ToErpInternalKeyRowAsync(
              CancellationToken cancellationToken = default)
            {
                return await ToErpInternalKeyRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpInternalKeyRow> ToErpInternalKeyRowAsync(
              ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing the index to the row's constructor gives the row the index's TableInfo
                // before RowLoadAsync fills it.
                ErpInternalKeyRow row = (ErpInternalKeyRow)ClassFactory.Create(
                  typeof(ErpInternalKeyRow),
                  new object[1]
                  {
            this
                  });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpInternalKeyRows> ToErpInternalKeyRowsAsync(
              CancellationToken cancellationToken = default)
            {
                return await ToErpInternalKeyRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ErpInternalKeyRows> ToErpInternalKeyRowsAsync(
              ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index and loads every row that matches its
                // restriction; the handler factory may be null.
                ErpInternalKeyRows rows = new ErpInternalKeyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public ErpInternalKeyRow ToErpInternalKeyRow()
            {
                return ToErpInternalKeyRow((ITableRowLoadHandler)null);
            }

            public ErpInternalKeyRow ToErpInternalKeyRow(ITableRowLoadHandler handler)
            {
                // Same steps as the asynchronous version: the row gets this index and its
                // TableInfo, then RowLoad fills it.
                ErpInternalKeyRow row = (ErpInternalKeyRow)ClassFactory.Create(typeof(ErpInternalKeyRow), new object[1]
                {
          this
                });
                row.RowLoad(handler);
                return row;
            }

            public ErpInternalKeyRows ToErpInternalKeyRows()
            {
                return ToErpInternalKeyRows((ITableRowLoadHandlerFactory)null);
            }

            public ErpInternalKeyRows ToErpInternalKeyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ErpInternalKeyRows rows = new ErpInternalKeyRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Index used to retreive data from the ErpInternalKey table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpInternalKeyRowIdx : ErpInternalKeyRowIdxBase
        {
            protected ErpInternalKeyRowIdx()
            {
            }
        }

        /// <summary>
        /// Index used for retrieving ErpInternalKeyRow data.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxErpInternalKeyId : ErpInternalKeyRowIdx
        {
            /// <summary>
            /// The key to match; it is also written into a row's current key by UpdateRow.
            /// </summary>
            private int _erpInternalKeyId;

            /// <summary>
            /// Creates an index to ErpInternalKey based on the fields relevant to this index..
            /// </summary>
            public IdxErpInternalKeyId(int erpInternalKeyId)
              : base()
            {
                _erpInternalKeyId = erpInternalKeyId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpInternalKeyRow erpInternalKeyRow = (ErpInternalKeyRow)baseRow;
                // Sets the current key field directly, which the indexer and the ErpInternalKeyId
                // property do not allow, so a row from this index carries the key that was
                // searched for.
                erpInternalKeyRow._currentErpInternalKeyId = _erpInternalKeyId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the single key value, for example ErpInternalKeyId =
                    // 15 for new IdxErpInternalKeyId(15).
                    return TableInfo.ErpInternalKeyId.Equal(S.Parameter(_erpInternalKeyId));
                }
            }
        }

        /// <summary>
        /// Index used for retrieving ErpInternalKeyRow data.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxRecordIdTableId : ErpInternalKeyRowIdx
        {
            private int _recordId;
            private short _tableId;

            /// <summary>
            /// Creates an index to ErpInternalKey based on the fields relevant to this index..
            /// </summary>
            public IdxRecordIdTableId(int recordId, short tableId)
              : base()
            {
                _recordId = recordId;
                _tableId = tableId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpInternalKeyRow erpInternalKeyRow = (ErpInternalKeyRow)baseRow;
                // Both lookup values are copied into the row's current fields, so the row carries
                // the pair that was searched for.
                erpInternalKeyRow._currentRecordId = _recordId;
                erpInternalKeyRow._currentTableId = _tableId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both columns must match. For recordId 42 and tableId 7 the restriction is
                    // RecordId = 42 And TableId = 7, with the short column passing the extra true
                    // argument as elsewhere.
                    return TableInfo.RecordId.Equal(S.Parameter(_recordId)).And(TableInfo.TableId.Equal(S.Parameter(_tableId, true)));
                }
            }
        }

        /// <summary>
        /// Index used when using generic search mechanism.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpInternalKeyRowIdx
        {
            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates an index to ErpInternalKey based on the fields relevant to this index..
            /// </summary>
            public CustomSearch()
              : base()
            {
                // Created once here; the OrderBy property has only a getter, so callers change
                // ordering by modifying this object, not by replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed column values to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing.
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call on an empty search just stores the restriction. Later calls wrap what
            /// is there: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
            /// a.Or(b).And(c), left to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same left-to-right building as RestrictionAnd, combining with Or instead.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
