/*
 * Keeps an in-memory copy of one row of the IBDD3USER table as two parallel sets of fields: the
 * values last read from or written to the database, and the values currently being edited.
 * Comparing the two sets decides whether the row is new, whether it is dirty, and which columns a
 * save must write. A row is obtained through CreateNew, through a data reader, or by converting an
 * index object such as IdxIBDD3USERId or CustomSearch, whose implicit conversion creates the row
 * and loads it. Property setters raise a general change event and a per-column event before they
 * store a new value. After a successful insert or update, OnSaved copies the current values over
 * the persisted ones, so the next save writes only later changes.
 */
namespace LorvoNo.DataDirector.UDT.Rows {
    using LorvoNo.DataDirector.UDT.Data;
    using ZenreTix;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;

    ///<summary>
    /// The implementation of the TableRowBase class for the IBDD3USER table.
    /// 
    /// This is an auto generated class and cannot be modified.
    /// This class is basically a cache designed to reduce the number of read/write 
    /// from the database.
    /// IBDD3USERRow objects are usually created with the static methods of this class:
    /// 
    /// IBDD3USERRow instance = IBDD3USERRow.GetFromIdxIBDD3USERId(someKey);
    /// IBDD3USERRow anotherInstance = IBDD3USERRow.CreateNew();
    /// 
    /// For all the columns in the IBDD3USER table there are 
    /// properties which read and write directly from the cache:
    /// instance.AssociateId = anotherInstance.AssociateId;
    /// 
    /// If a modification is performed, the OnValueChange event is raised.
    /// </summary>
    public class IBDD3USERRow : TableRowBase {

        /// <summary>
        /// Column descriptors used to build parameters, restrictions and reader lookups. The
        /// constructor sets it from the index or from the shared table info, and OnLoad replaces it
        /// with the table info it is given.
        /// </summary>
        private LorvoNo.DataDirector.UDT.Data.IBDD3USERTableInfo _tableInfo;

        /// <summary>
        /// Persisted fields hold the values as last read by OnLoad or confirmed by OnSaved. IsNew
        /// reads this one, so a row whose persisted id is 0 counts as not yet inserted.
        /// </summary>
        protected int _persistedIBDD3USERId;

        protected int _persistedAssociateId;

        protected int _persistedMask;

        protected string _persistedName = string.Empty;

        protected int _persistedStatus;

        protected int _persistedReserved1;

        protected string _persistedReserved2 = string.Empty;

        /// <summary>
        /// Stored as short here, but InnerFieldValuePairs and GetPersistedFieldValue widen it to
        /// int.
        /// </summary>
        protected short _persistedRank;

        /// <summary>
        /// DateTime.MinValue is both the starting value of this field and the value returned when
        /// reading it is denied.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected string _persistedDescription = string.Empty;

        /// <summary>
        /// Current fields hold the edited values. They start equal to the persisted defaults, and
        /// Reset sets them back to the persisted values. Any difference from the persisted twin
        /// makes IsDirty true.
        /// </summary>
        protected int _currentIBDD3USERId;

        protected int _currentAssociateId;

        protected int _currentMask;

        protected string _currentName = string.Empty;

        protected int _currentStatus;

        protected int _currentReserved1;

        protected string _currentReserved2 = string.Empty;

        protected short _currentRank;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected string _currentDescription = string.Empty;

        /// <summary>
        /// The public add and remove accessors forward to the protected backing event, so
        /// subclasses can raise or inspect it while outside code can only subscribe. The same
        /// pattern repeats for every column except the primary key, which has no change event.
        /// </summary>
        public event OnFieldChange<int> OnAssociateIdChange {
            add {
                _onAssociateIdChange += value;
            }
            remove {
                _onAssociateIdChange -= value;
            }
        }

        public event OnFieldChange<int> OnMaskChange {
            add {
                _onMaskChange += value;
            }
            remove {
                _onMaskChange -= value;
            }
        }

        public event OnFieldChange<string> OnNameChange {
            add {
                _onNameChange += value;
            }
            remove {
                _onNameChange -= value;
            }
        }

        public event OnFieldChange<int> OnStatusChange {
            add {
                _onStatusChange += value;
            }
            remove {
                _onStatusChange -= value;
            }
        }

        public event OnFieldChange<int> OnReserved1Change {
            add {
                _onReserved1Change += value;
            }
            remove {
                _onReserved1Change -= value;
            }
        }

        public event OnFieldChange<string> OnReserved2Change {
            add {
                _onReserved2Change += value;
            }
            remove {
                _onReserved2Change -= value;
            }
        }

