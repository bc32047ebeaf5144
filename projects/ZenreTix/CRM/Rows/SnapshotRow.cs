/*
 * Represents one row of the Snapshot table, keeping a persisted value (last read from or saved to
 * the database) and a current value (in memory) for each of its three fields. To load a row, a
 * nested index object such as IdxSnapshotId or CustomSearch supplies a restriction, ClassFactory
 * creates a row bound to that index, and RowLoad or RowLoadAsync fills it through OnLoad. OnLoad
 * sets the persisted values, and Reset then copies them into the current ones. Edits change only
 * the current values: IsDirty compares each pair, InnerFieldValuePairs supplies the columns for an
 * insert or update, and OnSavedAsync copies current into persisted after a successful save. A
 * persisted id of 0 is what marks a row as new.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A representation of a row in the Snapshot table.
///<p>
/// Use the inherited properties to set, access and validate values of fields in the row.
/// The only difference is that this class exposes all fields as strongly typed properties
/// in addition to the inherited ways of accessing data.
///<p>
/// Use one of the GetFrom... methods to load a row:
///<ul>
/// <li>GetFromCustomSearch (uses custom restriction)</li>
/// <li>GetFromPrimaryKey (uses primary key)</li>
/// <li>GetFromReader (uses data reader)</li>
///</ul>
///<p>
/// Afterwards either call Save to get it persisted in the database
/// or call Delete to remove it from the database.
///</summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SnapshotRow : TableRowBase
{
    #region Private fields
    /// <summary>
    /// Set from the index's table info, or from the global Snapshot table info when there is no
    /// index; OnLoad replaces it with the table info the reader was queried with.
    /// </summary>
    private SnapshotTableInfo _tableInfo;
    #endregion

    /// <summary />
    public override object this[string fieldName]
    {
        get
        {
            // Names are matched without regard to case or underscores, so "Snapshot_Id",
            // "snapshotId" and the short alias "id" all reach the same case.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "snapshotid":
                    return SnapshotId;
                case "createdat":
                    return CreatedAt;
                case "usercomment":
                    return UserComment;
            }

            // Any name that is not one of the three Snapshot fields is a caller error, not a null
            // result.
            throw new ArgumentException("Unknown field: " + fieldName);
        }
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "snapshotid":
                    // The key is only ever set by loading, by SetPrimaryKey or by
                    // IdxSnapshotId.UpdateRow, so neither the indexer nor InternalSetValue lets a
                    // caller change it.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "createdat":
                    // Direct casts: a value of the wrong runtime type throws InvalidCastException
                    // instead of being converted.
                    CreatedAt = (DateTime)value;
                    return;
                case "usercomment":
                    UserComment = (string)value;
                    return;
            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Uses the same name matching and the same key protection as the indexer setter, so both ways
    /// of setting a value by name behave alike.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "id":
            case "snapshotid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "createdat":
                CreatedAt = (DateTime)value;
                return;
            case "usercomment":
                UserComment = (string)value;
                return;
        }

        throw new ArgumentException("Unknown field: " + fieldName);
    }

    /// <inheritdoc />
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // A loaded row only answers for fields of the exact TableInfo instance it was loaded with,
        // while a new row accepts any instance describing the same table. Fields from other tables
        // fall through and return null.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                    // When the current user lacks read rights on the field, the type's default (0,
                    // DateTime.MinValue or an empty string) is returned in place of the stored
                    // value.
                    return _sentries.FieldRight(_tableInfo.SnapshotId).CanDo(EFieldRight.Read) ? _persistedSnapshotId : 0;
                case "createdat":
                    return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : DateTime.MinValue;
                case "usercomment":
                    return _sentries.FieldRight(_tableInfo.UserComment).CanDo(EFieldRight.Read) ? _persistedUserComment : string.Empty;
            }

            // Only reached for a field that belongs to this table but has a name outside the three
            // cases.
            throw new ArgumentException("Unknown field: " + field.Name);
        }

        return null;
    }
    /// <inheritdoc />
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Uses the same table test as GetPersistedFieldValue, but an unknown field name returns
        // false here instead of throwing.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                    return _sentries.FieldRight(_tableInfo.SnapshotId).CanDo(EFieldRight.Read);
                case "createdat":
                    return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
                case "usercomment":
                    return _sentries.FieldRight(_tableInfo.UserComment).CanDo(EFieldRight.Read);
            }
        }
        return false;
    }

    #region Setup and close

    protected internal SnapshotRow(SnapshotRowIdxBase idx) : base(idx)
    {
        // A null index means the row was created without a search, as CreateNew does through
        // ClassFactory.
        _tableInfo = idx != null
            ? idx.TableInfo
            : TablesInfo.GetSnapshotTableInfo();
    }
    /// <summary>
    /// Creates a new Snapshot row.
    ///<p>
    /// To save it to the Snapshot table call Save.
    /// </summary>
    public static SnapshotRow CreateNew()
    {
        // Creation goes through ClassFactory so a registered subclass can be returned in place of
        // SnapshotRow.
        return (SnapshotRow)ClassFactory.Create(typeof(SnapshotRow));
    }

    /// <summary>
    /// Gets a Snapshot row from a data reader and a query containing the selected fields to load into the row.
    ///<p>
    /// Note that the source reader must contain all fields in the selected table (Snapshot).
    /// </summary>
    public static SnapshotRow GetFromReader(SoDataReader reader, SnapshotTableInfo tableInfo)
    {
        SnapshotRow snapshot = CreateNew();
        // A null key value in the reader leaves the row blank and new, so this method returns an
        // empty row, never null, when no match was read.
        if (reader[tableInfo.SnapshotId] != null)
        {
            snapshot.Load(reader, tableInfo);
        }
        return snapshot;
    }
    /// <summary>
    /// Gets a Snapshot row from a custom search.
    /// <p>
    /// Returns null if row couldn't be found.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<SnapshotRow> GetFromCustomSearchAsync(SnapshotRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToSnapshotRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets a Snapshot row from the IdxSnapshotId index.
    ///<p>
    /// Returns null if no row was found.
    /// </summary>
    public static async System.Threading.Tasks.Task<SnapshotRow> GetFromIdxSnapshotIdAsync(int snapshotId, System.Threading.CancellationToken cancellationToken = default)
    {
        // Builds an equality restriction on SnapshotId and loads through it; the index's UpdateRow
        // writes the requested id into the row.
        SnapshotRow.IdxSnapshotId snapshot = new SnapshotRow.IdxSnapshotId(snapshotId);
        return await snapshot.ToSnapshotRowAsync(cancellationToken);
    }

    #endregion

    #region Properties

    /// <inheritdoc />
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary />
    public SnapshotTableInfo SnapshotTableInfo => _tableInfo;

    /// <summary>
    /// Sets the default values.
    /// See the base class TableRowBase for more information on default usage.
    /// </summary>
    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
    {
        // Default values are applied by RowDefaulter following the given strategy; this class
        // holds no defaults of its own.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary />
    public override string ToString()
    {
        string myString = "Snapshot ";
        if (IsNew)
            myString += "[New] ";
        if (IsDirty)
            myString += "[Dirty] ";

        // A new row shows 0, or -1 after SetRowAsNew, because no key has been assigned yet.
        myString += "(" + SnapshotId + ") ";

        // The comment is appended only when it is not empty; for example, id 5 with comment
        // "weekly" gives "Snapshot (5) weekly, ".
        if (_currentUserComment != string.Empty)
            myString += _currentUserComment + ", ";

        return myString;
    }

    /// <inheritdoc />
    protected override Parameter InnerPrimaryKeyValue
    {
        // The key is sent as a typed integer parameter.
        get { return S.Parameter(Convert.ToInt32(_currentSnapshotId)); }
    }

    /// <inheritdoc />
    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.SnapshotId; }
    }

    /// <inheritdoc />
    public override bool IsNew
    {
        // A row counts as new until a key is persisted, whether through OnLoad or after a
        // successful insert. Any row whose persisted id is 0 is therefore always treated as new.
        get { return _persistedSnapshotId == 0; }
    }

    /// <summary>
    /// Sets the row as being new. This method is inherited from the base class TableRowBase.
    ///<p>
    /// Will cause the row to be saved on the next call to Save, even if the row already exists in the table.
    /// </summary>
    public override void SetRowAsNew()
    {
        // Clearing the persisted id makes IsNew true, and setting the current id to -1 makes it
        // differ from 0, so IsDirty is also true and the next Save inserts the row.
        _persistedSnapshotId = 0;
        _currentSnapshotId = -1;
    }

    /// <summary>
    /// Checks if there are changes to the row that has not yet been saved to the database.
    ///<p>
    /// If a call to the Save method would actually save any changes.
    /// </summary>
    public override bool IsDirty
    {
        // The comparison covers all three fields including the key; for example, after SetRowAsNew
        // the key pair is -1 versus 0, so the row is dirty even when no data has changed.
        get { return _currentSnapshotId != _persistedSnapshotId || _currentCreatedAt != _persistedCreatedAt || _currentUserComment != _persistedUserComment; }
    }

    /// <inheritdoc />
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
            if (IsNew)
            {
                // An insert always writes every column, including the current key value.
                fieldValuePairs[_tableInfo.SnapshotId] = S.Parameter(_currentSnapshotId);
                fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                fieldValuePairs[_tableInfo.UserComment] = S.Parameter(_currentUserComment);
                return fieldValuePairs;
            }

            if (_currentSnapshotId != _persistedSnapshotId)
            {
                // An update identifies the row by its key, so a key that differs from the loaded
                // one is refused rather than written.
                throw new SoIllegalOperationException("The persisted and current primary key (e.g. Snapshot.SnapshotId) should be the same for an SQL UPDATE command!", true);
            }
            // Only changed columns go into an update; for example, if the comment changed from "a"
            // to "b" and CreatedAt did not, the collection holds only UserComment.
            if (_currentCreatedAt != _persistedCreatedAt)
            {
                fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
            }
            if (_currentUserComment != _persistedUserComment)
            {
                fieldValuePairs[_tableInfo.UserComment] = S.Parameter(_currentUserComment);
            }

            return fieldValuePairs;
        }
    }

    /// <summary />
    public virtual int SnapshotId
    {
        // The key is read-only here and can only change through loading, SetPrimaryKey or an
        // index's UpdateRow.
        get { return _currentSnapshotId; }
    }
    /// <summary />
    public virtual DateTime CreatedAt
    {
        get { return _currentCreatedAt; }
        set { if (_currentCreatedAt != value) _currentCreatedAt = value; }
    }
    /// <summary />
    public virtual string UserComment
    {
        get { return _currentUserComment; }
        set { if (_currentUserComment != value) _currentUserComment = value; }
    }

    #endregion

    #region Internals

    /// <summary>
    /// Both values start at DateTime.MinValue and an empty string, so a new, untouched row is not
    /// dirty on these fields.
    /// </summary>
    protected DateTime _persistedCreatedAt = DateTime.MinValue, _currentCreatedAt = DateTime.MinValue;
    protected string _persistedUserComment = string.Empty, _currentUserComment = string.Empty;

    protected override void Reset()
    {
        // Discards unsaved edits by copying every persisted value back into its current value.
        _currentSnapshotId = _persistedSnapshotId;
        _currentCreatedAt = _persistedCreatedAt;
        _currentUserComment = _persistedUserComment;
    }

    /// <inheritdoc />
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The cast throws if the reader was queried with the table info of a different table type.
        _tableInfo = (SnapshotTableInfo)tableInfo;

        // Values are cast straight from the reader, so each column must already hold the exact CLR
        // type.
        _persistedSnapshotId = (int)reader[_tableInfo.SnapshotId];
        _persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
        _persistedUserComment = (string)reader[_tableInfo.UserComment];

        // Without this step the current values would keep their defaults and the freshly loaded
        // row would report itself dirty.
        Reset();
    }

    /// <inheritdoc />
    protected override void SetPrimaryKey(int primaryKey)
    {
        // Only the current key changes; the persisted key is updated in OnSavedAsync once the save
        // succeeds.
        _currentSnapshotId = primaryKey;
    }

    #region Save and Delete
    protected int _persistedSnapshotId;
    protected int _currentSnapshotId;

    /// <inheritdoc />
    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <inheritdoc />
    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            // Only inserts and updates copy current into persisted; a failed save leaves both sets
            // as they were, so the row stays dirty and can be saved again.
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
                _persistedSnapshotId = _currentSnapshotId;
                _persistedCreatedAt = _currentCreatedAt;
                _persistedUserComment = _currentUserComment;
            }
        }
        await base.OnSavedAsync(bSucceeded);
    }


    #endregion

    /// <summary />
    public override void Validate(RowValidator rowValidator)
    {
        // The fields are passed by reference so the validator can both check them and change them
        // in place.
        rowValidator.ValidateField(ref _currentSnapshotId, _tableInfo.SnapshotId);
        rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
        rowValidator.ValidateField(ref _currentUserComment, _tableInfo.UserComment);
    }

    #endregion

    /// <summary />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SnapshotRowIdxBase : ZenreTix.CRM.Rows.IdxBase<SnapshotTableInfo>
    {
        /// <summary>
        /// An implicit conversion runs the synchronous load, so assigning an index to a SnapshotRow
        /// variable queries the database at that moment.
        /// </summary>
        public static implicit operator SnapshotRow(SnapshotRowIdxBase pThis)
        {
            return pThis.ToSnapshotRow();
        }

        public static implicit operator SnapshotRows(SnapshotRowIdxBase pThis)
        {
            return pThis.ToSnapshotRows();
        }

        /// <summary>
        /// Each index starts with the global Snapshot table info, which rows created from it then
        /// use through the SnapshotRow constructor.
        /// </summary>
        protected SnapshotRowIdxBase() : base(TablesInfo.GetSnapshotTableInfo())
        {
        }

        /// <summary>
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public SnapshotTableInfo SnapshotTableInfo
        {
            get { return TableInfo; }
        }

        #region ToRow and ToRows

        /// <summary />
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<SnapshotRow> ToSnapshotRowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return await ToSnapshotRowAsync(null, cancellationToken);
        }
        /// <summary />
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<SnapshotRow> ToSnapshotRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing this index to ClassFactory binds the new row to its table info and
            // restriction before the load runs.
            SnapshotRow snapshot = (SnapshotRow)ClassFactory.Create(typeof(SnapshotRow), this);
            await snapshot.RowLoadAsync(handler, cancellationToken);
            return snapshot;
        }

        /// <summary />
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<SnapshotRows> ToSnapshotRowsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return await ToSnapshotRowsAsync(null, cancellationToken);
        }

        /// <summary />
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public async System.Threading.Tasks.Task<SnapshotRows> ToSnapshotRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
        {
            // The collection keeps this index and uses its restriction to load every matching row.
            SnapshotRows snapshotRows = new SnapshotRows(this);
            await snapshotRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return snapshotRows;
        }

        /// <summary />
        public SnapshotRow ToSnapshotRow()
        {
            return ToSnapshotRow(null);
        }

        /// <summary />
        public SnapshotRow ToSnapshotRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
        {
            // This is the synchronous counterpart of ToSnapshotRowAsync, with the same creation
            // and binding steps.
            SnapshotRow snapshot = (SnapshotRow)ClassFactory.Create(typeof(SnapshotRow), this);
            snapshot.RowLoad(handler);
            return snapshot;
        }

        /// <summary />
        public SnapshotRows ToSnapshotRows()
        {
            return ToSnapshotRows(null);
        }

        /// <summary />
        public SnapshotRows ToSnapshotRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            // This is the synchronous counterpart of ToSnapshotRowsAsync.
            SnapshotRows snapshotRows = new SnapshotRows(this);
            snapshotRows.RowsLoad(tableRowHandlerFactory);
            return snapshotRows;
        }

        #endregion
    }

    /// <summary />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SnapshotRowIdx : SnapshotRowIdxBase
    {
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    #region Specific Idx classes

    public class IdxSnapshotId : SnapshotRowIdx
    {
        private int _snapshotId;

        public IdxSnapshotId(int snapshotId)
        {
            this._snapshotId = snapshotId;
        }

        /// <summary>
        /// Copies the searched key into the row's current id, writing the protected field directly,
        /// which the indexer setter refuses to do.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            SnapshotRow row = (SnapshotRow)baseRow;
            row._currentSnapshotId = this._snapshotId;
        }

        protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            // Matches exactly one key value, sent as a query parameter.
            get { return TableInfo.SnapshotId.Equal(S.Parameter(this._snapshotId)); }
        }
    }
    /// <summary />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SnapshotRowIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// The order-by starts empty; callers can add sort terms through the OrderBy property.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom restriction has no single key to copy, so the row is left unchanged.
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

        /// <summary />
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }
        /// <summary />
        public OrderBy OrderBy => _orderBy;

        /// <summary />
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call just stores its argument, so a search can be built from nothing.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary />
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Restrictions combine left to right: RestrictionAnd(a), RestrictionAnd(b),
            // RestrictionOr(c) gives (a AND b) OR c.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }

    }
    #endregion


    #region Static Search Methods

    /// <summary>
    /// Gets a Snapshot row from a custom search.
    /// <p>
    /// Returns null if row couldn't be found.
    /// </summary>
    public static SnapshotRow GetFromCustomSearch(SnapshotRow.CustomSearch query)
    {
        // This is the synchronous counterpart of GetFromCustomSearchAsync and loads the first row
        // matching the query's restriction and order.
        return query.ToSnapshotRow();
    }

    #endregion
}
