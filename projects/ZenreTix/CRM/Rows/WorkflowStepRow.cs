using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Definitions;
using ZenreTix.Exceptions;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Utils;

namespace ZenreTix.CRM.Rows
{
	
	/// <summary>	
	/// Implementation of a row in the WorkflowStep SQL Table.
	/// 
	/// See the WorkflowStepTable class for more information about each field.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This WorkflowStepRow class implements the TableRows abstraction. Especially the
	/// GetPersistedFieldValue and the InternalSetValue methods are implemented as a big	
	/// switch statements that maps to the actual fields of the WorkflowStep table.
	/// </para>
	/// <para>
	/// In addition to this a number of functions make up the public interface. 
	/// Most properties represent the fields found in the WorkflowStep table and appear with 
	/// the same name as found in the SQL table layout.
	/// The Update, Save, and Reset functions (also part of the TableRows abstraction) provides methods for
	/// modifying an existing row in the table.
	/// </para>
	/// <para>
	/// Read the documentation for TableRows and the other C# documentation for a complete reference guide regarding the running application.
	/// </para>
	/// </remarks>
	/// <see cref="WorkflowStepTable" />
	/// <seealso cref="WorkflowStepTableInfo" />
	/// <seealso cref="TableRows" />
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
	public class WorkflowStepRow : TableRowBase
	{
		
		WorkflowStepTableInfo _tableInfo;
		
