/*
 * Holds one workflow instance record as two parallel sets of fields: the persisted values last
 * read from or written to the database, and the current values that callers edit through the
 * properties. OnLoad fills the persisted set from a reader and then Reset copies it into the
 * current set. IsDirty and InnerFieldValuePairs compare the two sets to decide what an insert or
 * update sends, and OnSavedAsync copies current into persisted after a successful insert or
 * update. Each column getter except the primary key's hides its value behind a read right unless
 * the row is saving, and each setter demands a write right only when the value really changes.
 * Rows are obtained through an Idx class or a CustomSearch, which supply the query and the table
 * info.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Extensions;
using ZenreTix.Globalization;
using ZenreTix.Util;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class WorkflowInstanceRow : TableRowBase
	{
		/// <summary>
		/// Each item is valid only if the row is loaded using the fitting Idx object.
		/// </summary>
		public override object this[string fieldName]
		{
			// The name is lowercased and stripped of underscores before matching, so
			// "Workflow_Instance_Id" and "workflowinstanceid" reach the same case; values come
			// from the public properties, so a field without read right yields its hidden empty
			// value.
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key property has no read-right check, so this case returns the current
					// key in every case.
					case "workflowinstanceid": return WorkflowInstanceId;
					case "workflowid": return WorkflowId;
					case "status": return Status;
					case "personid": return PersonId;
					case "contactid": return ContactId;
					case "variables": return Variables;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					case "currentstep": return CurrentStep;
					case "waituntil": return WaitUntil;
					case "lastcommunicationstep": return LastCommunicationStep;
					case "dropoutreason": return DropoutReason;
					case "stepstarted": return StepStarted;
					case "steplevel": return StepLevel;


					// A name that differs by more than case and underscores raises
					// ArgumentException rather than returning null.
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each value is cast straight to the field's type, so a boxed value of another type,
			// such as a long for PersonId, makes the cast throw; assignment goes through the
			// property setters and so through their write-right checks.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key can't be set by name; it changes only through SetPrimaryKey,
					// SetRowAsNew, OnLoad, OnSavedAsync or an Idx's UpdateRow.
					case "workflowinstanceid": throw new SoException(string.Format("It is not possible assign a value to the primary key."), true);
					case "workflowid": WorkflowId = (int)value; break;
					case "status": Status = (WorkflowInstanceStatus)value; break;
					case "personid": PersonId = (int)value; break;
					case "contactid": ContactId = (int)value; break;
					case "variables": Variables = (string)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					// UpdatedCount is a short, so the boxed value must be a short: a boxed int 5
					// fails this cast.
					case "updatedcount": UpdatedCount = (short)value; break;
					case "currentstep": CurrentStep = (int)value; break;
					case "waituntil": WaitUntil = (DateTime)value; break;
					case "lastcommunicationstep": LastCommunicationStep = (int)value; break;
					case "dropoutreason": DropoutReason = (string)value; break;
					case "stepstarted": StepStarted = (DateTime)value; break;
					case "steplevel": StepLevel = (int)value; break;

					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Overrides the base value-setting hook with the same name mapping and casts as the
		/// indexer setter, also passing through the properties and their write checks.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "workflowinstanceid": throw new SoException(string.Format("It is not possible assign a value to the primary key."), true);
				case "workflowid": WorkflowId = (int)value; break;
				case "status": Status = (WorkflowInstanceStatus)value; break;
				case "personid": PersonId = (int)value; break;
				case "contactid": ContactId = (int)value; break;
				case "variables": Variables = (string)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "updatedcount": UpdatedCount = (short)value; break;
				case "currentstep": CurrentStep = (int)value; break;
				case "waituntil": WaitUntil = (DateTime)value; break;
				case "lastcommunicationstep": LastCommunicationStep = (int)value; break;
				case "dropoutreason": DropoutReason = (string)value; break;
				case "stepstarted": StepStarted = (DateTime)value; break;
				case "steplevel": StepLevel = (int)value; break;

				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted version of the <c>FieldInfo</c> field. Returns null if the value is unknown for
		/// the targeted column(s), that being:
		/// <lu>
		/// <li>The current <c>FieldInfo</c> points to two or more unique target columns. For example when the field is
		///   coalesce between parent and client fields.</li>
		/// <li>The current <c>FieldInfo</c> has built in restrictions on specific values. For example when the field
		///   is built with Ts.D() option.</li>
		/// </lu>
		/// <para>
		/// Returns null if <c>FieldInfo</c> doesn't belongs to class <c>WorkflowInstance</c>.
		/// </para>
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||: a saved row accepts only a field whose Parent is this
			// exact TableInfo object, while a new row accepts any field whose table IsSameTable
			// reports as matching; every other field falls through to null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Each case returns the boxed persisted value when the field may be read, else
					// the type's empty value (0, None, empty string or MinValue); unlike the
					// WorkflowInstanceId property, the key is checked for read right here.
					case "workflowinstanceid": return _sentries.FieldRight(_tableInfo.WorkflowInstanceId).CanDo(EFieldRight.Read) ? 
						(object)_persistedWorkflowInstanceId : 0;
					case "workflowid": return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read) ? 
						(object)_persistedWorkflowId : 0;
					case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? 
						(object)_persistedStatus : WorkflowInstanceStatus.None;
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? 
						(object)_persistedPersonId : 0;
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? 
						(object)_persistedContactId : 0;
					case "variables": return (_sentries.FieldRight(_tableInfo.Variables).CanDo(EFieldRight.Read) ? 
						(object)_persistedVariables : String.Empty);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? 
						(object)_persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? 
						(object)_persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? 
						(object)_persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? 
						(object)_persistedUpdatedAssociateId : 0;
					// (Int16)0 keeps the fallback boxed as a short, like the boxed
					// _persistedUpdatedCount, so a caller unboxing as short works in both
					// branches.
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? 
						(object)_persistedUpdatedCount : (Int16)0;
					case "currentstep": return _sentries.FieldRight(_tableInfo.CurrentStep).CanDo(EFieldRight.Read) ? 
						(object)_persistedCurrentStep : 0;
					case "waituntil": return _sentries.FieldRight(_tableInfo.WaitUntil).CanDo(EFieldRight.Read) ? 
						(object)_persistedWaitUntil : DateTime.MinValue;
					case "lastcommunicationstep": return _sentries.FieldRight(_tableInfo.LastCommunicationStep).CanDo(EFieldRight.Read) ? 
						(object)_persistedLastCommunicationStep : 0;
					case "dropoutreason": return (_sentries.FieldRight(_tableInfo.DropoutReason).CanDo(EFieldRight.Read) ? 
						(object)_persistedDropoutReason : String.Empty);
					case "stepstarted": return _sentries.FieldRight(_tableInfo.StepStarted).CanDo(EFieldRight.Read) ? 
						(object)_persistedStepStarted : DateTime.MinValue;
					case "steplevel": return _sentries.FieldRight(_tableInfo.StepLevel).CanDo(EFieldRight.Read) ? 
						(object)_persistedStepLevel : 0;

					// A field of this table with no case here is an error, while a field of
					// another table returns null.
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns <c>true</c> if the persisted version of the <c>FieldInfo</c> field is known. For example it returns
		/// <c>false</c> if <c>FieldInfo</c> doesn't belongs to class <c>WorkflowInstance</c> or if no field right has
		/// been given for that particular field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue; for a matching field the answer is just
			// the read right, which tells whether GetPersistedFieldValue gives the real persisted
			// value or the empty fallback.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "workflowinstanceid": return _sentries.FieldRight(_tableInfo.WorkflowInstanceId).CanDo(EFieldRight.Read);
					case "workflowid": return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read);
					case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case "variables": return _sentries.FieldRight(_tableInfo.Variables).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "currentstep": return _sentries.FieldRight(_tableInfo.CurrentStep).CanDo(EFieldRight.Read);
					case "waituntil": return _sentries.FieldRight(_tableInfo.WaitUntil).CanDo(EFieldRight.Read);
					case "lastcommunicationstep": return _sentries.FieldRight(_tableInfo.LastCommunicationStep).CanDo(EFieldRight.Read);
					case "dropoutreason": return _sentries.FieldRight(_tableInfo.DropoutReason).CanDo(EFieldRight.Read);
					case "stepstarted": return _sentries.FieldRight(_tableInfo.StepStarted).CanDo(EFieldRight.Read);
					case "steplevel": return _sentries.FieldRight(_tableInfo.StepLevel).CanDo(EFieldRight.Read);

				}
			}
			// Reached for fields of other tables and also for an unlisted name of this table,
			// since this switch has no default.
			return false;
		}

		/// <summary>
		/// Values as last loaded or saved; Reset copies them into the current set and IsDirty
		/// compares against them, and a persisted key of 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedWorkflowInstanceId;
		protected int _persistedWorkflowId;
		protected WorkflowInstanceStatus _persistedStatus;
		protected int _persistedPersonId;
		protected int _persistedContactId;
		/// <summary>
		/// Strings start empty rather than null, matching their current twins, so a fresh row
		/// compares clean in IsDirty and ToString skips them.
		/// </summary>
		protected string _persistedVariables = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;
		protected int _persistedCurrentStep;
		protected DateTime _persistedWaitUntil = DateTime.MinValue;
		protected int _persistedLastCommunicationStep;
		protected string _persistedDropoutReason = string.Empty;
		protected DateTime _persistedStepStarted = DateTime.MinValue;
		protected int _persistedStepLevel;

		/// <summary>
		/// Values as edited through the properties; InnerFieldValuePairs sends these, and
		/// OnSavedAsync copies them into the persisted set once a save succeeds.
		/// </summary>
		protected int _currentWorkflowInstanceId;
		protected int _currentWorkflowId;
		protected WorkflowInstanceStatus _currentStatus;
		protected int _currentPersonId;
		protected int _currentContactId;
		protected string _currentVariables = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		protected int _currentCurrentStep;
		protected DateTime _currentWaitUntil = DateTime.MinValue;
		protected int _currentLastCommunicationStep;
		protected string _currentDropoutReason = string.Empty;
		protected DateTime _currentStepStarted = DateTime.MinValue;
		protected int _currentStepLevel;

		/// <summary>
		/// Set in the constructor and replaced in OnLoad, so column lookups and TableInfo follow
		/// the table info the row last received.
		/// </summary>
		private WorkflowInstanceTableInfo _tableInfo;

		/// <summary>
		/// With an idx the row shares the index's table info, so the index's restriction and the
		/// row use the same FieldInfo objects; with null it takes the standard table info from
		/// TablesInfo.
		/// </summary>
		protected internal WorkflowInstanceRow(WorkflowInstanceRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetWorkflowInstanceTableInfo();
		}

		/// <summary>
		/// Creates a new row for storing the result of a database select operation.
		/// </summary>
		public static WorkflowInstanceRow CreateNew(
		)
		{
			// The result has not been loaded, so its persisted key is 0 and it counts as new until
			// a load or a save fills it.
			return (WorkflowInstanceRow)Factory.ClassFactory.Create(typeof(WorkflowInstanceRow));
		}

		/// <summary>
		/// Loads a new row based on extra columns. Create custom columns by using the Ts.Q() field.
		/// </summary>
		public static WorkflowInstanceRow GetFromReader(
			ZenreTix.Data.SoDataReader reader,
			WorkflowInstanceTableInfo tableInfo
		)
		{
			// If the reader's key column is null the empty new row is returned as it is, so a
			// caller can tell it from a loaded row only through IsNew.
			WorkflowInstanceRow row = CreateNew();
			if (reader[tableInfo.WorkflowInstanceId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		/// <summary>
		/// Loads a row using a ICustomSearch object and return it.
		/// </summary>
		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<WorkflowInstanceRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Delegates to the search's ToWorkflowInstanceRowAsync, which creates the row through
			// ClassFactory with the search as its idx and loads it with the search's restriction
			// and order by.
			return await query.ToWorkflowInstanceRowAsync(cancellationToken);
		}
		
		public static async Task<WorkflowInstanceRow> GetFromIdxWorkflowInstanceIdAsync(int workflowInstanceId, CancellationToken cancellationToken = default)
		{
			// The index supplies a restriction that compares the key column with the given id as a
			// parameter.
			IdxWorkflowInstanceId idx = new IdxWorkflowInstanceId(workflowInstanceId);
			return await idx.ToWorkflowInstanceRowAsync(cancellationToken);
		}

		#region User-defined members
		/// <summary>
		/// Returns the table info the row currently holds: the idx's, the standard one, or the one
		/// OnLoad last received.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		/// <summary>
		/// The same object as TableInfo, typed for this table so callers reach its column
		/// FieldInfos without a cast.
		/// </summary>
		public WorkflowInstanceTableInfo WorkflowInstanceTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion



		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync((TableRowBase)this, strategy, cancellationToken);
		}

		/// <summary>
		/// Example: a new row with key 0, Variables set to "x" and no dropout reason gives
		/// "WorkflowInstance [New] [Dirty] (0) x, ", with Variables and DropoutReason read from the
		/// current fields, not through the properties.
		/// </summary>
		public override string ToString()
		{
			string txt = "WorkflowInstance ";
			if (IsNew)
			{
				txt = txt + "[New] ";
			}
			if (IsDirty)
			{
				txt = txt + "[Dirty] ";
			}
			txt = txt + "(" + WorkflowInstanceId.ToString() + ") ";
			if (_currentVariables != string.Empty)
			{
				txt = txt + _currentVariables + ", ";
			}
			if (_currentDropoutReason != string.Empty)
			{
				txt = txt + _currentDropoutReason + ", ";
			}
			return txt;
		}		
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key goes into the parameter, so after SetRowAsNew it is -1 until
				// SetPrimaryKey sets it.
				return S.Parameter(Convert.ToInt32(_currentWorkflowInstanceId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.WorkflowInstanceId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0, whatever the current
				// key holds; OnLoad and a successful save overwrite it, and SetRowAsNew puts it
				// back to 0.
				return _persistedWorkflowInstanceId == 0;
			}
		}

		/// <summary>
		/// Marks this row as new without a primary key. Is used when code creates and saves a row a second time.
		/// </summary>
		public override void SetRowAsNew()
		{
			// A current key of -1 against a persisted 0 makes IsDirty true even if nothing else
			// changed, and IsNew makes InnerFieldValuePairs send every field again.
			_persistedWorkflowInstanceId = 0;
			_currentWorkflowInstanceId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any one of the 17 current fields differs from its persisted
				// twin, strings comparing by value; example: a loaded row whose StepLevel goes
				// from 2 to 3 is dirty, and setting it back to 2 makes it clean again.
				return _currentWorkflowInstanceId != _persistedWorkflowInstanceId
				|| _currentWorkflowId != _persistedWorkflowId
				|| _currentStatus != _persistedStatus
				|| _currentPersonId != _persistedPersonId
				|| _currentContactId != _persistedContactId
				|| _currentVariables != _persistedVariables
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount
				|| _currentCurrentStep != _persistedCurrentStep
				|| _currentWaitUntil != _persistedWaitUntil
				|| _currentLastCommunicationStep != _persistedLastCommunicationStep
				|| _currentDropoutReason != _persistedDropoutReason
				|| _currentStepStarted != _persistedStepStarted
				|| _currentStepLevel != _persistedStepLevel;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// On insert every column is sent, the current key included, which is 0 for a fresh
				// row and -1 after SetRowAsNew.
				ArgumentParameterCollection apc = new ArgumentParameterCollection();
				if (IsNew)
				{
					apc[_tableInfo.WorkflowInstanceId] = S.Parameter(_currentWorkflowInstanceId);
					apc[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					// The enum is sent as its Int16 value, matching OnLoad, which reads the column
					// as Int16.
					apc[_tableInfo.Status] = S.Parameter((Int16)_currentStatus, true);
					apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					apc[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					apc[_tableInfo.Variables] = S.Parameter(_currentVariables);
					apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					apc[_tableInfo.CurrentStep] = S.Parameter(_currentCurrentStep);
					apc[_tableInfo.WaitUntil] = S.Parameter(_currentWaitUntil);
					apc[_tableInfo.LastCommunicationStep] = S.Parameter(_currentLastCommunicationStep);
					apc[_tableInfo.DropoutReason] = S.Parameter(_currentDropoutReason);
					apc[_tableInfo.StepStarted] = S.Parameter(_currentStepStarted);
					apc[_tableInfo.StepLevel] = S.Parameter(_currentStepLevel);
				}
				else
				{
					// An update must target the row as it was loaded, so a current key that
					// differs from the persisted one throws instead of sending a changed key.
					if (_currentWorkflowInstanceId != _persistedWorkflowInstanceId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowInstance.WorkflowInstanceId) should be the same for an SQL UPDATE command!", true);
					}
					// On update only the columns whose current value differs from the persisted
					// one are added, and an unchanged row yields an empty collection; example:
					// changing CurrentStep from 4 to 5 and nothing else gives one pair,
					// CurrentStep = 5.
					if (_currentWorkflowId != _persistedWorkflowId)
					{
						apc[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
					}
					if (_currentStatus != _persistedStatus)
					{
						apc[_tableInfo.Status] = S.Parameter((Int16)_currentStatus, true);
					}
					if (_currentPersonId != _persistedPersonId)
					{
						apc[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					}
					if (_currentContactId != _persistedContactId)
					{
						apc[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					if (_currentVariables != _persistedVariables)
					{
						apc[_tableInfo.Variables] = S.Parameter(_currentVariables);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
					if (_currentCurrentStep != _persistedCurrentStep)
					{
						apc[_tableInfo.CurrentStep] = S.Parameter(_currentCurrentStep);
					}
					if (_currentWaitUntil != _persistedWaitUntil)
					{
						apc[_tableInfo.WaitUntil] = S.Parameter(_currentWaitUntil);
					}
					if (_currentLastCommunicationStep != _persistedLastCommunicationStep)
					{
						apc[_tableInfo.LastCommunicationStep] = S.Parameter(_currentLastCommunicationStep);
					}
					if (_currentDropoutReason != _persistedDropoutReason)
					{
						apc[_tableInfo.DropoutReason] = S.Parameter(_currentDropoutReason);
					}
					if (_currentStepStarted != _persistedStepStarted)
					{
						apc[_tableInfo.StepStarted] = S.Parameter(_currentStepStarted);
					}
					if (_currentStepLevel != _persistedStepLevel)
					{
						apc[_tableInfo.StepLevel] = S.Parameter(_currentStepLevel);
					}

				}
				return apc;
			}
		}

		
		/// <summary>
		/// Represents the database column <c>workflowinstance.workflowinstanceid</c> and has particular significance as the primary key.
		/// <para>
		/// The value of this property is always correct, independent of its field rights, because otherwise it wouldn't be possible
		/// to interact with the persisted state of the row.
		/// </para>
		/// </summary>
		public virtual int WorkflowInstanceId
		{
			get
			{
				return _currentWorkflowInstanceId;
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.workflowid</c> 
		/// </summary>
				public virtual int WorkflowId
		{
			get
			{
				// While the row is saving the read right is skipped so the real value is used;
				// otherwise a caller without read right sees 0, and the other column getters
				// follow this pattern with their own empty values.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentWorkflowId;
			}
			set
			{
				// The write right is demanded only for a real change, so assigning the current
				// value again succeeds without write right and leaves the row clean.
				if (_currentWorkflowId != value)
				{
					_sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(EFieldRight.Write);
					_currentWorkflowId = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.status</c> 
		/// </summary>
				public virtual WorkflowInstanceStatus Status
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))
				{
					// A hidden status reads as None.
					return WorkflowInstanceStatus.None;
				}
				return _currentStatus;
			}
			set
			{
				if (_currentStatus != value)
				{
					_sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);
					_currentStatus = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.personid</c> 
		/// </summary>
				public virtual int PersonId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentPersonId;
			}
			set
			{
				if (_currentPersonId != value)
				{
					_sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
					_currentPersonId = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.contactid</c> 
		/// </summary>
				public virtual int ContactId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentContactId;
			}
			set
			{
				if (_currentContactId != value)
				{
					_sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
					_currentContactId = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.variables</c> 
		/// </summary>
				public virtual string Variables
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Variables).CanDo(EFieldRight.Read))
				{
					// A caller without read right sees an empty string, the same fallback
					// GetPersistedFieldValue gives for the persisted value.
					return string.Empty;
				}
				return _currentVariables;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string from elsewhere
				// counts as no change.
				if (_currentVariables != value)
				{
					_sentries.FieldRight(_tableInfo.Variables).DemandRight(EFieldRight.Write);
					_currentVariables = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.registered</c> 
		/// </summary>
				public virtual DateTime Registered
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
				{
					return DateTime.MinValue;
				}
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.registeredassociateid</c> 
		/// </summary>
				public virtual int RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.updated</c> 
		/// </summary>
				public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
				{
					return DateTime.MinValue;
				}
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.updatedassociateid</c> 
		/// </summary>
				public virtual int UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.updatedcount</c> 
		/// </summary>
				public virtual Int16 UpdatedCount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					// DemandRight runs before the assignment, so if it throws the current value
					// stays unchanged.
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.currentstep</c> 
		/// </summary>
				public virtual int CurrentStep
		{
			get
			{
				// These columns follow the same read rights as the fields above.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.CurrentStep).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentCurrentStep;
			}
			set
			{
				if (_currentCurrentStep != value)
				{
					_sentries.FieldRight(_tableInfo.CurrentStep).DemandRight(EFieldRight.Write);
					_currentCurrentStep = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.waituntil</c> 
		/// </summary>
				public virtual DateTime WaitUntil
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.WaitUntil).CanDo(EFieldRight.Read))
				{
					return DateTime.MinValue;
				}
				return _currentWaitUntil;
			}
			set
			{
				if (_currentWaitUntil != value)
				{
					_sentries.FieldRight(_tableInfo.WaitUntil).DemandRight(EFieldRight.Write);
					_currentWaitUntil = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.lastcommunicationstep</c> 
		/// </summary>
				public virtual int LastCommunicationStep
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.LastCommunicationStep).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentLastCommunicationStep;
			}
			set
			{
				if (_currentLastCommunicationStep != value)
				{
					_sentries.FieldRight(_tableInfo.LastCommunicationStep).DemandRight(EFieldRight.Write);
					_currentLastCommunicationStep = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.dropoutreason</c> 
		/// </summary>
				public virtual string DropoutReason
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DropoutReason).CanDo(EFieldRight.Read))
				{
					return string.Empty;
				}
				return _currentDropoutReason;
			}
			set
			{
				if (_currentDropoutReason != value)
				{
					_sentries.FieldRight(_tableInfo.DropoutReason).DemandRight(EFieldRight.Write);
					_currentDropoutReason = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.stepstarted</c> 
		/// </summary>
				public virtual DateTime StepStarted
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.StepStarted).CanDo(EFieldRight.Read))
				{
					return DateTime.MinValue;
				}
				return _currentStepStarted;
			}
			set
			{
				if (_currentStepStarted != value)
				{
					_sentries.FieldRight(_tableInfo.StepStarted).DemandRight(EFieldRight.Write);
					_currentStepStarted = value;
				}
			}
		}

		/// <summary>
		/// Represents the database column <c>workflowinstance.steplevel</c> 
		/// </summary>
				public virtual int StepLevel
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.StepLevel).CanDo(EFieldRight.Read))
				{
					return 0;
				}
				return _currentStepLevel;
			}
			set
			{
				if (_currentStepLevel != value)
				{
					_sentries.FieldRight(_tableInfo.StepLevel).DemandRight(EFieldRight.Write);
					_currentStepLevel = value;
				}
			}
		}

		protected override void Reset()
		{
			// Copies every persisted value over its current twin, dropping unsaved edits and
			// making IsDirty false; OnLoad calls it last so a freshly loaded row starts clean.
			_currentWorkflowInstanceId = _persistedWorkflowInstanceId;
			_currentWorkflowId = _persistedWorkflowId;
			_currentStatus = _persistedStatus;
			_currentPersonId = _persistedPersonId;
			_currentContactId = _persistedContactId;
			_currentVariables = _persistedVariables;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentCurrentStep = _persistedCurrentStep;
			_currentWaitUntil = _persistedWaitUntil;
			_currentLastCommunicationStep = _persistedLastCommunicationStep;
			_currentDropoutReason = _persistedDropoutReason;
			_currentStepStarted = _persistedStepStarted;
			_currentStepLevel = _persistedStepLevel;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The row takes the passed table info before reading, so the columns are looked up
			// through it, and later right checks and TableInfo use it too.
			_tableInfo = (WorkflowInstanceTableInfo)tableInfo;
			// Each column is unboxed straight to its field type, so a null or differently typed
			// value from the reader makes the cast throw; Status is unboxed as Int16 and then
			// converted to the enum.
			_persistedWorkflowInstanceId = (int)reader[_tableInfo.WorkflowInstanceId];
			_persistedWorkflowId = (int)reader[_tableInfo.WorkflowId];
			_persistedStatus = (WorkflowInstanceStatus)(Int16)reader[_tableInfo.Status];
			_persistedPersonId = (int)reader[_tableInfo.PersonId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedVariables = (string)reader[_tableInfo.Variables];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			_persistedCurrentStep = (int)reader[_tableInfo.CurrentStep];
			_persistedWaitUntil = (DateTime)reader[_tableInfo.WaitUntil];
			_persistedLastCommunicationStep = (int)reader[_tableInfo.LastCommunicationStep];
			_persistedDropoutReason = (string)reader[_tableInfo.DropoutReason];
			_persistedStepStarted = (DateTime)reader[_tableInfo.StepStarted];
			_persistedStepLevel = (int)reader[_tableInfo.StepLevel];
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes, so on a new row it now differs from the persisted 0:
			// the row stays new and dirty until OnSavedAsync copies it across.
			_currentWorkflowInstanceId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only after a successful insert or update does the current set become the
				// persisted set; for example, if SetPrimaryKey set the current key to 12, the
				// persisted key becomes 12 here and IsNew turns false, while a failed save keeps
				// both sets and leaves the edits dirty.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedWorkflowInstanceId = _currentWorkflowInstanceId;
					_persistedWorkflowId = _currentWorkflowId;
					_persistedStatus = _currentStatus;
					_persistedPersonId = _currentPersonId;
					_persistedContactId = _currentContactId;
					_persistedVariables = _currentVariables;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedCurrentStep = _currentCurrentStep;
					_persistedWaitUntil = _currentWaitUntil;
					_persistedLastCommunicationStep = _currentLastCommunicationStep;
					_persistedDropoutReason = _currentDropoutReason;
					_persistedStepStarted = _currentStepStarted;
					_persistedStepLevel = _currentStepLevel;
				}
			}
			// The base hook runs after the copy, so on success it already sees the row as saved
			// and clean.
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Initiates the full validation of the contents of a row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can replace a value in place;
			// the persisted set is untouched, so any such change shows up in IsDirty.
			rowValidator.ValidateField(ref _currentWorkflowInstanceId, _tableInfo.WorkflowInstanceId);
			rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentVariables, _tableInfo.Variables);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentCurrentStep, _tableInfo.CurrentStep);
			rowValidator.ValidateField(ref _currentWaitUntil, _tableInfo.WaitUntil);
			rowValidator.ValidateField(ref _currentLastCommunicationStep, _tableInfo.LastCommunicationStep);
			rowValidator.ValidateField(ref _currentDropoutReason, _tableInfo.DropoutReason);
			rowValidator.ValidateField(ref _currentStepStarted, _tableInfo.StepStarted);
			rowValidator.ValidateField(ref _currentStepLevel, _tableInfo.StepLevel);
		}
		/// <summary>
		/// Loads rows using a ICustomSearch object and return them synchronously.
		/// </summary>
		public static WorkflowInstanceRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous path: the search's ToWorkflowInstanceRow creates the row through
			// ClassFactory with the search as idx and calls RowLoad.
			return query.ToWorkflowInstanceRow();
		}
	}
}
