/*
 * Holds one role record as two parallel sets of column values: the persisted set, matching what
 * was last read or saved, and the current set, which callers edit. OnLoad fills the persisted
 * values from a data reader and then copies them into the current ones. Property setters change
 * only current values and raise change events. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns them into insert or update parameters. After a successful insert or
 * update, OnSaved copies current back to persisted. Nested index classes describe a lookup by
 * primary key or a custom restriction, and convert implicitly into a loaded row or a row
 * collection.
 */
using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Services;

using LorvoNo.DataDirector.UDT.Data;
using Factory = ZenreTix.Factory.ClassFactory;
using LorvoNo.DataDirector.UDT.Rows;

namespace LorvoNo.DataDirector.UDT.Rows
{
	/// <summary>Purpose: Contains all DataDirector roles, which are based on flextemplates (User Defined tables), Default Content: PERSIST-FALSE</summary>
	/// <seealso cref="IBDD3ROLERows">IBDD3ROLE[s]</seealso>
	public class IBDD3ROLERow : TableRowBase
	{
		/// <summary>
		/// Table metadata that every column lookup in this class goes through. The constructor
		/// takes it from the index, or from CustomTablesInfo when there is no index, and OnLoad
		/// replaces it with the table info the reader was built for.
		/// </summary>
		private IBDD3ROLETableInfo _tableInfo;
		
		/// <remarks/>
		protected int _persistedIBDD3ROLEId;
		/// <remarks/>
		protected string _persistedName = String.Empty;
		/// <remarks/>
		protected int _persistedStatus;
		/// <remarks/>
		protected int _persistedReserved1;
		/// <remarks/>
		protected string _persistedReserved2 = String.Empty;
		/// <remarks/>
		protected short _persistedRank;
		/// <remarks/>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <remarks/>
		protected int _persistedRegisteredAssociateId;
		/// <remarks/>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <remarks/>
		protected int _persistedUpdatedAssociateId;
		/// <remarks/>
		protected string _persistedDescription = String.Empty;
		/// <remarks/>
		protected int _currentIBDD3ROLEId;
		/// <remarks/>
		protected string _currentName = String.Empty;
		/// <remarks/>
		protected int _currentStatus;
		/// <remarks/>
		protected int _currentReserved1;
		/// <remarks/>
		protected string _currentReserved2 = String.Empty;
		/// <remarks/>
		protected short _currentRank;
		/// <remarks/>
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <remarks/>
		protected int _currentRegisteredAssociateId;
		/// <remarks/>
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <remarks/>
		protected int _currentUpdatedAssociateId;
		/// <remarks/>
		protected string _currentDescription = String.Empty;		
		/// <remarks/>
		public override object this[string fieldName]
		{
			get
			{
				// The name is normalised by removing underscores and lower-casing it, so
				// "Registered_Associate_Id", "RegisteredAssociateId" and "registeredassociateid"
				// all reach the same case. Any other name throws SoException.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid"           : return IBDD3ROLEId;
					case "name"                  : return Name;
					case "status"                : return Status;
					case "reserved1"             : return Reserved1;
					case "reserved2"             : return Reserved2;
					case "rank"                  : return Rank;
					case "registered"            : return Registered;
					case "registeredassociateid" : return RegisteredAssociateId;
					case "updated"               : return Updated;
					case "updatedassociateid"    : return UpdatedAssociateId;
					case "description"           : return Description;
					default                      : throw new SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values go through the public properties, so change events fire. The casts are
				// unboxing casts, so the boxed type must match exactly: a boxed long given for
				// "status" throws InvalidCastException rather than being converted.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid"           : throw new SoException("It is not possible assign a value to the primary key.");
					case "name"                  : Name                  = (System.String)value; break;
					case "status"                : Status                = (System.Int32)value; break;
					case "reserved1"             : Reserved1             = (System.Int32)value; break;
					case "reserved2"             : Reserved2             = (System.String)value; break;
					case "rank"                  : Rank                  = (System.Int16)value; break;
					case "registered"            : Registered            = (DateTime)value; break;
					case "registeredassociateid" : RegisteredAssociateId = (System.Int32)value; break;
					case "updated"               : Updated               = (DateTime)value; break;
					case "updatedassociateid"    : UpdatedAssociateId    = (System.Int32)value; break;
					case "description"           : Description           = (System.String)value; break;
					default                      : throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <remarks/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalisation and exact-type unboxing as the indexer setter, and
			// also sets values through the properties. The primary key is refused here too; it is
			// set only by OnLoad, SetPrimaryKey or an index's UpdateRow.
			switch (fieldName.Replace("_", "").ToLowerInvariant())
			{
				case "ibdd3roleid"           : throw new SoException("It is not possible assign a value to the primary key.");
				case "name"                  : Name                  = (System.String)value; break;
				case "status"                : Status                = (System.Int32)value; break;
				case "reserved1"             : Reserved1             = (System.Int32)value; break;
				case "reserved2"             : Reserved2             = (System.String)value; break;
				case "rank"                  : Rank                  = (System.Int16)value; break;
				case "registered"            : Registered            = (DateTime)value; break;
				case "registeredassociateid" : RegisteredAssociateId = (System.Int32)value; break;
				case "updated"               : Updated               = (DateTime)value; break;
				case "updatedassociateid"    : UpdatedAssociateId    = (System.Int32)value; break;
				case "description"           : Description           = (System.String)value; break;
				default                      : throw new SoException("Unknown field: " + fieldName);
			}
		}
		
		/// <remarks/>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a stored row, the field must belong to this row's own TableInfo (compared with
			// ==). For a new row, any TableInfo describing the same table is accepted. Fields from
			// other tables get null instead of an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					// Without read rights, each column yields its type's default (0, an empty
					// string or DateTime.MinValue) instead of the stored value. A caller cannot
					// tell that apart from a real default, which is what
					// IsPersistedFieldValueKnown is for.
					case "ibdd3roleid"           : return _sentries.FieldRight(_tableInfo.IBDD3ROLEId).CanDo(EFieldRight.Read) ? (object)_persistedIBDD3ROLEId : (object)0;
					case "name"                  : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : String.Empty;
					case "status"                : return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? (object)_persistedStatus : (object)0;
					case "reserved1"             : return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? (object)_persistedReserved1 : (object)0;
					case "reserved2"             : return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? (object)_persistedReserved2 : String.Empty;
					case "rank"                  : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : (object)0;
					case "registered"            : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
					case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : (object)0;
					case "updated"               : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
					case "updatedassociateid"    : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : (object)0;
					case "description"           : return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? (object)_persistedDescription : String.Empty;
					default                      : throw new SoException("Unknown field: " + field.Name);
				}
			}
			
