/*
 * Represents one AREAUSERASSIGNMENT record as two parallel sets of fields. The persisted set holds
 * the values as last read or saved, and the current set holds the values callers edit through
 * typed properties or the name-based indexer. Loading fills the persisted set from an SoDataReader
 * and copies it into the current set. A row counts as new while its persisted id is zero, and as
 * dirty while any current value differs from its persisted twin. InnerFieldValuePairs supplies all
 * columns for an insert or only the changed ones for an update, and a successful insert or update
 * copies current values back to persisted. Nested index classes describe which rows to fetch,
 * either by id or through a free CustomSearch restriction and ordering, and turn into a loaded row
 * or row collection.
 */
namespace ZenreTix.CRM.Rows {

    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using ZenreTix.Exceptions;

    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// One row from the AREAUSERASSIGNMENT table.
    /// 
    /// Note: Generic code documentation may be found by looking at ZenreTix.Data.TableRowBase and ZenreTix.Data.TableRows.  
    /// </summary>
    /// <see cref="ZenreTix.Data.TableRowBase" />
    /// <see cref="ZenreTix.Data.TableRows" />

    [ExcludeFromCodeCoverage]
    public
    partial
    class AreaUserAssignmentRow : ZenreTix.CRM.Rows.TableRowBase
    {
        #region Fields

        /// <summary>
        /// Column metadata used by every name switch, right check and parameter map below. The
        /// constructor takes it from the index or from TablesInfo, and OnLoad replaces it with the
        /// table info the reader was queried with.
        /// </summary>
        private AreaUserAssignmentTableInfo _tableInfo;

        // Persisted fields
        protected int  _persistedAreauserassignmentId = 0;
        /// <summary>
        /// Within this class these are written by OnLoad, SetRowAsNew and OnSavedAsync. IsNew and
        /// IsDirty are both derived from them.
        /// </summary>
        protected int  _persistedAreaId = 0;
        protected int  _persistedAssociateId = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int  _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int  _persistedUpdatedAssociateId = 0;
        protected Int16  _persistedUpdatedCount = 0;

