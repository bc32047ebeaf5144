/*
 * Represents one sale-type-to-group link record and keeps two copies of every column: the
 * persisted set, as last read or saved, and the current set that properties edit. OnLoad fills the
 * persisted set from a reader and then calls Reset to copy it into the current set. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide what a save sends: every column for a new
 * row, only the changed columns for an existing one. After a successful insert or update,
 * OnSavedAsync copies the current set back over the persisted set. The nested index classes
 * describe which rows to fetch, by primary key or by a custom restriction, and turn themselves
 * into a loaded row or row collection. Every string-keyed lookup ignores case and underscores.
 */
namespace ZenreTix.CRM.Rows;

using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using threading = System.Threading;
using tasks = System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

[ExcludeFromCodeCoverage]
public class SaleTypeGroupLinkRow : TableRowBase
{
    /// <summary>
    /// Column metadata used for every reader lookup, parameter and read-right check; it is set from
    /// the index in the constructor and replaced by whatever table info OnLoad receives.
    /// </summary>
    SaleTypeGroupLinkTableInfo _tableInfo;

    /// <summary>
    /// Values as last read by OnLoad or confirmed by OnSavedAsync; a persisted key of 0 is the sole
    /// test IsNew uses.
    /// </summary>
    protected int _persistedSaleTypegrouplinkId;
    protected int _persistedSaleTypeId;
    protected int _persistedGroupId;
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;

