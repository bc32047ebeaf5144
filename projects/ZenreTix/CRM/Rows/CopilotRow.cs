using System;
using System.Diagnostics.CodeAnalysis;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;



namespace ZenreTix.CRM.Rows
{
	/// <summary> 
	/// #### CopilotRow (Copilot) ####
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CopilotRow : TableRowBase
	{
		private CopilotTableInfo _tableInfo;
	
		// Fields that contain persisted values
		protected int _persistedCopilotId;
		protected string _persistedName = string.Empty;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		// Fields that contain (temp) current values
		protected int _currentCopilotId;
		protected string _currentName = string.Empty;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		
		#region Field Access
		/// <summary> 
		/// Access, Get or Set, the row data fields through a field name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without case and without underscores, so "Copilot_Id",
				// "copilotid" and "COPILOTID" all reach the same field.
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "copilotid": return this.CopilotId;
					case "name": return this.Name;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The key can only change through loading, SetPrimaryKey or an IdxCopilotId,
					// never through the indexer.
					case "copilotid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The casts are unboxing casts: a boxed long for an int field or a null for a
					// DateTime field throws InvalidCastException or NullReferenceException.
					case "name": this.Name = (string) value; break;
					case "registered": this.Registered = (System.DateTime) value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int) value; break;
					case "updated": this.Updated = (System.DateTime) value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int) value; break;
					case "updatedcount": this.UpdatedCount = (short) value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Set a value by a field name.
		/// Does not raise any field or row validation exceptions, unlike
		/// the native setters do.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "copilotid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": this.Name = (string) value; break;
				case "registered": this.Registered = (System.DateTime) value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int) value; break;
				case "updated": this.Updated = (System.DateTime) value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int) value; break;
				case "updatedcount": this.UpdatedCount = (short) value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	
		#region Get/Has Persisted/Current Field Values
		/// <summary>
		/// Gets persisted values by FieldInfo.
		/// </summary>	
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a stored row the field must belong to this exact TableInfo instance; a new row
			// accepts any TableInfo for the same table. Fields from other tables return null.
			if((field.Parent == TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					// Without read right the caller gets the type's default (0, empty string,
					// DateTime.MinValue or a short 0) rather than the stored value, so a denied
					// field looks like an empty one.
					case "copilotid": return _sentries.FieldRight(_tableInfo.CopilotId).CanDo(EFieldRight.Read) ? (object) _persistedCopilotId : 0;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object) _persistedName : string.Empty;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : 0;
					// The fallback is cast to short so the boxed value has the same type as the
					// field and unboxing to short does not fail.
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedCount : (short) 0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Does a row contain a field value for this FieldInfo.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same ownership test as GetPersistedFieldValue; an unknown field name returns false
			// here instead of throwing.
			if((field.Parent == TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "copilotid": return _sentries.FieldRight(_tableInfo.CopilotId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion // Get/Has Persisted/Current Field Values
		#endregion
		
		
		
		#region Constructor
		/// <summary>
		/// For generated code: create a row with a CopilotRowIdx.
		/// </summary>
		protected internal CopilotRow(CopilotRowIdxBase idx) : base(idx)
		{
			// A null idx falls back to the shared table description; otherwise the idx's TableInfo
			// is used so its restriction and the row read the same fields.
			if(idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCopilotTableInfo();
		}
		#endregion
				
		#region CreateNew
		/// <summary>
		/// Creates a new Copilot.
		/// </summary>
		public static CopilotRow CreateNew()
		{
			return (CopilotRow) ClassFactory.Create(typeof(CopilotRow));
		}
		#endregion
		
		#region GetFromReader
		/// <summary>
		/// For generated code: Loads the row from a SoDataReader.
		/// </summary>
		/// <remarks>
		/// Currently this only returns a row if it has a value in its primary key.
		/// We need this function to return null when there are only null fields in the reader.
		/// </remarks>
		public static CopilotRow GetFromReader(SoDataReader reader, CopilotTableInfo tableInfo)
		{
			CopilotRow row = CopilotRow.CreateNew();
			// When the key column is null the row is returned unloaded rather than null; it then
			// has key 0 and reports IsNew.
			if(reader[tableInfo.CopilotId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		#endregion
		
		#region Get..FromCustomSearchAsync
		/// <summary>
		/// <para>Retrieves a Copilot matching the custom searche query.</para>
		/// <para>Returns the row object if one is found matching the query
		/// or <see langword="null"/> if none is found.</para>
		/// <para>If more than one rows are matching the query, an exception is thrown.</para>
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<CopilotRow> GetFromCustomSearchAsync(CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Per the summary, a query matching more than one row throws, and none returns null.
			return await query.ToCopilotRowAsync(cancellationToken);
		}
		#endregion
		
		#region GetFromIdxCopilotIdAsync
		/// <summary>
		/// Gets an existing Copilot by CopilotId.
		/// </summary>
		public static async System.Threading.Tasks.Task<CopilotRow> GetFromIdxCopilotIdAsync(int copilotId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			IdxCopilotId search = new IdxCopilotId(copilotId);
			return await search.ToCopilotRowAsync(cancellationToken);
		}
		#endregion
		
	
		#region TableInfo
		/// <summary> 
		/// Gets the TableInfo object that describes the Copilot
		/// -table in the database.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <summary> 
		/// Gets a typed TableInfo object that contains SQL fields of the Copilot
		/// </summary>
		public CopilotTableInfo CopilotTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion
		
		#region Set Defaults
		/// <summary>
		/// Set the default values, default for this table only when storing.
		/// This method is called on each row and subrow when setting a batch save.
		/// See ZenreTix.Data.TableRowBase.SetDefaultsAsync &amp; ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion
		
		
		#region Misc Methods
		/// <summary>
		/// Built-in ToString method, which provides debug information.
		/// </summary>
		public override string ToString()
		{
			string sReturn = "Copilot ";
			if (this.IsNew)
				sReturn += "[New] ";
			if (this.IsDirty)
				sReturn += "[Dirty] ";
			
			sReturn += "(" + this.CopilotId.ToString() + ") ";
			// The name is added only when it is not empty; a null name is not equal to empty and
			// would still be appended.
			if(_currentName != string.Empty) sReturn += _currentName + ", ";
			
			return sReturn;
		}
		#endregion
		
		
		#region Primary key related Properties
		/// <summary>
		/// This abstract ZenreTix.Data.TableRowBase method should be
		/// overriden with a method that returns the current primary key
		/// field in the data row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentCopilotId)); }
		}
		
		/// <summary>
		/// This abstract ZenreTix.Data.TableRowBase method should be
		/// overriden with a method that returns the primary key
		/// field in the table info.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.CopilotId; }
		}		
		#endregion // Primary key related Properties
		
		#region Status Properties
		/// <summary>
		/// Is this a new data row, e.g. not saved yet to the database?
		/// </summary>
		public override bool IsNew
		{
			// A row counts as new exactly while the persisted key is 0; loading a stored id or a
			// successful insert makes it existing, and SetRowAsNew makes it new again.
			get{ return _persistedCopilotId == 0; }
		}  
		
		/// <summary>
		/// To set a saved row as new again.
		/// For generated code: This will assure that the data row can be saved as new again.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedCopilotId = 0;
			// The current key is set to -1 so it differs from the persisted 0, which makes IsDirty
			// true and lets the row be saved as a fresh insert.
			_currentCopilotId = -1;
		}
		
		/// <summary>
		/// Has this row been changed since we retrieved it?
		/// </summary>
		public override bool IsDirty 
		{
			get
			{
				return (this._currentCopilotId != this._persistedCopilotId ||
					this._currentName != this._persistedName ||
					this._currentRegistered != this._persistedRegistered ||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
					this._currentUpdated != this._persistedUpdated ||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
					this._currentUpdatedCount != this._persistedUpdatedCount
				);
			}
		}
		#endregion
		
		
		#region Field Value Pairs
		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{
			get
			{
				ArgumentParameterCollection list = new ArgumentParameterCollection();
				
				// An insert sends every column; an update sends only the columns whose current
				// value differs from the persisted one, so an unchanged existing row yields an
				// empty list.
				if (this.IsNew)
				{
					list[_tableInfo.CopilotId] = S.Parameter(_currentCopilotId);
					list[_tableInfo.Name] = S.Parameter(_currentName);
					list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the extra true flag, in both
					// the insert and the update branch; keep the two calls alike.
					list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// Update statements are keyed on the persisted id, so a changed current key
					// cannot be written and is rejected instead of silently updating another row.
					if(_currentCopilotId != _persistedCopilotId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Copilot.CopilotId) should be the same for an SQL UPDATE command!", true);
					if(_currentName != _persistedName)
						list[_tableInfo.Name] = S.Parameter(_currentName);
					if(_currentRegistered != _persistedRegistered)
						list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if(_currentUpdated != _persistedUpdated)
						list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if(_currentUpdatedCount != _persistedUpdatedCount)
						list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				
				return list;
			}
		}
		#endregion
		
		#region Persisted and Current Properties
		/// <summary>
		/// Gets the current CopilotId of this Copilot.
		/// </summary>
		public virtual int CopilotId
		{
		  get { return _currentCopilotId; }
		}
		
		/// <summary>
		/// Gets or sets the current Name of this Copilot.
		/// </summary>
		public virtual System.String Name
		{
		  get { return _currentName; }
		  set
		  {
			if(_currentName != value)
			{
				_currentName = value;
			}
		  }
		}
		
		/// <summary>
		/// Gets or sets the current Registered of this Copilot.
		/// </summary>
		public virtual System.DateTime Registered
		{
		  get { return _currentRegistered; }
		  set
		  {
			if(_currentRegistered != value)
			{
				_currentRegistered = value;
			}
		  }
		}
		
		/// <summary>
		/// Gets or sets the current RegisteredAssociateId of this Copilot.
		/// </summary>
		public virtual System.Int32 RegisteredAssociateId
		{
		  get { return _currentRegisteredAssociateId; }
		  set
		  {
			if(_currentRegisteredAssociateId != value)
			{
				_currentRegisteredAssociateId = value;
			}
		  }
		}
		
		/// <summary>
		/// Gets or sets the current Updated of this Copilot.
		/// </summary>
		public virtual System.DateTime Updated
		{
		  get { return _currentUpdated; }
		  set
		  {
			if(_currentUpdated != value)
			{
				_currentUpdated = value;
			}
		  }
		}
		
		/// <summary>
		/// Gets or sets the current UpdatedAssociateId of this Copilot.
		/// </summary>
		public virtual System.Int32 UpdatedAssociateId
		{
		  get { return _currentUpdatedAssociateId; }
		  set
		  {
			if(_currentUpdatedAssociateId != value)
			{
				_currentUpdatedAssociateId = value;
			}
		  }
		}
		
		/// <summary>
		/// Gets or sets the current UpdatedCount of this Copilot.
		/// </summary>
		public virtual System.Int16 UpdatedCount
		{
		  get { return _currentUpdatedCount; }
		  set
		  {
			if(_currentUpdatedCount != value)
			{
				_currentUpdatedCount = value;
			}
		  }
		}

		#endregion // #region Persisted and Current Properties
		
		#region Reset Method
		/// <summary> 
		/// Resets all the values of this Copilot.
		/// </summary>
		protected override void Reset()
		{
			// Discards every unsaved change, including a key set by SetPrimaryKey or an Idx, by
			// copying persisted values back.
			_currentCopilotId = _persistedCopilotId;
			_currentName = _persistedName;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion
		
		#region OnLoad, OnSavedAndSaveCollection
        /// <summary>
        /// Loads the class members with the data from a data reader.
        /// All subclass members should be set.
        /// </summary>
        /// <param name="reader">SoDataReader to load from.</param>
        /// <param name="tableInfo">TableInfo object that relates to this CopilotRow.
        /// it should be typed to to a TableInfo of this CopilotRow, or derrived from it.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The TableInfo passed in replaces the one from construction, so later field-right and
			// ownership checks use the reader's table instance.
			_tableInfo = (CopilotTableInfo) tableInfo;
			
			// Each column is unboxed to the exact field type, so the reader must deliver int,
			// string, DateTime and short values without database nulls.
			_persistedCopilotId = (int) reader[_tableInfo.CopilotId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

			// Copying persisted into current last makes a freshly loaded row clean.
			this.Reset();
		}
		
		/// <summary> 
		/// Sets the current primary key field in the data row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentCopilotId = primaryKey;
		}
		
        /// <summary>
        /// Override for custom save behaviour. For generated code, this will do nothing.
        /// </summary>
        /// <param name="batchSave">BatchSave command to save this data row with.</param>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
		  	await base.OnSaveAsync(batchSave);
		}
        
        /// <summary>
        /// Called within TableRowBase.RowSaveAsync (a virtual function) after a succesful save.
        /// The set the current values to the persisted values of the TableRow.
        /// </summary>
        /// <param name="bSucceeded">If the save to the database was successful.</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// Only after a successful insert or update do the current values become the
				// persisted baseline; after a failure the row stays dirty so the same changes can
				// be saved again.
				if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the key here is what turns a row inserted with a new id into an
					// existing row for IsNew.
					_persistedCopilotId = _currentCopilotId;
					_persistedName = _currentName;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Validates the fields of the row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may rewrite current values before
			// they are saved.
			rowValidator.ValidateField(ref _currentCopilotId, _tableInfo.CopilotId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		#endregion

		#region Get..FromCustomSearch
		/// <summary>
		/// Sync version of GetFromCustomSearchAsync.
		/// </summary>
		public static CopilotRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToCopilotRow();
		}
		#endregion

		#region IdxBases
		#region CopilotRowIdxBase
		/// <summary>
		/// The CopilotRowIdxBase is the generated base class for CopilotRowIdx.
		/// A CopilotRowIdx is used for CopilotRow idx typed querie speeds
		/// This class should not be used directly. Use CopilotRowIdx instead.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CopilotRowIdxBase : IdxBase<CopilotTableInfo>
		{
			public static implicit operator CopilotRow(CopilotRowIdxBase pThis)
			{
			    return pThis.ToCopilotRow();
			}

			public static implicit operator CopilotRows(CopilotRowIdxBase pThis)
			{
			    return pThis.ToCopilotRows();
			}

			/// <summary>
			/// Default constructor that initialises the TableInfo property.
			/// </summary>
			protected CopilotRowIdxBase() : 
				base(TablesInfo.GetCopilotTableInfo())
			{
			}
			
					
			/// <summary>
			/// Deprecated. Use the inherited TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.CopilotTableInfo CopilotTableInfo
			{
				get
				{
					return base.TableInfo;
				}
			}
			
	        #region ToRow & ToRowsMethods
			/// <summary>
			/// Quick querying of a CopilotRow, using a CopilotRowIdx.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<CopilotRow> ToCopilotRowAsync(
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await this.ToCopilotRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Quick querying of a CopilotRow, using a CopilotRowIdx.
			/// Using a custom TableRowLoadHandler.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<CopilotRow> ToCopilotRowAsync(ITableRowLoadHandler handler,
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The factory receives this idx, so the row is built around it and RowLoadAsync
				// uses its restriction and UpdateRow.
				var row = (CopilotRow)ClassFactory.Create(typeof(CopilotRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Quick querying of a list of CopilotRow's, using a CopilotRowIdx.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<CopilotRows> ToCopilotRowsAsync(
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await this.ToCopilotRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			/// <summary>
			/// Quick querying of a list of CopilotRow's, using a CopilotRowIdx.
			/// Using a custom TableRowLoadHandlerFactory.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<CopilotRows> ToCopilotRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				CopilotRows rows = new CopilotRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
			
			#region Sync Versions
			
			
			#region ToRow & ToRowsMethods
			/// <summary>
			/// Quick querying of a CopilotRow, using a CopilotRowIdx.
			/// </summary>
			public CopilotRow ToCopilotRow()
			{
				return this.ToCopilotRow(null);
			}
			
			/// <summary>
			/// Quick querying of a CopilotRow, using a CopilotRowIdx.
			/// Using a custom TableRowLoadHandler.
			/// </summary>
			public CopilotRow ToCopilotRow(ITableRowLoadHandler handler)
			{
				var row = (CopilotRow)ClassFactory.Create(typeof(CopilotRow), this);
				row.RowLoad(handler);			
				return row;
			}
			
			/// <summary>
			/// Quick querying of a list of CopilotRow's, using a CopilotRowIdx.
			/// </summary>
			public CopilotRows ToCopilotRows()
			{
				return this.ToCopilotRows(null);
			}
			
			/// <summary>
			/// Quick querying of a list of CopilotRow's, using a CopilotRowIdx.
			/// Using a custom TableRowLoadHandlerFactory.
			/// </summary>
			public CopilotRows ToCopilotRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CopilotRows rows = new CopilotRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
			#endregion
		}
		#endregion
		
		#region CopilotRowIdx
		/// <summary>
		/// A CopilotRowIdx is used for CopilotRow idx typed queries speeds. Inherit from CopilotRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CopilotRowIdx : CopilotRowIdxBase
		{
		}
		#endregion
		#endregion

		#region Custom Idx
		#region IdxCopilotId
		/// <summary>
		/// Custom CopilotRowIdx for one column: CopilotId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCopilotId : CopilotRowIdx
		{
			private Int32 _copilotId;
			
			/// <summary>
			/// Constructor for CopilotId.
			/// </summary>
			public IdxCopilotId(Int32 copilotId)
			{
				_copilotId = copilotId;
			}
			
			/// <summary>
			/// Used to update the CopilotRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CopilotRow)baseRow;
				// Writes the searched id into the current key only; the persisted key stays
				// unchanged until a load sets it.
				row._currentCopilotId = _copilotId;
			}
					
			/// <summary>
			/// Returns the restrictions for this CopilotRowIdx.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to the one CopilotId given to the constructor.
					return TableInfo.CopilotId.Equal(S.Parameter(_copilotId));
				}
			}
		}
		#endregion
		
		#region CustomSearch
		/// <summary>
		/// Custom CopilotRowIdx to search on multiple columns.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CopilotRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
					
			/// <summary>
			/// Not used.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			/// <summary>
			/// Returns the restrictions.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Null until a restriction is set or appended.
				get{ return _restriction; }
			}
			
			/// <summary>
			/// Returns the order by.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get{ return _orderBy; }
			}
			
			/// <summary>
			/// Property to get or set the restrictions.
			/// Use this to change the restrictions at some custom restrictions.
			/// Do not use this to reset the customer search to a new customer search.
			/// Create a new CustomSearch object instead.
			/// Use the method RestrictionAnd or RestrictionOr to append a new resttriction.
			/// </summary>
			public Restriction Restriction
			{
				get{ return _restriction; }
				// Assigning replaces every restriction appended before, and the order by is kept.
				set{ _restriction = value; }
			}
			
			/// <summary>
			/// Property to get the order by clause.
			/// </summary>
			public OrderBy OrderBy
			{
				get{ return _orderBy; }
			}
			
			/// <summary>
			/// Ands the rightHandSide with the restrictions of this filter.
			/// If the filter does not have a clause yet, it is set to the rightHandSide.
			/// </summary>
			/// <param name="rightHandSide">Restriction that is ANDED with this filter's restrictions.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it stands, so And and Or combine only from the
				// second call on, each wrapping everything added before.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Ors the rightHandSide with the restrictions of this filter.
			/// If the filter does not have a clause yet, it is set to the rightHandSide.
			/// </summary>
			/// <param name="rightHandSide">Restriction that is ORED with this filter's restrictions.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
		#endregion
	}
}