		// Persisted values
		protected int _persistedWorkflowStepId;
		protected WorkflowStepType _persistedStepType;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		// Current values
		protected int _currentWorkflowStepId;
		protected WorkflowStepType _currentStepType;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		// Data field indexing
		// Will return the field (column) value using the actual name from the database
		// Also see the WorkflowStepTableInfo class for additional information about columns
		public override object this[string fieldName]
		{
			// Field names match without regard to case or underscores, so "Step_Type" and
			// "steptype" give the same column.
			get { switch(fieldName.ToLowerInvariant().Replace("_","")) 
			{ 
				case "workflowstepid":
					return WorkflowStepId;
				case "steptype":
					return StepType;
				case "settings":
					return Settings;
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
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
			set {
				switch(fieldName.ToLowerInvariant().Replace("_", "")) { 
				case "workflowstepid":
					// The key is only set through loading, SetPrimaryKey or an index, never
					// through the indexer.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "steptype":
					StepType = (WorkflowStepType)value;
					break;
				case "settings":
					Settings = (string)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		}
		
		protected override void InternalSetValue(string fieldName,  object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", "")) { 
				case "workflowstepid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "steptype":
					StepType = (WorkflowStepType)value;
					break;
				case "settings":
					Settings = (string)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Rights apply only when the field belongs to this row's table: for a loaded row it
			// must be the very same table info object, while a new row accepts any table info for
			// the same table. Any other field yields null here, not an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{ 
					case "workflowstepid":
						// An unreadable field does not fail; it reports the type's empty value (0,
						// Undefined, empty string, MinValue), so callers cannot tell a hidden
						// value from a real zero.
						return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read) ? _persistedWorkflowStepId : 0;
					case "steptype":
						return _sentries.FieldRight(_tableInfo.StepType).CanDo(EFieldRight.Read) ? _persistedStepType : WorkflowStepType.None;
					case "settings":
						if (!_sentries.FieldRight(_tableInfo.Settings).CanDo(EFieldRight.Read)) return string.Empty;
					return _persistedSettings;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
					}
				}
				return null;
		}

		/// <summary>
		/// Mirrors GetPersistedFieldValue, so callers can tell a hidden value from a stored zero;
		/// an unknown field name falls through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{ 
					case "workflowstepid":
						return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read);
					case "steptype":
						return _sentries.FieldRight(_tableInfo.StepType).CanDo(EFieldRight.Read);
					case "settings":
						return _sentries.FieldRight(_tableInfo.Settings).CanDo(EFieldRight.Read);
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
					}
				}
				return false;
		}
		
		// Persisted values
		protected string _persistedSettings = string.Empty;
		protected DateTime _persistedRegistered = System.DateTime.MinValue;
		protected DateTime _persistedUpdated = System.DateTime.MinValue;
		
		// Current values
		protected string _currentSettings = string.Empty;
		protected DateTime _currentRegistered = System.DateTime.MinValue;
		protected DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>
		/// A null index means the row is built on its own, as CreateNew does, and then uses the
		/// shared table info; otherwise it takes the table info of the index.
		/// </summary>
		protected internal WorkflowStepRow(WorkflowStepRowIdxBase idx) : base(idx)
		{
			if (idx == null)
				_tableInfo = TablesInfo.GetWorkflowStepTableInfo();
			else
				_tableInfo = idx.TableInfo;
		}

		public static WorkflowStepRow CreateNew()
		{
			return (WorkflowStepRow)ZenreTix.Factory.ClassFactory.Create(typeof(WorkflowStepRow));
		}
		
		public static WorkflowStepRow GetFromReader(SoDataReader reader, WorkflowStepTableInfo tableInfo)
		{
			WorkflowStepRow row = CreateNew();
			// Make sure, that you don't load empty fields from the database, i.e. in an outer join.
			if (reader[tableInfo.WorkflowStepId] != null)
			{
				row.Load(reader, tableInfo);
			} 

			return row;
		}

		#region Generated with "--sync-method-const=Async" on 2024-11-18 09:47:47Z

		/// <summary>
		/// Creates a new WorkflowStepRow instance for a row loaded from the database using a custom search.
		/// </summary>
		/// <param name="query">A CustomSearch object created by the GetCustomSearch method of the WorkflowStepTable.</param>
		public static async Task<WorkflowStepRow> GetFromCustomSearchAsync(WorkflowStepRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToWorkflowStepRowAsync(cancellationToken);
		}

		public static async Task<WorkflowStepRow> GetFromIdxWorkflowStepIdAsync(int workflowStepId, System.Threading.CancellationToken cancellationToken = default)
		{
			var query = new WorkflowStepRow.IdxWorkflowStepId(workflowStepId);
			return await query.ToWorkflowStepRowAsync(cancellationToken);
		}


		#endregion

		// Can be used to retrieve the table information object from an instance of the table row.
		// Especially useful in generic algorithms where the type of the row is not known.
		public override TableInfo TableInfo {
			get{ return _tableInfo;}
		}
		
		public WorkflowStepTableInfo WorkflowStepTableInfo{
			get{ return _tableInfo;}
		}
		
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}		

		/// <summary>
		/// Converts a WorkflowStepRow to be presented as a text string.
		/// 
		/// Typically you can use this method to easy format a loaded WorkflowStepRow
		/// row for readable output, while debugging. The ToString function is also
		/// useful when using the text based SoTrace component.
		/// </summary>
		public override string ToString()
		{
			string txt = "WorkflowStep ";
			if (IsNew) {
				txt += "[New] ";
			}
			if (IsDirty) {
				txt += "[Dirty] ";
			}
			txt += "(" + this.WorkflowStepId.ToString() + ") ";
			if (this._currentSettings != String.Empty) {
				txt += this._currentSettings + ", ";
			}
		    return txt;
		}
		
		protected override Parameter InnerPrimaryKeyValue{ 
			get {
				// The key is sent as an int parameter; this is only used for rows already stored,
				// as inserts send the key with the other field values.
				return S.Parameter(Convert.ToInt32(_currentWorkflowStepId));
			} 
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get{ return _tableInfo.WorkflowStepId;}
		}
		
		public override bool IsNew
		{
			// A persisted id of 0 is the only marker of a new row, so a loaded record whose key is
			// 0 would be treated as new and inserted again.
			get{ return _persistedWorkflowStepId == 0;}
		}
		
		/// <summary>
		/// The current id is set to -1 so it differs from the persisted 0, which keeps IsDirty true
		/// and makes the next save an insert.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedWorkflowStepId = 0;
			this._currentWorkflowStepId = -1;
		}
		
		/// <summary>
		/// Any difference between a current and a persisted value marks the row dirty, including a
		/// key of -1 against 0 on a new row.
		/// </summary>
		public override bool IsDirty
		{
			get{	return 
						this._currentWorkflowStepId != this._persistedWorkflowStepId ||  
						this._currentStepType != this._persistedStepType ||  
						this._currentSettings != this._persistedSettings ||  
						this._currentRegistered != this._persistedRegistered ||  
						this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||  
						this._currentUpdated != this._persistedUpdated ||  
						this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||  
						this._currentUpdatedCount != this._persistedUpdatedCount
				;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs{ 
			get {
				ArgumentParameterCollection valuePairs = new ArgumentParameterCollection();
				
				if(this.IsNew) {
				
					// For an insert every column is sent, including the current id, which
					// SetRowAsNew leaves at -1; SetPrimaryKey is the hook that replaces it.
					valuePairs[_tableInfo.WorkflowStepId] = S.Parameter(this._currentWorkflowStepId);
				
					// The enum is stored as a short, matching the (short) cast when it is read
					// back in OnLoad.
					valuePairs[_tableInfo.StepType] = S.Parameter((short)this._currentStepType, true);
				
					valuePairs[_tableInfo.Settings] = S.Parameter(this._currentSettings);
				
					valuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
				
					valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
				
					valuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
				
					valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
				
					valuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				
				} else {
					// An update needs an unchanged key for its WHERE clause; changing the id of a
					// loaded row is refused here rather than silently moving the row.
					if(this._currentWorkflowStepId != this._persistedWorkflowStepId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowStep.WorkflowStepId) should be the same for an SQL UPDATE command!", true);
					}
					
					// For an update only changed columns are sent; if nothing changed the
					// collection stays empty.
					if(this._currentStepType != this._persistedStepType) {
						valuePairs[_tableInfo.StepType] = S.Parameter((short)this._currentStepType, true);
					}
					
					if(this._currentSettings != this._persistedSettings) {
						valuePairs[_tableInfo.Settings] = S.Parameter(this._currentSettings);
					}
					
					if(this._currentRegistered != this._persistedRegistered) {
						valuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					}
					
					if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) {
						valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					}
					
					if(this._currentUpdated != this._persistedUpdated) {
						valuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					}
					
					if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) {
						valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					}
					
					if(this._currentUpdatedCount != this._persistedUpdatedCount) {
						valuePairs[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					}
				}
				return valuePairs;		
			}
		}
		