        public event OnFieldChange<short> OnRankChange {
            add {
                _onRankChange += value;
            }
            remove {
                _onRankChange -= value;
            }
        }

        public event OnFieldChange<System.DateTime> OnRegisteredChange {
            add {
                _onRegisteredChange += value;
            }
            remove {
                _onRegisteredChange -= value;
            }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
            add {
                _onRegisteredAssociateIdChange += value;
            }
            remove {
                _onRegisteredAssociateIdChange -= value;
            }
        }

        public event OnFieldChange<System.DateTime> OnUpdatedChange {
            add {
                _onUpdatedChange += value;
            }
            remove {
                _onUpdatedChange -= value;
            }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
            add {
                _onUpdatedAssociateIdChange += value;
            }
            remove {
                _onUpdatedAssociateIdChange -= value;
            }
        }

        public event OnFieldChange<string> OnDescriptionChange {
            add {
                _onDescriptionChange += value;
            }
            remove {
                _onDescriptionChange -= value;
            }
        }

        /// <summary>
        /// Backing events, raised by the matching property setter with the row, the persisted
        /// value, the old current value and the new value.
        /// </summary>
        protected event OnFieldChange<int> _onAssociateIdChange;

        protected event OnFieldChange<int> _onMaskChange;

        protected event OnFieldChange<string> _onNameChange;

        protected event OnFieldChange<int> _onStatusChange;

        protected event OnFieldChange<int> _onReserved1Change;

        protected event OnFieldChange<string> _onReserved2Change;

        protected event OnFieldChange<short> _onRankChange;

        protected event OnFieldChange<System.DateTime> _onRegisteredChange;

        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<System.DateTime> _onUpdatedChange;

        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<string> _onDescriptionChange;

        /// <summary>
        /// Looks up a column by a loose name: underscores are dropped and the rest is lower-cased
        /// with the invariant culture, so "Associate_Id", "ASSOCIATEID" and "associateid" all reach
        /// AssociateId. Reads return boxed current values, never persisted ones.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3userid":
                        return IBDD3USERId;
                    case "associateid":
                        return AssociateId;
                    case "mask":
                        return Mask;
                    case "name":
                        return Name;
                    case "status":
                        return Status;
                    case "reserved1":
                        return Reserved1;
                    case "reserved2":
                        return Reserved2;
                    case "rank":
                        return Rank;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "description":
                        return Description;
                    default:
                        // An unknown name throws instead of returning null, so a misspelt column
                        // fails at once.
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the properties, so the change events fire and equal values are
            // ignored. The cast unboxes to the exact column type. Rank needs a boxed short, so
            // passing the int literal 3 throws InvalidCastException. A null for an int column
            // throws NullReferenceException, while a null for a string column is stored.
            set {
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3userid":
                        // The primary key has no property setter. Only SetPrimaryKey and
                        // IdxIBDD3USERId.UpdateRow change the current id.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "associateid":
                        AssociateId = ((int)(value));
                        break;
                    case "mask":
                        Mask = ((int)(value));
                        break;
                    case "name":
                        Name = ((string)(value));
                        break;
                    case "status":
                        Status = ((int)(value));
                        break;
                    case "reserved1":
                        Reserved1 = ((int)(value));
                        break;
                    case "reserved2":
                        Reserved2 = ((string)(value));
                        break;
                    case "rank":
                        Rank = ((short)(value));
                        break;
                    case "registered":
                        Registered = ((System.DateTime)(value));
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        Updated = ((System.DateTime)(value));
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = ((int)(value));
                        break;
                    case "description":
                        Description = ((string)(value));
                        break;
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Takes the index that describes how the row is to be found, or null for a free-standing
        /// row. Either way _tableInfo is set, because every property, parameter and reader lookup
        /// below depends on it.
        /// </summary>
        protected internal IBDD3USERRow(IBDD3USERRowIdxBase idx) : 
                base(idx) {
            if ((idx != null)) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = CustomTablesInfo.GetIBDD3USERTableInfo();
            }
        }

        /// <summary>
        /// The row comes from ClassFactory rather than straight from the constructor, and the cast
        /// throws InvalidCastException if the factory returns another type. Nothing is read from
        /// the database here.
        /// </summary>
        public static IBDD3USERRow CreateNew() {
            IBDD3USERRow createNew = ((IBDD3USERRow)(ClassFactory.Create(typeof(IBDD3USERRow))));
            return createNew;
        }