        // Current fields
        protected int  _currentAreauserassignmentId = 0;
        /// <summary>
        /// Setters, Validate and the indexer change these. Reset copies the persisted values back
        /// over them, which discards unsaved edits.
        /// </summary>
        protected int  _currentAreaId = 0;
        protected int  _currentAssociateId = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int  _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int  _currentUpdatedAssociateId = 0;
        protected Int16  _currentUpdatedCount = 0;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Lets generic code read or write a column by name without knowing this type. The name is
        /// lowercased with the invariant culture and stripped of underscores, so "Area_Id",
        /// "AREAID" and "areaId" all hit the areaid case. Any other name throws ArgumentException,
        /// and a null name fails on ToLowerInvariant with NullReferenceException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserassignmentid" :
                        return this.AreauserassignmentId;
                    case "areaid" :
                        return this.AreaId;
                    case "associateid" :
                        return this.AssociateId;
                    case "registered" :
                        return this.Registered;
                    case "registeredassociateid" :
                        return this.RegisteredAssociateId;
                    case "updated" :
                        return this.Updated;
                    case "updatedassociateid" :
                        return this.UpdatedAssociateId;
                    case "updatedcount" :
                        return this.UpdatedCount;
                    default: 
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed property setters, so the value must be boxed as exactly
            // the column type. A boxed Int64 for an int column makes the unboxing cast throw
            // InvalidCastException, and null throws NullReferenceException for these value types.
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserassignmentid" :
                        // The id can be changed by loading, SetRowAsNew, SetPrimaryKey or an id
                        // index's UpdateRow, never by name.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "areaid" :
                        this.AreaId = (int) value;
                        break;
                    case "associateid" :
                        this.AssociateId = (int) value;
                        break;
                    case "registered" :
                        this.Registered = (DateTime) value;
                        break;
                    case "registeredassociateid" :
                        this.RegisteredAssociateId = (int) value;
                        break;
                    case "updated" :
                        this.Updated = (DateTime) value;
                        break;
                    case "updatedassociateid" :
                        this.UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount" :
                        this.UpdatedCount = (Int16) value;
                        break;
                    default: 
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        /// <summary>
        /// Uses the same name normalisation and cast rules as the indexer's setter, as the
        /// overridable write path for the base class. It likewise refuses the primary key and
        /// unknown names.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "areauserassignmentid" :
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "areaid" :
                    this.AreaId = (int) value;
                    break;
                case "associateid" :
                    this.AssociateId = (int) value;
                    break;
                case "registered" :
                    this.Registered = (DateTime) value;
                    break;
                case "registeredassociateid" :
                    this.RegisteredAssociateId = (int) value;
                    break;
                case "updated" :
                    this.Updated = (DateTime) value;
                    break;
                case "updatedassociateid" :
                    this.UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount" :
                    this.UpdatedCount = (Int16) value;
                    break;
                default: 
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the boxed value a column had when last loaded or saved, or null when the field
        /// fails the table check. For a row already stored, the field's Parent must equal this
        /// row's TableInfo by ==. For a new row, any table info that IsSameTable accepts is enough.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew)||(field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserassignmentid" :
                        // Without the read right, the column's default is returned instead: 0 for
                        // the ints and DateTime.MinValue for the dates. A hidden value therefore
                        // reads the same as a stored default, and IsPersistedFieldValueKnown tells
                        // the two apart.
                        return _sentries.FieldRight(_tableInfo.AreauserassignmentId).CanDo(EFieldRight.Read)?_persistedAreauserassignmentId:default;
                    case "areaid"               :
                        return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read)?_persistedAreaId:default;
                    case "associateid"          :
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)?_persistedAssociateId:default;
                    case "registered"           :
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)?_persistedRegistered:default;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)?_persistedRegisteredAssociateId:default;
                    case "updated"              :
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)?_persistedUpdated:default;
                    case "updatedassociateid"   :
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)?_persistedUpdatedAssociateId:default;
                    case "updatedcount"         :
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)?_persistedUpdatedCount:(Int16)default;
                    default: 
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Reached when the table check fails. Unlike an unknown name on the right table, this
            // case does not throw.
            return null;
        }

        /// <summary>
        /// Returns true exactly when GetPersistedFieldValue would hand back the real stored value:
        /// the same table test, then the read right on that column. Unknown names and fields of
        /// other tables give false rather than an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew)||(field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "areauserassignmentid" :
                        return _sentries.FieldRight(_tableInfo.AreauserassignmentId).CanDo(EFieldRight.Read);
                    case "areaid"               :
                        return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
                    case "associateid"          :
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "registered"           :
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated"              :
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid"   :
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount"         :
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        break;
                }
            }

            return false;
        }
        
        #endregion Properties

        #region Construction

        /// <summary>
        /// A row built with an index takes that index's table info. Without an index, the shared
        /// table info from TablesInfo is used.
        /// </summary>
        protected internal AreaUserAssignmentRow(AreaUserAssignmentRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = (AreaUserAssignmentTableInfo)idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetAreaUserAssignmentTableInfo();
        }

        /// <summary>
        /// Builds the row through ClassFactory rather than the protected constructor. Fresh from
        /// construction every field is 0 or DateTime.MinValue, so the row is new and not dirty.
        /// </summary>
        public static AreaUserAssignmentRow CreateNew()
        {
            return (AreaUserAssignmentRow)ClassFactory.Create(typeof(AreaUserAssignmentRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. If the id column reads as null, the row
        /// is returned unloaded, with default values and IsNew true.
        /// </summary>
        public static AreaUserAssignmentRow GetFromReader(SoDataReader reader, AreaUserAssignmentTableInfo tableInfo)
        {
            AreaUserAssignmentRow row = CreateNew();

            if (reader[tableInfo.AreauserassignmentId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Finds the first available row. May return null.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AreaUserAssignmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAreaUserAssignmentRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxAreauserassignmentId index and loads the row through that index.
        /// </summary>
        public static async Task<AreaUserAssignmentRow> GetFromIdxAreauserassignmentIdAsync(int areauserassignmentId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxAreauserassignmentId(areauserassignmentId);
            return await idx.ToAreaUserAssignmentRowAsync(cancellationToken);
        }

        #endregion Construction

        #region Overriding of TableRowBase



        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Typed view of the same _tableInfo, so callers reach the column fields without casting
        /// TableInfo.
        /// </summary>
        public AreaUserAssignmentTableInfo AreaUserAssignmentTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Hands defaulting of this row to RowDefaulter, passing the strategy and the token through
        /// unchanged.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // use generic code for defaulting
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short label from the state flags and the current id. An untouched new row gives
        /// "AreaUserAssignment [New] (0) ", and a loaded unchanged row with id 42 gives
        /// "AreaUserAssignment (42) ", with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string retVal = "AreaUserAssignment ";
            if (this.IsNew)
                retVal += "[New] ";
            if (this.IsDirty)
                retVal += "[Dirty] ";
            retVal += "(" + this.AreauserassignmentId + ") ";

            return retVal;
        }

        #endregion Overriding of TableRowBase

        #region Row Operations

        /// <summary>
        /// Uses the current id, which SetPrimaryKey and IdxAreauserassignmentId.UpdateRow write,
        /// not the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentAreauserassignmentId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.AreauserassignmentId;
            }
        }

        /// <summary>
        /// The row is new while the persisted id is zero. That holds for a row that was never
        /// loaded, or never saved since CreateNew or SetRowAsNew.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedAreauserassignmentId == 0;
            }
        }

        /// <summary>
        /// Makes the row look unsaved, so InnerFieldValuePairs switches to the full column set. The
        /// persisted id becomes 0, making IsNew true, and the current id becomes -1. Because -1
        /// differs from 0, IsDirty is also true even if nothing else changed. The other persisted
        /// values are left as they were.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedAreauserassignmentId = 0;
            _currentAreauserassignmentId = -1;
        }

        /// <summary>
        /// Computed on demand rather than tracked by a flag: the row is dirty while any current
        /// value differs from its persisted twin. If a loaded AreaId of 5 is set to 7 the row
        /// becomes dirty, and setting it back to 5 makes it clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (
                    _currentAreauserassignmentId != _persistedAreauserassignmentId ||
                    _currentAreaId != _persistedAreaId ||
                    _currentAssociateId != _persistedAssociateId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount
                );
            }
        }

        /// <summary>
        /// Builds the column-to-parameter map for saving. A new row gets all eight columns,
        /// including the current id, whatever their values. An existing row gets only the changed
        /// columns: loading AreaId 5 and setting it to 7 yields just the AreaId pair, and an
        /// unchanged row yields an empty map.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.AreauserassignmentId] = S.Parameter(_currentAreauserassignmentId);
                    fieldValuePairs[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);

                    return fieldValuePairs;
                }

                // An update locates the record by its key, so a changed current id is refused
                // rather than written. After SetRowAsNew the row is new and this branch is not
                // reached.
                if (_currentAreauserassignmentId != _persistedAreauserassignmentId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. AreaUserAssignment.AreauserassignmentId) should be the same for an SQL UPDATE command!");
                if (_currentAreaId != _persistedAreaId) fieldValuePairs[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                if (_currentAssociateId != _persistedAssociateId) fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                if (_currentRegistered != _persistedRegistered) fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated) fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount) fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);

                return fieldValuePairs;
            }
        }

        // Mutating operations

        /// <summary>
        /// "An Id created when the record is created"
        /// 
        /// ReadOnly. Primary key and index. Max.value: 2147483647.0,  Min.value: -2147483647.0,  Min.value: 1.,  Can be NULL: no.
        /// </summary>
        
        public virtual int AreauserassignmentId
        {
            // Read-only to callers. The value changes through loading, SetPrimaryKey, SetRowAsNew
            // or an id index's UpdateRow.
            get
            {
                return _currentAreauserassignmentId;
            }
        }

        /// <summary>
        /// "Key field from AREA"
        /// 
        /// Index. Max.value: 2147483647.0,  Min.value: -2147483647.0,  Min.value: 0.,  Can be NULL: yes.
        /// </summary>
        
        public virtual int AreaId
        {
            get
            {
                return _currentAreaId;
            }
            // The setter only stores a differing value and keeps no change flag, because IsDirty
            // compares against the persisted values. The other column setters follow the same
            // pattern.
            set
            {
                if (_currentAreaId != value)
                {
                    _currentAreaId = value;
                    
                }
            }
        }

        /// <summary>
        /// "Key field from ASSOCIATE"
        /// 
        /// Index. Max.value: 2147483647.0,  Min.value: -2147483647.0,  Min.value: 0.,  Can be NULL: yes.
        /// </summary>
        
        public virtual int AssociateId
        {
            get
            {
                return _currentAssociateId;
            }
            set
            {
                if (_currentAssociateId != value)
                {
                    _currentAssociateId = value;
                    
                }
            }
        }
        /// <summary>
        /// "Registered date"
        /// 
        /// Can be NULL: yes.
        /// </summary>
        
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                    
                }
            }
        }

        /// <summary>
        /// "The associate who registered this. A zero (0) value represents remote agent"
        /// 
        /// Max.value: 2147483647.0,  Min.value: -2147483647.0,  Min.value: 0.,  Can be NULL: yes.
        /// </summary>
        
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                    
                }
            }
        }
        /// <summary>
        /// "Update date"
        /// 
        /// Can be NULL: yes.
        /// </summary>
        
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                    
                }
            }
        }

        /// <summary>
        /// "Lastest updated by.A zero (0) value represents remote agent"
        /// 
        /// Max.value: 2147483647.0,  Min.value: -2147483647.0,  Min.value: 0.,  Can be NULL: yes.
        /// </summary>
        
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                    
                }
            }
        }

        /// <summary>
        /// "How many times this row has been updated"
        /// 
        /// Max.value: 32767.0,  Min.value: -32767.0,  Min.value: 0.,  Can be NULL: yes.
        /// </summary>
        
        public virtual Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                    
                }
            }
        }
        

        #endregion Row Operations

        #region Internal plumbing

        /// <summary>
        /// Copies every persisted value over its current twin, which makes IsDirty false. OnLoad
        /// relies on this to initialise the current set.
        /// </summary>
        protected override void Reset()
        {
            _currentAreauserassignmentId = _persistedAreauserassignmentId;
            _currentAreaId = _persistedAreaId;
            _currentAssociateId = _persistedAssociateId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Fills the persisted fields from the reader and then resets the current ones. A freshly
        /// loaded row is therefore not dirty, and it is not new unless the id read is 0. Each
        /// column is unboxed with an exact cast, so the reader must supply int, DateTime and Int16
        /// values.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the table info the reader was built with, so the column lookups below use the
            // same FieldInfo instances as the query.
            _tableInfo = (AreaUserAssignmentTableInfo)tableInfo;

            _persistedAreauserassignmentId = (int)reader[_tableInfo.AreauserassignmentId];
            _persistedAreaId = (int)reader[_tableInfo.AreaId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

            Reset(); // copy persisted values to current values
        }

        /// <summary>
        /// Writes only the current id. The persisted id catches up in OnSavedAsync after a
        /// successful insert, and that is what turns IsNew false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentAreauserassignmentId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own to the base save step.
        /// </summary>
        protected async override Task OnSaveAsync(BatchSave batchSave)
        {

            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, so
        /// the row reads as clean and, with a nonzero id, as no longer new. A failed save or any
        /// other SqlType leaves both sets untouched. The copy happens before the base call, so
        /// IsDirty already reads the new state when the base runs.
        /// </summary>
        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedAreauserassignmentId = _currentAreauserassignmentId;
                    _persistedAreaId = _currentAreaId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference, so the validator can check it against its column
        /// metadata and also overwrite it in place. Persisted values are not passed.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentAreauserassignmentId, _tableInfo.AreauserassignmentId);
            rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        #endregion Internal plumbing

        #region Index class

        /// <summary>
        ///   This class is the base class for all AreaUserAssignment indices. 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AreaUserAssignmentRowIdxBase : ZenreTix.CRM.Rows.IdxBase<AreaUserAssignmentTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs the synchronous ToAreaUserAssignmentRow. A plain
            /// assignment such as AreaUserAssignmentRow r = idx; therefore performs a load.
            /// </summary>
            public static implicit operator AreaUserAssignmentRow(AreaUserAssignmentRowIdxBase pThis)
            {
                return pThis.ToAreaUserAssignmentRow();
            }

            /// <summary>
            /// Likewise, converting to AreaUserAssignmentRows runs ToAreaUserAssignmentRows and
            /// loads the whole matching set.
            /// </summary>
            public static implicit operator AreaUserAssignmentRows(AreaUserAssignmentRowIdxBase pThis)
            {
                return pThis.ToAreaUserAssignmentRows();
            }

            /// <summary>
            /// Every index binds to the shared table info from TablesInfo. A row constructed with
            /// the index takes that table info over.
            /// </summary>
            protected AreaUserAssignmentRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetAreaUserAssignmentTableInfo())
            {
            }

            /// <summary>
            /// Kept for the older name; it returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public AreaUserAssignmentTableInfo AreaUserAssignmentTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Finds the first available AreaUserAssignment row. May return null.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaUserAssignmentRow> ToAreaUserAssignmentRowAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null load handler to the handler overload, which does the work.
                return await ToAreaUserAssignmentRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Finds the first available AreaUserAssignment row. May return null.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaUserAssignmentRow> ToAreaUserAssignmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Creates the row through ClassFactory with this index as the argument, then loads
                // it with RowLoadAsync.
                var row = (AreaUserAssignmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(AreaUserAssignmentRow), this);

                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Will return a potentially empty AreaUserAssignmentRows object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaUserAssignmentRows> ToAreaUserAssignmentRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToAreaUserAssignmentRowsAsync(null, cancellationToken);
            }


            /// <summary>
            /// Will return a potentially empty AreaUserAssignmentRows object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AreaUserAssignmentRows> ToAreaUserAssignmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Builds the collection over this index, then fills it through RowsLoadAsync with
                // the optional handler factory.
                var rows = new AreaUserAssignmentRows(this);

            
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            
                return rows;
            }


            /// <summary>
            /// Finds the first available AreaUserAssignment row. May return null.
            /// </summary>
            public AreaUserAssignmentRow ToAreaUserAssignmentRow()
            {
                // Synchronous twin of the async loader, called with no load handler.
                return ToAreaUserAssignmentRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Finds the first available AreaUserAssignment row. May return null.
            /// </summary>
            public AreaUserAssignmentRow ToAreaUserAssignmentRow(ITableRowLoadHandler handler)
            {
                // Same steps as the async version, but using the blocking RowLoad.
                var row = (AreaUserAssignmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(AreaUserAssignmentRow), this);

                row.RowLoad(handler);

                return row;
            }

            /// <summary>
            /// Will return a potentially empty AreaUserAssignmentRows object.
            /// </summary>
            public AreaUserAssignmentRows ToAreaUserAssignmentRows()
            {
                return ToAreaUserAssignmentRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Will return a potentially empty AreaUserAssignmentRows object.
            /// </summary>
            public AreaUserAssignmentRows ToAreaUserAssignmentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous twin of ToAreaUserAssignmentRowsAsync, using the blocking RowsLoad.
                var rows = new AreaUserAssignmentRows(this);
            
                rows.RowsLoad(tableRowHandlerFactory);
            
                return rows;
            }
            
        }

        /// <summary>
        /// Abstract layer with no members of its own; both IdxAreauserassignmentId and CustomSearch
        /// derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AreaUserAssignmentRowIdx : AreaUserAssignmentRow.AreaUserAssignmentRowIdxBase
        {
        }
        #endregion Index class
        #region AreauserassignmentByID

        
        [ExcludeFromCodeCoverage]
        
        public class IdxAreauserassignmentId : AreaUserAssignmentRow.AreaUserAssignmentRowIdx
        {
            private int _areauserassignmentId;
            /// <summary>
            /// Stores the id to search for without checking it, so 0 or negative ids go straight
            /// into the restriction.
            /// </summary>
            public IdxAreauserassignmentId(int areauserassignmentId)
            {
                _areauserassignmentId = areauserassignmentId;
            }

            /// <summary>
            /// Copies the searched id into the row's current id, so the row carries the key it was
            /// requested by.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AreaUserAssignmentRow)baseRow)._currentAreauserassignmentId = _areauserassignmentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches AreauserassignmentId against the stored id, sent as a parameter
                    // rather than as literal SQL text.
                    return TableInfo.AreauserassignmentId.Equal(S.Parameter(_areauserassignmentId));
                }
            }
        }
        
        
        #endregion AreauserassignmentByID

        #region CustomQueries

        /// <summary>
        /// This class is a better alternative to the functions to an index.
        /// 
        /// Filtering and sorting options not found in the static methods for this table may be found here.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AreaUserAssignmentRowIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or combined. InnerRestriction hands it out as
            /// it is, null included.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by object is created here and never replaced, so callers add sort terms
            /// through the OrderBy property.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty so rows found by the search keep the values the query returned, unlike
            /// the id index, which writes its id into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // We do not want to change the row, not signal any updates
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Setting this replaces any restriction built so far, including ones from
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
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
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines left to right with the existing restriction; on a null restriction the
            /// argument becomes the whole restriction. Calling RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) builds (a Or b) And c, since each call wraps the previous result.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
                return;
            }

            /// <summary>
            /// Same combining rule as RestrictionAnd but using Or, so the order of calls decides
            /// the grouping.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
                return;
            }
        }
        #endregion CustomQueries

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync; it returns whatever the search's
        /// ToAreaUserAssignmentRow produces.
        /// </summary>
        public static AreaUserAssignmentRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToAreaUserAssignmentRow();
        }
    }
}
