namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Collections;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Rows.Strategies;


	/// <summary>
	/// WebhookUsageRow represents a row in a WebhookUsage table. It is warapper for some of the 
	/// columns defined in the table.
	/// It is possible to read and manipulate the rows like this:
	/// <code>
	/// row["Name"] = newValue;
	/// or
	/// row.Name = newValue;
	/// </code>
	/// Normally the rows are read and saved via the WebhookUsage object, which is much easier to use, 
	/// actually you don't normally use the row objects directly, instead you use the 
	/// WebhookUsage class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class WebhookUsageRow : TableRowBase
	{
		private ZenreTix.CRM.Data.WebhookUsageTableInfo _tableInfo;
		/// <summary>
		/// Read a value from the WebhookUsageRow, by using the column name.
		/// </summary>
		/// <param name="fieldName">The name of the field to read from.</param>
		public override object this[string fieldName]
		{
			get 
			{
				// Lookup ignores case and underscores, so "Total_Calls" and "totalcalls" reach the
				// same column.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
						case "webhookusageid": return this.WebhookUsageId;
						case "totalcalls": return this.TotalCalls;
						case "totalerrors": return this.TotalErrors;
						case "consecutiveerrors": return this.ConsecutiveErrors;
						case "lasterror": return this.LastError;
						case "registered": return this.Registered;
						case "registeredassociateid": return this.RegisteredAssociateId;
						case "updated": return this.Updated;
						case "updatedassociateid": return this.UpdatedAssociateId;
						case "updatedcount": return this.UpdatedCount;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			} 
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key is read-only through the indexer; it only changes by loading,
					// SetRowAsNew, SetPrimaryKey or an Idx.
					case "webhookusageid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// The casts are direct unboxing, so the value must already be of the column's
					// exact type; a boxed long for an int column throws.
					case "totalcalls": this.TotalCalls = (System.Int32)value; break;
					case "totalerrors": this.TotalErrors = (System.Int32)value; break;
					case "consecutiveerrors": this.ConsecutiveErrors = (System.Int32)value; break;
					case "lasterror": this.LastError = (System.String)value; break;
					case "registered": this.Registered = (System.DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
					case "updated": this.Updated = (System.DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
					case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Assign a value to a column in the WebhookUsage table.
		/// The value is only assigned to this object, not saved to the database unless Save() is called.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Mirrors the indexer setter, including the refusal to set the key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "webhookusageid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "totalcalls": this.TotalCalls = (System.Int32)value; break;
				case "totalerrors": this.TotalErrors = (System.Int32)value; break;
				case "consecutiveerrors": this.ConsecutiveErrors = (System.Int32)value; break;
				case "lasterror": this.LastError = (System.String)value; break;
				case "registered": this.Registered = (System.DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
				case "updated": this.Updated = (System.DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
				case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
				default: throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Read a column’s value as it was when it was loaded from the database.
		/// </summary> 
		/// <param name="field">The  column to read from</param>
		/// <returns>The value as it was when it was loaded from the database, or null if the value was null.</returns>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// The persisted values are only exposed for fields of this row's own table instance
			// while the row is loaded, or for any instance of the same table while the row is new;
			// for any other field the method returns null rather than throwing.
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "webhookusageid": 
						// When the caller lacks read rights on a field, its type's default is
						// returned instead of the stored value, so a zero here can mean either a
						// stored zero or a hidden value.
						return _sentries.FieldRight(_tableInfo.WebhookUsageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedWebhookUsageId : 0; // Mandatory
					case "totalcalls": 
						return _sentries.FieldRight(_tableInfo.TotalCalls).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTotalCalls : 0; // Mandatory
					case "totalerrors": 
						return _sentries.FieldRight(_tableInfo.TotalErrors).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTotalErrors : 0; // Mandatory
					case "consecutiveerrors": 
						return _sentries.FieldRight(_tableInfo.ConsecutiveErrors).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedConsecutiveErrors : 0; // Mandatory
					case "lasterror": 
						return _sentries.FieldRight(_tableInfo.LastError).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastError : string.Empty; // Mandatory
					case "registered": 
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue; // Mandatory
					case "registeredassociateid": 
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0; // Mandatory
					case "updated": 
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue; // Mandatory
					case "updatedassociateid": 
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0; // Mandatory
					case "updatedcount": 
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0; // Mandatory
					default: throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Check if the persisted value of a WebhookUsage row is known or not.
		/// The value is considered as known if it has been loaded from the database or if the row is saved and then reloaded.
		/// </summary>
		/// <param name="field">The field to check.</param>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so a field reported as known is
			// one whose persisted value that method would return unmasked.
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "webhookusageid": 
						return _sentries.FieldRight(_tableInfo.WebhookUsageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "totalcalls": 
						return _sentries.FieldRight(_tableInfo.TotalCalls).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "totalerrors": 
						return _sentries.FieldRight(_tableInfo.TotalErrors).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "consecutiveerrors": 
						return _sentries.FieldRight(_tableInfo.ConsecutiveErrors).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "lasterror": 
						return _sentries.FieldRight(_tableInfo.LastError).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered": 
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid": 
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated": 
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid": 
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount": 
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			// Also reached for a name that matches no case, so unknown fields give false here
			// instead of an ArgumentException.
			return false;
		}


		/// <summary>
		/// Database columns
		/// </summary>
		protected int _persistedWebhookUsageId;
		protected int _persistedTotalCalls;
		protected int _persistedTotalErrors;
		protected int _persistedConsecutiveErrors;
		/// <summary>
		/// The old value of the LastError column.
		/// </summary>
		protected string _persistedLastError = string.Empty; 
		/// <summary>
		/// The old value of the Registered column.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue; 
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// The old value of the Updated column.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue; 
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Database columns
		/// </summary>
		protected int _currentWebhookUsageId;
		protected int _currentTotalCalls;
		protected int _currentTotalErrors;
		protected int _currentConsecutiveErrors;
		/// <summary>
		/// The current value of the LastError column.
		/// </summary>
		protected string _currentLastError = string.Empty; 
		/// <summary>
		/// The current value of the Registered column.
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue; 
		protected int _currentRegisteredAssociateId;
		/// <summary>
		/// The current value of the Updated column.
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue; 
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// This constructor should not normally be used, instead use the Idx-pattern.
		/// </summary>
		protected internal WebhookUsageRow(WebhookUsageRowIdxBase idx)
			: base(idx)
		{
			// Without an Idx the row falls back to the shared WebhookUsage table info.
			if (idx != null)
				_tableInfo = idx.TableInfo; 			
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetWebhookUsageTableInfo();
		} 

		/// <summary>
		/// Creates a new instance of the <see cref="WebhookUsageRow"/>.
		/// </summary>
		public static WebhookUsageRow CreateNew()
		{
			// Created through the class factory so a registered subclass can be returned; the
			// result is null if the factory yields another type.
			return ZenreTix.Factory.ClassFactory.Create(typeof(WebhookUsageRow)) as WebhookUsageRow;
		}


		/// <summary>
		/// This method is called when the row has been loaded, before then column values are updated from the database.
		/// It must call base.OnLoad(), also before updating the columns.
		/// </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The cast yields null when a different TableInfo type is passed, and the reads below
			// would then fail on the null reference.
			_tableInfo = tableInfo as ZenreTix.CRM.Data.WebhookUsageTableInfo;
			_persistedWebhookUsageId = (System.Int32)reader[_tableInfo.WebhookUsageId];
			_persistedTotalCalls = (System.Int32)reader[_tableInfo.TotalCalls];
			_persistedTotalErrors = (System.Int32)reader[_tableInfo.TotalErrors];
			_persistedConsecutiveErrors = (System.Int32)reader[_tableInfo.ConsecutiveErrors];
			// The cast does not guard against a database null, so any non-string value in
			// LastError fails here.
			_persistedLastError = (string)reader[_tableInfo.LastError];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

			// Copies the just-read persisted values into the current ones, leaving a freshly
			// loaded row clean.
			Reset();
		}
		
		public static WebhookUsageRow GetFromReader(ZenreTix.Data.SoDataReader reader, WebhookUsageTableInfo tableInfo)
		{
			WebhookUsageRow row = WebhookUsageRow.CreateNew();
			// When the key column holds null the row is returned unloaded, so it stays new with
			// default values rather than being null.
			if (reader[tableInfo.WebhookUsageId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Get WebhookUsageRow from a pre-defined custom search (can have joins and ORs etc.) 
		/// </summary>
		/// <param name="query">A custom search defined by the developer.</param>
		/// <returns>A WebhookUsage row-object or null on failure.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<WebhookUsageRow?> GetFromCustomSearchAsync(WebhookUsageRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToWebhookUsageRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get WebhookUsageRow from the Idx: WebhookUsageId
		/// </summary>
		/// <param name="webhookUsageId">WebhookUsageId</param>
		/// <returns>A WebhookUsage row-object or null on failure.</returns>
		public static async System.Threading.Tasks.Task<WebhookUsageRow?> GetFromIdxWebhookUsageIdAsync(System.Int32 webhookUsageId, System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxWebhookUsageId(webhookUsageId);
			
			return await idx.ToWebhookUsageRowAsync(cancellationToken);
		}
		

		#region Properties

		/// <summary>
		/// Returns the table info for this table.
		/// </summary>		
		public override ZenreTix.Data.SQL.TableInfo TableInfo 
		{ 
			get { return _tableInfo; } 
		}
		
		/// <summary>
		/// Returns the table info for this table.
		/// </summary>		
		public ZenreTix.CRM.Data.WebhookUsageTableInfo WebhookUsageTableInfo 
		{ 
			get { return this._tableInfo; } 
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion *** Properteis ***

		#region Methods

		public override string ToString()
		{
			string s = "WebhookUsage ";
			if (IsNew)
				s = s + "[New] ";
			if (IsDirty)
				s = s + "[Dirty] ";
			s = s + "(" + WebhookUsageId.ToString() + ") ";
			// LastError is appended only when not empty; the output always ends with the key in
			// parentheses.
			if (_currentLastError != string.Empty)
				s += _currentLastError + ", ";
			return s;
		}
		#endregion *** Methods ***


		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Builds the key from the current value, which SetPrimaryKey fills after an insert.
			get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentWebhookUsageId)); }
		}
		
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.WebhookUsageId;}
		}



		#region IsNew / IsDirty / SetRowAsNew
		/// <summary> 
		/// Check if this row is new, i.e. it has not yet been saved to the database. 
		/// </summary> 
		public override bool IsNew
		{
			// A row counts as new only while its persisted key is zero, so a row loaded with a key
			// of zero would be treated as new and inserted again.
			get { return _persistedWebhookUsageId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Setting current to -1 while persisted is 0 makes the key differ, so IsDirty is true
			// and the next save is an insert.
			_persistedWebhookUsageId = 0;
			_currentWebhookUsageId = -1;
		}

		/// <summary> 
		/// Check if the row is dirty, i.e. if any changes has been made to it since last save. 
		/// </summary> 
		public override bool IsDirty
		{
			// Compares every current column with its persisted copy; a property set back to its
			// loaded value therefore leaves the row clean.
			get { return _currentWebhookUsageId != _persistedWebhookUsageId || _currentTotalCalls != _persistedTotalCalls || _currentTotalErrors != _persistedTotalErrors || _currentConsecutiveErrors != _persistedConsecutiveErrors || _currentLastError != _persistedLastError || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount; }
		}
		#endregion //------------------ IsNew/IsDirty/SetRowAsNew

		/// <summary>
		/// Create a FieldValuePairs object containing all changes made to the row.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{ 
			get { 
				var parameters = new ZenreTix.Data.SQL.ArgumentParameterCollection();
					// A new row sends every column, including the key, so an insert never relies
					// on database defaults for these columns.
					if (IsNew)
					{
						parameters[_tableInfo.WebhookUsageId] = ZenreTix.Data.S.Parameter(_currentWebhookUsageId);
						parameters[_tableInfo.TotalCalls] = ZenreTix.Data.S.Parameter(_currentTotalCalls);
						parameters[_tableInfo.TotalErrors] = ZenreTix.Data.S.Parameter(_currentTotalErrors);
						parameters[_tableInfo.ConsecutiveErrors] = ZenreTix.Data.S.Parameter(_currentConsecutiveErrors);
						parameters[_tableInfo.LastError] = ZenreTix.Data.S.Parameter(_currentLastError);
						parameters[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
						parameters[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
						parameters[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
						parameters[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
						// UpdatedCount is the only parameter built with the extra true flag, in
						// both the insert and the update path.
						parameters[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					} 
					else
					{
						// Updates locate the row by the persisted key, so a changed current key
						// would update the wrong record; this is refused before any parameters are
						// built.
						if (_currentWebhookUsageId != _persistedWebhookUsageId)
							throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. WebhookUsage.WebhookUsageId) should be the same for an SQL UPDATE command!", true);
						// Only changed columns are sent, so an update leaves the other stored
						// values untouched.
						if (_currentTotalCalls != _persistedTotalCalls)
						{
							parameters[_tableInfo.TotalCalls] = ZenreTix.Data.S.Parameter(_currentTotalCalls);
						}
						if (_currentTotalErrors != _persistedTotalErrors)
						{
							parameters[_tableInfo.TotalErrors] = ZenreTix.Data.S.Parameter(_currentTotalErrors);
						}
						if (_currentConsecutiveErrors != _persistedConsecutiveErrors)
						{
							parameters[_tableInfo.ConsecutiveErrors] = ZenreTix.Data.S.Parameter(_currentConsecutiveErrors);
						}
						if (_currentLastError != _persistedLastError)
						{
							parameters[_tableInfo.LastError] = ZenreTix.Data.S.Parameter(_currentLastError);
						}
						if (_currentRegistered != _persistedRegistered)
						{
							parameters[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
						}
						if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						{
							parameters[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
						}
						if (_currentUpdated != _persistedUpdated)
						{
							parameters[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
						}
						if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						{
							parameters[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
						}
						if (_currentUpdatedCount != _persistedUpdatedCount)
						{
							parameters[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
						}
					}
					return parameters;}
		}


		#region Properties

		/// <summary>
		/// A strongly typed accessor for the primary key in the WebhookUsage row.
		/// </summary>
		public virtual int WebhookUsageId
		{
			get {return _currentWebhookUsageId;}
		}

		
		/// <summary>
		/// A strongly typed accessor for the TotalCalls column in the WebhookUsage row.
		/// </summary>

		public virtual int TotalCalls
		{
			get {return _currentTotalCalls;} 
			set { if (_currentTotalCalls != value) {_currentTotalCalls = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the TotalErrors column in the WebhookUsage row.
		/// </summary>

		public virtual int TotalErrors
		{
			get {return _currentTotalErrors;} 
			set { if (_currentTotalErrors != value) {_currentTotalErrors = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the ConsecutiveErrors column in the WebhookUsage row.
		/// </summary>

		public virtual int ConsecutiveErrors
		{
			get {return _currentConsecutiveErrors;} 
			set { if (_currentConsecutiveErrors != value) {_currentConsecutiveErrors = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the LastError column in the WebhookUsage row.
		/// </summary>

		public virtual string LastError
		{
			get {return _currentLastError;} 
			set { if (_currentLastError != value) {_currentLastError = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the Registered column in the WebhookUsage row.
		/// </summary>

		public virtual System.DateTime Registered
		{
			get {return _currentRegistered;} 
			set { if (_currentRegistered != value) {_currentRegistered = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the RegisteredAssociateId column in the WebhookUsage row.
		/// </summary>

		public virtual int RegisteredAssociateId
		{
			get {return _currentRegisteredAssociateId;} 
			set { if (_currentRegisteredAssociateId != value) {_currentRegisteredAssociateId = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the Updated column in the WebhookUsage row.
		/// </summary>

		public virtual System.DateTime Updated
		{
			get {return _currentUpdated;} 
			set { if (_currentUpdated != value) {_currentUpdated = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the UpdatedAssociateId column in the WebhookUsage row.
		/// </summary>

		public virtual int UpdatedAssociateId
		{
			get {return _currentUpdatedAssociateId;} 
			set { if (_currentUpdatedAssociateId != value) {_currentUpdatedAssociateId = value;} }
		}
		

		
		/// <summary>
		/// A strongly typed accessor for the UpdatedCount column in the WebhookUsage row.
		/// </summary>

		public virtual System.Int16 UpdatedCount
		{
			get {return _currentUpdatedCount;} 
			set { if (_currentUpdatedCount != value) {_currentUpdatedCount = value;} }
		}
		#endregion // *** Properties *** 
		

		/// <summary>
		/// Reset the values to it's original, i.e. loaded from db or after Save(), i.e. CANCEL.
		/// </summary>
		protected override void Reset()
		{				
			_currentWebhookUsageId = _persistedWebhookUsageId;
			_currentTotalCalls = _persistedTotalCalls;
			_currentTotalErrors = _persistedTotalErrors;
			_currentConsecutiveErrors = _persistedConsecutiveErrors;
			_currentLastError = _persistedLastError;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
	
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentWebhookUsageId = primaryKey;
		}
		
		protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// On a successful insert or update the current values become the persisted ones, so the
		/// row reads clean and later updates diff against what was written.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedWebhookUsageId = _currentWebhookUsageId;
					_persistedTotalCalls = _currentTotalCalls;
					_persistedTotalErrors = _currentTotalErrors;
					_persistedConsecutiveErrors = _currentConsecutiveErrors;
					_persistedLastError = _currentLastError;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted copies are refreshed, whether or not the
			// save succeeded.
			await base.OnSavedAsync(bSucceeded);
		}



		/// <summary>
		/// Fields are passed by reference, so the validator can change the current values before
		/// saving.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField( ref _currentWebhookUsageId, _tableInfo.WebhookUsageId);
			rowValidator.ValidateField( ref _currentTotalCalls, _tableInfo.TotalCalls);
			rowValidator.ValidateField( ref _currentTotalErrors, _tableInfo.TotalErrors);
			rowValidator.ValidateField( ref _currentConsecutiveErrors, _tableInfo.ConsecutiveErrors);
			rowValidator.ValidateField( ref _currentLastError, _tableInfo.LastError);
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}


	#region *** Idx - classes ***
	#region WebhookUsageRowIdxBase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract partial class WebhookUsageRowIdxBase : IdxBase<ZenreTix.CRM.Data.WebhookUsageTableInfo>
	{
		public static implicit operator WebhookUsageRow(WebhookUsageRowIdxBase pThis)
		{
		    return pThis.ToWebhookUsageRow();
		}

		public static implicit operator WebhookUsageRows(WebhookUsageRowIdxBase pThis)
		{
		    return pThis.ToWebhookUsageRows();
		}

		protected WebhookUsageRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetWebhookUsageTableInfo())
		{}
		
		[Obsolete("Use the inherited TableInfo property instead.")]
		public ZenreTix.CRM.Data.WebhookUsageTableInfo WebhookUsageTableInfo { get { return TableInfo; }}
		#region *** Sync and async methods to get a row via the Idx.***

		/// <summary>
		/// Creates an WebhookUsageRow instance and loads fails from the Idx search.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookUsageRow?> ToWebhookUsageRowAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToWebhookUsageRowAsync(null, cancellationToken);
		}


		/// <summary>
		/// Creates an WebhookUsageRow instance and loads fails from the Idx search.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookUsageRow?> ToWebhookUsageRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
		{
			// The factory gets this Idx as constructor argument, which sets the row's table info
			// from it.
			var row = ZenreTix.Factory.ClassFactory.Create(typeof(WebhookUsageRow), new object[]{this}) as WebhookUsageRow;
			// The row is returned even if nothing matched; the factory null case fails here
			// instead.
			await row!.RowLoadAsync(handler, cancellationToken);
			return row;
		}


		/// <summary>
		/// Creates an WebhookUsageRows SOCollection and loads all the rows from the db via the Idx search.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookUsageRows?> ToWebhookUsageRowsAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToWebhookUsageRowsAsync(null, cancellationToken);
		}


		/// <summary>
		/// Creates an WebhookUsageRows SOCollection and loads all the rows from the db via the Idx search.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookUsageRows?> ToWebhookUsageRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
		{
			WebhookUsageRows rows = new WebhookUsageRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		#endregion
	}
	#endregion WebhookUsageRowIdxBase

	#region WebhookUsageRowIdx
	/// <summary>
	/// This class holds all unique search indexes
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class WebhookUsageRowIdx : WebhookUsageRowIdxBase
	{
		protected WebhookUsageRowIdx() : base()
		{}
	}
	#endregion WebhookUsageRowIdx
	#endregion *** Idx - classes ***

	#region *** Search - classes ***

	#region IdxWebhookUsageId

	/// <summary>
	/// Summary description for IdxWebhookUsageId.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxWebhookUsageId : WebhookUsageRowIdx
	{
		private int _webhookUsageId;
		public IdxWebhookUsageId(int webhookUsageId) : base()
		{
			_webhookUsageId = webhookUsageId;
		}

		public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
		{
			WebhookUsageRow row = (WebhookUsageRow)baseRow;
			// Puts the searched key into the row's current key.
			row._currentWebhookUsageId = _webhookUsageId;
		}
		//---------------------------------------------------------------

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				return TableInfo.WebhookUsageId.Equal(ZenreTix.Data.S.Parameter(_webhookUsageId));
			}
		}
	}
	#endregion

	#region CustomSearch

	/// <summary>
	/// Summary description for CustomSearch.
	/// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WebhookUsageRowIdx
	{
		
		/// <summary>
		/// The field restriction that is used to add an AND or OR statement to this query.
		/// </summary>
		private ZenreTix.Data.SQL.Restriction _restriction;


		/// <summary>
		/// The order by section is used to specify the sorting order of the records collected 
		/// by this search.
		/// </summary>
		private ZenreTix.Data.SQL.OrderBy _orderBy;
		public CustomSearch() : base()
		{
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}

		#region Abstract methods

		/// <summary>
		/// A custom search has no single key to copy into the row, so nothing is updated.
		/// </summary>
		public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
		{
		}
		#endregion

		#region Properties
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get
			{
				// Null until a restriction is set or combined.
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
		/// By setting a restriction on this property, a custom where 
		/// clauses for this search can be created.
		/// </summary>
		public ZenreTix.Data.SQL.Restriction? Restriction
		{
			get{ return _restriction;}
			set{ _restriction = value;}
		}
		
		/// <summary>
		/// By adding order by fields to this property, a custom order by sort order can 
		/// be created for this search.
		/// </summary>
		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
			get{ return _orderBy;}
		}

		#endregion

		#region Methods

		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			// The first restriction added becomes the whole condition; later ones are joined to
			// it.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			// Each call joins the new restriction with OR to everything built so far, so mixing
			// And and Or groups strictly left to right.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
		#endregion
	} // CustomSearch
	#endregion //CustomSearch

	#endregion // *** Search - classes ***

	} // WebhookUsageRow
} // ZenreTix namespace