        /// <summary>
        /// Loads an IBDD3USERRow from a datareader. Mostly used by the
        /// framework internally, but should be benign to use.
        /// </summary>
        public static IBDD3USERRow GetFromReader(SoDataReader reader, LorvoNo.DataDirector.UDT.Data.IBDD3USERTableInfo tableInfo) {
            // The row is created first so that a null key column still yields an object. In that
            // case Load is skipped and the caller gets a new, empty row instead of null.
            IBDD3USERRow createFromReader = CreateNew();
            if ((reader[tableInfo.IBDD3USERId] != null)) {
                createFromReader.Load(reader, tableInfo);
            }
            return createFromReader;
        }

        /// <summary>
        /// Fetches an IBDD3USERRow from CustomSearch. Custom searches enable
        /// advanced searching with multiple restrictions and sort orders.
        /// </summary>
        public static IBDD3USERRow GetFromCustomSearch(CustomSearch query) {
            // This is not a plain reference cast. CustomSearch derives from IBDD3USERRowIdxBase,
            // whose implicit operator creates the row and calls RowLoad, so the search runs here.
            // A null query throws NullReferenceException inside that operator.
            IBDD3USERRow getFromCustomSearch = (IBDD3USERRow)query;
            return getFromCustomSearch;
        }

        /// <summary>
        /// The key is wrapped in an IdxIBDD3USERId and converted through the same implicit
        /// operator, which creates and loads the row. That index's UpdateRow copies the key into
        /// the current id.
        /// </summary>
        public static IBDD3USERRow GetFromIdxIBDD3USERId(int IBDD3USERId) {
            return ((IBDD3USERRow)(new IdxIBDD3USERId(IBDD3USERId)));
        }

        /// <summary>
        /// Returns the same object as IBDD3USERTableInfo, typed as the base TableInfo.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// The tableInfo for this particular table.
        /// </summary>
        public LorvoNo.DataDirector.UDT.Data.IBDD3USERTableInfo IBDD3USERTableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets all default values on the columns of this table
        /// using the default argument factory for the table.
        /// Some tables do not have any defaults defined in the database,
        /// and in those cases the NotSet() value is used.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy) {
            // All defaulting is handed to RowDefaulter together with the chosen strategy.
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// Attempts to return something meaningful from the underlying data.
        /// The value returned by this method should not be used 
        /// to restore the instance using SoFramework.LoadFromString
        /// </summary>
        public override string ToString() {
            // Builds a label from the table name, the state flags, the current key and any
            // non-empty text columns. For example, a new row whose Name was set to "abc" gives
            // "IBDD3USER [New] [Dirty] (0) abc, ", because the name now differs from the empty
            // persisted name.
            string toString = "IBDD3USER ";
            if (IsNew) {
                toString = (toString + "[New] ");
            }
            if (IsDirty) {
                toString = (toString + "[Dirty] ");
            }
            // Uses the current id, so a row whose key was set by SetPrimaryKey but not yet saved
            // shows the new key.
            toString = (toString + ("(" + (IBDD3USERId.ToString() + ") ")));
            if ((_currentName != string.Empty)) {
                toString = (toString + (_currentName + ", "));
            }
            if ((_currentReserved2 != string.Empty)) {
                toString = (toString + (_currentReserved2 + ", "));
            }
            if ((_currentDescription != string.Empty)) {
                toString = (toString + (_currentDescription + ", "));
            }
            return toString;
        }

        /// <summary>
        /// Returns the uniqueue id corresponding to this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // Built from the current id, not the persisted one. Convert.ToInt32 on an int
                // returns it unchanged.
                return S.Parameter(System.Convert.ToInt32(_currentIBDD3USERId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.IBDD3USERId;
            }
        }

        public override bool IsNew {
            get {
                // A row counts as new until OnLoad or OnSaved stores a non-zero key. SetPrimaryKey
                // alone does not change this, because it touches only the current id.
                return _persistedIBDD3USERId == 0;
            }
        }

