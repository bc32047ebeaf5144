/*
 * Wraps one ErpConnector table row as two copies of every column: persisted values, as last loaded
 * or saved, and current values that callers edit through the properties or the name-based indexer.
 * IsDirty and InnerFieldValuePairs compare the two copies to decide what a save writes. OnLoad
 * fills the persisted copy and Reset copies it over the current one, while OnSavedAsync copies
 * current back to persisted after a successful insert or update. A row counts as new while its
 * persisted id is zero. The nested index classes describe which rows to load: IdxErpConnectorId
 * matches one id and CustomSearch carries a caller-built restriction, and both hand themselves to
 * the row or row collection that performs the load.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Threading.Tasks;
	using System.Threading;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Sentries;
	using ZenreTix.CRM;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Data.SqlClient;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using Zomp.SyncMethodGenerator;
	using S = ZenreTix.Data.S;

	/// <summary>
	/// Represents a row in the ErpConnector table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ErpConnectorRow : TableRowBase
	{
		#region Datamembers
    
		/// <summary>
		/// Column metadata used for every field lookup; taken from the index at construction, or
		/// the default table info when no index is given, and replaced by OnLoad.
		/// </summary>
		private ErpConnectorTableInfo _tableInfo;
		/// <summary>
		/// Persisted values mirror the database as last loaded or saved; the matching current
		/// values start equal to them and hold unsaved edits.
		/// </summary>
		protected int						_persistedErpConnectorId;
		protected short						_persistedDeleted;
		protected int						_persistedRegisteredAssociateId;
		protected int						_persistedUpdatedAssociateId;
		protected short						_persistedUpdatedCount;
		/// <summary>
		/// Current values are what the properties return and what a save writes.
		/// </summary>
		protected int						_currentErpConnectorId;
		protected short						_currentDeleted;
		protected int						_currentRegisteredAssociateId;
		protected int						_currentUpdatedAssociateId;
		protected short						_currentUpdatedCount;

		#endregion

		#region Indexer

		public override object this[string fieldName] {
			get {
				// Field names match without regard to case or underscores, so "Erp_Connector_Id"
				// and "ERPCONNECTORID" both resolve to erpconnectorid; the getter returns current
				// values, not persisted ones.
				switch(fieldName.ToLowerInvariant().Replace("_","")) {
					case "erpconnectorid" : return ErpConnectorId;
					case "url" : return URL;
					case "displayname" : return DisplayName;
					case "deleted" : return Deleted;
					case "configxml" : return ConfigXml;
					case "registered" : return Registered;
					case "registeredassociateid" : return RegisteredAssociateId;
					case "updated" : return Updated;
					case "updatedassociateid" : return UpdatedAssociateId;
					case "updatedcount" : return UpdatedCount;
					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				switch(fieldName.ToLowerInvariant().Replace("_","")) {
					// The primary key cannot be set by name; it changes only through
					// SetPrimaryKey, OnLoad, SetRowAsNew or an index's UpdateRow.
					case "erpconnectorid" : throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// The casts unbox directly, so the value must already have the column's exact
					// type: a boxed int given for Deleted throws InvalidCastException rather than
					// converting.
					case "url" : URL = (string)value; break;
					case "displayname" : DisplayName = (string)value; break;
					case "deleted" : Deleted = (short)value; break;
					case "configxml" : ConfigXml = (string)value; break;
					case "registered" : Registered = (DateTime)value; break;
					case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
					case "updated" : Updated = (DateTime)value; break;
					case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
					case "updatedcount" : UpdatedCount = (short)value; break;
					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name mapping, casts and primary-key refusal as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch(fieldName.ToLowerInvariant().Replace("_","")) {
				case "erpconnectorid" : throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "url" : URL = (string)value; break;
				case "displayname" : DisplayName = (string)value; break;
				case "deleted" : Deleted = (short)value; break;
				case "configxml" : ConfigXml = (string)value; break;
				case "registered" : Registered = (DateTime)value; break;
				case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
				case "updated" : Updated = (DateTime)value; break;
				case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
				case "updatedcount" : UpdatedCount = (short)value; break;
				default : throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// A field qualifies when it belongs to this exact table info on a loaded row, or to the
		/// same table by IsSameTable on a new row; any other field yields null without its name
		/// being checked.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field) {
			if( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) ) {
				switch(field.Name.ToLowerInvariant().Replace("_","")) {
					// Each column is gated on the Read right from _sentries; without it the caller
					// gets the type's default (0, empty string or DateTime.MinValue) instead of
					// the stored value, so a hidden value and a real default look alike.
					case "erpconnectorid" : return _sentries.FieldRight(_tableInfo.ErpConnectorId).CanDo(EFieldRight.Read) ? _persistedErpConnectorId : 0;
					case "url" : return _sentries.FieldRight(_tableInfo.URL).CanDo(EFieldRight.Read) ? (object)_persistedURL : string.Empty;
					case "displayname" : return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? (object)_persistedDisplayName : string.Empty;
					case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "configxml" : return _sentries.FieldRight(_tableInfo.ConfigXml).CanDo(EFieldRight.Read) ? (object)_persistedConfigXml : string.Empty;
					case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					// Unknown names throw here, whereas IsPersistedFieldValueKnown returns false
					// for them.
					default : throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and reports whether the Read right
		/// lets the persisted value be seen, which is how a caller can tell a hidden value from a
		/// genuine default.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			if( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) ) {
				switch(field.Name.ToLowerInvariant().Replace("_","")) {
					case "erpconnectorid" : return _sentries.FieldRight(_tableInfo.ErpConnectorId).CanDo(EFieldRight.Read);
					case "url" : return _sentries.FieldRight(_tableInfo.URL).CanDo(EFieldRight.Read);
					case "displayname" : return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
					case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "configxml" : return _sentries.FieldRight(_tableInfo.ConfigXml).CanDo(EFieldRight.Read);
					case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			// Reached for a field of another table, and for an unknown name on this table.
			return false;
		}

		#endregion
    
		/// <summary>
		/// String and DateTime columns start at empty and MinValue, so a fresh row's current and
		/// persisted copies compare equal instead of involving null.
		/// </summary>
		protected string					_persistedURL = string.Empty;
		protected string					_persistedDisplayName = string.Empty;
		protected string					_persistedConfigXml = string.Empty;
		protected DateTime					_persistedRegistered = DateTime.MinValue;
		protected DateTime					_persistedUpdated = DateTime.MinValue;
		protected string					_currentURL = string.Empty;
		protected string					_currentDisplayName = string.Empty;
		protected string					_currentConfigXml = string.Empty;
		protected DateTime					_currentRegistered = DateTime.MinValue;
		protected DateTime					_currentUpdated = DateTime.MinValue;
	
		/// <summary>
		/// When an index is given its table info is used, so a row created for an index works
		/// against that index's table; with no index the default ErpConnector table info is used.
		/// </summary>
		protected internal ErpConnectorRow(ErpConnectorRowIdxBase idx) : base(idx) {
			if(idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetErpConnectorTableInfo();
			}
		}
    
		#region Methods - Static
		/// <summary>
		/// Creates a new instance of <see cref="ErpConnectorRow"/> (factory method). 
		/// </summary>
		public static ErpConnectorRow CreateNew() {
      return (ErpConnectorRow)ClassFactory.Create(typeof(ErpConnectorRow));
    }

		/// <summary>
		/// Creates a new instance of <see cref="ErpConnectorRow"/> and loads it from the reader. 
		/// </summary>
		public static ErpConnectorRow GetFromReader(SoDataReader reader, ErpConnectorTableInfo tableInfo) {
			ErpConnectorRow row = CreateNew();
			// Loads only when the id column is non-null; otherwise the caller gets a blank row
			// whose IsNew is true.
			if(reader[tableInfo.ErpConnectorId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Loads a single ErpConnectorRow using the given CustomSearch
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)] 
		public static async Task<ErpConnectorRow> GetFromCustomSearchAsync(ErpConnectorRow.CustomSearch query, CancellationToken cancellationToken = default) {
			return await query.ToErpConnectorRowAsync(cancellationToken);
		}

		/// <summary>
		/// Loads a ErpConnectorRow using the identifier for the ErpConnectorId column.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ErpConnectorRow> GetFromIdxErpConnectorIdAsync(Int32 erpConnectorId, CancellationToken cancellationToken = default) {
			// Builds an id restriction and loads through it; the row is created with that index,
			// so its table info comes from the index.
			IdxErpConnectorId idx = new IdxErpConnectorId(erpConnectorId);
			return await idx.ToErpConnectorRowAsync(cancellationToken);
		}
		#endregion
		
		#region Properties
		public override TableInfo TableInfo { get { return _tableInfo; } }
		public ErpConnectorTableInfo ErpConnectorTableInfo { get { return _tableInfo; } }
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) { await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken); }
		#endregion

    #region ToString()

    public override string ToString() {
      // Built from current values and skipping empty strings: a new row with only URL "a" set
      // gives "ErpConnector [New] [Dirty] (0) a, ", trailing separator included.
      string buffer = @"ErpConnector ";
      if (IsNew)
        buffer += @"[New] ";
      if (IsDirty)
        buffer += @"[Dirty] ";
			buffer += @"(" + ErpConnectorId + @") ";
      if (_currentURL != string.Empty)
				buffer += _currentURL + @", ";
			if (_currentDisplayName != string.Empty)
				buffer += _currentDisplayName + @", ";
			// ConfigXml is appended in full, so the text can be long.
			if (_currentConfigXml != string.Empty)
				buffer += _currentConfigXml + @", ";
      return buffer;
    }

    #endregion
    
    #region Methods - Abstract Implementation
		/// <summary>
		/// The key parameter comes from the current id, which on a loaded row must match the
		/// persisted one (InnerFieldValuePairs refuses an update otherwise).
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentErpConnectorId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ErpConnectorId; } }
		/// <summary>
		/// Zero means not yet stored; OnLoad sets a real id from the reader and OnSavedAsync copies
		/// the current id in after a successful insert.
		/// </summary>
		public override bool IsNew { get { return _persistedErpConnectorId == 0; } }
		# region SetRowAsNew
    /// <summary>
    /// Forces the row to a new one. The next save will insert a new record in the database.
    /// </summary>
    public override void SetRowAsNew() {
      // Clearing the persisted id makes IsNew true; setting the current id to -1 makes it differ
      // from 0, so IsDirty is true even with no other change, and the next InnerFieldValuePairs
      // call includes every column with -1 as the id.
      _persistedErpConnectorId = 0;
      _currentErpConnectorId = -1;
    }
		#endregion
    /// <summary>
    /// Compares every column pair with !=; for strings that is value equality, so setting URL back
    /// to its loaded text makes the row clean again.
    /// </summary>
    public override bool IsDirty { get { return _currentErpConnectorId != _persistedErpConnectorId || _currentURL != _persistedURL || _currentDisplayName != _persistedDisplayName || _currentDeleted != _persistedDeleted || _currentConfigXml != _persistedConfigXml || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount; } }
    
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ZenreTix.Data.SQL.ArgumentParameterCollection _fieldValues = new ArgumentParameterCollection();
				// A new row sends all ten columns including the current id; a loaded row sends
				// only columns whose current value differs from the persisted one, so an unchanged
				// loaded row yields an empty collection.
				if (IsNew) {
					_fieldValues[_tableInfo.ErpConnectorId] = S.Parameter(_currentErpConnectorId);
					_fieldValues[_tableInfo.URL] = S.Parameter(_currentURL);
					_fieldValues[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					// Deleted and UpdatedCount, the two short columns, go through the two-argument
					// Parameter overload here and in the update branch.
					_fieldValues[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					_fieldValues[_tableInfo.ConfigXml] = S.Parameter(_currentConfigXml);
					_fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					_fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					_fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					_fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					_fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else {
					// Current and persisted ids must agree before any changed column is collected
					// for a loaded row.
					if(_currentErpConnectorId != _persistedErpConnectorId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ErpConnector.ErpConnectorId) should be the same for an SQL UPDATE command!", true);
					if (_currentURL != _persistedURL)
						_fieldValues[_tableInfo.URL] = S.Parameter(_currentURL);
					if (_currentDisplayName != _persistedDisplayName)
						_fieldValues[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					if (_currentDeleted != _persistedDeleted)
						_fieldValues[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentConfigXml != _persistedConfigXml)
						_fieldValues[_tableInfo.ConfigXml] = S.Parameter(_currentConfigXml);
					if (_currentRegistered != _persistedRegistered)
						_fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						_fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						_fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						_fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						_fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return _fieldValues;
			}
		}
    #endregion
    #region Columns
    /// <summary>
    /// No setter; the value starts at 0 on a fresh row and comes from the database, SetPrimaryKey,
    /// SetRowAsNew or an index.
    /// </summary>
    public virtual int ErpConnectorId { get { return _currentErpConnectorId; } }
    public virtual string URL { 
      get { return _currentURL; }
      // The inequality check only skips identical assignments; change tracking comes from
      // comparing with the persisted copy, not from the setter.
      set { if (_currentURL != value) _currentURL = value; }
    }
    public virtual string DisplayName { 
      get { return _currentDisplayName; }
      set { if (_currentDisplayName != value) _currentDisplayName = value; }
    }
    public virtual short Deleted { 
      get { return _currentDeleted; }
      set { if (_currentDeleted != value) _currentDeleted = value; }
    }
    public virtual string ConfigXml { 
      get { return _currentConfigXml; }
      set { if (_currentConfigXml != value) _currentConfigXml = value; }
    }
    public virtual DateTime Registered { 
      get { return _currentRegistered; }
      set { if (_currentRegistered != value) _currentRegistered = value; }
    }
    public virtual int RegisteredAssociateId { 
      get { return _currentRegisteredAssociateId; }
      set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
    }
    public virtual DateTime Updated { 
      get { return _currentUpdated; }
      set { if (_currentUpdated != value) _currentUpdated = value; }
    }
    public virtual int UpdatedAssociateId { 
      get { return _currentUpdatedAssociateId; }
      set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
    }
    public virtual short UpdatedCount { 
      get { return _currentUpdatedCount; }
      set { if (_currentUpdatedCount != value) _currentUpdatedCount = value; }
    }
    #endregion
		#region Methods - Overrides
		/// <summary>
		/// Discards unsaved edits, including a key set through an index or SetPrimaryKey, by
		/// copying every persisted value over its current one.
		/// </summary>
		protected override void Reset() {
			_currentErpConnectorId = _persistedErpConnectorId; 
			_currentURL = _persistedURL; 
			_currentDisplayName = _persistedDisplayName; 
			_currentDeleted = _persistedDeleted; 
			_currentConfigXml = _persistedConfigXml; 
			_currentRegistered = _persistedRegistered; 
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId; 
			_currentUpdated = _persistedUpdated; 
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId; 
			_currentUpdatedCount = _persistedUpdatedCount; 
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// The cast requires an ErpConnectorTableInfo, and the row switches to the table info
			// the reader was read with; each value below is cast without conversion, so the reader
			// must return the exact type per column.
			_tableInfo = (ErpConnectorTableInfo)tableInfo;
			_persistedErpConnectorId = (int)reader[_tableInfo.ErpConnectorId];
			_persistedURL = (string)reader[_tableInfo.URL];
			_persistedDisplayName = (string)reader[_tableInfo.DisplayName];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedConfigXml = (string)reader[_tableInfo.ConfigXml];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Runs last so current values equal the freshly loaded persisted ones and the row is
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Sets only the current id, so the row is dirty until a successful save copies it into the
		/// persisted id and IsNew turns false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) {
			_currentErpConnectorId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
    }

		protected override async Task OnSavedAsync(bool bSucceeded) {
			if(bSucceeded) {
				// Only inserts and updates copy current into persisted; a failed save or any other
				// SQL type leaves the persisted copy untouched.
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					_persistedErpConnectorId = _currentErpConnectorId;
					_persistedURL = _currentURL;
					_persistedDisplayName = _currentDisplayName;
					_persistedDeleted = _currentDeleted;
					_persistedConfigXml = _currentConfigXml;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the copy, so it already sees IsDirty as false after a
			// successful insert or update.
			await base.OnSavedAsync(bSucceeded);
		}
    #endregion

    #region Validation
		public override void Validate(RowValidator rowValidator) {
			// Each current value is passed by ref, so the validator may rewrite it in place; such
			// changes then show up in IsDirty and the next save.
			rowValidator.ValidateField(ref _currentErpConnectorId, _tableInfo.ErpConnectorId); 
			rowValidator.ValidateField(ref _currentURL, _tableInfo.URL); 
			rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName); 
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted); 
			rowValidator.ValidateField(ref _currentConfigXml, _tableInfo.ConfigXml); 
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered); 
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId); 
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated); 
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId); 
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount); 
		}
		#endregion

    #region Methods

    /// <summary>
    /// Loads a single ErpConnectorRow using the given CustomSearch
    /// </summary>
    public static ErpConnectorRow GetFromCustomSearch(ErpConnectorRow.CustomSearch query) {
      // Synchronous counterpart of GetFromCustomSearchAsync, loading through
      // query.ToErpConnectorRow.
      return query.ToErpConnectorRow();
    }
    #endregion
    
	[ExcludeFromCodeCoverage]
	public abstract partial class ErpConnectorRowIdxBase : IdxBase<ErpConnectorTableInfo> {
		/// <summary>
		/// These conversions load synchronously, so a plain assignment such as ErpConnectorRow row
		/// = new IdxErpConnectorId(5); runs a load.
		/// </summary>
		public static implicit operator ErpConnectorRow(ErpConnectorRowIdxBase pThis)
		{
		    return pThis.ToErpConnectorRow();
		}

		public static implicit operator ErpConnectorRows(ErpConnectorRowIdxBase pThis)
		{
		    return pThis.ToErpConnectorRows();
		}

		/// <summary>
		/// Every index binds to the default ErpConnector table info.
		/// </summary>
		protected ErpConnectorRowIdxBase() : base(TablesInfo.GetErpConnectorTableInfo()) {}
		[Obsolete("Use the inherited TableInfo property instead.")] public ErpConnectorTableInfo ErpConnectorTableInfo { get { return TableInfo; } }

		/// <summary>
		/// Retrieves an instance of the ErpConnectorRow class based on the current index.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)] 
		public async Task<ErpConnectorRow> ToErpConnectorRowAsync(CancellationToken cancellationToken = default) { return await ToErpConnectorRowAsync((ITableRowLoadHandler)null, cancellationToken); }

		[CreateSyncVersion(OmitNullableDirective = true)] 
		public async Task<ErpConnectorRow> ToErpConnectorRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
			// Passing this index to the factory makes the new row take its table info from the
			// index; RowLoadAsync then fills it, with a null handler allowed by the overload
			// above.
			ErpConnectorRow row = (ErpConnectorRow)ClassFactory.Create(typeof(ErpConnectorRow), this);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		/// <summary>
		/// Retrieves instances of the ErpConnectorRow class based on the current index.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)] 
		public async Task<ErpConnectorRows> ToErpConnectorRowsAsync(CancellationToken cancellationToken = default) { return await ToErpConnectorRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken); }
		[CreateSyncVersion(OmitNullableDirective = true)] 
		public async Task<ErpConnectorRows> ToErpConnectorRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
			// The collection keeps this index and loads every row it matches.
			ErpConnectorRows rows = new ErpConnectorRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <summary>
		/// Retrieves an instance of the ErpConnectorRow class based on the current index.
		/// </summary>
		public ErpConnectorRow ToErpConnectorRow() { return ToErpConnectorRow((ITableRowLoadHandler)null); }

		/// <summary>
		/// Synchronous mirror of ToErpConnectorRowAsync with the same creation and load steps.
		/// </summary>
		public  ErpConnectorRow ToErpConnectorRow(ITableRowLoadHandler handler) {
			ErpConnectorRow row = (ErpConnectorRow)ClassFactory.Create(typeof(ErpConnectorRow), this);
			row.RowLoad(handler);
			return row;
		}

		/// <summary>
		/// Retrieves instances of the ErpConnectorRow class based on the current index.
		/// </summary>
		public ErpConnectorRows ToErpConnectorRows() { return ToErpConnectorRows((ITableRowLoadHandlerFactory)null); }
		/// <summary>
		/// Synchronous mirror of ToErpConnectorRowsAsync.
		/// </summary>
		public  ErpConnectorRows ToErpConnectorRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
			ErpConnectorRows rows = new ErpConnectorRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
	}

	[ExcludeFromCodeCoverage]
	public abstract class ErpConnectorRowIdx : ErpConnectorRowIdxBase {
		protected ErpConnectorRowIdx() {}
	}
	
	/// <summary>
	/// Represents the identifier (index) for the ErpConnectorId column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxErpConnectorId : ErpConnectorRowIdx {

		private Int32 _erpConnectorId;

		/// <summary>
		/// Initializes an instance of this class with a restriction on the ErpConnectorId column.
		/// </summary>
		public  IdxErpConnectorId(Int32 erpConnectorId) {
			_erpConnectorId = erpConnectorId;
		}

		/// <summary>
		/// Writes the sought id into the row's current key; being nested in ErpConnectorRow lets it
		/// reach that protected field.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow) {
			((ErpConnectorRow)baseRow)._currentErpConnectorId = _erpConnectorId;
		}

		/// <summary>
		/// Restricts loads to rows whose ErpConnectorId equals the value given to the constructor.
		/// </summary>
		protected override Restriction InnerRestriction { get { return TableInfo.ErpConnectorId.Equal(S.Parameter(_erpConnectorId)); } }

	}
	
	/// <summary>
	/// Loads by a caller-built restriction and ordering instead of a fixed key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ErpConnectorRowIdx {
		/// <summary>
		/// Null until a restriction is assigned or combined in.
		/// </summary>
		private Restriction _restriction = null;
		/// <summary>
		/// OrderBy exposes this same instance and InnerOrderBy hands it to the load; there is no
		/// setter to replace it.
		/// </summary>
		private OrderBy _orderBy = PrivateSelect.CreateOrderBy();

		public CustomSearch() : base() { }

		/// <summary>
		/// Leaves the row untouched, unlike IdxErpConnectorId, which writes its id into it.
		/// </summary>
		public override void UpdateRow(TableRowBase row) {}

		/// <summary>
		/// May be null if no restriction was ever set.
		/// </summary>
		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

		/// <summary>
		/// Assigns a restriction that is used to load erp connectors.
		/// </summary>
		public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

		/// <summary>
		/// Gets the order by used when loading erp connectors.
		/// </summary>
		public OrderBy OrderBy { get { return _orderBy; } }

		/// <summary>
		/// Iteratively builds a restriction that is used to load erp connectors.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide) {
			// The first call stores the argument as is; later calls wrap the existing restriction,
			// so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds a.Or(b).And(c),
			// grouped in call order.
			if(_restriction == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>
		/// Iteratively builds a restriction that is used to load erp connectors.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide) {
			// Same accumulation as RestrictionAnd but joined with Or; assigning the Restriction
			// property afterwards replaces everything built so far.
			if(_restriction == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.Or(rightHandSide);
			}
		}

	}

	}
}

#pragma warning restore 1591
