/*
 * Holds one time zone record as two parallel sets of fields: values last loaded from or saved to
 * the database, and current values edited through the properties or the string indexer. OnLoad
 * fills the persisted set from a reader and then copies it into the current set. Property setters
 * change only the current set and raise change events. InnerFieldValuePairs compares the two sets
 * to build the column values for an insert or an update, and OnSaved copies current into persisted
 * after a successful insert or update. Nested index classes describe how to find rows, by id or by
 * a custom restriction, and convert implicitly into a loaded row or a row collection.
 */
using System;
using ZenreTix;
using ZenreTix.ClientContext;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Conversion;
using ZenreTix.CRM.Globalization;
using ZenreTix.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Base;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// IsNew and IsDirty are worked out only by comparing the persisted and current field sets; a
    /// persisted id of 0 marks a row that was never loaded or saved.
    /// </summary>
    public class TimeZoneRow : TableRowBase
    {
			 /// <summary>
		/// All generated tables will now have a _tableInfo variable that will point to this class.
		/// </summary>
    	private TimeZoneTableInfo _tableInfo;

    	public override object this[string fieldName
		]
		{
		    get
		    {
				// Names are matched after removing underscores and lower-casing, so
				// "Time_Zone_Id", "TIMEZONEID" and "timeZoneId" all reach the first case. Reads
				// return the current values, which may not be saved yet, not the persisted ones.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
			    {
				  case "timezoneid":
					  return TimeZoneId;
 
				  case "name":
					  return Name;
 
				  case "utcdiff":
					  return UtcDiff;
 
				  case "tzcode":
					  return TzCode;
 
				  case "extrainfo":
					  return ExtraInfo;
 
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
 
				  case "isbuiltin":
					  return IsBuiltIn;
             default:
                throw new SoException("Unknown field: " + fieldName);
			    }
		    }
		    set
		    {
				// Each case unboxes value to the field's exact type, so a boxed int passed for
				// utcdiff, updatedcount or isbuiltin throws InvalidCastException, and null throws
				// for the value-type fields. Writes go through the properties, so change events
				// fire just as for direct property assignments.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
				  // There is no setter path for the key here; it is set instead through
				  // SetPrimaryKey, IdxTimeZoneId.UpdateRow, or Reset after loading.
				  case "timezoneid":
					  throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
 
				    case "name":
				        Name = (string)value;
				        break;

				    case "utcdiff":
				        UtcDiff = (short)value;
				        break;

				    case "tzcode":
				        TzCode = (string)value;
				        break;

				    case "extrainfo":
				        ExtraInfo = (string)value;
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

				    case "isbuiltin":
				        IsBuiltIn = (short)value;
				        break;

             default:
                throw new SoException("Unknown field: " + fieldName);
				}      
		    }
		}
		
    /// <summary>
    /// Values as last read from or written to the database. They are compared with the _current
    /// fields to decide IsNew, IsDirty and which columns an update sends. Their initial values
    /// match the fallbacks GetPersistedFieldValue returns when read is denied.
    /// </summary>
    protected int _persistedTimeZoneId = 0;
    protected string _persistedName = string.Empty;
    protected short _persistedUtcDiff = 0;
    protected string _persistedTzCode = string.Empty;
    protected string _persistedExtraInfo = string.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId = 0;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId = 0;
    protected short _persistedUpdatedCount = 0;
    protected short _persistedIsBuiltIn = 0;

    /// <summary>
    /// Values as edited in memory. Property setters write here, Reset copies the persisted set in,
    /// and a successful OnSaved copies this set back into the persisted fields.
    /// </summary>
    protected int _currentTimeZoneId = 0;
    protected string _currentName = string.Empty;
    protected short _currentUtcDiff = 0;
    protected string _currentTzCode = string.Empty;
    protected string _currentExtraInfo = string.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId = 0;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId = 0;
    protected short _currentUpdatedCount = 0;
    protected short _currentIsBuiltIn = 0;
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // && binds tighter than ||, so this reads as (the same TableInfo instance and the row is
      // already stored) or (an equivalent table per IsSameTable and the row is still new). Fields
      // of any other table skip the switch and get null.
      if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
      {
         switch (field.Name.Replace("_", "").ToLowerInvariant())
			   {
				     case "timezoneid":
				         // Without read right on the field, the type's default is returned instead
				         // of the stored value, so callers see a blank rather than an error. The
				         // short cases box (short)0 so that the boxed type matches the real column
				         // type.
				         if (_sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read))
						       return _persistedTimeZoneId;
				         return 0;

				     case "name":
				         if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						       return _persistedName;
				         return string.Empty;

				     case "utcdiff":
				         if (_sentries.FieldRight(_tableInfo.UtcDiff).CanDo(EFieldRight.Read))
						       return _persistedUtcDiff;
				         return (short)0;

				     case "tzcode":
				         if (_sentries.FieldRight(_tableInfo.TzCode).CanDo(EFieldRight.Read))
						       return _persistedTzCode;
				         return string.Empty;

				     case "extrainfo":
				         if (_sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read))
						       return _persistedExtraInfo;
				         return string.Empty;

				     case "registered":
				         if (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
						       return _persistedRegistered;
				         return DateTime.MinValue;

				     case "registeredassociateid":
				         if (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
						       return _persistedRegisteredAssociateId;
				         return 0;

				     case "updated":
				         if (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
						       return _persistedUpdated;
				         return DateTime.MinValue;

				     case "updatedassociateid":
				         if (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
						       return _persistedUpdatedAssociateId;
				         return 0;

				     case "updatedcount":
				         if (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
						       return _persistedUpdatedCount;
				         return (short)0;

				     case "isbuiltin":
				         if (_sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read))
						       return _persistedIsBuiltIn;
				         return (short)0;

					    // Reaching here means the field passed the table check but its name
					    // matches none of the columns above.
					    default:
	    				    throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
			      }
		   }
       // A null result means the field failed the table check; an unreadable column of this table
       // returns a typed default instead.
       return null;
    }

    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
			// Uses the same table check as GetPersistedFieldValue, and the answer is the field's
			// read right, so "known" matches exactly the cases where that method returns the
			// stored value unmasked. An unrecognized name has no default case here and gives false
			// rather than throwing.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "timezoneid":
					    return _sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read);
 
				    case "name":
					    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

				    case "utcdiff":
					    return _sentries.FieldRight(_tableInfo.UtcDiff).CanDo(EFieldRight.Read);

				    case "tzcode":
					    return _sentries.FieldRight(_tableInfo.TzCode).CanDo(EFieldRight.Read);

				    case "extrainfo":
					    return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);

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

				    case "isbuiltin":
					    return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
				}
			}
			return false;
    }

    protected internal TimeZoneRow(TimeZoneRowIdxBase idx)
		: base(idx)
    {
    	// When built from an index, the row takes that index's table info, so index restrictions
    	// and row columns refer to the same TableInfo; with no index, the table info comes from
    	// TablesInfo.
    	if (idx != null)
        {
            _tableInfo = idx.TableInfo;
		}
		else
		{
            _tableInfo = TablesInfo.GetTimeZoneTableInfo();
		}
	}

	public static TimeZoneRow CreateNew()
	{
     // Creation goes through ClassFactory with no arguments, not through the protected internal
     // constructor that takes an index.
     return (TimeZoneRow)ClassFactory.Create(typeof(TimeZoneRow));
	}
	
   public static TimeZoneRow GetFromReader(SoDataReader reader, TimeZoneTableInfo tableInfo)
   {
     TimeZoneRow newRow = CreateNew();
     // When the key column reads null, Load is skipped and the caller gets an empty row that
     // reports IsNew, with every field at its initial value.
     if (reader[tableInfo.TimeZoneId] != null)
        newRow.Load(reader, tableInfo);
     return newRow;
   }
   public static TimeZoneRow GetFromCustomSearch(TimeZoneRow.CustomSearch query)
   {
      // The cast to the index base invokes its implicit conversion to TimeZoneRow, which creates a
      // row with the query as its index and loads it through RowLoad with no handler.
      return ((TimeZoneRow.TimeZoneRowIdxBase)query);
   }
   public static TimeZoneRow GetFromIdxTimeZoneId(int timeZoneId)
   {
      // The new IdxTimeZoneId converts implicitly through TimeZoneRowIdxBase, producing a row
      // loaded against the restriction TimeZoneId = timeZoneId.
      return new TimeZoneRow.IdxTimeZoneId(timeZoneId); 
   }
   public override TableInfo TableInfo
   {
    	get { return _tableInfo; }
   }
   /// <summary>
   /// Returns the same object as TableInfo, typed as TimeZoneTableInfo so callers can reach its
   /// column fields without a cast.
   /// </summary>
   public TimeZoneTableInfo TimeZoneTableInfo
   {
      get { return _tableInfo; }
   }
   public override void SetDefaults()
   {
      RowDefaulter.SetDefaults(this);
   }
   #region Methods
   public override string ToString()
   {
		// Only the id and the non-empty text fields appear, each text followed by ", ". For
		// example, a new row with only Name set to "UTC" gives "TimeZone [New] [Dirty] (0) UTC, ",
		// since the current Name differs from the empty persisted Name.
		string str = "TimeZone ";

		if (IsNew) str += "[New] ";
		if (IsDirty) str += "[Dirty] ";
		str += "(" + _currentTimeZoneId.ToString() + ") ";
		if (_currentName != string.Empty) str += _currentName + ", ";
		if (_currentTzCode != string.Empty) str += _currentTzCode + ", ";
		if (_currentExtraInfo != string.Empty) str += _currentExtraInfo + ", ";
		return str;
   }
   #endregion // Methods

   #region Database stuff
   protected override Parameter InnerPrimaryKeyValue
   {
     get
     {
        // Built from the current id, so it reflects an id set by SetPrimaryKey even before that id
        // is persisted.
        return S.Parameter(Convert.ToInt32(_currentTimeZoneId));
     }
   }
   protected override FieldInfo InnerPrimaryKey
   {
     get { return _tableInfo.TimeZoneId; }
   }         
   public override bool IsNew
   {
        // OnLoad and a successful OnSaved are the steps here that set the persisted id, so a
        // stored row whose id is 0 would still be treated as new.
        get { return _persistedTimeZoneId == 0; }
   }
   public override bool IsDirty
   {
        get
        {
            // Every column pair is compared, so setting a field back to its persisted value makes
            // the row clean again. Example: Name persisted as "A", set to "B" and then back to
            // "A", gives false.
            return _currentTimeZoneId != _persistedTimeZoneId ||
               _currentName != _persistedName ||
               _currentUtcDiff != _persistedUtcDiff ||
               _currentTzCode != _persistedTzCode ||
               _currentExtraInfo != _persistedExtraInfo ||
               _currentRegistered != _persistedRegistered ||
               _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
               _currentUpdated != _persistedUpdated ||
               _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
               _currentUpdatedCount != _persistedUpdatedCount ||
               _currentIsBuiltIn != _persistedIsBuiltIn;
        }
   }
   protected override ArgumentParameterCollection InnerFieldValuePairs
   {
     get
     {
        ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
        // A new row sends every column, including unchanged defaults and the current id, so the
        // insert writes a full record.
        if (IsNew)
        {
            fieldValuePairs[_tableInfo.TimeZoneId] = S.Parameter(_currentTimeZoneId);
            fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
            // Short columns are widened to int before becoming parameters; UpdatedCount and
            // IsBuiltIn are treated the same way here and in the update branch.
            fieldValuePairs[_tableInfo.UtcDiff] = S.Parameter((int)_currentUtcDiff);
            fieldValuePairs[_tableInfo.TzCode] = S.Parameter(_currentTzCode);
            fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
            fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
            fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter((int)_currentIsBuiltIn);
        }
        else
        {
            // For an existing row the key must be unchanged; any difference throws before any
            // column is collected.
            if (!(_currentTimeZoneId == _persistedTimeZoneId))
                 throw new SoIllegalOperationException("The persisted and current primary key (e.g. TimeZone.TimeZoneId) should be the same for an SQL UPDATE command!");
            // Only changed columns are added, so a row that is not dirty yields an empty
            // collection. Example: with only UtcDiff changed from 60 to 120, the collection holds
            // just UtcDiff = 120 as an int parameter.
            if (_currentName != _persistedName)
                fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
            if (_currentUtcDiff != _persistedUtcDiff)
                fieldValuePairs[_tableInfo.UtcDiff] = S.Parameter((int)_currentUtcDiff);
            if (_currentTzCode != _persistedTzCode)
                fieldValuePairs[_tableInfo.TzCode] = S.Parameter(_currentTzCode);
            if (_currentExtraInfo != _persistedExtraInfo)
                fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
            if (_currentRegistered != _persistedRegistered)
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated)
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount)
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
            if (_currentIsBuiltIn != _persistedIsBuiltIn)
                fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter((int)_currentIsBuiltIn);
        }
        return fieldValuePairs;
     }
   }
   #endregion  // Database stuff

   #region Generated fields
   /// <summary>
   /// Has no setter; the id is assigned by SetPrimaryKey, IdxTimeZoneId.UpdateRow or loading.
   /// </summary>
   public virtual int TimeZoneId
   {
      get { return _currentTimeZoneId; }
   }

   public virtual string Name
   {
		get { return _currentName; }
		set
		{
			// Equal values return early, so no event fires and nothing changes. Otherwise the
			// general _onValueChange handler runs first, then the field's own event, each
			// receiving the persisted, old current and new values. The field is assigned last, so
			// handlers still read the old value through the property, and a handler that throws
			// leaves the field unchanged.
			if (_currentName != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.Name, this._persistedName, this._currentName, value);
				if (_onNameChange != null)
					_onNameChange(this, _persistedName, _currentName, value);
				_currentName = value;
			}
		}

   }
   protected event OnFieldChange<string> _onNameChange;

   public virtual short UtcDiff
   {
		get { return _currentUtcDiff; }
		set
		{
			// Follows the same order as Name: compare, raise the general event and then the field
			// event with persisted, old and new values, then assign.
			if (_currentUtcDiff != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.UtcDiff, this._persistedUtcDiff, this._currentUtcDiff, value);
				if (_onUtcDiffChange != null)
					_onUtcDiffChange(this, _persistedUtcDiff, _currentUtcDiff, value);
				_currentUtcDiff = value;
			}
		}

   }
   protected event OnFieldChange<short> _onUtcDiffChange;

   public virtual string TzCode
   {
		get { return _currentTzCode; }
		set
		{
			// String != compares by value, so assigning an equal string that is a different
			// instance fires no events.
			if (_currentTzCode != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.TzCode, this._persistedTzCode, this._currentTzCode, value);
				if (_onTzCodeChange != null)
					_onTzCodeChange(this, _persistedTzCode, _currentTzCode, value);
				_currentTzCode = value;
			}
		}

   }
   protected event OnFieldChange<string> _onTzCodeChange;

   public virtual string ExtraInfo
   {
		get { return _currentExtraInfo; }
		set
		{
			if (_currentExtraInfo != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.ExtraInfo, this._persistedExtraInfo, this._currentExtraInfo, value);
				if (_onExtraInfoChange != null)
					_onExtraInfoChange(this, _persistedExtraInfo, _currentExtraInfo, value);
				_currentExtraInfo = value;
			}
		}

   }
   protected event OnFieldChange<string> _onExtraInfoChange;

   public virtual DateTime Registered
   {
		get { return _currentRegistered; }
		set
		{
			// DateTime != compares ticks and ignores Kind, so a value that differs only in Kind
			// counts as unchanged and raises nothing.
			if (_currentRegistered != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
				if (_onRegisteredChange != null)
					_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
				_currentRegistered = value;
			}
		}

   }
   protected event OnFieldChange<DateTime> _onRegisteredChange;

   public virtual int RegisteredAssociateId
   {
		get { return _currentRegisteredAssociateId; }
		set
		{
			if (_currentRegisteredAssociateId != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
				if (_onRegisteredAssociateIdChange != null)
					_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
				_currentRegisteredAssociateId = value;
			}
		}

   }
   protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

   public virtual DateTime Updated
   {
		get { return _currentUpdated; }
		set
		{
			if (_currentUpdated != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
				if (_onUpdatedChange != null)
					_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
				_currentUpdated = value;
			}
		}

   }
   protected event OnFieldChange<DateTime> _onUpdatedChange;

   public virtual int UpdatedAssociateId
   {
		get { return _currentUpdatedAssociateId; }
		set
		{
			if (_currentUpdatedAssociateId != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
				if (_onUpdatedAssociateIdChange != null)
					_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
				_currentUpdatedAssociateId = value;
			}
		}

   }
   protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

   public virtual short UpdatedCount
   {
		get { return _currentUpdatedCount; }
		set
		{
			if (_currentUpdatedCount != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
				if (_onUpdatedCountChange != null)
					_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
				_currentUpdatedCount = value;
			}
		}

   }
   protected event OnFieldChange<short> _onUpdatedCountChange;

   public virtual short IsBuiltIn
   {
		get { return _currentIsBuiltIn; }
		set
		{
			if (_currentIsBuiltIn != value)
			{
				if (_onValueChange != null)
					_onValueChange(this, _tableInfo.IsBuiltIn, this._persistedIsBuiltIn, this._currentIsBuiltIn, value);
				if (_onIsBuiltInChange != null)
					_onIsBuiltInChange(this, _persistedIsBuiltIn, _currentIsBuiltIn, value);
				_currentIsBuiltIn = value;
			}
		}

   }
   protected event OnFieldChange<short> _onIsBuiltInChange;
   /// <summary>
   /// Each public event forwards subscriptions to the protected backing event that the matching
   /// setter invokes, so outside code can subscribe while raising stays inside this class and its
   /// subclasses.
   /// </summary>
   public event OnFieldChange<string> OnNameChange
   {
      add {_onNameChange += value;}
      remove {_onNameChange -= value;}
   }

   public event OnFieldChange<short> OnUtcDiffChange
   {
      add {_onUtcDiffChange += value;}
      remove {_onUtcDiffChange -= value;}
   }

   public event OnFieldChange<string> OnTzCodeChange
   {
      add {_onTzCodeChange += value;}
      remove {_onTzCodeChange -= value;}
   }

   public event OnFieldChange<string> OnExtraInfoChange
   {
      add {_onExtraInfoChange += value;}
      remove {_onExtraInfoChange -= value;}
   }

   public event OnFieldChange<DateTime> OnRegisteredChange
   {
      add {_onRegisteredChange += value;}
      remove {_onRegisteredChange -= value;}
   }

   public event OnFieldChange<int> OnRegisteredAssociateIdChange
   {
      add {_onRegisteredAssociateIdChange += value;}
      remove {_onRegisteredAssociateIdChange -= value;}
   }

   public event OnFieldChange<DateTime> OnUpdatedChange
   {
      add {_onUpdatedChange += value;}
      remove {_onUpdatedChange -= value;}
   }

   public event OnFieldChange<int> OnUpdatedAssociateIdChange
   {
      add {_onUpdatedAssociateIdChange += value;}
      remove {_onUpdatedAssociateIdChange -= value;}
   }

   public event OnFieldChange<short> OnUpdatedCountChange
   {
      add {_onUpdatedCountChange += value;}
      remove {_onUpdatedCountChange -= value;}
   }

   public event OnFieldChange<short> OnIsBuiltInChange
   {
      add {_onIsBuiltInChange += value;}
      remove {_onIsBuiltInChange -= value;}
   }
   #endregion

   #region Additional methods

			  /// <summary>
		  ///  Resets all current fields to their persisted value.
		  /// </summary>
		  protected override void Reset()
		  {
			  // Fields are written directly rather than through the properties, so discarding
			  // edits raises no change events; afterwards IsDirty is false.
			  _currentTimeZoneId = _persistedTimeZoneId;
			  _currentName = _persistedName;
			  _currentUtcDiff = _persistedUtcDiff;
			  _currentTzCode = _persistedTzCode;
			  _currentExtraInfo = _persistedExtraInfo;
			  _currentRegistered = _persistedRegistered;
			  _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			  _currentUpdated = _persistedUpdated;
			  _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			  _currentUpdatedCount = _persistedUpdatedCount;
			  _currentIsBuiltIn = _persistedIsBuiltIn;
		  }

			/// <summary>
		  /// Sets all persisted fields from current values read from SoDataReader.
		  /// </summary>
		  /// <param name="reader"></param>
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		  {
		  	// The table info given at load replaces the one set at construction, so later column
		  	// lookups use the table the reader was read with. Each column is unboxed to its exact
		  	// type, and a value of any other type throws InvalidCastException.
		  	_tableInfo = (TimeZoneTableInfo)tableInfo;
		  	_persistedTimeZoneId = (int)reader[_tableInfo.TimeZoneId];
		  	_persistedName = (string)reader[_tableInfo.Name];
		  	_persistedUtcDiff = (short)reader[_tableInfo.UtcDiff];
		  	_persistedTzCode = (string)reader[_tableInfo.TzCode];
		  	_persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
		  	_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		  	_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		  	_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		  	_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		  	_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		  	_persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
			// Copying into the current fields last leaves the freshly loaded row clean, and not
			// new as long as the id read was nonzero.
			Reset();
		  }

			  /// <summary>
		  /// Sets primary key from a primary key integer value. Fields of type float must not be used for the primary key.
		  /// </summary>
		  /// <param name="primaryKey"></param>
		  protected override void SetPrimaryKey(int primaryKey)
		  {
			  // Only the current id changes, so IsNew stays true until a successful save copies
			  // the id into the persisted field.
			  _currentTimeZoneId = primaryKey;
		  }

			  protected override void OnSave(BatchSave batchSave)
		  {
			  base.OnSave(batchSave);
		  }

			/// <summary>
		  /// Called by the base class when the SQL update command has succeeded or failed.
		  /// </summary>
		  /// <param name="bSucceeded"></param>
		  protected override void OnSaved(bool bSucceeded)
		  {
			  // A failed save, or one that was neither an insert nor an update, leaves the
			  // persisted fields untouched, so the row stays dirty. After success the two sets
			  // match, IsDirty turns false and, with a nonzero id, IsNew turns false.
			  if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			  {
		  		_persistedTimeZoneId = _currentTimeZoneId;
		  		_persistedName = _currentName;
		  		_persistedUtcDiff = _currentUtcDiff;
		  		_persistedTzCode = _currentTzCode;
		  		_persistedExtraInfo = _currentExtraInfo;
		  		_persistedRegistered = _currentRegistered;
		  		_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
		  		_persistedUpdated = _currentUpdated;
		  		_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
		  		_persistedUpdatedCount = _currentUpdatedCount;
		  		_persistedIsBuiltIn = _currentIsBuiltIn;
			  }
			  // The base call comes after the copy, so the row's persisted state is already
			  // updated when it runs.
			  base.OnSaved(bSucceeded);
		  }
		  #endregion

   #region Validation

			/// <summary>
		  /// Validates this row.
		  /// </summary>
		  /// <param name="rowValidator">The rowValidator contains a list of validation errors.</param>
		  public override void Validate(RowValidator rowValidator)
		  {
			  // Fields are passed by reference, so the validator can rewrite current values as
			  // well as check them; any change it makes counts toward IsDirty.
			  rowValidator.ValidateField(ref _currentTimeZoneId, _tableInfo.TimeZoneId);
			  rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			  rowValidator.ValidateField(ref _currentUtcDiff, _tableInfo.UtcDiff);
			  rowValidator.ValidateField(ref _currentTzCode, _tableInfo.TzCode);
			  rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			  rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			  rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			  rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			  rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			  rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			  rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
		  }
		  #endregion
		  		  #region Indexes

  		  #region TimeZoneRowIdxBase

		/// <summary>
		/// A base class for all indexes on TimeZone.
		/// </summary>
		public abstract class TimeZoneRowIdxBase : IdxBase<TimeZoneTableInfo>
		{
			/// <summary>
			/// Every index is bound at construction to the time zone table info from TablesInfo.
			/// </summary>
			protected TimeZoneRowIdxBase() : base(TablesInfo.GetTimeZoneTableInfo()){}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public TimeZoneTableInfo TimeZoneTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Converts this index to a TimeZoneRow.
			/// </summary>
			/// <returns></returns>
			public TimeZoneRow ToTimeZoneRow()
			{
				return ToTimeZoneRow(null);
			}

			/// <summary>
			/// Converts this index to a TimeZoneRow, using
			/// a given RowLoadHandler.
			/// </summary>
			/// <param name="handler"></param>
			/// <returns></returns>
			public TimeZoneRow ToTimeZoneRow(ITableRowLoadHandler handler)
			{
				// This index is passed as the constructor argument, so the row takes its table
				// info from the index; RowLoad then loads it with the given handler, which the
				// parameterless overload passes as null.
				TimeZoneRow row = (TimeZoneRow)ClassFactory.Create(typeof(TimeZoneRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Converts this index to a TimeZoneRow.
			/// </summary>
			/// <returns></returns>
			public static implicit operator TimeZoneRow(TimeZoneRowIdxBase pThis)
			{
				// Each application of the conversion creates and loads a new row, so assigning an
				// index to a TimeZoneRow variable is a load, not a cheap cast.
				return pThis.ToTimeZoneRow();
			}

			/// <summary>
			/// Converts this index to a collection of TimeZoneRows.
			/// </summary>
			/// <returns></returns>
			public TimeZoneRows ToTimeZoneRows()
			{
				return ToTimeZoneRows(null);
			}

			/// <summary>
			/// Converts this index to a collection of TimeZoneRows, using a
			/// TimeZoneRowHandlerFactory.
			/// </summary>
			/// <param name="tableRowHandlerFactory"></param>
			/// <returns></returns>
			public TimeZoneRows ToTimeZoneRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection receives this index and the handler factory, which may be null,
				// and handles its own row loading.
				TimeZoneRows tableRows = (TimeZoneRows)ClassFactory.Create(typeof(TimeZoneRows), new object[] { this, tableRowHandlerFactory });
				return tableRows;
			}

			/// <summary>
			/// Converts this index to a collection of TimeZoneRows.
			/// </summary>
			/// <returns></returns>
			public static implicit operator TimeZoneRows(TimeZoneRowIdxBase pThis)
			{
				return pThis.ToTimeZoneRows();
			}
		}
		#endregion

    #region TimeZoneRowIdx
	/// <summary>
	/// Abstract layer between the index base and the concrete indexes; IdxTimeZoneId and
	/// CustomSearch derive from it.
	/// </summary>
	public abstract class TimeZoneRowIdx : TimeZoneRowIdxBase
	{
	    protected TimeZoneRowIdx() {}
	}

		#endregion  // TimeZoneRowIdx

		#region IdxTimeZoneId

		public class IdxTimeZoneId : TimeZoneRowIdx
		{
			private int _timeZoneId;

			public IdxTimeZoneId(int timeZoneId)
			{
				_timeZoneId = timeZoneId;
			}

		    /// <summary>
		    /// Copies the searched id into the row's current key. As a nested class it can write
		    /// the protected field directly, which bypasses the change events.
		    /// </summary>
		    public override void UpdateRow(TableRowBase row)
		    {
				TimeZoneRow tableRow = (TimeZoneRow)row;
				tableRow._currentTimeZoneId = _timeZoneId;
		    }

		    protected override Restriction InnerRestriction
			{
				get
				{
			   // Matches rows whose TimeZoneId equals the id given to the constructor; for
			   // example, new IdxTimeZoneId(5) restricts to TimeZoneId = 5.
			   return TableInfo.TimeZoneId.Equal(S.Parameter(_timeZoneId));
				}
			}
		}
		#endregion  // IdxTimeZoneId

		#region CustomSearch

		/// <summary>
		/// Lets callers build an arbitrary restriction and ordering for time zone queries. The
		/// restriction stays null until it is set or combined.
		/// </summary>
		public sealed class CustomSearch : TimeZoneRowIdx
		{
			private Restriction _restriction;
		  	private OrderBy _orderBy;

			public CustomSearch()
		  	{
		  	    // OrderBy is created once here and has no setter, so callers add sort terms to
		  	    // this object instead of replacing it.
		  	    _orderBy = PrivateSelect.CreateOrderBy();
		  	}

      		/// <summary>
      		/// Left empty, since a custom restriction carries no single key value to copy into the
      		/// row.
      		/// </summary>
      		public override void UpdateRow(TableRowBase row) {}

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

		  	public void RestrictionAnd(Restriction rightHandSide)
		  	{
		  		// The first call, whether And or Or, just stores the given restriction; later
		  		// calls combine with what is already there, from left to right. Example:
		  		// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
		  		if (_restriction == null)
		  			_restriction = rightHandSide;
		  		else
		  			_restriction = _restriction.And(rightHandSide);
		  	}

		  	public void RestrictionOr(Restriction rightHandSide)
		  	{
		  		// Mirrors RestrictionAnd but joins the new restriction with Or.
		  		if (_restriction == null)
		  			_restriction = rightHandSide;
		  		else
		  			_restriction = _restriction.Or(rightHandSide);
		  	}
		}

		#endregion  // CustomSearch
		#endregion  // Indexes

    }
}
