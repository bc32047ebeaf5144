using System;

using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Class/*"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("RowClassGenerator", "12.*")]
	public partial class WorkflowTriggerRow : TableRowBase
	{
		private WorkflowTriggerTableInfo _tableInfo;
		#region Persisted variables
		// These fields are filled with the record
		// database values when the row is loaded and after a successful save.
		protected System.Int32 _persistedWorkflowTriggerId;
		protected System.Int32 _persistedWorkflowId;
		protected ZenreTix.Data.WorkflowTriggerType _persistedTriggerType;
		protected System.Int32 _persistedRegisteredAssociateId;
		protected System.Int32 _persistedUpdatedAssociateId;
		protected System.Int16 _persistedUpdatedCount;
		#endregion
		#region Current variables
		// These fields will reflect in real-time what the user is doing to
		// the record. After update, it will be synchronized with the
		// persisted variables (upon successful commit).
		protected System.Int32 _currentWorkflowTriggerId;
		protected System.Int32 _currentWorkflowId;
		protected ZenreTix.Data.WorkflowTriggerType _currentTriggerType;
		protected System.Int32 _currentRegisteredAssociateId;
		protected System.Int32 _currentUpdatedAssociateId;
		protected System.Int16 _currentUpdatedCount;
		#endregion
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Property[@name='this']/*"/>
		public override System.Object this[String fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowtriggerid": return this.WorkflowTriggerId;
					case "workflowid": return this.WorkflowId;
					case "triggertype": return this.TriggerType;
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
					case "workflowtriggerid": throw new SoException("It is not possible assign a value to the primary key.");
					case "workflowid": this.WorkflowId = (System.Int32)value; break;
					case "triggertype": this.TriggerType = (ZenreTix.Data.WorkflowTriggerType)value; break;
					case "registered": this.Registered = (System.DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
					case "updated": this.Updated = (System.DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
					case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <exclude/>
		protected override void InternalSetValue(String fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "workflowtriggerid": throw new SoException("It is not possible assign a value to the primary key.");
				case "workflowid": this.WorkflowId = (System.Int32)value; break;
				case "triggertype": this.TriggerType = (ZenreTix.Data.WorkflowTriggerType)value; break;
				case "registered": this.Registered = (System.DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
				case "updated": this.Updated = (System.DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
				case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
				default: throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override System.Object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowtriggerid": return (base._sentries.FieldRight(this._tableInfo.WorkflowTriggerId).CanDo(EFieldRight.Read)) ? this._persistedWorkflowTriggerId : 0;
					case "workflowid": return (base._sentries.FieldRight(this._tableInfo.WorkflowId).CanDo(EFieldRight.Read)) ? this._persistedWorkflowId : 0;
					case "triggertype": return (base._sentries.FieldRight(this._tableInfo.TriggerType).CanDo(EFieldRight.Read)) ? this._persistedTriggerType : 0;
					case "registered": return (base._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read)) ? this._persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid": return (base._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? this._persistedRegisteredAssociateId : 0;
					case "updated": return (base._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read)) ? this._persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid": return (base._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? this._persistedUpdatedAssociateId : 0;
					case "updatedcount": return (base._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? this._persistedUpdatedCount : (short)0;
					default: throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return default;
		}

		public override System.Boolean IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && this.IsNew == false) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowtriggerid": return (base._sentries.FieldRight(this._tableInfo.WorkflowTriggerId).CanDo(EFieldRight.Read));
					case "workflowid": return (base._sentries.FieldRight(this._tableInfo.WorkflowId).CanDo(EFieldRight.Read));
					case "triggertype": return (base._sentries.FieldRight(this._tableInfo.TriggerType).CanDo(EFieldRight.Read));
					case "registered": return (base._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read));
					case "registeredassociateid": return (base._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
					case "updated": return (base._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read));
					case "updatedassociateid": return (base._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
					case "updatedcount": return (base._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
					default: break;
				}
			}
			return false;
		}

		#region Persisted variables
		// More persisted variables
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		#endregion
		#region Current variables
		// More current variables
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		#endregion
		#region Constructor, CreateNew, GetFromReader, TableInfo, IsNewPrimaryKeyValue, InitSaving, ResetIsSaved, SetDefaultsAsync
		/// <exclude/>
		protected internal WorkflowTriggerRow(WorkflowTriggerRowIdxBase idx) : base(idx)
		{
			if (idx == null)
			{
				this._tableInfo = TablesInfo.GetWorkflowTriggerTableInfo();
			}
			else
			{
				this._tableInfo = idx.TableInfo;
			}
		}

		public static WorkflowTriggerRow CreateNew()
		{
			return (WorkflowTriggerRow) ClassFactory.Create(typeof(WorkflowTriggerRow));
		}

		/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/StaticMethod[@name='GetFromReader']/*" />
		public static WorkflowTriggerRow GetFromReader(SoDataReader reader, WorkflowTriggerTableInfo tableInfo)
		{
			WorkflowTriggerRow row = CreateNew();
			if (reader[tableInfo.WorkflowTriggerId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/StaticMethod[@name='GetFromCustomSearch']/*" />
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<WorkflowTriggerRow> GetFromCustomSearchAsync(WorkflowTriggerRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToWorkflowTriggerRowAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/StaticMethod[@name='GetFromIdxWorkflowTriggerId']/*" />
		public static async Task<WorkflowTriggerRow> GetFromIdxWorkflowTriggerIdAsync(System.Int32 workflowTriggerId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var query = new IdxWorkflowTriggerId(workflowTriggerId);
			return await query.ToWorkflowTriggerRowAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <exclude/>
		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Property[@name='WorkflowTriggerTableInfo']/*"/>
		public WorkflowTriggerTableInfo WorkflowTriggerTableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='SetDefaultsAsync']/*" />
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
		}

		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToString']/*" />
		public override string ToString()
		{
			var text = "WorkflowTrigger ";
			if (IsNew) text += "[New] ";
			if (IsDirty) text += "[Dirty] ";
			text += "(" + this.WorkflowTriggerId + ") ";
			return text;
		}

		/// <exclude/>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(System.Convert.ToInt32(_currentWorkflowTriggerId));
			}
		}

		/// <exclude/>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return this._tableInfo.WorkflowTriggerId;
			}
		}

		/// <exclude/>
		public override System.Boolean IsNew
		{
			get
			{
				return (this._persistedWorkflowTriggerId == 0);
			}
		}

		/// <exclude/>
		public override void SetRowAsNew()
		{
			_persistedWorkflowTriggerId = 0;
			_currentWorkflowTriggerId = -1;
		}

		/// <exclude/>
		public override bool IsDirty
		{
			get
			{
				if ((_currentWorkflowTriggerId != _persistedWorkflowTriggerId) ||
				(_currentWorkflowId != _persistedWorkflowId) ||
				(_currentTriggerType != _persistedTriggerType) ||
				(_currentRegistered != _persistedRegistered) ||
				(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
				(_currentUpdated != _persistedUpdated) ||
				(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
				(_currentUpdatedCount != _persistedUpdatedCount))
				{
					return true;
				}
				return false;
			}
		}

		/// <exclude/>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argParams = new ArgumentParameterCollection();
				if (IsNew)
				{
					argParams[_tableInfo.WorkflowTriggerId] = S.Parameter(_currentWorkflowTriggerId);
					argParams[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					argParams[_tableInfo.TriggerType] = S.Parameter((short)_currentTriggerType);
					argParams[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argParams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argParams[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argParams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argParams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					if (_currentWorkflowTriggerId != _persistedWorkflowTriggerId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowTrigger.WorkflowTriggerId) should be the same for an SQL UPDATE command!");
					}
					if (_currentWorkflowId != _persistedWorkflowId) argParams[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					if (_currentTriggerType != _persistedTriggerType) argParams[_tableInfo.TriggerType] = S.Parameter((short)_currentTriggerType);
					if (_currentRegistered != _persistedRegistered) argParams[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) argParams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) argParams[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) argParams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) argParams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return argParams;
			}
		}
		#endregion
		#region Columns
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='WorkflowTriggerId']/*"/>
		public virtual System.Int32 WorkflowTriggerId
		{
			get
			{
				return _currentWorkflowTriggerId;
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='WorkflowId']/*"/>
		public virtual System.Int32 WorkflowId
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read)) return 0;
				return _currentWorkflowId;
			}
			set
			{
				if (this._currentWorkflowId != value)
				{
					_sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(EFieldRight.Write);
					_currentWorkflowId = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='TriggerType']/*"/>
		public virtual ZenreTix.Data.WorkflowTriggerType TriggerType
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.TriggerType).CanDo(EFieldRight.Read)) return 0;
				return _currentTriggerType;
			}
			set
			{
				if (this._currentTriggerType != value)
				{
					_sentries.FieldRight(_tableInfo.TriggerType).DemandRight(EFieldRight.Write);
					_currentTriggerType = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='Registered']/*"/>
		public virtual System.DateTime Registered
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return System.DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if (this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='RegisteredAssociateId']/*"/>
		public virtual System.Int32 RegisteredAssociateId
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='Updated']/*"/>
		public virtual System.DateTime Updated
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return System.DateTime.MinValue;
				return _currentUpdated;
			}
			set
			{
				if (this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='UpdatedAssociateId']/*"/>
		public virtual System.Int32 UpdatedAssociateId
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='UpdatedCount']/*"/>
		public virtual System.Int16 UpdatedCount
		{
			get
			{
				if (!IsSaving)
					if (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion
		#region Persisted/Current overrides
		/// <exclude/>
		protected override void Reset()
		{
			_currentWorkflowTriggerId = _persistedWorkflowTriggerId;
			_currentWorkflowId = _persistedWorkflowId;
			_currentTriggerType = _persistedTriggerType;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <amendmentReference type="Amended" db="11.2.10" amendment="070x00" />
		/// <exclude/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (WorkflowTriggerTableInfo)tableInfo;
			_persistedWorkflowTriggerId = (System.Int32)reader[_tableInfo.WorkflowTriggerId];
			_persistedWorkflowId = (System.Int32)reader[_tableInfo.WorkflowId];
			_persistedTriggerType = (ZenreTix.Data.WorkflowTriggerType)(System.Int16)reader[_tableInfo.TriggerType];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			this.Reset();
		}

		/// <exclude/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentWorkflowTriggerId = primaryKey;
		}

		/// <exclude/>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
			// Row specific save code can be placed here.
			// Remember to consider the row's SqlType.
		}

        /// <summary>
		/// Called after the row was saved.
		/// </summary>
		/// <param name="bSucceeded">Indicates whether saving the row to the database succeeded.</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(System.Boolean bSucceeded)
		{
			if (bSucceeded)
			{
				switch (this.SqlType)
				{
					case SqlType.IsInsert:
					case SqlType.IsUpdate:
					{
						_persistedWorkflowTriggerId = _currentWorkflowTriggerId;
						_persistedWorkflowId = _currentWorkflowId;
						_persistedTriggerType = _currentTriggerType;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
						break;
					}
				}
			}
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}

		/// <exclude/>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentWorkflowTriggerId, this._tableInfo.WorkflowTriggerId);
			rowValidator.ValidateField(ref _currentWorkflowId, this._tableInfo.WorkflowId);
			rowValidator.ValidateField(ref _currentTriggerType, this._tableInfo.TriggerType);
			rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
		}
		#endregion
		#region Classes

		public static WorkflowTriggerRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToWorkflowTriggerRow();
		}

		/// <summary>Base class for an object that represents an index into the DB.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class WorkflowTriggerRowIdxBase : IdxBase<WorkflowTriggerTableInfo>
		{
			public static implicit operator WorkflowTriggerRow(WorkflowTriggerRowIdxBase pThis)
			{
			    return pThis.ToWorkflowTriggerRow();
			}

			public static implicit operator WorkflowTriggerRows(WorkflowTriggerRowIdxBase pThis)
			{
			    return pThis.ToWorkflowTriggerRows();
			}

			/// <exclude/>
			protected WorkflowTriggerRowIdxBase() : base(TablesInfo.GetWorkflowTriggerTableInfo())
			{
			}

			/// <exclude/>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public WorkflowTriggerTableInfo WorkflowTriggerTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}

			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRow']/*"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowTriggerRow> ToWorkflowTriggerRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToWorkflowTriggerRowAsync(null, cancellationToken).ConfigureAwait(false);
			}

			/// <qualifiesOnType namespace="ZenreTix.CRM.Logic" class="RowLoadHandler" method="RowLoad" />
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRow']/*"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowTriggerRow> ToWorkflowTriggerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				WorkflowTriggerRow row = (WorkflowTriggerRow) ClassFactory.Create(typeof(WorkflowTriggerRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
				return row;
			}

			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRows']/*"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowTriggerRows> ToWorkflowTriggerRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToWorkflowTriggerRowsAsync(null, cancellationToken).ConfigureAwait(false);
			}


			/// <qualifiesOnType namespace="ZenreTix.CRM.Logic" class="RowLoadHandler" method="RowLoad" />
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRows']/*"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WorkflowTriggerRows> ToWorkflowTriggerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				WorkflowTriggerRows rows = new WorkflowTriggerRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
				return rows;
			}

			/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRow']/*"/>
			public WorkflowTriggerRow ToWorkflowTriggerRow()
			{
				return this.ToWorkflowTriggerRow((ITableRowLoadHandler) null);
			}

			/// <!-- ITableRowLoadHandler -->
			/// <qualifiesOnType namespace="ZenreTix.CRM.Logic" class="RowLoadHandler" method="RowLoad" />
			/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRow']/*"/>
			public WorkflowTriggerRow ToWorkflowTriggerRow(ITableRowLoadHandler handler)
			{
				WorkflowTriggerRow row = (WorkflowTriggerRow) ClassFactory.Create(typeof(WorkflowTriggerRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}

			/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRows']/*"/>
			public WorkflowTriggerRows ToWorkflowTriggerRows()
			{
				return this.ToWorkflowTriggerRows((ITableRowLoadHandlerFactory) null);
			}

			/// <!-- ITableRowLoadHandlerFactory -->
			/// <qualifiesOnType namespace="ZenreTix.CRM.Logic" class="RowLoadHandler" method="RowLoad" />
			/// <include file="GenVisualS.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='ToWorkflowTriggerRows']/*"/>
			public WorkflowTriggerRows ToWorkflowTriggerRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				WorkflowTriggerRows rows = new WorkflowTriggerRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>Represents an index into the DB.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class WorkflowTriggerRowIdx : WorkflowTriggerRowIdxBase
		{
			/// <exclude/>
			protected WorkflowTriggerRowIdx()
			{
			}
		}

		/// <summary>An index into the WorkflowTrigger table for an exact match of the primary key.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxWorkflowTriggerId : WorkflowTriggerRowIdx
		{
			private int _workflowTriggerId;
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Constructor[@name='IdxWorkflowTriggerId']/*"/>
			public IdxWorkflowTriggerId(System.Int32 workflowTriggerId)
			{
				_workflowTriggerId = workflowTriggerId;
			}

			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='UpdateRow']/*"/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (WorkflowTriggerRow)baseRow;
				row._currentWorkflowTriggerId = _workflowTriggerId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.WorkflowTriggerId.Equal(S.Parameter(_workflowTriggerId));
				}
			}
		}
		/// <exclude/>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : WorkflowTriggerRowIdx
		{
			/// <exclude/>
			private Restriction _restriction = null;
			/// <exclude/>
			private OrderBy _orderBy;

			/// <exclude/>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			/// <exclude/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Property[@name='Restriction']/*"/>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Property[@name='OrderBy']/*"/>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='RestrictionAnd']/*"/>
			public void RestrictionAnd (Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Method[@name='RestrictionOr']/*"/>
			public void RestrictionOr (Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
}
