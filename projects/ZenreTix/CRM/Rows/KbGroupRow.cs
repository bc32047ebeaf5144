/*
 * Maps one KbGroup table row to an object that keeps a persisted and a current copy of every
 * column, so that changes can be detected and written back. Loading fills the persisted copies,
 * and Reset copies them into the current ones. Property setters and the string indexer change only
 * the current values, and IsDirty compares the two sets. InnerFieldValuePairs turns the values
 * into an insert of all columns or an update of the changed columns, and after a successful save
 * OnSavedAsync copies current into persisted again. Index classes describe which row to load:
 * IdxKbGroupId selects by key, and CustomSearch uses a restriction built up with And/Or.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row with a persisted and a current field per column; a persisted key of 0 marks the row as
    /// new, and the key has no public setter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KbGroupRow
        : TableRowBase
    {
    /// <summary>
    /// Column metadata for the row's table; it is taken from the index or the default table info in
    /// the constructor and replaced by the table info passed to OnLoad.
    /// </summary>
    private KbGroupTableInfo _tableInfo;

    /// <summary>
    /// Key as last loaded or saved; 0 means the row is new (see IsNew).
    /// </summary>
    protected int _persistedKbGroupId;

    /// <summary>
    /// Key the row will use in SQL; it is compared against the persisted key for dirtiness and for
    /// the update guard in InnerFieldValuePairs.
    /// </summary>
    protected int _currentKbGroupId;

    /// <summary>
    /// Name-based access to columns: the name is lower-cased and underscores are removed before
    /// matching, so "Kb_Category_Id", "KBCATEGORYID" and "kbcategoryid" all reach KbCategoryId;
    /// "id" and "kbgroupid" both mean the key.
    /// </summary>
    public override object this[string fieldName] {
        get {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "kbgroupid":
                    return KbGroupId;
                case "kbcategoryid":
                    return KbCategoryId;
                case "description":
                    return Description;
                case "dbiagentid":
                    return DbiAgentId;
                case "dbikey":
                    return DbiKey;
                case "dbilastsyncronized":
                    return DbiLastSyncronized;
                case "dbilastmodified":
                    return DbiLastModified;
                case "parentid":
                    return ParentId;
                default:
                    // Any name outside the eight columns throws instead of returning null.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
                }
        // Setting goes through the typed properties, so only current values change and IsDirty
        // picks up the change; each value is cast directly, so a boxed value of another type, such
        // as a long for an int column, throws InvalidCastException.
        set {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "kbgroupid":
                    // The key is read-only through names; it changes only through SetPrimaryKey,
                    // SetRowAsNew, Reset or an index's UpdateRow.
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "kbcategoryid":
                    KbCategoryId = (int)value;
                    return;
                case "description":
                    Description = (string)value;
                    return;
                case "dbiagentid":
                    DbiAgentId = (int)value;
                    return;
                case "dbikey":
                    DbiKey = (string)value;
                    return;
                case "dbilastsyncronized":
                    DbiLastSyncronized = (System.DateTime)value;
                    return;
                case "dbilastmodified":
                    DbiLastModified = (System.DateTime)value;
                    return;
                case "parentid":
                    ParentId = (int)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
                }
    }

        /// <summary>
        /// Same name matching, casts and key refusal as the indexer setter, for the base class's
        /// value-setting override.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "id":
                case "kbgroupid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "kbcategoryid":
                    KbCategoryId = (int)value;
                    return;
                case "description":
                    Description = (string)value;
                    return;
                case "dbiagentid":
                    DbiAgentId = (int)value;
                    return;
                case "dbikey":
                    DbiKey = (string)value;
                    return;
                case "dbilastsyncronized":
                    DbiLastSyncronized = (System.DateTime)value;
                    return;
                case "dbilastmodified":
                    DbiLastModified = (System.DateTime)value;
                    return;
                case "parentid":
                    ParentId = (int)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored (persisted) value for a column, not the edited one. When the column's
        /// field right does not allow Read, it returns the column default instead: 0 for the key,
        /// -1 for other ints, empty for strings and DateTime.MinValue for dates.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for fields of its own TableInfo instance, while a new row
            // accepts any TableInfo for the same table; fields from other tables fall through to
            // null.
            if ((((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Example: a loaded row with persisted key 12 returns 12 if the key's
                        // field right allows Read, otherwise 0.
                        return (_sentries.FieldRight(_tableInfo.KbGroupId).CanDo(EFieldRight.Read) ? _persistedKbGroupId : 0);
                    case "kbcategoryid":
                        return (_sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read) ? _persistedKbCategoryId : -1);
                    case "description":
                        return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty);
                    case "dbiagentid":
                        return (_sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : -1);
                    case "dbikey":
                        return (_sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey : string.Empty);
                    case "dbilastsyncronized":
                        return (_sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : System.DateTime.MinValue);
                    case "dbilastmodified":
                        return (_sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : System.DateTime.MinValue);
                    case "parentid":
                        return (_sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : -1);
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null means the field does not belong to this row's table, as opposed to a masked
            // default.
            return null;
        }

        /// <summary>
        /// Tells callers whether GetPersistedFieldValue would return real data: true only for this
        /// table's fields matched in the switch whose field right allows Read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((((field.Parent == TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.KbGroupId).CanDo(EFieldRight.Read);
                    case "kbcategoryid":
                        return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "dbiagentid":
                        return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
                    case "dbikey":
                        return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
                    case "dbilastsyncronized":
                        return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
                    case "dbilastmodified":
                        return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
                    case "parentid":
                        return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                }
            }

            // Fields of other tables and names not matched above give false.
            return false;
        }

    /// <summary>
    /// Persisted copies, filled by OnLoad and OnSavedAsync; their defaults match KbGroupRecordData.
    /// </summary>
    protected int _persistedKbCategoryId = -1;
    protected string _persistedDescription = string.Empty;
    protected int _persistedDbiAgentId = -1;
    protected string _persistedDbiKey = string.Empty;
    protected System.DateTime _persistedDbiLastSyncronized = System.DateTime.MinValue;
    protected System.DateTime _persistedDbiLastModified = System.DateTime.MinValue;
    protected int _persistedParentId = -1;
    /// <summary>
    /// Current copies, edited through the properties and set back to the persisted values by Reset.
    /// </summary>
    protected int _currentKbCategoryId = -1;
    protected string _currentDescription = string.Empty;
    protected int _currentDbiAgentId = -1;
    protected string _currentDbiKey = string.Empty;
    protected System.DateTime _currentDbiLastSyncronized = System.DateTime.MinValue;
    protected System.DateTime _currentDbiLastModified = System.DateTime.MinValue;
    protected int _currentParentId = -1;

    /// <summary>
    /// With an index, the row uses that index's table info; without one, it uses the default
    /// KbGroup table info.
    /// </summary>
    protected internal KbGroupRow(KbGroupRowIdxBase idx)
        :         
         base(idx)
    {
        if (idx != null) {
            _tableInfo = idx.TableInfo;
        } else {
            _tableInfo = TablesInfo.GetKbGroupTableInfo();
        }
    }
    /// <summary>
    /// Builds an empty row through ClassFactory; the result is cast, so the factory must produce a
    /// KbGroupRow.
    /// </summary>
    public static KbGroupRow CreateNew()
    {
        return (KbGroupRow)ClassFactory.Create(typeof(KbGroupRow));
    }
    /// <summary>
    /// Loads the single row the custom search matches by delegating to the search's
    /// ToKbGroupRowAsync.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<KbGroupRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
        return await query.ToKbGroupRowAsync(cancellationToken);
    }
    /// <summary>
    /// Looks up by key through an IdxKbGroupId; for example, 7 builds the restriction KbGroupId = 7
    /// and loads the row with that index.
    /// </summary>
    public static async Task<KbGroupRow> GetFromIdxKbGroupIdAsync(int kbGroupId, CancellationToken cancellationToken = default(CancellationToken))
    {
        IdxKbGroupId idx = new IdxKbGroupId(kbGroupId);
        return await idx.ToKbGroupRowAsync(cancellationToken);
    }
    // static get
    public static KbGroupRow GetFromReader(SoDataReader reader, KbGroupTableInfo tableInfo)
    {
        // A fresh row is returned even when nothing is loaded, so callers cannot rely on null for
        // a missing row.
        KbGroupRow row = CreateNew();
        // A null key column in the reader leaves the row unloaded, with its persisted key still at
        // 0, so IsNew stays true.
        if (reader[tableInfo.KbGroupId] != null) {
            row.Load(reader, tableInfo);
        }
        return row;
    }
    /// <summary>
    /// Same object as KbGroupTableInfo below, exposed through the base type.
    /// </summary>
    public override TableInfo TableInfo {
        get {
            return _tableInfo;
        }
    }
        public KbGroupTableInfo KbGroupTableInfo {
        get {
            return _tableInfo;
        }
    }
    /// <summary>
    /// Defaults are delegated to RowDefaulter with the given strategy.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    /// <summary>
    /// Builds a short label; for example, a loaded, edited row with key 5, description "Faq" and an
    /// empty DbiKey gives "KbGroup [Dirty] (5) Faq, " with the trailing separator kept.
    /// </summary>
    public override string ToString()
    {
        string retVal = "KbGroup ";
        if (IsNew) {
            retVal += "[New] ";
        }
        if (IsDirty) {
            retVal += "[Dirty] ";
        }
        retVal += "(" + KbGroupId + ") ";
        // Empty strings are skipped, so only a non-empty description and DbiKey appear.
        if (_currentDescription != string.Empty) retVal += _currentDescription + ", ";
        if (_currentDbiKey != string.Empty) retVal += _currentDbiKey + ", ";
        return retVal;
    }
    /// <summary>
    /// Current key wrapped as an SQL parameter.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue {
        get {
            return S.Parameter(Convert.ToInt32(_currentKbGroupId));
        }
    }
    protected override FieldInfo InnerPrimaryKey {
        get {
            return _tableInfo.KbGroupId;
        }
    }
    /// <summary>
    /// New means no key has been persisted, that is, the persisted key is 0; a loaded row keeps its
    /// database key.
    /// </summary>
    public override bool IsNew {
        get {
            return _persistedKbGroupId == 0;
        }
    }
    /// <summary>
    /// A persisted key of 0 makes IsNew true, and the current -1 differs from it, so the row is
    /// also dirty and InnerFieldValuePairs lists every column.
    /// </summary>
    public override void SetRowAsNew() {
        _persistedKbGroupId = 0;
        _currentKbGroupId = -1;
    }
    /// <summary>
    /// Any single column whose current value differs from its persisted value makes the row dirty;
    /// strings compare by value.
    /// </summary>
    public override bool IsDirty {
        get {
            return _currentKbGroupId != _persistedKbGroupId ||
        _currentKbCategoryId != _persistedKbCategoryId ||
        _currentDescription != _persistedDescription ||
        _currentDbiAgentId != _persistedDbiAgentId ||
        _currentDbiKey != _persistedDbiKey ||
        _currentDbiLastSyncronized != _persistedDbiLastSyncronized ||
        _currentDbiLastModified != _persistedDbiLastModified ||
        _currentParentId != _persistedParentId;
        }
    }
    /// <summary>
    /// For a new row, every column is sent, the key included; for an existing row, only changed
    /// columns are sent, so an update with no edits yields an empty collection.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs {
        get {
            ArgumentParameterCollection fieldValues = new ArgumentParameterCollection();
            if (IsNew) {
				fieldValues[_tableInfo.KbGroupId] = S.Parameter(_currentKbGroupId);
				fieldValues[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
				fieldValues[_tableInfo.Description] = S.Parameter(_currentDescription);
				fieldValues[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
				fieldValues[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
				fieldValues[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
				fieldValues[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
				fieldValues[_tableInfo.ParentId] = S.Parameter(_currentParentId);
            } else {
            	// The key is never among the updated columns, so a loaded row whose current key
            	// differs from its persisted key is rejected here.
            	if (_currentKbGroupId != _persistedKbGroupId) {
	                throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbGroup.KbGroupId) should be the same for an SQL UPDATE command!", true);
            	}
            	// Example: a row loaded with KbCategoryId 3 and then set to 4 adds only
            	// KbCategoryId = 4, and unchanged columns stay out.
            	if (_currentKbCategoryId != _persistedKbCategoryId) {
					fieldValues[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
            	}
            	if (_currentDescription != _persistedDescription) {
					fieldValues[_tableInfo.Description] = S.Parameter(_currentDescription);
            	}
            	if (_currentDbiAgentId != _persistedDbiAgentId) {
					fieldValues[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
            	}
            	if (_currentDbiKey != _persistedDbiKey) {
					fieldValues[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
            	}
            	if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized) {
					fieldValues[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
            	}
            	if (_currentDbiLastModified != _persistedDbiLastModified) {
					fieldValues[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
            	}
            	if (_currentParentId != _persistedParentId) {
					fieldValues[_tableInfo.ParentId] = S.Parameter(_currentParentId);
            	}
            }
            return fieldValues;
        }
    }
        // Read Property Accessors
            public virtual int KbGroupId {
                // Read-only from outside; SetPrimaryKey and IdxKbGroupId.UpdateRow are the
                // writers.
                get {
                    return _currentKbGroupId;
                }
            }
        /// <summary>
        /// Setters change only the current copy; the persisted copy stays unchanged until a
        /// successful save.
        /// </summary>
        public virtual int KbCategoryId {
            get {
                return _currentKbCategoryId;
            }
            set {
                if (_currentKbCategoryId != value) {
                    _currentKbCategoryId = value;
                }
            }
        }
        public virtual string Description {
            get {
                return _currentDescription;
            }
            set {
                if (_currentDescription != value) {
                    _currentDescription = value;
                }
            }
        }
        public virtual int DbiAgentId {
            get {
                return _currentDbiAgentId;
            }
            set {
                if (_currentDbiAgentId != value) {
                    _currentDbiAgentId = value;
                }
            }
        }
        public virtual string DbiKey {
            get {
                return _currentDbiKey;
            }
            set {
                if (_currentDbiKey != value) {
                    _currentDbiKey = value;
                }
            }
        }
        public virtual System.DateTime DbiLastSyncronized {
            get {
                return _currentDbiLastSyncronized;
            }
            set {
                if (_currentDbiLastSyncronized != value) {
                    _currentDbiLastSyncronized = value;
                }
            }
        }
        public virtual System.DateTime DbiLastModified {
            get {
                return _currentDbiLastModified;
            }
            set {
                if (_currentDbiLastModified != value) {
                    _currentDbiLastModified = value;
                }
            }
        }
        public virtual int ParentId {
            get {
                return _currentParentId;
            }
            set {
                if (_currentParentId != value) {
                    _currentParentId = value;
                }
            }
        }
    /// <summary>
    /// Copies persisted values over current ones, discarding edits and clearing IsDirty.
    /// </summary>
    protected override void Reset()
    {
            _currentKbGroupId = _persistedKbGroupId;
            _currentKbCategoryId = _persistedKbCategoryId;
            _currentDescription = _persistedDescription;
            _currentDbiAgentId = _persistedDbiAgentId;
            _currentDbiKey = _persistedDbiKey;
            _currentDbiLastSyncronized = _persistedDbiLastSyncronized;
            _currentDbiLastModified = _persistedDbiLastModified;
            _currentParentId = _persistedParentId;
    }
    /// <summary>
    /// Reads every column from the reader into the persisted copies and then calls Reset, so
    /// current equals persisted and the row starts clean; reversing the order would leave the
    /// current copies at their old values.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The passed table info replaces the one from construction, so the later field.Parent ==
        // TableInfo checks compare against the same object the reader used.
        _tableInfo = (KbGroupTableInfo)tableInfo;
        // Direct casts need values of exactly the column's type; a value of another type throws
        // InvalidCastException.
        _persistedKbGroupId = (int)reader[_tableInfo.KbGroupId];
        _persistedKbCategoryId = (int)reader[_tableInfo.KbCategoryId];
        _persistedDescription = (string)reader[_tableInfo.Description];
        _persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
        _persistedDbiKey = (string)reader[_tableInfo.DbiKey];
        _persistedDbiLastSyncronized = (System.DateTime)reader[_tableInfo.DbiLastSyncronized];
        _persistedDbiLastModified = (System.DateTime)reader[_tableInfo.DbiLastModified];
        _persistedParentId = (int)reader[_tableInfo.ParentId];
        Reset();
    }
    /// <summary>
    /// Sets only the current key; the persisted key follows in OnSavedAsync after a successful
    /// save.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
            _currentKbGroupId = primaryKey;
    }
    /// <summary>
    /// No work beyond the base class save.
    /// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }
    /// <summary>
    /// On success, for SqlType 0 or IsUpdate, copies current into persisted so IsNew and IsDirty
    /// reflect the saved state; on failure, the persisted values are kept, so the edits still count
    /// as pending.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded) {
            if ((SqlType == 0) || (SqlType == SqlType.IsUpdate)) {
            	_persistedKbGroupId = _currentKbGroupId;
            	_persistedKbCategoryId = _currentKbCategoryId;
            	_persistedDescription = _currentDescription;
            	_persistedDbiAgentId = _currentDbiAgentId;
            	_persistedDbiKey = _currentDbiKey;
            	_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
            	_persistedDbiLastModified = _currentDbiLastModified;
            	_persistedParentId = _currentParentId;
            }
        }
        // Runs after the persisted copies are updated, so the base class sees the row already
        // clean.
        await base.OnSavedAsync(bSucceeded);
    }
    /// <summary>
    /// Each current field is passed by reference, so the validator can both check and replace the
    /// value.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
            rowValidator.ValidateField(ref _currentKbGroupId, _tableInfo.KbGroupId);
            rowValidator.ValidateField(ref _currentKbCategoryId, _tableInfo.KbCategoryId);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
            rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
            rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
            rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
    }
    /// <summary>
    /// Synchronous counterpart of GetFromCustomSearchAsync.
    /// </summary>
    public static KbGroupRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToKbGroupRow();
    }

    /// <summary>
    /// Shared base for query descriptions of KbGroup rows; it turns itself into one row or a row
    /// collection by handing itself to the object that does the loading.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class KbGroupRowIdxBase
        : IdxBase<CRM.Data.KbGroupTableInfo>
    {
        /// <summary>
        /// The implicit conversion performs a full synchronous load, so assigning an index to a
        /// KbGroupRow variable queries immediately.
        /// </summary>
        public static implicit operator KbGroupRow(KbGroupRowIdxBase pThis)
        {
            return pThis.ToKbGroupRow();
        }

        /// <summary>
        /// Same for a collection, loading all matching rows.
        /// </summary>
        public static implicit operator KbGroupRows(KbGroupRowIdxBase pThis)
        {
            return pThis.ToKbGroupRows();
        }

        /// <summary>
        /// Every index is tied to the default KbGroup table info.
        /// </summary>
        protected KbGroupRowIdxBase()
            : base(TablesInfo.GetKbGroupTableInfo())
        {
        }
        /// <summary>
        /// Returns the same object as the inherited TableInfo.
        /// </summary>
        [Obsolete($"Use the inherited {nameof(TableInfo)} property instead.")]
        public KbGroupTableInfo KbGroupTableInfo {
            get {
                return TableInfo;
            }
        }
        /// <summary>
        /// A null handler means the row is loaded without a load handler.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<KbGroupRow> ToKbGroupRowAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await ToKbGroupRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<KbGroupRow> ToKbGroupRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The row is created with this index, so its constructor takes this index's table info
            // and the load runs against this index.
            KbGroupRow row = (KbGroupRow)ClassFactory.Create(typeof(KbGroupRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }
        /// <summary>
        /// Null handler factory, as above, for collections.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<KbGroupRows> ToKbGroupRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await ToKbGroupRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<KbGroupRows> ToKbGroupRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The collection keeps this index to drive its load.
            KbGroupRows rows = new KbGroupRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        // Synchronous constructs
        public KbGroupRow ToKbGroupRow() {
            // Synchronous path matching ToKbGroupRowAsync.
            return ToKbGroupRow((ITableRowLoadHandler)null);
        }
        public KbGroupRow ToKbGroupRow(ITableRowLoadHandler handler) {
            KbGroupRow row = (KbGroupRow)ClassFactory.Create(typeof(KbGroupRow), this);
            row.RowLoad(handler);
            return row;
        }
        public KbGroupRows ToKbGroupRows() {
            return ToKbGroupRows((ITableRowLoadHandlerFactory)null);
        }
        /// <summary>
        /// Synchronous collection load matching ToKbGroupRowsAsync.
        /// </summary>
        public KbGroupRows ToKbGroupRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            KbGroupRows rows = new KbGroupRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }
    /// <summary>
    /// Intermediate base for the concrete indexes; it adds nothing over KbGroupRowIdxBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class KbGroupRowIdx
        : KbGroupRowIdxBase
    {
        protected KbGroupRowIdx()
            :
            base()
        {
        }
    }
    /// <summary>
    /// Index that selects one row by key value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxKbGroupId
        : KbGroupRowIdx
    {
        /// <summary>
        /// Key searched for; UpdateRow also writes it into rows.
        /// </summary>
        private int _kbGroupId;
        public IdxKbGroupId(int kbGroupId)
        {
            _kbGroupId = kbGroupId;
        }
        /// <summary>
        /// Copies the searched key into the row's current key, the one path in this code that
        /// writes that protected field from outside the row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbGroupRow)baseRow)._currentKbGroupId = _kbGroupId;
        }
        /// <summary>
        /// Restriction KbGroupId = key, sent as a parameter; for example, key 7 matches only the
        /// row whose KbGroupId is 7.
        /// </summary>
        protected override Restriction InnerRestriction {
            get {
                return TableInfo.KbGroupId.Equal(S.Parameter(_kbGroupId));
            }
        }
    }
    /// <summary>
    /// Index whose restriction and ordering the caller builds.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch
        : KbGroupRowIdx
    {
        /// <summary>
        /// Starts as null; RestrictionAnd and RestrictionOr store the first restriction unchanged.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy = null;

        /// <summary>
        /// Ordering starts from a fresh OrderBy from PrivateSelect, exposed through the OrderBy
        /// property.
        /// </summary>
        public CustomSearch() {
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// There is no key to copy, so rows loaded this way stay as loaded.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        /// <summary>
        /// Null until a restriction is assigned or combined.
        /// </summary>
        protected override Restriction InnerRestriction {
            get {
                return _restriction;
            }
        }
        protected override OrderBy InnerOrderBy {
            get {
                return _orderBy;
            }
        }
        /// <summary>
        /// Assigning replaces any restriction built so far.
        /// </summary>
        public Restriction Restriction {
            get {
                return _restriction;
            }
            set {
                _restriction = value;
            }
        }
        public OrderBy OrderBy {
            get {
                return _orderBy;
            }
        }
        /// <summary>
        /// Combines left to right: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
        /// gives (a Or b) And c, with no grouping beyond that order.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null) {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Same as RestrictionAnd but with Or; a first call just stores the given restriction.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null) {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
    }
}
}
