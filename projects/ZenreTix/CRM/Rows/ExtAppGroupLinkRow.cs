namespace ZenreTix.CRM.Rows;

using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;

using ZenreTix.Exceptions;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

/// <summary>
/// A row object that gives access to the underlying records in the ExtAppGroupLink table. 
/// Only need to override InnerSetValue/InnerGetValue and IsPersisted/IsNew properties. This is because the other functions are implemented in TableRow object, using these functions.
/// This object is obtained by executing a valid query. To create a database row object from scratch, see the CreateNew() method.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class ExtAppGroupLinkRow : TableRowBase
{
    /// <summary>
    /// Set from the index in the constructor or from the shared table info, and replaced by the
    /// reader's table info in OnLoad. Every field lookup in this row goes through it.
    /// </summary>
    private ExtAppGroupLinkTableInfo _tableInfo;

    public override object this[string fieldName]
    {
        get
        {
            // Names are matched without regard to case or underscores, so "Ext_App_Id", "EXTAPPID"
            // and "extappid" all reach the same case.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "extappgrouplinkid":
                    return ExtappgrouplinkId;

                case "extappid":
                    return ExtAppId;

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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "extappgrouplinkid":
                    // The key can't be set by name. Only SetPrimaryKey or an index's UpdateRow
                    // write it.
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "extappid":
                    // The value must already be a boxed Int32. The cast unboxes and does not
                    // convert, so a boxed long or short throws InvalidCastException, and null
                    // throws NullReferenceException.
                    ExtAppId = (System.Int32) value;
                    break;

                case "groupid":
                    GroupId = (System.Int32) value;
                    break;

                case "registered":
                    Registered = (System.DateTime) value;
                    break;

                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32) value;
                    break;

                case "updated":
                    Updated = (System.DateTime) value;
                    break;

                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32) value;
                    break;

                case "updatedcount":
                    // This needs a boxed Int16. A plain boxed int such as (object)5 fails the
                    // cast.
                    UpdatedCount = (System.Int16) value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Follows the same name rules and casts as the indexer setter, so a change to one should be
    /// made in both.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
        {
            case "extappgrouplinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);

            case "extappid":
                ExtAppId = (System.Int32) value;
                break;

            case "groupid":
                GroupId = (System.Int32) value;
                break;

            case "registered":
                Registered = (System.DateTime) value;
                break;

            case "registeredassociateid":
                RegisteredAssociateId = (System.Int32) value;
                break;

            case "updated":
                Updated = (System.DateTime) value;
                break;

            case "updatedassociateid":
                UpdatedAssociateId = (System.Int32) value;
                break;

            case "updatedcount":
                UpdatedCount = (System.Int16) value;
                break;

            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // For a loaded row, the field must belong to this exact TableInfo instance. For a new row,
        // any TableInfo that describes the same table is accepted. Any other field gives null, not
        // an exception.
        if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "extappgrouplinkid":
                    // When read rights are denied, this returns the type's empty value instead of
                    // the stored one. A caller can't tell a denied read from a real 0, so
                    // IsPersistedFieldValueKnown is the way to tell them apart.
                    return _sentries.FieldRight(_tableInfo.ExtappgrouplinkId).CanDo(EFieldRight.Read) ? (object) _persistedExtappgrouplinkId : (object) 0;

                case "extappid":
                    return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(EFieldRight.Read) ? (object) _persistedExtAppId : (object) 0;

                case "groupid":
                    return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? (object) _persistedGroupId : (object) 0;

                case "registered":
                    // DateTime.MinValue stands in for a denied read here, just as 0 does for the
                    // integer fields.
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) _persistedRegistered : (object) DateTime.MinValue;

                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : (object) 0;

                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) _persistedUpdated : (object) DateTime.MinValue;

                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : (object) 0;

                case "updatedcount":
                    // The zero is boxed as Int16 so the result unboxes to short. A bare 0 would
                    // box an int, and a (short) cast by the caller would then throw.
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedCount : (object) (System.Int16)0;

                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        return null;
    }

    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Uses the same table test as GetPersistedFieldValue, so both methods agree on which
        // fields they answer for.
        if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "extappgrouplinkid":
                    return _sentries.FieldRight(_tableInfo.ExtappgrouplinkId).CanDo(EFieldRight.Read);

                case "extappid":
                    return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(EFieldRight.Read);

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
                    // An unknown name gives false here, while GetPersistedFieldValue throws for
                    // the same name.
                    return false;
            }
        }

        return false;
    }

    /// <summary>
    /// The persisted fields hold what was last loaded or saved, and the current fields hold what
    /// the caller has set. IsDirty and the update column list both come from comparing the two
    /// sets.
    /// </summary>
    protected System.Int32 _persistedExtappgrouplinkId = 0;
    protected System.Int32 _persistedExtAppId = 0;
    protected System.Int32 _persistedGroupId = 0;
    protected System.DateTime _persistedRegistered = DateTime.MinValue;
    protected System.Int32 _persistedRegisteredAssociateId = 0;
    protected System.DateTime _persistedUpdated = DateTime.MinValue;
    protected System.Int32 _persistedUpdatedAssociateId = 0;
    protected System.Int16 _persistedUpdatedCount = 0;

    protected System.Int32 _currentExtappgrouplinkId = 0;
    protected System.Int32 _currentExtAppId = 0;
    protected System.Int32 _currentGroupId = 0;
    protected System.DateTime _currentRegistered = DateTime.MinValue;
    protected System.Int32 _currentRegisteredAssociateId = 0;
    protected System.DateTime _currentUpdated = DateTime.MinValue;
    protected System.Int32 _currentUpdatedAssociateId = 0;
    protected System.Int16 _currentUpdatedCount = 0;

    protected internal ExtAppGroupLinkRow(ExtAppGroupLinkRowIdxBase idx)
        : base(idx)
    {
        // A row built from an index takes that index's table info. A row built without one, as
        // CreateNew does, falls back to the shared instance.
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetExtAppGroupLinkTableInfo();
        }
    }

    /// <summary>
    /// Create a new instance of this class.
    /// </summary>
    public static ExtAppGroupLinkRow CreateNew()
    {
        // Goes through ClassFactory, so whatever type is registered for this row is what gets
        // built. The cast requires it to be this class or a subclass.
        return (ExtAppGroupLinkRow) ClassFactory.Create(typeof (ExtAppGroupLinkRow));
    }

    /// <summary>
    /// Creates a row from specified DataReader.
    /// </summary>
    public static ExtAppGroupLinkRow GetFromReader(SoDataReader reader, ExtAppGroupLinkTableInfo tableInfo)
    {
        ExtAppGroupLinkRow row = CreateNew();

        // A null key column means the reader holds no record for this table, so the row is
        // returned unloaded and IsNew stays true.
        if (reader[tableInfo.ExtappgrouplinkId] != null)
        {
            row.Load(reader, tableInfo);
        }

        return row;
    }

    /// <summary>
    /// Creates a new row with the data from the provided CustomSearch instance
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ExtAppGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Returns null when nothing matches, as documented on ToExtAppGroupLinkRowAsync.
        return await query.ToExtAppGroupLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Access the database row where primary key is specified.
    /// </summary>
    public static async Task<ExtAppGroupLinkRow> GetFromIdxExtappgrouplinkIdAsync(int extappgrouplinkId, CancellationToken cancellationToken = default)
    {
        IdxExtappgrouplinkId idx = new IdxExtappgrouplinkId(extappgrouplinkId);

        return await idx.ToExtAppGroupLinkRowAsync(cancellationToken);
    }

    public override TableInfo TableInfo
    {
        get
        {
            return _tableInfo;
        }
    }

    public ExtAppGroupLinkTableInfo ExtAppGroupLinkTableInfo
    {
        get
        {
            return _tableInfo;
        }
    }


    /// <summary>
    /// This executes EntityDefaulter in standard way, meaning that all default fields for this row will be set with value expected when row is inserted.
    /// Default fields may be set in multiple ways and several default rules may exist for same table. You should make your default rule have lowest priority (value for field b default rule table called MY_TABLE is DEFAULTER.MY_TABLE.Default). If you execute complex logic for newly inserted record, you might write code like: 
    /// <code>
    /// if (defaultRow.IsNew){
    ///     defaultRow.MyValue = aValue;
    ///     defaultRow.MyValue2 = calculated value;
    /// }
    /// </code>
    /// When reading value from a default row, you will get value from last executed rule. (Same as logic in SoCommon as a whole, just highly isolated)
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// You may override this with more meaningful test - text is presented when user has search for records, but nothing is found.
    /// </summary>
    public override string ToString()
    {
        string result = "ExtAppGroupLink ";
        if (IsNew) result += "[New] ";
        if (IsDirty) result += "[Dirty] ";
        // After SetRowAsNew this gives "ExtAppGroupLink [New] [Dirty] (-1) ".
        result += "(" + ExtappgrouplinkId + ") ";

        return result;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
        get
        {
            // Uses the current key, not the persisted one. The two must match for an update
            // anyway.
            return S.Parameter(Convert.ToInt32(_currentExtappgrouplinkId));
        }
    }

    protected override FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.ExtappgrouplinkId;
        }
    }

    /// <summary>
    /// Returns if this record row is new, i.e. not loaded from the database. This returns true when the persisted primary key is 0.
    /// </summary>
    public override bool IsNew
    {
        get
        {
            // The persisted key alone decides this. A row whose current key was set, for example
            // by an index, still counts as new until a load or save sets the persisted key.
            return _persistedExtappgrouplinkId == 0;
        }
    }

    /// <summary>
    /// Tells this record row to become new. I.e. it is saved into the database as an insert statement.
    /// Use this method to save down a premade Row object with preset values (Most useful for default data).
    /// </summary>
    public override void SetRowAsNew()
    {
        // Setting the persisted key to 0 makes IsNew true. Setting the current key to -1 makes it
        // differ from persisted, so IsDirty is true and the row is saved as an insert even if no
        // other field changed.
        _persistedExtappgrouplinkId = 0;
        _currentExtappgrouplinkId = -1;
    }

    /// <summary>
    /// Returns if record is dirty. If record is dirty, it will be saved the next time the Save method is called. A record is considered dirty if one of the fields is dirty.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            // The key is part of the comparison, so a key set through SetPrimaryKey or UpdateRow
            // also makes the row dirty.
            return
         _currentExtappgrouplinkId != _persistedExtappgrouplinkId ||
            _currentExtAppId != _persistedExtAppId ||
            _currentGroupId != _persistedGroupId ||
            _currentRegistered != _persistedRegistered ||
            _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            _currentUpdated != _persistedUpdated ||
            _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            _currentUpdatedCount != _persistedUpdatedCount
        ;
        }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection valuePairs = new ArgumentParameterCollection();
            // An insert sends every column, including the current key value, whether or not the
            // column changed.
            if (IsNew)
            {
                valuePairs[_tableInfo.ExtappgrouplinkId] = S.Parameter(_currentExtappgrouplinkId);
                valuePairs[_tableInfo.ExtAppId] = S.Parameter(_currentExtAppId);
                valuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

            }
            else
            {
                // An update needs an unchanged key. Calling SetPrimaryKey on a loaded row with a
                // different value makes the next save throw here.
                if (_currentExtappgrouplinkId != _persistedExtappgrouplinkId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtAppGroupLink.ExtappgrouplinkId) should be the same for an SQL UPDATE command!", true);
                }

                // An update sends only the columns whose current value differs from the persisted
                // one. If nothing differs, the collection is empty.
                if (_currentExtAppId != _persistedExtAppId)
                {
                    valuePairs[_tableInfo.ExtAppId] = S.Parameter(_currentExtAppId);
                }
                if (_currentGroupId != _persistedGroupId)
                {
                    valuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                }
                if (_currentRegistered != _persistedRegistered)
                {
                    valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                }
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                }
                if (_currentUpdated != _persistedUpdated)
                {
                    valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                }
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                }
                if (_currentUpdatedCount != _persistedUpdatedCount)
                {
                    valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
            }
            return valuePairs;
        }
    }

    /// <summary>
    /// Get ExtappgrouplinkId property.
    /// A primary key. Unique identifier of the link.<br /><br />
    /// Database type Int(10).
    /// </summary>  
    public virtual System.Int32 ExtappgrouplinkId
    {
        get
        {
            return _currentExtappgrouplinkId;
        }
    }

    /// <summary>
    /// Get and set ExtAppId property.
    /// A foreign key. Unique identifier of the extended application.<br /><br />
    /// Database type Int(10).
    /// </summary>  
    public virtual System.Int32 ExtAppId
    {
        get
        {
            return _currentExtAppId;
        }
        set
        {
            // Setting a field back to its persisted value clears its dirtiness, because IsDirty
            // compares values and keeps no change flag.
            if (_currentExtAppId != value)
            {
                _currentExtAppId = value;
            }
        }
    }

    /// <summary>
    /// Get and set GroupId property.
    /// A foreign key. Unique identifier of the group.<br /><br />
    /// Database type Int(10).
    /// </summary>  
    public virtual System.Int32 GroupId
    {
        get
        {
            return _currentGroupId;
        }
        set
        {
            if (_currentGroupId != value)
            {
                _currentGroupId = value;
            }
        }
    }

    /// <summary>
    /// Get and set Registered property.
    /// When the data was registered.<br /><br />
    /// Database type DateTime.
    /// </summary>  
    public virtual System.DateTime Registered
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
    /// Get and set RegisteredAssociateId property.
    /// A foreign key. ID of the associate who registered the data.<br /><br />
    /// Database type Int(10).
    /// </summary>  
    public virtual System.Int32 RegisteredAssociateId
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
    /// Get and set Updated property.
    /// When the data was updated.<br /><br />
    /// Database type DateTime.
    /// </summary>  
    public virtual System.DateTime Updated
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
    /// Get and set UpdatedAssociateId property.
    /// A foreign key. ID of the associate who updated the data.<br /><br />
    /// Database type Int(10).
    /// </summary>  
    public virtual System.Int32 UpdatedAssociateId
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
    /// Get and set UpdatedCount property.
    /// The number of updates.<br /><br />
    /// Database type Smallint(5).
    /// </summary>  
    public virtual System.Int16 UpdatedCount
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

    /// <summary>
    /// This method resets its not-storaged state to the one retrieved from database table.
    /// </summary>
    protected override void Reset()
    {
        _currentExtappgrouplinkId = _persistedExtappgrouplinkId;
        _currentExtAppId = _persistedExtAppId;
        _currentGroupId = _persistedGroupId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
    }

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The cast throws if the table info passed in is not an ExtAppGroupLinkTableInfo. Later
        // field lookups use this instance.
        _tableInfo = (ExtAppGroupLinkTableInfo) tableInfo;

        // Each read is unboxed into a value type. A DBNull or a column of another numeric type in
        // the reader throws here.
        _persistedExtappgrouplinkId = (System.Int32) reader[_tableInfo.ExtappgrouplinkId];
        _persistedExtAppId = (System.Int32) reader[_tableInfo.ExtAppId];
        _persistedGroupId = (System.Int32) reader[_tableInfo.GroupId];
        _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (System.Int32) reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (System.Int32) reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount];

        // Copying persisted into current leaves a freshly loaded row clean, with IsDirty false.
        Reset();
    }

    protected override void SetPrimaryKey(System.Int32 primaryKey)
    {
        _currentExtappgrouplinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            // Only when SqlType is 0 or an update do the current values become the persisted ones.
            // After any other kind of save the persisted values stay as they were, so IsNew and
            // IsDirty are left unchanged.
            if (SqlType == 0 || SqlType == SqlType.IsUpdate)
            {
                _persistedExtappgrouplinkId = _currentExtappgrouplinkId;
                _persistedExtAppId = _currentExtAppId;
                _persistedGroupId = _currentGroupId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
        }
        // The base is always called, whether or not the save succeeded.
        await base.OnSavedAsync(bSucceeded);
    }

    public override void Validate(RowValidator rowValidator)
    {
        // Each field goes in by ref, so the validator may rewrite the current values. A rewrite
        // that differs from the persisted value makes the row dirty.
        rowValidator.ValidateField(ref _currentExtappgrouplinkId, _tableInfo.ExtappgrouplinkId);
        rowValidator.ValidateField(ref _currentExtAppId, _tableInfo.ExtAppId);
        rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    #region Idx (DataIndexer) definitions

    /// <summary>
    /// Class that contains an indexer definition. Subclasses implements possible ways to get a ExtAppGroupLink row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class ExtAppGroupLinkRowIdxBase : IdxBase<ExtAppGroupLinkTableInfo>
    {
        public static implicit operator ExtAppGroupLinkRow(ExtAppGroupLinkRowIdxBase pThis)
        {
            return pThis.ToExtAppGroupLinkRow();
        }

        public static implicit operator ExtAppGroupLinkRows(ExtAppGroupLinkRowIdxBase pThis)
        {
            return pThis.ToExtAppGroupLinkRows();
        }

        protected ExtAppGroupLinkRowIdxBase()
            : base(TablesInfo.GetExtAppGroupLinkTableInfo())
        {
        }

        /// <summary>
        /// Returns the TableInfo object that belongs to this Idx. In other words, this is the ExtAppGroupLinkTableInfo.
        /// The reference is typed to the subclass of TableInfo, which is ExtAppGroupLinkTableInfo.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public new ExtAppGroupLinkTableInfo ExtAppGroupLinkTableInfo
        {
            get
            {
                return TableInfo;
            }
        }

        /// <summary>
        /// The resulting row object contains data retrieved from the database.
        /// Null if no record found.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ExtAppGroupLinkRow> ToExtAppGroupLinkRowAsync(CancellationToken cancellationToken = default)
        {
            // A null handler means the row is loaded without extra customisation.
            return await ToExtAppGroupLinkRowAsync(null, cancellationToken);
        }

        /// <summary>
        /// The resulting row object contains data retrieved from the database.
        /// Null if no record found.
        /// </summary>
        /// <param name="handler">Handler that customize data in row (e.g. adding related info).</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ExtAppGroupLinkRow> ToExtAppGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // Passing this index to the factory makes the row's constructor take its table info
            // from the index.
            ExtAppGroupLinkRow row = (ExtAppGroupLinkRow) ClassFactory.Create(typeof (ExtAppGroupLinkRow), this);

            // Whether the returned object or null comes back when nothing matches depends on
            // RowLoadAsync. The summary above promises null.
            await row.RowLoadAsync(handler, cancellationToken);

            return row;
        }

        /// <summary>
        /// The resulting rows object consists of a number of ExtAppGroupLinkRow objects that is constructed from data retrieved from the database.
        /// Returns empty result if no records found.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ExtAppGroupLinkRows> ToExtAppGroupLinkRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToExtAppGroupLinkRowsAsync(null, cancellationToken);
        }

        /// <summary>
        /// The resulting rows object consists of a number of ExtAppGroupLinkRow objects that is constructed from data retrieved from the database.
        /// Returns empty result if no records found.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ExtAppGroupLinkRows> ToExtAppGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The rows collection is bound to this index, which supplies the restriction and
            // ordering for the query.
            ExtAppGroupLinkRows rows = new ExtAppGroupLinkRows(this);

            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

            return rows;
        }
    }

    /// <summary>
    /// This abstract row index handles the most common, where the update of finding and retrieving data works using the ZenreTix SQL Framework.
    /// In practice, all of these use the same UpdateRow method, but we need it abstract to get all the types.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ExtAppGroupLinkRowIdx : ExtAppGroupLinkRowIdxBase
    {
    }

    /// <summary>
    /// This class encapsulates the indexer that identifies the row via Primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxExtappgrouplinkId : ExtAppGroupLinkRowIdx
    {
        /// <summary>
        /// Set once in the constructor and used both for the query restriction and to seed the
        /// row's current key.
        /// </summary>
        private System.Int32 _extappgrouplinkId;

        public IdxExtappgrouplinkId(System.Int32 extappgrouplinkId) : base()
        {
            _extappgrouplinkId = extappgrouplinkId;
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ExtAppGroupLinkRow row = (ExtAppGroupLinkRow) baseRow;

            // Only the current key is written. The persisted key stays 0 until OnLoad, so the row
            // counts as new and dirty until a load fills it.
            row._currentExtappgrouplinkId = _extappgrouplinkId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Matches exactly one row by key. A key of 0 or a key that doesn't exist matches
                // nothing.
                return TableInfo.ExtappgrouplinkId.Equal(S.Parameter(_extappgrouplinkId));
            }
        }
    }

    /// <summary>
    /// This class encapsulates the indexer that allows a custom definition of the restriction. Use this to get a handler on the row, if none of the auto-generated methods fits the need. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExtAppGroupLinkRowIdx
    {
        /// <summary>
        /// Null means no restriction has been given yet. The first RestrictionAnd or RestrictionOr
        /// call stores its argument as-is.
        /// </summary>
        private Restriction _restriction = null;

        private OrderBy _orderBy = null;

        public CustomSearch()
        {
            // The ordering is created up front, so OrderBy is never null and callers add sort
            // terms to this same object.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no key value to copy into the row, so it leaves the row unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            // no action
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        /// <summary>
        /// The same instance returned by OrderBy, so sort terms added through that property affect
        /// the query.
        /// </summary>
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }


        /// <summary>
        /// Get and set the Restriction property.
        /// </summary>  
        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                // Assigning here replaces the whole restriction, including anything built up with
                // RestrictionAnd or RestrictionOr.
                _restriction = value;
            }
        }

        /// <summary>
        /// Get the OrderBy property.
        /// </summary>  
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Provide a restriction that will be AND-ed to the existing restriction part of the select sql.
        /// </summary>
        /// <param name="rightHandSide">
        /// The Restriction that should be appended to the existing restriction part of the where
        /// </param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // Calls combine left to right with no other grouping. For example, RestrictionOr(a),
            // RestrictionOr(b) and then RestrictionAnd(c) build (a OR b) AND c.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Provide a restriction that will be OR-ed to the existing restriction part of the select sql.
        /// </summary>
        /// <param name="rightHandSide">
        /// The Restriction that should be appended to the existing restriction part of the where
        /// </param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Same rule as RestrictionAnd. With no restriction yet, the argument becomes the whole
            // restriction instead of being OR-ed onto null.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion Idx (DataIndexer) definitions
}

/// <summary>
/// Represents a strongly typed in-memory cache of data.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ExtAppGroupLinkRecordData
{
    /// <summary>
    /// The defaults match the row's field defaults: 0 for the integers and DateTime.MinValue for
    /// the dates.
    /// </summary>
    public System.Int32 ExtappgrouplinkId = 0;
    public System.Int32 ExtAppId = 0;
    public System.Int32 GroupId = 0;
    public System.DateTime Registered = DateTime.MinValue;
    public System.Int32 RegisteredAssociateId = 0;
    public System.DateTime Updated = DateTime.MinValue;
    public System.Int32 UpdatedAssociateId = 0;
    public System.Int16 UpdatedCount = 0;
}
