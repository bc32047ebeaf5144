/*
 * A row object for one TravelTransactionLog record keeps two copies of every column. The persisted
 * copy is filled by OnLoad from a reader, or copied from the current copy after a successful save.
 * The current copy is what the properties, the indexer and the validator read and write. IsNew
 * depends only on the persisted key being zero, and IsDirty compares each current/persisted pair.
 * InnerFieldValuePairs turns those pairs into parameters: every column for an insert, only changed
 * columns for an update. The nested index classes describe a lookup, by primary key or by a custom
 * restriction and ordering, and create and load rows through ClassFactory.
 * TravelTransactionLogRecordData is a separate plain holder of the same columns.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Represents a record in the table TravelTransactionLog.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public partial class TravelTransactionLogRow : TableRowBase
  {
    #region Setters and getters
    /// <summary>
    /// Gets and sets the field using its name in the table.
    /// </summary>
    /// <value>The value of the field.</value>
    public override object this [string fieldName]
    {
      get
      {
        // Names are matched after lower-casing and removing underscores, so "Associate_Id",
        // "associateid" and "ASSOCIATEID" all reach the same case. The getter returns the boxed
        // current value, not the persisted one. Any other name throws ArgumentException.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "traveltransactionlogid": return TraveltransactionlogId;
          case "ttime": return Ttime;
          case "prevrecordid": return PrevRecordId;
          case "type": return Type;
          case "associateid": return AssociateId;
          case "tablenumber": return Tablenumber;
          case "recordid": return RecordId;
          case "flags": return Flags;
          case "applicationid": return ApplicationId;
          default: 
              throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // The key cannot be set by name. It only changes through SetPrimaryKey,
          // IdxTraveltransactionlogId.UpdateRow, SetRowAsNew or the ref passed in Validate.
          case "traveltransactionlogid": throw new SoException("It is not possible assign a value to the primary key.", true);
          // These are unboxing casts, so value must be boxed as exactly the field's type. For
          // example, a boxed int 5 given for "tablenumber" throws InvalidCastException instead of
          // converting to short, and a null value throws as well.
          case "ttime": Ttime = (DateTime) value;break;
          case "prevrecordid": PrevRecordId = (int) value;break;
          case "type": Type = (TrlogTransType) value;break;
          case "associateid": AssociateId = (int) value;break;
          case "tablenumber": Tablenumber = (short) value;break;
          case "recordid": RecordId = (int) value;break;
          case "flags": Flags = (TtlFlags) value;break;
          case "applicationid": ApplicationId = (int) value;break;
          default:
              throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Uses the same name normalisation, key rejection and unboxing rules as the indexer setter, so
    /// the two paths must be kept in step when a column is added.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
          case "traveltransactionlogid": throw new SoException("It is not possible assign a value to the primary key.", true);
          case "ttime": Ttime = (DateTime) value;break;
          case "prevrecordid": PrevRecordId = (int) value;break;
          case "type": Type = (TrlogTransType) value;break;
          case "associateid": AssociateId = (int) value;break;
          case "tablenumber": Tablenumber = (short) value;break;
          case "recordid": RecordId = (int) value;break;
          case "flags": Flags = (TtlFlags) value;break;
          case "applicationid": ApplicationId = (int) value;break;
        default:
            throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Gets the value of the specified field as it's been persisted in the database at load time. This will return the same as the normal property getter except for the primary key (see usages).
    /// </summary>
    /// <param name="field">The specific field for which we want the value.</param>
    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
      // For a loaded row the field's Parent must be this row's TableInfo, compared with ==. For a
      // new row IsSameTable is enough. A field of any other table skips the switch and yields
      // null.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          // Each value passes the Read check from _sentries. Without that right the type's zero
          // value is returned instead of the stored one; for example, Ttime gives
          // DateTime.MinValue. The (short) 0 keeps both branches short, so the boxed result stays
          // a short.
          case "traveltransactionlogid": return _sentries.FieldRight(_tableInfo.TraveltransactionlogId).CanDo(EFieldRight.Read) ? _persistedTraveltransactionlogId : 0;
          case "ttime": return _sentries.FieldRight(_tableInfo.Ttime).CanDo(EFieldRight.Read) ? _persistedTtime : DateTime.MinValue;
          case "prevrecordid": return _sentries.FieldRight(_tableInfo.PrevRecordId).CanDo(EFieldRight.Read) ? _persistedPrevRecordId : 0;
          case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(TrlogTransType);
          case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
          case "tablenumber": return _sentries.FieldRight(_tableInfo.Tablenumber).CanDo(EFieldRight.Read) ? _persistedTablenumber : (short) 0;
          case "recordid": return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read) ? _persistedRecordId : 0;
          case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : default(TtlFlags);
          case "applicationid": return _sentries.FieldRight(_tableInfo.ApplicationId).CanDo(EFieldRight.Read) ? _persistedApplicationId : 0;
        default:
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      // Null here means the field belongs to another table. A name that is unknown within this
      // table throws instead.
      return null;
    }

    /// <summary>
    /// Gets a value indicating whether we know it's value...or know that we've persisted it.
    /// </summary>
    /// <param name="field">The specific field for which we want to know if we know the value.</param>
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
      // Uses the same table test as GetPersistedFieldValue. An unknown name falls out of the
      // switch and returns false here rather than throwing.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "traveltransactionlogid": return _sentries.FieldRight(_tableInfo.TraveltransactionlogId).CanDo(EFieldRight.Read);
          case "ttime": return _sentries.FieldRight(_tableInfo.Ttime).CanDo(EFieldRight.Read);
          case "prevrecordid": return _sentries.FieldRight(_tableInfo.PrevRecordId).CanDo(EFieldRight.Read);
          case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
          case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
          case "tablenumber": return _sentries.FieldRight(_tableInfo.Tablenumber).CanDo(EFieldRight.Read);
          case "recordid": return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read);
          case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
          case "applicationid": return _sentries.FieldRight(_tableInfo.ApplicationId).CanDo(EFieldRight.Read);
        }
      }
      return false;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Values as last loaded or saved. A persisted key of 0 is what marks the row as new.
    /// </summary>
    protected int _persistedTraveltransactionlogId;
    protected DateTime _persistedTtime = DateTime.MinValue;
    protected int _persistedPrevRecordId;
    protected TrlogTransType _persistedType;
    protected int _persistedAssociateId;
    protected short _persistedTablenumber;
    protected int _persistedRecordId;
    protected TtlFlags _persistedFlags;
    protected int _persistedApplicationId;

    /// <summary>
    /// Editable values. IsDirty, Reset and InnerFieldValuePairs all work by pairing each of these
    /// with its persisted counterpart above.
    /// </summary>
    protected int _currentTraveltransactionlogId;
    protected DateTime _currentTtime = DateTime.MinValue;
    protected int _currentPrevRecordId;
    protected TrlogTransType _currentType;
    protected int _currentAssociateId;
    protected short _currentTablenumber;
    protected int _currentRecordId;
    protected TtlFlags _currentFlags;
    protected int _currentApplicationId;
    #endregion

    #region Constructor
    /// <summary>
    /// A null index takes the table info from TablesInfo; otherwise the index's own instance is
    /// reused. That lets the == test in GetPersistedFieldValue match fields taken from the index's
    /// TableInfo.
    /// </summary>
    protected internal TravelTransactionLogRow(TravelTransactionLogRowIdxBase idx) : base(idx)
    {
      if (idx == null)
        _tableInfo = TablesInfo.GetTravelTransactionLogTableInfo();
      else
        _tableInfo = idx.TableInfo;
    }
    #endregion

    #region Constructor helpers
    /// <summary>
    /// The row is built by ClassFactory rather than by new. The cast requires whatever it returns
    /// to be a TravelTransactionLogRow or a subclass.
    /// </summary>
    public static TravelTransactionLogRow CreateNew()
    {
      return (TravelTransactionLogRow) ClassFactory.Create(typeof(TravelTransactionLogRow));
    }

    
    public static TravelTransactionLogRow GetFromReader(SoDataReader reader, TravelTransactionLogTableInfo tableInfo)
    {
      TravelTransactionLogRow row = TravelTransactionLogRow.CreateNew();
      // Loads only when the reader's key column is not null. Otherwise the caller gets a blank row
      // that is still new, with all fields at their defaults, instead of failing in OnLoad's
      // casts.
      if (reader[tableInfo.TraveltransactionlogId] != null)
      {
        row.Load(reader, tableInfo);
      }
      return row;
    }

    /// <summary>
    /// The CreateSyncVersion attribute makes Zomp.SyncMethodGenerator emit a synchronous
    /// counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<TravelTransactionLogRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // The work is done by CustomSearch's inherited ToTravelTransactionLogRowAsync, which creates
      // the row from the search and loads it.
      return await query.ToTravelTransactionLogRowAsync(cancellationToken);
    }

    public static async Task<TravelTransactionLogRow> GetFromIdxTraveltransactionlogIdAsync(int traveltransactionlogId, CancellationToken cancellationToken = default)
    {
      // Wraps the key in an index whose restriction is key = parameter, then loads through the
      // same index path that CustomSearch uses.
      IdxTraveltransactionlogId idx = new IdxTraveltransactionlogId(traveltransactionlogId);
      return await idx.ToTravelTransactionLogRowAsync(cancellationToken);
    }

    #endregion

    /// <summary>
    /// Returns the Data.TravelTransactionLogTableInfo instance used by this row.
    /// </summary>
    public override TableInfo TableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    private TravelTransactionLogTableInfo _tableInfo;

    /// <summary>
    /// Returns the Data.TravelTransactionLogTableInfo instance used by this row.
    /// </summary>
    public TravelTransactionLogTableInfo TravelTransactionLogTableInfo
    {
      get
      {
        return _tableInfo;
      }
    }

    /// <summary>
    /// Sets the default values as defined by the DSL.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Returns a string that represents the current row.
    /// </summary>
    public override string ToString()
    {
      // A loaded row with key 42 and one unsaved edit prints "TravelTransactionLog [Dirty] (42) ".
      // After SetRowAsNew it prints "TravelTransactionLog [New] [Dirty] (-1) ", because current -1
      // differs from persisted 0.
      string s = "TravelTransactionLog ";
      if (IsNew) s += "[New] ";
      if (IsDirty) s += "[Dirty] ";
      s += "(" + TraveltransactionlogId.ToString () + ") ";
      return s;
    }

    #region Primary key
    protected override Parameter InnerPrimaryKeyValue
    {
      get 
      {
        // Built from the current key, not the persisted one, so a key set by SetPrimaryKey is used
        // before the save has been confirmed.
        return S.Parameter(Convert.ToInt32(_currentTraveltransactionlogId));
      } 
    }

    protected override FieldInfo InnerPrimaryKey
    {
      get
      {
        return _tableInfo.TraveltransactionlogId;
      }
    }
    #endregion

    #region IsNew, IsDirty etc

    /// <summary>
    /// Returns true if this row is new, that is, was not loaded from the database.
    /// </summary>
    public override bool IsNew
    {
      get
      {
        // A CreateNew row has both keys at 0, so it is new but not dirty until a field changes.
        return _persistedTraveltransactionlogId == 0;
      }
    }

    public override void SetRowAsNew()
    {
      // Setting the current key to -1 while the persisted key is 0 makes the row both new and
      // dirty. The -1 goes into the insert parameters unless it is replaced first.
      _persistedTraveltransactionlogId = 0;
      _currentTraveltransactionlogId = -1;
    }

    /// <summary>
    /// Returns true if this row is dirty (it has unsaved data).
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // A single differing pair is enough. A loaded row whose key is changed also counts as
        // dirty, although the update path then refuses it.
        return _currentTraveltransactionlogId != _persistedTraveltransactionlogId || 
		_currentTtime != _persistedTtime || 
		_currentPrevRecordId != _persistedPrevRecordId || 
		_currentType != _persistedType || 
		_currentAssociateId != _persistedAssociateId || 
		_currentTablenumber != _persistedTablenumber || 
		_currentRecordId != _persistedRecordId || 
		_currentFlags != _persistedFlags || 
		_currentApplicationId != _persistedApplicationId;
      }
    }
    #endregion

    #region Field-value pairs & Save
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection result = new ArgumentParameterCollection();
        // A new row sends every column, including the current key, whatever its value.
        if (IsNew)
        {
          //Insert all defined values into the insert table
          result[_tableInfo.TraveltransactionlogId] = S.Parameter(_currentTraveltransactionlogId);
          result[_tableInfo.Ttime] = S.Parameter(_currentTtime);
          result[_tableInfo.PrevRecordId] = S.Parameter(_currentPrevRecordId);
          // Type, Tablenumber and Flags are passed as short with an extra true argument that the
          // int and DateTime columns do not get. The enums are cast to short to match the way
          // OnLoad reads them back.
          result[_tableInfo.Type] = S.Parameter((short) _currentType, true);
          result[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
          result[_tableInfo.Tablenumber] = S.Parameter(_currentTablenumber, true);
          result[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
          result[_tableInfo.Flags] = S.Parameter((short) _currentFlags, true);
          result[_tableInfo.ApplicationId] = S.Parameter(_currentApplicationId);
        }
        else
        {
          //Insert all updated values into the set table
          if (_currentTraveltransactionlogId != _persistedTraveltransactionlogId) //Primary key should never be changed except for new rows.
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. TravelTransactionLog.TraveltransactionlogId) should be the same for an SQL UPDATE command!", true);
          // Only changed columns are sent. For example, a loaded row where only Flags moved yields
          // a one-entry collection, and an unchanged row yields an empty one.
          if (_currentTtime != _persistedTtime)
            result[_tableInfo.Ttime] = S.Parameter(_currentTtime);
          if (_currentPrevRecordId != _persistedPrevRecordId)
            result[_tableInfo.PrevRecordId] = S.Parameter(_currentPrevRecordId);
          if (_currentType != _persistedType)
            result[_tableInfo.Type] = S.Parameter((short) _currentType, true);
          if (_currentAssociateId != _persistedAssociateId)
            result[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
          if (_currentTablenumber != _persistedTablenumber)
            result[_tableInfo.Tablenumber] = S.Parameter(_currentTablenumber, true);
          if (_currentRecordId != _persistedRecordId)
            result[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
          if (_currentFlags != _persistedFlags)
            result[_tableInfo.Flags] = S.Parameter((short) _currentFlags, true);
          if (_currentApplicationId != _persistedApplicationId)
            result[_tableInfo.ApplicationId] = S.Parameter(_currentApplicationId);
          
        }
        return result;
      }
    }
    #endregion

    #region Field accessors
    #region TraveltransactionlogId

    /// <summary>
    /// Gets the TravelTransactionLog.TraveltransactionlogId.
    /// </summary>
    /// <value>The TravelTransactionLog.TraveltransactionlogId.</value>
    public virtual int TraveltransactionlogId
    {
      get
      {
		  // Read-only. It returns the current key, which is -1 after SetRowAsNew and 0 for a fresh
		  // row.
		  return _currentTraveltransactionlogId;
      }
    }
    #endregion
    #region Ttime

    /// <summary>
    /// Gets or sets the TravelTransactionLog.Ttime.
    /// </summary>
    /// <value>The TravelTransactionLog.Ttime.</value>
    public virtual DateTime Ttime
    {
      get 
      {
        return _currentTtime;
      }
      set
      {
        // IsDirty compares values rather than tracking assignments. Setting a field back to its
        // persisted value therefore makes the row clean again, and the update skips that column.
        if (_currentTtime != value)
        {
          _currentTtime = value;
        }
      }
    }
    #endregion
    #region PrevRecordId

    /// <summary>
    /// Gets or sets the TravelTransactionLog.PrevRecordId.
    /// </summary>
    /// <value>The TravelTransactionLog.PrevRecordId.</value>
    public virtual int PrevRecordId
    {
      get 
      {
        return _currentPrevRecordId;
      }
      set
      {
        if (_currentPrevRecordId != value)
        {
          _currentPrevRecordId = value;
        }
      }
    }
    #endregion
    #region Type

    /// <summary>
    /// Gets or sets the TravelTransactionLog.Type.
    /// </summary>
    /// <value>The TravelTransactionLog.Type.</value>
    public virtual TrlogTransType Type
    {
      get 
      {
        return _currentType;
      }
      set
      {
        if (_currentType != value)
        {
          _currentType = value;
        }
      }
    }
    #endregion
    #region AssociateId

    /// <summary>
    /// Gets or sets the TravelTransactionLog.AssociateId.
    /// </summary>
    /// <value>The TravelTransactionLog.AssociateId.</value>
    public virtual int AssociateId
    {
      get 
      {
        return _currentAssociateId;
      }
      set
      {
        if (_currentAssociateId != value)
        {
          _currentAssociateId = value;
        }
      }
    }
    #endregion
    #region Tablenumber

    /// <summary>
    /// Gets or sets the TravelTransactionLog.Tablenumber.
    /// </summary>
    /// <value>The TravelTransactionLog.Tablenumber.</value>
    public virtual short Tablenumber
    {
      get 
      {
        return _currentTablenumber;
      }
      set
      {
        if (_currentTablenumber != value)
        {
          _currentTablenumber = value;
        }
      }
    }
    #endregion
    #region RecordId

    /// <summary>
    /// Gets or sets the TravelTransactionLog.RecordId.
    /// </summary>
    /// <value>The TravelTransactionLog.RecordId.</value>
    public virtual int RecordId
    {
      get 
      {
        return _currentRecordId;
      }
      set
      {
        if (_currentRecordId != value)
        {
          _currentRecordId = value;
        }
      }
    }
    #endregion
    #region Flags

    /// <summary>
    /// Gets or sets the TravelTransactionLog.Flags.
    /// </summary>
    /// <value>The TravelTransactionLog.Flags.</value>
    public virtual TtlFlags Flags
    {
      get 
      {
        return _currentFlags;
      }
      set
      {
        if (_currentFlags != value)
        {
          _currentFlags = value;
        }
      }
    }
    #endregion
    #region ApplicationId

    /// <summary>
    /// Gets or sets the TravelTransactionLog.ApplicationId.
    /// </summary>
    /// <value>The TravelTransactionLog.ApplicationId.</value>
    public virtual int ApplicationId
    {
      get 
      {
        return _currentApplicationId;
      }
      set
      {
        if (_currentApplicationId != value)
        {
          _currentApplicationId = value;
        }
      }
    }
    #endregion
    #endregion

    #region Row load, save, reset etc

    /// <summary>
    /// Discards unsaved edits by copying every persisted value over the current one. OnLoad relies
    /// on this to start a loaded row clean.
    /// </summary>
    protected override void Reset()
    {
        _currentTraveltransactionlogId = _persistedTraveltransactionlogId;
        _currentTtime = _persistedTtime;
        _currentPrevRecordId = _persistedPrevRecordId;
        _currentType = _persistedType;
        _currentAssociateId = _persistedAssociateId;
        _currentTablenumber = _persistedTablenumber;
        _currentRecordId = _persistedRecordId;
        _currentFlags = _persistedFlags;
        _currentApplicationId = _persistedApplicationId;
    }

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // The cast throws InvalidCastException if the table info is not this table's. Each column
      // must come back boxed as exactly int, DateTime or short. Type and Flags are unboxed as
      // short before becoming enums, so another storage type fails here.
      _tableInfo = (TravelTransactionLogTableInfo) tableInfo;
      _persistedTraveltransactionlogId = (int) reader[_tableInfo.TraveltransactionlogId];
      _persistedTtime = (DateTime) reader[_tableInfo.Ttime];
      _persistedPrevRecordId = (int) reader[_tableInfo.PrevRecordId];
      _persistedType = (TrlogTransType) (short) reader[_tableInfo.Type];
      _persistedAssociateId = (int) reader[_tableInfo.AssociateId];
      _persistedTablenumber = (short) reader[_tableInfo.Tablenumber];
      _persistedRecordId = (int) reader[_tableInfo.RecordId];
      _persistedFlags = (TtlFlags) (short) reader[_tableInfo.Flags];
      _persistedApplicationId = (int) reader[_tableInfo.ApplicationId];
      // Without this Reset the current values would stay at their old contents, and a freshly
      // loaded row would appear dirty.
      Reset();
    }

    protected override void SetPrimaryKey(int primaryKey)
    {
      // Only the current key changes. The persisted key catches up in OnSavedAsync after a
      // successful save, which is also when IsNew turns false.
      _currentTraveltransactionlogId = primaryKey;
    }
    
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync (batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // The persisted copy is refreshed only on success and only when SqlType is its default or
      // IsUpdate. The row then reads as clean and, once a nonzero key has been set, no longer new.
      // Any other SqlType leaves the persisted values as they were. The base call runs whether or
      // not the save succeeded.
      if (bSucceeded)
      {
        if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
        {
          //Set persisted version to current version
          _persistedTraveltransactionlogId = _currentTraveltransactionlogId;
          _persistedTtime = _currentTtime;
          _persistedPrevRecordId = _currentPrevRecordId;
          _persistedType = _currentType;
          _persistedAssociateId = _currentAssociateId;
          _persistedTablenumber = _currentTablenumber;
          _persistedRecordId = _currentRecordId;
          _persistedFlags = _currentFlags;
          _persistedApplicationId = _currentApplicationId;
        }
      }
      await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    #region Row validator
    public override void Validate(RowValidator rowValidator)
    {
      // Each current field is passed by ref, so the validator can replace a value in place. A
      // replaced value then differs from the persisted one and shows up in IsDirty and in the save
      // parameters.
      rowValidator.ValidateField(ref _currentTraveltransactionlogId, _tableInfo.TraveltransactionlogId);
      rowValidator.ValidateField(ref _currentTtime, _tableInfo.Ttime);
      rowValidator.ValidateField(ref _currentPrevRecordId, _tableInfo.PrevRecordId);
      rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
      rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
      rowValidator.ValidateField(ref _currentTablenumber, _tableInfo.Tablenumber);
      rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
      rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
      rowValidator.ValidateField(ref _currentApplicationId, _tableInfo.ApplicationId);
    }

    #endregion

    #region Idx structures
    /// <summary>
    /// Represents the base class for the index structures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract partial class TravelTransactionLogRowIdxBase : IdxBase<TravelTransactionLogTableInfo>
    {
        /// <summary>
        /// The conversion runs the synchronous load at once, so assigning an index to a row
        /// variable queries immediately.
        /// </summary>
        public static implicit operator TravelTransactionLogRow(TravelTransactionLogRowIdxBase pThis)
        {
            return pThis.ToTravelTransactionLogRow();
        }

        /// <summary>
        /// Likewise loads the full collection synchronously at the point of conversion.
        /// </summary>
        public static implicit operator TravelTransactionLogRows(TravelTransactionLogRowIdxBase pThis)
        {
            return pThis.ToTravelTransactionLogRows();
        }

      /// <summary>
      /// Every index binds to the table info from TablesInfo. A row created from the index reuses
      /// that instance through its constructor.
      /// </summary>
      protected TravelTransactionLogRowIdxBase() : base(TablesInfo.GetTravelTransactionLogTableInfo())
      {

      }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public TravelTransactionLogTableInfo TravelTransactionLogTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TravelTransactionLogRow> ToTravelTransactionLogRowAsync(CancellationToken cancellationToken = default)
      {
        // Delegates with a null load handler.
        return await ToTravelTransactionLogRowAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TravelTransactionLogRow> ToTravelTransactionLogRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // ClassFactory gets this index in its argument array, and RowLoadAsync then fills the row.
        // The row is returned after loading whatever the lookup found.
        TravelTransactionLogRow row = (TravelTransactionLogRow) ClassFactory.Create(typeof(TravelTransactionLogRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TravelTransactionLogRows> ToTravelTransactionLogRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToTravelTransactionLogRowsAsync(null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<TravelTransactionLogRows> ToTravelTransactionLogRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // The collection is built around this index, so its restriction and ordering drive the
        // rows that RowsLoadAsync loads.
        TravelTransactionLogRows rows = new TravelTransactionLogRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }
    }

    [ExcludeFromCodeCoverage]
    public abstract class TravelTransactionLogRowIdx : TravelTransactionLogRowIdxBase
    {
      protected TravelTransactionLogRowIdx() : base()
      {
      }
    }

    /// <summary>
    /// Represents an index structure of using TraveltransactionlogId for searching.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxTraveltransactionlogId : TravelTransactionLogRowIdx
    {
      public IdxTraveltransactionlogId(int traveltransactionlogId) : base()
      {
        _traveltransactionlogId = traveltransactionlogId;
      }

      /// <summary>
      /// Copies the searched key into the row's current key. This is possible because the nested
      /// class can reach the protected field.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        TravelTransactionLogRow row = (TravelTransactionLogRow) baseRow;
        row._currentTraveltransactionlogId = _traveltransactionlogId;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction compares the key column with the value given to the constructor as a
          // parameter.
          return TableInfo.TraveltransactionlogId.Equal(S.Parameter(_traveltransactionlogId));
        }
      }
      
      private int _traveltransactionlogId;
    }

    /// <summary>
    /// Represents a custom index structure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TravelTransactionLogRowIdx
    {
    public CustomSearch() : base()
      {
        // Ordering starts from PrivateSelect.CreateOrderBy(). The OrderBy property has no setter,
        // so callers change this object rather than replace it.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// A custom search has no single key, so it leaves the row's fields untouched.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      protected override Restriction InnerRestriction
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

      public Restriction Restriction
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

      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      /// <summary>
      /// The first call just adopts rightHandSide, and later calls combine in call order. For
      /// example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
      /// a.Or(b).And(c).
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
    
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }

      /// <summary>
      /// Null until the Restriction setter, RestrictionAnd or RestrictionOr supplies a restriction.
      /// </summary>
      private Restriction _restriction = null;
      private OrderBy _orderBy = null;
    }
    #endregion
  }

  /// <summary>
  /// The fields of the row as a data structure.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class TravelTransactionLogRecordData
  {
    // Fields
    public int TraveltransactionlogId;
    /// <summary>
    /// Defaults match the row's own fields, with Ttime at DateTime.MinValue. Nothing here copies
    /// values to or from a TravelTransactionLogRow.
    /// </summary>
    public DateTime Ttime = DateTime.MinValue;
    public int PrevRecordId;
    public TrlogTransType Type;
    public int AssociateId;
    public short Tablenumber;
    public int RecordId;
    public TtlFlags Flags;
    public int ApplicationId;
  }
}
