/*
 * Maps one WorkflowGoal record onto two parallel sets of fields: persisted values, as last read
 * from or saved to the database, and current values, as edited through the properties. OnLoad
 * fills the persisted fields and then calls Reset to copy them into the current ones. IsDirty
 * compares the two sets, InnerFieldValuePairs turns them into insert or update parameters, and
 * OnSavedAsync copies current back to persisted after a successful insert or update. Getters and
 * persisted-value lookups check field read rights through _sentries and fall back to a type
 * default, while setters demand write rights only when the value changes. The nested index classes
 * describe which rows to fetch, by primary key or a caller-built restriction, and build rows or
 * row collections from that.
 */
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.IntegrityScopes;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.FeatureToggles;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class WorkflowGoalRow : TableRowBase
	{
		/// <summary>
		/// Every field lookup in this class goes through this, so it must be set before any
		/// property is touched. The constructor takes it from the index or from the global table
		/// info, and OnLoad replaces it with the reader's table info.
		/// </summary>
		WorkflowGoalTableInfo _tableInfo;
	
		/*
		 * Persisted values.
		 */
		protected Int32 _persistedWorkflowGoalId;
		/// <summary>
		/// Together with _persistedWorkflowGoalId above, these hold the stored record. A
		/// _persistedWorkflowGoalId of 0 is the sole test IsNew uses.
		/// </summary>
		protected Int32 _persistedWorkflowId;
		protected ZenreTix.Data.WorkflowGoalType _persistedGoalType;
		protected Int32 _persistedRegisteredAssociateId;
		protected Int32 _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;
	
		/*
		 * Current values.
		 */
		protected Int32 _currentWorkflowGoalId;
		/// <summary>
		/// These are changed by the setters, the indexer and InternalSetValue. Any difference from
		/// the persisted twin makes the row dirty and puts that column into an update.
		/// </summary>
		protected Int32 _currentWorkflowId;
		protected ZenreTix.Data.WorkflowGoalType _currentGoalType;
		protected Int32 _currentRegisteredAssociateId;
		protected Int32 _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
	
		/// <summary>
		/// Use this property for reading and writing data in the table.
		/// </summary>
		/// <value>An object. Valid values are types ref Int32, ref Int32, ref ZenreTix.Data.WorkflowGoalType, ref DateTime, ref Int32, ref DateTime, ref Int32 and ref Int16.</value>
		public override object this[string fieldName]
		{
			// The getter routes through the public properties, so read rights apply. A denied
			// field yields its type default rather than an error.
			get
			{
				// Names are lowercased and stripped of underscores before matching, so
				// "Workflow_Id", "WORKFLOWID" and "workflowid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowgoalid":
						return WorkflowGoalId;

					case "workflowid":
						return WorkflowId;

					case "goaltype":
						return GoalType;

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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			// Each value is unboxed to the exact column type. A boxed Int64 for WorkflowId
			// therefore throws InvalidCastException, and null for any of these value types throws
			// too. Assignment goes through the properties, so a changed value demands the write
			// right.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowgoalid":
						// The key is only ever set through SetPrimaryKey or
						// IdxWorkflowGoalId.UpdateRow, never by field name.
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "workflowid":
						WorkflowId = (Int32)value;
						break;

					case "goaltype":
						GoalType = (ZenreTix.Data.WorkflowGoalType)value;
						break;

					case "registered":
						Registered = (DateTime)value;
						break;

					case "registeredassociateid":
						RegisteredAssociateId = (Int32)value;
						break;

					case "updated":
						Updated = (DateTime)value;
						break;

					case "updatedassociateid":
						UpdatedAssociateId = (Int32)value;
						break;

					case "updatedcount":
						UpdatedCount = (Int16)value;
						break;
				
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
	
		/// <summary>
		/// Same matching, casts and property route as the indexer setter, so the write-right checks
		/// and the primary key refusal behave identically.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "workflowgoalid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "workflowid":
					WorkflowId = (Int32)value;
					break;

				case "goaltype":
					GoalType = (ZenreTix.Data.WorkflowGoalType)value;
					break;

				case "registered":
					Registered = (DateTime)value;
					break;

				case "registeredassociateid":
					RegisteredAssociateId = (Int32)value;
					break;

				case "updated":
					Updated = (DateTime)value;
					break;

				case "updatedassociateid":
					UpdatedAssociateId = (Int32)value;
					break;

				case "updatedcount":
					UpdatedCount = (Int16)value;
					break;
				
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	
		/// <summary>
		/// Returns a stored value only when the field belongs to this table. For a loaded row the
		/// field's parent must be this exact TableInfo object, while for a new row any table info
		/// for the same table is accepted. Otherwise the method returns null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Check if the table already exists in the database and the current field is from that table...
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowgoalid":
                        // Without the read right, the boxed type default (0 or DateTime.MinValue)
                        // is returned instead of the stored value.
                        return _sentries.FieldRight(_tableInfo.WorkflowGoalId).CanDo(EFieldRight.Read) ? _persistedWorkflowGoalId : (Int32)0;

					case "workflowid":
                        return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read) ? _persistedWorkflowId : (Int32)0;

					case "goaltype":
                        return _sentries.FieldRight(_tableInfo.GoalType).CanDo(EFieldRight.Read) ? _persistedGoalType : (ZenreTix.Data.WorkflowGoalType)0;

					case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

					case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (Int32)0;

					case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

					case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (Int32)0;

					case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
				
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Assume that the field always has its default value if the table doesn't already exist in the database...
			return null;
		}
	
		
		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and answers true only when the field
		/// is readable.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Check if the table already exists in the database and the current field is from that table...
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// This switch has no default case, so an unrecognised name falls through to return
				// false instead of throwing as GetPersistedFieldValue does.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowgoalid":
                        return _sentries.FieldRight(_tableInfo.WorkflowGoalId).CanDo(EFieldRight.Read);

					case "workflowid":
                        return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read);

					case "goaltype":
                        return _sentries.FieldRight(_tableInfo.GoalType).CanDo(EFieldRight.Read);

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

			// Assume that the field always has its default value if the table doesn't already exist in the database...
			return false;
		}
	
		/*
		 * Persisted values.
		 */
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// Like _persistedRegistered above, these start at DateTime.MinValue, matching their
		/// current twins. A fresh row is therefore not dirty on these columns until one is set.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
	
		/*
		 * Current values.
		 */
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
	

		#region Constructors and factory methods

		/// <summary>
		/// A null index gives a bare row bound to the global table info. A non-null index lends its
		/// own table info, so later field lookups match the columns that index queries.
		/// </summary>
		protected internal WorkflowGoalRow(WorkflowGoalRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetWorkflowGoalTableInfo();
		}
		
		/// <summary>
		/// Instantiate a new WorkflowGoalRow.
		/// </summary>
		public static WorkflowGoalRow CreateNew()
		{
			// The row comes from ClassFactory.Create rather than the protected constructor. The
			// cast requires the factory to yield a WorkflowGoalRow or a subtype.
			return (WorkflowGoalRow)ClassFactory.Create(typeof(WorkflowGoalRow));
		}
	
		
		/// <summary>
		/// Create a new WorkflowGoalRow instance from the current row in a SoDataReader. This is useful for 'on the fly' loading from reader classes.
		/// </summary>
		public static WorkflowGoalRow GetFromReader(SoDataReader reader, WorkflowGoalTableInfo tableInfo)
		{
			WorkflowGoalRow row = CreateNew();

			// If the key column reads as null, the row is returned unloaded: every field keeps its
			// default and IsNew is true.
			if (reader[tableInfo.WorkflowGoalId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
	
		/// <summary>
		/// The attribute makes Zomp.SyncMethodGenerator emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<WorkflowGoalRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToWorkflowGoalRowAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Fetches by primary key through an IdxWorkflowGoalId restriction on that id.
		/// </summary>
		public static async Task<WorkflowGoalRow> GetFromIdxWorkflowGoalIdAsync(Int32 workflowGoalId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxWorkflowGoalId idx = new IdxWorkflowGoalId(workflowGoalId);
			return await idx.ToWorkflowGoalRowAsync(cancellationToken).ConfigureAwait(false);
		}
		#endregion
	
		#region SClass implementation

		/// <summary>
		/// The definition of the table that this row represents.
		///
		/// <p>
		/// <b>WARNING!</b> The database structure that this class represents is read directly from
		/// the database. Any NEW or CHANGED columns in your current selection will not be visible
		/// in this class. If you made changes in the database you will have to
		/// regenerate this class in the ZenreTix Development Studio.
		/// </p>
		/// </summary>
		public override TableInfo TableInfo {
			// Returns the same object as WorkflowGoalTableInfo, typed as the base class.
			get { return _tableInfo; }
		}

		/// <summary>
		/// The definition of the table that this row represents.
		///
		/// <p>
		/// <b>WARNING!</b> The database structure that this class represents is read directly from
		/// the database. Any NEW or CHANGED columns in your current selection will not be visible
		/// in this class. If you made changes in the database you will have to
		/// regenerate this class in the ZenreTix Development Studio.
		/// </p>
		/// </summary>
		public WorkflowGoalTableInfo WorkflowGoalTableInfo {
			get { return _tableInfo; }
		}

		/// <summary>
		/// Defaulting is handed entirely to RowDefaulter with the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Example: a fresh row whose WorkflowId was set to 5 prints "WorkflowGoal [New] [Dirty]
		/// (0) ", trailing space included. The id comes from the getter, which has no read check.
		/// </summary>
		public override string ToString()
		{
			string retValue = "WorkflowGoal ";

			if (IsNew) retValue += "[New] ";
			if (IsDirty) retValue += "[Dirty] ";
			retValue += "(" + WorkflowGoalId.ToString() + ") ";

			return retValue;
		}
		#endregion
	
		#region Private IRowStateHandling members
	
		protected override Parameter InnerPrimaryKeyValue {
			// The key parameter is built from the current id, not the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentWorkflowGoalId)); }
		}
		protected override FieldInfo InnerPrimaryKey {
			get { return _tableInfo.WorkflowGoalId; }
		}
		/// <summary>
		/// A row counts as new exactly when its persisted id is 0. CreateNew rows, unloaded reader
		/// rows and rows after SetRowAsNew all qualify.
		/// </summary>
		public override bool IsNew {
			get { return _persistedWorkflowGoalId == 0; }
		}
		/// <summary>
		/// This method forces Save to save the row even though new data
		/// might not have been set for the row. You should use this method
		/// ONLY when does not change any values in the row. This is
		/// useful when using other values on the row that must be saved.
		/// </summary>
		public override void SetRowAsNew()
		{
			// With persisted 0 and current -1, the row becomes both new and dirty. A later save is
			// then treated as an insert listing every column, with WorkflowGoalId as -1.
			_persistedWorkflowGoalId = 0;
			_currentWorkflowGoalId = -1;
		}

		public override bool IsDirty
		{
			get 
			{
				// Every column is compared. Example: loaded with UpdatedCount 3 and then set to 4
				// gives true, and setting it back to 3 gives false again.
				return 
					(_currentWorkflowGoalId	!= _persistedWorkflowGoalId	) ||
					(_currentWorkflowId	!= _persistedWorkflowId	) ||
					(_currentGoalType	!= _persistedGoalType	) ||
					(_currentRegistered	!= _persistedRegistered	) ||
					(_currentRegisteredAssociateId	!= _persistedRegisteredAssociateId	) ||
					(_currentUpdated	!= _persistedUpdated	) ||
					(_currentUpdatedAssociateId	!= _persistedUpdatedAssociateId	) ||
					(_currentUpdatedCount	!= _persistedUpdatedCount	) ||
					(false);
			}
		}

		/// <summary>
		/// Builds the column-to-parameter list for saving. A new row lists every column, while an
		/// existing row lists only the columns whose current value differs from the persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs	{
			get {
				
				ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
				
				if (IsNew)
				{
					argumentParameterCollection[_tableInfo.WorkflowGoalId] = S.Parameter(_currentWorkflowGoalId);
					argumentParameterCollection[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					// GoalType is sent as Int16, the same width OnLoad reads it back as.
					argumentParameterCollection[_tableInfo.GoalType] = S.Parameter((Int16)_currentGoalType, true);
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

					return argumentParameterCollection;
				}

				// An update is keyed by the persisted id, so a changed current key cannot be
				// written. For example, persisted 12 with current 15 throws here.
				if (_currentWorkflowGoalId != _persistedWorkflowGoalId)
				{					
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowGoal.WorkflowGoalId) should be the same for an SQL UPDATE command!", true);
				}

				// Example: if only WorkflowId moved from 3 to 7, the list holds just WorkflowId =
				// 7. An unchanged existing row yields an empty list.
				if (_currentWorkflowId != _persistedWorkflowId)
					argumentParameterCollection[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);

				if (_currentGoalType != _persistedGoalType)
					argumentParameterCollection[_tableInfo.GoalType] = S.Parameter((Int16)_currentGoalType, true);

				if (_currentRegistered != _persistedRegistered)
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);

				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

				if (_currentUpdated != _persistedUpdated)
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);

				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

				if (_currentUpdatedCount != _persistedUpdatedCount)
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				return argumentParameterCollection;
			}
		}
		#endregion

		#region Public properties
 
		/// <summary>
		/// The key has no read-right check and no setter. It changes only via SetPrimaryKey,
		/// IdxWorkflowGoalId.UpdateRow, SetRowAsNew, Reset or OnLoad.
		/// </summary>
		public virtual Int32 WorkflowGoalId {
			get {
				
				return _currentWorkflowGoalId;
			}
		}
	  
		public virtual Int32 WorkflowId {
			get {

                // Returns 0 when the read right is missing, except while the row is saving, so the
                // save path always sees real values.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read))
                    return (Int32)0;
				
				return _currentWorkflowId;
			}
			set {
				// Rights are checked only on a real change, so assigning the value already held
				// never touches _sentries. DemandRight runs before the field is written, so if it
				// throws the old value stays.
				if (_currentWorkflowId != value) {

                    _sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(EFieldRight.Write);
					

					_currentWorkflowId = value;
				}
			}
		}

		/// <summary>
		/// Follows the WorkflowId pattern; a denied read yields enum value 0.
		/// </summary>
		public virtual ZenreTix.Data.WorkflowGoalType GoalType {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.GoalType).CanDo(EFieldRight.Read))
                    return (ZenreTix.Data.WorkflowGoalType)0;
				
				return _currentGoalType;
			}
			set {
				if (_currentGoalType != value) {

                    _sentries.FieldRight(_tableInfo.GoalType).DemandRight(EFieldRight.Write);
					

					_currentGoalType = value;
				}
			}
		}

		/// <summary>
		/// Follows the WorkflowId pattern; a denied read yields DateTime.MinValue, the same as an
		/// unset value.
		/// </summary>
		public virtual DateTime Registered {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                    return DateTime.MinValue;
				
				return _currentRegistered;
			}
			set {
				if (_currentRegistered != value) {

                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					

					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Follows the WorkflowId pattern, including the write check only on change.
		/// </summary>
		public virtual Int32 RegisteredAssociateId {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                    return (Int32)0;
				
				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value) {

                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					

					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Follows the Registered pattern, returning DateTime.MinValue when the read is denied.
		/// </summary>
		public virtual DateTime Updated {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                    return DateTime.MinValue;
				
				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value) {

                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					

					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Follows the WorkflowId pattern; a denied read yields 0.
		/// </summary>
		public virtual Int32 UpdatedAssociateId {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                    return (Int32)0;
				
				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value) {

                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					

					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Follows the WorkflowId pattern for the Int16 counter; a denied read yields 0.
		/// </summary>
		public virtual Int16 UpdatedCount {
			get {

                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                    return (Int16)0;
				
				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value) {

                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					

					_currentUpdatedCount = value;
				}
			}
		}
	
	
		#endregion
	
		#region Private methods, used only internally in the class

		/// <summary>
		/// Throws away every edit by copying persisted into current, after which IsDirty is false.
		/// OnLoad relies on this as its last step.
		/// </summary>
		protected override void Reset()
		{
			this._currentWorkflowGoalId = this._persistedWorkflowGoalId;
			this._currentWorkflowId = this._persistedWorkflowId;
			this._currentGoalType = this._persistedGoalType;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		/// <summary>
		/// Adopts the reader's table info, which must be a WorkflowGoalTableInfo or the cast
		/// throws. Each column is unboxed to its exact type, so a column holding another type or
		/// DBNull throws here.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (WorkflowGoalTableInfo)tableInfo;

			_persistedWorkflowGoalId = (Int32)reader[_tableInfo.WorkflowGoalId];
			_persistedWorkflowId = (Int32)reader[_tableInfo.WorkflowId];
			// The column is read as Int16 and then converted to the enum, the reverse of the Int16
			// parameter in InnerFieldValuePairs.
			_persistedGoalType = (WorkflowGoalType)(Int16)reader[_tableInfo.GoalType];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

			Reset();
		}

		/// <summary>
		/// Only the current id changes here. The persisted id catches up in OnSavedAsync, so IsNew
		/// stays true until the save is confirmed.
		/// </summary>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			_currentWorkflowGoalId = primaryKey;
		}
	
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
		}

		/// <summary>
		/// Only a successful insert or update copies current into persisted, leaving the row not
		/// new and not dirty. A failed save keeps both sets, so the same changes can be saved
		/// again. The base call runs in every case.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded) {
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					_persistedWorkflowGoalId = _currentWorkflowGoalId;
					_persistedWorkflowId = _currentWorkflowId;
					_persistedGoalType = _currentGoalType;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;			
				}
			}
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}
	
		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by reference, so the validator may adjust the values that
			// will be saved.
			rowValidator.ValidateField(ref _currentWorkflowGoalId, _tableInfo.WorkflowGoalId);
			rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
			rowValidator.ValidateField(ref _currentGoalType, _tableInfo.GoalType);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion

		#region Idx class

		/// <summary>
		/// Index base bound to the global WorkflowGoal table info. The implicit conversions run a
		/// synchronous load, so assigning an index such as new IdxWorkflowGoalId(5) to a
		/// WorkflowGoalRow variable queries at once.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class WorkflowGoalRowIdxBase : IdxBase<WorkflowGoalTableInfo>
		{
			public static implicit operator WorkflowGoalRow(WorkflowGoalRowIdxBase pThis)
			{
			    return pThis.ToWorkflowGoalRow();
			}

			public static implicit operator WorkflowGoalRows(WorkflowGoalRowIdxBase pThis)
			{
			    return pThis.ToWorkflowGoalRows();
			}

			protected WorkflowGoalRowIdxBase()
				: base(TablesInfo.GetWorkflowGoalTableInfo())
			{}		
		
			/// <summary>
			/// Returns the inherited TableInfo cast to the concrete type.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public WorkflowGoalTableInfo WorkflowGoalTableInfo {
				get { return (WorkflowGoalTableInfo)TableInfo; }
			}
			
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<WorkflowGoalRow> ToWorkflowGoalRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Delegates to the overload with no load handler.
				return await ToWorkflowGoalRowAsync(null, cancellationToken).ConfigureAwait(false);
			}
		
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<WorkflowGoalRow> ToWorkflowGoalRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index to the factory lets the row constructor take the index's
				// table info before loading.
				WorkflowGoalRow row = (WorkflowGoalRow)ClassFactory.Create(typeof(WorkflowGoalRow), this);
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
				return row;
			}
		
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<WorkflowGoalRows> ToWorkflowGoalRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToWorkflowGoalRowsAsync(null, cancellationToken).ConfigureAwait(false);
			}
		
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<WorkflowGoalRows> ToWorkflowGoalRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built directly from this index rather than through
				// ClassFactory.
				WorkflowGoalRows rows = new WorkflowGoalRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
				return rows;
			}

			/// <summary>
			/// Synchronous counterpart of ToWorkflowGoalRowAsync, with no load handler.
			/// </summary>
			public WorkflowGoalRow ToWorkflowGoalRow()
			{
				return ToWorkflowGoalRow(null);
			}
		
			public WorkflowGoalRow ToWorkflowGoalRow(ITableRowLoadHandler handler)
			{
				// Same construction as the async version, loaded with RowLoad instead.
				WorkflowGoalRow row = (WorkflowGoalRow)ClassFactory.Create(typeof(WorkflowGoalRow), this);
				row.RowLoad(handler);
				return row;
			}
		
			public WorkflowGoalRows ToWorkflowGoalRows()
			{
				return ToWorkflowGoalRows(null);
			}
		
			public WorkflowGoalRows ToWorkflowGoalRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Same as the async collection path, loaded with RowsLoad.
				WorkflowGoalRows rows = new WorkflowGoalRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class WorkflowGoalRowIdx : WorkflowGoalRow.WorkflowGoalRowIdxBase
		{
			protected WorkflowGoalRowIdx() : base() { }		
		}

		/// <summary>
		/// Restricts to WorkflowGoalId equal to the stored id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxWorkflowGoalId : WorkflowGoalRow.WorkflowGoalRowIdx
		{
			private Int32 _workflowGoalId;

			public IdxWorkflowGoalId(Int32 workflowGoalId) : base()
			{
				this._workflowGoalId = workflowGoalId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				WorkflowGoalRow row = (WorkflowGoalRow)baseRow;
				// Only the current key is written, not the persisted one.
				row._currentWorkflowGoalId = _workflowGoalId;
			}

			protected override Restriction InnerRestriction {
				get { return TableInfo.WorkflowGoalId.Equal(S.Parameter(_workflowGoalId)); }
			}
		}
					
		/// <summary>
		/// Search index whose restriction is assembled by the caller. Its UpdateRow leaves rows
		/// untouched.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : WorkflowGoalRow.WorkflowGoalRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by object is created once here. The OrderBy property returns that same
				// object and has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{}

			protected override Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy	{
				get { return _orderBy; }
			}

			/// <summary>
			/// Assigning this replaces any restriction built by RestrictionAnd or RestrictionOr.
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy	{
				get { return _orderBy; }
			}

			/// <summary>
			///  Use this method to add extra restriction using the 'and' operator
			/// </summary>
			/// <param name="rightHandSide">The restriction to add</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as it is. Later calls wrap the existing one, so
				// A, then And B, then Or C becomes (A and B) or C.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Use this method to add extra restriction using the 'or' operator
			/// </summary>
			/// <param name="rightHandSide">The restriction to add</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd, combined with Or: the earlier result is the
				// left operand.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
				
		#endregion Idx class	
	}

	/// <summary>
	/// Plain field holder for the same eight columns. Its defaults equal the values the row getters
	/// return when reading is denied.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class WorkflowGoalRecordData
	{
		public Int32 WorkflowGoalId = 0;
		public Int32 WorkflowId = 0;
		public WorkflowGoalType GoalType = 0;
		public DateTime Registered = DateTime.MinValue;
		public Int32 RegisteredAssociateId = 0;
		public DateTime Updated = DateTime.MinValue;
		public Int32 UpdatedAssociateId = 0;
		public Int16 UpdatedCount = 0;
	}
}
