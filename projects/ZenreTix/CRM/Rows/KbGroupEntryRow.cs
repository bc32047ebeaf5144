using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;

#pragma warning disable 109

namespace ZenreTix.CRM.Rows
{
/// <summary>
/// KbGroupEntry Table Row.<seealso cref="TableRowBase"/><seealso cref="ZenreTix.CRM.Data.KbGroupEntryTableInfo"/><seealso cref="ISoTableRow"/>
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class KbGroupEntryRow : TableRowBase
{
  private KbGroupEntryTableInfo _tableInfo;
  #region Persisted fields
  #region KbGroupEntryId Persisted Value Declaration
  protected int _persistedKbGroupEntryId;
  #endregion
  #region SortPos Persisted Value Declaration
  protected int _persistedSortPos;
  #endregion
  #endregion
  #region Current fields
  #region KbGroupEntryId Current Value Declaration
  protected int _currentKbGroupEntryId;
  #endregion
  #region SortPos Current Value Declaration
  protected int _currentSortPos;
  #endregion
  #endregion
  #region InternalSetValue & this[..] Support
  public override object this[string fieldName]
  {
    get
    {
      // Field names match case-insensitively with underscores ignored, so "Sort_Pos" and "SORTPOS"
      // both reach SortPos; "id" is an alias for the primary key.
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        #region Field Getters
        case "id":
        case "kbgroupentryid":
          return this.KbGroupEntryId;
        case "kbgroupid":
          return this.KbGroupId;
        case "kbentryid":
          return this.KbEntryId;
        case "sortpos":
          return this.SortPos;
        #endregion
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
    set
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        #region Field Setters
        // The primary key is read-only through the indexer; it is set only by loading,
        // SetPrimaryKey or an index's UpdateRow.
        case "id":
        case "kbgroupentryid":
#pragma warning disable RS0030 // Do not use banned APIs by design
          throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
#pragma warning restore RS0030
        case "kbgroupid":
          // The value is unboxed with a cast, so it must be a boxed int; a long, a string or null
          // throws InvalidCastException or NullReferenceException.
          this.KbGroupId = (int)value;
          return;
        case "kbentryid":
          this.KbEntryId = (int)value;
          return;
        case "sortpos":
          this.SortPos = (int)value;
          return;
        #endregion
        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
  }
  /// <summary>
  /// This must accept the same names and apply the same key rule as the indexer setter.
  /// </summary>
  protected override void InternalSetValue(string fieldName, object value)
  {
    switch (fieldName.ToLowerInvariant().Replace("_", ""))
    {
      #region Field Setters
      case "id":
      case "kbgroupentryid":
#pragma warning disable RS0030 // Do not use banned APIs by design
        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
#pragma warning restore RS0030
      case "kbgroupid":
        this.KbGroupId = (int)value;
        return;
      case "kbentryid":
        this.KbEntryId = (int)value;
        return;
      case "sortpos":
        this.SortPos = (int)value;
        return;
      #endregion
      default:
        throw new ArgumentException("Unknown field: " + fieldName);
    }
  }

  public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
  {
    // A loaded row only accepts fields whose Parent is this exact TableInfo instance, while a new
    // row accepts any field of the same table; any other field yields null rather than an
    // exception.
    if
    (
      (object)field.Parent == (object)this.TableInfo && !this.IsNew
      || field.Parent.IsSameTable(this.TableInfo) && this.IsNew
    )
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        #region Field Getters
        // Only "id" is matched here, not "kbgroupentryid" as in the indexer, so a field named
        // KbGroupEntryId falls through to the unknown-field exception.
        case "id":
          // Without read rights the key reads as 0 and the foreign keys as -1, the same values an
          // unset row holds, so callers cannot tell a hidden value from a missing one.
          if (!_sentries.FieldRight(_tableInfo.KbGroupEntryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
            return 0;
          return _persistedKbGroupEntryId;
        case "kbgroupid":
          if (!_sentries.FieldRight(_tableInfo.KbGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
            return -1;
          return _persistedKbGroupId;
        case "kbentryid":
          if (!_sentries.FieldRight(_tableInfo.KbEntryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
            return -1;
          return _persistedKbEntryId;
        case "sortpos":
          if (!_sentries.FieldRight(_tableInfo.SortPos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
            return 0;
          return _persistedSortPos;
        #endregion
        default:
          throw new ArgumentException("Unknown field: " + field.Name);
      }
    }
    return null;
  }

  public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
  {
    // Only accept fields on this table row
    if
    (
      (object)field.Parent == (object)this.TableInfo && !this.IsNew
      || field.Parent.IsSameTable(this.TableInfo) && this.IsNew
    )
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        #region Field Getters
        // This must grant the same read rights as GetPersistedFieldValue, so that a known value is
        // never the masked 0 or -1.
        case "id":
          return _sentries.FieldRight(_tableInfo.KbGroupEntryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
        case "kbgroupid":
          return _sentries.FieldRight(_tableInfo.KbGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
        case "kbentryid":
          return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
        case "sortpos":
          return _sentries.FieldRight(_tableInfo.SortPos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
        #endregion
      }
    }
    // Fields of another table, unknown names and denied fields all report false.
    return false;
  }
  #endregion
  #region FK Latebound Variables Decalarations
  /// <summary>
  /// -1 is the unset value for both foreign keys; it is also what KbGroupEntryRecordData starts
  /// with and what GetPersistedFieldValue returns when reading is denied.
  /// </summary>
  protected int _persistedKbGroupId = -1;
  protected int _persistedKbEntryId = -1;
  protected int _currentKbGroupId = -1;
  protected int _currentKbEntryId = -1;
  #endregion

  #region ctor & factory methods
  protected internal KbGroupEntryRow(KbGroupEntryRowIdxBase idx)
    : base(idx)
  {
    // A row built through an index takes that index's TableInfo, which may be an aliased instance;
    // that matters for the reference comparison in GetPersistedFieldValue.
    if (idx != null)
      _tableInfo = idx.TableInfo;
    else
    {
      _tableInfo = ZenreTix.Data.TablesInfo.GetKbGroupEntryTableInfo();
    }
  }
  /// <summary>
  /// CreateNew, creates and prepares a new record. It is allocated a new primary key
  /// id and all fields have been prepared with default values. Values are then specified
  /// by the caller before <see cref="ZenreTix.CRM.Rows.TableRowBase.Save"/> is called to write it
  /// to the database.
  /// </summary>
  /// <returns>A prepared <see cref="KbGroupEntryRow"/> row.</returns>
  public static KbGroupEntryRow CreateNew()
  {
    return (KbGroupEntryRow)ZenreTix.Factory.ClassFactory.Create(typeof(KbGroupEntryRow));
  }
  /// <summary>
  /// Retrieves an instance of a <see cref="KbGroupEntryRow"/> object from the <see cref="IdxBase&lt;KbGroupEntryTableInfo&gt;"/> record at the current
  /// position in the specified <paramref name="reader"/>.
  /// </summary>
  /// <param name="reader">DataReader</param>
  /// <param name="tableInfo">Table Information structure</param>
  /// <returns>The loaded <see cref="KbGroupEntryRow"/> instance.</returns>
  public static KbGroupEntryRow GetFromReader(ZenreTix.Data.SoDataReader reader, KbGroupEntryTableInfo tableInfo)
  {
    KbGroupEntryRow row = KbGroupEntryRow.CreateNew();
    // A null key column means the reader row holds no entry, for example from an outer join; the
    // row is then returned as created by CreateNew.
    if (reader[tableInfo.KbGroupEntryId] != null)
      row.Load(reader, tableInfo);
    // return prepared instance
    return row;
  }

  /// <summary>
  /// Create a new row that is the result of the custom search.
  /// </summary>
  /// <param name="query">The custom search query instance to process.</param>
  public static async Task<KbGroupEntryRow> GetFromCustomSearchAsync(
    CustomSearch query, CancellationToken cancellationToken = default)
  {
    return await query.ToKbGroupEntryRowAsync(cancellationToken);
  }
  /// <summary>
  /// Retrieves the row with the given primary key.
  /// </summary>
  public static async Task<KbGroupEntryRow> GetFromIdxKbGroupEntryIdAsync(int kbGroupEntryId, CancellationToken cancellationToken = default)
  {
    IdxKbGroupEntryId index = new IdxKbGroupEntryId(kbGroupEntryId);
    return await index.ToKbGroupEntryRowAsync(cancellationToken);
  }
  #endregion

  #region Properties Exposed
  public override ZenreTix.Data.SQL.TableInfo TableInfo
  {
    get { return _tableInfo; }
  }
  public KbGroupEntryTableInfo KbGroupEntryTableInfo { get { return _tableInfo; } }
  public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
  {
    await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
  }

  public override string ToString()
  {
    string info = "KbGroupEntry ";
    if (this.IsNew) info += "[New] ";
    if (this.IsDirty) info += "[Dirty] ";
    // For example, a loaded row with id 12 and a changed SortPos prints "KbGroupEntry [Dirty] (12)
    // ".
    info += "(" + this.KbGroupEntryId.ToString() + ") ";
    return info;
  }

  protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
  {
    // The parameter is built from the current key, which equals the persisted key whenever an
    // UPDATE is allowed.
    get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentKbGroupEntryId)); }
  }

  protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
  {
    get { return _tableInfo.KbGroupEntryId; }
  }
  /// <summary>
  /// A row counts as new exactly while the persisted key is 0; OnLoad and OnSavedAsync are the only
  /// places here that give it a real value, so a stored key of 0 would make a loaded row look new.
  /// </summary>
  public override bool IsNew { get { return _persistedKbGroupEntryId == 0; } }
  public override void SetRowAsNew()
  {
    // Persisted 0 marks the row new, and current -1 differs from it, so IsDirty stays true until a
    // save assigns a key through SetPrimaryKey.
    _persistedKbGroupEntryId = 0;
    _currentKbGroupEntryId = -1;
  }
  #endregion

  public override bool IsDirty
  {
    get
    {
      return
          (_currentKbGroupEntryId != _persistedKbGroupEntryId)
           || (_currentKbGroupId != _persistedKbGroupId)
           || (_currentKbEntryId != _persistedKbEntryId)
           || (_currentSortPos != _persistedSortPos);
    }
  }
  protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
  {
    get
    {
      ZenreTix.Data.SQL.ArgumentParameterCollection addvalues = new ZenreTix.Data.SQL.ArgumentParameterCollection();
      // An insert sends every column, even unchanged ones; an update sends only the columns whose
      // current value differs from the persisted one, so an unchanged row yields an empty
      // collection.
      if (IsNew)
      {
        addvalues[_tableInfo.KbGroupEntryId] = ZenreTix.Data.S.Parameter(_currentKbGroupEntryId);
        addvalues[_tableInfo.KbGroupId] = ZenreTix.Data.S.Parameter(_currentKbGroupId);
        addvalues[_tableInfo.KbEntryId] = ZenreTix.Data.S.Parameter(_currentKbEntryId);
        addvalues[_tableInfo.SortPos] = ZenreTix.Data.S.Parameter(_currentSortPos);
      }
      else
      {
        // An UPDATE is keyed by the persisted id, so a changed current key would update the wrong
        // row; the primary key is never sent as a value in an update.
        if ((_currentKbGroupEntryId != _persistedKbGroupEntryId))
          throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. KbGroupEntry.KbGroupEntryId) should be the same for an SQL UPDATE command!", true);

        if ((_currentKbGroupId != _persistedKbGroupId))
        {
          addvalues[_tableInfo.KbGroupId] = ZenreTix.Data.S.Parameter(_currentKbGroupId);
        }
        if ((_currentKbEntryId != _persistedKbEntryId))
        {
          addvalues[_tableInfo.KbEntryId] = ZenreTix.Data.S.Parameter(_currentKbEntryId);
        }
        if ((_currentSortPos != _persistedSortPos))
        {
          addvalues[_tableInfo.SortPos] = ZenreTix.Data.S.Parameter(_currentSortPos);
        }
      }
      return addvalues;
    }
  }
  #region Class Data Members
  #region KbGroupEntryId Field
  public virtual int KbGroupEntryId { get { return _currentKbGroupEntryId; } }
  #endregion

  #region KbGroupId Field
  public virtual int KbGroupId
  {
    get { return _currentKbGroupId; }
    set
    {
      if (_currentKbGroupId != value)
      {
        {
          _currentKbGroupId = value;
        }
      }
    }
  }
  #endregion
  #region KbEntryId Field
  public virtual int KbEntryId
  {
    get { return _currentKbEntryId; }
    set
    {
      if (_currentKbEntryId != value)
      {
        {
          _currentKbEntryId = value;
        }
      }
    }
  }
  #endregion
  #region SortPos Field
  public virtual int SortPos
  {
    get { return _currentSortPos; }
    set
    {
      if (_currentSortPos != value)
      {
        {
          _currentSortPos = value;
        }
      }
    }
  }
  #endregion
  #endregion
  /// <summary>
  /// Throws away unsaved edits, including any key set by SetPrimaryKey, by restoring the persisted
  /// values.
  /// </summary>
  protected override void Reset()
  {
    _currentKbGroupEntryId = _persistedKbGroupEntryId;
    _currentKbGroupId = _persistedKbGroupId;
    _currentKbEntryId = _persistedKbEntryId;
    _currentSortPos = _persistedSortPos;
  }
  protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
  {
    _tableInfo = (KbGroupEntryTableInfo)tableInfo;

    // Each column is unboxed straight to int, so a null or non-int column throws
    // InvalidCastException or NullReferenceException here.
    _persistedKbGroupEntryId = (int)reader[_tableInfo.KbGroupEntryId];

    _persistedKbGroupId = (int)reader[_tableInfo.KbGroupId];
    _persistedKbEntryId = (int)reader[_tableInfo.KbEntryId];
    _persistedSortPos = (int)reader[_tableInfo.SortPos];

    // Reset copies the persisted values into the current ones, so a freshly loaded row is not
    // dirty.
    Reset();
  }

  protected override void SetPrimaryKey(int primaryKey)
  {
    _currentKbGroupEntryId = primaryKey;
  }

  protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
  {
    await base.OnSaveAsync(batchSave);
  }

  protected override async Task OnSavedAsync(bool bSucceeded)
  {
    if (bSucceeded)
    {
      // Only a successful insert or update copies the current values into the persisted ones,
      // which makes IsDirty false and IsNew false once the key is non-zero; after a failure both
      // sets are left as they were, so a retry sends the same values.
      if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
      {
        // The key copied here is the one set by SetPrimaryKey during the save.
        _persistedKbGroupEntryId = _currentKbGroupEntryId;
        _persistedKbGroupId = _currentKbGroupId;
        _persistedKbEntryId = _currentKbEntryId;
        _persistedSortPos = _currentSortPos;
      }
    }
    await base.OnSavedAsync(bSucceeded);
  }
  #region Validate Support
  public override void Validate(RowValidator rowValidator)
  {
    // The fields are passed by ref so the validator can replace their values; any value it changes
    // makes the row dirty.
    rowValidator.ValidateField(ref _currentKbGroupEntryId, _tableInfo.KbGroupEntryId);
    rowValidator.ValidateField(ref _currentKbGroupId, _tableInfo.KbGroupId);
    rowValidator.ValidateField(ref _currentKbEntryId, _tableInfo.KbEntryId);
    rowValidator.ValidateField(ref _currentSortPos, _tableInfo.SortPos);
  }
  #endregion
  #region Index class

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class KbGroupEntryRowIdxBase : IdxBase<KbGroupEntryTableInfo>
  {
      public static implicit operator KbGroupEntryRow(KbGroupEntryRowIdxBase pThis)
      {
          return pThis.ToKbGroupEntryRow();
      }

      public static implicit operator KbGroupEntryRows(KbGroupEntryRowIdxBase pThis)
      {
          return pThis.ToKbGroupEntryRows();
      }

    protected KbGroupEntryRowIdxBase()
      : base(ZenreTix.Data.TablesInfo.GetKbGroupEntryTableInfo())
    { }
    [Obsolete("Use the inherited TableInfo property instead.")]
    public KbGroupEntryTableInfo KbGroupEntryTableInfo { get { return this.TableInfo; } }

    /// <summary>
    /// Takes the current index and retrieves the first row from the 
    /// underlying query.
    /// </summary>
    /// <returns>Loaded row or an empty row if it doesn't exist.</returns>
    public async Task<KbGroupEntryRow> ToKbGroupEntryRowAsync(CancellationToken cancellationToken = default)
    {
      return await ToKbGroupEntryRowAsync(null, cancellationToken);
    }
    /// <summary>
    /// Takes the current index and retrieves the first row from the 
    /// underlying query.
    /// </summary>
    /// <returns>Loaded row or an empty row if it doesn't exist.</returns>
    public async Task<KbGroupEntryRow> ToKbGroupEntryRowAsync(
      ITableRowLoadHandler? handler, 
      CancellationToken cancellationToken = default)
    {
      // Passing the index to the factory lets the row take its TableInfo and be loaded from this
      // index's query.
      KbGroupEntryRow row = (KbGroupEntryRow)ZenreTix.Factory.ClassFactory.Create(typeof(KbGroupEntryRow), this);
      await row.RowLoadAsync(handler, cancellationToken);
      return row;
    }
    /// <summary>
    /// Loads all rows found in the index into <see cref="KbGroupEntryRow"/> row instances.
    /// </summary>
    /// <returns>A container class for all the loaded <see cref="KbGroupEntryRow"/> rows.</returns>
    public async Task<KbGroupEntryRows> ToKbGroupEntryRowsAsync(CancellationToken cancellationToken = default)
    {
      return await ToKbGroupEntryRowsAsync(null, cancellationToken);
    }
    /// <summary>
    /// Loads all rows found in the index into <see cref="KbGroupEntryRow"/> row instances.
    /// </summary>
    /// <returns>A container class for all the loaded <see cref="KbGroupEntryRow"/> rows.</returns>
    public async Task<KbGroupEntryRows> ToKbGroupEntryRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
    {
      // The collection keeps the index and runs its query when RowsLoad or RowsLoadAsync is
      // called.
      KbGroupEntryRows rows = new KbGroupEntryRows(this);
      await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
      return rows;
    }

    /// <summary>
    /// Takes the current index and retrieves the first row from the 
    /// underlying query.
    /// </summary>
    /// <returns>Loaded row or an empty row if it doesn't exist.</returns>
    public KbGroupEntryRow ToKbGroupEntryRow()
    {
      return ToKbGroupEntryRow(null);
    }
    /// <summary>
    /// Takes the current index and retrieves the first row from the 
    /// underlying query.
    /// </summary>
    /// <returns>Loaded row or an empty row if it doesn't exist.</returns>
    public KbGroupEntryRow ToKbGroupEntryRow(ITableRowLoadHandler? handler)
    {
      KbGroupEntryRow row = (KbGroupEntryRow)ZenreTix.Factory.ClassFactory.Create(typeof(KbGroupEntryRow), this);
      row.RowLoad(handler);
      return row;
    }
    /// <summary>
    /// Loads all rows found in the index into <see cref="KbGroupEntryRow"/> row instances.
    /// </summary>
    /// <returns>A container class for all the loaded <see cref="KbGroupEntryRow"/> rows.</returns>
    public KbGroupEntryRows ToKbGroupEntryRows()
    {
      return ToKbGroupEntryRows(null);
    }
    /// <summary>
    /// Loads all rows found in the index into <see cref="KbGroupEntryRow"/> row instances.
    /// </summary>
    /// <returns>A container class for all the loaded <see cref="KbGroupEntryRow"/> rows.</returns>
    public KbGroupEntryRows ToKbGroupEntryRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
    {
      KbGroupEntryRows rows = new KbGroupEntryRows(this);
      rows.RowsLoad(tableRowHandlerFactory);
      return rows;
    }
  }
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class KbGroupEntryRowIdx : KbGroupEntryRowIdxBase
  {
    protected KbGroupEntryRowIdx()
    {
    }
  }
  #endregion
  #region Index class for IdxKbGroupEntryId
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class IdxKbGroupEntryId : KbGroupEntryRow.KbGroupEntryRowIdx
  {
    private int _kbGroupEntryId;

    public IdxKbGroupEntryId(int kbGroupEntryId)
    {
      _kbGroupEntryId = kbGroupEntryId;
    }

    /// <summary>
    /// Sets only the current key; the persisted key stays as it was until a load or save.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      ((KbGroupEntryRow)baseRow)._currentKbGroupEntryId = _kbGroupEntryId;
    }

    protected override ZenreTix.Data.SQL.Restriction InnerRestriction
    {
      // Matches a single row by primary key; if there is no match, the row comes back empty rather
      // than as null.
      get { return TableInfo.KbGroupEntryId.Equal(ZenreTix.Data.S.Parameter(_kbGroupEntryId)); }
    }
  }
  #endregion
  #region Custom search support
  /// <summary>
  /// A sequence-of-operators-based search query instance. Index extensions, replacement or custom
  /// joins and other non-standard SQL manipulation is done as method calls on this instance.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class CustomSearch : KbGroupEntryRowIdx
  {
    private ZenreTix.Data.SQL.Restriction _restriction;
    private ZenreTix.Data.SQL.OrderBy _orderBy;

    public CustomSearch()
    {
      _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// A custom search has no single key to copy into a row, so nothing is set.
    /// </summary>
    public override void UpdateRow(TableRowBase row) { }

    protected override ZenreTix.Data.SQL.Restriction InnerRestriction
    {
      // A null restriction means the query has no WHERE condition of its own, so ToKbGroupEntryRow
      // returns the first row the query yields.
      get { return _restriction; }
    }

    protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
    {
      get { return _orderBy; }
    }

    /// <summary>
    /// The current restriction used by the query.
    /// </summary>
    public ZenreTix.Data.SQL.Restriction Restriction
    {
      get { return _restriction; }
      set { _restriction = value; }
    }

    /// <summary>
    /// The current order-by clause used by the query.
    /// </summary>
    public ZenreTix.Data.SQL.OrderBy OrderBy
    {
      get { return _orderBy; }
    }

    /// <summary>
    /// Adds a new restriction, appended using an AND operator. If previously
    /// unset, this will set a new restriction.
    /// </summary>
    /// <param name="rightHandSide">The restriction to append using an AND operator.</param>
    public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
    {
      // The first call stores rightHandSide itself. Later calls wrap the existing tree, so And
      // then Or gives (A AND B) OR C.
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.And(rightHandSide);
    }

    /// <summary>
    /// Adds a new restriction, appended using ab OR operator. If previously
    /// unset, this will set a new restriction.
    /// </summary>
    /// <param name="rightHandSide">The restriction to append using an OR operator.</param>
    public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
    {
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.Or(rightHandSide);
    }
  }
  /// <summary>
  /// Takes the current query instance and retrieves the first row from the 
  /// underlying query.
  /// </summary>
  /// <param name="query">The custom search to run.</param>
  /// <returns>Loaded KbGroupEntryRow or an empty row if it doesn't exist.</returns>
  public static KbGroupEntryRow GetFromCustomSearch(CustomSearch query)
  {
    return query.ToKbGroupEntryRow();
  }
  #endregion
}
#region class KbGroupEntryRecordData

/// <summary>
/// KbGroupEntry Record, container for all the main fields in a table
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class KbGroupEntryRecordData
{
  /// <summary>
  /// KbGroupEntryId
  /// </summary>
  public int KbGroupEntryId;
  /// <summary>
  /// KbGroupId
  /// </summary>
  public int KbGroupId = -1;
  /// <summary>
  /// KbEntryId
  /// </summary>
  public int KbEntryId = -1;
  /// <summary>
  /// SortPos
  /// </summary>
  public int SortPos;
  public KbGroupEntryRecordData() { }
}
#endregion
#pragma warning restore 109
}
