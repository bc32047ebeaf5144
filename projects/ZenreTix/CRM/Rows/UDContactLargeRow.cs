/*
 * Maps one row of the UDContactLarge table, an integer key plus nine string columns, to an object
 * that tracks edits and enforces per-field rights. Each column is held twice: a persisted copy,
 * set by OnLoad or by OnSavedAsync after a successful insert or update, and a current copy that
 * the properties, the indexer and Validate change. IsDirty and InnerFieldValuePairs compare the
 * two copies to decide whether to write and which columns to send. Rows come from CreateNew, from
 * a data reader, or through index objects nested in the row class, which supply a restriction and
 * load one row or a collection. CustomSearch lets callers build a restriction and ordering step by
 * step, and a separate plain class carries the same columns as public fields.
 */
namespace ZenreTix.CRM.Rows
{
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

    /// <summary>
    /// Row class for the UDContactLarge table; its state lives in paired _persisted and _current
    /// fields, while base-class members (rights through _sentries, IsSaving, SqlType) drive loading
    /// and saving through the overrides below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDContactLargeRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used to look up the FieldInfo of each column; set in the constructor and
        /// replaced by OnLoad with the table info passed in there.
        /// </summary>
        private UDContactLargeTableInfo _tableInfo;
        /// <summary>
        /// Key as last read or saved; zero makes IsNew true.
        /// </summary>
        protected int _persistedUdcontactLargeId;
        /// <summary>
        /// Key as currently held; it differs from the persisted key after SetRowAsNew (−1) or
        /// SetPrimaryKey, which makes IsDirty true.
        /// </summary>
        protected int _currentUdcontactLargeId;

