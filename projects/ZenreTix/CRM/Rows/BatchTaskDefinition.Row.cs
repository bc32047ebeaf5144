/*
 * Keeps one table row in memory as two parallel sets of fields: the persisted copy, as last loaded
 * or saved, and the current copy, which callers edit. OnLoad fills the persisted set from a reader
 * and Reset copies it into the current set. Later edits touch only current fields, and IsDirty
 * compares the two sets field by field. When saving, InnerFieldValuePairs sends every current
 * field for an insert and only the changed ones for an update, and OnSavedAsync copies current
 * into persisted once the insert or update succeeds.
 */
namespace ZenreTix.CRM.Rows;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;
using Zomp.SyncMethodGenerator;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class BatchTaskDefinitionRow : TableRowBase
{
  /// <summary>
  /// Column metadata used by every field lookup, SQL pair and validation call below; OnLoad can
  /// replace it with the table info the reader was built from.
  /// </summary>
  private BatchTaskDefinitionTableInfo _tableInfo;

  #region Construction

  /// <summary>
  /// Constructs a new row, that is created by an indexer. Internal use only.
  /// </summary>
  internal protected BatchTaskDefinitionRow(BatchTaskDefinitionRowIdxBase idx)
    : 
    base(idx)
  {
    // A null index still leaves the row usable, because it falls back to the shared table info for
    // this table instead of leaving the field null.
    if (idx != null)
    {
      _tableInfo = idx.TableInfo;
    }
    else
      _tableInfo = TablesInfo.GetBatchTaskDefinitionTableInfo();
  }

  /// <summary>
  /// Constructs a new row, that does not exist yet in the database. You must call Save(ConnectionContext) to create
  /// the physical row in the database.
  /// </summary>
  public static BatchTaskDefinitionRow CreateNew()
  {
    // The row starts with persisted key 0, so IsNew is true, and no field differs between current
    // and persisted, so IsDirty is false until something is set.
    return (BatchTaskDefinitionRow)ClassFactory.Create(typeof(BatchTaskDefinitionRow));
  }

  #endregion

  #region Row support


  #region Part of IContextObject interface
  /// <summary>
  /// Returns a value for a field of the row. Use the same indexed names as you use on Idx and Sql properties (field names are 
  /// case insensitive).
  /// 
  /// Special case: use this["PrimaryKey"] to return the primary key.
  /// 
  /// It is much better to use the strongly typed methods directly, e.g. for the person field "FirstName", you should use property
  /// Person.FirstName.
  /// </summary>
  public override object this[string fieldName]
  {
    get
    {
      // Names are matched after lower-casing and removing underscores, so
      // "Batch_Task_Definition_Id", "BATCHTASKDEFINITIONID" and "batchTaskDefinitionId" all reach
      // the same case.
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "batchtaskdefinitionid":
          return BatchTaskDefinitionId;
        case "name":
          return Name;
        case "description":
          return Description;
        case "ismultipass":
          return IsMultiPass;
        case "startinterval":
          return StartInterval;
        case "minimumsleeptime":
          return MinimumSleepTime;
        case "timeout":
          return Timeout;
        case "autorestartcount":
          return AutoRestartCount;
        case "assemblyversion":
          return AssemblyVersion;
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
          // Names that match no column fail loudly here, while IsPersistedFieldValueKnown quietly
          // returns false for the same input.
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }
    set
    {
      // Each branch unboxes the object to the column's exact CLR type, so a boxed int passed for a
      // short column such as IsMultiPass or UpdatedCount throws InvalidCastException rather than
      // converting.
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "batchtaskdefinitionid":
          // The key is read-only by name; it changes only through SetPrimaryKey, SetRowAsNew,
          // OnLoad or Reset.
          throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
        case "name":
          Name = (string)value;
          break;
        case "description":
          Description = (string)value;
          break;
        case "ismultipass":
          IsMultiPass = (short)value;
          break;
        case "startinterval":
          StartInterval = (int)value;
          break;
        case "minimumsleeptime":
          MinimumSleepTime = (int)value;
          break;
        case "timeout":
          Timeout = (int)value;
          break;
        case "autorestartcount":
          AutoRestartCount = (int)value;
          break;
        case "assemblyversion":
          AssemblyVersion = (string)value;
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
  #endregion

  /// <summary>
  /// Uses the same name normalisation, the same casts and the same primary key refusal as the
  /// indexer setter, and routes each value through the public property, so both paths give the same
  /// result.
  /// </summary>
  protected override void InternalSetValue(string fieldName, object value)
  {
    switch (fieldName.ToLowerInvariant().Replace("_", ""))
    {
      case "batchtaskdefinitionid":
        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
      case "name":
        Name = (string)value;
        break;
      case "description":
        Description = (string)value;
        break;
      case "ismultipass":
        IsMultiPass = (short)value;
        break;
      case "startinterval":
        StartInterval = (int)value;
        break;
      case "minimumsleeptime":
        MinimumSleepTime = (int)value;
        break;
      case "timeout":
        Timeout = (int)value;
        break;
      case "autorestartcount":
        AutoRestartCount = (int)value;
        break;
      case "assemblyversion":
        AssemblyVersion = (string)value;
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
  /// Returns the persisted field value as known from when the row was loaded from datastore. Data in database is not
  /// compared or read!
  /// </summary>
  public override object GetPersistedFieldValue(FieldInfo field)
  {
    // Because && binds tighter than ||, a loaded row needs the field's parent to be this exact
    // TableInfo instance, while a new row only needs IsSameTable to hold. Any other field, such as
    // one from another table, gives null.
    if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        case "batchtaskdefinitionid":
          // Each case checks the read right for that column first; without it the caller gets the
          // type's default (0, string.Empty or DateTime.MinValue), the same values the fields
          // start with, so a hidden value cannot be told apart from an empty one.
          return _sentries.FieldRight(_tableInfo.BatchTaskDefinitionId).CanDo(EFieldRight.Read) ? _persistedBatchTaskDefinitionId : (int)0;
        case "name":
          return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
        case "description":
          return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
        case "ismultipass":
          return _sentries.FieldRight(_tableInfo.IsMultiPass).CanDo(EFieldRight.Read) ? _persistedIsMultiPass : (short)0;
        case "startinterval":
          return _sentries.FieldRight(_tableInfo.StartInterval).CanDo(EFieldRight.Read) ? _persistedStartInterval : (int)0;
        case "minimumsleeptime":
          return _sentries.FieldRight(_tableInfo.MinimumSleepTime).CanDo(EFieldRight.Read) ? _persistedMinimumSleepTime : (int)0;
        case "timeout":
          return _sentries.FieldRight(_tableInfo.Timeout).CanDo(EFieldRight.Read) ? _persistedTimeout : (int)0;
        case "autorestartcount":
          return _sentries.FieldRight(_tableInfo.AutoRestartCount).CanDo(EFieldRight.Read) ? _persistedAutoRestartCount : (int)0;
        case "assemblyversion":
          return _sentries.FieldRight(_tableInfo.AssemblyVersion).CanDo(EFieldRight.Read) ? _persistedAssemblyVersion : string.Empty;
        case "registered":
          return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
        case "registeredassociateid":
          return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
        case "updated":
          return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
        case "updatedassociateid":
          return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
        case "updatedcount":
          return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
        default:
          throw new ArgumentException("Unknown field: " + field.Name);
      }
    }
    else
      return null;
  }

  /// <summary>
  /// Reports whether GetPersistedFieldValue would return a real stored value for this field rather
  /// than a default or null: same table test, then the read right.
  /// </summary>
  public override bool IsPersistedFieldValueKnown(FieldInfo field)
  {
    // Same table test as in GetPersistedFieldValue; when it fails, control drops to the final
    // return false.
    if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
    {
      switch (field.Name.ToLowerInvariant().Replace("_", ""))
      {
        case "batchtaskdefinitionid":
          return _sentries.FieldRight(_tableInfo.BatchTaskDefinitionId).CanDo(EFieldRight.Read);
        case "name":
          return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
        case "description":
          return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
        case "ismultipass":
          return _sentries.FieldRight(_tableInfo.IsMultiPass).CanDo(EFieldRight.Read);
        case "startinterval":
          return _sentries.FieldRight(_tableInfo.StartInterval).CanDo(EFieldRight.Read);
        case "minimumsleeptime":
          return _sentries.FieldRight(_tableInfo.MinimumSleepTime).CanDo(EFieldRight.Read);
        case "timeout":
          return _sentries.FieldRight(_tableInfo.Timeout).CanDo(EFieldRight.Read);
        case "autorestartcount":
          return _sentries.FieldRight(_tableInfo.AutoRestartCount).CanDo(EFieldRight.Read);
        case "assemblyversion":
          return _sentries.FieldRight(_tableInfo.AssemblyVersion).CanDo(EFieldRight.Read);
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
    // Reached both for fields of another table and for names the switch does not list, so unknown
    // fields give false rather than an exception.
    return false;
  }

  #endregion

  #region Constructor functions

  /// <summary>
  /// Always returns a row instance. When the reader holds null in the key column, for example an
  /// outer-joined row with no match, the row stays fresh and new and nothing else is read.
  /// </summary>
  public static BatchTaskDefinitionRow GetFromReader(
    SoDataReader reader,
    BatchTaskDefinitionTableInfo tableInfo)
  {
    var row = CreateNew();
    // The key column is checked before any other, so a missing joined row never reaches the casts
    // that read the columns.
    if (reader[tableInfo.BatchTaskDefinitionId] != null)
    {
      row.Load(reader, tableInfo);
    }
    return row;
  }

  /// <summary>
  /// Executes the given Custom search query to get a row.
  /// </summary>
  [CreateSyncVersionAttribute(OmitNullableDirective = true)]
  public static async System.Threading.Tasks.Task<BatchTaskDefinitionRow?> GetFromCustomSearchAsync(
    BatchTaskDefinitionRow.CustomSearch query,
    System.Threading.CancellationToken cancellationToken = default)
  {
    // The query's own restriction and order by choose the row; this method only forwards the call
    // and the token.
    return await query.ToBatchTaskDefinitionRowAsync(cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// Executes a query on a certain index of the entity. Returns index's row. If no rows are found, null is returned.
  /// </summary>
  /// <remarks>
  /// The main (or primary) index of the entity is a unique index with all the primary key fields.
  /// </remarks>
  public static async System.Threading.Tasks.Task<BatchTaskDefinitionRow?> GetFromIdxBatchTaskDefinitionIdAsync(
    int batchTaskDefinitionId,
    System.Threading.CancellationToken cancellationToken = default)
  {
    // The index object's restriction is BatchTaskDefinitionId equal to a parameter holding this
    // value, and it creates and loads the row through the index base class.
    BatchTaskDefinitionRow.IdxBatchTaskDefinitionId idxBatchTaskDefinitionId =
      new BatchTaskDefinitionRow.IdxBatchTaskDefinitionId(batchTaskDefinitionId);

    return await idxBatchTaskDefinitionId.ToBatchTaskDefinitionRowAsync(cancellationToken).ConfigureAwait(false);
  }

  #endregion

  #region Various

  /// <summary>
  /// Returns the instance set in the constructor or by the last OnLoad, which is what the reference
  /// check in GetPersistedFieldValue compares against.
  /// </summary>
  public override TableInfo TableInfo
  {
    get
    {
      return _tableInfo;
    }
  }
  /// <summary>
  /// The TableInfo object with access to all fields of the table.
  /// </summary>
  public BatchTaskDefinitionTableInfo BatchTaskDefinitionTableInfo
  {
    get
    {
      return _tableInfo;
    }
  }

  /// <summary>
  /// Setting defaults is left entirely to RowDefaulter; the strategy and cancellation token are
  /// passed through unchanged.
  /// </summary>
  public override async System.Threading.Tasks.Task SetDefaultsAsync(
    DefaulterStrategy strategy,
    System.Threading.CancellationToken cancellationToken = default)
  {
    await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// Gets a string representation, e.g. "BatchTaskDefinition [New] (42) Nightly cleanup, "
  /// </summary>
  public override string ToString()
  {
    // A fresh row from CreateNew with no fields set yields "BatchTaskDefinition [New] (0) "; it
    // has no [Dirty] tag because nothing differs from the persisted values.
    string s = "BatchTaskDefinition ";
    if (IsNew)
      s += "[New] ";
    if (IsDirty)
      s += "[Dirty] ";
    s += "(" + this.BatchTaskDefinitionId.ToString() + ") ";
    // Empty strings are skipped; each text that is shown keeps a trailing ", ", so a row named
    // Nightly cleanup ends in "Nightly cleanup, ".
    if (_currentName != string.Empty)
      s += _currentName + ", ";
    if (_currentDescription != string.Empty)
      s += _currentDescription + ", ";
    if (_currentAssemblyVersion != string.Empty)
      s += _currentAssemblyVersion + ", ";
    return s;
  }

  /// <summary>
  /// Uses the current key, not the persisted one, so the value matches whatever SetPrimaryKey
  /// assigned before the SQL is built.
  /// </summary>
  protected override Parameter InnerPrimaryKeyValue
  {
    get
    {
      return S.Parameter(Convert.ToInt32(_currentBatchTaskDefinitionId));
    }
  }

  protected override FieldInfo InnerPrimaryKey
  {
    get
    {
      return _tableInfo.BatchTaskDefinitionId;
    }
  }

  #endregion

  #region Row support - strict

  #region Persisted fields

  /// <summary>
  /// Values as last read from the database or last saved. Their defaults (0, string.Empty,
  /// DateTime.MinValue) match those of the current fields, so a fresh row compares clean.
  /// </summary>
  protected int _persistedBatchTaskDefinitionId;
  protected string _persistedName = string.Empty;
  protected string _persistedDescription = string.Empty;
  protected short _persistedIsMultiPass;
  protected int _persistedStartInterval;
  protected int _persistedMinimumSleepTime;
  protected int _persistedTimeout;
  protected int _persistedAutoRestartCount;
  protected string _persistedAssemblyVersion = string.Empty;
  protected DateTime _persistedRegistered = DateTime.MinValue;
  protected int _persistedRegisteredAssociateId;
  protected DateTime _persistedUpdated = DateTime.MinValue;
  protected int _persistedUpdatedAssociateId;
  protected short _persistedUpdatedCount;
  #endregion

  #region Current fields

  /// <summary>
  /// Values the caller edits; the public properties read and write only these.
  /// </summary>
  protected int _currentBatchTaskDefinitionId;
  protected string _currentName = string.Empty;
  protected string _currentDescription = string.Empty;
  protected short _currentIsMultiPass;
  protected int _currentStartInterval;
  protected int _currentMinimumSleepTime;
  protected int _currentTimeout;
  protected int _currentAutoRestartCount;
  protected string _currentAssemblyVersion = string.Empty;
  protected DateTime _currentRegistered = DateTime.MinValue;
  protected int _currentRegisteredAssociateId;
  protected DateTime _currentUpdated = DateTime.MinValue;
  protected int _currentUpdatedAssociateId;
  protected short _currentUpdatedCount;
  #endregion

  /// <summary>
  /// Newness depends only on the persisted key: 0 means the row was never loaded or saved. After a
  /// successful insert, OnSavedAsync copies the assigned key across and the row stops being new.
  /// </summary>
  public override bool IsNew
  {
    get
    {
      return _persistedBatchTaskDefinitionId == 0;
    }
  }

  /// <summary>
  /// Setting current to -1 while persisted is 0 makes the row both new and dirty. For a loaded row
  /// with key 42 this gives IsNew true and IsDirty true, so the next save takes the insert branch
  /// of InnerFieldValuePairs.
  /// </summary>
  public override void SetRowAsNew()
  {
    _persistedBatchTaskDefinitionId = 0;
    _currentBatchTaskDefinitionId = -1;
  }

  /// <summary>
  /// Dirtiness is worked out each time from the two field sets rather than kept as a flag, so
  /// setting a field back to its loaded value makes the row clean again.
  /// </summary>
  public override bool IsDirty
  {
    get
    {
      return _currentBatchTaskDefinitionId != _persistedBatchTaskDefinitionId ||
             _currentName != _persistedName ||
             _currentDescription != _persistedDescription ||
             _currentIsMultiPass != _persistedIsMultiPass ||
             _currentStartInterval != _persistedStartInterval ||
             _currentMinimumSleepTime != _persistedMinimumSleepTime ||
             _currentTimeout != _persistedTimeout ||
             _currentAutoRestartCount != _persistedAutoRestartCount ||
             _currentAssemblyVersion != _persistedAssemblyVersion ||
             _currentRegistered != _persistedRegistered ||
             _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
             _currentUpdated != _persistedUpdated ||
             _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
             _currentUpdatedCount != _persistedUpdatedCount;
    }
  }

  /// <summary>
  /// Builds the column-to-parameter map for the SQL statement; which branch runs depends on IsNew,
  /// which in turn depends on the persisted key.
  /// </summary>
  protected override ArgumentParameterCollection InnerFieldValuePairs
  {
    get
    {
      ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
      // An insert sends all fourteen columns, including the current key as it stands, so defaulted
      // and unchanged values are written too.
      if (IsNew)
      {
        fieldValuePairs[_tableInfo.BatchTaskDefinitionId] = S.Parameter(_currentBatchTaskDefinitionId);
        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
        fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
        fieldValuePairs[_tableInfo.IsMultiPass] = S.Parameter(_currentIsMultiPass, true);
        fieldValuePairs[_tableInfo.StartInterval] = S.Parameter(_currentStartInterval);
        fieldValuePairs[_tableInfo.MinimumSleepTime] = S.Parameter(_currentMinimumSleepTime);
        fieldValuePairs[_tableInfo.Timeout] = S.Parameter(_currentTimeout);
        fieldValuePairs[_tableInfo.AutoRestartCount] = S.Parameter(_currentAutoRestartCount);
        fieldValuePairs[_tableInfo.AssemblyVersion] = S.Parameter(_currentAssemblyVersion);
        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
      }
      else
      {
        // An update is keyed on the persisted id, so a current key that differs from it, for
        // example -1 after SetRowAsNew on a row that still has a persisted key, stops the save
        // before any SQL is built.
        if (this._currentBatchTaskDefinitionId != this._persistedBatchTaskDefinitionId)
          throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. BatchTaskDefinition.BatchTaskDefinitionId) should be the same for an SQL UPDATE command!", true);
        // Only changed columns are added; a clean loaded row yields an empty collection.
        if (_currentName != _persistedName)
          fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
        if (_currentDescription != _persistedDescription)
          fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
        if (_currentIsMultiPass != _persistedIsMultiPass)
          fieldValuePairs[_tableInfo.IsMultiPass] = S.Parameter(_currentIsMultiPass, true);
        if (_currentStartInterval != _persistedStartInterval)
          fieldValuePairs[_tableInfo.StartInterval] = S.Parameter(_currentStartInterval);
        if (_currentMinimumSleepTime != _persistedMinimumSleepTime)
          fieldValuePairs[_tableInfo.MinimumSleepTime] = S.Parameter(_currentMinimumSleepTime);
        if (_currentTimeout != _persistedTimeout)
          fieldValuePairs[_tableInfo.Timeout] = S.Parameter(_currentTimeout);
        if (_currentAutoRestartCount != _persistedAutoRestartCount)
          fieldValuePairs[_tableInfo.AutoRestartCount] = S.Parameter(_currentAutoRestartCount);
        if (_currentAssemblyVersion != _persistedAssemblyVersion)
          fieldValuePairs[_tableInfo.AssemblyVersion] = S.Parameter(_currentAssemblyVersion);
        if (_currentRegistered != _persistedRegistered)
          fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
        if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
          fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
        if (_currentUpdated != _persistedUpdated)
          fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
        if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
          fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
        if (_currentUpdatedCount != _persistedUpdatedCount)
          fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
      }
      return fieldValuePairs;
    }
  }

  #region Properties

  /// <summary>
  /// No setter: the key changes only through SetPrimaryKey, OnLoad, Reset or SetRowAsNew, never
  /// through the property.
  /// </summary>
  public virtual int BatchTaskDefinitionId
  {
    get
    {
      return _currentBatchTaskDefinitionId;
    }
  }

  public virtual string Name
  {
    get
    {
      return _currentName;
    }
    set
    {
      // Setters only compare and store; there is no change event or flag, and IsDirty notices the
      // edit later by comparison. The other setters below work the same way.
      if (_currentName != value)
      {
        _currentName = value;
      }
    }
  }

  public virtual string Description
  {
    get
    {
      return _currentDescription;
    }
    set
    {
      if (_currentDescription != value)
      {
        _currentDescription = value;
      }
    }
  }

  public virtual short IsMultiPass
  {
    get
    {
      return _currentIsMultiPass;
    }
    set
    {
      if (_currentIsMultiPass != value)
      {
        _currentIsMultiPass = value;
      }
    }
  }

  public virtual int StartInterval
  {
    get
    {
      return _currentStartInterval;
    }
    set
    {
      if (_currentStartInterval != value)
      {
        _currentStartInterval = value;
      }
    }
  }

  public virtual int MinimumSleepTime
  {
    get
    {
      return _currentMinimumSleepTime;
    }
    set
    {
      if (_currentMinimumSleepTime != value)
      {
        _currentMinimumSleepTime = value;
      }
    }
  }

  public virtual int Timeout
  {
    get
    {
      return _currentTimeout;
    }
    set
    {
      if (_currentTimeout != value)
      {
        _currentTimeout = value;
      }
    }
  }

  public virtual int AutoRestartCount
  {
    get
    {
      return _currentAutoRestartCount;
    }
    set
    {
      if (_currentAutoRestartCount != value)
      {
        _currentAutoRestartCount = value;
      }
    }
  }

  public virtual string AssemblyVersion
  {
    get
    {
      return _currentAssemblyVersion;
    }
    set
    {
      if (_currentAssemblyVersion != value)
      {
        _currentAssemblyVersion = value;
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
  #endregion

  /// <summary>
  /// Throws away unsaved edits by copying every persisted value over its current one, the key
  /// included; afterwards IsDirty is false.
  /// </summary>
  protected override void Reset()
  {
    _currentBatchTaskDefinitionId = _persistedBatchTaskDefinitionId;
    _currentName = _persistedName;
    _currentDescription = _persistedDescription;
    _currentIsMultiPass = _persistedIsMultiPass;
    _currentStartInterval = _persistedStartInterval;
    _currentMinimumSleepTime = _persistedMinimumSleepTime;
    _currentTimeout = _persistedTimeout;
    _currentAutoRestartCount = _persistedAutoRestartCount;
    _currentAssemblyVersion = _persistedAssemblyVersion;
    _currentRegistered = _persistedRegistered;
    _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
    _currentUpdated = _persistedUpdated;
    _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
    _currentUpdatedCount = _persistedUpdatedCount;
  }

  protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
  {
    // The cast requires a BatchTaskDefinitionTableInfo; the replaced instance is what TableInfo
    // returns from now on.
    _tableInfo = (BatchTaskDefinitionTableInfo)tableInfo;
    _persistedBatchTaskDefinitionId = (int)reader[_tableInfo.BatchTaskDefinitionId];
    _persistedName = (string)reader[_tableInfo.Name];
    _persistedDescription = (string)reader[_tableInfo.Description];
    _persistedIsMultiPass = (short)reader[_tableInfo.IsMultiPass];
    _persistedStartInterval = (int)reader[_tableInfo.StartInterval];
    _persistedMinimumSleepTime = (int)reader[_tableInfo.MinimumSleepTime];
    _persistedTimeout = (int)reader[_tableInfo.Timeout];
    _persistedAutoRestartCount = (int)reader[_tableInfo.AutoRestartCount];
    _persistedAssemblyVersion = (string)reader[_tableInfo.AssemblyVersion];
    _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
    _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
    _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
    _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
    _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
    // Reset must run after all persisted fields are set, so the current copy matches what was just
    // read and the row starts clean.
    Reset();
  }

  /// <summary>
  /// Only the current key changes, so the row is dirty until OnSavedAsync copies the key into the
  /// persisted field after a successful save.
  /// </summary>
  protected override void SetPrimaryKey(int primaryKey)
  {
    _currentBatchTaskDefinitionId = primaryKey;
  }

  #region Save and SaveEvent

  protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
  {
    await base.OnSaveAsync(batchSave).ConfigureAwait(false);
  }

  protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
  {
    if (bSucceeded)
    {
      // Only inserts and updates refresh the persisted copy; a failed save, or any other SqlType,
      // leaves both sets as they were so the edits can be retried.
      if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
      {
        // Copying the key first means that after an insert IsNew turns false, and the next save
        // takes the update branch and sends only the columns changed since.
        _persistedBatchTaskDefinitionId = _currentBatchTaskDefinitionId;
        _persistedName = _currentName;
        _persistedDescription = _currentDescription;
        _persistedIsMultiPass = _currentIsMultiPass;
        _persistedStartInterval = _currentStartInterval;
        _persistedMinimumSleepTime = _currentMinimumSleepTime;
        _persistedTimeout = _currentTimeout;
        _persistedAutoRestartCount = _currentAutoRestartCount;
        _persistedAssemblyVersion = _currentAssemblyVersion;
        _persistedRegistered = _currentRegistered;
        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
        _persistedUpdated = _currentUpdated;
        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
        _persistedUpdatedCount = _currentUpdatedCount;
      }
    }
    // The base handler runs after the copy, whether or not the save succeeded, so anything it
    // triggers already sees the row as persisted.
    await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
  }

  #endregion

  /// <summary>
  /// Each current field is passed by reference with its column metadata, so the validator can check
  /// it and also rewrite it in place before the row is saved.
  /// </summary>
  public override void Validate(RowValidator rowValidator)
  {
    // Field BatchTaskDefinitionId
    rowValidator.ValidateField(ref _currentBatchTaskDefinitionId, _tableInfo.BatchTaskDefinitionId);

    // Field Name
    rowValidator.ValidateField(ref _currentName, _tableInfo.Name);

    // Field Description
    rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);

    // Field IsMultiPass
    rowValidator.ValidateField(ref _currentIsMultiPass, _tableInfo.IsMultiPass);

    // Field StartInterval
    rowValidator.ValidateField(ref _currentStartInterval, _tableInfo.StartInterval);

    // Field MinimumSleepTime
    rowValidator.ValidateField(ref _currentMinimumSleepTime, _tableInfo.MinimumSleepTime);

    // Field Timeout
    rowValidator.ValidateField(ref _currentTimeout, _tableInfo.Timeout);

    // Field AutoRestartCount
    rowValidator.ValidateField(ref _currentAutoRestartCount, _tableInfo.AutoRestartCount);

    // Field AssemblyVersion
    rowValidator.ValidateField(ref _currentAssemblyVersion, _tableInfo.AssemblyVersion);

    // Field Registered
    rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);

    // Field RegisteredAssociateId
    rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);

    // Field Updated
    rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);

    // Field UpdatedAssociateId
    rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);

    // Field UpdatedCount
    rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
  }
  #endregion
}
