using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A row for table 'DeliveryTermsGroupLink'.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DeliveryTermsGroupLinkRow : TableRowBase
    {
        private ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo _tableInfo;

        //
        // _persistedXxx - persisted value(s) of the fields
        // _currentXxx - current value(s) of the fields
        //
        protected int _persistedDeliveryTermsGroupLinkId;
        protected int _persistedDeliveryTermsId;
        protected int _persistedGroupId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentDeliveryTermsGroupLinkId;
        protected int _currentDeliveryTermsId;
        protected int _currentGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Allows access to the fields in the DeliveryTermsGroupLink row by sending strings, e.g. this["Name"] where Name is an existing field name;
        /// the value is assigned to the field using the type's equal sign ('='), except for assigning to the primary key field which throws an exception
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match ignoring case and underscores, so "Group_Id", "GROUPID" and
                // "groupid" all select GroupId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsgrouplinkid":
                        return DeliveryTermsGroupLinkId;
                    case "deliverytermsid":
                        return DeliveryTermsId;
                    case "groupid":
                        return GroupId;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsgrouplinkid":
                        // The key is fixed once loaded; it changes only through SetPrimaryKey,
                        // SetRowAsNew or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "deliverytermsid":
                        // The cast is an unboxing cast, so the boxed value must be exactly Int32;
                        // a boxed long or short throws InvalidCastException.
                        DeliveryTermsId = (System.Int32)value;
                        break;
                    case "groupid":
                        GroupId = (System.Int32)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32)value;
                        break;
                    case "updatedcount":
                        // Must be a boxed Int16; a boxed int such as 3 fails the cast even though
                        // it fits.
                        UpdatedCount = (System.Int16)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Used internally, DO NOT use!
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "deliverytermsgrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "deliverytermsid":
                    DeliveryTermsId = (System.Int32)value;
                    break;
                case "groupid":
                    GroupId = (System.Int32)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Used internally, DO NOT use!
        /// </summary>
        public override System.Object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A persisted value is reported only for an existing row whose table info is this very
            // instance, or for a new row whose field belongs to the same table; any other field
            // gets null, not an exception.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsgrouplinkid":
                        // Without read right the field reads as its default (0, MinValue) rather
                        // than throwing, so a zero here may mean either the stored value or hidden
                        // data.
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsGroupLinkId).CanDo(EFieldRight.Read) ? _persistedDeliveryTermsGroupLinkId : (int)0;
                    case "deliverytermsid":
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsId).CanDo(EFieldRight.Read) ? _persistedDeliveryTermsId : (int)0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : (int)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Used internally, DO NOT use!
        /// </summary>
        public override System.Boolean IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a value counts as known
            // exactly when that method would return the real stored value.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "deliverytermsgrouplinkid":
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsGroupLinkId).CanDo(EFieldRight.Read);
                    case "deliverytermsid":
                        return _sentries.FieldRight(_tableInfo.DeliveryTermsId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
                    default:
                        // Unlike the getter, an unknown field name here yields false instead of
                        // throwing.
                        break;
                }
            }

            return false;
        }

        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// Don't use this constructor, see CreateNew()
        /// </summary>
        internal protected DeliveryTermsGroupLinkRow(DeliveryTermsGroupLinkRowIdxBase idx)
            : base(idx)
        {
            // A row made without an index, as by CreateNew, looks up the table info itself; a row
            // made by a search shares the index's table info.
            if (idx == null)
                _tableInfo = TablesInfo.GetDeliveryTermsGroupLinkTableInfo();
            else
                _tableInfo = idx.TableInfo;
        }

        /// <summary>
        /// Create a new 'DeliveryTermsGroupLink' row of data.
        /// </summary>
        public static DeliveryTermsGroupLinkRow CreateNew()
        {
            var ret = (DeliveryTermsGroupLinkRow)ClassFactory.Create(typeof(DeliveryTermsGroupLinkRow));
            return ret;
        }

        /// <summary>
        /// Create a row based on an reader.
        /// </summary>
        public static DeliveryTermsGroupLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo tableInfo)
        {
            var ret = CreateNew();
            // A null key column, as from a join with no matching link, leaves the row new and
            // empty instead of failing on the casts in OnLoad.
            if (reader[tableInfo.DeliveryTermsGroupLinkId] != null)
            {
                ret.Load(reader, tableInfo);
            }
            return ret;
        }

        /// <summary>
        /// Used to get an existing DeliveryTermsGroupLink row, by searching using a field within a unique index.
        /// </summary>
        public static async Task<DeliveryTermsGroupLinkRow> GetFromIdxDeliveryTermsGroupLinkIdAsync(System.Int32 deliveryTermsGroupLinkId, CancellationToken cancellationToken = default)
        {
            IdxDeliveryTermsGroupLinkId query = new IdxDeliveryTermsGroupLinkId(deliveryTermsGroupLinkId);
            return await query.ToDeliveryTermsGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Table information about the DeliveryTermsGroupLink table.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Table information for the DeliveryTermsGroupLink table.
        /// </summary>
        public ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo DeliveryTermsGroupLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #region Utility members

        /// <summary>
        /// Returns a string representing the row, e.g. useful with breakpoints on a per row, not per class, basis.
        /// </summary>
        public override string ToString()
        {
            string s = "DeliveryTermsGroupLink ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }

            s += "(" + DeliveryTermsGroupLinkId + ") ";

            return s;
        }
        #endregion

        #region internal

        /// <summary>
        /// Return the primary key, to be used in the UPDATE (where),
        /// DELETE (where) and SELECT (where) queries.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Sent as-is; the conversion does not change an int, so a key of -1 after
                // SetRowAsNew goes into the WHERE unchanged.
                return S.Parameter(System.Convert.ToInt32(_currentDeliveryTermsGroupLinkId));
            }
        }

        /// <summary>
        /// Returns the FieldInfo for the primary key field.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.DeliveryTermsGroupLinkId;
            }
        }

        /// <summary>
        /// Is the row new (not meaning dirty, but rather a clean and brand new row)?
        /// </summary>
        public override System.Boolean IsNew
        {
            get
            {
                // Newness rests on the persisted key alone: 0 means never saved or loaded,
                // whatever the current values hold.
                return _persistedDeliveryTermsGroupLinkId == 0;
            }
        }

        /// <summary>
        /// Set status as new, does not generate any changes.
        /// </summary>
        public override void SetRowAsNew() 
        {
            // The current key is set to -1, not 0, so it differs from the persisted 0 and IsDirty
            // reports true until the row is saved.
            _persistedDeliveryTermsGroupLinkId = 0;

            _currentDeliveryTermsGroupLinkId = -1;
        }

        /// <summary>
        /// Is the row dirty (not meaning new, but rather a clean and existing row with changes)?
        /// </summary>
        public override System.Boolean IsDirty
        {
            get
            {
                // Compares every field, including the key, so a row counts as dirty after
                // SetRowAsNew or after a search's UpdateRow sets the key.
                return _currentDeliveryTermsGroupLinkId != _persistedDeliveryTermsGroupLinkId || 
                       _currentDeliveryTermsId != _persistedDeliveryTermsId || 
                       _currentGroupId != _persistedGroupId || 
                       _currentRegistered != _persistedRegistered || 
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                       _currentUpdated != _persistedUpdated || 
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                       _currentUpdatedCount != _persistedUpdatedCount ;
            }
        }

        /// <summary>
        /// Return all field to value pairings.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection ret = new ArgumentParameterCollection();
                // An insert sends every field; an update sends only the fields whose current value
                // differs from the persisted one.
                if (IsNew)
                {
                    ret[_tableInfo.DeliveryTermsGroupLinkId] = S.Parameter(_currentDeliveryTermsGroupLinkId);
                    ret[_tableInfo.DeliveryTermsId] = S.Parameter(_currentDeliveryTermsId);
                    ret[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only parameter built with the extra true flag, in both
                    // the insert and update paths.
                    ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // First, check for violation of primary key:
                    if (_currentDeliveryTermsGroupLinkId != _persistedDeliveryTermsGroupLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DeliveryTermsGroupLink.DeliveryTermsGroupLinkId) should be the same for an SQL UPDATE command!", true);

                    // An update with no changed fields gives an empty collection.
                    if (_currentDeliveryTermsId != _persistedDeliveryTermsId)
                        ret[_tableInfo.DeliveryTermsId] = S.Parameter(_currentDeliveryTermsId);                    
                    if (_currentGroupId != _persistedGroupId)
                        ret[_tableInfo.GroupId] = S.Parameter(_currentGroupId);                    
                    if (_currentRegistered != _persistedRegistered)
                        ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);                    
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);                    
                    if (_currentUpdated != _persistedUpdated)
                        ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);                    
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);                    
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);                    
                }

                return ret;
            }
        }

        #endregion

        #region Column DeliveryTermsGroupLinkId : System.Int32
        
        /// <summary>
        /// The id of the row in the table.
        /// </summary>
        public virtual System.Int32 DeliveryTermsGroupLinkId
        {
            get { return _currentDeliveryTermsGroupLinkId; }
        }
        
        #endregion

        #region Column DeliveryTermsId : System.Int32
        
        /// <summary>
        /// The id of the Delivery Terms.
        /// </summary>
        public virtual System.Int32 DeliveryTermsId
        {
            get { return _currentDeliveryTermsId; }
            set
            { 
                // The compare only skips a same-value write; change tracking comes from comparing
                // against the persisted copy, not from these setters.
                if (_currentDeliveryTermsId != value)
                {
                    _currentDeliveryTermsId = value;
                }
            }
        }
        
        #endregion

        #region Column GroupId : System.Int32
        
        /// <summary>
        /// The id of the linked group.
        /// </summary>
        public virtual System.Int32 GroupId
        {
            get { return _currentGroupId; }
            set
            { 
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }
        
        #endregion

        #region Column Registered : System.DateTime
        
        /// <summary>
        /// The time the record was created.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set
            { 
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }
        
        #endregion

        #region Column RegisteredAssociateId : System.Int32

        /// <summary>
        /// The Associate creating the record.
        /// </summary>
        public virtual System.Int32 RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            { 
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        
        #endregion

        #region Column Updated : System.DateTime
        
        /// <summary>
        /// The time the record was updated.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }
            set
            { 
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }
        
        #endregion

        #region Column UpdatedAssociateId : System.Int32

        /// <summary>
        /// The Associate modifying the record.
        /// </summary>
        public virtual System.Int32 UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            { 
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        
        #endregion

        #region Column UpdatedCount : System.Int16
        
        /// <summary>
        /// An internal counter: the record-state, incremented with 1 if the row has been changed.
        /// </summary>
        public virtual System.Int16 UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            { 
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion

        #region Row Reset
        /// <summary>
        /// Reset from persisted values
        /// </summary>
        protected override void Reset()
        {
            // Discards unsaved edits, so afterwards IsDirty is false.
            _currentDeliveryTermsGroupLinkId = _persistedDeliveryTermsGroupLinkId;
            _currentDeliveryTermsId = _persistedDeliveryTermsId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        #endregion

        #region Row Load
        /// <summary>
        /// Loads the persisted values of the row from a reader.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // Load may switch the row to the reader's table info, so later field-right and
            // parameter lookups use the same instance that GetPersistedFieldValue compares
            // against.
            _tableInfo = (ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo)tableInfo;

            // Persisted value - to avoid updates on the primary key
            _persistedDeliveryTermsGroupLinkId = (int)reader[_tableInfo.DeliveryTermsGroupLinkId];    
            _persistedDeliveryTermsId = (int)reader[_tableInfo.DeliveryTermsId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered]; 
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated]; 
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Current values are copied from the persisted ones so a freshly loaded row is clean.
            Reset();
        }
        #endregion

        #region OnAutoIncrement
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here; the persisted key follows in OnSavedAsync after a
            // successful insert, which is what turns IsNew false.
            _currentDeliveryTermsGroupLinkId = primaryKey;
        }
        #endregion

        #region OnSave
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        #endregion

        #region OnSaved
        protected override async Task OnSavedAsync(System.Boolean bSucceeded)
        {
            // On failure, or for other SQL types such as a delete, the persisted values stay
            // unchanged, so the row stays dirty and can be saved again.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {                    
                    // Copying current into persisted makes the row clean and, once the key is
                    // nonzero, no longer new.
                    _persistedDeliveryTermsGroupLinkId = _currentDeliveryTermsGroupLinkId;                    
                    _persistedDeliveryTermsId = _currentDeliveryTermsId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
        #region OnValidate
        public override void Validate(RowValidator rowValidator)
        {
            // Fields go by ref, so the validator may replace their current values before saving.
            rowValidator.ValidateField(ref _currentDeliveryTermsGroupLinkId, _tableInfo.DeliveryTermsGroupLinkId);
            
            rowValidator.ValidateField(ref _currentDeliveryTermsId,  _tableInfo.DeliveryTermsId);
                            rowValidator.ValidateField(ref _currentGroupId,  _tableInfo.GroupId);
                            rowValidator.ValidateField(ref _currentRegistered,  _tableInfo.Registered);
                            rowValidator.ValidateField(ref _currentRegisteredAssociateId,  _tableInfo.RegisteredAssociateId);
                            rowValidator.ValidateField(ref _currentUpdated,  _tableInfo.Updated);
                            rowValidator.ValidateField(ref _currentUpdatedAssociateId,  _tableInfo.UpdatedAssociateId);
                            rowValidator.ValidateField(ref _currentUpdatedCount,  _tableInfo.UpdatedCount);}
        #endregion
        #region Query
        /// <summary>
        /// Run a custom search, a search using a "by hand" generated search.
        /// </summary>
        public static DeliveryTermsGroupLinkRow GetFromCustomSearch(DeliveryTermsGroupLinkRow.CustomSearch query)
        {
            return query.ToDeliveryTermsGroupLinkRow();
        }

        /// <summary>
        /// Run a custom search, a search using a "by hand" generated search.
        /// </summary>
        public static async Task<DeliveryTermsGroupLinkRow> GetFromCustomSearchAsync(DeliveryTermsGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDeliveryTermsGroupLinkRowAsync(cancellationToken);
        }
        #endregion
        #region DeliveryTermsGroupLinkRowIdxBase
        /// <summary>
        /// The foundation for querying and searching into the database for one or more DeliveryTermsGroupLink rows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DeliveryTermsGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo>
        {
            public static implicit operator DeliveryTermsGroupLinkRow(DeliveryTermsGroupLinkRowIdxBase pThis)
            {
                return pThis.ToDeliveryTermsGroupLinkRow();
            }

            public static implicit operator DeliveryTermsGroupLinkRows(DeliveryTermsGroupLinkRowIdxBase pThis)
            {
                return pThis.ToDeliveryTermsGroupLinkRows();
            }

            /// <summary>
            /// Base class
            /// </summary>
            protected DeliveryTermsGroupLinkRowIdxBase()
                : base(TablesInfo.GetDeliveryTermsGroupLinkTableInfo())
            {
            }

            /// <summary>
            /// Table information for the DeliveryTermsGroupLink table.
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.DeliveryTermsGroupLinkTableInfo DeliveryTermsGroupLinkTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Exectutes the search and returns a DeliveryTermsGroupLink row, or null if nothing was found.
            /// </summary>
            public async Task<DeliveryTermsGroupLinkRow> ToDeliveryTermsGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToDeliveryTermsGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Exectutes the search and returns a DeliveryTermsGroupLink row, or null if nothing was found.
            /// </summary>
            public async Task<DeliveryTermsGroupLinkRow> ToDeliveryTermsGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built with this index passed in, so it takes the index's table info;
                // the summary's null result comes from the load, which this method returns as is.
                var row = (DeliveryTermsGroupLinkRow)ClassFactory.Create(typeof(DeliveryTermsGroupLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Exectutes the search and returns a collection of DeliveryTermsGroupLinkRow objects, or an empty collection if nothing was found.
            /// </summary>
            public async Task<DeliveryTermsGroupLinkRows> ToDeliveryTermsGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDeliveryTermsGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Exectutes the search and returns a collection of DeliveryTermsGroupLinkRow objects, or an empty collection if nothing was found.
            /// </summary>
            public async Task<DeliveryTermsGroupLinkRows> ToDeliveryTermsGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new DeliveryTermsGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Exectutes the search and returns a DeliveryTermsGroupLink row, or null if nothing was found.
            /// </summary>
            public DeliveryTermsGroupLinkRow ToDeliveryTermsGroupLinkRow()
            {
                return ToDeliveryTermsGroupLinkRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Exectutes the search and returns a DeliveryTermsGroupLink row, or null if nothing was found.
            /// </summary>
            public DeliveryTermsGroupLinkRow ToDeliveryTermsGroupLinkRow(ITableRowLoadHandler handler)
            {
                var row = (DeliveryTermsGroupLinkRow)ClassFactory.Create(typeof(DeliveryTermsGroupLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Exectutes the search and returns a collection of DeliveryTermsGroupLinkRow objects, or an empty collection if nothing was found.
            /// </summary>
            public DeliveryTermsGroupLinkRows ToDeliveryTermsGroupLinkRows()
            {
                return ToDeliveryTermsGroupLinkRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Exectutes the search and returns a collection of DeliveryTermsGroupLinkRow objects, or an empty collection if nothing was found.
            /// </summary>
            public DeliveryTermsGroupLinkRows ToDeliveryTermsGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new DeliveryTermsGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion
        #region DeliveryTermsGroupLinkRowIdx
        /// <summary>
        /// The foundation for custom queries Id, in addition to all the built in indexes. The not strict typed version of the general class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class DeliveryTermsGroupLinkRowIdx : DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdxBase
        {
            protected DeliveryTermsGroupLinkRowIdx()
                : base()
            {
            }
        }
        #endregion
        #region IdxDeliveryTermsGroupLinkId
        /// <summary>
        /// Search into the database with the primary key for the complete row.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxDeliveryTermsGroupLinkId : DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdx
        {
            private int _deliveryTermsGroupLinkId;

            /// <summary>
            /// Search into the database with the primary key for the complete row.
            /// </summary>
            public IdxDeliveryTermsGroupLinkId(System.Int32 deliveryTermsGroupLinkId)
                : base()
            {
                _deliveryTermsGroupLinkId = deliveryTermsGroupLinkId;
            }

            #region UpdateRow
            /// <summary>
            /// Update a row with the values used in the search.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (DeliveryTermsGroupLinkRow)baseRow;
                // Sets only the current key, leaving the persisted key at 0, so the row stays new
                // but carries the searched id.
                row._currentDeliveryTermsGroupLinkId = _deliveryTermsGroupLinkId;
            }
            #endregion
            #region InnerRestriction
            /// <summary>
            /// Construct and returns the restriction used in the query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DeliveryTermsGroupLinkId.Equal(S.Parameter(_deliveryTermsGroupLinkId));
                }
            }

            #endregion
        }
        #endregion
        #region CustomSearch

        /// <summary>
        /// Search into the database by creating the search restrictions by
        /// hand. This is not a strict search.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Search into the database by creating the search restrictions by
            /// hand. This is not a strict search.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order-by starts empty but non-null, so callers add to OrderBy directly; it
                // has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Update a row with the values used in the search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region InnerRestriction
            /// <summary>
            /// Construct and returns the restriction used in the query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or RestrictionAnd/RestrictionOr is called.
                    return _restriction;
                }
            }
            #endregion
            #region InnerOrderBy
            /// <summary>
            /// Construct and returns the order by used in the query.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion
            #region Restriction
            /// <summary>
            /// The custom search restriction
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            #endregion
            #region OrderBy
            /// <summary>
            /// The custom search order by
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            #endregion
            #region RestrictionAnd
            /// <summary>
            /// Expand the restrictions using AND.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is taken as-is, so the first And or Or call does not
                // combine with anything.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps all earlier terms, so a.And(b) then Or(c) groups as (a AND
                    // b) OR c.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            #endregion
            #region RestrictionOr

            /// <summary>
            /// Expand the restrictions using OR.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            #endregion
        }
        #endregion
    }
}
