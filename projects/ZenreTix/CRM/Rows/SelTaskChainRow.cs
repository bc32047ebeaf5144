/*
 * Holds one SelTaskChain table row as nine pairs of persisted and current field values. Setters
 * change only current values and raise change events before assigning. OnLoad fills the persisted
 * values from a reader, and Reset then copies them into current; OnSaved copies current back to
 * persisted after a successful insert or update. IsNew depends only on a zero persisted id, and
 * IsDirty compares every pair. InnerFieldValuePairs sends all fields for an insert but only
 * changed ones for an update. Nested index classes find rows by primary key or by a custom
 * restriction, and turn into a loaded row or a row collection through ClassFactory.
 */
using System;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
  using ZenreTix.CRM.Security;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Exceptions;
  using ZenreTix.Factory;
  /// <summary><para>
  /// This row class allows access to rows of the <code><a href="SelTaskChain.htm">SelTaskChain</a></code> table.</para>
  /// </summary>
	public class SelTaskChainRow : TableRowBase
  {
    #region Overloaded methods

    /// <summary>
    ///   Gets or sets a field value of the table row by field name.
    ///   Throws an SoException if the field is unknown.<br/>
    /// </summary>
    /// <value>The field value.</value>
    public override object this [ string fieldName ]
    {
      get
      { 
        // Field names are matched after removing underscores and lower-casing. "Parent_Task",
        // "PARENTTASK" and "parentTask" all reach the "parenttask" case.
        switch(fieldName.Replace("_", "").ToLowerInvariant())
        {
          case ("seltaskchainid"): return this.SelTaskChainId;
          case ("parenttask"): return this.ParentTask;
          case ("itemtask"): return this.ItemTask;
          case ("infotext"): return this.InfoText;
          case ("registered"): return this.Registered;
          case ("registeredassociateid"): return this.RegisteredAssociateId;
          case ("updated"): return this.Updated;
          case ("updatedassociateid"): return this.UpdatedAssociateId;
          case ("updatedcount"): return this.UpdatedCount;
          default : throw new SoException( "Unknown field: " + fieldName);
        } 
      }
      set
      { 
        // Each case unboxes with an explicit cast, so the boxed type must match exactly. A boxed
        // int passed for "updatedcount" fails, because that case unboxes to short. The primary key
        // cannot be set here; it changes only through SetPrimaryKey, IdxSelTaskChainId.UpdateRow,
        // OnLoad or Validate.
        switch(fieldName.Replace("_", "").ToLowerInvariant())
        {
          case ("seltaskchainid"): throw new SoException("It is not possible assign a value to the primary key.");
          case ("parenttask"): this.ParentTask = (int)value; break;
          case ("itemtask"): this.ItemTask = (int)value; break;
          case ("infotext"): this.InfoText = (string)value; break;
          case ("registered"): this.Registered = (DateTime)value; break;
          case ("registeredassociateid"): this.RegisteredAssociateId = (int)value; break;
          case ("updated"): this.Updated = (DateTime)value; break;
          case ("updatedassociateid"): this.UpdatedAssociateId = (int)value; break;
          case ("updatedcount"): this.UpdatedCount = (short)value; break;
          default : throw new SoException( "Unknown field: " + fieldName);
        } 
      }
    }

    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A loaded row accepts only a field whose Parent is the very TableInfo instance it holds. A
      // new row accepts any TableInfo for which IsSameTable is true. Fields from other tables skip
      // the switch and get null.
      if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
      {
        switch(field.Name.Replace("_", "").ToLowerInvariant())
        {
          // Each field is returned only when the security entries grant read rights. Otherwise the
          // result is the type's empty value (0, empty string or DateTime.MinValue), which looks
          // the same as a stored zero. IsPersistedFieldValueKnown tells the two cases apart.
          case ("seltaskchainid"): return _sentries.FieldRight(_tableInfo.SelTaskChainId).CanDo(EFieldRight.Read) ? this._persistedSelTaskChainId : 0; 
          case ("parenttask"): return _sentries.FieldRight(_tableInfo.ParentTask).CanDo(EFieldRight.Read) ? this._persistedParentTask : 0; 
          case ("itemtask"): return _sentries.FieldRight(_tableInfo.ItemTask).CanDo(EFieldRight.Read) ? this._persistedItemTask : 0; 
          case ("infotext"): return _sentries.FieldRight(_tableInfo.InfoText).CanDo(EFieldRight.Read) ? this._persistedInfoText : string.Empty; 
          case ("registered"): return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue; 
          case ("registeredassociateid"): return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0; 
          case ("updated"): return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue; 
          case ("updatedassociateid"): return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0; 
          // The fallback is written as (short)0, so the boxed result has the same type as the
          // field.
          case ("updatedcount"): return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0; 
          default: throw new SoException("Unknown field: " + field.Name);
        } 
      }
      // Reached when the field belongs to another table, or when a loaded row's field comes from a
      // different TableInfo instance.
      return null;
    }

    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // Same table gate as GetPersistedFieldValue. Unlike that method, an unknown field name falls
      // through to false instead of throwing.
      if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
      {
        switch(field.Name.Replace("_", "").ToLowerInvariant())
        {
          case ("seltaskchainid"): return _sentries.FieldRight(_tableInfo.SelTaskChainId).CanDo(EFieldRight.Read); 
          case ("parenttask"): return _sentries.FieldRight(_tableInfo.ParentTask).CanDo(EFieldRight.Read); 
          case ("itemtask"): return _sentries.FieldRight(_tableInfo.ItemTask).CanDo(EFieldRight.Read); 
          case ("infotext"): return _sentries.FieldRight(_tableInfo.InfoText).CanDo(EFieldRight.Read); 
          case ("registered"): return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read); 
          case ("registeredassociateid"): return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read); 
          case ("updated"): return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read); 
          case ("updatedassociateid"): return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read); 
          case ("updatedcount"): return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read); 
        } 
      }
      return false;
    }

    #endregion // Overloaded methods

    #region Persisted field values
    /// <summary>
    /// Persisted values mirror the last loaded or saved database state. A persisted id of 0 is what
    /// makes IsNew true, so a freshly created row counts as new.
    /// </summary>
    protected int _persistedSelTaskChainId = 0;
    protected int _persistedParentTask = 0;
    protected int _persistedItemTask = 0;
    protected string _persistedInfoText = string.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId = 0;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId = 0;
    protected short _persistedUpdatedCount = 0;

    #endregion // Persisted values

    #region Current field values
    /// <summary>
    /// Current values are what the properties read and write. Any difference from the persisted
    /// partner makes IsDirty true and puts that field into an update.
    /// </summary>
    protected int _currentSelTaskChainId = 0;
    protected int _currentParentTask = 0;
    protected int _currentItemTask = 0;
    protected string _currentInfoText = string.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId = 0;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId = 0;
    protected short _currentUpdatedCount = 0;

    #endregion // Current field values

    #region Fields

    /// <summary>
    /// Set in the constructor and replaced in OnLoad by the reader's table info. The reference
    /// comparisons in GetPersistedFieldValue and IsPersistedFieldValueKnown check against whichever
    /// instance is held here.
    /// </summary>
    protected SelTaskChainTableInfo _tableInfo;

    #endregion // Fields

    #region Private methods and properties....

    /// <summary>
    /// With an index, the row takes that index's table info. A null index, as in the factory's
    /// no-argument case, falls back to TablesInfo.GetSelTaskChainTableInfo().
    /// </summary>
    internal protected SelTaskChainRow(
      SelTaskChainRowIdxBase idx
    )
    :
      base(idx)
    {
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
      {
        _tableInfo = TablesInfo.GetSelTaskChainTableInfo();
      }
    }

    #endregion // Private methods and properties....

    #region Public static methods and properties

    /// <summary>
    /// Goes through ClassFactory with no constructor arguments rather than calling the constructor
    /// directly.
    /// </summary>
    public static SelTaskChainRow CreateNew()
    {
      return (SelTaskChainRow)ClassFactory.Create(typeof(SelTaskChainRow));
    }

    public static SelTaskChainRow GetFromReader(
                                                          SoDataReader reader, SelTaskChainTableInfo tableInfo)
    {
      SelTaskChainRow row = CreateNew();
      // Loads only when the reader's id column is non-null. Otherwise the caller gets an unloaded
      // row with persisted id 0, so IsNew is true.
      if (reader[tableInfo.SelTaskChainId] != null)
        row.Load(reader, tableInfo);
      return row;
    }


    #region Idx overloads
    public static SelTaskChainRow GetFromCustomSearch(SelTaskChainRow.CustomSearch query)
    {
      // The query builds the row and loads it through RowLoad, using its own restriction and
      // ordering.
      return query.ToSelTaskChainRow();
    }

    public static SelTaskChainRow GetFromIdxSelTaskChainId(int selTaskChainId)
    {
      // The cast runs SelTaskChainRowIdxBase's implicit operator, which creates the row with this
      // index through ClassFactory and loads it.
      SelTaskChainRow r = (SelTaskChainRow)(SelTaskChainRowIdxBase)new SelTaskChainRow.IdxSelTaskChainId(selTaskChainId);
      return r;
    }

    #endregion // Idx overloads
    #endregion // Public static methods and properties

    #region Public properties
    public override TableInfo TableInfo
    {
      get { return _tableInfo;  }
    }

    /// <summary>
    ///  Typesafe version of the <b>TableInfo</b> property.
    /// </summary>
    public SelTaskChainTableInfo SelTaskChainTableInfo
    {
      get { return _tableInfo; }
    }

    public override void SetDefaults()
    {
      // Default values come entirely from RowDefaulter.
      RowDefaulter.SetDefaults(this);
    }

    /// <summary>
    /// Example: a new row with id 0 whose InfoText was set to "abc" is both new and dirty, since
    /// "abc" differs from the persisted empty string. It prints "SelTaskChain [New] [Dirty] (0)
    /// abc, ", keeping the trailing comma and space.
    /// </summary>
    public override string ToString()
    {
      string retVal =  "SelTaskChain ";
      if (IsNew)
        retVal += "[New] ";
      if (IsDirty)
        retVal += "[Dirty] ";
      retVal += "(" + _currentSelTaskChainId.ToString() + ") ";
      if (_currentInfoText != string.Empty)
        retVal += _currentInfoText + ", ";
      return retVal;
    }

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current id, so a key assigned by SetPrimaryKey is used even
				// before OnSaved copies it to persisted.
				return S.Parameter(Convert.ToInt32(_currentSelTaskChainId));
			}
		}

    protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SelTaskChainId;
			}
		}


		public override bool IsNew
		{
			get
			{
				// Only the persisted id decides this. A row stays new after SetPrimaryKey until
				// OnSaved copies the key across.
				return _persistedSelTaskChainId == (int)0;
			}
		}

    public override bool IsDirty
    {
      get
      {
        // All nine pairs are compared, including the primary key. Strings compare by value, so a
        // null InfoText differs from the default empty string.
        return _currentSelTaskChainId != _persistedSelTaskChainId
               ||
               _currentParentTask != _persistedParentTask
               ||
               _currentItemTask != _persistedItemTask
               ||
               _currentInfoText != _persistedInfoText
               ||
               _currentRegistered != _persistedRegistered
               ||
               _currentRegisteredAssociateId != _persistedRegisteredAssociateId
               ||
               _currentUpdated != _persistedUpdated
               ||
               _currentUpdatedAssociateId != _persistedUpdatedAssociateId
               ||
               _currentUpdatedCount != _persistedUpdatedCount
               ;
      }
    }

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argCol = new ArgumentParameterCollection();
				// An insert sends every field, including the current primary key, whether or not
				// it changed.
				if (IsNew)
				{
					argCol[_tableInfo.SelTaskChainId] = S.Parameter(_currentSelTaskChainId);
					argCol[_tableInfo.ParentTask] = S.Parameter(_currentParentTask);
					argCol[_tableInfo.ItemTask] = S.Parameter(_currentItemTask);
					argCol[_tableInfo.InfoText] = S.Parameter(_currentInfoText);
					argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update is keyed on the primary key, so a changed key throws instead of
					// being sent. If no other field changed, the collection comes back empty.
					if (_currentSelTaskChainId != _persistedSelTaskChainId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SelTaskChain.SelTaskChainId) should be the same for an SQL UPDATE command!");
					if (_currentParentTask != _persistedParentTask)
						argCol[_tableInfo.ParentTask] = S.Parameter(_currentParentTask);
					if (_currentItemTask != _persistedItemTask)
						argCol[_tableInfo.ItemTask] = S.Parameter(_currentItemTask);
					if (_currentInfoText != _persistedInfoText)
						argCol[_tableInfo.InfoText] = S.Parameter(_currentInfoText);
					if (_currentRegistered != _persistedRegistered)
						argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return argCol;
			}
		}




    /// <summary>
    /// Read-only here. The value changes only through SetPrimaryKey, IdxSelTaskChainId.UpdateRow,
    /// OnLoad through Reset, or Validate by reference.
    /// </summary>
    public virtual int SelTaskChainId
    {
      get { return _currentSelTaskChainId; }
    }

    public virtual int ParentTask
    {
      get { return _currentParentTask; }
      // Setting an equal value does nothing. On a real change, the generic _onValueChange and then
      // the field-specific event receive the persisted, old current and new values before the
      // assignment. Handlers therefore still see the old value in the row, and an exception in a
      // handler leaves the value unchanged. The other setters follow this pattern.
      set
      {
        if (_currentParentTask != value)
        {
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.ParentTask, _persistedParentTask, _currentParentTask, value);
          if( _onParentTaskChange != null ) _onParentTaskChange(this, _persistedParentTask, _currentParentTask, value);
          _currentParentTask = value;
        }
      }
    }

    public virtual int ItemTask
    {
      get { return _currentItemTask; }
      set
      {
        if (_currentItemTask != value)
        {
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.ItemTask, _persistedItemTask, _currentItemTask, value);
          if( _onItemTaskChange != null ) _onItemTaskChange(this, _persistedItemTask, _currentItemTask, value);
          _currentItemTask = value;
        }
      }
    }

    public virtual string InfoText
    {
      get { return _currentInfoText; }
      set
      {
        // Strings are compared by value. Assigning null over the default empty string counts as a
        // change and raises both events.
        if (_currentInfoText != value)
        {
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.InfoText, _persistedInfoText, _currentInfoText, value);
          if( _onInfoTextChange != null ) _onInfoTextChange(this, _persistedInfoText, _currentInfoText, value);
          _currentInfoText = value;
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
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.Registered, _persistedRegistered, _currentRegistered, value);
          if( _onRegisteredChange != null ) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
          _currentRegistered = value;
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
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
          if( _onRegisteredAssociateIdChange != null ) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
          _currentRegisteredAssociateId = value;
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
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.Updated, _persistedUpdated, _currentUpdated, value);
          if( _onUpdatedChange != null ) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
          _currentUpdated = value;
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
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
          if( _onUpdatedAssociateIdChange != null ) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
          _currentUpdatedAssociateId = value;
        }
      }
    }

    /// <summary>
    /// UpdatedCount is a short, matching the short unboxing in the indexer, OnLoad and
    /// GetPersistedFieldValue.
    /// </summary>
    public virtual short UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value)
        {
          if( _onValueChange != null ) _onValueChange(this, SelTaskChainTableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
          if( _onUpdatedCountChange != null ) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
          _currentUpdatedCount = value;
        }
      }
    }

    #endregion  // Public properties

    #region Events
    
    /// <summary>
    /// Protected backing events raised by the setters above. Subclasses can raise or subscribe to
    /// them directly, while outside code goes through the public forwarding events below.
    /// </summary>
    protected event OnFieldChange<int> _onParentTaskChange;
    protected event OnFieldChange<int> _onItemTaskChange;
    protected event OnFieldChange<string> _onInfoTextChange;
    protected event OnFieldChange<DateTime> _onRegisteredChange;
    protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
    protected event OnFieldChange<DateTime> _onUpdatedChange;
    protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
    protected event OnFieldChange<short> _onUpdatedCountChange;
    
    /// <summary>
    /// The add and remove accessors only forward to the protected backing event. The seven events
    /// that follow work the same way.
    /// </summary>
    public event OnFieldChange<int> OnParentTaskChange
    {
      add
      {
        _onParentTaskChange += value;
      }
      remove
      {
        _onParentTaskChange -= value;
      }
    }
    
    public event OnFieldChange<int> OnItemTaskChange
    {
      add
      {
        _onItemTaskChange += value;
      }
      remove
      {
        _onItemTaskChange -= value;
      }
    }
    
    public event OnFieldChange<string> OnInfoTextChange
    {
      add
      {
        _onInfoTextChange += value;
      }
      remove
      {
        _onInfoTextChange -= value;
      }
    }
    
    public event OnFieldChange<DateTime> OnRegisteredChange
    {
      add
      {
        _onRegisteredChange += value;
      }
      remove
      {
        _onRegisteredChange -= value;
      }
    }
    
    public event OnFieldChange<int> OnRegisteredAssociateIdChange
    {
      add
      {
        _onRegisteredAssociateIdChange += value;
      }
      remove
      {
        _onRegisteredAssociateIdChange -= value;
      }
    }
    
    public event OnFieldChange<DateTime> OnUpdatedChange
    {
      add
      {
        _onUpdatedChange += value;
      }
      remove
      {
        _onUpdatedChange -= value;
      }
    }
    
    public event OnFieldChange<int> OnUpdatedAssociateIdChange
    {
      add
      {
        _onUpdatedAssociateIdChange += value;
      }
      remove
      {
        _onUpdatedAssociateIdChange -= value;
      }
    }
    
    public event OnFieldChange<short> OnUpdatedCountChange
    {
      add
      {
        _onUpdatedCountChange += value;
      }
      remove
      {
        _onUpdatedCountChange -= value;
      }
    }
    
    #endregion // Events

    /// <summary>
    /// Discards edits by copying every persisted value into current without raising change events.
    /// Afterwards IsDirty is false.
    /// </summary>
    protected override void Reset()
    {
    _currentSelTaskChainId = _persistedSelTaskChainId;
    _currentParentTask = _persistedParentTask;
    _currentItemTask = _persistedItemTask;
    _currentInfoText = _persistedInfoText;
    _currentRegistered = _persistedRegistered;
    _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
    _currentUpdated = _persistedUpdated;
    _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
    _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// The cast of tableInfo requires a SelTaskChainTableInfo. Each reader value is unboxed, so it
    /// must be exactly int, string, DateTime or short. Reset must run last so that current values
    /// match the freshly loaded persisted ones.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, 
			TableInfo tableInfo)
    {
      _tableInfo = (SelTaskChainTableInfo)tableInfo;
      _persistedSelTaskChainId = (int)reader[_tableInfo.SelTaskChainId];
      _persistedParentTask = (int)reader[_tableInfo.ParentTask];
      _persistedItemTask = (int)reader[_tableInfo.ItemTask];
      _persistedInfoText = (string)reader[_tableInfo.InfoText];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
      Reset();
    }

    /// <summary>
    /// Sets only the current id. IsNew stays true until OnSaved copies the key to persisted.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
      _currentSelTaskChainId = primaryKey;
    }

    protected override void OnSave(BatchSave batchSave)
    {
      base.OnSave(batchSave);
    }

    /// <summary>
    /// Only a successful insert or update moves current into persisted, which clears IsDirty and,
    /// with a nonzero key, IsNew. A failed save or any other SQL type leaves the row dirty. The
    /// base class is notified after the copy.
    /// </summary>
    protected override void OnSaved(bool bSucceeded)
    {
      if (bSucceeded && ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
      {
        _persistedSelTaskChainId = _currentSelTaskChainId;
        _persistedParentTask = _currentParentTask;
        _persistedItemTask = _currentItemTask;
        _persistedInfoText = _currentInfoText;
        _persistedRegistered = _currentRegistered;
        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
        _persistedUpdated = _currentUpdated;
        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
        _persistedUpdatedCount = _currentUpdatedCount;
      }
      base.OnSaved(bSucceeded);
    }

    /// <summary>
    /// Each current field is passed by reference, so the validator can rewrite values in place.
    /// This bypasses the setters, so no change events fire.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentSelTaskChainId, _tableInfo.SelTaskChainId);
      rowValidator.ValidateField(ref _currentParentTask, _tableInfo.ParentTask);
      rowValidator.ValidateField(ref _currentItemTask, _tableInfo.ItemTask);
      rowValidator.ValidateField(ref _currentInfoText, _tableInfo.InfoText);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    
    #region Idx
    
    /// <summary>
    /// Base for all SelTaskChain indexes. Each index starts from the default table info and can
    /// become a loaded row or a row collection, either explicitly or by implicit conversion.
    /// </summary>
    public  abstract class SelTaskChainRowIdxBase : IdxBase<SelTaskChainTableInfo>
    {
      protected SelTaskChainRowIdxBase()
      : base(TablesInfo.GetSelTaskChainTableInfo())
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public SelTaskChainTableInfo SelTaskChainTableInfo 
      { 
        get { return TableInfo; }
      }  
      public SelTaskChainRow ToSelTaskChainRow()
      {
        return ToSelTaskChainRow((ITableRowLoadHandler)null);
      }

      /// <summary>
      /// The row is created with this index as its constructor argument, so it takes this index's
      /// TableInfo. It is then loaded through RowLoad with the given handler, which may be null.
      /// </summary>
      public SelTaskChainRow ToSelTaskChainRow(ITableRowLoadHandler handler)
      {
        SelTaskChainRow row = (SelTaskChainRow)ClassFactory.Create(typeof(SelTaskChainRow), new object[] { this });
        row.RowLoad(handler);
        return row;
      }
      
      /// <summary>
      /// Any assignment of an index to a SelTaskChainRow variable loads a row at that point.
      /// </summary>
      public static implicit operator SelTaskChainRow(SelTaskChainRowIdxBase pThis)
      {
        return pThis.ToSelTaskChainRow();
      }
      public SelTaskChainRows ToSelTaskChainRows()
      {
        return ToSelTaskChainRows((ITableRowLoadHandlerFactory)null);
      }

      // Idx receiving new ITableRowHandler allowing subscribing for events in newly loaded rows
      public SelTaskChainRows ToSelTaskChainRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        // Both the index and the handler factory are passed, which matches the two-argument branch
        // of PrivateSelTaskChainRowsFactory. That branch also accepts the null factory passed by
        // ToSelTaskChainRows().
        SelTaskChainRows rows = (SelTaskChainRows)ClassFactory.Create(typeof(SelTaskChainRows), new object[] { this, tableRowHandlerFactory });
        return rows;
      }
      
      public static implicit operator SelTaskChainRows(SelTaskChainRowIdxBase pThis)
      {
        return pThis.ToSelTaskChainRows();
      }
    }

    public abstract class SelTaskChainRowIdx : SelTaskChainRowIdxBase
    {
      protected SelTaskChainRowIdx()
      : base()
      {
      }
    }

    /// <summary>
    /// Finds a single row by its primary key value.
    /// </summary>
    public class IdxSelTaskChainId : SelTaskChainRowIdx
    {
			private int _selTaskChainId;

			public IdxSelTaskChainId(int selTaskChainId)
      {
				_selTaskChainId = selTaskChainId;
      }

			/// <summary>
			/// Writes the searched key into the row's current id directly, bypassing the read-only
			/// property and its events.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				SelTaskChainRow r = (SelTaskChainRow)row;
				r._currentSelTaskChainId = _selTaskChainId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
          // Restricts the query to rows whose SelTaskChainId equals the stored key.
          return TableInfo.SelTaskChainId.Equal(S.Parameter(_selTaskChainId));
				}
			}
		} 


    /// <summary>
    /// Index built from caller-supplied restrictions. UpdateRow leaves rows untouched, and the
    /// restriction starts as null until set or combined.
    /// </summary>
    public sealed class CustomSearch : SelTaskChainRow.SelTaskChainRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // OrderBy has only a getter, so the instance created here is the one InnerOrderBy always
        // returns.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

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
      /// The first call stores the restriction as given, and later calls wrap it. Calls combine
      /// left to right with no precedence: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
      /// gives (a And b) Or c.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Mirrors RestrictionAnd but joins with Or. A call on an empty search just stores the
      /// restriction.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion // Idx
  }
}