        public override bool IsDirty {
            get {
                // Compares all 13 column pairs, with strings compared by value. After Reset,
                // OnLoad or a successful OnSaved, every pair is equal and the row is clean.
                return _currentIBDD3USERId != _persistedIBDD3USERId
                     || _currentAssociateId != _persistedAssociateId
                     || _currentMask != _persistedMask
                     || _currentName != _persistedName
                     || _currentStatus != _persistedStatus
                     || _currentReserved1 != _persistedReserved1
                     || _currentReserved2 != _persistedReserved2
                     || _currentRank != _persistedRank
                     || _currentRegistered != _persistedRegistered
                     || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                     || _currentUpdated != _persistedUpdated
                     || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                     || _currentDescription != _persistedDescription;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                // Builds the map from column to parameter that a write uses. It starts empty and
                // is filled according to IsNew.
                ArgumentParameterCollection innerFieldValuePairs = new ArgumentParameterCollection();
                // save it in fullSave mode
                if (IsNew) {
                    // A new row sends all 13 columns, the key included, with whatever current
                    // values it holds. Columns never set therefore go out as 0, empty strings or
                    // DateTime.MinValue.
                    innerFieldValuePairs[_tableInfo.IBDD3USERId] = (Argument)S.Parameter(_currentIBDD3USERId);
                    innerFieldValuePairs[_tableInfo.AssociateId] = (Argument)S.Parameter(_currentAssociateId);
                    innerFieldValuePairs[_tableInfo.Mask] = (Argument)S.Parameter(_currentMask);
                    innerFieldValuePairs[_tableInfo.Name] = (Argument)S.Parameter(_currentName);
                    innerFieldValuePairs[_tableInfo.Status] = (Argument)S.Parameter(_currentStatus);
                    innerFieldValuePairs[_tableInfo.Reserved1] = (Argument)S.Parameter(_currentReserved1);
                    innerFieldValuePairs[_tableInfo.Reserved2] = (Argument)S.Parameter(_currentReserved2);
                    // Rank is widened from short to int before it is passed on; the update branch
                    // does the same.
                    innerFieldValuePairs[_tableInfo.Rank] = (Argument)S.Parameter((int)_currentRank);
                    innerFieldValuePairs[_tableInfo.Registered] = (Argument)S.Parameter(_currentRegistered);
                    innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = (Argument)S.Parameter(_currentRegisteredAssociateId);
                    innerFieldValuePairs[_tableInfo.Updated] = (Argument)S.Parameter(_currentUpdated);
                    innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = (Argument)S.Parameter(_currentUpdatedAssociateId);
                    innerFieldValuePairs[_tableInfo.Description] = (Argument)S.Parameter(_currentDescription);
                }
                else {
                    // An existing row must keep its key. If the current id has changed, this
                    // property throws rather than build an update aimed at a different row.
                    if ((_currentIBDD3USERId != _persistedIBDD3USERId)) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3USER.IBDD3USERId) should be the same for an SQL UPDATE command!");
                    }
                    // Only columns whose current value differs from the persisted one are added.
                    // For example, if Status went from 1 to 2 and nothing else changed, the map
                    // holds only Status. With no changes at all it stays empty.
                    if ((_currentAssociateId != _persistedAssociateId)) {
                        innerFieldValuePairs[_tableInfo.AssociateId] = (Argument)S.Parameter(_currentAssociateId);
                    }
                    if ((_currentMask != _persistedMask)) {
                        innerFieldValuePairs[_tableInfo.Mask] = (Argument)S.Parameter(_currentMask);
                    }
                    if ((_currentName != _persistedName)) {
                        innerFieldValuePairs[_tableInfo.Name] = (Argument)S.Parameter(_currentName);
                    }
                    if ((_currentStatus != _persistedStatus)) {
                        innerFieldValuePairs[_tableInfo.Status] = (Argument)S.Parameter(_currentStatus);
                    }
                    if ((_currentReserved1 != _persistedReserved1)) {
                        innerFieldValuePairs[_tableInfo.Reserved1] = (Argument)S.Parameter(_currentReserved1);
                    }
                    if ((_currentReserved2 != _persistedReserved2)) {
                        innerFieldValuePairs[_tableInfo.Reserved2] = (Argument)S.Parameter(_currentReserved2);
                    }
                    if ((_currentRank != _persistedRank)) {
                        innerFieldValuePairs[_tableInfo.Rank] = (Argument)S.Parameter((int)_currentRank);
                    }
                    if ((_currentRegistered != _persistedRegistered)) {
                        innerFieldValuePairs[_tableInfo.Registered] = (Argument)S.Parameter(_currentRegistered);
                    }
                    if ((_currentRegisteredAssociateId != _persistedRegisteredAssociateId)) {
                        innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = (Argument)S.Parameter(_currentRegisteredAssociateId);
                    }
                    if ((_currentUpdated != _persistedUpdated)) {
                        innerFieldValuePairs[_tableInfo.Updated] = (Argument)S.Parameter(_currentUpdated);
                    }
                    if ((_currentUpdatedAssociateId != _persistedUpdatedAssociateId)) {
                        innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = (Argument)S.Parameter(_currentUpdatedAssociateId);
                    }
                    if ((_currentDescription != _persistedDescription)) {
                        innerFieldValuePairs[_tableInfo.Description] = (Argument)S.Parameter(_currentDescription);
                    }
                }
                return innerFieldValuePairs;
            }
        }

        /// <summary>
        /// Gets this object instance's IBDD3USERId.
        /// 
        /// This field is primaryKey,
        /// nonNull,
        /// uniqueKey,
        /// databaseGenerated(autoNumber) and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int IBDD3USERId {
            // Read-only; returns the current id, which can differ from the persisted id after
            // SetPrimaryKey.
            get {
                return _currentIBDD3USERId;
            }
        }

        /// <summary>
        /// Gets or sets this object instance's AssociateId.
        /// 
        /// This field is 
        /// nonNull,
        /// foreignKey and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int AssociateId {
            get {
                return _currentAssociateId;
            }
            set {
                // The setter does nothing when the value is unchanged, so assigning the same value
                // raises no events. Handlers run before the field is written, so inside a handler
                // the property still returns the old value. If a handler throws, the new value is
                // not stored.
                if ((_currentAssociateId != value)) {
                    if ((_onValueChange != null)) {
                        // The general event receives the column descriptor, so one handler can
                        // serve every column. The column-specific event is raised after it.
                        _onValueChange(this, _tableInfo.AssociateId, _persistedAssociateId, _currentAssociateId, value);
                    }
                    if ((_onAssociateIdChange != null)) {
                        _onAssociateIdChange(this, _persistedAssociateId, _currentAssociateId, value);
                    }
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Mask.
        /// 
        /// This field is 
        /// nonNull,
        /// foreignKey and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int Mask {
            get {
                return _currentMask;
            }
            set {
                if ((_currentMask != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Mask, _persistedMask, _currentMask, value);
                    }
                    if ((_onMaskChange != null)) {
                        _onMaskChange(this, _persistedMask, _currentMask, value);
                    }
                    _currentMask = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Name.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// </summary>

        public virtual string Name {
            get {
                return _currentName;
            }
            set {
                // Strings compare by value. Assigning null while the current value is empty counts
                // as a change, raises both events and stores null.
                if ((_currentName != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
                    }
                    if ((_onNameChange != null)) {
                        _onNameChange(this, _persistedName, _currentName, value);
                    }
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Status.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int Status {
            get {
                return _currentStatus;
            }
            set {
                if ((_currentStatus != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
                    }
                    if ((_onStatusChange != null)) {
                        _onStatusChange(this, _persistedStatus, _currentStatus, value);
                    }
                    _currentStatus = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Reserved1.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int Reserved1 {
            get {
                return _currentReserved1;
            }
            set {
                if ((_currentReserved1 != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
                    }
                    if ((_onReserved1Change != null)) {
                        _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
                    }
                    _currentReserved1 = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Reserved2.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// </summary>

        public virtual string Reserved2 {
            get {
                return _currentReserved2;
            }
            set {
                if ((_currentReserved2 != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
                    }
                    if ((_onReserved2Change != null)) {
                        _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
                    }
                    _currentReserved2 = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Rank.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual short Rank {
            get {
                return _currentRank;
            }
            set {
                // Same pattern as the other setters. Through the indexer and InternalSetValue,
                // only a boxed short can reach this setter.
                if ((_currentRank != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
                    }
                    if ((_onRankChange != null)) {
                        _onRankChange(this, _persistedRank, _currentRank, value);
                    }
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Registered.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual System.DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises no events.
                if ((_currentRegistered != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if ((_onRegisteredChange != null)) {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's RegisteredAssociateId.
        /// 
        /// This field is 
        /// null,
        /// foreignKey and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                // The field is a plain int, so it holds 0 until a value is set and cannot hold
                // null.
                if ((_currentRegisteredAssociateId != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if ((_onRegisteredAssociateIdChange != null)) {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Updated.
        /// 
        /// This field is 
        /// null,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual System.DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                // Starts at DateTime.MinValue, like Registered; the type cannot hold null.
                if ((_currentUpdated != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if ((_onUpdatedChange != null)) {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's UpdatedAssociateId.
        /// 
        /// This field is 
        /// null,
        /// nonUnique and
        /// partOfRoundRip.
        /// No attempt at formatting the field is applied by default.
        /// </summary>

        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if ((_currentUpdatedAssociateId != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if ((_onUpdatedAssociateIdChange != null)) {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets this object instance's Description.
        /// 
        /// This field is 
        /// nonNull,
        /// nonUnique and
        /// partOfRoundRip.
        /// </summary>

        public virtual string Description {
            get {
                return _currentDescription;
            }
            set {
                if ((_currentDescription != value)) {
                    if ((_onValueChange != null)) {
                        _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
                    }
                    if ((_onDescriptionChange != null)) {
                        _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
                    }
                    _currentDescription = value;
                }
            }
        }

        /// <summary>
        /// Gets the persisted value of the given field, if the field belongs to the
        /// same table as this row. Returns a default value when the field may not be read,
        /// and null when the field belongs to another table.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            // This must work for the FieldRightSentries (e.g. 
            // 
            // CrmSchemaInfo.SearchTable - > CrmSchema.Table - > EntityRow entityRow
            // in this situation, the row will be a CrmSchemaTableRow but it will refer to CrmSchemaTableInfo.
            // 
            if (((((object)(field.Parent) == (object)(TableInfo))
                        && !(IsNew))
                        || ((field.Parent.IsSameTable(TableInfo))
                        && IsNew))) {
                // The switch is reached only for a field whose parent is this very table-info
                // object on an existing row, or a field of the same table by IsSameTable on a new
                // row. Names match the same loose way as in the indexer. Each case checks the read
                // right through _sentries; when reading is denied it returns the type's empty
                // value, so a denied read looks like a stored 0 unless IsPersistedFieldValueKnown
                // is asked.
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3userid":
                        if (!(_sentries.FieldRight(_tableInfo.IBDD3USERId).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedIBDD3USERId;
                    case "associateid":
                        if (!(_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedAssociateId;
                    case "mask":
                        if (!(_sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedMask;
                    case "name":
                        if (!(_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))) {
                            return string.Empty;
                        }
                        return _persistedName;
                    case "status":
                        if (!(_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedStatus;
                    case "reserved1":
                        if (!(_sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedReserved1;
                    case "reserved2":
                        if (!(_sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read))) {
                            return string.Empty;
                        }
                        return _persistedReserved2;
                    case "rank":
                        if (!(_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        // Rank is returned boxed as int, not short, so a caller that unboxes the
                        // result must use int.
                        return (int)_persistedRank;
                    case "registered":
                        if (!(_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))) {
                            return System.DateTime.MinValue;
                        }
                        return _persistedRegistered;
                    case "registeredassociateid":
                        if (!(_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedRegisteredAssociateId;
                    case "updated":
                        if (!(_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))) {
                            return System.DateTime.MinValue;
                        }
                        return _persistedUpdated;
                    case "updatedassociateid":
                        if (!(_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))) {
                            return 0;
                        }
                        return _persistedUpdatedAssociateId;
                    case "description":
                        if (!(_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))) {
                            return string.Empty;
                        }
                        return _persistedDescription;
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            }
            // Null means the field belongs to another table. For an existing row it also means the
            // field belongs to a different table-info object, even for the same table.
            return null;
        }

        /// <summary>
        /// Checks if the value of the given table field of the persisted row is 
        /// known or not. If the value is not known, you need to 
        /// return a new row from the database before calling GetPersistedFieldValue 
        /// or Load the required field(s) in the current row from the database 
        /// (using LoadFieldsFrom).
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            // This must work for the FieldRightSentries (e.g. 
            // 
            // CrmSchemaInfo.SearchTable - > CrmSchema.Table - > EntityRow entityRow
            // in this situation, the row will be a CrmSchemaTableRow but it will refer to CrmSchemaTableInfo.
            // 
            if (((((object)(field.Parent) == (object)(TableInfo))
                        && !(IsNew))
                        || ((field.Parent.IsSameTable(TableInfo))
                        && IsNew))) {
                // Every column is held in memory, so whether a value is known depends only on the
                // read right. A false here matches the cases where GetPersistedFieldValue returns
                // 0, an empty string or DateTime.MinValue instead of the stored value.
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "ibdd3userid":
                        return _sentries.FieldRight(_tableInfo.IBDD3USERId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "mask":
                        return _sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "reserved1":
                        return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);
                    case "reserved2":
                        return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    default:
                        // Unlike GetPersistedFieldValue, an unknown name gives false instead of an
                        // exception.
                        return false;
                }
            }
            return false;
        }

        protected override void InternalSetValue(string fieldName, object value) {
            // Same name mapping and unboxing rules as the indexer setter. It goes through the
            // properties, so change events fire and unchanged values are skipped.
            switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                case "ibdd3userid":
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "associateid":
                    AssociateId = ((int)(value));
                    break;
                case "mask":
                    Mask = ((int)(value));
                    break;
                case "name":
                    Name = ((string)(value));
                    break;
                case "status":
                    Status = ((int)(value));
                    break;
                case "reserved1":
                    Reserved1 = ((int)(value));
                    break;
                case "reserved2":
                    Reserved2 = ((string)(value));
                    break;
                case "rank":
                    Rank = ((short)(value));
                    break;
                case "registered":
                    Registered = ((System.DateTime)(value));
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = ((int)(value));
                    break;
                case "updated":
                    Updated = ((System.DateTime)(value));
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = ((int)(value));
                    break;
                case "description":
                    Description = ((string)(value));
                    break;
                default:
                    throw new SoException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Restores the current values from the persisted values.
        /// </summary>
        protected override void Reset() {
            // Copies the values field by field without the setters, so no change events fire.
            // Afterwards IsDirty is false.
            _currentIBDD3USERId = _persistedIBDD3USERId;
            _currentAssociateId = _persistedAssociateId;
            _currentMask = _persistedMask;
            _currentName = _persistedName;
            _currentStatus = _persistedStatus;
            _currentReserved1 = _persistedReserved1;
            _currentReserved2 = _persistedReserved2;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentDescription = _persistedDescription;
        }

        /// <summary>
        /// Reads the persisted values from the datareader and resets the current values.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // The given table info replaces the one set by the constructor. It must be an
            // IBDD3USERTableInfo, or the cast throws InvalidCastException before any value is
            // read.
            _tableInfo = ((LorvoNo.DataDirector.UDT.Data.IBDD3USERTableInfo)(tableInfo));
            _persistedIBDD3USERId = ((int)(reader[_tableInfo.IBDD3USERId]));
            _persistedAssociateId = ((int)(reader[_tableInfo.AssociateId]));
            _persistedMask = ((int)(reader[_tableInfo.Mask]));
            _persistedName = ((string)(reader[_tableInfo.Name]));
            _persistedStatus = ((int)(reader[_tableInfo.Status]));
            _persistedReserved1 = ((int)(reader[_tableInfo.Reserved1]));
            _persistedReserved2 = ((string)(reader[_tableInfo.Reserved2]));
            _persistedRank = ((short)(reader[_tableInfo.Rank]));
            _persistedRegistered = ((System.DateTime)(reader[_tableInfo.Registered]));
            _persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            _persistedUpdated = ((System.DateTime)(reader[_tableInfo.Updated]));
            _persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            _persistedDescription = ((string)(reader[_tableInfo.Description]));
            // Reset runs last, so the current values match what was just read and the row starts
            // clean without raising change events.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey) {
            // Only the current id changes, so IsNew stays true and IsDirty becomes true until
            // OnSaved copies the key into the persisted set.
            _currentIBDD3USERId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave) {
            // Only passes the batch on to the base class.
            base.OnSave(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted values.
        /// </summary>
        protected override void OnSaved(bool bSucceeded) {
            // After a failed save the persisted values stay as they were, so the same changes
            // remain dirty and are sent again on the next save.
            if (bSucceeded) {
                // Only inserts and updates copy values; after any other command type the persisted
                // set is left unchanged.
                if ((((SqlCommand)(this)).SqlType == SqlType.Insert)
                            || (((SqlCommand)(this)).SqlType == SqlType.Update)) {
                    // Copying the key makes IsNew false once the key is non-zero, and copying
                    // every column makes IsDirty false. The next InnerFieldValuePairs then lists
                    // only later edits.
                    _persistedIBDD3USERId = _currentIBDD3USERId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedMask = _currentMask;
                    _persistedName = _currentName;
                    _persistedStatus = _currentStatus;
                    _persistedReserved1 = _currentReserved1;
                    _persistedReserved2 = _currentReserved2;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedDescription = _currentDescription;
                }
            }
            // The base hook runs whether or not the save succeeded, and after the copy, so it sees
            // the row in its saved state.
            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator) {
            // Each current field is passed by ref, so the validator can replace a value in place.
            // Such replacements bypass the setters and raise no change events. The persisted
            // fields are not passed.
            rowValidator.ValidateField(ref _currentIBDD3USERId, _tableInfo.IBDD3USERId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentMask, _tableInfo.Mask);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentReserved1, _tableInfo.Reserved1);
            rowValidator.ValidateField(ref _currentReserved2, _tableInfo.Reserved2);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }

        #region IBDD3USERRowIdxBase
        /// <summary>
        /// The base class for all custom <c>IBDD3USERRowIdx</c> and
        /// <c>IBDD3USERRow</c> instances
        /// </summary>
        public abstract class IBDD3USERRowIdxBase : IdxBase<IBDD3USERTableInfo> {

            /// <summary>
            /// Every index binds to the shared IBDD3USER table info from CustomTablesInfo.
            /// </summary>
            protected IBDD3USERRowIdxBase() : 
                    base(CustomTablesInfo.GetIBDD3USERTableInfo()) {
            }

            /// <summary>
            /// The false flag makes any use of this property a compiler warning, not an error.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public IBDD3USERTableInfo IBDD3USERTableInfo {
                get {
                    return TableInfo;
                }
            }

            public IBDD3USERRow ToIBDD3USERRow() {
                // Loads the row with no load handler.
                return ToIBDD3USERRow(null);
            }

            public IBDD3USERRow ToIBDD3USERRow(ITableRowLoadHandler handler) {
                // This index is passed to the factory along with the row type. RowLoad then fills
                // the new row and receives the handler, which may be null.
                IBDD3USERRow row = ((IBDD3USERRow)(ClassFactory.Create(typeof(IBDD3USERRow), this)));
                row.RowLoad(handler);
                return row;
            }

            public static implicit operator IBDD3USERRow(IBDD3USERRowIdxBase pThis) {
                // An implicit conversion that runs a load, so a plain assignment from an index can
                // reach the database. Converting a null index throws NullReferenceException.
                return pThis.ToIBDD3USERRow();
            }

            public IBDD3USERRows ToIBDD3USERRows() {
                return ToIBDD3USERRows(null);
            }

            public IBDD3USERRows ToIBDD3USERRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // Unlike ToIBDD3USERRow, no load call is made here; the collection is only created
                // with this index and the handler factory.
                IBDD3USERRows rows = ((IBDD3USERRows)(ClassFactory.Create(typeof(IBDD3USERRows), this, tableRowHandlerFactory)));
                return rows;
            }

            public static implicit operator IBDD3USERRows(IBDD3USERRowIdxBase pThis) {
                // Assigning an index to an IBDD3USERRows variable goes through this operator and
                // passes no handler factory.
                return pThis.ToIBDD3USERRows();
            }
        }

        /// <summary>
        /// A more efficient base for row restrictions for the <c>IBDD3USERRow</c> instances
        /// </summary>
        public abstract class IBDD3USERRowIdx : IBDD3USERRowIdxBase {

            /// <summary>
            /// Adds nothing to IBDD3USERRowIdxBase; the concrete indexes below derive from it.
            /// </summary>
            protected IBDD3USERRowIdx() {
            }
        }

        /// <summary>
        /// Fetch an instance of IBDD3USERRow by its primary key.
        /// </summary>
        public class IdxIBDD3USERId : IBDD3USERRowIdx {

            /// <summary>
            /// The key to match, fixed at construction.
            /// </summary>
            private int _IBDD3USER_id;

            public IdxIBDD3USERId(int IBDD3USERId)  {
                _IBDD3USER_id = IBDD3USERId;
            }

            public override void UpdateRow(TableRowBase baseRow) {
                IBDD3USERRow row = ((IBDD3USERRow)(baseRow));
                // Writes the current id directly rather than through a setter, so no event fires
                // and the persisted id is left unchanged.
                row._currentIBDD3USERId = _IBDD3USER_id;
            }

            protected override Restriction InnerRestriction {
                get {
                    // A single equality between the key column and the stored value:
                    // IdxIBDD3USERId(42) matches only the row whose key is 42.
                    return ((Argument)(TableInfo.IBDD3USERId)).Equal(S.Parameter(_IBDD3USER_id));
                }
            }
        }

        /// <summary>
        /// Advanced and efficient searching using Idx-lookups and restrictions.
        /// </summary>
        public sealed class CustomSearch : IBDD3USERRowIdx {

            /// <summary>
            /// Null until it is assigned or RestrictionAnd or RestrictionOr is first called.
            /// </summary>
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch() {
                // The order-by object is created once here and handed out by OrderBy, which has no
                // setter. Callers therefore add sort terms to this object rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, because a search has no single key to copy into it.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
                // Dummy UpdateRow
            }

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
            /// Setting this replaces everything built so far; assigning null clears it.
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
            /// The first call just stores the restriction, and later calls wrap the existing one.
            /// Calls combine strictly left to right: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Mirrors RestrictionAnd but joins with Or, and follows the same left-to-right
            /// grouping.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion // IBDD3USERRowIdxBase
    }
}