			// Field could not be found
			return null;
		}
		
		/// <remarks/>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Mirrors the table check and read-right check of GetPersistedFieldValue. An unknown
			// column name falls through to false rather than throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid"           : return _sentries.FieldRight(_tableInfo.IBDD3ROLEId).CanDo(EFieldRight.Read);
					case "name"                  : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "status"                : return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "reserved1"             : return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);
					case "reserved2"             : return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);
					case "rank"                  : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "registered"            : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated"               : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid"    : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "description"           : return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
				}
			}
			
			// Field could not be found
			return false;
		}
		
		/// <remarks/>
		protected internal IBDD3ROLERow(IBDD3ROLERowIdxBase idx) : base(idx)
		{
			// With an index, the row shares the index's table info, so both describe the same
			// table instance. Without one, it falls back to the shared custom-table metadata.
			if ( idx != null )
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = CustomTablesInfo.GetIBDD3ROLETableInfo();
		}
		
		/// <summary>
		/// Creates a new (nonpersisted) row of type IBDD3ROLERow, and adds it to the database.
		/// </summary>
		/// <returns>IBDD3ROLERow</returns>
		public static IBDD3ROLERow CreateNew()
		{
			// Only builds the object through the class factory; nothing is read or written here.
			// Because the persisted id starts at 0, the returned row reports IsNew.
			IBDD3ROLERow row = (IBDD3ROLERow) Factory.Create(typeof(IBDD3ROLERow));
			return row;
		}
		
		/// <summary>
		/// Used internally by the Caching System to generate new Row objects.
		/// </summary>
		/// <returns>IBDD3ROLERow</returns>
		public static IBDD3ROLERow GetFromReader(SoDataReader reader, IBDD3ROLETableInfo tableInfo)
		{
			IBDD3ROLERow row = CreateNew();
			// Loads only when the reader has a non-null id for this table. Otherwise the caller
			// gets an empty row whose IsNew is true.
			if (reader[tableInfo.IBDD3ROLEId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Used internally by the Caching System to generate new Row objects.
		/// </summary>
		/// <returns>IBDD3ROLERow</returns>
		public static IBDD3ROLERow GetFromCustomSearch(CustomSearch query)
		{
			// The implicit conversion defined on IBDD3ROLERowIdxBase runs here, so this line
			// creates the row and loads it using the search's restriction.
			IBDD3ROLERow row = query;
			return row;
		}
		
		/// <remarks/>
		public static IBDD3ROLERow GetFromIdxIBDD3ROLEId(int IBDD3ROLEId)
		{
			// The returned index converts implicitly to a row, so the row is loaded with a
			// restriction on this id.
			return new IdxIBDD3ROLEId(IBDD3ROLEId);
		}
		
		/// <remarks/>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <remarks/>
		public IBDD3ROLETableInfo IBDD3ROLETableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <remarks/>
		public override void SetDefaults(DefaulterStrategy strategy)
		{
			// Default values are handled entirely by RowDefaulter with the given strategy.
			RowDefaulter.SetDefaults(this, strategy);
		}
		
		/// <remarks/>
		public override string ToString()
		{
			// Example: a new row whose Name was set to "Admin", with empty Reserved2 and
			// Description, gives "IBDD3ROLE [New] [Dirty] (0) Admin, ". The trailing separator
			// after the last non-empty text field is kept.
			string output = String.Empty;
			
			output += "IBDD3ROLE ";
			if (IsNew)   output += "[New] ";
			if (IsDirty) output += "[Dirty] ";
			output += "(" + IBDD3ROLEId + ") ";
			if ( _currentName != String.Empty ) output += _currentName + ", ";
			if ( _currentReserved2 != String.Empty ) output += _currentReserved2 + ", ";
			if ( _currentDescription != String.Empty ) output += _currentDescription + ", ";
			return output;
		}
		
		/// <remarks/>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current id, not the persisted one, so a key assigned through SetPrimaryKey
			// or an index's UpdateRow is what gets matched.
			get { return S.Parameter(Convert.ToInt32(_currentIBDD3ROLEId)); }
		}

		/// <remarks/>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.IBDD3ROLEId; }
		}
		
		/// <remarks/>
		public override bool IsNew
		{
			// A row counts as new exactly when no non-zero id has been loaded or saved. A stored
			// record whose id is 0 would therefore also be treated as new.
			get { return (_persistedIBDD3ROLEId == 0); }
		}
		
		/// <remarks/>
		public override bool IsDirty
		{
			// True when any of the eleven columns differs between its current and persisted copy.
			// Strings are compared by value. Reset, OnLoad and a successful save all make this
			// false again.
			get { return (
				(_currentIBDD3ROLEId != _persistedIBDD3ROLEId) ||
				(_currentName != _persistedName) ||
				(_currentStatus != _persistedStatus) ||
				(_currentReserved1 != _persistedReserved1) ||
				(_currentReserved2 != _persistedReserved2) ||
				(_currentRank != _persistedRank) ||
				(_currentRegistered != _persistedRegistered) ||
				(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
				(_currentUpdated != _persistedUpdated) ||
				(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
				(_currentDescription != _persistedDescription) );
			}
		}

		/// <remarks/>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection ret = new ArgumentParameterCollection();
				
				// An insert sends every column, including the current primary key, and Rank is
				// widened to int for the parameter. An update sends only the changed columns.
				if (IsNew)
				{
					ret[_tableInfo.IBDD3ROLEId] = S.Parameter(_currentIBDD3ROLEId);
					ret[_tableInfo.Name] = S.Parameter(_currentName);
					ret[_tableInfo.Status] = S.Parameter(_currentStatus);
					ret[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					ret[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					ret[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					ret[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				else
				{
					// An update must target the key it was loaded with, so a changed current id
					// aborts with SoIllegalOperationException before any pairs are built.
					if (_currentIBDD3ROLEId != _persistedIBDD3ROLEId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3ROLE.IBDD3ROLEId) should be the same for an SQL UPDATE command!");
					// Example: persisted Name "A", current Name "B", all other columns unchanged;
					// the collection then holds only the Name pair. With no changes it comes back
					// empty.
					if (_currentName != _persistedName)
						ret[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentStatus != _persistedStatus)
						ret[_tableInfo.Status] = S.Parameter(_currentStatus);
					if (_currentReserved1 != _persistedReserved1)
						ret[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					if (_currentReserved2 != _persistedReserved2)
						ret[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					if (_currentRank != _persistedRank)
						ret[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					if (_currentRegistered != _persistedRegistered)
						ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentDescription != _persistedDescription)
						ret[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				
				return ret;
			}
		}

		/// <remarks/>
		public virtual int IBDD3ROLEId
		{
			// Read-only on purpose: the key changes only through OnLoad, SetPrimaryKey, Reset or
			// IdxIBDD3ROLEId.UpdateRow, never through a setter that would raise events.
			get { return _currentIBDD3ROLEId; }
		}
		
		
		/// <remarks/>
		public virtual string Name
		{
			get { return _currentName; }
			// Does nothing when the value is unchanged. Otherwise the general value-change handler
			// runs first, then the Name-specific one; both receive the persisted, old current and
			// new values. The field is assigned only after both, so a handler that throws leaves
			// the old value in place.
			set { if (_currentName != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if ( _onNameChange != null ) _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				} }
		}
		
		/// <remarks/>
		public virtual int Status
		{
			get { return _currentStatus; }
			// Same order as Name: general handler, then the field handler, then the assignment,
			// and only when the value actually changes.
			set { if (_currentStatus != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
					if ( _onStatusChange != null ) _onStatusChange(this, _persistedStatus, _currentStatus, value);
					_currentStatus = value;
				} }
		}
		
		/// <remarks/>
		public virtual int Reserved1
		{
			get { return _currentReserved1; }
			// Same change-only, handlers-before-assignment pattern as the other setters.
			set { if (_currentReserved1 != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
					if ( _onReserved1Change != null ) _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
					_currentReserved1 = value;
				} }
		}
		
		/// <remarks/>
		public virtual string Reserved2
		{
			get { return _currentReserved2; }
			// Same pattern. The comparison is by string value, so assigning an equal string raises
			// no events.
			set { if (_currentReserved2 != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
					if ( _onReserved2Change != null ) _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
					_currentReserved2 = value;
				} }
		}
		
		/// <remarks/>
		public virtual short Rank
		{
			get { return _currentRank; }
			// Same pattern. The value stays a short here and is widened to int only when a
			// parameter is built.
			set { if (_currentRank != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if ( _onRankChange != null ) _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				} }
		}
		
		/// <remarks/>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			// Same pattern. A row never loaded holds DateTime.MinValue, so the first real date
			// always counts as a change.
			set { if (_currentRegistered != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if ( _onRegisteredChange != null ) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				} }
		}
		
		/// <remarks/>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			// Same change-only pattern as the other setters.
			set { if (_currentRegisteredAssociateId != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if ( _onRegisteredAssociateIdChange != null ) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				} }
		}
		
		/// <remarks/>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			// Same change-only pattern. Handlers see the persisted value too, so they can tell an
			// edit of a stored row from a first assignment.
			set { if (_currentUpdated != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if ( _onUpdatedChange != null ) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				} }
		}
		
		/// <remarks/>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			// Same change-only pattern as the other setters.
			set { if (_currentUpdatedAssociateId != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if ( _onUpdatedAssociateIdChange != null ) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				} }
		}
		
		/// <remarks/>
		public virtual string Description
		{
			get { return _currentDescription; }
			// Same change-only pattern as the other setters.
			set { if (_currentDescription != value) {
					if ( _onValueChange != null ) _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
					if ( _onDescriptionChange != null ) _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
					_currentDescription = value;
				} }
		}


		// ==============
		// ### EVENTS ###
		// ==============
		
		/// <remarks/>
		protected event OnFieldChange<string> _onNameChange;
		/// <remarks/>
		protected event OnFieldChange<int> _onStatusChange;
		/// <remarks/>
		protected event OnFieldChange<int> _onReserved1Change;
		/// <remarks/>
		protected event OnFieldChange<string> _onReserved2Change;
		/// <remarks/>
		protected event OnFieldChange<short> _onRankChange;
		/// <remarks/>
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		/// <remarks/>
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		/// <remarks/>
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		/// <remarks/>
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		/// <remarks/>
		protected event OnFieldChange<string> _onDescriptionChange;
		
		#region Event Support
		// These have 'On' prefix to avoid clashes with methods that are named XxxOnYyyChange

		/// <summary>
		/// Registers and unregisters event handlers for the Name field's Change event.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			// Each public event only forwards to its protected backing event, which the matching
			// property setter invokes directly. The accessors below follow the same pattern.
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Status field's Change event.
		/// </summary>
		public event OnFieldChange<int> OnStatusChange
		{
			add { _onStatusChange += value; }
			remove { _onStatusChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Reserved1 field's Change event.
		/// </summary>
		public event OnFieldChange<int> OnReserved1Change
		{
			add { _onReserved1Change += value; }
			remove { _onReserved1Change -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Reserved2 field's Change event.
		/// </summary>
		public event OnFieldChange<string> OnReserved2Change
		{
			add { _onReserved2Change += value; }
			remove { _onReserved2Change -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Rank field's Change event.
		/// </summary>
		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Registered field's Change event.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the RegisteredAssociateId field's Change event.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Updated field's Change event.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the UpdatedAssociateId field's Change event.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}
		/// <summary>
		/// Registers and unregisters event handlers for the Description field's Change event.
		/// </summary>
		public event OnFieldChange<string> OnDescriptionChange
		{
			add { _onDescriptionChange += value; }
			remove { _onDescriptionChange -= value; }
		}
		#endregion
		


		/// <remarks/>
		protected override void Reset()
		{
			// Throws away all edits by copying every persisted value into its current twin, so
			// IsDirty becomes false. No change events are raised.
			_currentIBDD3ROLEId = _persistedIBDD3ROLEId;
			_currentName = _persistedName;
			_currentStatus = _persistedStatus;
			_currentReserved1 = _persistedReserved1;
			_currentReserved2 = _persistedReserved2;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentDescription = _persistedDescription;
		}

		/// <remarks/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the table info the reader was built for, so later lookups use the same column
			// objects as this load.
			_tableInfo = (IBDD3ROLETableInfo)tableInfo;
		
			// Values are unboxed straight into the persisted fields, so each column in the reader
			// must hold exactly the expected type. Setters are bypassed and no change events fire
			// during a load.
			_persistedIBDD3ROLEId = (int)reader[_tableInfo.IBDD3ROLEId]; 
			_persistedName = (string)reader[_tableInfo.Name]; 
			_persistedStatus = (int)reader[_tableInfo.Status]; 
			_persistedReserved1 = (int)reader[_tableInfo.Reserved1]; 
			_persistedReserved2 = (string)reader[_tableInfo.Reserved2]; 
			_persistedRank = (short)reader[_tableInfo.Rank]; 
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered]; 
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId]; 
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated]; 
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId]; 
			_persistedDescription = (string)reader[_tableInfo.Description]; 
			
			// Makes the current values equal the freshly read ones, so a loaded row starts out
			// clean.
			Reset();
		}
		
		/// <remarks/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes. The persisted id, and with it IsNew, stays the same
			// until OnSaved runs after a successful insert.
			_currentIBDD3ROLEId = primaryKey;
		}

		/// <remarks/>
		protected override void OnSave(BatchSave batchSave)
		{
			
			
			// Adds nothing to the base save; kept as the place for row-specific steps before the
			// batch save.
			base.OnSave(batchSave);
		}

		/// <remarks/>
		protected override void OnSaved(bool bSucceeded)
		{
			// Only a successful insert or update copies current into persisted. After a failure,
			// or for any other SQL type, the persisted values stay as they were, so the row keeps
			// its dirty and new state.
			if (bSucceeded)
			{
				if (SqlType == SqlType.Insert || SqlType == SqlType.Update)
				{
					_persistedIBDD3ROLEId = _currentIBDD3ROLEId;
					_persistedName = _currentName;
					_persistedStatus = _currentStatus;
					_persistedReserved1 = _currentReserved1;
					_persistedReserved2 = _currentReserved2;
					_persistedRank = _currentRank;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedDescription = _currentDescription;
				}
			}
			
			// The base class is notified only after the persisted values are synchronised, so
			// anything it triggers already sees a clean row.
			base.OnSaved(bSucceeded);
		}
		
		/// <remarks/>
		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can replace values
			// directly. That bypasses the setters, and no change events fire for such corrections.
			rowValidator.ValidateField(ref _currentIBDD3ROLEId, _tableInfo.IBDD3ROLEId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentReserved1, _tableInfo.Reserved1);
			rowValidator.ValidateField(ref _currentReserved2, _tableInfo.Reserved2);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
		}
		
		/// <summary>
		/// Class to be used when building queries using the query builder pattern.
		/// </summary>
		public abstract class IBDD3ROLERowIdxBase : IdxBase<IBDD3ROLETableInfo>
		{
			/// <remarks/>
			protected IBDD3ROLERowIdxBase() : base(CustomTablesInfo.GetIBDD3ROLETableInfo())
			{
			}

			/// <remarks/>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public IBDD3ROLETableInfo IBDD3ROLETableInfo { get { return TableInfo; } }
			
			/// <remarks/>
			public IBDD3ROLERow ToIBDD3ROLERow()
			{
				// A null handler means the row loads without a load callback.
				return ToIBDD3ROLERow(null);
			}
			
			/// <remarks/>
			public IBDD3ROLERow ToIBDD3ROLERow(ITableRowLoadHandler handler)
			{
				// The factory passes this index to the row constructor, so the row takes its table
				// info from the index. RowLoad then performs the load with this index's
				// restriction.
				IBDD3ROLERow row = (IBDD3ROLERow) Factory.Create(typeof(IBDD3ROLERow), this);
				row.RowLoad(handler);
				return row;
			}
			
			/// <remarks/>
			public static implicit operator IBDD3ROLERow(IBDD3ROLERowIdxBase pThis)
			{
				// Lets an index be used wherever a row is expected. Each conversion creates a new
				// row and loads it, so converting twice loads twice.
				return pThis.ToIBDD3ROLERow();
			}
			
			/// <remarks/>
			public IBDD3ROLERows ToIBDD3ROLERows()
			{
				return ToIBDD3ROLERows(null);
			}
			
			/// <remarks/>
			public IBDD3ROLERows ToIBDD3ROLERows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection is built by the factory from this index and the optional handler
				// factory; no load call is made here.
				IBDD3ROLERows rows = (IBDD3ROLERows) Factory.Create(typeof(IBDD3ROLERows), this, tableRowHandlerFactory);
				return rows;
			}
			
			/// <remarks/>
			public static implicit operator IBDD3ROLERows(IBDD3ROLERowIdxBase pThis)
			{
				// Lets an index be used wherever a row collection is expected; each conversion
				// creates a new collection.
				return pThis.ToIBDD3ROLERows();
			}
		}
		
		/// <summary>
		/// Class to be used when building queries using the query builder pattern.
		/// </summary>
		public abstract class IBDD3ROLERowIdx : IBDD3ROLERowIdxBase
		{
			/// <remarks/>
			protected IBDD3ROLERowIdx()
			{
			}
		}
		
		/// <remarks/>
		public class IdxIBDD3ROLEId : IBDD3ROLERowIdx
		{
			private int _IBDD3ROLE_id;
			
			/// <remarks/>
			public IdxIBDD3ROLEId(int IBDD3ROLEId)
			{
				// Stores the key to look up; the restriction and UpdateRow both use this value.
				_IBDD3ROLE_id = IBDD3ROLEId;
			}

			/// <remarks/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				IBDD3ROLERow row = (IBDD3ROLERow) baseRow;
				
				// Presets the row's current id to the looked-up key. The persisted id is left
				// unchanged.
				row._currentIBDD3ROLEId = _IBDD3ROLE_id;
			}

			/// <remarks/>
			protected override Restriction InnerRestriction
			{
				// Restricts the query to rows whose id equals this index's key, passed as a
				// parameter rather than as literal text.
				get { return TableInfo.IBDD3ROLEId.Equal(S.Parameter(_IBDD3ROLE_id)); }
			}
		}
		
		/// <summary>
		/// Used for building custom queries using the queryobject builder pattern.
		/// </summary>
		public sealed class CustomSearch : IBDD3ROLERowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <remarks/> 
			public CustomSearch()
			{
				// The order-by is created up front, so OrderBy is never null and callers can add
				// sort terms directly. The restriction starts out null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <remarks/>
			public override void UpdateRow(TableRowBase row)
			{
				// Intentionally left blank
			}

			/// <remarks/>
			protected override Restriction InnerRestriction
			{
				// Hands the base query whatever restriction has been built, which is null if none
				// was set.
				get { return _restriction; }
			}
			
			/// <remarks/>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			/// <remarks/>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Replaces the whole restriction, discarding anything built up with RestrictionAnd
				// or RestrictionOr.
				set { _restriction = value; }
			}
			
			/// <remarks/>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <remarks/>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it is; later ones are combined with the
				// existing one as its left side. Example: RestrictionAnd(a) then RestrictionAnd(b)
				// gives a.And(b).
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <remarks/>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same first-restriction rule as RestrictionAnd. Example: RestrictionAnd(a),
				// RestrictionAnd(b), then RestrictionOr(c) gives a.And(b).Or(c), grouped as that
				// call chain builds it.
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
