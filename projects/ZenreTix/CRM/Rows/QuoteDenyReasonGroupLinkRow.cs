/*
 * Maps one row of the QuoteDenyReasonGroupLink table to an object that keeps two copies of every
 * column: the persisted values, as last loaded or saved, and the current values, as edited. OnLoad
 * fills the persisted copy from a reader and Reset copies it into the current one. Setters touch
 * only the current copy, IsDirty compares the two copies, and InnerFieldValuePairs turns them into
 * insert or update parameters. OnSavedAsync copies current into persisted after a successful
 * write. The nested index classes describe how to find rows, either by primary key or by a
 * caller-built restriction, and load them through the ToQuoteDenyReasonGroupLinkRow methods.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  ///<summary>
  /// Represents the QuoteDenyReasonGroupLink table. 
  /// Use the properties to get/set the values of the row's fields (columns).
  ///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public partial class QuoteDenyReasonGroupLinkRow : TableRowBase
  {
    /// <summary>
    /// Set by the constructor from the index or from TablesInfo, and replaced in OnLoad by the
    /// reader's table info. It supplies the FieldInfo objects used for rights checks, parameter
    /// collections and validation.
    /// </summary>
    private QuoteDenyReasonGroupLinkTableInfo _tableInfo;
    ///<summary>
    /// All persisted fields (e.g. the values which where loaded into the row)
    ///<summary>
    protected int _persistedQuoteDenyReasonGroupLinkId;
protected int _persistedQuotedenyreasonId;
protected int _persistedGroupId;
/// <summary>
/// Both DateTime copies start at MinValue, so an untouched row does not count as dirty because of
/// these columns.
/// </summary>
protected DateTime _persistedRegistered = DateTime.MinValue;
protected int _persistedRegisteredAssociateId;
protected DateTime _persistedUpdated = DateTime.MinValue;
protected int _persistedUpdatedAssociateId;
protected short _persistedUpdatedCount;
    ///<summary>
    /// All current fields (e.g. the current values of the row)
    ///<summary>
    protected int _currentQuoteDenyReasonGroupLinkId;

    protected int _currentQuotedenyreasonId;

    protected int _currentGroupId;

    protected DateTime _currentRegistered = DateTime.MinValue;

    protected int _currentRegisteredAssociateId;

    protected DateTime _currentUpdated = DateTime.MinValue;

    protected int _currentUpdatedAssociateId;

    protected short _currentUpdatedCount;

    /// <summary>
    /// Field names are matched after lowercasing and removing underscores, so "Group_Id", "GROUPID"
    /// and "groupId" all reach the same case. Unknown names throw ArgumentException. The setter
    /// unboxes the value to the exact column type, so a boxed long given for an int column fails
    /// with InvalidCastException.
    /// </summary>
    public override object this[string fieldName]
    {
      get
      {
        switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
        {
          case "quotedenyreasongrouplinkid": 
            return QuoteDenyReasonGroupLinkId;

          case "quotedenyreasonid": 
            return QuotedenyreasonId;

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
          case "quotedenyreasongrouplinkid": 
            // The key can only change through SetPrimaryKey, SetRowAsNew or an index's UpdateRow,
            // never through the generic indexer.
            throw new SoException("It is not possible assign a value to the primary key.", true);

          case "quotedenyreasonid": 
            QuotedenyreasonId = (int)value;
            break;

          case "groupid": 
            GroupId = (int)value;
            break;

          case "registered": 
            Registered = (DateTime)value;
            break;

          case "registeredassociateid": 
            RegisteredAssociateId = (int)value;
            break;

          case "updated": 
            Updated = (DateTime)value;
            break;

          case "updatedassociateid": 
            UpdatedAssociateId = (int)value;
            break;

          case "updatedcount": 
            UpdatedCount = (short)value;
            break;

          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Uses the same name normalisation, casts and rejection of the primary key as the indexer
    /// setter. Keep the two switches in step when a column is added.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
        {
          case "quotedenyreasongrouplinkid": 
            throw new SoException("It is not possible assign a value to the primary key.", true);

          case "quotedenyreasonid": 
            QuotedenyreasonId = (int)value;
            break;

          case "groupid": 
            GroupId = (int)value;
            break;

          case "registered": 
            Registered = (DateTime)value;
            break;

          case "registeredassociateid": 
            RegisteredAssociateId = (int)value;
            break;

          case "updated": 
            Updated = (DateTime)value;
            break;

          case "updatedassociateid": 
            UpdatedAssociateId = (int)value;
            break;

          case "updatedcount": 
            UpdatedCount = (short)value;
            break;

          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the loaded value only when the field belongs to this row's table. For a loaded row,
    /// field.Parent must be the very same TableInfo instance. For a new row, IsSameTable is enough.
    /// Any other field yields null. If the read right is missing, the column type's zero value is
    /// returned instead of the real one.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
        {
          case "quotedenyreasongrouplinkid": 
            return (_sentries.FieldRight(_tableInfo.QuoteDenyReasonGroupLinkId).CanDo(EFieldRight.Read)) ? _persistedQuoteDenyReasonGroupLinkId : 0;

          case "quotedenyreasonid": 
            return (_sentries.FieldRight(_tableInfo.QuotedenyreasonId).CanDo(EFieldRight.Read)) ? _persistedQuotedenyreasonId : 0;

          case "groupid": 
            return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)) ? _persistedGroupId : 0;

          case "registered": 
            return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;

          case "registeredassociateid": 
            return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;

          case "updated": 
            return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;

          case "updatedassociateid": 
            return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;

          case "updatedcount": 
            // The explicit short cast keeps the boxed type short, so callers that unbox the result
            // as short do not fail.
            return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;

          default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      // Reached for fields of other tables, which this row cannot answer for.
      return null;
    }

    /// <summary>
    /// Uses the same table test as GetPersistedFieldValue and reports whether the read right allows
    /// the persisted value to be seen. Unlike that method it has no default case, so an unknown
    /// name gives false instead of an exception.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
        {
          case "quotedenyreasongrouplinkid": 
            return (_sentries.FieldRight(_tableInfo.QuoteDenyReasonGroupLinkId).CanDo(EFieldRight.Read));

          case "quotedenyreasonid": 
            return (_sentries.FieldRight(_tableInfo.QuotedenyreasonId).CanDo(EFieldRight.Read));

          case "groupid": 
            return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read));

          case "registered": 
            return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));

          case "registeredassociateid": 
            return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));

          case "updated": 
            return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));

          case "updatedassociateid": 
            return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));

          case "updatedcount": 
            return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
        }
      }
      return false;
    }

    /// <summary>
    /// Taking TableInfo from the index means rows loaded through an index share its instance, which
    /// the reference comparison in GetPersistedFieldValue depends on. A null index falls back to
    /// the table info from TablesInfo.
    /// </summary>
    protected internal QuoteDenyReasonGroupLinkRow(QuoteDenyReasonGroupLinkRowIdxBase idx)
      : base(idx)
    {
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else
        _tableInfo = TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo();
    }

    public static QuoteDenyReasonGroupLinkRow CreateNew()
    {
      return (QuoteDenyReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteDenyReasonGroupLinkRow));
    }

    /// <summary>
    /// If the primary key column in the reader is null, nothing is loaded. The returned row keeps
    /// persisted id 0 and therefore reports IsNew.
    /// </summary>
    public static QuoteDenyReasonGroupLinkRow GetFromReader(SoDataReader reader, QuoteDenyReasonGroupLinkTableInfo tableInfo)
    {
      var row = CreateNew();
      if (reader[tableInfo.QuoteDenyReasonGroupLinkId] != null)
        row.Load(reader, tableInfo);
      return row;
    }

    /// <summary>
    /// The attribute asks the sync method generator to emit a synchronous twin of this method. The
    /// same holds for the other methods marked with it.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<QuoteDenyReasonGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToQuoteDenyReasonGroupLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Builds a primary-key index and loads through it, so the lookup runs with the index's
    /// restriction on QuoteDenyReasonGroupLinkId.
    /// </summary>
    public static async Task<QuoteDenyReasonGroupLinkRow> GetFromIdxQuoteDenyReasonGroupLinkIdAsync(int quoteDenyReasonGroupLinkId, CancellationToken cancellationToken = default(CancellationToken))
    {
      var idx = new IdxQuoteDenyReasonGroupLinkId(quoteDenyReasonGroupLinkId);
      return await idx.ToQuoteDenyReasonGroupLinkRowAsync(cancellationToken);
    }

    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    public QuoteDenyReasonGroupLinkTableInfo QuoteDenyReasonGroupLinkTableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Example: after SetRowAsNew the persisted id is 0 and the current id is -1, so this gives
    /// "QuoteDenyReasonGroupLink [New] [Dirty] (-1) " including the trailing space.
    /// </summary>
    public override string ToString()
    {
      string value = "QuoteDenyReasonGroupLink ";
      if (IsNew)
        value += "[New] ";
      if (IsDirty)
        value += "[Dirty] ";
      value += "(" + this.QuoteDenyReasonGroupLinkId + ") ";
      return value;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
      get
      {
        // Uses the current id, not the persisted one, so a key set through SetPrimaryKey is what
        // gets sent. Convert.ToInt32 on an int returns it unchanged.
        return S.Parameter(Convert.ToInt32(_currentQuoteDenyReasonGroupLinkId));
      }
    }

    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.QuoteDenyReasonGroupLinkId;
      }
    }

    public override bool IsNew
    {
      get
      {
        // A row counts as new whenever its persisted key is 0. This holds before any load, after
        // SetRowAsNew, and also when a loaded row's key really is 0.
        return _persistedQuoteDenyReasonGroupLinkId == 0;
      }
    }

    /// <summary>
    /// Clearing the persisted key makes IsNew true. The current key -1 differs from it, so IsDirty
    /// turns true as well. The other persisted values are left as they were, and the next
    /// InnerFieldValuePairs sends all current values, with -1 as the id unless it is changed first.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedQuoteDenyReasonGroupLinkId = 0;
      _currentQuoteDenyReasonGroupLinkId = -1;
    }

    /// <summary>
    /// No separate dirty flag exists. Setting a field back to its loaded value makes the row clean
    /// again.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          _currentQuoteDenyReasonGroupLinkId != _persistedQuoteDenyReasonGroupLinkId ||
          _currentQuotedenyreasonId != _persistedQuotedenyreasonId ||
          _currentGroupId != _persistedGroupId ||
          _currentRegistered != _persistedRegistered ||
          _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
          _currentUpdated != _persistedUpdated ||
          _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
          _currentUpdatedCount != _persistedUpdatedCount;
      }
    }

    /// <summary>
    /// A new row yields all eight columns, including the current id. A loaded row yields only the
    /// columns whose current value differs from the persisted one, and never the key. Example: a
    /// loaded row with GroupId changed from 5 to 7 gives a collection holding just GroupId = 7. A
    /// loaded row with no changes gives an empty collection.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        var collection = new ArgumentParameterCollection();
        if (IsNew)
        {
          collection[_tableInfo.QuoteDenyReasonGroupLinkId] = S.Parameter(_currentQuoteDenyReasonGroupLinkId);
          collection[_tableInfo.QuotedenyreasonId] = S.Parameter(_currentQuotedenyreasonId);
          collection[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
          collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          // The update locates the row by its key, so a current key that has drifted from the
          // loaded one, for example through SetPrimaryKey or UpdateRow, is refused here instead of
          // being written.
          if (_currentQuoteDenyReasonGroupLinkId != _persistedQuoteDenyReasonGroupLinkId) // sanity check
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteDenyReasonGroupLink.QuoteDenyReasonGroupLinkId) should be the same for an SQL UPDATE command!", true);
          if (_currentQuotedenyreasonId != _persistedQuotedenyreasonId)
          {
            collection[_tableInfo.QuotedenyreasonId] = S.Parameter(_currentQuotedenyreasonId);
          }
          if (_currentGroupId != _persistedGroupId)
          {
            collection[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
          }
          if (_currentRegistered != _persistedRegistered)
          {
            collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          }
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
          {
            collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          }
          if (_currentUpdated != _persistedUpdated)
          {
            collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          }
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
          {
            collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          }
          if (_currentUpdatedCount != _persistedUpdatedCount)
          {
            collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
        }
        return collection;
      }
    }

    /// <summary>
    /// Read-only from outside. The current key changes only through SetPrimaryKey, SetRowAsNew,
    /// Reset, OnLoad or IdxQuoteDenyReasonGroupLinkId.UpdateRow.
    /// </summary>
    public virtual int QuoteDenyReasonGroupLinkId
    {
      get
      {
        return _currentQuoteDenyReasonGroupLinkId;
      }
    }

    public virtual int QuotedenyreasonId
    {
      get
      {
        return _currentQuotedenyreasonId;
      }
      set
      {
        // The comparison only skips an identical write. Change detection relies entirely on
        // IsDirty comparing with the persisted copy. The other column setters follow the same
        // pattern.
        if (_currentQuotedenyreasonId != value)
        {
          _currentQuotedenyreasonId = value;
        }
      }
    }

    public virtual int GroupId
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

    public virtual short UpdatedCount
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
    /// Discards every edit, the key included, by copying the persisted copy into the current one.
    /// IsDirty is false afterwards.
    /// </summary>
    protected override void Reset()
    {
      _currentQuoteDenyReasonGroupLinkId = _persistedQuoteDenyReasonGroupLinkId;
      _currentQuotedenyreasonId = _persistedQuotedenyreasonId;
      _currentGroupId = _persistedGroupId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// The table info is replaced first so that every reader lookup below uses the instance passed
    /// in. Each value is cast to its column's type. The final Reset makes current equal to
    /// persisted, so a freshly loaded row is clean.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (QuoteDenyReasonGroupLinkTableInfo)tableInfo;
      _persistedQuoteDenyReasonGroupLinkId = (int)reader[_tableInfo.QuoteDenyReasonGroupLinkId];
      _persistedQuotedenyreasonId = (int)reader[_tableInfo.QuotedenyreasonId];
      _persistedGroupId = (int)reader[_tableInfo.GroupId];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      Reset();
    }

    /// <summary>
    /// Only the current key changes. The persisted key follows in OnSavedAsync, so until then the
    /// row reads as dirty.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentQuoteDenyReasonGroupLinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Only a successful insert or update copies current into persisted. After that, IsDirty is
    /// false, and IsNew is false if the key is non-zero. On failure, or for any other SqlType, the
    /// edits stay pending, so the save can be repeated. The base call runs in every case, after the
    /// copy.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      if (bSucceeded)
      {
        if ((SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
        {
          _persistedQuoteDenyReasonGroupLinkId = _currentQuoteDenyReasonGroupLinkId;
          _persistedQuotedenyreasonId = _currentQuotedenyreasonId;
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

    /// <summary>
    /// Each current field is passed by ref, so the validator works on, and may replace, the values
    /// that will be saved. Persisted values are never validated.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentQuoteDenyReasonGroupLinkId, _tableInfo.QuoteDenyReasonGroupLinkId);
      rowValidator.ValidateField(ref _currentQuotedenyreasonId, _tableInfo.QuotedenyreasonId);
      rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

 
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class QuoteDenyReasonGroupLinkRowIdxBase : IdxBase<QuoteDenyReasonGroupLinkTableInfo>
    {
        /// <summary>
        /// These conversions run the synchronous load inside an ordinary assignment, so converting
        /// an index to a row or row collection queries the database.
        /// </summary>
        public static implicit operator QuoteDenyReasonGroupLinkRow(QuoteDenyReasonGroupLinkRowIdxBase pThis)
        {
            return pThis.ToQuoteDenyReasonGroupLinkRow();
        }

        public static implicit operator QuoteDenyReasonGroupLinkRows(QuoteDenyReasonGroupLinkRowIdxBase pThis)
        {
            return pThis.ToQuoteDenyReasonGroupLinkRows();
        }

      /// <summary>
      /// The table info comes from TablesInfo, and rows built from this index reuse that same
      /// instance through their constructor.
      /// </summary>
      protected QuoteDenyReasonGroupLinkRowIdxBase()
        : base(TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo())
      {
      }

      /// <summary>
      /// Kept only as an alias returning the inherited TableInfo.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public QuoteDenyReasonGroupLinkTableInfo QuoteDenyReasonGroupLinkTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<QuoteDenyReasonGroupLinkRow> ToQuoteDenyReasonGroupLinkRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToQuoteDenyReasonGroupLinkRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// The row is created with this index as its constructor argument, which gives it the index's
      /// TableInfo, then RowLoadAsync loads it. The shorter overload passes a null handler.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<QuoteDenyReasonGroupLinkRow> ToQuoteDenyReasonGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        var row = (QuoteDenyReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteDenyReasonGroupLinkRow), this);
        await row.RowLoadAsync(handler, cancellationToken);

        return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<QuoteDenyReasonGroupLinkRows> ToQuoteDenyReasonGroupLinkRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToQuoteDenyReasonGroupLinkRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// The collection is built around this index and then loaded. The handler factory is null
      /// when called from the shorter overload.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<QuoteDenyReasonGroupLinkRows> ToQuoteDenyReasonGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        var rows = new QuoteDenyReasonGroupLinkRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

        return rows;
      }
    }
    
    /// <summary>
    /// Adds nothing to the base class. It is the common parent of the primary-key index and
    /// CustomSearch.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class QuoteDenyReasonGroupLinkRowIdx : QuoteDenyReasonGroupLinkRowIdxBase
    {
      protected QuoteDenyReasonGroupLinkRowIdx()
      {
      }
    }
    
    /// <summary>
    /// Finds the single row whose primary key equals the value given to the constructor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxQuoteDenyReasonGroupLinkId : QuoteDenyReasonGroupLinkRowIdx
    {
      private int _quoteDenyReasonGroupLinkId;

      public IdxQuoteDenyReasonGroupLinkId(int quoteDenyReasonGroupLinkId)
      {
        _quoteDenyReasonGroupLinkId = quoteDenyReasonGroupLinkId;
      }

      /// <summary>
      /// Writes the searched key into the row's current key field. The cast throws
      /// InvalidCastException if a row of another type is passed.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((QuoteDenyReasonGroupLinkRow)baseRow)._currentQuoteDenyReasonGroupLinkId = _quoteDenyReasonGroupLinkId;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // Produces the restriction QuoteDenyReasonGroupLinkId = parameter, for example Id = 42
          // when constructed with 42.
          return TableInfo.QuoteDenyReasonGroupLinkId.Equal(S.Parameter(_quoteDenyReasonGroupLinkId));
        }
      }

    }

    /// <summary>
    /// The restriction starts null and the order-by starts empty. Callers fill them through
    /// Restriction, RestrictionAnd, RestrictionOr and OrderBy before loading.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : QuoteDenyReasonGroupLinkRowIdx
    {
    
      Restriction _restriction;
    
      OrderBy _orderBy;

      public CustomSearch()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Empty: a free search has no single key to copy into the row.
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
      /// The first call stores the restriction as is, and later calls wrap what is already there.
      /// Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
      /// a.Or(b).And(c), in call order.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Works like RestrictionAnd but combines with Or. Setting Restriction directly replaces
      /// everything built so far.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
  }

  /// <summary>
  /// A plain holder with one public field per column, using the same types and MinValue date
  /// defaults as the row. It has no persisted or current split and no change tracking.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class QuoteDenyReasonGroupLinkRecordData
  {
    public int QuoteDenyReasonGroupLinkId;
    public int QuotedenyreasonId;
    public int GroupId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
  }
}
