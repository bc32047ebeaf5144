using ZenreTix.CRM.Rows;
using System;
using System.Text.RegularExpressions;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
 /// <summary>
 /// This class represents a row from the table 'BaseTZLocation' in the database.
 /// </summary>
 [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class BaseTZLocationRow : TableRowBase
 {
  /// <summary>
  /// Set once in the constructor from the index, or from the shared table info when there is no
  /// index. OnLoad replaces it with the table info the row was read with.
  /// </summary>
  private BaseTZLocationTableInfo _tableInfo;
  /// <summary>
  /// Each column has a persisted copy, as of the last load or successful save, and a current copy
  /// that the setters change. IsDirty, Reset and the UPDATE field list all compare the two.
  /// </summary>
  protected int _persistedBaseTZLocationId;
  protected int _persistedTZLocationId;
  protected int _persistedDatabaseId;
  protected int _persistedRegisteredAssociateId;
  protected int _persistedUpdatedAssociateId;
  protected short _persistedUpdatedCount;
  protected DateTime _persistedValidFrom = DateTime.MinValue;
  protected string _persistedDescription = String.Empty;
  protected DateTime _persistedRegistered = DateTime.MinValue;
  protected DateTime _persistedUpdated = DateTime.MinValue;
  protected int _currentBaseTZLocationId;
  protected int _currentTZLocationId;
  protected int _currentDatabaseId;
  protected int _currentRegisteredAssociateId;
  protected int _currentUpdatedAssociateId;
  protected short _currentUpdatedCount;
  protected DateTime _currentValidFrom = DateTime.MinValue;
  protected string _currentDescription = String.Empty;
  protected DateTime _currentRegistered = DateTime.MinValue;
  protected DateTime _currentUpdated = DateTime.MinValue;

  /// <summary>
  /// With an index, the row uses that index's table info, so any later load or save goes through
  /// the same table object the query was built on.
  /// </summary>
  protected internal BaseTZLocationRow(BaseTZLocationRowIdxBase idx) : base(idx)
  {
   if (idx == null)
   {
    _tableInfo = TablesInfo.GetBaseTZLocationTableInfo();
   }
   else
   {
    _tableInfo = idx.TableInfo;
   }
  }

  /// <summary>
  /// Factory method to create a new <see cref="BaseTZLocationRow"/> instance.
  /// </summary>
  public static BaseTZLocationRow CreateNew()
  {
   return (BaseTZLocationRow)ClassFactory.Create(typeof(BaseTZLocationRow));
  }

  /// <summary>
  /// Returns a new, unloaded row when the primary key column reads as null, so callers always get a
  /// row object back and never null.
  /// </summary>
  public static BaseTZLocationRow GetFromReader(SoDataReader reader, BaseTZLocationTableInfo tableInfo)
  {
   var row = BaseTZLocationRow.CreateNew();
   if (reader[tableInfo.BaseTZLocationId] != null)
    row.Load(reader, tableInfo);

   return row;
  }

  public static async System.Threading.Tasks.Task<BaseTZLocationRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
  {
   return await query.ToBaseTZLocationRowAsync(cancellationToken);
  }

  /// <summary>
  /// Asynchronously retrieves a row with specified key from the BaseTZLocation table using the 'default' 'IdxBaseTZLocationId' index.
  /// </summary>
  public static async System.Threading.Tasks.Task<BaseTZLocationRow> GetFromIdxBaseTZLocationIdAsync(int baseTZLocationId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
  {
   var idx = new IdxBaseTZLocationId(baseTZLocationId);
   return await idx.ToBaseTZLocationRowAsync(cancellationToken);
  }

  /// <summary>
  /// Reading field values from the <see cref="BaseTZLocationRow" />  instance using the simple string indexer.
  /// </summary>
  public override object this[string fieldName]
  {
   get
   {
    // Field names match without regard to case or underscores, so "Valid_From", "validfrom" and
    // "VALIDFROM" all reach the same case.
    switch(fieldName.ToLowerInvariant().Replace("_", ""))
    {
     case "basetzlocationid":
      return BaseTZLocationId;
     case "tzlocationid":
      return TZLocationId;
     case "validfrom":
      return ValidFrom;
     case "databaseid":
      return DatabaseId;
     case "description":
      return Description;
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
    switch (fieldName.ToLowerInvariant().Replace("_", ""))
    {
     case "basetzlocationid":
      // The primary key can only be set through SetPrimaryKey or an index's UpdateRow. A
      // caller-assigned key would break the persisted-versus-current check that guards UPDATE.
      throw new SoException("It is not possible assign a value to the primary key.", true);
     case "tzlocationid":
      // The casts are exact unboxing casts, so a boxed long for an int field or an int for
      // UpdatedCount throws InvalidCastException rather than converting.
      TZLocationId = (int)value;
      break;
     case "validfrom":
      ValidFrom = (DateTime)value;
      break;
     case "databaseid":
      DatabaseId = (int)value;
      break;
     case "description":
      Description = (string)value;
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
  /// Assigns a value to a field.
  /// </summary>
  protected override void InternalSetValue(string fieldName, object value)
  {
   switch (fieldName.ToLowerInvariant().Replace("_", ""))
   {
    case "basetzlocationid":
      throw new SoException("It is not possible assign a value to the primary key.", true);
    case "tzlocationid":
      TZLocationId = (int)value;
      break;
    case "validfrom":
      ValidFrom = (DateTime)value;
      break;
    case "databaseid":
      DatabaseId = (int)value;
      break;
    case "description":
      Description = (string)value;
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
  /// Gets the last persisted value of a field given its FieldInfo.
  /// </summary>
  public override object GetPersistedFieldValue(FieldInfo field)
  {
   // A saved row accepts only its own table-info instance. A new row accepts any alias of the same
   // table. Fields of other tables yield null, not an exception.
   if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
   {
    switch (field.Name.ToLowerInvariant().Replace("_", ""))
    {
     case "basetzlocationid":
      // If the field may not be read, the type's empty value (0, DateTime.MinValue or
      // String.Empty) is returned instead of the stored value, so callers cannot tell a hidden
      // value from an empty one.
      return _sentries.FieldRight(_tableInfo.BaseTZLocationId).CanDo(EFieldRight.Read) ? _persistedBaseTZLocationId : default(int);
     case "tzlocationid":
      return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read) ? _persistedTZLocationId : default(int);
     case "validfrom":
      return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? _persistedValidFrom : DateTime.MinValue;
     case "databaseid":
      return _sentries.FieldRight(_tableInfo.DatabaseId).CanDo(EFieldRight.Read) ? _persistedDatabaseId : default(int);
     case "description":
      return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
     case "registered":
      return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
     case "registeredassociateid":
      return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
     case "updated":
      return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
     case "updatedassociateid":
      return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
     case "updatedcount":
      return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
     default:
      throw new ArgumentException("Unknown field: " + field.Name);
    }
   }
   else
   {
    return null;
   }
  }
  /// <summary>
  /// Determines whether the persisted field value is known (i.e., if this field has NOT been marked as "not-read" since last load/save).
  /// </summary>
  public override bool IsPersistedFieldValueKnown(FieldInfo field)
  {
   // Uses the same table match as GetPersistedFieldValue. Here an unknown field name falls through
   // to false instead of throwing.
   if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
   {
    switch (field.Name.ToLowerInvariant().Replace("_", ""))
    {
     case "basetzlocationid":
      return _sentries.FieldRight(_tableInfo.BaseTZLocationId).CanDo(EFieldRight.Read);
     case "tzlocationid":
      return _sentries.FieldRight(_tableInfo.TZLocationId).CanDo(EFieldRight.Read);
     case "validfrom":
      return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
     case "databaseid":
      return _sentries.FieldRight(_tableInfo.DatabaseId).CanDo(EFieldRight.Read);
     case "description":
      return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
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
  /// Returns a typed table info object for the BaseTZLocation table.
  /// </summary>
  public override TableInfo TableInfo
  {
   get
   {
    return _tableInfo;
   }
  }
  /// <summary>
  /// Returns a typed table info object for the BaseTZLocation table.
  /// </summary>
  public BaseTZLocationTableInfo BaseTZLocationTableInfo
  {
   get
   {
    return _tableInfo;
   }
  }
  /// <summary>
  /// Applies 'sensible' default values to a row using the default defaulter strategy for the creator (can be overridden by a defaulter or by custom defaults setting).
  /// </summary>
  public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
  {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
  }
  /// <summary>
  /// To facilitate debugging, this method outputs some information about the object, including table name, whether it's new, dirty, its primary key and some fields values.
  /// </summary>
  public override string ToString()
  {
   string str = "BaseTZLocation ";
   if(IsNew)
   {
    str = str + "[New] ";
   }
   if(IsDirty) {
    str = str + "[Dirty] ";
   }
   str = str + "(" + BaseTZLocationId.ToString() + ") ";
   // The description is left out when it is empty. The trailing ", " is kept when it is present.
   if (_currentDescription != String.Empty) {
    str = str + _currentDescription + ", ";
  }
   return str;
  }
  protected override Parameter InnerPrimaryKeyValue
  {
   get
   {
    return S.Parameter(_currentBaseTZLocationId);
   }
  }
  protected override FieldInfo InnerPrimaryKey
  {
   get
   {
    return _tableInfo.BaseTZLocationId;
   }
  }
  public override bool IsNew
  {
   get
   {
    // Zero marks an unsaved row. A row whose stored key really was 0 would also count as new.
    return _persistedBaseTZLocationId == 0;
   }
  }
  /// <summary>
  /// The current key is set to -1 so that it differs from the persisted 0. IsDirty is then true
  /// even when nothing else has changed.
  /// </summary>
  public override void SetRowAsNew()
  {
   _persistedBaseTZLocationId = 0;
   _currentBaseTZLocationId = -1;
  }
  public override bool IsDirty
  {
   get
   {
    return  _currentBaseTZLocationId != _persistedBaseTZLocationId ||  _currentTZLocationId != _persistedTZLocationId ||  _currentValidFrom != _persistedValidFrom ||  _currentDatabaseId != _persistedDatabaseId ||  _currentDescription != _persistedDescription ||  _currentRegistered != _persistedRegistered ||  _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||  _currentUpdated != _persistedUpdated ||  _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||  _currentUpdatedCount != _persistedUpdatedCount;
   }
  }
  protected override ArgumentParameterCollection InnerFieldValuePairs
  {
   get
   {
    ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
    if(IsNew)
    {
     fieldValuePairs[_tableInfo.BaseTZLocationId] = S.Parameter(_currentBaseTZLocationId);
     fieldValuePairs[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
     fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
     fieldValuePairs[_tableInfo.DatabaseId] = S.Parameter(_currentDatabaseId);
     fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
     fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
     fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
     fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
     fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
     // Only UpdatedCount passes the extra true flag to S.Parameter, in both the INSERT and UPDATE
     // lists.
     fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
    } 
    else 
    { 
     // An UPDATE is addressed by the persisted key, so a changed current key would write to a row
     // other than the one the values describe.
     if (_currentBaseTZLocationId != _persistedBaseTZLocationId) {
      throw new SoIllegalOperationException("The persisted and current primary key (e.g. BaseTZLocation.BaseTZLocationId) should be the same for an SQL UPDATE command!", true); 
     }
     // Only changed columns are sent. If nothing has changed, the collection is empty.
     if (_currentTZLocationId != _persistedTZLocationId) {
      fieldValuePairs[_tableInfo.TZLocationId] = S.Parameter(_currentTZLocationId);
     }
     if (_currentValidFrom != _persistedValidFrom) {
      fieldValuePairs[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
     }
     if (_currentDatabaseId != _persistedDatabaseId) {
      fieldValuePairs[_tableInfo.DatabaseId] = S.Parameter(_currentDatabaseId);
     }
     if (_currentDescription != _persistedDescription) {
      fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
     }
     if (_currentRegistered != _persistedRegistered) {
      fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
     }
     if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
      fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
     }
     if (_currentUpdated != _persistedUpdated) {
      fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
     }
     if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
      fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
     }
     if (_currentUpdatedCount != _persistedUpdatedCount) {
      fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
     }
    }
    return fieldValuePairs;
   }
  }
  /// <summary>
  /// The primary key of this table.
  /// </summary>
  public virtual int BaseTZLocationId
  {
   get
   {
    return _currentBaseTZLocationId;
   }
  }
  /// <summary>
  /// Gets or sets TZLocationId field.
  /// TZLocationId is Foreign key to TZLocation.
  /// </summary>
  public virtual int TZLocationId
  {
   get
   {
    return _currentTZLocationId;
   }
   set {
    // The guard makes assigning the same value a no-op. Dirty state comes from comparing with the
    // persisted copy, not from a flag, so setting a field back to its loaded value clears the
    // change.
    if (_currentTZLocationId != value) {
     _currentTZLocationId = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets ValidFrom field.
  /// </summary>
  public virtual DateTime ValidFrom
  {
   get
   {
    return _currentValidFrom;
   }
   set {
    if (_currentValidFrom != value) {
     _currentValidFrom = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets DatabaseId field.
  /// </summary>
  public virtual int DatabaseId
  {
   get
   {
    return _currentDatabaseId;
   }
   set {
    if (_currentDatabaseId != value) {
     _currentDatabaseId = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets Description field.
  /// </summary>
  public virtual string Description
  {
   get
   {
    return _currentDescription;
   }
   set {
    if (_currentDescription != value) {
     _currentDescription = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets Registered field.
  /// </summary>
  public virtual DateTime Registered
  {
   get
   {
    return _currentRegistered;
   }
   set {
    if (_currentRegistered != value) {
     _currentRegistered = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets RegisteredAssociateId field.
  /// RegisteredAssociateId is Foreign key to Associate.
  /// </summary>
  public virtual int RegisteredAssociateId
  {
   get
   {
    return _currentRegisteredAssociateId;
   }
   set {
    if (_currentRegisteredAssociateId != value) {
     _currentRegisteredAssociateId = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets Updated field.
  /// </summary>
  public virtual DateTime Updated
  {
   get
   {
    return _currentUpdated;
   }
   set {
    if (_currentUpdated != value) {
     _currentUpdated = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets UpdatedAssociateId field.
  /// </summary>
  public virtual int UpdatedAssociateId
  {
   get
   {
    return _currentUpdatedAssociateId;
   }
   set {
    if (_currentUpdatedAssociateId != value) {
     _currentUpdatedAssociateId = value;
    }
   }
  }
  /// <summary>
  /// Gets or sets UpdatedCount field.
  /// </summary>
  public virtual short UpdatedCount
  {
   get
   {
    return _currentUpdatedCount;
   }
   set {
    if (_currentUpdatedCount != value) {
     _currentUpdatedCount = value;
    }
   }
  }
  /// <summary>
  /// Resets the values of all non-final database mapped fields in the row to the values at the last synchronization with the database.
  /// </summary>
  protected override void Reset()
  {
   _currentBaseTZLocationId = _persistedBaseTZLocationId;
   _currentTZLocationId = _persistedTZLocationId;
   _currentValidFrom = _persistedValidFrom;
   _currentDatabaseId = _persistedDatabaseId;
   _currentDescription = _persistedDescription;
   _currentRegistered = _persistedRegistered;
   _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
   _currentUpdated = _persistedUpdated;
   _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
   _currentUpdatedCount = _persistedUpdatedCount;
  }
  protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
  {
   _tableInfo = (BaseTZLocationTableInfo)tableInfo;
   // Every column is unboxed directly, so a database NULL in any column throws here, and so does a
   // primary key column of a type other than int.
   _persistedBaseTZLocationId = (int)reader[_tableInfo.BaseTZLocationId];
   _persistedTZLocationId = (int)reader[_tableInfo.TZLocationId];
   _persistedValidFrom = (DateTime)reader[_tableInfo.ValidFrom];
   _persistedDatabaseId = (int)reader[_tableInfo.DatabaseId];
   _persistedDescription = (string)reader[_tableInfo.Description];
   _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
   _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
   _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
   _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
   _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
   // Copies the freshly read values into the current fields, so a just-loaded row is not dirty.
   Reset();
  }
  protected override void SetPrimaryKey(int primaryKey)
  {
   _currentBaseTZLocationId = primaryKey;
  }
  protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
  {
   await base.OnSaveAsync(batchSave);
  }
  protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
  {
   if(bSucceeded)
   {
    // The persisted copies are refreshed only for SqlType None or IsUpdate. After any other kind
    // of save they keep their old values. That includes the persisted key of a new row, so IsNew
    // stays true.
    if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
    {
     _persistedBaseTZLocationId = _currentBaseTZLocationId;
     _persistedTZLocationId = _currentTZLocationId;
     _persistedValidFrom = _currentValidFrom;
     _persistedDatabaseId = _currentDatabaseId;
     _persistedDescription = _currentDescription;
     _persistedRegistered = _currentRegistered;
     _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
     _persistedUpdated = _currentUpdated;
     _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
     _persistedUpdatedCount = _currentUpdatedCount;
    }
   }
   // The base handler runs after the persisted copies are updated, so anything it triggers already
   // sees the row as clean.
   await base.OnSavedAsync(bSucceeded);
  }
  public override void Validate(RowValidator rowValidator)
  {
   // The fields are passed by ref, so the validator may rewrite the current values themselves.
   rowValidator.ValidateField(ref _currentBaseTZLocationId, _tableInfo.BaseTZLocationId);
   rowValidator.ValidateField(ref _currentTZLocationId, _tableInfo.TZLocationId);
   rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
   rowValidator.ValidateField(ref _currentDatabaseId, _tableInfo.DatabaseId);
   rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
   rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
   rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
   rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
   rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
   rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
  }
  public static BaseTZLocationRow GetFromCustomSearch(CustomSearch query)
  {
   return query.ToBaseTZLocationRow();
  }

  /// <summary>
  /// Abstract base class for generated custom index selects.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class BaseTZLocationRowIdxBase : IdxBase<BaseTZLocationTableInfo>
  {
      public static implicit operator BaseTZLocationRow(BaseTZLocationRowIdxBase pThis)
      {
          return pThis.ToBaseTZLocationRow();
      }

   protected BaseTZLocationRowIdxBase() : base(TablesInfo.GetBaseTZLocationTableInfo()) {}

   [Obsolete("Use the inherited TableInfo property instead.")]
   public BaseTZLocationTableInfo BaseTZLocationTableInfo { get => TableInfo; }

   /// <summary>
   /// Asynchronously loads a row allowing a ITableRowHandler single chance to reject loading to a newly instantiated row object.
   /// </summary>
   /// <returns>A task that returns the loaded row.</returns>
   public async System.Threading.Tasks.Task<BaseTZLocationRow> ToBaseTZLocationRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
   {
    return await ToBaseTZLocationRowAsync((ITableRowLoadHandler)null, cancellationToken);
   }

   /// <summary>
   /// Asynchronously loads a row allowing a ITableRowHandler single chance to reject loading to a newly instantiated row object.
   /// </summary>
   /// <param name="handler">An object implementing the ITableRowHandler interface.</param>
   /// <returns>A task that returns the loaded row.</returns>
   public async System.Threading.Tasks.Task<BaseTZLocationRow> ToBaseTZLocationRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
   {
    // The index is handed to the factory and so becomes the row constructor's idx. The row
    // therefore takes this index's table info.
    var row = (BaseTZLocationRow)ZenreTix.Factory.ClassFactory.Create(typeof(BaseTZLocationRow), this);
    await row.RowLoadAsync(handler, cancellationToken);
    return row;
   }

   /// <summary>
   /// Asynchronously loads all rows.
   /// </summary>
   /// <returns>A task that returns a BaseTZLocationRows rows object.</returns>
   public async System.Threading.Tasks.Task<BaseTZLocationRows> ToBaseTZLocationRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
   {
    return await ToBaseTZLocationRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
   }
   /// <summary>
   /// Asynchronously loads all rows.
   /// </summary>
   /// <returns>A task that returns a BaseTZLocationRows rows object.</returns>
   public async System.Threading.Tasks.Task<BaseTZLocationRows> ToBaseTZLocationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
   {
    var rows = new BaseTZLocationRows(this);
    await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
    return rows;
   }
   public BaseTZLocationRow ToBaseTZLocationRow()
   {
    return ToBaseTZLocationRow((ITableRowLoadHandler)null);
   }
   public BaseTZLocationRow ToBaseTZLocationRow(ITableRowLoadHandler handler)
   {
    var row = (BaseTZLocationRow)ClassFactory.Create(typeof(BaseTZLocationRow), this);
    row.RowLoad(handler);
    return row;
   }
   public BaseTZLocationRows ToBaseTZLocationRows()
   {
    return ToBaseTZLocationRows((ITableRowLoadHandlerFactory)null);
   }

   public BaseTZLocationRows ToBaseTZLocationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
   {
    var rows = new BaseTZLocationRows(this);
    rows.RowsLoad(tableRowHandlerFactory);
    return rows;
   }
  }

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class BaseTZLocationRowIdx : BaseTZLocationRowIdxBase
  {
   protected BaseTZLocationRowIdx() {}
  }

  /// <summary>
  /// IdxBaseTZLocationId allows users to default to the "IdxBaseTZLocationId" index and to adjust its bounds dynamically before loading a row.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class IdxBaseTZLocationId : BaseTZLocationRowIdx
  {
   /// <summary>
   /// Constructs an IdxBaseTZLocationId with equal restrictions on each column.
   /// </summary>
   public IdxBaseTZLocationId(int baseTZLocationId)
   {
    _baseTZLocationId = baseTZLocationId;
   }

   public override void UpdateRow(TableRowBase baseRow)
   {
    var row = (BaseTZLocationRow)baseRow;
    // Seeds the current key with the searched id. The persisted key stays as it was, so the row
    // does not count as loaded from that key alone.
    row._currentBaseTZLocationId = _baseTZLocationId;
   }

   protected override ZenreTix.Data.SQL.Restriction InnerRestriction
   {
    get
    {
     return TableInfo.BaseTZLocationId.Equal(S.Parameter(_baseTZLocationId));
    }
   }
   private int _baseTZLocationId;
  }

  /// <summary>
  /// The class provides the low-level implementation of row search handling functionality. 
  /// </summary>
  /// <remarks>
  /// See <see cref="ZenreTix.CRM.Rows.BaseTZLocationRow.BaseTZLocationRowIdxBase"/> and <see cref="TableRowCollection{T, TKey, TIndex}"/> instead.
  /// </remarks>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class CustomSearch : BaseTZLocationRowIdx
  {
   private ZenreTix.Data.SQL.Restriction _restriction;
   private ZenreTix.Data.SQL.OrderBy _orderBy;

   public CustomSearch()
   {
    // An empty ordering object is created up front, so callers can append to OrderBy without
    // checking it for null.
    _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
   }

   /// <summary>
   /// A custom search has no fixed key values to copy into a row.
   /// </summary>
   public override void UpdateRow(TableRowBase row)
   {
   }

   protected override ZenreTix.Data.SQL.Restriction InnerRestriction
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
   /// Use this Restriction property to assign a restriction directly. Should not be used in conjunction with the NextAdjustArgumentRestriction property. 
   /// </summary>
   /// <example>
   /// Restriction = Table.Column1.Match(SO.Parameter.Pad("lite", 0, "%"));
   /// </example>
   /// <see cref="ZenreTix.Data.SQL.Restriction"/>
   public ZenreTix.Data.SQL.Restriction Restriction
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
   /// <summary>
   /// Use this OrderBy property to add a specify the order in which the result of this search should be returned.
   /// </summary>
   public ZenreTix.Data.SQL.OrderBy OrderBy
   {
    get
    {
     return _orderBy;
    }
   }
   /// <summary>
   /// Use this RestrictionAnd property to add a Restriction to <b>Restriction</b>. Should not be used in conjunction with the NextAdjustArgumentRestriction property. 
   /// </summary>
   /// <example>
   /// Table.Column1.Equal(S.Parameter("Lite")).And(Table.Column2.GreaterThen(S.Parameter(17)));
   /// </example>
   public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
   {
    // The first restriction added becomes the whole restriction. Later ones wrap everything before
    // them. For example, A, then And(B), then Or(C) gives (A And B) Or C.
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
   /// Use this RestrictionOr property to add a Restriction to <b>Restriction</b>. Should not be used in conjunction with the NextAdjustArgumentRestriction property. 
   /// </summary>
   /// <example>
   /// Table.Column1.Equal(S.Parameter("Lite")).Or(Table.Column2.GreaterThen(S.Parameter(17)));
   /// </example>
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
  }
 }
}
