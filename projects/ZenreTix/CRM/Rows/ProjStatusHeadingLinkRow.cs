/*
 * Represents one row of the ProjStatusHeadingLink table by keeping two copies of every column: the
 * persisted values last read from or written to the database, and the current values that callers
 * edit. OnLoad fills the persisted copy from a reader and then Reset copies it into the current
 * copy. Property setters touch only the current copy, so IsDirty and InnerFieldValuePairs compare
 * the two copies to decide what to insert or update. After a successful insert or update,
 * OnSavedAsync copies current back to persisted, which leaves the row clean. The nested index
 * classes describe how to find rows, by primary key or by a custom restriction, and turn that
 * description into a loaded row or a row collection.
 */
using System;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// The CS class representing the data a row in the table: ProjStatusHeadingLink.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class ProjStatusHeadingLinkRow : TableRowBase
  {
    /// <summary>
    /// A reference to the TableInfo of ProjStatusHeadingLink for faster references.
    /// </summary>
    private ProjStatusHeadingLinkTableInfo _tableInfo;

    /// <summary>
    /// Values as last loaded or saved. A zero primary key here is what marks the row as new (see
    /// IsNew).
    /// </summary>
    protected int _persistedProjstatusheadinglinkId;
    protected int _persistedProjStatusId;
    protected int _persistedHeadingId;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;

    /// <summary>
    /// Values as edited by callers. These feed IsDirty, the INSERT/UPDATE parameter set, Validate
    /// and ToString.
    /// </summary>
    protected int _currentProjstatusheadinglinkId;
    protected int _currentProjStatusId;
    protected int _currentHeadingId;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;


    /// <summary>
    /// Lookup by name ignores case and underscores, so "Proj_Status_Id", "PROJSTATUSID" and
    /// "projstatusid" all reach the same column. An unknown name throws ArgumentException, and a
    /// null name fails on ToLowerInvariant before the switch is reached.
    /// </summary>
    public override object this[string fieldName]
    {
      get
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "projstatusheadinglinkid":
            return this.ProjstatusheadinglinkId;
          case "projstatusid":
            return this.ProjStatusId;
          case "headingid":
            return this.HeadingId;
          case "registered":
            return this.Registered;
          case "registeredassociateid":
            return this.RegisteredAssociateId;
          case "updated":
            return this.Updated;
          case "updatedassociateid":
            return this.UpdatedAssociateId;
          case "updatedcount":
            return this.UpdatedCount;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // Each branch unboxes value with a cast to the column's exact type. A boxed int given for
      // UpdatedCount, or a boxed long given for an int column, therefore throws
      // InvalidCastException. The primary key cannot be assigned this way.
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "projstatusheadinglinkid":
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "projstatusid":
            this.ProjStatusId = (int)value;
            break;
          case "headingid":
            this.HeadingId = (int)value;
            break;
          case "registered":
            this.Registered = (DateTime)value;
            break;
          case "registeredassociateid":
            this.RegisteredAssociateId = (int)value;
            break;
          case "updated":
            this.Updated = (DateTime)value;
            break;
          case "updatedassociateid":
            this.UpdatedAssociateId = (int)value;
            break;
          case "updatedcount":
            this.UpdatedCount = (short)value;
            break;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Repeats the indexer setter's mapping, including the refusal to set the primary key. A new
    /// column needs a case here, in both indexer switches, and in the persisted-value switches
    /// below.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "projstatusheadinglinkid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "projstatusid":
          this.ProjStatusId = (int)value;
          break;
        case "headingid":
          this.HeadingId = (int)value;
          break;
        case "registered":
          this.Registered = (DateTime)value;
          break;
        case "registeredassociateid":
          this.RegisteredAssociateId = (int)value;
          break;
        case "updated":
          this.Updated = (DateTime)value;
          break;
        case "updatedassociateid":
          this.UpdatedAssociateId = (int)value;
          break;
        case "updatedcount":
          this.UpdatedCount = (short)value;
          break;
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Returns the persisted value of a column, not the current one, and only when the field
    /// belongs to this row's table. For a loaded row the field's parent must be exactly this
    /// TableInfo; for a new row IsSameTable is enough. A field of another table gives null. When
    /// the read right from _sentries is missing, the result is the type's zero value instead of the
    /// stored one.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "projstatusheadinglinkid":
            return _sentries.FieldRight(_tableInfo.ProjstatusheadinglinkId).CanDo(EFieldRight.Read) ? _persistedProjstatusheadinglinkId : 0;
          case "projstatusid":
            return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read) ? _persistedProjStatusId : 0;
          case "headingid":
            return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
          case "registered":
            // DateTime columns fall back to DateTime.MinValue, the same value their fields start
            // with.
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
          case "updatedcount":
            // The cast keeps the fallback boxed as short, matching the type the indexer returns
            // for this column.
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
          default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      return null;
    }

    /// <summary>
    /// Mirrors GetPersistedFieldValue: true only for a field of this table whose read right is
    /// granted. This lets callers tell a stored zero from a hidden one. An unknown column name
    /// falls out of the switch and gives false rather than throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "projstatusheadinglinkid":
            return _sentries.FieldRight(_tableInfo.ProjstatusheadinglinkId).CanDo(EFieldRight.Read);
          case "projstatusid":
            return _sentries.FieldRight(_tableInfo.ProjStatusId).CanDo(EFieldRight.Read);
          case "headingid":
            return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
    /// Constructor, to be used by the factory only. This is the correct and only way to create a new ProjStatusHeadingLinkRow object.
    /// </summary>
    /// <param name="idx">The Idx to use for loading.</param>
    protected internal ProjStatusHeadingLinkRow(ProjStatusHeadingLinkRowIdxBase idx) : base(idx)
    {
      // With an index, the row takes the index's table info, so both share one TableInfo. A null
      // index, as for a bare new row, uses the shared table info from TablesInfo instead.
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
      {
        _tableInfo = TablesInfo.GetProjStatusHeadingLinkTableInfo();
      }
    }

    /// <summary>
    /// Creates a new instance of the ProjStatusHeadingLink row class.
    /// </summary>
    ///<returns>A new instance of the ProjStatusHeadingLink row class.</returns>
    public static ProjStatusHeadingLinkRow CreateNew()
    {
      // Goes through ClassFactory because the constructor is protected internal.
      return (ProjStatusHeadingLinkRow)ClassFactory.Create(typeof(ProjStatusHeadingLinkRow));
    }


    /// <summary>
    /// Load an instance of the ProjStatusHeadingLinkRow from the reader given.
    /// </summary>
    /// <param name="reader">The datareader to load the data from.</param>
    /// <param name="tableInfo">The TableInfo used to load the data.</param>
    /// <returns>A loaded instance of the ProjStatusHeadingLinkRow.</returns>
    public static ProjStatusHeadingLinkRow GetFromReader(SoDataReader reader, ProjStatusHeadingLinkTableInfo tableInfo)
    {
      // If the reader's primary key column is null, the row is returned unloaded. All its fields
      // then stay zero or MinValue, so IsNew is true and IsDirty is false.
      ProjStatusHeadingLinkRow row = CreateNew();
      if (reader[tableInfo.ProjstatusheadinglinkId] != null)
      {
        row.Load(reader, tableInfo);
      }
      return row;
    }

    /// <summary>
    /// The attribute asks the sync-method generator to emit a synchronous twin of this async
    /// method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ProjStatusHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToProjStatusHeadingLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Builds a primary key index for the given id and loads the matching row through it.
    /// </summary>
    public static async Task<ProjStatusHeadingLinkRow> GetFromIdxProjstatusheadinglinkIdAsync(int projstatusheadinglinkId, CancellationToken cancellationToken = default)
    {
      var idx = new IdxProjstatusheadinglinkId(projstatusheadinglinkId);
      return await idx.ToProjStatusHeadingLinkRowAsync(cancellationToken);
    }
    /// <summary>
    /// Gets the <see cref="TableInfo">TableInfo</see> object associated with the ProjStatusHeadingLinkRow.
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>
    /// Gets the ProjStatusHeadingLink specific <see cref="ProjStatusHeadingLinkTableInfo">TableInfo</see> object associated with a ProjStatusHeadingLinkRow.
    /// </summary>
    public ProjStatusHeadingLinkTableInfo ProjStatusHeadingLinkTableInfo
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

    /// <summary>
    /// Example: a loaded row with key 42 and an edited column gives "ProjStatusHeadingLink [Dirty]
    /// (42) ". A row after SetRowAsNew gives "ProjStatusHeadingLink [New] [Dirty] (-1) ". Note the
    /// trailing space.
    /// </summary>
    public override string ToString()
    {
      string result = "ProjStatusHeadingLink ";
      if (this.IsNew)
        result += "[New] ";
      if (this.IsDirty)
        result += "[Dirty] ";

      result += String.Concat("(", this.ProjstatusheadinglinkId.ToString(), ") ");
      return result;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
      // Uses the current key. For an existing row InnerFieldValuePairs insists that it equals the
      // persisted key.
      get { return S.Parameter(Convert.ToInt32(_currentProjstatusheadinglinkId)); }
    }

    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.ProjstatusheadinglinkId; }
    }

    public override bool IsNew
    {
      // Only the persisted key decides newness. A row stays new until a load or a successful
      // insert stores a nonzero key there.
      get { return _persistedProjstatusheadinglinkId == 0; }
    }

    /// <summary>
    /// A persisted key of 0 makes IsNew true, and a current key of -1 then differs from it, so
    /// IsDirty also becomes true even if no other column changed. The other persisted columns keep
    /// their values.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedProjstatusheadinglinkId = 0;
      _currentProjstatusheadinglinkId = -1;
    }

    public override bool IsDirty
    {
      // Compares every current column with its persisted copy; a single difference makes the row
      // dirty.
      get { return _currentProjstatusheadinglinkId != _persistedProjstatusheadinglinkId || _currentProjStatusId != _persistedProjStatusId || _currentHeadingId != _persistedHeadingId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount; }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        // For a new row every column is sent, including the current key. For an existing row only
        // the columns whose current value differs from the persisted one are sent, so an unchanged
        // row yields an empty collection.
        ArgumentParameterCollection fieldsHT = new ArgumentParameterCollection();
        if (this.IsNew)
        {
          fieldsHT[_tableInfo.ProjstatusheadinglinkId] = S.Parameter(_currentProjstatusheadinglinkId);
          fieldsHT[_tableInfo.ProjStatusId] = S.Parameter(_currentProjStatusId);
          fieldsHT[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
          fieldsHT[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          fieldsHT[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          fieldsHT[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          fieldsHT[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          fieldsHT[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          // For an existing row the current key must still equal the persisted one. Any mismatch
          // throws, for example after SetPrimaryKey on a loaded row.
          if (_currentProjstatusheadinglinkId != _persistedProjstatusheadinglinkId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProjStatusHeadingLink.ProjstatusheadinglinkId) should be the same for an SQL UPDATE command!", true);

          // Example: a row loaded with HeadingId 5 has HeadingId set to 7 and nothing else
          // changed. Only the HeadingId entry is added to the collection.
          if (_currentProjStatusId != _persistedProjStatusId)
            fieldsHT[_tableInfo.ProjStatusId] = S.Parameter(_currentProjStatusId);
          if (_currentHeadingId != _persistedHeadingId)
            fieldsHT[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
          if (_currentRegistered != _persistedRegistered)
            fieldsHT[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            fieldsHT[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          if (_currentUpdated != _persistedUpdated)
            fieldsHT[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            fieldsHT[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          if (_currentUpdatedCount != _persistedUpdatedCount)
            fieldsHT[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        return fieldsHT;
      }
    }

    /// <summary>
    /// Read-only. The key changes only through OnLoad, Reset, SetPrimaryKey, SetRowAsNew or an
    /// index's UpdateRow.
    /// </summary>
    public virtual int ProjstatusheadinglinkId
    {
      get { return _currentProjstatusheadinglinkId; }
    }

    /// <summary>
    /// Setters write only the current copy, and assigning the same value does nothing. Setting a
    /// column back to its persisted value makes it clean again, because IsDirty compares values
    /// rather than keeping a change flag.
    /// </summary>
    public virtual int ProjStatusId
    {
      get { return _currentProjStatusId; }
      set
      {
        if (_currentProjStatusId != value)
        {
          this._currentProjStatusId = value;
        }
      }
    }

    public virtual int HeadingId
    {
      get { return _currentHeadingId; }
      set
      {
        if (_currentHeadingId != value)
        {
          this._currentHeadingId = value;
        }
      }
    }

    public virtual DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        if (_currentRegistered != value)
        {
          this._currentRegistered = value;
        }
      }
    }

    public virtual int RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        if (_currentRegisteredAssociateId != value)
        {
          this._currentRegisteredAssociateId = value;
        }
      }
    }

    public virtual DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        if (_currentUpdated != value)
        {
          this._currentUpdated = value;
        }
      }
    }

    public virtual int UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        if (_currentUpdatedAssociateId != value)
        {
          this._currentUpdatedAssociateId = value;
        }
      }
    }

    public virtual short UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value)
        {
          this._currentUpdatedCount = value;
        }
      }
    }


    /// <summary>
    /// Resets the values to its persisted values.
    /// </summary>
    protected override void Reset()
    {
      // Discards every unsaved edit, including a key set by SetPrimaryKey or SetRowAsNew, so
      // IsDirty becomes false.
      _currentProjstatusheadinglinkId = _persistedProjstatusheadinglinkId;
      _currentProjStatusId = _persistedProjStatusId;
      _currentHeadingId = _persistedHeadingId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }
    /// <summary>
    /// This method is called when the data have been loaded from the datasource. It initializes all the member variable with the values from the reader.
    /// </summary>
    /// <param name="reader">The datareader to load the data from.</param>
    /// <param name="tableInfo">The tableinfo to use for the load.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The table info passed in replaces the stored one, so the column lookups below use it. The
      // cast throws if another table's info is passed.
      _tableInfo = (ProjStatusHeadingLinkTableInfo)tableInfo;

      // Each column is unboxed with its field's exact type, so a DBNull value or a column of
      // another type throws here.
      _persistedProjstatusheadinglinkId = (int)reader[_tableInfo.ProjstatusheadinglinkId];
      _persistedProjStatusId = (int)reader[_tableInfo.ProjStatusId];
      _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

      // Copying persisted into current as the last step leaves a freshly loaded row clean.
      Reset();
    }

    /// <summary>
    /// Updates the primary key of the current instance.
    /// </summary>
    /// <param name="primaryKey">The primary key.</param>
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Changes only the current key. The persisted key follows in OnSavedAsync after a successful
      // insert or update.
      _currentProjstatusheadinglinkId = primaryKey;
    }

    /// <summary>
    /// This method is called before the entries in the batch are executed.
    /// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      // Adds no table-specific work before the base class save logic.
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// This method is called when the data have been saved.
    /// </summary>
    /// <param name="bSucceeded">Result indicating if the changed to the data was done.</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // On failure, or for any SqlType other than insert or update, the persisted copy is left as
      // it was. The row then keeps its pending edits and stays dirty.
      if (bSucceeded)
      {
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          // Copying every current value into the persisted copy makes IsDirty false. After an
          // insert that stored a nonzero key, it also makes IsNew false.
          _persistedProjstatusheadinglinkId = _currentProjstatusheadinglinkId;
          _persistedProjStatusId = _currentProjStatusId;
          _persistedHeadingId = _currentHeadingId;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
        }
      }
      await base.OnSavedAsync(bSucceeded);
    }
    public override void Validate(RowValidator rowValidator)
    {
      // Each current field is passed by reference together with its column description, so the
      // validator can change the value in place.
      rowValidator.ValidateField(ref _currentProjstatusheadinglinkId, _tableInfo.ProjstatusheadinglinkId);
      rowValidator.ValidateField(ref _currentProjStatusId, _tableInfo.ProjStatusId);
      rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    #region Index implementations


    /// <summary>
    /// Base of every way to locate rows of this table. It carries the table info and turns a search
    /// into one loaded row or a row collection.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ProjStatusHeadingLinkRowIdxBase : IdxBase<ProjStatusHeadingLinkTableInfo>
    {
        /// <summary>
        /// The implicit conversions let an index be assigned straight to a row or rows variable,
        /// which runs the synchronous load at that moment.
        /// </summary>
        public static implicit operator ProjStatusHeadingLinkRow(ProjStatusHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToProjStatusHeadingLinkRow();
        }

        public static implicit operator ProjStatusHeadingLinkRows(ProjStatusHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToProjStatusHeadingLinkRows();
        }

      /// <summary>
      /// Every index starts from the shared table info returned by TablesInfo.
      /// </summary>
      protected ProjStatusHeadingLinkRowIdxBase() : base(TablesInfo.GetProjStatusHeadingLinkTableInfo())
      { }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public ProjStatusHeadingLinkTableInfo ProjStatusHeadingLinkTableInfo { get { return this.TableInfo; } }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ProjStatusHeadingLinkRow> ToProjStatusHeadingLinkRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToProjStatusHeadingLinkRowAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ProjStatusHeadingLinkRow> ToProjStatusHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // The row is created with this index as the factory argument, and then RowLoadAsync runs
        // with the optional handler. A null handler comes from the one-argument overload.
        ProjStatusHeadingLinkRow row = (ProjStatusHeadingLinkRow)ClassFactory.Create(typeof(ProjStatusHeadingLinkRow), this);
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ProjStatusHeadingLinkRows> ToProjStatusHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToProjStatusHeadingLinkRowsAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ProjStatusHeadingLinkRows> ToProjStatusHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The collection is built around this index and then filled by RowsLoadAsync with the
        // optional handler factory.
        ProjStatusHeadingLinkRows rows = new ProjStatusHeadingLinkRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      /// <summary>
      /// Synchronous counterparts, also used by the implicit conversions. They keep the same
      /// create-then-load order.
      /// </summary>
      public ProjStatusHeadingLinkRow ToProjStatusHeadingLinkRow()
      {
        return ToProjStatusHeadingLinkRow(null);
      }

      public ProjStatusHeadingLinkRow ToProjStatusHeadingLinkRow(ITableRowLoadHandler handler)
      {
        ProjStatusHeadingLinkRow row = (ProjStatusHeadingLinkRow)ClassFactory.Create(typeof(ProjStatusHeadingLinkRow), this);
        row.RowLoad(handler);
        return row;
      }

      public ProjStatusHeadingLinkRows ToProjStatusHeadingLinkRows()
      {
        return ToProjStatusHeadingLinkRows(null);
      }

      public ProjStatusHeadingLinkRows ToProjStatusHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        ProjStatusHeadingLinkRows rows = new ProjStatusHeadingLinkRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }

    [ExcludeFromCodeCoverage]
    public abstract class ProjStatusHeadingLinkRowIdx : ProjStatusHeadingLinkRowIdxBase
    {
      protected ProjStatusHeadingLinkRowIdx() { }
    }

    [ExcludeFromCodeCoverage]
    public class IdxProjstatusheadinglinkId : ProjStatusHeadingLinkRowIdx
    {
      private int _projstatusheadinglinkId;

      public IdxProjstatusheadinglinkId(int projstatusheadinglinkId) : base() { _projstatusheadinglinkId = projstatusheadinglinkId; }

      /// <summary>
      /// Writes the searched key into the row's current key only. The persisted key is untouched,
      /// so IsNew is not changed here.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ProjStatusHeadingLinkRow)baseRow)._currentProjstatusheadinglinkId = _projstatusheadinglinkId;
      }

      protected override Restriction InnerRestriction
      {
        // Restricts the query to rows whose primary key equals the id given to the constructor.
        get { return TableInfo.ProjstatusheadinglinkId.Equal(S.Parameter(_projstatusheadinglinkId)); }
      }

    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProjStatusHeadingLinkRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>
      /// Restriction starts as null and the order-by comes from PrivateSelect. Callers then add
      /// terms through Restriction, RestrictionAnd, RestrictionOr and OrderBy.
      /// </summary>
      public CustomSearch()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Leaves loaded rows as they are, unlike the primary key index, which stamps its key onto
      /// the row.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {

      }

      protected override Restriction InnerRestriction { get { return _restriction; } }
      protected override OrderBy InnerOrderBy { get { return _orderBy; } }

      public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
      public OrderBy OrderBy { get { return _orderBy; } }

      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first term becomes the whole restriction, and later terms are joined with AND.
        // Example: RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
        if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.And(rightHandSide); }
      }

      public void RestrictionOr(Restriction rightHandSide)
      {
        // Same starting rule as RestrictionAnd, but joins with OR. Each call wraps everything
        // built so far, so calling And with a, then Or with b, then And with c gives
        // a.Or(b).And(c).
        if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.Or(rightHandSide); }
      }

    }

    #endregion

  }
}
