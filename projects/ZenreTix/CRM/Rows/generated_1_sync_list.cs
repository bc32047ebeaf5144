/*
 * Holds one row of the SList table as two copies of every column: persisted values, taken from a
 * data reader or accepted after a successful save, and current values, changed through the
 * properties and the string indexer. IsDirty compares each pair, and InnerFieldValuePairs turns
 * the same comparison into SQL parameters: every column for an insert, only changed columns for an
 * update. The nested index classes describe which rows to fetch; the row constructor takes one of
 * them, so ToSListRowAsync builds the row from the index and then loads it. OnLoad must run before
 * edits because it calls Reset, and OnSavedAsync copies current into persisted after a successful
 * insert or update. SListRecordData is a plain field bag with the same column defaults.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class SListRow : TableRowBase
    {
        // Private fields
        private SListTableInfo _tableInfo;
        /// <summary>
        /// Persisted fields hold the values last read from the reader or last saved; current fields
        /// hold the edited values. A persisted SListId of 0 is what IsNew tests, so this field also
        /// marks whether the row exists in the database.
        /// </summary>
        protected int _persistedSListId;
        protected short _persistedType;
        protected short _persistedWashingPercent;
        protected short _persistedFlag;
        protected int _persistedNumberOfElements;
        protected int _currentSListId;
        protected short _currentType;
        protected short _currentWashingPercent;
        protected short _currentFlag;
        protected int _currentNumberOfElements;

        /// <summary>
        /// Non-zero defaults: -1 for the folder and agent ids, empty strings, and
        /// DateTime.MinValue. A row built by CreateNew starts with identical persisted and current
        /// values, so it is new but not dirty.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected DateTime _persistedWashed = DateTime.MinValue;
        protected int _persistedFolderId = -1;
        protected int _persistedDbiAgentId = -1;
        protected string _persistedDbiKey = string.Empty;
        protected DateTime _persistedDbiLastSyncronized = DateTime.MinValue;
        protected DateTime _persistedDbiLastModified = DateTime.MinValue;
        protected string _currentName = string.Empty;
        protected DateTime _currentWashed = DateTime.MinValue;
        protected int _currentFolderId = -1;
        protected int _currentDbiAgentId = -1;
        protected string _currentDbiKey = string.Empty;
        protected DateTime _currentDbiLastSyncronized = DateTime.MinValue;
        protected DateTime _currentDbiLastModified = DateTime.MinValue;

        /// <summary>
        /// The field name is lowercased and stripped of underscores before matching, so "SList_Id",
        /// "slistid" and "ID" all reach SListId. Any other name throws ArgumentException. Writes go
        /// through InternalSetValue rather than straight to the fields.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "slistid":
                        return SListId;
                    case "type":
                        return Type;
                    case "name":
                        return Name;
                    case "washed":
                        return Washed;
                    case "washingpercent":
                        return WashingPercent;
                    case "flag":
                        return Flag;
                    case "numberofelements":
                        return NumberOfElements;
                    case "folderid":
                        return FolderId;
                    case "dbiagentid":
                        return DbiAgentId;
                    case "dbikey":
                        return DbiKey;
                    case "dbilastsyncronized":
                        return DbiLastSyncronized;
                    case "dbilastmodified":
                        return DbiLastModified;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so it must be boxed as exactly the column's
        /// type. A boxed int given for "type" throws InvalidCastException because unboxing to short
        /// needs a boxed short. Null for a value-type column throws NullReferenceException, while
        /// null for a string column is stored as null. The key is rejected here and can only change
        /// through SetPrimaryKey, SetRowAsNew, Reset, OnLoad, Validate or IdxSListId.UpdateRow.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "slistid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "type":
                    Type = (short)value;
                    return;
                case "name":
                    Name = (string)value;
                    return;
                case "washed":
                    Washed = (DateTime)value;
                    return;
                case "washingpercent":
                    WashingPercent = (short)value;
                    return;
                case "flag":
                    Flag = (short)value;
                    return;
                case "numberofelements":
                    NumberOfElements = (int)value;
                    return;
                case "folderid":
                    FolderId = (int)value;
                    return;
                case "dbiagentid":
                    DbiAgentId = (int)value;
                    return;
                case "dbikey":
                    DbiKey = (string)value;
                    return;
                case "dbilastsyncronized":
                    DbiLastSyncronized = (DateTime)value;
                    return;
                case "dbilastmodified":
                    DbiLastModified = (DateTime)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a value is returned only in two cases. In the
        /// first, the field's parent is this exact TableInfo instance and the row is already
        /// loaded. In the second, the parent describes the same table and the row is still new.
        /// Otherwise the result is null. Field names use the same normalization as the indexer, and
        /// only "id" matches the key column. A field without read right returns its type's default
        /// (0, empty string, DateTime.MinValue or -1) instead of the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SListId).CanDo(EFieldRight.Read) ? _persistedSListId : 0;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : (short)0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "washed":
                        return _sentries.FieldRight(_tableInfo.Washed).CanDo(EFieldRight.Read) ? _persistedWashed : DateTime.MinValue;
                    case "washingpercent":
                        return _sentries.FieldRight(_tableInfo.WashingPercent).CanDo(EFieldRight.Read) ? _persistedWashingPercent : (short)0;
                    case "flag":
                        return _sentries.FieldRight(_tableInfo.Flag).CanDo(EFieldRight.Read) ? _persistedFlag : (short)0;
                    case "numberofelements":
                        return _sentries.FieldRight(_tableInfo.NumberOfElements).CanDo(EFieldRight.Read) ? _persistedNumberOfElements : 0;
                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read) ? _persistedFolderId : -1;
                    case "dbiagentid":
                        return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : -1;
                    case "dbikey":
                        return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey : string.Empty;
                    case "dbilastsyncronized":
                        return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : DateTime.MinValue;
                    case "dbilastmodified":
                        return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : DateTime.MinValue;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test and the same read rights as GetPersistedFieldValue, so the two
        /// agree on which values are real. An unmatched field name returns false here instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SListId).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "washed":
                        return _sentries.FieldRight(_tableInfo.Washed).CanDo(EFieldRight.Read);
                    case "washingpercent":
                        return _sentries.FieldRight(_tableInfo.WashingPercent).CanDo(EFieldRight.Read);
                    case "flag":
                        return _sentries.FieldRight(_tableInfo.Flag).CanDo(EFieldRight.Read);
                    case "numberofelements":
                        return _sentries.FieldRight(_tableInfo.NumberOfElements).CanDo(EFieldRight.Read);
                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
                    case "dbiagentid":
                        return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);
                    case "dbikey":
                        return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);
                    case "dbilastsyncronized":
                        return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);
                    case "dbilastmodified":
                        return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// With an index, the row adopts the index's TableInfo so that loading and restrictions use
        /// the same table description; without one it uses the default SList table info.
        /// </summary>
        protected internal SListRow(SListRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = TablesInfo.GetSListTableInfo();
        }

        /// <summary>
        /// The instance comes from ClassFactory rather than a constructor call. The cast throws
        /// InvalidCastException if the factory returns anything that is not an SListRow.
        /// </summary>
        public static SListRow CreateNew()
        {
            return (SListRow)ClassFactory.Create(typeof(SListRow));
        }

        /// <summary>
        /// Load runs only when the reader's key column is non-null. When the key came back null,
        /// the caller gets a fresh empty row instead of a cast failure inside OnLoad.
        /// </summary>
        public static SListRow GetFromReader(SoDataReader reader, SListTableInfo tableInfo)
        {
            SListRow row = CreateNew();
            if (reader[tableInfo.SListId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The Zomp CreateSyncVersion attribute generates a synchronous twin of this method from
        /// its body. GetFromIdxSListIdAsync below has no such attribute, so no generated twin comes
        /// from it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SListRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSListRowAsync(cancellationToken);
        }

        /// <summary>
        /// The IdxSListId both restricts the query to this key and, through UpdateRow, writes the
        /// key into the row's current value.
        /// </summary>
        public static async Task<SListRow> GetFromIdxSListIdAsync(int sListId, CancellationToken cancellationToken = default)
        {
            IdxSListId idx = new IdxSListId(sListId);
            return await idx.ToSListRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            // Both TableInfo and SListTableInfo expose the same instance, which OnLoad replaces
            // with the table info it is given.
            get { return _tableInfo; }
        }

        public SListTableInfo SListTableInfo
        {
            get { return _tableInfo; }
        }

        // SetDefaults and SetRowAsNew methods
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values are applied by RowDefaulter under the given strategy; this row adds
            // no defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds the text in a fixed order: markers, the key in parentheses, then name and DbiKey,
        /// each followed by ", " when non-empty. For example, an unchanged loaded row with key 12,
        /// name "Prospects" and an empty DbiKey gives "SList (12) Prospects, ".
        /// </summary>
        public override string ToString()
        {
            string text = "SList ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            text = text + "(" + SListId.ToString() + ") ";
            if (_currentName != string.Empty)
            {
                text = text + _currentName + ", ";
            }
            if (_currentDbiKey != string.Empty)
            {
                text = text + _currentDbiKey + ", ";
            }
            return text;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key, not the persisted one, is used; this is why an update requires both
            // keys to be equal.
            get { return S.Parameter(Convert.ToInt32(_currentSListId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SListId; }
        }

        // IsNew and IsDirty properties
        public override bool IsNew => _persistedSListId == 0;

        public override void SetRowAsNew()
        {
            // A persisted key of 0 makes IsNew true. A current key of -1 then differs from it, so
            // IsDirty is also true and the next save has something to insert.
            _persistedSListId = 0;
            _currentSListId = -1;
        }

        /// <summary>
        /// True as soon as any of the twelve current/persisted pairs differs. Because it is
        /// computed by comparison, setting a property back to its persisted value makes that column
        /// clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentSListId != _persistedSListId
                    || _currentType != _persistedType
                    || _currentName != _persistedName
                    || _currentWashed != _persistedWashed
                    || _currentWashingPercent != _persistedWashingPercent
                    || _currentFlag != _persistedFlag
                    || _currentNumberOfElements != _persistedNumberOfElements
                    || _currentFolderId != _persistedFolderId
                    || _currentDbiAgentId != _persistedDbiAgentId
                    || _currentDbiKey != _persistedDbiKey
                    || _currentDbiLastSyncronized != _persistedDbiLastSyncronized
                    || _currentDbiLastModified != _persistedDbiLastModified;
            }
        }

        /// <summary>
        /// For a new row every column is sent, including the current key. For an existing row only
        /// changed columns are added, so a loaded row whose Name went from "A" to "B" produces
        /// exactly one pair, for Name. An unchanged existing row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    pairs[_tableInfo.SListId] = S.Parameter(_currentSListId);
                    pairs[_tableInfo.Type] = S.Parameter(_currentType, true);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.Washed] = S.Parameter(_currentWashed);
                    pairs[_tableInfo.WashingPercent] = S.Parameter(_currentWashingPercent, true);
                    pairs[_tableInfo.Flag] = S.Parameter(_currentFlag, true);
                    pairs[_tableInfo.NumberOfElements] = S.Parameter(_currentNumberOfElements);
                    pairs[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    pairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
                    pairs[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
                    pairs[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
                    pairs[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
                }
                else
                {
                    // The update is addressed through InnerPrimaryKeyValue, which reads the
                    // current key; a changed key would aim the UPDATE at a different row from the
                    // one loaded, so it is refused.
                    if (_currentSListId != _persistedSListId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SList.SListId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentType != _persistedType)
                    {
                        pairs[_tableInfo.Type] = S.Parameter(_currentType, true);
                    }
                    if (_currentName != _persistedName)
                    {
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentWashed != _persistedWashed)
                    {
                        pairs[_tableInfo.Washed] = S.Parameter(_currentWashed);
                    }
                    if (_currentWashingPercent != _persistedWashingPercent)
                    {
                        pairs[_tableInfo.WashingPercent] = S.Parameter(_currentWashingPercent, true);
                    }
                    if (_currentFlag != _persistedFlag)
                    {
                        pairs[_tableInfo.Flag] = S.Parameter(_currentFlag, true);
                    }
                    if (_currentNumberOfElements != _persistedNumberOfElements)
                    {
                        pairs[_tableInfo.NumberOfElements] = S.Parameter(_currentNumberOfElements);
                    }
                    if (_currentFolderId != _persistedFolderId)
                    {
                        pairs[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    }
                    if (_currentDbiAgentId != _persistedDbiAgentId)
                    {
                        pairs[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
                    }
                    if (_currentDbiKey != _persistedDbiKey)
                    {
                        pairs[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
                    }
                    if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
                    {
                        pairs[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
                    }
                    if (_currentDbiLastModified != _persistedDbiLastModified)
                    {
                        pairs[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
                    }
                }
                return pairs;
            }
        }

        /// <summary>
        /// Read-only from outside; the key changes only through the internal paths listed for
        /// InternalSetValue.
        /// </summary>
        public virtual int SListId
        {
            get { return _currentSListId; }
        }

        /// <summary>
        /// Each setter compares before assigning and raises no event. Change tracking relies on the
        /// persisted copy, not on these setters, and the other column setters below follow the same
        /// pattern.
        /// </summary>
        public virtual short Type
        {
            get { return _currentType; }
            set
            {
                if (_currentType != value)
                {
                    _currentType = value;
                }
            }
        }

        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual DateTime Washed
        {
            get { return _currentWashed; }
            set
            {
                if (_currentWashed != value)
                {
                    _currentWashed = value;
                }
            }
        }

        public virtual short WashingPercent
        {
            get { return _currentWashingPercent; }
            set
            {
                if (_currentWashingPercent != value)
                {
                    _currentWashingPercent = value;
                }
            }
        }

        public virtual short Flag
        {
            get { return _currentFlag; }
            set
            {
                if (_currentFlag != value)
                {
                    _currentFlag = value;
                }
            }
        }

        public virtual int NumberOfElements
        {
            get { return _currentNumberOfElements; }
            set
            {
                if (_currentNumberOfElements != value)
                {
                    _currentNumberOfElements = value;
                }
            }
        }

        public virtual int FolderId
        {
            get { return _currentFolderId; }
            set
            {
                if (_currentFolderId != value)
                {
                    _currentFolderId = value;
                }
            }
        }

        public virtual int DbiAgentId
        {
            get { return _currentDbiAgentId; }
            set
            {
                if (_currentDbiAgentId != value)
                {
                    _currentDbiAgentId = value;
                }
            }
        }

        public virtual string DbiKey
        {
            get { return _currentDbiKey; }
            set
            {
                if (_currentDbiKey != value)
                {
                    _currentDbiKey = value;
                }
            }
        }

        public virtual DateTime DbiLastSyncronized
        {
            get { return _currentDbiLastSyncronized; }
            set
            {
                if (_currentDbiLastSyncronized != value)
                {
                    _currentDbiLastSyncronized = value;
                }
            }
        }

        public virtual DateTime DbiLastModified
        {
            get { return _currentDbiLastModified; }
            set
            {
                if (_currentDbiLastModified != value)
                {
                    _currentDbiLastModified = value;
                }
            }
        }

        /// <summary>
        /// Discards every unsaved edit, the key included, by copying persisted over current;
        /// nothing is read from the database.
        /// </summary>
        protected override void Reset()
        {
            _currentSListId = _persistedSListId;
            _currentType = _persistedType;
            _currentName = _persistedName;
            _currentWashed = _persistedWashed;
            _currentWashingPercent = _persistedWashingPercent;
            _currentFlag = _persistedFlag;
            _currentNumberOfElements = _persistedNumberOfElements;
            _currentFolderId = _persistedFolderId;
            _currentDbiAgentId = _persistedDbiAgentId;
            _currentDbiKey = _persistedDbiKey;
            _currentDbiLastSyncronized = _persistedDbiLastSyncronized;
            _currentDbiLastModified = _persistedDbiLastModified;
        }

        /// <summary>
        /// Takes the given table info as the row's own before reading, so later field-right checks
        /// and parameters use the same columns. Each value is unboxed with a direct cast, so each
        /// reader column must hold exactly the expected type. The closing Reset makes current equal
        /// persisted, so a freshly loaded row is not dirty.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SListTableInfo)tableInfo;
            _persistedSListId = (int)reader[_tableInfo.SListId];
            _persistedType = (short)reader[_tableInfo.Type];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedWashed = (DateTime)reader[_tableInfo.Washed];
            _persistedWashingPercent = (short)reader[_tableInfo.WashingPercent];
            _persistedFlag = (short)reader[_tableInfo.Flag];
            _persistedNumberOfElements = (int)reader[_tableInfo.NumberOfElements];
            _persistedFolderId = (int)reader[_tableInfo.FolderId];
            _persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
            _persistedDbiKey = (string)reader[_tableInfo.DbiKey];
            _persistedDbiLastSyncronized = (DateTime)reader[_tableInfo.DbiLastSyncronized];
            _persistedDbiLastModified = (DateTime)reader[_tableInfo.DbiLastModified];
            Reset();
        }

        /// <summary>
        /// Only the current key changes here; persisted values, and therefore IsNew, stay as they
        /// were until OnSavedAsync copies them over after success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSListId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No SList-specific save work; the base class does it all.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update promotes current values to persisted. After that
        /// IsDirty is false, and IsNew is false whenever the saved key is non-zero. A failed save,
        /// or any other SqlType, leaves both copies untouched so the edits can be retried. The copy
        /// happens before the base call, so base code already sees the saved state.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSListId = _currentSListId;
                    _persistedType = _currentType;
                    _persistedName = _currentName;
                    _persistedWashed = _currentWashed;
                    _persistedWashingPercent = _currentWashingPercent;
                    _persistedFlag = _currentFlag;
                    _persistedNumberOfElements = _currentNumberOfElements;
                    _persistedFolderId = _currentFolderId;
                    _persistedDbiAgentId = _currentDbiAgentId;
                    _persistedDbiKey = _currentDbiKey;
                    _persistedDbiLastSyncronized = _currentDbiLastSyncronized;
                    _persistedDbiLastModified = _currentDbiLastModified;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current value is passed by ref, so the validator can replace it in place. Persisted
        /// values are not touched, so any replacement shows up as a dirty column on the next save.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSListId, _tableInfo.SListId);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentWashed, _tableInfo.Washed);
            rowValidator.ValidateField(ref _currentWashingPercent, _tableInfo.WashingPercent);
            rowValidator.ValidateField(ref _currentFlag, _tableInfo.Flag);
            rowValidator.ValidateField(ref _currentNumberOfElements, _tableInfo.NumberOfElements);
            rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
            rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
            rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
            rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
            rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class SListRowIdxBase : IdxBase<SListTableInfo>
        {
            /// <summary>
            /// These conversions call the generated synchronous ToSListRow and ToSListRows.
            /// Assigning an index to an SListRow or SListRows variable therefore runs a blocking
            /// database load.
            /// </summary>
            public static implicit operator SListRow(SListRowIdxBase pThis)
            {
                return pThis.ToSListRow();
            }

            public static implicit operator SListRows(SListRowIdxBase pThis)
            {
                return pThis.ToSListRows();
            }

            /// <summary>
            /// Every index built through this constructor starts with the default SList table info.
            /// </summary>
            protected SListRowIdxBase() : base(TablesInfo.GetSListTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SListTableInfo SListTableInfo
            {
                // Returns the inherited TableInfo unchanged and is kept only as an obsolete alias.
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SListRow> ToSListRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no handler; the overload below does the work.
                return await ToSListRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SListRow> ToSListRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is the constructor argument, so the row takes its TableInfo and
                // can be filled by the index before RowLoadAsync runs.
                SListRow row = (SListRow)ClassFactory.Create(typeof(SListRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SListRows> ToSListRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSListRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SListRows> ToSListRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is given this index and loads itself with the optional per-row
                // handler factory.
                SListRows rows = new SListRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class SListRowIdx : SListRowIdxBase
        {
            /// <summary>
            /// Adds nothing to SListRowIdxBase; the concrete indexes below derive from it.
            /// </summary>
            protected SListRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxSListId : SListRowIdx
        {
            /// <summary>
            /// The key this index looks up and writes into rows it loads.
            /// </summary>
            private int _sListId;

            public IdxSListId(int sListId)
            {
                _sListId = sListId;
            }

            /// <summary>
            /// As a nested type, the index can write the protected current key directly, so a
            /// loaded or newly created row carries the key that was searched for.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SListRow)baseRow)._currentSListId = _sListId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches exactly one key value, passed as a parameter rather than placed in the
                // SQL text.
                get { return TableInfo.SListId.Equal(S.Parameter(_sListId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SListRowIdx
        {
            /// <summary>
            /// The restriction stays null until set or combined. The order-by is created in the
            /// constructor, so OrderBy never returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A search has no single key to write, so rows are left as loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the restriction; later calls wrap the existing one, so
            /// grouping follows call order. For example, RestrictionAnd(a), RestrictionAnd(b),
            /// RestrictionOr(c) gives (a AND b) OR c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Public fields with the same defaults as the row's columns and no logic or change tracking.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SListRecordData
    {
        public int SListId;
        public short Type;
        public short WashingPercent;
        public short Flag;
        public int NumberOfElements;
        public string Name = string.Empty;
        public DateTime Washed = DateTime.MinValue;
        public int FolderId = -1;
        public int DbiAgentId = -1;
        public string DbiKey = string.Empty;
        public DateTime DbiLastSyncronized = DateTime.MinValue;
        public DateTime DbiLastModified = DateTime.MinValue;

        public SListRecordData()
        {
        }
    }
}
