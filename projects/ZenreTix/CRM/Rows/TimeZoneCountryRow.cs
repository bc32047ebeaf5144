/*
 * Represents one record that pairs a country id with a time zone id, plus registration and update
 * details. Each column is held twice: a persisted value, as last read or saved, and a current
 * value that the properties edit. Setters raise a shared callback and a per-field event before
 * they store a value. IsDirty and InnerFieldValuePairs compare the two copies to decide what to
 * write. OnLoad fills the persisted values and copies them to current, and OnSaved copies current
 * back to persisted after a successful insert or update. Nested index classes describe a lookup,
 * by key or by custom restriction, and turn into a loaded row or a row collection.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.ComponentModel;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Globalization;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	
	/// <Summary>
	/// A row/record in the TimeZoneCountry table
	/// </Summary>
	public class TimeZoneCountryRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every field lookup. It comes from the index given to the
		/// constructor, or from the shared table info, and OnLoad replaces it with the table info
		/// the reader was read with.
		/// </summary>
		private TimeZoneCountryTableInfo _tableInfo; 
		/// <summary>
		/// Per-field change events, raised only by the matching property setter and only when the
		/// value really changes. Outside code reaches them through the public event accessors
		/// further down.
		/// </summary>
		protected event OnFieldChange<int> _onCountryIdChange;
		protected event OnFieldChange<int> _onTimeZoneIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;
		protected event OnFieldChange<short> _onIsBuiltInChange;
	
		public override object this[string fieldName]
		{
			get
			{
				// Underscores are stripped and the name is lowercased, so "Time_Zone_Id",
				// "TIMEZONEID" and "timezoneid" all reach the same case.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "timezonecountryid": return TimeZoneCountryId;
					case "countryid": return CountryId;
					case "timezoneid": return TimeZoneId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					case "isbuiltin": return IsBuiltIn;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed with direct casts, so the boxed object must be exactly the
			// property's type; for example (object)5L given for "countryid" throws
			// InvalidCastException.
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The key cannot be set by name; it is set only through SetPrimaryKey or an
					// index's UpdateRow.
					case "timezonecountryid": throw new SoException("It is not possible assign a value to the primary key.");
					case "countryid": CountryId = (int)value; break;
					case "timezoneid": TimeZoneId = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					// UpdatedCount and IsBuiltIn need a boxed short, so a boxed int such as
					// (object)1 fails the cast.
					case "updatedcount": UpdatedCount = (short)value; break;
					case "isbuiltin": IsBuiltIn = (short)value; break;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
	
		/// <summary>
		/// Returns the last loaded or saved value, not the current one. For a saved row the field
		/// must belong to this exact TableInfo instance (a reference comparison); for a new row any
		/// table info for the same table is accepted. Any other field yields null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (((object) field.Parent == (object) TableInfo && !IsNew) ||
				  (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
			switch (field.Name.Replace("_", "").ToLowerInvariant())
			{
				// Each value is gated by the read right from _sentries. Without that right the
				// type's default (0 or DateTime.MinValue) is returned, which looks the same as a
				// stored zero; IsPersistedFieldValueKnown tells the two apart.
				case "timezonecountryid": return _sentries.FieldRight(_tableInfo.TimeZoneCountryId).CanDo(EFieldRight.Read) ? _persistedTimeZoneCountryId : (int) 0;
                case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : (int) 0;
				case "timezoneid": return _sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read) ? _persistedTimeZoneId : (int) 0;
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int) 0;
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int) 0;
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
				case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short) 0;
				// An unknown name on a matching table throws here, while a field of some other
				// table returns null above.
				default: throw new SoException("Unknown field: " + field.Name);
			}
				}
			else
				return null;
		}
	
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{	
			// Uses the same table match as GetPersistedFieldValue, so the two methods agree on
			// which fields they can answer for.
			if (((object) field.Parent == (object) TableInfo && !IsNew) ||
				  (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
			switch (field.Name.Replace("_", "").ToLowerInvariant())
			{
				case "timezonecountryid": return _sentries.FieldRight(_tableInfo.TimeZoneCountryId).CanDo(EFieldRight.Read);
				case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
				case "timezoneid": return _sentries.FieldRight(_tableInfo.TimeZoneId).CanDo(EFieldRight.Read);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
			}
			}
			// Reached both for a field of another table and for an unknown name on this table, so
			// both give false here, where GetPersistedFieldValue throws for an unknown name.
			return false;
		}
	
		/// <summary>
		/// Persisted copy: the values as last read by OnLoad or last saved by OnSaved. A zero key
		/// here is what marks the row as new.
		/// </summary>
		protected int _persistedTimeZoneCountryId = 0;
		protected int _persistedCountryId = 0;
		protected int _persistedTimeZoneId = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		protected short _persistedIsBuiltIn = 0;
		/// <summary>
		/// Current copy: what the properties read and write. Reset and OnSaved keep it in step with
		/// the persisted copy.
		/// </summary>
		protected int _currentTimeZoneCountryId = 0;
		protected int _currentCountryId = 0;
		protected int _currentTimeZoneId = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		protected short _currentIsBuiltIn = 0;

		protected internal TimeZoneCountryRow(TimeZoneCountryRowIdxBase idx)
			: base(idx)
		{
			// With an index, the row uses the index's table info, so field lookups match the
			// columns that the index restricts on.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTimeZoneCountryTableInfo();
			}
		}
	
		/// <summary>
		///  Creates a new empty and unsaved TimeZoneCountryRow. 
		/// </summary>
		public static TimeZoneCountryRow CreateNew()
		{
			// The row has every field at its initial value and a zero key, so IsNew is true until
			// it is loaded or saved.
			TimeZoneCountryRow row = (TimeZoneCountryRow)ClassFactory.Create(typeof(TimeZoneCountryRow));
			
			return row;
		}
	
		/// <summary>
		/// Creates a TimeZoneCountryRow and initialise it with a reader.
		/// </summary>
		public static TimeZoneCountryRow GetFromReader(SoDataReader reader, TimeZoneCountryTableInfo tableInfo)
		{
			TimeZoneCountryRow row = CreateNew();
		
			// If the key column reads as null, the row comes back new and empty instead of
			// reaching OnLoad, whose casts expect every column to hold a value.
			if(reader[tableInfo.TimeZoneCountryId] != null)
				row.Load(reader, tableInfo);
	
			return row;
		}
	
		public static TimeZoneCountryRow GetFromCustomSearch(CustomSearch query)
		{
			// Creates a row bound to the query and calls RowLoad on it, through the nested index
			// class's conversion.
			return query.ToTimeZoneCountryRow();
		}
	
		public static TimeZoneCountryRow GetFromIdxTimeZoneCountryId(int timeZoneCountryId)
		{
			// The index is turned into a row by the implicit operator defined below, which creates
			// a row bound to the index and calls RowLoad.
			return new IdxTimeZoneCountryId(timeZoneCountryId);
		}
	
	    /// <summary>
		/// TableInfo for TimeZoneCountry.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
			return _tableInfo;
			}
		}

		public TimeZoneCountryTableInfo TimeZoneCountryTableInfo
		{
			get
			{
			// Returns the same object as TableInfo, typed so that callers can reach the named
			// columns.
			return _tableInfo;
			}
		}

		
		/// <summary>
		///  Sets all non-explicitly set fields to default values.
		/// </summary>
		public override void SetDefaults()
		{
		RowDefaulter.SetDefaults(this);
		}
	
		/// <summary>
		/// ToString() for TimeZoneCountryRow
		/// </summary>
		public override string ToString()
		{
			string str = "TimeZoneCountry ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			// For example, a new row whose CountryId has been set prints "TimeZoneCountry [New]
			// [Dirty] (0) ".
			str += "(" + _currentTimeZoneCountryId.ToString() + ") ";
			return str;
		}
	
		/// <summary>
		/// Primary key value of this record.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so it reflects a key set by SetPrimaryKey or an index before
			// any save.
			get { return S.Parameter(Convert.ToInt32(_currentTimeZoneCountryId)); }
		}
	
		/// <summary>
		/// Primary key of TimeZoneCountry.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TimeZoneCountryId; }
		}
	
		/// <summary>
		/// Indicates whether this row is new (not saved) or not.
		/// </summary>
		public override bool IsNew
		{
			// Checks the persisted key only, so a row whose current key was set but not yet loaded
			// or saved still counts as new.
			get { return _persistedTimeZoneCountryId == 0; }
		}
	
		/// <summary>
		/// Indicates whether this row has unsaved changes.
		/// </summary>
		public override bool IsDirty
		{
			// Any field differing makes the row dirty, the key included. For example, an
			// IdxTimeZoneCountryId for key 7 sets the current key to 7 while the persisted key
			// stays 0, so the row is dirty until it is loaded.
			get { return _currentTimeZoneCountryId != _persistedTimeZoneCountryId || _currentCountryId != _persistedCountryId || _currentTimeZoneId != _persistedTimeZoneId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentIsBuiltIn != _persistedIsBuiltIn; }
		}
	
		/// <summary>
		/// Returns a collection of all field/value pairs.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
	
				// An insert sends all nine columns, the current key among them; an update sends
				// only the columns whose current value differs from the persisted one.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.TimeZoneCountryId] = S.Parameter(_currentTimeZoneCountryId);
					fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
					fieldValuePairs[_tableInfo.TimeZoneId] = S.Parameter(_currentTimeZoneId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn);
				}
				else
				{
					// An update cannot change the key column; a changed current key throws instead
					// of being written. For example, a loaded row whose CountryId went from 3 to 5
					// yields a single pair, CountryId = 5.
					if (_currentTimeZoneCountryId != _persistedTimeZoneCountryId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TimeZoneCountry.TimeZoneCountryId) should be the same for an SQL UPDATE command!");
					if (_currentCountryId != _persistedCountryId)
						fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
					if (_currentTimeZoneId != _persistedTimeZoneId)
						fieldValuePairs[_tableInfo.TimeZoneId] = S.Parameter(_currentTimeZoneId);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					if (_currentIsBuiltIn != _persistedIsBuiltIn)
						fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn);
				}
	
				return fieldValuePairs;
			}
		}
	
		/// <summary>
		/// Gets the value of TimeZoneCountryId.
		/// </summary>
		public virtual int TimeZoneCountryId
		{
			get { return _currentTimeZoneCountryId; }
		}
		
		/// <summary>
		/// Gets or sets the value of CountryId.
		/// </summary>
		public virtual int CountryId
		{
			get { return _currentCountryId; }
			// An equal value does nothing and raises nothing. Otherwise the shared _onValueChange
			// gets the field, the persisted value, the old current value and the new one, then the
			// per-field event gets the same three values. The field is assigned last, so handlers
			// still read the old value through the getter, and a handler that throws leaves it
			// unchanged.
			set
			{
				if (_currentCountryId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.CountryId, _persistedCountryId, _currentCountryId, value);
					
					if (_onCountryIdChange != null)
						_onCountryIdChange(this, _persistedCountryId, _currentCountryId, value);
					_currentCountryId = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of TimeZoneId.
		/// </summary>
		public virtual int TimeZoneId
		{
			get { return _currentTimeZoneId; }
			set
			{
				// Follows the same order as CountryId: both notifications first, then the
				// assignment.
				if (_currentTimeZoneId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TimeZoneId, _persistedTimeZoneId, _currentTimeZoneId, value);
					
					if (_onTimeZoneIdChange != null)
						_onTimeZoneIdChange(this, _persistedTimeZoneId, _currentTimeZoneId, value);
					_currentTimeZoneId = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of Registered.
		/// 
		/// Description: Timestamp indicating when the record was initially added to the system
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				// DateTime values are compared with !=, so assigning an equal timestamp raises no
				// events.
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					
					if (_onRegisteredChange != null)
						_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of RegisteredAssociateId.
		/// 
		/// Description: Id of the person initially adding the record to the system
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					
					if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of Updated.
		/// 
		/// Description: Timestamp indicating when the record was last updated
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					
					if (_onUpdatedChange != null)
						_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of UpdatedAssociateId.
		/// 
		/// Description: Id of the person having updated the record last
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					
					if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of UpdatedCount.
		/// 
		/// Description: Counter of updates
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				// The setter only stores what it is given; nothing in this class increments the
				// counter on save.
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the value of IsBuiltIn.
		/// 
		/// Description: Indicates if record is built in, or user defined
		/// </summary>
		public virtual short IsBuiltIn
		{
			get { return _currentIsBuiltIn; }
			set
			{
				if (_currentIsBuiltIn != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.IsBuiltIn, _persistedIsBuiltIn, _currentIsBuiltIn, value);
					
					if (_onIsBuiltInChange != null)
						_onIsBuiltInChange(this, _persistedIsBuiltIn, _currentIsBuiltIn, value);
					_currentIsBuiltIn = value;
				}
			}
		}

		/// <summary>
		/// These accessors expose the protected event fields, so outside code can only subscribe or
		/// unsubscribe, and the setters raise the events.
		/// </summary>
		public event OnFieldChange<int> OnCountryIdChange
		{
			add { _onCountryIdChange += value; }
			remove { _onCountryIdChange -= value; }
		}

		public event OnFieldChange<int> OnTimeZoneIdChange
		{
			add { _onTimeZoneIdChange += value; }
			remove { _onTimeZoneIdChange -= value; }
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		public event OnFieldChange<short> OnIsBuiltInChange
		{
			add { _onIsBuiltInChange += value; }
			remove { _onIsBuiltInChange -= value; }
		}

		/// <summary>
		/// Resets all current values back to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved edits by copying the persisted values over the current ones,
			// without raising any change events; afterwards IsDirty is false.
			_currentTimeZoneCountryId = _persistedTimeZoneCountryId;
			_currentCountryId = _persistedCountryId;
			_currentTimeZoneId = _persistedTimeZoneId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentIsBuiltIn = _persistedIsBuiltIn;
		}
	
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Later column lookups use the table info that the reader was read with.
			_tableInfo = (TimeZoneCountryTableInfo)tableInfo;
	
			// Each column is unboxed with a direct cast, so it must hold exactly the matching
			// type. GetFromReader checks only the key column for null before calling Load.
			_persistedTimeZoneCountryId = (int)reader[_tableInfo.TimeZoneCountryId];
			_persistedCountryId = (int)reader[_tableInfo.CountryId];
			_persistedTimeZoneId = (int)reader[_tableInfo.TimeZoneId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
			// Copies the loaded values into the current ones so that the row starts clean, without
			// raising setter events.
			Reset();
		}
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key stays 0 until OnSaved, so IsNew
			// stays true and InnerFieldValuePairs keeps building an insert.
			_currentTimeZoneCountryId = primaryKey;
		}
	
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
	
		protected override void OnSaved(bool bSucceeded)
		{
			// Persisted values are refreshed only after a successful insert or update. For any
			// other SqlType, or on failure, they are kept, so the row stays dirty, and after a
			// failed insert it stays new. The base class is notified afterwards.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedTimeZoneCountryId = _currentTimeZoneCountryId;
				_persistedCountryId = _currentCountryId;
				_persistedTimeZoneId = _currentTimeZoneId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedIsBuiltIn = _currentIsBuiltIn;
			}
			base.OnSaved(bSucceeded);
		}
	
		/// <summary>
		/// Calls ValidateField() on each field in this row with the rowValidator.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// The validator gets references to the current fields, so it can change them directly,
			// bypassing the setters and their events.
			rowValidator.ValidateField(ref _currentTimeZoneCountryId, _tableInfo.TimeZoneCountryId);
			rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
			rowValidator.ValidateField(ref _currentTimeZoneId, _tableInfo.TimeZoneId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
		}
	
		/// <summary>
		/// Abstract class used to define search criterea for TimeZoneCountry.
		/// </summary>
		public abstract class TimeZoneCountryRowIdxBase : IdxBase<TimeZoneCountryTableInfo>
		{
			/// <summary> 
			/// Protected ctor used for all derived classes.
			/// </summary> 
			protected TimeZoneCountryRowIdxBase()
				: base(TablesInfo.GetTimeZoneCountryTableInfo())
			{

			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public TimeZoneCountryTableInfo TimeZoneCountryTableInfo 
			{ 
				// Returns the same object as the inherited TableInfo.
				get { return TableInfo; } 
			}

			/// <summary> 
			/// Converts an Idx to a TimeZoneCountryRow.
			/// </summary> 
			public TimeZoneCountryRow ToTimeZoneCountryRow()
			{
				return ToTimeZoneCountryRow((ITableRowLoadHandler)null);
			}
			
			public TimeZoneCountryRow ToTimeZoneCountryRow(ITableRowLoadHandler handler)
			{
				// The row is built with this index as its constructor argument, so it takes this
				// index's table info; it is then loaded with the handler, which may be null.
				TimeZoneCountryRow row = (TimeZoneCountryRow)ClassFactory.Create(typeof(TimeZoneCountryRow), this);
				row.RowLoad(handler);
				return row; 
			}

			/// <summary> 
			/// The implicit operator that converts an Idx to a TimeZoneCountryRow.
			/// Calling this operator is the same as calling ToTimeZoneCountryRow()
			/// </summary> 
			public static implicit operator TimeZoneCountryRow(TimeZoneCountryRowIdxBase pThis)
			{
				// Every conversion creates and loads a new row, so converting the same index twice
				// gives two separate row objects.
				return pThis.ToTimeZoneCountryRow();
			}
		
			/// <summary> 
			/// Converts an Idx to a TimeZoneCountryRows.
			/// </summary> 
			public TimeZoneCountryRows ToTimeZoneCountryRows()
			{
				return ToTimeZoneCountryRows((ITableRowLoadHandlerFactory)null);
			}
			
			public TimeZoneCountryRows ToTimeZoneCountryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection is created with this index and the handler factory; no load is
				// called here.
				TimeZoneCountryRows rows = (TimeZoneCountryRows)ClassFactory.Create(typeof(TimeZoneCountryRows), this, tableRowHandlerFactory);
				return rows;
			}
			
			/// <summary> 
			/// The implicit operator that converts an Idx to a TimeZoneCountryRows. 
			/// Calling this operator is the same as calling ToTimeZoneCountryRows()
			/// </summary> 
			public static implicit operator TimeZoneCountryRows(TimeZoneCountryRowIdxBase pThis)
			{
				// Like the row conversion, each conversion builds a new collection.
				return pThis.ToTimeZoneCountryRows();
			}
		}
	
		/// <summary>
		/// Abstract class used to define search criterea for TimeZoneCountry.
		/// </summary>
		public abstract class TimeZoneCountryRowIdx : TimeZoneCountryRowIdxBase
		{
			protected TimeZoneCountryRowIdx() {}
		}

		/// <summary> 
		/// Defines a search for a TimeZoneCountryRow by its primary key. 
		/// </summary>
		public class IdxTimeZoneCountryId : TimeZoneCountryRowIdx
		{
			private int _timeZoneCountryId;
			/// <summary>
			/// Stores only the key; the search runs when the index is converted to a row or a
			/// collection.
			/// </summary>
			public IdxTimeZoneCountryId(int timeZoneCountryId)
				: base()
			{
				_timeZoneCountryId = timeZoneCountryId;
			}

			public override void UpdateRow(TableRowBase row)
			{
				TimeZoneCountryRow timeZoneCountryRow = (TimeZoneCountryRow)row;
				// Writes the key straight into the current field. The persisted key stays 0, so
				// the row still counts as new.
				timeZoneCountryRow._currentTimeZoneCountryId = _timeZoneCountryId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches on key equality, with the key passed as a parameter.
				get { return TableInfo.TimeZoneCountryId.Equal(S.Parameter(_timeZoneCountryId)); }
			}
		}

		/// <summary> 
		/// Defines a custom search for a TimeZoneCountryRow. 
		/// </summary>
		public sealed class CustomSearch : TimeZoneCountryRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by is created here, so OrderBy is never null and callers can extend
				// it. The restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key, so nothing is copied to the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override Restriction InnerRestriction
			{
				// Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction;}
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy;}
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts its argument as it is; later calls combine left to right
				// in call order. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) builds a.Or(b).And(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd: a null restriction is replaced, otherwise the new
				// one is joined with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