#region Accessing the fields ------------------------------------ 
		// Read-only access to the primary key 'WorkflowStepId'
		public virtual int WorkflowStepId { get { return _currentWorkflowStepId; } }
			
		// Provides access to the struct 'StepType' containing information about the field(s)
		public virtual WorkflowStepType StepType {
			get {
				// While saving, the read check is skipped so the stored values are written back
				// unchanged, rather than the Undefined or empty values a reader without rights
				// would see.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.StepType).CanDo(EFieldRight.Read)) return WorkflowStepType.None;
				return this._currentStepType;
			}
			set {
				// The update right is demanded only when the value really changes, so assigning
				// the same value again never throws for a user without update rights.
				if(this._currentStepType != value)
				{
					_sentries.FieldRight(_tableInfo.StepType).DemandRight(EFieldRight.Update);
					this._currentStepType = value;
				}
			}
		}
		
		// Provides access to the struct 'Settings' containing information about the field(s)
		public virtual string Settings {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Settings).CanDo(EFieldRight.Read)) return string.Empty;
				return this._currentSettings;
			}
			set {
				if(this._currentSettings != value)
				{
					_sentries.FieldRight(_tableInfo.Settings).DemandRight(EFieldRight.Update);
					this._currentSettings = value;
				}
			}
		}
		
		// Provides access to the struct 'Registered' containing information about the field(s)
		public virtual DateTime Registered {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return DateTime.MinValue;
				return this._currentRegistered;
			}
			set {
				if(this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Update);
					this._currentRegistered = value;
				}
			}
		}
		
		// Provides access to the struct 'RegisteredAssociateId' containing information about the field(s)
		public virtual int RegisteredAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
				return this._currentRegisteredAssociateId;
			}
			set {
				if(this._currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Update);
					this._currentRegisteredAssociateId = value;
				}
			}
		}
		
		// Provides access to the struct 'Updated' containing information about the field(s)
		public virtual DateTime Updated {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return DateTime.MinValue;
				return this._currentUpdated;
			}
			set {
				if(this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Update);
					this._currentUpdated = value;
				}
			}
		}
		
		// Provides access to the struct 'UpdatedAssociateId' containing information about the field(s)
		public virtual int UpdatedAssociateId {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
				return this._currentUpdatedAssociateId;
			}
			set {
				if(this._currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Update);
					this._currentUpdatedAssociateId = value;
				}
			}
		}
		
		// Provides access to the struct 'UpdatedCount' containing information about the field(s)
		public virtual short UpdatedCount {
			get {
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
				return this._currentUpdatedCount;
			}
			set {
				if(this._currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Update);
					this._currentUpdatedCount = value;
				}
			}
		}
#endregion ------------------------------------
		
