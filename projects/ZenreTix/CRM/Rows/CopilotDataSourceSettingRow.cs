/*
 * Keeps two copies of every column of one CopilotDataSourceSetting record: persisted values, as
 * last read or saved, and current values, which the setters edit. IsDirty compares the two copies,
 * and InnerFieldValuePairs turns them into save parameters: every column for a new row, only the
 * changed columns for an existing one. OnLoad fills the persisted copy from a reader and then
 * calls Reset to copy it into the current copy. OnSavedAsync copies current into persisted after a
 * successful insert or update. The nested index classes describe which rows to fetch and create
 * rows or row collections that load through them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Strongly typed Row abstraction class for the CopilotDataSourceSetting table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class CopilotDataSourceSettingRow : TableRowBase
    {
        /// <summary>
        /// Comes from the index passed to the constructor, or from TablesInfo when there is none,
        /// and is replaced by whatever table info OnLoad receives.
        /// </summary>
        CopilotDataSourceSettingTableInfo _tableInfo;

        /// <summary>
        /// Persisted copy: changed only by OnLoad, SetRowAsNew and a successful save. A persisted
        /// id of 0 is what marks the row as new.
        /// </summary>
        protected int _persistedCopilotDataSourceSettingId;
        protected string _persistedKey = string.Empty;
        protected string _persistedValue = string.Empty;
        protected int _persistedCopilotDataSourceId;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current copy: the properties read and write these fields. Every difference from the
        /// persisted copy makes the row dirty and puts that column into an update.
        /// </summary>
        protected int _currentCopilotDataSourceSettingId;
        protected string _currentKey = string.Empty;
        protected string _currentValue = string.Empty;
        protected int _currentCopilotDataSourceId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopilotDataSourceSettingRow"/> class.
        /// </summary>
        protected internal CopilotDataSourceSettingRow(CopilotDataSourceSettingRowIdxBase idx) : base(idx)
        {
            // With a null index, such as a row created without one, the shared table info for the
            // table is used.
            _tableInfo = idx == null ? TablesInfo.GetCopilotDataSourceSettingTableInfo() : idx.TableInfo;
        }

        public static CopilotDataSourceSettingRow CreateNew()
        {
            // The row is created through ClassFactory because the constructor is not public. The
            // cast throws InvalidCastException if the factory returns something that is not this
            // row type.
            return (CopilotDataSourceSettingRow)ClassFactory.Create(typeof(CopilotDataSourceSettingRow));
        }

        public static CopilotDataSourceSettingRow GetFromReader(SoDataReader reader, CopilotDataSourceSettingTableInfo tableInfo)
        {
            var row = CopilotDataSourceSettingRow.CreateNew();
            // If the reader has null in the id column, the row is returned without loading, so its
            // persisted id stays 0 and it still counts as new.
            if (reader[tableInfo.CopilotDataSourceSettingId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <inheritdoc cref="GetFromCustomSearch(CustomSearch)" />
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CopilotDataSourceSettingRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // All query work is left to the search object's own conversion, which builds a row
            // from this search as its index.
            return await query.ToCopilotDataSourceSettingRowAsync(cancellationToken);
        }

        public static async Task<CopilotDataSourceSettingRow> GetFromIdxCopilotDataSourceSettingIdAsync(int copilotDataSourceSettingId, CancellationToken cancellationToken = default)
        {
            // Builds an index restricted to this single primary key value and loads the row
            // through it.
            var idx = new IdxCopilotDataSourceSettingId(copilotDataSourceSettingId);
            return await idx.ToCopilotDataSourceSettingRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the same object as CopilotDataSourceSettingTableInfo, typed as the base class
        /// for the base row code.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return this._tableInfo; }
        }

        /// <summary>
        /// Typed access to the column FieldInfo objects of this table.
        /// </summary>
        public CopilotDataSourceSettingTableInfo CopilotDataSourceSettingTableInfo
        {
            get { return this._tableInfo; }
        }

        /// <inheritdoc />
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // For a loaded, unchanged row with id 5, Key "Url" and an empty Value, this gives
            // "CopilotDataSourceSetting (5) Url, ". Empty strings are skipped, and a trailing
            // comma and space are kept.
            string s = "CopilotDataSourceSetting ";
            if (IsNew)
                s += "[New] ";

            if (IsDirty)
                s += "[Dirty] ";

            s += "(" + CopilotDataSourceSettingId.ToString() + ") ";
            if (_currentKey != string.Empty)
                s += _currentKey + ", ";
            if (_currentValue != string.Empty)
                s += _currentValue + ", ";

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current id, so after SetPrimaryKey it reflects the new key before any
            // save.
            get { return S.Parameter(System.Convert.ToInt32(this._currentCopilotDataSourceSettingId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return this._tableInfo.CopilotDataSourceSettingId; }
        }

        public override bool IsNew
        {
            // Only the persisted id is checked. A row becomes non-new only once a load or a
            // successful save has written a non-zero id into the persisted copy.
            get { return (this._persistedCopilotDataSourceSettingId == 0); }
        }

        public override void SetRowAsNew()
        {
            // Setting persisted to 0 makes IsNew true. Setting current to -1 makes the two ids
            // differ, so IsDirty is also true, and -1 is the id value placed in the insert
            // parameters unless SetPrimaryKey replaces it.
            this._persistedCopilotDataSourceSettingId = 0;
            this._currentCopilotDataSourceSettingId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Dirtiness is computed, not tracked with flags, so setting a field back to its
                // persisted value makes the row clean again. Strings are compared by value.
                return this._currentCopilotDataSourceSettingId != this._persistedCopilotDataSourceSettingId
                    || this._currentKey != this._persistedKey
                    || this._currentValue != this._persistedValue
                    || this._currentCopilotDataSourceId != this._persistedCopilotDataSourceId
                    || this._currentRegistered != this._persistedRegistered
                    || this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
                    || this._currentUpdated != this._persistedUpdated
                    || this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
                    || this._currentUpdatedCount != this._persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new row collects all nine columns, including the id. An existing row collects
                // only the columns whose current value differs, and never the id.
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();
                if (IsNew)
                {
                    parameters[this._tableInfo.CopilotDataSourceSettingId] = S.Parameter(this._currentCopilotDataSourceSettingId);
                    parameters[this._tableInfo.Key] = S.Parameter(this._currentKey);
                    parameters[this._tableInfo.Value] = S.Parameter(this._currentValue);
                    parameters[this._tableInfo.CopilotDataSourceId] = S.Parameter(this._currentCopilotDataSourceId);
                    parameters[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    parameters[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    parameters[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    parameters[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    parameters[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
                else
                {
                    // The id cannot change on an existing row. SetPrimaryKey or an index's
                    // UpdateRow can set the current id, so such a row is refused with an exception
                    // here.
                    if (this._currentCopilotDataSourceSettingId != this._persistedCopilotDataSourceSettingId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. CopilotDataSourceSetting.CopilotDataSourceSettingId) should be the same for an SQL UPDATE command!", true);
                    // For example, if only Value changed from "x" to "y", the collection holds
                    // just the Value column. With no changes it is returned empty.
                    if (this._currentKey != this._persistedKey)
                        parameters[this._tableInfo.Key] = S.Parameter(this._currentKey);
                    if (this._currentValue != this._persistedValue)
                        parameters[this._tableInfo.Value] = S.Parameter(this._currentValue);
                    if (this._currentCopilotDataSourceId != this._persistedCopilotDataSourceId)
                        parameters[this._tableInfo.CopilotDataSourceId] = S.Parameter(this._currentCopilotDataSourceId);
                    if (this._currentRegistered != this._persistedRegistered)
                        parameters[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                        parameters[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    if (this._currentUpdated != this._persistedUpdated)
                        parameters[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                        parameters[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                        parameters[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }

                return parameters;
            }
        }

        /// <summary>
        /// No setter is provided: the current id changes only through SetPrimaryKey,
        /// IdxCopilotDataSourceSettingId.UpdateRow, SetRowAsNew, or Reset after a load.
        /// </summary>
        public virtual int CopilotDataSourceSettingId
        {
            get { return this._currentCopilotDataSourceSettingId; }
        }

        public virtual string Key
        {
            get { return this._currentKey; }
            set
            {
                // The guard only avoids a redundant write and has no other effect. Dirtiness comes
                // from comparing against _persistedKey.
                if (this._currentKey != value)
                    this._currentKey = value;
            }
        }

        /// <summary>
        /// Same pattern as Key: the write is skipped when the value is unchanged, and dirtiness is
        /// found by comparison.
        /// </summary>
        public virtual string Value
        {
            get { return this._currentValue; }
            set
            {
                if (this._currentValue != value)
                    this._currentValue = value;
            }
        }

        public virtual int CopilotDataSourceId
        {
            get { return this._currentCopilotDataSourceId; }
            set
            {
                if (this._currentCopilotDataSourceId != value)
                    this._currentCopilotDataSourceId = value;
            }
        }

        public virtual System.DateTime Registered
        {
            get { return this._currentRegistered; }
            set
            {
                if (this._currentRegistered != value)
                    this._currentRegistered = value;
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return this._currentRegisteredAssociateId; }
            set
            {
                if (this._currentRegisteredAssociateId != value)
                    this._currentRegisteredAssociateId = value;
            }
        }

        public virtual System.DateTime Updated
        {
            get { return this._currentUpdated; }
            set
            {
                if (this._currentUpdated != value)
                    this._currentUpdated = value;
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return this._currentUpdatedAssociateId; }
            set
            {
                if (this._currentUpdatedAssociateId != value)
                    this._currentUpdatedAssociateId = value;
            }
        }

        /// <summary>
        /// Stored as a short, to match the column type used when loading and saving.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return this._currentUpdatedCount; }
            set
            {
                if (this._currentUpdatedCount != value)
                    this._currentUpdatedCount = value;
            }
        }

        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively with underscores ignored, so
                // "Updated_Count" and "UPDATEDCOUNT" both select UpdatedCount. An unknown name
                // throws ArgumentException, and a null name throws NullReferenceException from
                // ToLowerInvariant.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "copilotdatasourcesettingid":
                        return CopilotDataSourceSettingId;
                    case "key":
                        return Key;
                    case "value":
                        return Value;
                    case "copilotdatasourceid":
                        return CopilotDataSourceId;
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
            set
            {
                // Writes go through InternalSetValue, which uses the same name normalization and
                // rules.
                InternalSetValue(fieldName, value);
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourcesettingid":
                    // The primary key is refused here, so by-name writes can never make the
                    // current and persisted ids differ.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "key":
                    // Each value is unboxed or cast directly. A boxed int passed for UpdatedCount,
                    // or null for any int or DateTime field, throws. Null for Key or Value is
                    // stored as null.
                    Key = (string)value;
                    break;
                case "value":
                    Value = (string)value;
                    break;
                case "copilotdatasourceid":
                    CopilotDataSourceId = (int)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        private bool IsFieldOfThisRow(FieldInfo field)
        {
            // A loaded row accepts only fields whose parent is the very TableInfo instance the row
            // holds. A new row accepts fields from any TableInfo that IsSameTable considers the
            // same table.
            return (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
        }

        private bool CanReadField(FieldInfo field)
        {
            // Uses the field rights from the base class's _sentries to decide whether the current
            // user may read the column.
            return _sentries.FieldRight(field).CanDo(EFieldRight.Read);
        }

        /// <summary>
        /// Returns null for a field that belongs to another table or table instance, rather than
        /// throwing.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (!IsFieldOfThisRow(field))
                return null;

            // The switch is driven by the caller's field name, but the rights check always uses
            // this row's own FieldInfo for that column.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourcesettingid":
                    // When reading is not allowed, the type's default (0, empty string,
                    // DateTime.MinValue) is returned instead of the stored value.
                    // IsPersistedFieldValueKnown returns false in exactly these cases, so callers
                    // can tell a masked value from a real one.
                    return CanReadField(_tableInfo.CopilotDataSourceSettingId) ? this._persistedCopilotDataSourceSettingId : 0;
                case "key":
                    return CanReadField(_tableInfo.Key) ? this._persistedKey : string.Empty;
                case "value":
                    return CanReadField(_tableInfo.Value) ? this._persistedValue : string.Empty;
                case "copilotdatasourceid":
                    return CanReadField(_tableInfo.CopilotDataSourceId) ? this._persistedCopilotDataSourceId : 0;
                case "registered":
                    return CanReadField(_tableInfo.Registered) ? this._persistedRegistered : System.DateTime.MinValue;
                case "registeredassociateid":
                    return CanReadField(_tableInfo.RegisteredAssociateId) ? this._persistedRegisteredAssociateId : 0;
                case "updated":
                    return CanReadField(_tableInfo.Updated) ? this._persistedUpdated : System.DateTime.MinValue;
                case "updatedassociateid":
                    return CanReadField(_tableInfo.UpdatedAssociateId) ? this._persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    return CanReadField(_tableInfo.UpdatedCount) ? this._persistedUpdatedCount : (short)0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (!IsFieldOfThisRow(field))
                return false;

            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourcesettingid":
                    return CanReadField(_tableInfo.CopilotDataSourceSettingId);
                case "key":
                    return CanReadField(_tableInfo.Key);
                case "value":
                    return CanReadField(_tableInfo.Value);
                case "copilotdatasourceid":
                    return CanReadField(_tableInfo.CopilotDataSourceId);
                case "registered":
                    return CanReadField(_tableInfo.Registered);
                case "registeredassociateid":
                    return CanReadField(_tableInfo.RegisteredAssociateId);
                case "updated":
                    return CanReadField(_tableInfo.Updated);
                case "updatedassociateid":
                    return CanReadField(_tableInfo.UpdatedAssociateId);
                case "updatedcount":
                    return CanReadField(_tableInfo.UpdatedCount);
                default:
                    // Unknown names give false here, while GetPersistedFieldValue throws for the
                    // same input.
                    return false;
            }
        }

        protected override void Reset()
        {
            // Discards all edits by copying the persisted copy back, so IsDirty becomes false
            // afterward. This also restores the id that SetRowAsNew set to -1.
            this._currentCopilotDataSourceSettingId = this._persistedCopilotDataSourceSettingId;
            this._currentKey = this._persistedKey;
            this._currentValue = this._persistedValue;
            this._currentCopilotDataSourceId = this._persistedCopilotDataSourceId;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row takes over the reader's table info. The cast throws if that info belongs to
            // a different table type.
            _tableInfo = (CopilotDataSourceSettingTableInfo)tableInfo;

            // Each column is cast directly, so every value must be non-null and exactly of the
            // listed type. For example, UpdatedCount must come back as a short.
            this._persistedCopilotDataSourceSettingId = (int)reader[_tableInfo.CopilotDataSourceSettingId];
            this._persistedKey = (string)reader[_tableInfo.Key];
            this._persistedValue = (string)reader[_tableInfo.Value];
            this._persistedCopilotDataSourceId = (int)reader[_tableInfo.CopilotDataSourceId];
            this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Without this call the current copy would keep its earlier values and the freshly
            // loaded row would look dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes, so the row stays new until a successful save copies the
            // id into the persisted copy.
            this._currentCopilotDataSourceSettingId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds no extra steps and leaves saving to the base class.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates copy current into persisted. A failed save, or any
                // other SQL type, leaves both copies as they were, so a failed save keeps the row
                // dirty.
                if (this.SqlType == (SqlType)SqlType.IsInsert || this.SqlType == (SqlType)SqlType.IsUpdate)
                {
                    // After this copy IsDirty is false, and IsNew is false as long as the saved id
                    // is not 0.
                    this._persistedCopilotDataSourceSettingId = this._currentCopilotDataSourceSettingId;
                    this._persistedKey = this._currentKey;
                    this._persistedValue = this._currentValue;
                    this._persistedCopilotDataSourceId = this._currentCopilotDataSourceId;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }
            // The base handler runs after the copies are in sync, so it sees the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator can replace current values, the id
            // included, before they are saved.
            rowValidator.ValidateField(ref this._currentCopilotDataSourceSettingId, _tableInfo.CopilotDataSourceSettingId);
            rowValidator.ValidateField(ref this._currentKey, _tableInfo.Key);
            rowValidator.ValidateField(ref this._currentValue, _tableInfo.Value);
            rowValidator.ValidateField(ref this._currentCopilotDataSourceId, _tableInfo.CopilotDataSourceId);
            rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Abstraction class to construct an index for this Row class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class CopilotDataSourceSettingRowIdxBase : IdxBase<CopilotDataSourceSettingTableInfo>
        {
            /// <summary>
            /// Assigning an index to a row variable calls the synchronous loader, which loads the
            /// row at that point.
            /// </summary>
            public static implicit operator CopilotDataSourceSettingRow(CopilotDataSourceSettingRowIdxBase pThis)
            {
                return pThis.ToCopilotDataSourceSettingRow();
            }

            /// <summary>
            /// Likewise, assigning an index to a collection variable loads every matching row.
            /// </summary>
            public static implicit operator CopilotDataSourceSettingRows(CopilotDataSourceSettingRowIdxBase pThis)
            {
                return pThis.ToCopilotDataSourceSettingRows();
            }

            /// <summary>
            /// Every index is tied to the shared table info, which the rows it creates then take
            /// over.
            /// </summary>
            protected CopilotDataSourceSettingRowIdxBase() : base(TablesInfo.GetCopilotDataSourceSettingTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public CopilotDataSourceSettingTableInfo CopilotDataSourceSettingTableInfo { get { return TableInfo; } }

            /// <inheritdoc cref="ToCopilotDataSourceSettingRow()" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceSettingRow> ToCopilotDataSourceSettingRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no load handler.
                return await ToCopilotDataSourceSettingRowAsync(null, cancellationToken);
            }

            /// <inheritdoc cref="ToCopilotDataSourceSettingRow(ITableRowLoadHandler)" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceSettingRow> ToCopilotDataSourceSettingRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the factory, so the row's constructor takes its
                // table info from this index.
                var row = (CopilotDataSourceSettingRow)ClassFactory.Create(typeof(CopilotDataSourceSettingRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <inheritdoc cref="ToCopilotDataSourceSettingRows()" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceSettingRows> ToCopilotDataSourceSettingRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToCopilotDataSourceSettingRowsAsync(null, cancellationToken);
            }

            /// <inheritdoc cref="ToCopilotDataSourceSettingRows(ITableRowLoadHandlerFactory)" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceSettingRows> ToCopilotDataSourceSettingRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query, and RowsLoadAsync fills it using
                // the optional handler factory.
                CopilotDataSourceSettingRows rows = new CopilotDataSourceSettingRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// Abstraction class to construct an index for this Row class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CopilotDataSourceSettingRowIdx : CopilotDataSourceSettingRowIdxBase
        {
            protected CopilotDataSourceSettingRowIdx()
            {
            }
        }

        /// <summary>
        /// The Index class can be used to index a specific row in the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxCopilotDataSourceSettingId : CopilotDataSourceSettingRowIdx
        {
            /// <summary>
            /// Fixed when the object is built; both UpdateRow and the WHERE restriction use it.
            /// </summary>
            private int _copilotDataSourceSettingId;

            /// <param name="copilotDataSourceSettingId">Index parameter used to restrict the WHERE clause of the query.</param>
            public IdxCopilotDataSourceSettingId(int copilotDataSourceSettingId)
            {
                _copilotDataSourceSettingId = copilotDataSourceSettingId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                CopilotDataSourceSettingRow row = (CopilotDataSourceSettingRow)baseRow;
                // Writes straight into the row's current id, since nested classes can reach the
                // protected field. The persisted id is left unchanged.
                row._currentCopilotDataSourceSettingId = _copilotDataSourceSettingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose id column equals this value, passed as a
                    // parameter.
                    return TableInfo.CopilotDataSourceSettingId.Equal(S.Parameter(_copilotDataSourceSettingId));
                }
            }
        }

        /// <summary>
        /// The CustomSearch class can be used to search a table for one or more rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CopilotDataSourceSettingRowIdx
        {
            /// <summary>
            /// Null until Restriction is assigned or RestrictionAnd or RestrictionOr is first
            /// called.
            /// </summary>
            private Restriction? _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once and has no setter, so callers change it in
                // place through OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a search does not fix any column value on the rows it returns.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction? InnerRestriction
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
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Assigning replaces any restriction built earlier with RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            public Restriction? Restriction
            {
                get { return this._restriction; }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <param name="rightHandSide">Restriction which is ANDed in the WHERE clause of the search query.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores its argument. Later calls wrap the existing
                // restriction, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) builds (a
                // And b) Or c, grouped in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = this._restriction.And(rightHandSide);
            }

            /// <param name="rightHandSide">Restriction which is ORed in the WHERE clause of the search query.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd but joins with Or. Mixing the two calls nests each one
                // around everything built before it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
