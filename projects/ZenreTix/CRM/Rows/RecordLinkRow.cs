/*
 * RecordLinkRow holds one record link row as two parallel sets of fields: persisted values, which
 * are the values last loaded or saved, and current values, which are edited through the
 * properties. OnLoad fills the persisted set from a reader and calls Reset to copy it into the
 * current set. OnSaved copies the current set back after a successful insert or update. IsNew is
 * decided by a zero persisted primary key and IsDirty by comparing the two sets.
 * InnerFieldValuePairs turns the difference into INSERT or UPDATE parameters, and persisted reads
 * by field are filtered through field read rights. The two factory classes registered with
 * ClassFactory build rows and row collections from idx arguments; CreateNew and the idx
 * conversions create their instances this way.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.Util;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Dynamic;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Security;
	using ZenreTix.Collections;
	using ZenreTix.Factory;

	namespace PrivateFactory
	{
		/// <summary>
		/// Chooses a RecordLinkRows constructor from the count and runtime types of the arguments:
		/// (idx, load handler factory or null), (idx), or no argument types at all. Any other
		/// combination returns null.
		/// </summary>
		[ClassFactory(typeof(RecordLinkRows))]
		public class PrivateRecordLinkRowsFactory : IPrivateFactory
		{
			#region IPrivateFactory Members

			object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
			{
				// The explicit null test is needed because `is` is false for null. A call such as
				// new object[]{idx, null}, made when no handler factory is given, would otherwise
				// fall through to the later branches.
				if (constructorArguments.Length == 2 && constructorArguments[0] is RecordLinkRows.RecordLinkRowsIdx &&
					(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				{
					return new RecordLinkRows(
					constructorArguments[0] as RecordLinkRows.RecordLinkRowsIdx,
					constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
				else if (constructorArguments.Length == 1 && constructorArguments[0] is RecordLinkRows.RecordLinkRowsIdx)
				{
					return new RecordLinkRows(
					constructorArguments[0] as RecordLinkRows.RecordLinkRowsIdx);
				}
				else if (constructorArgumentTypes.Length == 0)
					return new RecordLinkRows((RecordLinkRow.RecordLinkRowIdxBase)null);
				else
					return null;
			}

			#endregion
		}

		/// <summary>
		/// Unlike the collection factory, this one matches on the declared argument types. Any type
		/// assignable to RecordLinkRowIdxBase, such as IdxRecordlinkId or CustomSearch, selects the
		/// idx constructor. No types gives a row with a null idx, and anything else returns null.
		/// </summary>
		[ClassFactory(typeof(RecordLinkRow))]
		public class PrivateRecordLinkRowFactory : IPrivateFactory
		{
			#region IPrivateFactory Members

			object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
			{
				// The test is on constructorArgumentTypes while the cast is applied to
				// constructorArguments[0], so the two arrays must describe the same argument.
				if (constructorArgumentTypes.Length == 1 && typeof(RecordLinkRow.RecordLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
					return new RecordLinkRow((RecordLinkRow.RecordLinkRowIdxBase)constructorArguments[0]);
				else if (constructorArgumentTypes.Length == 0)
					return new RecordLinkRow(null);
				else
					return null;
			}
			#endregion
		}
	}

	public partial class RecordLinkRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor from the idx or from TablesInfo, and replaced in OnLoad by the
		/// table info the reader was read with. Every field lookup, read-right check and parameter
		/// key in this class goes through it.
		/// </summary>
		private RecordLinkTableInfo _tableInfo;

		#region OnFieldChange Events

		/// <summary>
		/// Per-field change events raised by the setters after the general _onValueChange and
		/// before the new value is stored, so handlers can still read the old current value from
		/// the row.
		/// </summary>
		protected event OnFieldChange<Int16> _onTablenumberChange;
		protected event OnFieldChange<Int32> _onRecordIdChange;
		protected event OnFieldChange<Int32> _onAssociateIdChange;
		protected event OnFieldChange<Int32> _onExternalIdChange;
		protected event OnFieldChange<DateTime> _onGeneratedtimeChange;
		protected event OnFieldChange<Int16> _onFlagChange;
		protected event OnFieldChange<Int16> _onUpdatedCountChange;
		#endregion

		#region Private fields

		#region Persisted fields
		/// <summary>
		/// Values as last read from or written to the database. A _persistedRecordlinkId of 0 is
		/// what makes IsNew true.
		/// </summary>
		protected Int32 _persistedRecordlinkId = 0;
		protected Int16 _persistedTablenumber = 0;
		protected Int32 _persistedRecordId = 0;
		protected Int32 _persistedAssociateId = 0;
		protected Int32 _persistedExternalId = 0;
		protected DateTime _persistedGeneratedtime = DateTime.MinValue;
		protected Int16 _persistedFlag = 0;
		protected Int16 _persistedUpdatedCount = 0;
		#endregion

		#region Current fields
		/// <summary>
		/// Values being edited. They differ from the persisted set only between a property set and
		/// the next Reset, OnLoad or successful save.
		/// </summary>
		protected Int32 _currentRecordlinkId = 0;
		protected Int16 _currentTablenumber = 0;
		protected Int32 _currentRecordId = 0;
		protected Int32 _currentAssociateId = 0;
		protected Int32 _currentExternalId = 0;
		protected DateTime _currentGeneratedtime = DateTime.MinValue;
		protected Int16 _currentFlag = 0;
		protected Int16 _currentUpdatedCount = 0;
		#endregion

		#endregion

		#region Constructor

		#region protected internal RecordLinkRow(RecordLinkRowIdxBase idx)
		/// <summary>
		/// A null idx, which comes from the factories' no-argument path, makes the row fall back to
		/// the record link table info from TablesInfo.
		/// </summary>
		protected internal RecordLinkRow(RecordLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetRecordLinkTableInfo();

		}
		#endregion
		#region Factory methods

		#region public static RecordLinkRow CreateNew()
		/// <summary>
		///Creates a new empty RecordLinkRow 
		///</summary>
		/// <returns>An empty RecordLinkRow </returns>
		public static RecordLinkRow CreateNew()
		{
			// No arguments are passed, so the registered row factory takes its zero-type branch
			// and builds a row with a null idx.
			RecordLinkRow row = (RecordLinkRow)ClassFactory.Create(typeof(RecordLinkRow));
			return row;
		}

		#endregion

		#region public static RecordLinkRow GetFromReader(SoDataReader reader, RecordLinkTableInfo tableInfo)

		/// <summary>
		///Gets a RecordLinkRow from a database reader 
		///</summary>
		/// <returns>A RecordLinkRow based on the current row in the database reader</returns>
		public static RecordLinkRow GetFromReader(SoDataReader reader, RecordLinkTableInfo tableInfo)
		{
			RecordLinkRow row = RecordLinkRow.CreateNew();
			// When the key column reads as null, Load is skipped and the caller gets a new, empty
			// row rather than an exception.
			if(reader[tableInfo.RecordlinkId] != null) // DBNull or null value indicates that there are no rows
				row.Load(reader, tableInfo);
			return row;
		}

		#endregion

		#region public static RecordLinkRow GetFromCustomSearch(RecordLinkRow.CustomSearch query)

		/// <summary>
		///Rows a RecordLinkRow based on the input idx 
		///</summary>
		/// <returns>A RecordLinkRow matching input parameters</returns>
		public static RecordLinkRow GetFromCustomSearch(RecordLinkRow.CustomSearch query)
		{
			// The assignment uses the implicit conversion on the idx base class. That conversion
			// creates the row through ClassFactory with this query as its idx, then calls RowLoad
			// with no handler.
			RecordLinkRow row = query;
			return row;
		}

		#endregion

		#region public static RecordLinkRow GetFromIdxRecordlinkId(int recordlinkId)

		/// <summary>
		///Rows a RecordLinkRow based on the input idx 
		///</summary>
		/// <returns>A RecordLinkRow matching input parameters</returns>
		public static RecordLinkRow GetFromIdxRecordlinkId(int recordlinkId)
		{

			// Converted implicitly like a custom search. IdxRecordlinkId restricts on RecordlinkId
			// equal to the given value, and its UpdateRow writes that id into the row's current
			// key.
			return new IdxRecordlinkId(recordlinkId);

		}
		#endregion

		#endregion
		#endregion

		#region Public interface

		#region Properties

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public RecordLinkTableInfo RecordLinkTableInfo
		{
			get { return _tableInfo; }
		}

		public override object this[string fieldName]
		{
			get
			{
				// Names are normalised by dropping underscores and lower-casing with the invariant
				// culture, so "Recordlink_Id" and "RECORDLINKID" both reach the "recordlinkid"
				// case. Unknown names throw SoException.
				switch(fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "recordlinkid":
						return RecordlinkId;
					case "tablenumber":
						return Tablenumber;
					case "recordid":
						return RecordId;
					case "associateid":
						return AssociateId;
					case "externalid":
						return ExternalId;
					case "generatedtime":
						return Generatedtime;
					case "flag":
						return Flag;
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed with exact-type casts, so a boxed Int32 given for
				// Tablenumber, Flag or UpdatedCount throws InvalidCastException. Assignments go
				// through the properties so change events fire.
				switch(fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The key can only be set through SetPrimaryKey or an idx UpdateRow, never by
					// field name.
					case "recordlinkid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "tablenumber":
						Tablenumber = (Int16)value;
						break;
					case "recordid":
						RecordId = (Int32)value;
						break;
					case "associateid":
						AssociateId = (Int32)value;
						break;
					case "externalid":
						ExternalId = (Int32)value;
						break;
					case "generatedtime":
						Generatedtime = (DateTime)value;
						break;
					case "flag":
						Flag = (Int16)value;
						break;
					case "updatedcount":
						UpdatedCount = (Int16)value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row accepts only the identical TableInfo instance, while a new row accepts
			// any table info for which IsSameTable holds. Fields from other tables give null
			// rather than an exception.
			if((field.Parent==TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // Do a quick check as to whether the field to be retrieved is from our table
			{
				switch(field.Name.Replace("_","").ToLowerInvariant())
				{
					//For each field we check whether we are allowed to return its value due to field rights
					//If we are not allowed, we simply return the default value of the field's type
					case "recordlinkid":
						// Without the read right, the type's default is returned (0, (Int16)0 or
						// DateTime.MinValue) instead of throwing. The Int16 casts make both
						// branches of each conditional the same type, so the boxed result matches
						// the field's type.
						return (_sentries.FieldRight(this._tableInfo.RecordlinkId).CanDo(EFieldRight.Read))? _persistedRecordlinkId : 0;
					case "tablenumber":
						return (_sentries.FieldRight(this._tableInfo.Tablenumber).CanDo(EFieldRight.Read))? _persistedTablenumber : (Int16)0;
					case "recordid":
						return (_sentries.FieldRight(this._tableInfo.RecordId).CanDo(EFieldRight.Read))? _persistedRecordId : 0;
					case "associateid":
						return (_sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read))? _persistedAssociateId : 0;
					case "externalid":
						return (_sentries.FieldRight(this._tableInfo.ExternalId).CanDo(EFieldRight.Read))? _persistedExternalId : 0;
					case "generatedtime":
						return (_sentries.FieldRight(this._tableInfo.Generatedtime).CanDo(EFieldRight.Read))? _persistedGeneratedtime : DateTime.MinValue;
					case "flag":
						return (_sentries.FieldRight(this._tableInfo.Flag).CanDo(EFieldRight.Read))? _persistedFlag : (Int16)0;
					case "updatedcount":
						return (_sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read))? _persistedUpdatedCount : (Int16)0;
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Gives false for fields of other tables, for unknown names, which break out of the
			// switch, and for fields the caller may not read.
			if((field.Parent==TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) // Do a quick check as to whether the field to be retrieved is from our table
			{
				switch(field.Name.Replace("_","").ToLowerInvariant())
				{
					//The value of fields which are SELECTed from the database is known (e.g. return true)
					//However we need to make sure that we are allowed to see it due to field rights
					case "recordlinkid":
						return _sentries.FieldRight(this._tableInfo.RecordlinkId).CanDo(EFieldRight.Read);
					case "tablenumber":
						return _sentries.FieldRight(this._tableInfo.Tablenumber).CanDo(EFieldRight.Read);
					case "recordid":
						return _sentries.FieldRight(this._tableInfo.RecordId).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "externalid":
						return _sentries.FieldRight(this._tableInfo.ExternalId).CanDo(EFieldRight.Read);
					case "generatedtime":
						return _sentries.FieldRight(this._tableInfo.Generatedtime).CanDo(EFieldRight.Read);
					case "flag":
						return _sentries.FieldRight(this._tableInfo.Flag).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					default:
						break;
				}
			}

			return false;
		}

		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString()
		{
			// Example: a new row with one edited field and key 0 gives "RecordLink [New] [Dirty]
			// (0) ".
			string str = "RecordLink ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			str = str + "(" + this._currentRecordlinkId.ToString() + ") ";
			return str;
		}

		#endregion

		#region Generic methods

		#region Primary key methods

		#region protected override Parameter InnerPrimaryKeyValue
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so a key given by SetPrimaryKey before the save is already
			// seen here.
			get { return S.Parameter(Convert.ToInt32(this._currentRecordlinkId)); }
		}
		#endregion
		#region protected override FieldInfo InnerPrimaryKey
		protected override FieldInfo InnerPrimaryKey
		{
			get { return this._tableInfo.RecordlinkId; }
		}
		#endregion

		#endregion

		#region IsNew
		public override bool IsNew
		{
			// Depends only on the persisted key, so editing current fields never changes it. It
			// becomes false once OnSaved copies the key after a successful insert.
			get { return _persistedRecordlinkId == 0; }
		}
		#endregion

		#region IsDirty

		public override bool IsDirty
		{
			get
			{
				// Any single differing pair makes the row dirty. Setting Flag from 0 to 1 and back
				// to 0 leaves it clean, because only values are compared, not history.
				if(_currentRecordlinkId != _persistedRecordlinkId) return true;
				if(_currentTablenumber != _persistedTablenumber) return true;
				if(_currentRecordId != _persistedRecordId) return true;
				if(_currentAssociateId != _persistedAssociateId) return true;
				if(_currentExternalId != _persistedExternalId) return true;
				if(_currentGeneratedtime != _persistedGeneratedtime) return true;
				if(_currentFlag != _persistedFlag) return true;
				if(_currentUpdatedCount != _persistedUpdatedCount) return true;

				return false;
			}
		}

		#endregion

		#region InnerFieldValuePairs

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argPairs = new ArgumentParameterCollection();
				// An INSERT sends all eight fields, including the current key, which stays 0
				// unless SetPrimaryKey or an idx set it. The Int16 fields are widened to Int32
				// parameters.
				if (IsNew) // We perform an INSERT
				{
					// We have to add all fields to the collection
					// InnerFieldValuePairs should be called in conjunction with InnerPrimaryKeyValue in order to the the primary key
					argPairs[this._tableInfo.RecordlinkId] = S.Parameter(this._currentRecordlinkId);
					argPairs[this._tableInfo.Tablenumber] = S.Parameter((Int32)this._currentTablenumber);
					argPairs[this._tableInfo.RecordId] = S.Parameter(this._currentRecordId);
					argPairs[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					argPairs[this._tableInfo.ExternalId] = S.Parameter(this._currentExternalId);
					argPairs[this._tableInfo.Generatedtime] = S.Parameter(this._currentGeneratedtime);
					argPairs[this._tableInfo.Flag] = S.Parameter((Int32)this._currentFlag);
					argPairs[this._tableInfo.UpdatedCount] = S.Parameter((Int32)this._currentUpdatedCount);
				}
				else // We perform an UPDATE
				{
					// An UPDATE is keyed by the persisted id, so a changed current key throws
					// SoIllegalOperationException instead of being written. Only changed non-key
					// fields follow, so an unchanged loaded row yields an empty collection.
					if (this._currentRecordlinkId != this._persistedRecordlinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. RecordLink.RecordlinkId) should be the same for an SQL UPDATE command!");
					//We only add fields to the argument collection, which have been altered
					if (this._currentTablenumber != this._persistedTablenumber)
						argPairs[this._tableInfo.Tablenumber] = S.Parameter((Int32)this._currentTablenumber);
					if (this._currentRecordId != this._persistedRecordId)
						argPairs[this._tableInfo.RecordId] = S.Parameter(this._currentRecordId);
					if (this._currentAssociateId != this._persistedAssociateId)
						argPairs[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					if (this._currentExternalId != this._persistedExternalId)
						argPairs[this._tableInfo.ExternalId] = S.Parameter(this._currentExternalId);
					if (this._currentGeneratedtime != this._persistedGeneratedtime)
						argPairs[this._tableInfo.Generatedtime] = S.Parameter(this._currentGeneratedtime);
					if (this._currentFlag != this._persistedFlag)
						argPairs[this._tableInfo.Flag] = S.Parameter((Int32)this._currentFlag);
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						argPairs[this._tableInfo.UpdatedCount] = S.Parameter((Int32)this._currentUpdatedCount);
				}
				return argPairs;
			}
		}

		#endregion

		#endregion

		#region Field properties

		#region public Int32 RecordlinkId   {get; }
		/// <summary>
		/// Gets the current value of the RecordlinkId field.
		/// The property does not have a setter, as the update and insert parameters are supplied to InnerFieldValuePairs
		/// and InnerPrimaryKeyValue
		/// </summary>
		public virtual Int32 RecordlinkId
		{
			get { return this._currentRecordlinkId; }
		}
		#endregion
		#region public Int16 Tablenumber  {get; set; }
		public virtual Int16 Tablenumber
		{
			get { return this._currentTablenumber; }
			set
			{
				// Assigning an equal value does nothing, so no event fires. Handlers receive the
				// persisted value, the old current value and the new value, in that order; the
				// same pattern repeats in every setter below.
				if(_currentTablenumber != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.Tablenumber,this._persistedTablenumber,this._currentTablenumber,value);
					if (_onTablenumberChange != null)
						_onTablenumberChange(this,this._persistedTablenumber,this._currentTablenumber,value);
					this._currentTablenumber = value;
				}
			}
		}
		#endregion
		#region public Int32 RecordId   {get; set; }
		public virtual Int32 RecordId
		{
			get { return this._currentRecordId; }
			set
			{
				if(_currentRecordId != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.RecordId,this._persistedRecordId,this._currentRecordId,value);
					if (_onRecordIdChange != null)
						_onRecordIdChange(this,this._persistedRecordId,this._currentRecordId,value);
					this._currentRecordId = value;
				}
			}
		}
		#endregion
		#region public Int32 AssociateId   {get; set; }
		public virtual Int32 AssociateId
		{
			get { return this._currentAssociateId; }
			set
			{
				if(_currentAssociateId != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.AssociateId,this._persistedAssociateId,this._currentAssociateId,value);
					if (_onAssociateIdChange != null)
						_onAssociateIdChange(this,this._persistedAssociateId,this._currentAssociateId,value);
					this._currentAssociateId = value;
				}
			}
		}
		#endregion
		#region public Int32 ExternalId   {get; set; }
		public virtual Int32 ExternalId
		{
			get { return this._currentExternalId; }
			set
			{
				if(_currentExternalId != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.ExternalId,this._persistedExternalId,this._currentExternalId,value);
					if (_onExternalIdChange != null)
						_onExternalIdChange(this,this._persistedExternalId,this._currentExternalId,value);
					this._currentExternalId = value;
				}
			}
		}
		#endregion
		#region public DateTime Generatedtime   {get; set; }
		public virtual DateTime Generatedtime
		{
			get { return this._currentGeneratedtime; }
			set
			{
				if(_currentGeneratedtime != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.Generatedtime,this._persistedGeneratedtime,this._currentGeneratedtime,value);
					if (_onGeneratedtimeChange != null)
						_onGeneratedtimeChange(this,this._persistedGeneratedtime,this._currentGeneratedtime,value);
					this._currentGeneratedtime = value;
				}
			}
		}
		#endregion
		#region public Int16 Flag   {get; set; }
		public virtual Int16 Flag
		{
			get { return this._currentFlag; }
			set
			{
				if(_currentFlag != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.Flag,this._persistedFlag,this._currentFlag,value);
					if (_onFlagChange != null)
						_onFlagChange(this,this._persistedFlag,this._currentFlag,value);
					this._currentFlag = value;
				}
			}
		}
		#endregion
		#region public Int16 UpdatedCount   {get; set; }
		public virtual Int16 UpdatedCount
		{
			get { return this._currentUpdatedCount; }
			set
			{
				if(_currentUpdatedCount != value)
				{
					if(_onValueChange != null)
						_onValueChange(this,this._tableInfo.UpdatedCount,this._persistedUpdatedCount,this._currentUpdatedCount,value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this,this._persistedUpdatedCount,this._currentUpdatedCount,value);
					this._currentUpdatedCount = value;
				}
			}
		}
		#endregion

		#endregion

		#region Event properties

		public event OnFieldChange<Int16> OnTablenumberChange
		{
			// Each accessor combines or removes the handler while locked on the row. The setters
			// read the backing field without the lock.
			add { lock(this) { _onTablenumberChange += value; } }
			remove { lock(this) { _onTablenumberChange -= value; } }
		}
		public event OnFieldChange<Int32> OnRecordIdChange
		{
			add { lock(this) { _onRecordIdChange += value; } }
			remove { lock(this) { _onRecordIdChange -= value; } }
		}
		public event OnFieldChange<Int32> OnAssociateIdChange
		{
			add { lock(this) { _onAssociateIdChange += value; } }
			remove { lock(this) { _onAssociateIdChange -= value; } }
		}
		public event OnFieldChange<Int32> OnExternalIdChange
		{
			add { lock(this) { _onExternalIdChange += value; } }
			remove { lock(this) { _onExternalIdChange -= value; } }
		}
		public event OnFieldChange<DateTime> OnGeneratedtimeChange
		{
			add { lock(this) { _onGeneratedtimeChange += value; } }
			remove { lock(this) { _onGeneratedtimeChange -= value; } }
		}
		public event OnFieldChange<Int16> OnFlagChange
		{
			add { lock(this) { _onFlagChange += value; } }
			remove { lock(this) { _onFlagChange -= value; } }
		}
		public event OnFieldChange<Int16> OnUpdatedCountChange
		{
			add { lock(this) { _onUpdatedCountChange += value; } }
			remove { lock(this) { _onUpdatedCountChange -= value; } }
		}
		#endregion

		#endregion

		#region Private implementation

		protected override void Reset()
		{
			// Discards edits by copying every persisted value into its current field. OnLoad calls
			// this last, so a freshly loaded row is clean.
			this._currentRecordlinkId = this._persistedRecordlinkId;
			this._currentTablenumber = this._persistedTablenumber;
			this._currentRecordId = this._persistedRecordId;
			this._currentAssociateId = this._persistedAssociateId;
			this._currentExternalId = this._persistedExternalId;
			this._currentGeneratedtime = this._persistedGeneratedtime;
			this._currentFlag = this._persistedFlag;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the caller to pass a RecordLinkTableInfo; the column indexers
			// below use it.
			this._tableInfo = (RecordLinkTableInfo)tableInfo;
			// Each read is a direct unboxing cast, so every column must come back as exactly its
			// .NET type. A null value in any column throws on its cast.
			this._persistedRecordlinkId = (Int32)reader[this._tableInfo.RecordlinkId];
			this._persistedTablenumber = (Int16)reader[this._tableInfo.Tablenumber];
			this._persistedRecordId = (Int32)reader[this._tableInfo.RecordId];
			this._persistedAssociateId = (Int32)reader[this._tableInfo.AssociateId];
			this._persistedExternalId = (Int32)reader[this._tableInfo.ExternalId];
			this._persistedGeneratedtime = (DateTime)reader[this._tableInfo.Generatedtime];
			this._persistedFlag = (Int16)reader[this._tableInfo.Flag];
			this._persistedUpdatedCount = (Int16)reader[this._tableInfo.UpdatedCount];
			Reset();
		}

		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current key changes, and the persisted key stays 0. IsNew therefore still
			// holds while the insert runs, until OnSaved copies the key.
			this._currentRecordlinkId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// Persisted values are only updated after a successful insert or update. A failed
			// save, or any other SqlType, leaves both sets as they were, so IsDirty still reports
			// the pending edits.
			if(bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				this._persistedRecordlinkId = this._currentRecordlinkId;
				this._persistedTablenumber = this._currentTablenumber;
				this._persistedRecordId = this._currentRecordId;
				this._persistedAssociateId = this._currentAssociateId;
				this._persistedExternalId = this._currentExternalId;
				this._persistedGeneratedtime = this._currentGeneratedtime;
				this._persistedFlag = this._currentFlag;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}
			base.OnSaved (bSucceeded);
		}


		#region Validation
		#region Validate

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can change it in place.
			// Persisted fields are untouched, so any such change shows up in IsDirty and
			// InnerFieldValuePairs.
			rowValidator.ValidateField(ref _currentRecordlinkId, _tableInfo.RecordlinkId);
			rowValidator.ValidateField(ref _currentTablenumber, _tableInfo.Tablenumber);
			rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentExternalId, _tableInfo.ExternalId);
			rowValidator.ValidateField(ref _currentGeneratedtime, _tableInfo.Generatedtime);
			rowValidator.ValidateField(ref _currentFlag, _tableInfo.Flag);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion Validate
		#endregion
		#endregion
	}
}
