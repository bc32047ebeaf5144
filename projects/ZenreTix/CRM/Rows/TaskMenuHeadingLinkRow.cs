/*
 * Holds one TaskMenuHeadingLink row as two parallel sets of fields: persisted values, as last
 * loaded or saved, and current values, as edited. An idx object creates the row through
 * ClassFactory and loads it. OnLoad fills the persisted fields and copies them into the current
 * ones. Setters change only the current fields, and IsDirty and InnerFieldValuePairs compare the
 * two sets to decide what an INSERT or UPDATE sends. After a successful save, OnSavedAsync copies
 * current over persisted, so the order is load, edit, save, saved. The nested idx classes load by
 * primary key or by a caller-built restriction, and TaskMenuHeadingLinkRecordData is an untracked
 * field bag with the same columns.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Util.Logging;
	using ZenreTix.CRM.Data;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	/// Strongly-typed representation of the row in TaskMenuHeadingLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TaskMenuHeadingLinkRow: TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the idx or from TablesInfo, then replaced in OnLoad by the
		/// table info the reader was read with; every field-right lookup and parameter key in this
		/// class goes through it.
		/// </summary>
		private TaskMenuHeadingLinkTableInfo _tableInfo;

		#region Field declarations
		/// <summary>
		/// Persisted values: the state the database is believed to hold. A zero
		/// _persistedTaskMenuHeadingLinkId is what makes IsNew true.
		/// </summary>
		protected int _persistedTaskMenuHeadingLinkId;
		protected int _persistedTaskMenuId;
		protected int _persistedHeadingId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Current values: what the caller has set. Any difference from the persisted twin makes
		/// IsDirty true and puts that field into an UPDATE.
		/// </summary>
		protected int _currentTaskMenuHeadingLinkId;
		protected int _currentTaskMenuId;
		protected int _currentHeadingId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion Field declarations

		/// <summary>
		/// Get/set a field value by the field name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowercased and stripped of underscores, so "Task_Menu_Id" and
				// "TASKMENUID" both match "taskmenuid"; any other name throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "taskmenuheadinglinkid": return TaskMenuHeadingLinkId;
					case "taskmenuid": return TaskMenuId;
					case "headingid": return HeadingId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key cannot be set by name; only OnLoad, SetPrimaryKey, SetRowAsNew and
					// IdxTaskMenuHeadingLinkId.UpdateRow write it.
					case "taskmenuheadinglinkid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					// These casts are unboxing conversions, so the value must be boxed as exactly
					// that type: a boxed long for taskmenuid throws InvalidCastException, and null
					// throws NullReferenceException.
					case "taskmenuid": TaskMenuId = (Int32)value; break;
					case "headingid": HeadingId = (Int32)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
					// UpdatedCount needs a boxed Int16; a boxed int such as 5 fails the cast.
					case "updatedcount": UpdatedCount = (Int16)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the (non-primary key) value for a FieldName.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same mapping and cast rules as the indexer setter; the two switches must be kept in
			// step when a column is added.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "taskmenuheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "taskmenuid": TaskMenuId = (Int32)value; break;
				case "headingid": HeadingId = (Int32)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
				case "updatedcount": UpdatedCount = (Int16)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value, not the edited one, and null when the field belongs to
		/// another table or when the row is new but the table check fails.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a loaded row, the field's Parent must equal this row's TableInfo by ==. A new
			// row accepts any table info that IsSameTable matches.
			if ((field.Parent == TableInfo && !IsNew) || //Row has to be old
				(field.Parent.IsSameTable(TableInfo) && IsNew)) //Row has to be new
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// When the field sentries deny Read, the type default is returned instead of
					// the stored value, so a result of 0 may be real or hidden;
					// IsPersistedFieldValueKnown tells the two apart.
					case "taskmenuheadinglinkid": return _sentries.FieldRight(_tableInfo.TaskMenuHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedTaskMenuHeadingLinkId : default(int);
					case "taskmenuid": return _sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read) ? _persistedTaskMenuId : default(int);
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : default(int);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					// Unlike IsPersistedFieldValueKnown, an unknown name here throws rather than
					// returning false.
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

    /// <summary>
    /// Uses the same table test as GetPersistedFieldValue and reports whether a Read right exposes
    /// the persisted value. Foreign fields and unknown names return false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if ((field.Parent == TableInfo && !IsNew) || //Row has to be old
        (field.Parent.IsSameTable(TableInfo) && IsNew)) //Row has to be new
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "taskmenuheadinglinkid": return _sentries.FieldRight(_tableInfo.TaskMenuHeadingLinkId).CanDo(EFieldRight.Read);
          case "taskmenuid": return _sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read);
          case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
          case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
          default:
            return false;
        }
      }
      else
      {
        return false;
      }
    }

		
		#region Constructors
		/// <summary>
		/// Constructor used to create an empty TaskMenuHeadingLinkRow.
		/// </summary>
		protected internal TaskMenuHeadingLinkRow(TaskMenuHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// Sharing the idx's table info keeps the row and the idx's restriction on the same
			// instance; without an idx, the table's default info from TablesInfo is used.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTaskMenuHeadingLinkTableInfo();
		}

		/// <summary>
		/// Create a new instance of this row.
		/// </summary>
		public static TaskMenuHeadingLinkRow CreateNew()
		{
			// A freshly built row keeps _persistedTaskMenuHeadingLinkId at 0, so it reports IsNew
			// until it is loaded or saved.
			return ClassFactory.Create<TaskMenuHeadingLinkRow>();
		}

		/// <summary>
		/// Create a populated instance of this row from the DataReader.
		/// </summary>
		public static TaskMenuHeadingLinkRow GetFromReader(SoDataReader reader, TaskMenuHeadingLinkTableInfo tableInfo)
		{
			TaskMenuHeadingLinkRow row = CreateNew();
			// If the key column reads as null, the row is returned blank and new. Calling Load
			// would hit the unboxing casts in OnLoad.
			if (reader[tableInfo.TaskMenuHeadingLinkId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Create a populated instance of this row based on the custom search instance
		/// For string properties with wildcards compares then it will return the instance for which the match was made first.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TaskMenuHeadingLinkRow> GetFromCustomSearchAsync(TaskMenuHeadingLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The attribute asks the sync method generator for a blocking twin; the work itself is
			// done by the query's own loader.
			return await query.ToTaskMenuHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create a populated instance of this row based on the custom search instance.
		/// </summary>
		public static TaskMenuHeadingLinkRow GetFromCustomSearch(TaskMenuHeadingLinkRow.CustomSearch query)
		{
			// Blocking form that goes through the query's synchronous loader.
			return query.ToTaskMenuHeadingLinkRow();
		}

		/// <summary>
		/// Create a populated instance of this row based on the idx.
		/// </summary>
		public static async Task<TaskMenuHeadingLinkRow> GetFromIdxTaskMenuHeadingLinkIdAsync(int taskMenuHeadingLinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Builds a primary-key idx for the given id and loads the row through it.
			var query = new IdxTaskMenuHeadingLinkId(taskMenuHeadingLinkId);
			return await query.ToTaskMenuHeadingLinkRowAsync(cancellationToken);
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// TableInfo for the TaskMenuHeadingLink table.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Typesafe TableInfo for TaskMenuHeadingLink table.
		/// </summary>
		public TaskMenuHeadingLinkTableInfo TaskMenuHeadingLinkTableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Default values are filled by RowDefaulter according to the given strategy.
		/// </summary>
		public override Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			return RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// A row from CreateNew gives "TaskMenuHeadingLink [New] (0) ". After SetRowAsNew, the
			// current key is -1 and persisted is 0, giving "TaskMenuHeadingLink [New] [Dirty] (-1)
			// ".
			string output = "TaskMenuHeadingLink ";
			if (IsNew)
				output += "[New] ";
			if (IsDirty)
				output += "[Dirty] ";
			output += string.Concat("(", this.TaskMenuHeadingLinkId, ") ");
			return output;
		}

		/// <summary>
		/// The key parameter uses the current id. For an UPDATE, InnerFieldValuePairs first checks
		/// that it still equals the persisted id.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentTaskMenuHeadingLinkId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.TaskMenuHeadingLinkId; } }
		/// <summary>
		/// Depends only on the persisted key, so editing other fields never changes it.
		/// OnSavedAsync copies the new key in after a successful insert, which flips it to false.
		/// </summary>
		public override bool IsNew { get { return _persistedTaskMenuHeadingLinkId == 0; } }

		/// <summary>
		/// Clear the row's persisted ID
		/// </summary>
		public override void SetRowAsNew()
		{
			// Zeroing the persisted key makes the row new, and the -1 current key makes it dirty
			// even with no other edit. An insert then sends -1 as the key unless SetPrimaryKey
			// sets it first.
			_persistedTaskMenuHeadingLinkId = 0;
			_currentTaskMenuHeadingLinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Comparing every pair means a value edited and then set back (TaskMenuId 5→8→5)
				// leaves the row clean. DateTime != compares ticks only.
				return _currentTaskMenuHeadingLinkId != _persistedTaskMenuHeadingLinkId
				|| _currentTaskMenuId != _persistedTaskMenuId
				|| _currentHeadingId != _persistedHeadingId
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount
				;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				
				// An INSERT sends all eight columns, key included, whether or not they were
				// edited.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.TaskMenuHeadingLinkId] = S.Parameter(_currentTaskMenuHeadingLinkId);
					fieldValuePairs[_tableInfo.TaskMenuId] = S.Parameter(_currentTaskMenuId);
					fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An UPDATE may not move the key. For example, a row loaded with id 42 whose
					// current key was set to 43 throws SoIllegalOperationException here.
					if (_currentTaskMenuHeadingLinkId != _persistedTaskMenuHeadingLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TaskMenuHeadingLink.TaskMenuHeadingLinkId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are sent; if only HeadingId went from 7 to 9, the
					// collection holds that one pair, and with no edits it is empty.
					if (_currentTaskMenuId != _persistedTaskMenuId)
					{
						fieldValuePairs[_tableInfo.TaskMenuId] = S.Parameter(_currentTaskMenuId);
					}
					if (_currentHeadingId != _persistedHeadingId)
					{
						fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				
				return fieldValuePairs;
			}
		}
		#endregion Properties

		#region Typed Field Accessors

		/// <summary>
		/// Read-only in public; the key changes only through the paths listed at the indexer
		/// setter.
		/// </summary>
		public virtual int TaskMenuHeadingLinkId { get { return _currentTaskMenuHeadingLinkId; } }

		public virtual int TaskMenuId
		{
			get { return _currentTaskMenuId; }
			set
			{
				// The setters only assign, with no change flag; dirtiness is always worked out by
				// comparison with the persisted value. The same holds for every setter below.
				if (_currentTaskMenuId != value)
				{
					_currentTaskMenuId = value;
				}
			}
		}

		public virtual int HeadingId
		{
			get { return _currentHeadingId; }
			set
			{
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
			}
		}

		/// <summary>
		/// Timestamp for creation of the row
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// ID of the associate who created the row
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Timestamp for last change of the row
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// ID of the associate who last changed the row
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// The update counter - sequence of updates +1
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		#endregion Typed Field Accessors

		/// <summary>
		/// Reset the row values to those of persisted.
		/// </summary>
		protected override void Reset()
		{
			// Discards all edits, key included, so IsDirty is false afterwards.
			_currentTaskMenuHeadingLinkId = _persistedTaskMenuHeadingLinkId;
			_currentTaskMenuId = _persistedTaskMenuId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Load the row.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopting the passed table info keeps later lookups on the instance the reader was
			// built with. A different table info type throws InvalidCastException. Each reader
			// value is unboxed, so a column returned as a wider type, such as a long for an int
			// field, throws.
			_tableInfo = (TaskMenuHeadingLinkTableInfo)tableInfo;
			_persistedTaskMenuHeadingLinkId = (int)reader[_tableInfo.TaskMenuHeadingLinkId];
			_persistedTaskMenuId = (int)reader[_tableInfo.TaskMenuId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted into current leaves a freshly loaded row clean.
			Reset();
		}

		/// <summary>
		/// Set the row ID for a newly saved row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The row stays new and dirty until OnSavedAsync copies
			// it into the persisted key.
			_currentTaskMenuHeadingLinkId = primaryKey;
		}

		/// <summary>Event method run when saving new or updated row</summary>
		/// <param name="batchSave">BatchSave object</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save step.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>Event method run when saving new or updated row, 
		/// when the save has been completed</summary>
		/// <param name="bSucceeded">True if save succeeded</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Only a successful INSERT or UPDATE commits current into persisted. On failure or any
			// other SqlType, persisted is left alone and the edits stay pending. The copy runs
			// before base.OnSavedAsync, so the base sees the row already clean and no longer new.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert
					|| SqlType == SqlType.IsUpdate)
				{
					_persistedTaskMenuHeadingLinkId = _currentTaskMenuHeadingLinkId;
					_persistedTaskMenuId = _currentTaskMenuId;
					_persistedHeadingId = _currentHeadingId;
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
		/// Validatethis row, calls RowValidator on each field.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator may rewrite values in place;
			// persisted fields are not touched.
			rowValidator.ValidateField(ref _currentTaskMenuHeadingLinkId, _tableInfo.TaskMenuHeadingLinkId);
			rowValidator.ValidateField(ref _currentTaskMenuId, _tableInfo.TaskMenuId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Shared base for this table's idx types. The implicit operators let an idx be assigned
		/// straight to a row or rows variable, and that assignment runs the synchronous load.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TaskMenuHeadingLinkRowIdxBase : IdxBase<TaskMenuHeadingLinkTableInfo>
		{
			public static implicit operator TaskMenuHeadingLinkRow(TaskMenuHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToTaskMenuHeadingLinkRow();
			}

			public static implicit operator TaskMenuHeadingLinkRows(TaskMenuHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToTaskMenuHeadingLinkRows();
			}

			/// <summary>
			/// Every idx of this table takes its table info from TablesInfo.
			/// </summary>
			protected TaskMenuHeadingLinkRowIdxBase()
			: base(TablesInfo.GetTaskMenuHeadingLinkTableInfo())
			{ }

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public TaskMenuHeadingLinkTableInfo TaskMenuHeadingLinkTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Create a populated instance of this row based on the idx.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuHeadingLinkRow> ToTaskMenuHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads with no row load handler.
				return await ToTaskMenuHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Create a populated instance of this row based on the idx.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuHeadingLinkRow> ToTaskMenuHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing this idx to ClassFactory lets the row constructor adopt the idx's
				// TableInfo before RowLoadAsync runs.
				TaskMenuHeadingLinkRow row = ClassFactory.Create<TaskMenuHeadingLinkRow>(this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Create a populated collection of TaskMenuHeadingLinkRow based on the idx (behind a security check).
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuHeadingLinkRows> ToTaskMenuHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads with no handler factory.
				return await ToTaskMenuHeadingLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create a populated collection of TaskMenuHeadingLinkRow based on the idx (behind a security check).
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TaskMenuHeadingLinkRows> ToTaskMenuHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built around this idx and then loaded with the given handler
				// factory, which may be null.
				TaskMenuHeadingLinkRows rows = new TaskMenuHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Blocking path that the implicit conversion to a row uses.
			/// </summary>
			public TaskMenuHeadingLinkRow ToTaskMenuHeadingLinkRow()
			{
				return ToTaskMenuHeadingLinkRow((ITableRowLoadHandler)null);
			}

			public TaskMenuHeadingLinkRow ToTaskMenuHeadingLinkRow(ITableRowLoadHandler handler)
			{
				// Same order as the async form: create the row around this idx, then load it.
				TaskMenuHeadingLinkRow row = ClassFactory.Create<TaskMenuHeadingLinkRow>(this);
				row.RowLoad(handler);
				return row;
			}

			public TaskMenuHeadingLinkRows ToTaskMenuHeadingLinkRows()
			{
				return ToTaskMenuHeadingLinkRows(null);
			}

			public TaskMenuHeadingLinkRows ToTaskMenuHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Blocking path that the implicit conversion to a rows collection uses.
				TaskMenuHeadingLinkRows rows = new TaskMenuHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Intermediate layer that adds nothing to TaskMenuHeadingLinkRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TaskMenuHeadingLinkRowIdx : TaskMenuHeadingLinkRowIdxBase
		{
			protected TaskMenuHeadingLinkRowIdx()
			: base()
			{ }
		}

		/// <summary>
		/// Idx used to load row by primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTaskMenuHeadingLinkId : TaskMenuHeadingLinkRowIdx
		{
			/// <summary>
			/// Key value fixed at construction and used by both the restriction and UpdateRow.
			/// </summary>
			private int _taskMenuHeadingLinkId;

			public IdxTaskMenuHeadingLinkId(int taskMenuHeadingLinkId)
				: base()
			{
				_taskMenuHeadingLinkId = taskMenuHeadingLinkId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				// Writes the idx key into the row's current key only; the persisted key is left
				// for loading or saving to set.
				TaskMenuHeadingLinkRow row = (TaskMenuHeadingLinkRow)baseRow;
				row._currentTaskMenuHeadingLinkId = _taskMenuHeadingLinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// For new IdxTaskMenuHeadingLinkId(42), this yields the restriction
					// TaskMenuHeadingLinkId = 42, with 42 sent as a parameter.
					return TableInfo.TaskMenuHeadingLinkId.Equal(S.Parameter(_taskMenuHeadingLinkId));
				}
			}
		}

		/// <summary>
		/// Idx used to perform a custom search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TaskMenuHeadingLinkRowIdx
		{
			/// <summary>
			/// Starts null until Restriction is set or RestrictionAnd/RestrictionOr is called.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy = null;

			public CustomSearch()
			: base()
			{
				// Created up front, and there is no setter, so callers add sort terms through the
				// OrderBy property without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Unlike the key idx, a custom search copies nothing into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the argument as is; later calls combine it with the
				// accumulated restriction in call order.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd: A, then And B, then Or C yields (A.And(B)).Or(C).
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
	}

	/// <summary>
	/// Plain public fields mirroring the row's eight columns, with no persisted/current tracking;
	/// the DateTime fields start at DateTime.MinValue like the row's.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TaskMenuHeadingLinkRecordData
	{
		#region Field declarations
		public int TaskMenuHeadingLinkId;
		public int TaskMenuId;
		public int HeadingId;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public Int16 UpdatedCount;
		#endregion Field declarations
	}
}