        /// <summary>
        /// Gives access by column name; the name is lowercased and stripped of underscores, so
        /// "String_41" and "STRING41" both resolve to String41.
        /// </summary>
        public override object this[string fieldName] 
        {
            get
            { 
                // Reads go through the typed properties, so a column the user may not read comes
                // back as an empty string rather than its value.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udcontactlargeid": return this.UdcontactLargeId;
                    case "string41": return this.String41;
                    case "string42": return this.String42;
                    case "string43": return this.String43;
                    case "string44": return this.String44;
                    case "string45": return this.String45;
                    case "string46": return this.String46;
                    case "string47": return this.String47;
                    case "string48": return this.String48;
                    case "string49": return this.String49;
                    // Names outside the ten known columns throw instead of returning null.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            { 
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be set by name; it changes through SetPrimaryKey, OnLoad and
                    // Reset, or an index's UpdateRow.
                    case "udcontactlargeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The cast throws InvalidCastException for a non-string value; the assignment
                    // then passes through the property setter and its Update-right check.
                    case "string41": this.String41 = (string)value; return;
                    case "string42": this.String42 = (string)value; return;
                    case "string43": this.String43 = (string)value; return;
                    case "string44": this.String44 = (string)value; return;
                    case "string45": this.String45 = (string)value; return;
                    case "string46": this.String46 = (string)value; return;
                    case "string47": this.String47 = (string)value; return;
                    case "string48": this.String48 = (string)value; return;
                    case "string49": this.String49 = (string)value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and rules as the indexer setter, used by base-class code that sets a
        /// value by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udcontactlargeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "string41": this.String41 = (string)value; return;
                    case "string42": this.String42 = (string)value; return;
                    case "string43": this.String43 = (string)value; return;
                    case "string44": this.String44 = (string)value; return;
                    case "string45": this.String45 = (string)value; return;
                    case "string46": this.String46 = (string)value; return;
                    case "string47": this.String47 = (string)value; return;
                    case "string48": this.String48 = (string)value; return;
                    case "string49": this.String49 = (string)value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
        }

        /// <summary>
        /// Returns the value stored at the last load or save, not the edited one, masked by Read
        /// rights: without Read right the key yields 0 and a string column yields an empty string.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A stored row accepts a field only when its Parent equals this row's TableInfo; a new
            // row accepts any field whose table passes IsSameTable. Any other field yields null
            // rather than an exception.
            if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The key case tests the right positively and the string cases negate it; both
                    // give the real value only when Read is allowed.
                    case "udcontactlargeid": return _sentries.FieldRight(_tableInfo.UdcontactLargeId).CanDo(EFieldRight.Read) ? _persistedUdcontactLargeId : (int)0;
                    case "string41": return !_sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read) ? string.Empty : _persistedString41;
                    case "string42": return !_sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read) ? string.Empty : _persistedString42;
                    case "string43": return !_sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read) ? string.Empty : _persistedString43;
                    case "string44": return !_sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read) ? string.Empty : _persistedString44;
                    case "string45": return !_sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read) ? string.Empty : _persistedString45;
                    case "string46": return !_sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read) ? string.Empty : _persistedString46;
                    case "string47": return !_sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read) ? string.Empty : _persistedString47;
                    case "string48": return !_sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read) ? string.Empty : _persistedString48;
                    case "string49": return !_sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read) ? string.Empty : _persistedString49;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Null here means the field does not belong to this row, as opposed to an empty
                // string for a column the user may not read.
                return null;
            }
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue would give the real value: true only when the field
        /// passes the same table test and the user holds Read right on that column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udcontactlargeid": return _sentries.FieldRight(_tableInfo.UdcontactLargeId).CanDo(EFieldRight.Read);
                    case "string41": return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
                    case "string42": return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
                    case "string43": return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
                    case "string44": return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
                    case "string45": return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
                    case "string46": return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
                    case "string47": return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
                    case "string48": return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
                    case "string49": return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
                }
            }
            // Unlike GetPersistedFieldValue, an unknown column name or a field from another table
            // ends here with false instead of throwing.
            return false;
        }
        /// <summary>
        /// Persisted strings start empty, as do the current ones, so a fresh row is not dirty until
        /// a column is changed.
        /// </summary>
        protected string _persistedString41 = string.Empty;
        protected string _persistedString42 = string.Empty;
        protected string _persistedString43 = string.Empty;
        protected string _persistedString44 = string.Empty;
        protected string _persistedString45 = string.Empty;
        protected string _persistedString46 = string.Empty;
        protected string _persistedString47 = string.Empty;
        protected string _persistedString48 = string.Empty;
        protected string _persistedString49 = string.Empty;
        /// <summary>
        /// Current strings are what the properties return and change and what InnerFieldValuePairs
        /// writes.
        /// </summary>
        protected string _currentString41 = string.Empty;
        protected string _currentString42 = string.Empty;
        protected string _currentString43 = string.Empty;
        protected string _currentString44 = string.Empty;
        protected string _currentString45 = string.Empty;
        protected string _currentString46 = string.Empty;
        protected string _currentString47 = string.Empty;
        protected string _currentString48 = string.Empty;
        protected string _currentString49 = string.Empty;

        /// <summary>
        /// With an index, the row takes that index's table info, so rows loaded through an index
        /// are bound to the same metadata; without one, the UDContactLarge table info is fetched
        /// from TablesInfo.
        /// </summary>
        protected internal UDContactLargeRow(UDContactLargeRowIdxBase idx) : base(idx)
        {
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetUDContactLargeTableInfo();
            }
        }

        /// <summary>
        /// Creates a new UDContactLarge
        /// </summary>
        /// <returns>The UDContactLarge that has been created.</returns>
        public static UDContactLargeRow CreateNew()
        {
            // Creation goes through ClassFactory instead of new, and the result must be castable
            // to UDContactLargeRow or the cast throws.
            var ret = (UDContactLargeRow) ClassFactory.Create(typeof(UDContactLargeRow));
            return ret;
        }

        /// <summary>
        /// Builds a row from the reader's current record, using the columns described by tableInfo.
        /// </summary>
        public static UDContactLargeRow GetFromReader(SoDataReader reader, UDContactLargeTableInfo tableInfo)
        {
            UDContactLargeRow ret = CreateNew();
            // A null key column leaves the fresh row unloaded, so the caller gets a row whose
            // IsNew is true rather than one marked as stored.
            if(reader[tableInfo.UdcontactLargeId] != null)
            {
                ret.Load(reader, tableInfo);
            }
            return ret;
        }
        
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDContactLargeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loads a row through the search object's restriction and ordering.
            return await query.ToUDContactLargeRowAsync(cancellationToken);
        }

        public static async Task<UDContactLargeRow> GetFromIdxUdcontactLargeIdAsync(int udcontactLargeId, CancellationToken cancellationToken = default)
        {
            // The index restricts on UdcontactLargeId equal to the argument; its UpdateRow also
            // sets that key on the row being loaded.
            var query = new IdxUdcontactLargeId(udcontactLargeId); 
            return await query.ToUDContactLargeRowAsync(cancellationToken);
        }
        
        public override TableInfo TableInfo
        {
            get
            {
                // Same object as UDContactLargeTableInfo, typed as the base TableInfo for
                // base-class code.
                return _tableInfo;
            }
        }
        
        public UDContactLargeTableInfo UDContactLargeTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Filling default values is handed to RowDefaulter with the strategy given.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>
        /// Builds a debugging text from the current key and the non-empty current strings, read
        /// straight from the fields so Read rights are not applied. Example: a new row with
        /// String41 "A" and String43 "B" gives "UDContactLarge [New] [Dirty] (0) A, B, ", trailing
        /// comma included.
        /// </summary>
        public override string ToString()
        {
            var ret = "UDContactLarge ";
            if(this.IsNew)
            {
                ret += "[New] ";
            }
            if(this.IsDirty)
            {
                ret += "[Dirty] ";
            }
            ret += "(" + this.UdcontactLargeId.ToString() + ") ";
            if(_currentString41 != string.Empty)
            {
                ret += _currentString41 + ", ";
            }
            if(_currentString42 != string.Empty)
            {
                ret += _currentString42 + ", ";
            }
            if(_currentString43 != string.Empty)
            {
                ret += _currentString43 + ", ";
            }
            if(_currentString44 != string.Empty)
            {
                ret += _currentString44 + ", ";
            }
            if(_currentString45 != string.Empty)
            {
                ret += _currentString45 + ", ";
            }
            if(_currentString46 != string.Empty)
            {
                ret += _currentString46 + ", ";
            }
            if(_currentString47 != string.Empty)
            {
                ret += _currentString47 + ", ";
            }
            if(_currentString48 != string.Empty)
            {
                ret += _currentString48 + ", ";
            }
            if(_currentString49 != string.Empty)
            {
                ret += _currentString49 + ", ";
            }
            return ret;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Key sent as the SQL parameter that identifies this row; it is the current key, not
            // the persisted one.
            get{ return S.Parameter(Convert.ToInt32(_currentUdcontactLargeId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            // Key column that pairs with InnerPrimaryKeyValue.
            get{ return _tableInfo.UdcontactLargeId; }
        }

        /// <summary>
        /// A persisted key of 0 marks the row as not yet stored, so a record loaded with key 0 also
        /// counts as new.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedUdcontactLargeId == 0; }
        }

        /// <summary>
        /// Makes the row look unsaved so the next save treats it as new. Current −1 against
        /// persisted 0 makes IsDirty true even if no string changed; the persisted strings are left
        /// as they were.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUdcontactLargeId = 0;
            _currentUdcontactLargeId = -1;
        }

        /// <summary>
        /// True when the key or any of the nine strings differs between the current and persisted
        /// copies; string != compares by value, ordinally.
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                return _currentUdcontactLargeId != _persistedUdcontactLargeId
                    || _currentString41 != _persistedString41
                    || _currentString42 != _persistedString42
                    || _currentString43 != _persistedString43
                    || _currentString44 != _persistedString44
                    || _currentString45 != _persistedString45
                    || _currentString46 != _persistedString46
                    || _currentString47 != _persistedString47
                    || _currentString48 != _persistedString48
                    || _currentString49 != _persistedString49
                    ;
            }
        }

        /// <summary>
        /// Builds the column/value pairs for the write. A new row sends the key and all nine
        /// strings; a stored row sends only changed strings. Example: persisted String42 "x",
        /// current "y", all else equal, so the collection holds String42 = "y" alone.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs 
        {
            get
            {
                var ret = new ArgumentParameterCollection();
                if(IsNew)
                {
                    // The current key is sent as it stands, which is −1 after SetRowAsNew.
                    ret[_tableInfo.UdcontactLargeId] = S.Parameter(_currentUdcontactLargeId);
                    ret[_tableInfo.String41] = S.Parameter(_currentString41);
                    ret[_tableInfo.String42] = S.Parameter(_currentString42);
                    ret[_tableInfo.String43] = S.Parameter(_currentString43);
                    ret[_tableInfo.String44] = S.Parameter(_currentString44);
                    ret[_tableInfo.String45] = S.Parameter(_currentString45);
                    ret[_tableInfo.String46] = S.Parameter(_currentString46);
                    ret[_tableInfo.String47] = S.Parameter(_currentString47);
                    ret[_tableInfo.String48] = S.Parameter(_currentString48);
                    ret[_tableInfo.String49] = S.Parameter(_currentString49);
                }            
                else
                {
                    // An update identifies the row by its key, so a row whose current key has
                    // moved away from the persisted one cannot be written this way and throws.
                    if(_currentUdcontactLargeId != _persistedUdcontactLargeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDContactLarge.UdcontactLargeId) should be the same for an SQL UPDATE command!", true);
                    }
                    if(_currentString41 != _persistedString41)
                    {
                        ret[_tableInfo.String41] = S.Parameter(_currentString41);
                    }
                    if(_currentString42 != _persistedString42)
                    {
                        ret[_tableInfo.String42] = S.Parameter(_currentString42);
                    }
                    if(_currentString43 != _persistedString43)
                    {
                        ret[_tableInfo.String43] = S.Parameter(_currentString43);
                    }
                    if(_currentString44 != _persistedString44)
                    {
                        ret[_tableInfo.String44] = S.Parameter(_currentString44);
                    }
                    if(_currentString45 != _persistedString45)
                    {
                        ret[_tableInfo.String45] = S.Parameter(_currentString45);
                    }
                    if(_currentString46 != _persistedString46)
                    {
                        ret[_tableInfo.String46] = S.Parameter(_currentString46);
                    }
                    if(_currentString47 != _persistedString47)
                    {
                        ret[_tableInfo.String47] = S.Parameter(_currentString47);
                    }
                    if(_currentString48 != _persistedString48)
                    {
                        ret[_tableInfo.String48] = S.Parameter(_currentString48);
                    }
                    if(_currentString49 != _persistedString49)
                    {
                        ret[_tableInfo.String49] = S.Parameter(_currentString49);
                    }
                }
                        
                return ret;
            }
        }
        
        /// <summary>
        /// Read-only and not masked by Read rights, unlike the string columns.
        /// </summary>
        public virtual int UdcontactLargeId
        {
            get
            {
                return _currentUdcontactLargeId;
            }
        }
        
        /// <summary>
        /// The getter returns the current value when the user holds Read right, or while the row is
        /// saving so the write sees real values; otherwise it returns an empty string.
        /// </summary>
        public virtual string String41
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read))
                {
                    return  _currentString41;
                }
                return string.Empty;
            }
            set
            {
                // Assigning the value already held does nothing and demands no right; a different
                // value first demands Update right, so if that check throws the old value stays.
                if(_currentString41 != value)
                {
                    _sentries.FieldRight(_tableInfo.String41).DemandRight(EFieldRight.Update);
                    _currentString41 = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as String41 for its own column, and String43 through String49 below follow
        /// it too: Read-masked getter, setter that skips unchanged values and demands Update right
        /// before storing.
        /// </summary>
        public virtual string String42
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read))
                {
                    return  _currentString42;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString42 != value)
                {
                    _sentries.FieldRight(_tableInfo.String42).DemandRight(EFieldRight.Update);
                    _currentString42 = value;
                }
            }
        }

        public virtual string String43
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read))
                {
                    return  _currentString43;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString43 != value)
                {
                    _sentries.FieldRight(_tableInfo.String43).DemandRight(EFieldRight.Update);
                    _currentString43 = value;
                }
            }
        }

        public virtual string String44
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read))
                {
                    return  _currentString44;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString44 != value)
                {
                    _sentries.FieldRight(_tableInfo.String44).DemandRight(EFieldRight.Update);
                    _currentString44 = value;
                }
            }
        }

        public virtual string String45
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read))
                {
                    return  _currentString45;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString45 != value)
                {
                    _sentries.FieldRight(_tableInfo.String45).DemandRight(EFieldRight.Update);
                    _currentString45 = value;
                }
            }
        }

        public virtual string String46
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read))
                {
                    return  _currentString46;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString46 != value)
                {
                    _sentries.FieldRight(_tableInfo.String46).DemandRight(EFieldRight.Update);
                    _currentString46 = value;
                }
            }
        }

        public virtual string String47
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read))
                {
                    return  _currentString47;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString47 != value)
                {
                    _sentries.FieldRight(_tableInfo.String47).DemandRight(EFieldRight.Update);
                    _currentString47 = value;
                }
            }
        }

        public virtual string String48
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read))
                {
                    return  _currentString48;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString48 != value)
                {
                    _sentries.FieldRight(_tableInfo.String48).DemandRight(EFieldRight.Update);
                    _currentString48 = value;
                }
            }
        }

        public virtual string String49
        {
            get
            {
                if(this.IsSaving || _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read))
                {
                    return  _currentString49;
                }
                return string.Empty;
            }
            set
            {
                if(_currentString49 != value)
                {
                    _sentries.FieldRight(_tableInfo.String49).DemandRight(EFieldRight.Update);
                    _currentString49 = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying each persisted value over the current one, which leaves
        /// IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentUdcontactLargeId = _persistedUdcontactLargeId;
            _currentString41 = _persistedString41;
            _currentString42 = _persistedString42;
            _currentString43 = _persistedString43;
            _currentString44 = _persistedString44;
            _currentString45 = _persistedString45;
            _currentString46 = _persistedString46;
            _currentString47 = _persistedString47;
            _currentString48 = _persistedString48;
            _currentString49 = _persistedString49;
        }

        /// <summary>
        /// Takes the reader's values into the persisted fields, then calls Reset so the current
        /// copy matches and the row starts clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if tableInfo is not a UDContactLargeTableInfo; later field lookups
            // use the table info the reader was read with.
            _tableInfo = (UDContactLargeTableInfo)tableInfo;
            // The key value must unbox as int; a value of any other type throws
            // InvalidCastException.
            _persistedUdcontactLargeId = (int)reader[_tableInfo.UdcontactLargeId];
            _persistedString41 = (string)reader[_tableInfo.String41];
            _persistedString42 = (string)reader[_tableInfo.String42];
            _persistedString43 = (string)reader[_tableInfo.String43];
            _persistedString44 = (string)reader[_tableInfo.String44];
            _persistedString45 = (string)reader[_tableInfo.String45];
            _persistedString46 = (string)reader[_tableInfo.String46];
            _persistedString47 = (string)reader[_tableInfo.String47];
            _persistedString48 = (string)reader[_tableInfo.String48];
            _persistedString49 = (string)reader[_tableInfo.String49];
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes the current key alone; the persisted key catches up in OnSavedAsync after a
            // successful insert or update.
            _currentUdcontactLargeId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No mandatory check for the primary key
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted ones, so
        /// IsDirty turns false and, with a nonzero key, IsNew turns false. A failed save or another
        /// SQL type keeps the persisted copy, so the edits stay pending.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedUdcontactLargeId = _currentUdcontactLargeId;
                    _persistedString41 = _currentString41;
                    _persistedString42 = _currentString42;
                    _persistedString43 = _currentString43;
                    _persistedString44 = _currentString44;
                    _persistedString45 = _currentString45;
                    _persistedString46 = _currentString46;
                    _persistedString47 = _currentString47;
                    _persistedString48 = _currentString48;
                    _persistedString49 = _currentString49;
                }
            }
            // The base step runs after the persisted copy is updated, so whatever it reaches
            // already sees the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// Fields are passed by reference, so the validator may replace current values in place
        /// before they are written.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentUdcontactLargeId, _tableInfo.UdcontactLargeId);
            rowValidator.ValidateField(ref _currentString41, _tableInfo.String41);
            rowValidator.ValidateField(ref _currentString42, _tableInfo.String42);
            rowValidator.ValidateField(ref _currentString43, _tableInfo.String43);
            rowValidator.ValidateField(ref _currentString44, _tableInfo.String44);
            rowValidator.ValidateField(ref _currentString45, _tableInfo.String45);
            rowValidator.ValidateField(ref _currentString46, _tableInfo.String46);
            rowValidator.ValidateField(ref _currentString47, _tableInfo.String47);
            rowValidator.ValidateField(ref _currentString48, _tableInfo.String48);
            rowValidator.ValidateField(ref _currentString49, _tableInfo.String49);
        }
        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static UDContactLargeRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUDContactLargeRow();
        }
                
        /// <summary>
        /// Base for UDContactLarge indexes: holds the table info and turns a restriction, supplied
        /// by subclasses, into a loaded row or row collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDContactLargeRowIdxBase : IdxBase<UDContactLargeTableInfo>
        {
            /// <summary>
            /// Converting an index to a row or a collection runs a synchronous load, so a plain
            /// assignment such as UDContactLargeRow r = new IdxUdcontactLargeId(5) queries at that
            /// point.
            /// </summary>
            public static implicit operator UDContactLargeRow(UDContactLargeRowIdxBase pThis)
            {
                return pThis.ToUDContactLargeRow();
            }

            public static implicit operator UDContactLargeRows(UDContactLargeRowIdxBase pThis)
            {
                return pThis.ToUDContactLargeRows();
            }

            /// <summary>
            /// The single constructor starts each index from the UDContactLarge table info fetched
            /// from TablesInfo.
            /// </summary>
            protected UDContactLargeRowIdxBase() : base(TablesInfo.GetUDContactLargeTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDContactLargeTableInfo UDContactLargeTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDContactLargeRow> ToUDContactLargeRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads without a row load handler.
                return await ToUDContactLargeRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDContactLargeRow> ToUDContactLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built with this index as its constructor argument, so it takes this
                // index's table info; RowLoadAsync then loads it with the handler given, which may
                // be null.
                var row = (UDContactLargeRow)ClassFactory.Create(typeof(UDContactLargeRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDContactLargeRows> ToUDContactLargeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDContactLargeRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDContactLargeRows> ToUDContactLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection receives this index and loads through it with the handler
                // factory, which may be null.
                var rows = new UDContactLargeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public UDContactLargeRow ToUDContactLargeRow()
            {
                return ToUDContactLargeRow(null);
            }

            public UDContactLargeRow ToUDContactLargeRow(ITableRowLoadHandler handler)
            {
                // Synchronous form of the handler overload: same construction, then RowLoad.
                var row = (UDContactLargeRow)ClassFactory.Create(typeof(UDContactLargeRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public UDContactLargeRows ToUDContactLargeRows()
            {
                return ToUDContactLargeRows(null);
            }

            public UDContactLargeRows ToUDContactLargeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new UDContactLargeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        
        /// <summary>
        /// Abstract layer between the index base and the concrete indexes; it adds no members.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDContactLargeRowIdx : UDContactLargeRowIdxBase
        {
            protected UDContactLargeRowIdx() : base()
            {
            }
        }
        
        /// <summary>
        /// Index that selects the row whose UdcontactLargeId equals the value passed in.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUdcontactLargeId : UDContactLargeRowIdx
        {
            private int _udcontactLargeId;

            public IdxUdcontactLargeId(int udcontactLargeId)
            {
                _udcontactLargeId = udcontactLargeId;
            }
        
            /// <summary>
            /// Writes the searched key into the row's current key; as a nested class it can reach
            /// the row's protected field directly.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDContactLargeRow)baseRow)._currentUdcontactLargeId = _udcontactLargeId;
            }
        
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restriction is UdcontactLargeId equal to the parameter, built against the
                    // index's own table info.
                    return TableInfo.UdcontactLargeId.Equal(S.Parameter(_udcontactLargeId));
                }
            }
        }
        
        /// <summary>
        /// Index whose restriction and ordering are built up by the caller before loading.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDContactLargeRowIdx
        {
            /// <summary>
            /// Null until set or combined; InnerRestriction hands it to the base as it is, null
            /// included.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;
            public CustomSearch() : base()
            {
                // The ordering object is created once here and exposed without a setter, so
                // callers add sort terms to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// No key is pushed into rows, because the search is not tied to one key value.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Should do nothing as it is supposed to load all posible rows.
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
            /// The first call on an empty restriction just stores the argument; later calls combine
            /// onto the existing one in call order, so RestrictionAnd(a), RestrictionAnd(b),
            /// RestrictionOr(c) yields a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Same as RestrictionAnd but combines with Or; on an empty restriction it also just
            /// stores the argument.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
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
    
    
    /// <summary>
    /// Plain data holder with the same ten columns as public fields; strings start empty and the
    /// key at 0, with no rights checks or change tracking.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDContactLargeRecordData
    {
        public int UdcontactLargeId;
        public string String41 = string.Empty;
        public string String42 = string.Empty;
        public string String43 = string.Empty;
        public string String44 = string.Empty;
        public string String45 = string.Empty;
        public string String46 = string.Empty;
        public string String47 = string.Empty;
        public string String48 = string.Empty;
        public string String49 = string.Empty;
    }
}