    /// <summary>
    /// Working values that the properties read and write; they differ from the persisted set only
    /// while edits are unsaved.
    /// </summary>
    protected int _currentSaleTypegrouplinkId;
    protected int _currentSaleTypeId;
    protected int _currentGroupId;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    /// <summary>
    /// Names are lower-cased and stripped of underscores before matching, so "Sale_Type_Id",
    /// "SALETYPEID" and "saleTypeId" all reach SaleTypeId; any other name throws ArgumentException.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypegrouplinkid":
                    return SaleTypegrouplinkId;
                case "saletypeid":
                    return SaleTypeId;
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
        // The boxed value must be exactly the column's type, because the casts unbox it: a boxed
        // long for an int column, or a boxed int for UpdatedCount (a short), throws
        // InvalidCastException.
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypegrouplinkid":
                    // The key has no public setter; it changes only through SetRowAsNew,
                    // SetPrimaryKey, OnLoad or IdxSaleTypegrouplinkId.UpdateRow.
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "saletypeid":
                    SaleTypeId = (int)value;
                    break;
                case "groupid":
                    GroupId = (int)value;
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
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Repeats the indexer setter's name mapping and casts, so a column added to or removed from
    /// one list has to be changed in the other as well.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "saletypegrouplinkid":
                throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "saletypeid":
                SaleTypeId = (int)value;
                break;
            case "groupid":
                GroupId = (int)value;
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
                throw new System.ArgumentException("Unknown field: " + fieldName);
        }
    }

    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // A field belongs to this row only if it is the very TableInfo object of a loaded row, or
        // any info for the same table while the row is new; a field that fails this test returns
        // null rather than throwing.
        if (((object)field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypegrouplinkid":
                    // Without the read right, the persisted value is masked as the type default (0
                    // or DateTime.MinValue), so a hidden value looks like a real zero unless
                    // IsPersistedFieldValueKnown is checked.
                    return _sentries.FieldRight(_tableInfo.SaleTypegrouplinkId).CanDo(EFieldRight.Read) ? _persistedSaleTypegrouplinkId : default(int);
                case "saletypeid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _persistedSaleTypeId : default(int);
                case "groupid":
                    return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : default(int);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
                default:
                    throw new System.ArgumentException("Unknown field: " + field.Name);
            }
        }

        return null;
    }

    /// <summary>
    /// Uses the same ownership and read-right tests as GetPersistedFieldValue, but an unknown field
    /// name falls through to false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        if (((object)field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypegrouplinkid":
                    return _sentries.FieldRight(_tableInfo.SaleTypegrouplinkId).CanDo(EFieldRight.Read);
                case "saletypeid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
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
            }
        }
        return false;
    }

    /// <summary>
    /// A row built from an index takes that index's table info, and a null index falls back to the
    /// info from TablesInfo, so _tableInfo is set before any lookup.
    /// </summary>
    protected internal SaleTypeGroupLinkRow(SaleTypeGroupLinkRowIdxBase idx) : base(idx)
    {
        if (idx != null)
        {
            this._tableInfo = idx.TableInfo;
        }
        else
        {
            this._tableInfo = TablesInfo.GetSaleTypeGroupLinkTableInfo();
        }
    }

    public static SaleTypeGroupLinkRow CreateNew()
    {
        return ((SaleTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeGroupLinkRow)));
    }

    /// <summary>
    /// The row loads only when the reader's primary-key column is non-null; otherwise it comes back
    /// unloaded, with its persisted key still 0, so it reports IsNew.
    /// </summary>
    public static SaleTypeGroupLinkRow GetFromReader(SoDataReader reader, SaleTypeGroupLinkTableInfo tableInfo)
    {
        var result = CreateNew();
        if (reader[tableInfo.SaleTypegrouplinkId] != null)
        {
            result.Load(reader, tableInfo);
        }

        return result;
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async tasks::Task<SaleTypeGroupLinkRow> GetFromCustomSearchAsync(SaleTypeGroupLinkRow.CustomSearch query, threading::CancellationToken cancellationToken = default)
        => await query.ToSaleTypeGroupLinkRowAsync(cancellationToken);

    /// <summary>
    /// The id is wrapped in an IdxSaleTypegrouplinkId, whose restriction matches that single key
    /// value, and the row is loaded through that index.
    /// </summary>
    public static async tasks::Task<SaleTypeGroupLinkRow> GetFromIdxSaleTypegrouplinkIdAsync(System.Int32 saleTypegrouplinkId, threading::CancellationToken cancellationToken = default)
    {
        var idx = new IdxSaleTypegrouplinkId(saleTypegrouplinkId);
        return await idx.ToSaleTypeGroupLinkRowAsync(cancellationToken);
    }

    public override TableInfo TableInfo => _tableInfo;

    public SaleTypeGroupLinkTableInfo SaleTypeGroupLinkTableInfo => _tableInfo;

    public override async tasks::Task SetDefaultsAsync(DefaulterStrategy strategy, threading::CancellationToken cancellationToken = default)
        => await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

    /// <summary>
    /// For example, after SetRowAsNew the persisted key is 0 and the current key is -1, so this
    /// yields "SaleTypeGroupLink [New] [Dirty] (-1) ".
    /// </summary>
    public override string ToString()
    {
        string result = "SaleTypeGroupLink ";
        if (this.IsNew) result = result + "[New] ";
        if (this.IsDirty) result = result + "[Dirty] ";
        result = result + "(" + this.SaleTypegrouplinkId + ") ";
        return result;
    }

    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue => S.Parameter(System.Convert.ToInt32(this._currentSaleTypegrouplinkId));

    protected override FieldInfo InnerPrimaryKey => _tableInfo.SaleTypegrouplinkId;

    /// <summary>
    /// For example, a freshly created row has a persisted key of 0 and is new; once OnSavedAsync
    /// copies a saved key such as 57 into the persisted set, the row stops being new.
    /// </summary>
    public override bool IsNew => _persistedSaleTypegrouplinkId == 0;

    /// <summary>
    /// Zeroing the persisted key makes IsNew true, and setting the current key to -1 makes IsDirty
    /// true because -1 differs from 0. The other columns keep their values and are all sent on the
    /// next save.
    /// </summary>
    public override void SetRowAsNew()
    {
        this._persistedSaleTypegrouplinkId = 0;
        this._currentSaleTypegrouplinkId = -1;
    }

    public override bool IsDirty
    {
        get
        {

            // One differing pair is enough to make the row dirty; a row that was just loaded or
            // just saved has equal pairs and is clean.
            return _currentSaleTypegrouplinkId != _persistedSaleTypegrouplinkId || _currentSaleTypeId != _persistedSaleTypeId || _currentGroupId != _persistedGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
        }
    }

    /// <summary>
    /// Builds the column-to-parameter pairs for a save, and IsNew decides between the insert branch
    /// and the update branch.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            var result = new ZenreTix.Data.SQL.ArgumentParameterCollection();

            // A new row sends every column, including the current key (for example -1 after
            // SetRowAsNew) and DateTime.MinValue for dates that were never set.
            if (IsNew)
            {
                result[_tableInfo.SaleTypegrouplinkId] = S.Parameter(_currentSaleTypegrouplinkId);
                result[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                // UpdatedCount is the only column whose parameter is built with the extra true
                // argument, in both the insert branch and the update branch.
                result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                // The persisted key identifies the row being updated, so a current key that
                // differs from it throws before any pair is built.
                if (_currentSaleTypegrouplinkId != _persistedSaleTypegrouplinkId)
                    throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeGroupLink.SaleTypegrouplinkId) should be the same for an SQL UPDATE command!", true);
                // Only changed columns are added, so a loaded row with no edits yields an empty
                // collection.
                if (_currentSaleTypeId != _persistedSaleTypeId)
                    result[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                if (_currentGroupId != _persistedGroupId)
                    result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                if (_currentRegistered != _persistedRegistered)
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }

            return result;
        }
    }

    /// <summary>
    /// Read-only: the key is never changed through a public property.
    /// </summary>
    public virtual int SaleTypegrouplinkId => this._currentSaleTypegrouplinkId;

    public virtual int SaleTypeId
    {
        get => this._currentSaleTypeId;
        // The comparison only skips a write of an equal value; dirty state comes from comparing
        // against the persisted set, not from these setters.
        set
        {
            if (_currentSaleTypeId != value)
            {
                _currentSaleTypeId = value;
            }
        }
    }

    public virtual int GroupId
    {
        get => this._currentGroupId;
        set
        {
            if (_currentGroupId != value)
            {
                _currentGroupId = value;
            }
        }
    }

    public virtual System.DateTime Registered
    {
        get => this._currentRegistered;
        set
        {
            if (_currentRegistered != value)
            {
                _currentRegistered = value;
            }
        }
    }

    public virtual int RegisteredAssociateId
    {
        get => this._currentRegisteredAssociateId;
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _currentRegisteredAssociateId = value;
            }
        }
    }

    public virtual System.DateTime Updated
    {
        get => this._currentUpdated;
        set
        {
            if (_currentUpdated != value)
            {
                _currentUpdated = value;
            }
        }
    }

    public virtual int UpdatedAssociateId
    {
        get => this._currentUpdatedAssociateId;
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _currentUpdatedAssociateId = value;
            }
        }
    }

    public virtual short UpdatedCount
    {
        get => this._currentUpdatedCount;
        set
        {
            if (_currentUpdatedCount != value)
            {
                _currentUpdatedCount = value;
            }
        }
    }

    /// <summary>
    /// Discards unsaved edits by copying every persisted value over the current one, so IsDirty is
    /// false afterwards.
    /// </summary>
    protected override void Reset()
    {
        this._currentSaleTypegrouplinkId = _persistedSaleTypegrouplinkId;
        this._currentSaleTypeId = _persistedSaleTypeId;
        this._currentGroupId = _persistedGroupId;
        this._currentRegistered = _persistedRegistered;
        this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        this._currentUpdated = _persistedUpdated;
        this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        this._currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Each reader value is unboxed straight to its column's type, so a null or a value of another
    /// type (such as a long for an int column) throws instead of loading.
    /// </summary>
    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
    {
        // Adopts the caller's table info, so later lookups use the same field objects that keyed
        // this reader.
        this._tableInfo = (SaleTypeGroupLinkTableInfo)tableInfo;

        _persistedSaleTypegrouplinkId = (int)reader[_tableInfo.SaleTypegrouplinkId];
        _persistedSaleTypeId = (int)reader[_tableInfo.SaleTypeId];
        _persistedGroupId = (int)reader[_tableInfo.GroupId];
        _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

        // Reset has to run after every persisted field is read, so the current values start equal
        // to them and the row is clean.
        this.Reset();
    }

    /// <summary>
    /// Only the current key changes; the persisted key stays as it was until OnSavedAsync succeeds.
    /// For example, a new row given key 57 stays IsNew and dirty (57 against 0) until that point.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        this._currentSaleTypegrouplinkId = primaryKey;
    }

    protected override async tasks::Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Only a successful insert or update promotes the current values to persisted; a failure or
    /// any other statement type leaves both sets as they were, so the edits stay pending. The copy
    /// is made before base.OnSavedAsync runs, so that call sees the row already clean.
    /// </summary>
    protected override async tasks::Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
        {
            this._persistedSaleTypegrouplinkId = this._currentSaleTypegrouplinkId;
            this._persistedSaleTypeId = this._currentSaleTypeId;
            this._persistedGroupId = this._currentGroupId;
            this._persistedRegistered = this._currentRegistered;
            this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
            this._persistedUpdated = this._currentUpdated;
            this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
            this._persistedUpdatedCount = this._currentUpdatedCount;
        }

        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Each current value is passed by ref, so the validator can replace it in place; the persisted
    /// values are not passed.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentSaleTypegrouplinkId, _tableInfo.SaleTypegrouplinkId);
        rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
        rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    /// <summary>
    /// Blocking form of GetFromCustomSearchAsync, which loads through the query's
    /// ToSaleTypeGroupLinkRow.
    /// </summary>
    public static SaleTypeGroupLinkRow GetFromCustomSearch(CustomSearch query)
        => query.ToSaleTypeGroupLinkRow();

    /// <summary>
    /// Index classes describe which rows to fetch and turn themselves into a loaded row or row
    /// collection; the implicit conversions run a blocking load at the point of assignment.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SaleTypeGroupLinkRowIdxBase : IdxBase<SaleTypeGroupLinkTableInfo>
    {
        public static implicit operator SaleTypeGroupLinkRow(SaleTypeGroupLinkRowIdxBase pThis)
        {
            return pThis.ToSaleTypeGroupLinkRow();
        }

        public static implicit operator SaleTypeGroupLinkRows(SaleTypeGroupLinkRowIdxBase pThis)
        {
            return pThis.ToSaleTypeGroupLinkRows();
        }

        /// <summary>
        /// Every index binds to the shared table info from TablesInfo, which a row built from the
        /// index then copies in its constructor.
        /// </summary>
        protected SaleTypeGroupLinkRowIdxBase() : base(TablesInfo.GetSaleTypeGroupLinkTableInfo())
        {
        }

        [System.Obsolete("Use the inherited TableInfo property instead.")]
        public SaleTypeGroupLinkTableInfo SaleTypeGroupLinkTableInfo => this.TableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async tasks::Task<SaleTypeGroupLinkRow> ToSaleTypeGroupLinkRowAsync(threading::CancellationToken cancellationToken = default)
            => await ToSaleTypeGroupLinkRowAsync(null, cancellationToken);
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async tasks::Task<SaleTypeGroupLinkRow> ToSaleTypeGroupLinkRowAsync(ITableRowLoadHandler handler, threading::CancellationToken cancellationToken = default)
        {
            var row = (SaleTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeGroupLinkRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async tasks::Task<SaleTypeGroupLinkRows> ToSaleTypeGroupLinkRowsAsync(threading::CancellationToken cancellationToken = default)
            => await ToSaleTypeGroupLinkRowsAsync(null, cancellationToken);
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async tasks::Task<SaleTypeGroupLinkRows> ToSaleTypeGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, threading::CancellationToken cancellationToken = default)
        {
            var rows = new SaleTypeGroupLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Blocking counterparts of the async loaders; the implicit conversion operators above call
        /// these.
        /// </summary>
        public SaleTypeGroupLinkRow ToSaleTypeGroupLinkRow()
            => ToSaleTypeGroupLinkRow(null);
        public SaleTypeGroupLinkRow ToSaleTypeGroupLinkRow(ITableRowLoadHandler handler)
        {
            var row = (SaleTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeGroupLinkRow), this);
            row.RowLoad(handler);
            return row;
        }

        public SaleTypeGroupLinkRows ToSaleTypeGroupLinkRows()
            => ToSaleTypeGroupLinkRows(null);
        public SaleTypeGroupLinkRows ToSaleTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            var rows = new SaleTypeGroupLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    [ExcludeFromCodeCoverage]
    public abstract class SaleTypeGroupLinkRowIdx : SaleTypeGroupLinkRowIdxBase
    {
        protected SaleTypeGroupLinkRowIdx() : base()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class IdxSaleTypegrouplinkId : SaleTypeGroupLinkRowIdx
    {
        int _saleTypegrouplinkId;

        public IdxSaleTypegrouplinkId(int saleTypegrouplinkId) : base()
        {
            _saleTypegrouplinkId = saleTypegrouplinkId;
        }

        /// <summary>
        /// Writes the searched id into the row's current key, so the row carries the id it was
        /// looked up by.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SaleTypeGroupLinkRow)baseRow)._currentSaleTypegrouplinkId = this._saleTypegrouplinkId;
        }

        protected override Restriction InnerRestriction
        {
            // Matches exactly one key value, which is passed as a parameter rather than written
            // into the restriction text.
            get { return TableInfo.SaleTypegrouplinkId.Equal(S.Parameter(_saleTypegrouplinkId)); }
        }
    }

    /// <summary>
    /// Starts with no restriction and an order created by PrivateSelect, and callers add conditions
    /// before loading. UpdateRow does nothing here, because no single key identifies the target.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SaleTypeGroupLinkRowIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;
        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Setting this replaces anything RestrictionAnd or RestrictionOr has built up, and setting
        /// null clears it.
        /// </summary>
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
        /// The first call on an empty search just stores the condition; each later call makes the
        /// accumulated restriction the left operand.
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

        /// <summary>
        /// Combines in call order with no grouping: RestrictionAnd(a), then RestrictionOr(b), then
        /// RestrictionAnd(c) gives a.Or(b).And(c), not a.Or(b.And(c)).
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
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
    }
}