#region Methods & Functions ------------------------------------

		/// <summary>
		/// Resets unsaved changes back to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			this._currentWorkflowStepId = this._persistedWorkflowStepId; 
			this._currentStepType = this._persistedStepType; 
			this._currentSettings = this._persistedSettings; 
			this._currentRegistered = this._persistedRegistered; 
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId; 
			this._currentUpdated = this._persistedUpdated; 
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId; 
			this._currentUpdatedCount = this._persistedUpdatedCount; 
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{

			// Rows read through a join or an alias take the table info of that query, so later
			// field lookups use the same aliases.
			_tableInfo = (WorkflowStepTableInfo)tableInfo;
			
			_persistedWorkflowStepId = (int)reader[_tableInfo.WorkflowStepId];
			// The column comes back boxed as a short, so it has to be unboxed to short before it
			// can be cast to the enum.
			_persistedStepType = (WorkflowStepType)(short)reader[_tableInfo.StepType];
			_persistedSettings = (string)reader[_tableInfo.Settings];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// Set the current values too, so they match the freshly loaded persisted values.
			this.Reset();
		}

		
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentWorkflowStepId = primaryKey;
		}

		/// <summary>
		/// Called by Save() before saving the row to the database.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave )
		{
			await base.OnSaveAsync(batchSave);
	}
		
		/// <summary>
		/// Called after Save() has saved the row to the database.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// SQL Insert or SQL Update
			if(bSucceeded && ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)) ) {
			    // set the persisted value to the same as the current (since the database now contains the saved current values)				
				this._persistedWorkflowStepId = this._currentWorkflowStepId;
				this._persistedStepType = this._currentStepType;
				this._persistedSettings = this._currentSettings;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			
			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			// The validator takes each field by ref and may change it; this only touches current
			// values, so those changes become pending changes.
			rowValidator.ValidateField(ref _currentWorkflowStepId, _tableInfo.WorkflowStepId);
			rowValidator.ValidateField(ref _currentStepType, _tableInfo.StepType);
			rowValidator.ValidateField(ref _currentSettings, _tableInfo.Settings);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		public static WorkflowStepRow GetFromCustomSearch(WorkflowStepRow.CustomSearch query)
		{
			return query.ToWorkflowStepRow();
		}

#endregion ------------------------------------
	
		/// <summary>
		/// An abstract base class for all table row indices.
		/// </summary>
		/// <see cref="WorkflowStepRow.WorkflowStepRowIdx" />
		/// <see cref="WorkflowStepRow.IdxWorkflowStepId" />
		/// <see cref="WorkflowStepRow.CustomSearch" />
		/// <seealso cref="WorkflowStepTableInfo" />
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
		public abstract class WorkflowStepRowIdxBase : IdxBase<WorkflowStepTableInfo>
		{
			public static implicit operator WorkflowStepRow(WorkflowStepRowIdxBase pThis)
			{
			    return pThis.ToWorkflowStepRow();
			}

			public static implicit operator WorkflowStepRows(WorkflowStepRowIdxBase pThis)
			{
			    return pThis.ToWorkflowStepRows();
			}

			protected WorkflowStepRowIdxBase() : base(TablesInfo.GetWorkflowStepTableInfo())
			{
				
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public WorkflowStepTableInfo WorkflowStepTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			#region Generated with "--sync-method-const=Async" on 2025-03-12 14:24:32Z
			
			/// <summary>
			/// Returns the row specified by this index.
			/// This method returns a row for read-only purposes.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()" />
			/// <see cref="TableRows.ToWorkflowStepRows()" />
			public async Task<WorkflowStepRow> ToWorkflowStepRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToWorkflowStepRowAsync((ITableRowLoadHandler?)null, cancellationToken);
			}

			/// <summary>
			/// This one was added as an overload instead of having an optional parameter as overloading is defined in the .net framework.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()" />
			/// <see cref="TableRows.ToWorkflowStepRows()" />
			public async Task<WorkflowStepRow> ToWorkflowStepRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the constructor, so the row gets the table info of the
				// index and UpdateRow can fill in the key.
				var row = (WorkflowStepRow)ZenreTix.Factory.ClassFactory.Create(typeof(WorkflowStepRow), new object?[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Returns the row specified by this index.
			/// This method returns a modifiable set of rows.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()"/>
			/// <see cref="TableRows.ToWorkflowStepRows()"/>
			public async Task<WorkflowStepRows> ToWorkflowStepRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToWorkflowStepRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
			}

			/// <summary>
			/// This overload of the method have been added instead of the optional parameter functionality since this is not standard functionality.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()"/>
			/// <see cref="TableRows.ToWorkflowStepRows()"/>
			public async Task<WorkflowStepRows> ToWorkflowStepRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				var rows = new WorkflowStepRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

		#endregion

			// Non-obsolete public methods to make life easier.
			// The ToWorkflowStepRow functions are used in conjunction with the TableRows returned 
			// for a given column when using the indexed table API.
			
		
			/// <summary>
			/// Returns the row specified by this index.
			/// This method returns a row for read-only purposes.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()" />
			/// <see cref="TableRows.ToWorkflowStepRows()" />
			public WorkflowStepRow ToWorkflowStepRow()
			{
				return ToWorkflowStepRow((ITableRowLoadHandler?)null);
			}

			/// <summary>
			/// This one was added as an overload instead of having an optional parameter as overloading is defined in the .net framework.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()" />
			/// <see cref="TableRows.ToWorkflowStepRows()" />
			public WorkflowStepRow ToWorkflowStepRow(ITableRowLoadHandler? handler)
			{
				var row = (WorkflowStepRow)ZenreTix.Factory.ClassFactory.Create(typeof(WorkflowStepRow), new object?[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Returns the row specified by this index.
			/// This method returns a modifiable set of rows.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()"/>
			/// <see cref="TableRows.ToWorkflowStepRows()"/>
			public WorkflowStepRows ToWorkflowStepRows()
			{
				return ToWorkflowStepRows((ITableRowLoadHandlerFactory?)null);
			}

			/// <summary>
			/// This overload of the method have been added instead of the optional parameter functionality since this is not standard functionality.
			/// </summary>
			/// <see cref="TableRows.ToWorkflowStepRow()"/>
			/// <see cref="TableRows.ToWorkflowStepRows()"/>
			public WorkflowStepRows ToWorkflowStepRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				var rows = new WorkflowStepRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// A subclass of WorkflowStepRowIdxBase. It will give room for smooth regeneration - even though the WorkflowStepRowIdxBase class will be regenerated often.
		/// </summary>
		/// <see cref="WorkflowStepRow.IdxWorkflowStepId" />
		/// <see cref="WorkflowStepRow.CustomSearch" />
		/// <seealso cref="WorkflowStepTableInfo" />
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
		public abstract class WorkflowStepRowIdx : WorkflowStepRow.WorkflowStepRowIdxBase
		{
			protected WorkflowStepRowIdx() : base()
			{
				
			}
		}



		/// <summary>
		/// A Idx<b>.Column.Search</b> class for the WorkflowStep table.
		/// The search is based on the value in the WorkflowStepId column. 
		/// </summary>
		/// <see cref="WorkflowStepRow.WorkflowStepRowIdx" />
		/// <see cref="WorkflowStepRow.WorkflowStepRowIdxBase" />
		/// <see cref="WorkflowStepRow.WorkflowStepRows" />
		/// <seealso cref="WorkflowStepTableInfo" />
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
		public class IdxWorkflowStepId : WorkflowStepRow.WorkflowStepRowIdx
		{
			private int _workflowStepId;
			
			public IdxWorkflowStepId(int workflowStepId)
			{
				_workflowStepId = workflowStepId;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (WorkflowStepRow)baseRow;
				// The key is written straight to the field, without the rights checks the
				// properties perform.
				row._currentWorkflowStepId = _workflowStepId;
			}

			protected override Restriction InnerRestriction {
				get { return TableInfo.WorkflowStepId.Equal(S.Parameter(_workflowStepId)); }
			}
		}

		/// <summary>
		/// A class for constructing custom searches against the WorkflowStep table.
		/// </summary>
		/// <see cref="WorkflowStepRow.WorkflowStepRowIdx" />
		/// <see cref="WorkflowStepRow.WorkflowStepRowIdxBase" />
		/// <see cref="WorkflowStepRow.WorkflowStepRows" />
		/// <seealso cref="WorkflowStepTableInfo" />
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
		public sealed class CustomSearch : WorkflowStepRow.WorkflowStepRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				// Nothing to do, this overload is not used for custom search
			}

			protected override Restriction InnerRestriction {
				// With no restriction added this returns null; RestrictionAnd or RestrictionOr
				// must be called first.
				get { return _restriction!; }
			}
			
			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}
			
			public Restriction? Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			public OrderBy OrderBy {
				get { return _orderBy; }
			}
			
			/// <summary>
			/// And the restriction constructed so far with another one
			/// </summary>
			/// <param name="rightHandSide">The condition to append to the restriction</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, so there is no empty starting
				// term to combine with.
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					// Each call wraps the earlier restriction, so an And after an Or groups as (a
					// OR b) AND c.
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			/// <summary>
			/// Or the restriction constructed so far with another one
			/// </summary>
			/// <param name="rightHandSide">The condition to append to the restriction</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
