using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// DO NOT USE.
  /// 
  /// Retrieves or updates a row in table ExtraTablesEntry.
  /// Row objects are typically created using "factory" methods in the index classes.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class ExtraTablesEntryRow : TableRowBase
  {
    private ExtraTablesEntryTableInfo _tableInfo;
    /// <summary>The persisted value of column ExtraTablesEntryId.</summary>
    protected int _persistedExtraTablesEntryId;
    /// <summary>The persisted value of column ExtraTablesResult.</summary>
    protected int _persistedExtraTablesResult = -1;
    /// <summary>The persisted value of column EntryId.</summary>
    protected int _persistedEntryId;
    /// <summary>The persisted value of column PrevId.</summary>
    protected int _persistedPrevId;
    /// <summary>The persisted value of column NextId.</summary>
    protected int _persistedNextId;
    /// <summary>The persisted value of column PageNum.</summary>
    protected int _persistedPageNum;
    /// <summary>The persisted value of column OrderPos.</summary>
    protected int _persistedOrderPos;
    /// <summary>The current value of column ExtraTablesEntryId.</summary>
    protected int _currentExtraTablesEntryId;
    /// <summary>The current value of column ExtraTablesResult.</summary>
    protected int _currentExtraTablesResult = -1;
    /// <summary>The current value of column EntryId.</summary>
    protected int _currentEntryId;
    /// <summary>The current value of column PrevId.</summary>
    protected int _currentPrevId;
    /// <summary>The current value of column NextId.</summary>
    protected int _currentNextId;
    /// <summary>The current value of column PageNum.</summary>
    protected int _currentPageNum;
    /// <summary>The current value of column OrderPos.</summary>
    protected int _currentOrderPos;

    /// <summary>
    /// Gets or sets the value of any field. The value must be of the type specified for the field in the database.
    /// </summary>
    /// <param name="fieldName">The name of the field.</param>
    public override object this[string fieldName]
    {
      get
      {
        // Field names match case-insensitively with underscores stripped, so
        // "Extra_Tables_Entry_Id", "EXTRATABLESENTRYID" and the short alias "id" all reach the
        // primary key. Any other name throws ArgumentException.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "extratablesentryid":
            return ExtraTablesEntryId;
          case "extratablesresult":
            return ExtraTablesResult;
          case "entryid":
            return EntryId;
          case "previd":
            return PrevId;
          case "nextid":
            return NextId;
          case "pagenum":
            return PageNum;
          case "orderpos":
            return OrderPos;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "extratablesentryid":
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "extratablesresult":
            ExtraTablesResult = (int)value;
            break;
          case "entryid":
            EntryId = (int)value;
            break;
          case "previd":
            PrevId = (int)value;
            break;
          case "nextid":
            NextId = (int)value;
            break;
          case "pagenum":
            PageNum = (int)value;
            break;
          case "orderpos":
            OrderPos = (int)value;
            break;
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "id":
        case "extratablesentryid":
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "extratablesresult":
          ExtraTablesResult = (int)value;
          break;
        case "entryid":
          EntryId = (int)value;
          break;
        case "previd":
          PrevId = (int)value;
          break;
        case "nextid":
          NextId = (int)value;
          break;
        case "pagenum":
          PageNum = (int)value;
          break;
        case "orderpos":
          OrderPos = (int)value;
          break;
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Returns the persisted value of a field. Only use this function if there is a need to get the original persisted column value instead of an intermediate value. Otherwise, the property should be used instead.
    /// </summary>
    /// <param name="field">The database table field.</param>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A saved row only answers for the exact TableInfo instance it was loaded with. A new row
      // accepts any TableInfo that IsSameTable reports as the same table. Fields from other tables
      // fall through and return null, not an exception.
      if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
            // Without read rights the default is returned rather than the stored value. That is 0
            // here and -1 for ExtraTablesResult, which match the fields' initial values, so a
            // hidden value looks like an unset one.
            return _sentries.FieldRight(_tableInfo.ExtraTablesEntryId).CanDo(EFieldRight.Read) ? _persistedExtraTablesEntryId : 0;
          case "extratablesresult":
            // -1 mirrors the -1 initialiser of _persistedExtraTablesResult; keep them in step if
            // either default changes.
            return _sentries.FieldRight(_tableInfo.ExtraTablesResult).CanDo(EFieldRight.Read) ? _persistedExtraTablesResult : -1;
          case "entryid":
            return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read) ? _persistedEntryId : 0;
          case "previd":
            return _sentries.FieldRight(_tableInfo.PrevId).CanDo(EFieldRight.Read) ? _persistedPrevId : 0;
          case "nextid":
            return _sentries.FieldRight(_tableInfo.NextId).CanDo(EFieldRight.Read) ? _persistedNextId : 0;
          case "pagenum":
            return _sentries.FieldRight(_tableInfo.PageNum).CanDo(EFieldRight.Read) ? _persistedPageNum : 0;
          case "orderpos":
            return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read) ? _persistedOrderPos : 0;
        }
        // Only reached for a field of this table whose name matches no case above.
        throw new ArgumentException("Unknown field: " + field.Name);
      }
      return null;
    }

    /// <summary>
    /// Gets whether the persisted value of a column is known. If the value is not known the client software does not have permission to read that particular value according to the permission system (Sentry).
    /// </summary>
    /// <param name="field">The database table field.</param>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // Uses the same table-matching rule as GetPersistedFieldValue. A foreign field, or an
      // unknown name of this table, yields false instead of throwing.
      if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
            return _sentries.FieldRight(_tableInfo.ExtraTablesEntryId).CanDo(EFieldRight.Read);
          case "extratablesresult":
            return _sentries.FieldRight(_tableInfo.ExtraTablesResult).CanDo(EFieldRight.Read);
          case "entryid":
            return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read);
          case "previd":
            return _sentries.FieldRight(_tableInfo.PrevId).CanDo(EFieldRight.Read);
          case "nextid":
            return _sentries.FieldRight(_tableInfo.NextId).CanDo(EFieldRight.Read);
          case "pagenum":
            return _sentries.FieldRight(_tableInfo.PageNum).CanDo(EFieldRight.Read);
          case "orderpos":
            return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read);
        }
      }
      return false;
    }

    /// <summary>
    /// The name of the database table the row belongs to.
    /// </summary>
    public override TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    /// <summary>
    /// The name of the database table the row belongs to.
    /// </summary>
    public ExtraTablesEntryTableInfo ExtraTablesEntryTableInfo
    {
      get { return _tableInfo; }
    }

    /// <summary>
    /// Sets the default field values for the row. Any field with a default value can be included in the search criteria. Just populate the object first.
    /// </summary>
    /// <param name="strategy">Set all defaults or callback only defaults.</param>
    /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }


    /// <summary>
    /// Used for error logging.
    /// </summary>
    public override string ToString()
    {
      string rowInfo = "ExtraTablesEntry ";
      if (IsNew)
        rowInfo += "[New] ";
      if (IsDirty)
        rowInfo += "[Dirty] ";
      rowInfo += "(" + ExtraTablesEntryId + ") ";
      return rowInfo;
    }

    /// <summary>
    /// Returns the primary key value.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      get { return S.Parameter(Convert.ToInt32(_currentExtraTablesEntryId)); }
    }

    /// <summary>
    /// Returns the primary database table key column.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.ExtraTablesEntryId; }
    }

    /// <summary>
    /// If true, then the row has been newly created and has not yet been saved.
    /// </summary>
    public override bool IsNew
    {
      // "New" depends only on the persisted key being 0. A row loaded from storage with key 0
      // would also count as new and be inserted on save.
      get { return (_persistedExtraTablesEntryId == 0); }
    }

    /// <summary>
    /// Can be used to reuse the object. This will mark the object as a new row.
    /// Strings are not affected.
    /// </summary>
    public override void SetRowAsNew()
    {
      // Only the primary key is reset, and all other current values are kept. Persisted 0 makes
      // IsNew true, and current -1 differs from persisted 0, so IsDirty is true and the next save
      // inserts every column with its current value.
      _persistedExtraTablesEntryId = 0;
      _currentExtraTablesEntryId = -1;
    }

    /// <summary>
    /// Whether the row has any modified (dirty) values.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // Compares every current value with its persisted twin. After SetRowAsNew the key pair
        // alone (-1 versus 0) is enough to report dirty.
        return _currentExtraTablesEntryId != _persistedExtraTablesEntryId ||
               _currentExtraTablesResult != _persistedExtraTablesResult ||
               _currentEntryId != _persistedEntryId ||
               _currentPrevId != _persistedPrevId ||
               _currentNextId != _persistedNextId ||
               _currentPageNum != _persistedPageNum ||
               _currentOrderPos != _persistedOrderPos;
      }
    }
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection argumentCollection = new ArgumentParameterCollection();
        if (IsNew)
        {
          // An insert sends all columns, the current primary key included, even when other values
          // equal their persisted ones.
          argumentCollection[_tableInfo.ExtraTablesEntryId] = S.Parameter(_currentExtraTablesEntryId);
          argumentCollection[_tableInfo.ExtraTablesResult] = S.Parameter(_currentExtraTablesResult);
          argumentCollection[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
          argumentCollection[_tableInfo.PrevId] = S.Parameter(_currentPrevId);
          argumentCollection[_tableInfo.NextId] = S.Parameter(_currentNextId);
          argumentCollection[_tableInfo.PageNum] = S.Parameter(_currentPageNum);
          argumentCollection[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
        }
        else
        {
          // An update addresses the row by its key, so the current and persisted keys must agree.
          // SetPrimaryKey or a validator changing the key on a saved row makes the next update
          // throw here.
          if (_currentExtraTablesEntryId != _persistedExtraTablesEntryId)
          {
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtraTablesEntry.ExtraTablesEntryId) should be the same for an SQL UPDATE command!", true);
          }

          // An update sends only changed columns. A clean saved row produces an empty collection.
          if (_currentExtraTablesResult != _persistedExtraTablesResult)
          {
            argumentCollection[_tableInfo.ExtraTablesResult] = S.Parameter(_currentExtraTablesResult);
          }
          if (_currentEntryId != _persistedEntryId)
          {
            argumentCollection[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
          }
          if (_currentPrevId != _persistedPrevId)
          {
            argumentCollection[_tableInfo.PrevId] = S.Parameter(_currentPrevId);
          }
          if (_currentNextId != _persistedNextId)
          {
            argumentCollection[_tableInfo.NextId] = S.Parameter(_currentNextId);
          }
          if (_currentPageNum != _persistedPageNum)
          {
            argumentCollection[_tableInfo.PageNum] = S.Parameter(_currentPageNum);
          }
          if (_currentOrderPos != _persistedOrderPos)
          {
            argumentCollection[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
          }
        }
        return argumentCollection;
      }
    }

    /// <summary> The current primary key of the row. </summary>
    public virtual int ExtraTablesEntryId
    {
      get { return _currentExtraTablesEntryId; }
    }
    /// <summary> The current value of column ExtraTablesResult of the row. </summary>
    public virtual int ExtraTablesResult
    {
      get { return _currentExtraTablesResult; }
      set
      {
        // The guard only skips an equal assignment. There is no change tracking beyond the
        // persisted/current comparison in IsDirty.
        if (_currentExtraTablesResult != value)
          _currentExtraTablesResult = value;
      }
    }
    /// <summary> The current value of column EntryId of the row. </summary>
    public virtual int EntryId
    {
      get { return _currentEntryId; }
      set
      {
        if (_currentEntryId != value)
          _currentEntryId = value;
      }
    }
    /// <summary> The current value of column PrevId of the row. </summary>
    public virtual int PrevId
    {
      get { return _currentPrevId; }
      set
      {
        if (_currentPrevId != value)
          _currentPrevId = value;
      }
    }
    /// <summary> The current value of column NextId of the row. </summary>
    public virtual int NextId
    {
      get { return _currentNextId; }
      set
      {
        if (_currentNextId != value)
          _currentNextId = value;
      }
    }
    /// <summary> The current value of column PageNum of the row. </summary>
    public virtual int PageNum
    {
      get { return _currentPageNum; }
      set
      {
        if (_currentPageNum != value)
          _currentPageNum = value;
      }
    }
    /// <summary> The current value of column OrderPos of the row. </summary>
    public virtual int OrderPos
    {
      get { return _currentOrderPos; }
      set
      {
        if (_currentOrderPos != value)
          _currentOrderPos = value;
      }
    }

    /// <summary>
    /// Resets all modified values of the row back to their last known saved value.
    /// </summary>
    protected override void Reset()
    {
      _currentExtraTablesEntryId = _persistedExtraTablesEntryId;
      _currentExtraTablesResult = _persistedExtraTablesResult;
      _currentEntryId = _persistedEntryId;
      _currentPrevId = _persistedPrevId;
      _currentNextId = _persistedNextId;
      _currentPageNum = _persistedPageNum;
      _currentOrderPos = _persistedOrderPos;
    }

    /// <summary>
    /// Handles loading a row. Intended to be called from the table column (index) class.
    /// </summary>
    /// <param name="reader">The data reader that contains the values that should be loaded into the row.</param>
    /// <param name="tableInfo">The table info where the row should be retrieved from.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The cast fails with InvalidCastException if a TableInfo of another type is passed.
      _tableInfo = (ExtraTablesEntryTableInfo)tableInfo;

      // Each column is unboxed straight to int, so a null or non-int column value throws here.
      _persistedExtraTablesEntryId = (int)reader[_tableInfo.ExtraTablesEntryId];
      _persistedExtraTablesResult = (int)reader[_tableInfo.ExtraTablesResult];
      _persistedEntryId = (int)reader[_tableInfo.EntryId];
      _persistedPrevId = (int)reader[_tableInfo.PrevId];
      _persistedNextId = (int)reader[_tableInfo.NextId];
      _persistedPageNum = (int)reader[_tableInfo.PageNum];
      _persistedOrderPos = (int)reader[_tableInfo.OrderPos];
      // Copies the just-loaded persisted values into the current ones, so a freshly loaded row is
      // not dirty.
      Reset();
    }

    /// <summary>
    /// Sets the current primary key of the row.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Only the current key changes, so on a saved row this makes IsDirty true and blocks updates
      // until the persisted key matches.
      _currentExtraTablesEntryId = primaryKey;
    }


    
    /// <summary>
    /// Handles saving the row. The row is automatically saved using for example UpdateAsync() (SQL UPDATE command).
    /// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Handles saving the row. The row is automatically saved using for example UpdateAsync() (SQL UPDATE command).
    /// </summary>
    /// <param name="bSucceeded">True if the save was successful, false otherwise.</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      if (bSucceeded)
      {
        // Persisted values are refreshed only after a successful insert or update. After a failed
        // save, or another SQL type, the row keeps its old persisted values and stays dirty.
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          // The key is copied too, so after an insert the row stops counting as new once the
          // current key holds a non-zero value.
          _persistedExtraTablesEntryId = _currentExtraTablesEntryId;
          _persistedExtraTablesResult = _currentExtraTablesResult;
          _persistedEntryId = _currentEntryId;
          _persistedPrevId = _currentPrevId;
          _persistedNextId = _currentNextId;
          _persistedPageNum = _currentPageNum;
          _persistedOrderPos = _currentOrderPos;
        }
      }
      // Called after the persisted values are updated, so base handlers see the row as saved.
      await base.OnSavedAsync(bSucceeded);
    }
    
    /// <summary>
    /// Can be used to validate a row before it is saved using SaveAsync().
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
       // Values go by ref, so the validator may rewrite them, the primary key included. Run it
       // before building the field/value pairs.
       rowValidator.ValidateField(ref _currentExtraTablesEntryId, _tableInfo.ExtraTablesEntryId);
       rowValidator.ValidateField(ref _currentExtraTablesResult, _tableInfo.ExtraTablesResult);
       rowValidator.ValidateField(ref _currentEntryId, _tableInfo.EntryId);
       rowValidator.ValidateField(ref _currentPrevId, _tableInfo.PrevId);
       rowValidator.ValidateField(ref _currentNextId, _tableInfo.NextId);
       rowValidator.ValidateField(ref _currentPageNum, _tableInfo.PageNum);
       rowValidator.ValidateField(ref _currentOrderPos, _tableInfo.OrderPos);
    }

    /// <summary>
    /// Retrieves a row from a custom search.
    /// </summary>
    /// <param name="query">The custom search query.</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ExtraTablesEntryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // Delegates to the index method, which builds a row bound to this query and loads it.
      return await query.ToExtraTablesEntryRowAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieves a row based on the primary key. Just add the values and query for the row.
    /// The ExtraTablesEntryId property will also be automatically populated.
    /// </summary>
    /// <param name="extraTablesEntryId">The primary key of the row.</param>
    /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
    public static async Task<ExtraTablesEntryRow> GetFromIdxExtraTablesEntryIdAsync(int extraTablesEntryId, CancellationToken cancellationToken = default)
    {
      // A key of 0 is passed on as is, and the row is looked up by that value.
      IdxExtraTablesEntryId idx = new IdxExtraTablesEntryId(extraTablesEntryId);
      return await idx.ToExtraTablesEntryRowAsync(cancellationToken);
    }

    /// <summary>
    /// Retrives a row from a SoDataReader.
    /// </summary>
    /// <param name="reader">The SoDataReader with the row to load.</param>
    /// <param name="tableInfo">The table info where the row should be retrieved from.</param>
    public static ExtraTablesEntryRow GetFromReader(SoDataReader reader, ExtraTablesEntryTableInfo tableInfo)
    {
      // The row is created through ClassFactory, so a registered subclass may be returned.
      ExtraTablesEntryRow row = CreateNew();
      // Loading happens only if the key column is non-null; otherwise an empty new row, with IsNew
      // true, is returned.
      if (reader[tableInfo.ExtraTablesEntryId] != null)
        row.Load(reader, tableInfo);
      return row;
    }

    protected internal ExtraTablesEntryRow(ExtraTablesEntryRowIdxBase idx)
      : base(idx)
    {
      // A null index is allowed and falls back to the shared table info for ExtraTablesEntry,
      // which is how CreateNew builds a row.
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else
        _tableInfo = TablesInfo.GetExtraTablesEntryTableInfo();
    }
  
    /// <summary>
    /// Creates an empty ExtraTablesEntryRow row that can be loaded with data manually.
    /// </summary>
    public static ExtraTablesEntryRow CreateNew()
    {
      // Goes through ClassFactory rather than new so a replacement type can be supplied. The cast
      // fails if that type does not derive from ExtraTablesEntryRow.
      return (ExtraTablesEntryRow)ClassFactory.Create(typeof(ExtraTablesEntryRow));
    } 
    [ExcludeFromCodeCoverage]
    abstract public partial class ExtraTablesEntryRowIdxBase : IdxBase<ExtraTablesEntryTableInfo>
    {
      /// <summary>
      /// Every index binds to the shared table info for ExtraTablesEntry.
      /// </summary>
      protected ExtraTablesEntryRowIdxBase() : base(TablesInfo.GetExtraTablesEntryTableInfo())
      {
      }
      
      [Obsolete("Use the inherited TableInfo property instead.")]
      public ExtraTablesEntryTableInfo ExtraTablesEntryTableInfo
      {
        get { return TableInfo; }
      }

      /// <summary>
      /// Retrieves a row from a row index.
      /// Just populate the index and call this method to get the corresponding row.
      /// </summary>
      /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ExtraTablesEntryRow> ToExtraTablesEntryRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToExtraTablesEntryRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// Retrieves a row from a row index.
      /// Just populate the index and call this method to get the corresponding row.
      /// </summary>
      /// <param name="handler">The handler that be called after the row has been loaded.</param>
      /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ExtraTablesEntryRow> ToExtraTablesEntryRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
      {
        // The index itself is passed as the constructor argument, so the row takes its table info
        // from this index and loads by its restriction.
        var row = (ExtraTablesEntryRow)ClassFactory.Create(typeof(ExtraTablesEntryRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      /// <summary>
      /// Retrieves any number of rows from a row index.
      /// Just populate the index and call this method to get the corresponding rows.
      /// </summary>
      /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ExtraTablesEntryRows> ToExtraTablesEntryRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToExtraTablesEntryRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// Retrieves any number of rows from a row index.
      /// Just populate the index and call this method to get the corresponding rows.
      /// </summary>
      /// <param name="tableRowHandlerFactory">Used to instantiate the TableRowBase object that corresponds to the specified row.</param>
      /// <param name="cancellationToken">The cancellation token that could be used to cancel asynchronous operation.</param>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ExtraTablesEntryRows> ToExtraTablesEntryRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The collection is bound to this index, whose restriction and ordering choose the rows.
        var rows = new ExtraTablesEntryRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }
      /// <summary>
      /// Retrieves a row from a row index.
      /// Just populate the index and call this method to get the corresponding row.
      /// </summary>
      public ExtraTablesEntryRow ToExtraTablesEntryRow()
      {
        return ToExtraTablesEntryRow(null);
      }
      /// <summary>
      /// Retrieves a row from a row index.
      /// Just populate the index and call this method to get the corresponding row.
      /// </summary>
      /// <param name="handler">The handler that be called after the row has been loaded.</param>
      public ExtraTablesEntryRow ToExtraTablesEntryRow(ITableRowLoadHandler? handler)
      {
        // Same as the async version but loads synchronously; keep the two in step.
        var row = (ExtraTablesEntryRow)ClassFactory.Create(typeof(ExtraTablesEntryRow), new object[] { this });
        row.RowLoad(handler);
        return row;
      }
      /// <summary>
      /// Retrieves any number of rows from a row index.
      /// Just populate the index and call this method to get the corresponding rows.
      /// </summary>
      public ExtraTablesEntryRows ToExtraTablesEntryRows()
      {
        return ToExtraTablesEntryRows(null);
      }
      /// <summary>
      /// Retrieves any number of rows from a row index.
      /// Just populate the index and call this method to get the corresponding rows.
      /// </summary>
      /// <param name="tableRowHandlerFactory">Used to instantiate the TableRowBase object that corresponds to the specified row.</param>
      public ExtraTablesEntryRows ToExtraTablesEntryRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
      {
        var rows = new ExtraTablesEntryRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }
    [ExcludeFromCodeCoverage]
    abstract public partial class ExtraTablesEntryRowIdx : ExtraTablesEntryRowIdxBase
    {
      protected ExtraTablesEntryRowIdx()
      {
      }
    }
    /// <summary>
    /// Retrieves a row from the table ExtraTablesEntry using the primary key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class IdxExtraTablesEntryId : ExtraTablesEntryRow.ExtraTablesEntryRowIdx
    {
      /// <summary>
      /// Populate the index and call ToExtraTablesEntryRowAsync() to get the corresponding row.
      /// </summary>
      public IdxExtraTablesEntryId(int extraTablesEntryId)
      {
        // The key is stored only. No query runs until a To... method is called.
        _extraTablesEntryId = extraTablesEntryId;
      }

      private int _extraTablesEntryId;

      /// <summary>
      /// Copies the requested key into the row's current key; the persisted key is left alone.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ExtraTablesEntryRow)baseRow)._currentExtraTablesEntryId = _extraTablesEntryId;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // Matches exactly one key value through a parameter, never by inlining the number.
          return this.TableInfo.ExtraTablesEntryId.Equal ( S.Parameter(_extraTablesEntryId) );
        }
      }
    }
    /// <summary>
    /// Retrieves rows from the table ExtraTablesEntry with the specified restrictions.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed partial class CustomSearch : ExtraTablesEntryRow.ExtraTablesEntryRowIdx
    {
      /// <summary>
      /// Populate the query fields, then call ToExtraTablesEntryRowAsync() or ToExtraTablesEntryRow() to retrieve all matching rows.
      /// </summary>
      public CustomSearch()
      {
        // Starts with an empty OrderBy, so OrderBy is never null; callers add columns to it rather
        // than replace it.
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// A custom search has no single key to copy, so the row is left as loaded.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        //Nothing to change in the row.
      }
      /// <summary>
      /// Null means no restriction has been set.
      /// </summary>
      private Restriction? _restriction;
      private OrderBy _orderBy;

      protected override Restriction? InnerRestriction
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

      /// <summary>
      /// Setting this replaces any restriction built so far with RestrictionAnd or RestrictionOr.
      /// </summary>
      public Restriction? Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }
			
      /// <summary>
      /// The first call just takes the given restriction. Later calls wrap what exists, so a, then
      /// b, then c gives ((a And b) And c).
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>
      /// Combines from the left like RestrictionAnd, so RestrictionAnd(b) then RestrictionOr(c)
      /// after a gives ((a And b) Or c), not a And (b Or c).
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
  /// DO NOT USE.
  /// 
  /// Class that should be used in connection with dsl code generation for database tables.
  /// This class should not have to be used directly.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ExtraTablesEntryRecordData
  {
    public ExtraTablesEntryRecordData()
    {
    }
    public int ExtraTablesEntryId;
    /// <summary>
    /// -1 matches the row's initial ExtraTablesResult; the other fields start at 0.
    /// </summary>
    public int ExtraTablesResult = -1;
    public int EntryId;
    public int PrevId;
    public int NextId;
    public int PageNum;
    public int OrderPos;
  }
}
