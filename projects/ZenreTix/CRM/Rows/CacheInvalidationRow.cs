using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The CacheInvalidationRow class represents a single row in the database and resides in the 'CacheInvalidation' table.
	/// Use this class when directly manipulating database data.<br></br>
	/// <br></br>
	/// You can retrieve CacheInvalidationRow instances by using one of those classes that derive from CacheInvalidationRowIdxBase:
	///  CacheInvalidationRow.IdxCacheInvalidationId
	///  CacheInvalidationRow.IdxName
	/// <br></br>
	/// For more information about the data in this table, see the CacheInvalidationTableInfo class' documentation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CacheInvalidationRow : TableRowBase
	{
		CacheInvalidationTableInfo _tableInfo;

		#region Fields
		protected int _persistedCacheInvalidationId;
		protected int _persistedGeneration;
		protected string _persistedName = string.Empty;
		protected DateTime _persistedLastChange = DateTime.MinValue;
		protected string _persistedLastChangeMachine = string.Empty;
		protected DateTime _persistedFirstChange = DateTime.MinValue;

		protected int _currentCacheInvalidationId;
		protected int _currentGeneration;
		protected string _currentName = string.Empty;
		protected DateTime _currentLastChange = DateTime.MinValue;
		protected string _currentLastChangeMachine = string.Empty;
		protected DateTime _currentFirstChange = DateTime.MinValue;
		#endregion

		#region Field access by name
		/// <summary>
		/// Gets or sets a field value by its name. Case and underscores in the name are ignored.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores, so "Last_Change",
				// "LASTCHANGE" and "lastchange" all select the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "cacheinvalidationid":
						return CacheInvalidationId;
					case "name":
						return Name;
					case "generation":
						return Generation;
					case "lastchange":
						return LastChange;
					case "lastchangemachine":
						return LastChangeMachine;
					case "firstchange":
						return FirstChange;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "cacheinvalidationid":
						// The id can only come from a load or from SetPrimaryKey, never from a
						// field assignment by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						// The casts are unchecked conversions: a value of the wrong type throws
						// InvalidCastException, and a boxed long for an int field fails too.
						Name = (string)value;
						return;
					case "generation":
						Generation = (int)value;
						return;
					case "lastchange":
						LastChange = (DateTime)value;
						return;
					case "lastchangemachine":
						LastChangeMachine = (string)value;
						return;
					case "firstchange":
						FirstChange = (DateTime)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <exclude/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "cacheinvalidationid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					return;
				case "generation":
					Generation = (int)value;
					return;
				case "lastchange":
					LastChange = (DateTime)value;
					return;
				case "lastchangemachine":
					LastChangeMachine = (string)value;
					return;
				case "firstchange":
					FirstChange = (DateTime)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value of a field of this table, or the type's empty value when the field may not be read.
		/// Returns null for fields of other tables.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Existing rows match only their own TableInfo instance, while new rows accept any
			// TableInfo of the same table, because a new row may have been built with a different
			// instance than the one a caller holds.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "cacheinvalidationid":
						// Without read rights the persisted value is masked by the type's empty
						// value (0, empty string or DateTime.MinValue), so a caller cannot tell a
						// denied read from a stored empty value; use IsPersistedFieldValueKnown
						// for that.
						if (_sentries.FieldRight(_tableInfo.CacheInvalidationId).CanDo(EFieldRight.Read))
							return _persistedCacheInvalidationId;
						return 0;
					case "name":
						if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
							return _persistedName;
						return string.Empty;
					case "generation":
						if (_sentries.FieldRight(_tableInfo.Generation).CanDo(EFieldRight.Read))
							return _persistedGeneration;
						return 0;
					case "lastchange":
						if (_sentries.FieldRight(_tableInfo.LastChange).CanDo(EFieldRight.Read))
							return _persistedLastChange;
						return DateTime.MinValue;
					case "lastchangemachine":
						if (_sentries.FieldRight(_tableInfo.LastChangeMachine).CanDo(EFieldRight.Read))
							return _persistedLastChangeMachine;
						return string.Empty;
					case "firstchange":
						if (_sentries.FieldRight(_tableInfo.FirstChange).CanDo(EFieldRight.Read))
							return _persistedFirstChange;
						return DateTime.MinValue;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null means the field belongs to another table, distinct from the empty value
			// returned when read rights are missing.
			return null;
		}

		/// <summary>
		/// Returns true if the persisted value of the field belongs to this table and may be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table match as GetPersistedFieldValue so the two methods agree on
			// which fields they report.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "cacheinvalidationid":
						return _sentries.FieldRight(_tableInfo.CacheInvalidationId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "generation":
						return _sentries.FieldRight(_tableInfo.Generation).CanDo(EFieldRight.Read);
					case "lastchange":
						return _sentries.FieldRight(_tableInfo.LastChange).CanDo(EFieldRight.Read);
					case "lastchangemachine":
						return _sentries.FieldRight(_tableInfo.LastChangeMachine).CanDo(EFieldRight.Read);
					case "firstchange":
						return _sentries.FieldRight(_tableInfo.FirstChange).CanDo(EFieldRight.Read);
				}
			}
			// Also reached for an unknown field name of this table, which returns false here
			// instead of throwing as GetPersistedFieldValue does.
			return false;
		}
		#endregion

		#region Constructor
		internal protected CacheInvalidationRow(CacheInvalidationRowIdxBase idx) : base(idx) 
		{
			// With no index the row uses the shared table layout, which is the path CreateNew
			// takes through the class factory.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCacheInvalidationTableInfo();
		}
		#endregion

		#region Static factory methods
		#region CreateNew methods
		/// <summary>
		/// Creates a new CacheInvalidationRow row and returns it.<br></br>
		/// The returned instance has not yet been persisted to the database.
		/// </summary>
		public static CacheInvalidationRow CreateNew()
		{
			return (CacheInvalidationRow)ZenreTix.Factory.ClassFactory.Create(typeof(CacheInvalidationRow));
		}
		#endregion
		#region GetFromReader methods
		/// <summary>
		/// Creates a new row and loads it from the current record of the reader, if that record holds a CacheInvalidationId.<br></br>
		/// <br></br>
		/// Please see the documentation for the CacheInvalidationTableInfo class for more information about the data in this table.<br></br>
		/// </summary>
		/// <param name="reader">A data reader instance that has a record ready for read access.</param>
		/// <param name="tableInfo">A TableInfo instance that defines the database layout. Typically, the TableInfo instance that is static on this class is used.</param>
		public static CacheInvalidationRow GetFromReader(SoDataReader reader, CacheInvalidationTableInfo tableInfo)
		{
			CacheInvalidationRow row = CreateNew();
			// A null id in the reader, such as an unmatched outer join, leaves the row new and
			// unloaded instead of failing on the casts in OnLoad.
			if (reader[tableInfo.CacheInvalidationId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		#endregion
		#region GetFromCustomSearch methods
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CacheInvalidationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCacheInvalidationRowAsync(cancellationToken).ConfigureAwait(false);
		}
		#endregion
		#region GetFromIdxCacheInvalidationId methods
		/// <summary>
		/// This method loads a CacheInvalidation record from the database based on the contents of the CacheInvalidationId
		/// </summary>
		/// <param name="cacheInvalidationId">The value corresponding with the CacheInvalidationId column</param>
		public static async Task<CacheInvalidationRow> GetFromIdxCacheInvalidationIdAsync(int cacheInvalidationId, CancellationToken cancellationToken = default)
		{
			CacheInvalidationRow.IdxCacheInvalidationId idx = new CacheInvalidationRow.IdxCacheInvalidationId(cacheInvalidationId);
			return await idx.ToCacheInvalidationRowAsync(cancellationToken).ConfigureAwait(false);
		}

		#endregion
		#region GetFromIdxName methods
		/// <summary>
		/// This method loads a CacheInvalidation record from the database based on the contents of the Name
		/// </summary>
		/// <param name="name">The value corresponding with the Name column</param>
		public static async Task<CacheInvalidationRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			CacheInvalidationRow.IdxName idx = new CacheInvalidationRow.IdxName(name);
			return await idx.ToCacheInvalidationRowAsync(cancellationToken).ConfigureAwait(false);
		}

		#endregion
		#endregion
		#region TableInfo Properties

		#region TableInfo
		/// <summary>
		/// Please see the documentation for the CacheInvalidationTableInfo class for more information about the data in this table.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }
		/// <summary>
		/// Helper method to access the underlying cast TableInfo class instance.
		/// </summary>
		public CacheInvalidationTableInfo CacheInvalidationTableInfo { get { return _tableInfo; } }
		#endregion
		#region SetDefaults
		/// <summary>
		/// Sets default values (as defined in TableInfo) for fields of this row that haven't been assigned values yet.<br></br>
		/// Only new rows and rows that haven't been assigned values to for those fields are being affected.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
		}
		#endregion

		#endregion

		#region String conversion
		public override string ToString()
		{
			string result = "CacheInvalidation ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";

			result += "(" + CacheInvalidationId + ") ";

			// Empty name and machine are omitted from the text; the id is always shown, and is -1
			// on a row reset as new.
			if (_currentName != string.Empty)
				result += _currentName + ", ";
			if (_currentLastChangeMachine != string.Empty)
				result += _currentLastChangeMachine + ", ";

			return result;
		}
		#endregion
		#region Methods
		#region Properties
		#region PrimaryKey value
		/// <summary>
		/// The value for retrieving the current primary key in the form of a SQL parameter.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentCacheInvalidationId)); } }
		#endregion

		#region PrimaryKey
		/// <summary>
		/// Returns the primary key (e.g. 'CacheInvalidation.CacheInvalidationId') for this table instance.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.CacheInvalidationId; } }
		#endregion
		#region IsNew
		/// <summary>
		/// A persisted id of 0 is the sole marker of a new row; any load that sets a non-zero
		/// persisted id turns the row into an existing one, and FieldValuePairs then switches from
		/// insert to update mode.
		/// </summary>
		public override bool IsNew { get { return _persistedCacheInvalidationId == 0; } }
		/// <summary>
		/// The current id is set to -1 rather than 0 so it differs from the persisted 0, which
		/// keeps IsDirty true and makes the row save as an insert even when no other field was
		/// touched.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedCacheInvalidationId = 0;
			_currentCacheInvalidationId = -1;
		}
		#endregion
		#region IsDirty
		public override bool IsDirty
		{
			get
			{
				// Dirty is derived on each call from all six field pairs; there is no separate
				// flag to keep in sync.
				return _currentCacheInvalidationId != _persistedCacheInvalidationId ||
					_currentName != _persistedName ||
					_currentGeneration != _persistedGeneration ||
					_currentLastChange != _persistedLastChange ||
					_currentLastChangeMachine != _persistedLastChangeMachine ||
					_currentFirstChange != _persistedFirstChange;
			}
		}
		#endregion
		#region FieldValuePairs
		/// <summary>
		/// Returns the field-value pairs for this table as a FieldValuePairs collection.
		/// For a new row the current values of all fields are returned; for an existing row
		/// only the fields whose current value differs from the persisted value.<br></br>
		/// <br></br>
		/// The values are returned as SQL parameters, which is a special type of object that
		/// contain not only the value but also the designated SQL database format of the value.
		/// It is not possible to pass straight values (such as integers, strings or byte arrays) to an SQL statement.<br></br>
		/// <br></br>
		/// Example:<br></br>
		/// <br></br>
		/// void SetFieldValuePairsExample(DatabaseRow row)<br></br>
		/// {<br></br>
		/// 	FieldValuePairs fvp = row.FieldValuePairs;<br></br>
		/// 	string name = null;<br></br>
		/// 	if (fvp.Contains(TablesInfo.Test.Name))<br></br>
		/// 		name = S.ToNullFromSql&lt;string&gt;(fvp[TablesInfo.Test.Name].Value);<br></br>
		/// 	...do something with name...<br></br>
		/// }<br></br>
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every field, including defaults such as DateTime.MinValue and
				// empty strings, because the insert must supply a value for each column; an
				// existing row sends only changed fields.
				if (IsNew)
				{
					// The id goes into the insert with its current value, which after SetRowAsNew
					// is -1 unless SetPrimaryKey replaced it first.
					fieldValuePairs[_tableInfo.CacheInvalidationId] = S.Parameter(_currentCacheInvalidationId);

					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Generation] = S.Parameter(_currentGeneration);
					fieldValuePairs[_tableInfo.LastChange] = S.Parameter(_currentLastChange);
					fieldValuePairs[_tableInfo.LastChangeMachine] = S.Parameter(_currentLastChangeMachine);
					fieldValuePairs[_tableInfo.FirstChange] = S.Parameter(_currentFirstChange);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id would target
					// a different record; the row refuses to build the update instead of sending
					// it.
					if (_currentCacheInvalidationId != _persistedCacheInvalidationId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CacheInvalidation.CacheInvalidationId) should be the same for an SQL UPDATE command!", true);
					if (_currentName != _persistedName)
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentGeneration != _persistedGeneration)
						fieldValuePairs[_tableInfo.Generation] = S.Parameter(_currentGeneration);
					if (_currentLastChange != _persistedLastChange)
						fieldValuePairs[_tableInfo.LastChange] = S.Parameter(_currentLastChange);
					if (_currentLastChangeMachine != _persistedLastChangeMachine)
						fieldValuePairs[_tableInfo.LastChangeMachine] = S.Parameter(_currentLastChangeMachine);
					if (_currentFirstChange != _persistedFirstChange)
						fieldValuePairs[_tableInfo.FirstChange] = S.Parameter(_currentFirstChange);
				}

				return fieldValuePairs;
			}
		}
		#endregion
		#region CacheInvalidationId

		public virtual int CacheInvalidationId
		{
			get { return _currentCacheInvalidationId; }
		}
		#endregion
		#region Name

		/// <summary>
		/// The current value of the 'CacheInvalidation.Name' field.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// Setters only store the value; dirtiness is computed by comparing with the
				// persisted value, so setting a field back to its loaded value makes it clean
				// again.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}
		#endregion
		#region Generation

		/// <summary>
		/// The current value of the 'CacheInvalidation.Generation' field.
		/// </summary>
		public virtual int Generation
		{
			get { return _currentGeneration; }
			set
			{
				if (_currentGeneration != value)
				{
					_currentGeneration = value;
				}
			}
		}
		#endregion
		#region LastChange

		/// <summary>
		/// The current value of the 'CacheInvalidation.LastChange' field.
		/// </summary>
		public virtual DateTime LastChange
		{
			get { return _currentLastChange; }
			set
			{
				if (_currentLastChange != value)
				{
					_currentLastChange = value;
				}
			}
		}
		#endregion
		#region LastChangeMachine

		/// <summary>
		/// The current value of the 'CacheInvalidation.LastChangeMachine' field.
		/// </summary>
		public virtual string LastChangeMachine
		{
			get { return _currentLastChangeMachine; }
			set
			{
				if (_currentLastChangeMachine != value)
				{
					_currentLastChangeMachine = value;
				}
			}
		}
		#endregion
		#region FirstChange

		/// <summary>
		/// The current value of the 'CacheInvalidation.FirstChange' field.
		/// </summary>
		public virtual DateTime FirstChange
		{
			get { return _currentFirstChange; }
			set
			{
				if (_currentFirstChange != value)
				{
					_currentFirstChange = value;
				}
			}
		}
		#endregion

		#endregion
		#region Reset
		protected override void Reset()
		{
			_currentCacheInvalidationId = _persistedCacheInvalidationId;
			_currentName = _persistedName;
			_currentGeneration = _persistedGeneration;
			_currentLastChange = _persistedLastChange;
			_currentLastChangeMachine = _persistedLastChangeMachine;
			_currentFirstChange = _persistedFirstChange;
		}
		#endregion
		#region OnLoad
		/// <exclude/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The layout passed in replaces the one from construction, so later field lookups use
			// the same instance the reader columns were keyed by.
			_tableInfo = (CacheInvalidationTableInfo)tableInfo;
			// Each column is cast directly, so a DBNull in any column throws; the table is
			// expected to store no nulls.
			_persistedCacheInvalidationId = (int)reader[_tableInfo.CacheInvalidationId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedGeneration = (int)reader[_tableInfo.Generation];
			_persistedLastChange = (DateTime)reader[_tableInfo.LastChange];
			_persistedLastChangeMachine = (string)reader[_tableInfo.LastChangeMachine];
			_persistedFirstChange = (DateTime)reader[_tableInfo.FirstChange];

			// Copies the persisted values into the current ones, leaving a freshly loaded row not
			// dirty.
			Reset();
		}
		#endregion
		#region SetPrimaryKey
		/// <exclude/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentCacheInvalidationId = primaryKey;
		}
		#endregion
		#region Save/OnSaved/OnSave
		/// <exclude/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
		}
		
		/// <exclude/>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are only advanced after a successful insert or update; on failure
			// they keep the last stored state so the row stays dirty and can be saved again.
			if (bSucceeded)
			{
			  // Other statement types, such as a delete, leave the persisted values as they were.
			  if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedCacheInvalidationId = _currentCacheInvalidationId;
					_persistedName = _currentName;
					_persistedGeneration = _currentGeneration;
					_persistedLastChange = _currentLastChange;
					_persistedLastChangeMachine = _currentLastChangeMachine;
					_persistedFirstChange = _currentFirstChange;
				}
			
			}
			
			// The base call runs after the persisted values are updated so any logic it triggers
			// sees the row as saved.
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}
		#endregion
		#region Validate
		public override void Validate(RowValidator rowValidator)
		{
	
			// Fields are passed by ref so the validator can replace a value in place, for example
			// to trim a string to the column width.
			rowValidator.ValidateField(ref _currentCacheInvalidationId, _tableInfo.CacheInvalidationId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentGeneration, _tableInfo.Generation);
			rowValidator.ValidateField(ref _currentLastChange, _tableInfo.LastChange);
			rowValidator.ValidateField(ref _currentLastChangeMachine, _tableInfo.LastChangeMachine);
			rowValidator.ValidateField(ref _currentFirstChange, _tableInfo.FirstChange);
		}
		#endregion
		#region FromCustomSearch
		public static CacheInvalidationRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToCacheInvalidationRow();
		}
		#endregion
		#endregion
		#region Inner Classes
		#region CacheInvalidationRowIdxBase
		/// <summary>
		/// CacheInvalidationRowIdxBase is the base class for CacheInvalidationRowIdx.<br></br>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CacheInvalidationRowIdxBase : IdxBase<CacheInvalidationTableInfo>
		{
			public static implicit operator CacheInvalidationRow(CacheInvalidationRowIdxBase pThis)
			{
			    return pThis.ToCacheInvalidationRow();
			}

			public static implicit operator CacheInvalidationRows(CacheInvalidationRowIdxBase pThis)
			{
			    return pThis.ToCacheInvalidationRows();
			}

			/// <summary>
			/// Every index uses the shared table layout.
			/// </summary>
			protected CacheInvalidationRowIdxBase() : base(TablesInfo.GetCacheInvalidationTableInfo()) { }

			/// <summary>
			/// Helper method to access the underlying cast TableInfo class instance.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public CacheInvalidationTableInfo CacheInvalidationTableInfo { get { return TableInfo; } }
			/// <summary>
			/// Loads and returns the row object you have specified by the Index class instance.<br></br>
			/// Typically these indexes have at most one row instance (a primary key index, for example), but usually they have a number of rows.<br></br>
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CacheInvalidationRow> ToCacheInvalidationRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCacheInvalidationRowAsync(null, cancellationToken).ConfigureAwait(false);
			}

			/// <summary>
			/// Loads and returns the row object you have specified by the Index class instance.<br></br>
			/// Typically these indexes have at most one row instance (a primary key index, for example), but usually they have a number of rows.<br></br>
			/// <br></br>
			/// Loads use an object that handles the data returned on a per group basis.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CacheInvalidationRow> ToCacheInvalidationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is built with this index so its TableInfo matches the index's; the
				// factory passes the index to the protected constructor.
				CacheInvalidationRow row = (CacheInvalidationRow)ZenreTix.Factory.ClassFactory.Create(typeof(CacheInvalidationRow), new object[1] {this});
				// The index's UpdateRow may prefill the searched key on the row, so a row that
				// finds no record still carries the key it was looked up by.
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
				return row;
			}

			/// <summary>
			/// Loads and returns the row objects you have specified by the Index class instance.<br></br>
			/// Typically these indexes have at most one row instance (a primary key index, for example), but usually they have a number of rows.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CacheInvalidationRows> ToCacheInvalidationRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCacheInvalidationRowsAsync(null, cancellationToken).ConfigureAwait(false);
			}

			/// <summary>
			/// Loads and returns the row objects you have specified by the Index class instance.<br></br>
			/// Typically these indexes have at most one row instance (a primary key index, for example), but usually they have a number of rows.<br></br>
			/// <br></br>
			/// Loads use an object that handles the data returned on a per group basis.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CacheInvalidationRows> ToCacheInvalidationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				CacheInvalidationRows rows = new CacheInvalidationRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
				return rows;
			}

			public CacheInvalidationRow ToCacheInvalidationRow()
			{
				return ToCacheInvalidationRow(null);
			}

			public CacheInvalidationRow ToCacheInvalidationRow(ITableRowLoadHandler handler)
			{
				CacheInvalidationRow row = (CacheInvalidationRow)ZenreTix.Factory.ClassFactory.Create(typeof(CacheInvalidationRow), new object[1] {this});
				row.RowLoad(handler);
				return row;
			}

			public CacheInvalidationRows ToCacheInvalidationRows()
			{
				return ToCacheInvalidationRows(null);
			}

			public CacheInvalidationRows ToCacheInvalidationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CacheInvalidationRows rows = new CacheInvalidationRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}


		}
		#endregion
		#region CacheInvalidationRowIdx
		/// <summary>
		/// Base class of the indexes on the CacheInvalidation table, such as IdxCacheInvalidationId, IdxName and CustomSearch.<br></br>
		/// <br></br>
		/// To ultimately load the rows you need, you will need to use one of the following methods:
		///  ToCacheInvalidationRow (load the first matching row)
		///  ToCacheInvalidationRows (load all rows specified)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CacheInvalidationRowIdx : CacheInvalidationRow.CacheInvalidationRowIdxBase
		{
			protected CacheInvalidationRowIdx() : base() { }
		}
		#endregion
		#region IdxCacheInvalidationId
		[ExcludeFromCodeCoverage]
		public class IdxCacheInvalidationId : CacheInvalidationRowIdx
		{
			private int _cacheInvalidationId;

			public IdxCacheInvalidationId(int cacheInvalidationId)
			{
				_cacheInvalidationId = cacheInvalidationId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((CacheInvalidationRow)baseRow)._currentCacheInvalidationId = _cacheInvalidationId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CacheInvalidationId.Equal(S.Parameter(_cacheInvalidationId)); }
			}

		}
		#endregion

		#region IdxName
		[ExcludeFromCodeCoverage]
		public class IdxName : CacheInvalidationRowIdx
		{
			private string _name;

			public IdxName(string name)
			{
				_name = name;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((CacheInvalidationRow)baseRow)._currentName = _name;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Name.Equal(S.Parameter(_name)); }
			}

		}
		#endregion

		#region CustomSearch (is an index)
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CacheInvalidationRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order is created up front so callers can add sort terms through OrderBy
				// without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Helper method to construct a restriction using 'AND'
			/// </summary>
			/// <param name="rightHandSide">The restriction to put on the right hand side of AND</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole condition; later ones are combined
				// with it. With a null restriction the search applies no filter.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Helper method to construct a restriction using 'OR'
			/// </summary>
			/// <param name="rightHandSide">The restriction to put on the right hand side of OR</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combines with everything added so far, so A, then And B, then Or C gives (A AND
				// B) OR C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Plain data holder for the fields of a CacheInvalidation record.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CacheInvalidationRecordData
	{
		public int CacheInvalidationId;

		public string Name = string.Empty;
		public int Generation;
		public DateTime LastChange = DateTime.MinValue;
		public string LastChangeMachine = string.Empty;
		public DateTime FirstChange = DateTime.MinValue;
	}
}
