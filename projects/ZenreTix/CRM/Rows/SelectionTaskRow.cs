/*
 * Holds one selection-task record as two parallel value sets: persisted values, as last read from
 * or saved to the store, and current values that are edited in memory. OnLoad fills the persisted
 * set from a reader and then calls Reset, which copies it into the current set. Property setters
 * change only current values, and they raise change events before they do. IsDirty and
 * InnerFieldValuePairs compare the two sets: a new row sends every column, while an existing row
 * sends only the columns that differ, and OnSaved copies current over persisted after a successful
 * save. Nested index classes describe how to find rows, either by primary key or by a custom
 * restriction and order, and convert implicitly into a loaded row or a row collection.
 */
using System;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the selection task table.
	/// </summary>
	public class SelectionTaskRow : TableRowBase
	{
		/// <summary>
		/// Field metadata used for every column lookup in this row. The constructor takes it from
		/// the index, or from the global table info when there is no index, and OnLoad replaces it
		/// with the table info the reader was loaded with.
		/// </summary>
		SelectionTaskTableInfo _tableInfo;

		//Persisted values
		protected int _persistedSelectionTaskId=0;
		/// <summary>
		/// Together with the id above, these hold the values last set by OnLoad or confirmed by
		/// OnSaved and change nowhere else, so comparing them with the current set shows what is
		/// dirty. A persisted id of 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedAssociateId=0;
		protected int _persistedSelectionId=0;
		/// <summary>
		/// Casting 0 gives the enum's zero value whether or not the enum names a member with that
		/// value; GetPersistedFieldValue returns the same value when read is denied.
		/// </summary>
		protected SelectionTask _persistedTaskType=(SelectionTask)0;
		protected short _persistedTempFlag=0;
		protected int _persistedCurrentPosition=0;
		protected string _persistedParam1=string.Empty;
		protected string _persistedParam2=string.Empty;
		protected string _persistedParam3=string.Empty;
		protected string _persistedParam4=string.Empty;
		protected DateTime _persistedRegistered=DateTime.MinValue;
		protected int _persistedRegisteredAssociateId=0;
		protected DateTime _persistedUpdated=DateTime.MinValue;
		protected int _persistedUpdatedAssociateId=0;
		protected short _persistedUpdatedCount=0;

		//Current values
		protected int _currentSelectionTaskId=0;
		/// <summary>
		/// Together with _currentSelectionTaskId above, these are the in-memory values written by
		/// the property setters, Validate, SetPrimaryKey and IdxSelectionTaskId.UpdateRow; Reset
		/// overwrites all of them from the persisted set.
		/// </summary>
		protected int _currentAssociateId=0;
		protected int _currentSelectionId=0;
		protected SelectionTask _currentTaskType=(SelectionTask)0;
		protected short _currentTempFlag=0;
		protected int _currentCurrentPosition=0;
		protected string _currentParam1=string.Empty;
		protected string _currentParam2=string.Empty;
		protected string _currentParam3=string.Empty;
		protected string _currentParam4=string.Empty;
		protected DateTime _currentRegistered=DateTime.MinValue;
		protected int _currentRegisteredAssociateId=0;
		protected DateTime _currentUpdated=DateTime.MinValue;
		protected int _currentUpdatedAssociateId=0;
		protected short _currentUpdatedCount=0;

		#region Event definition

        /// <exclude/>
		protected event OnFieldChange<int> _onAssociateIdChange;
        /// <exclude/>
		protected event OnFieldChange<int> _onSelectionIdChange;
        /// <exclude/>
		protected event OnFieldChange<SelectionTask> _onTaskTypeChange;
        /// <exclude/>
		protected event OnFieldChange<short> _onTempFlagChange;
        /// <exclude/>
		protected event OnFieldChange<int> _onCurrentPositionChange;
        /// <exclude/>
		protected event OnFieldChange<string> _onParam1Change;
        /// <exclude/>
		protected event OnFieldChange<string> _onParam2Change;
        /// <exclude/>
		protected event OnFieldChange<string> _onParam3Change;
        /// <exclude/>
		protected event OnFieldChange<string> _onParam4Change;
        /// <exclude/>
		protected event OnFieldChange<DateTime> _onRegisteredChange;
        /// <exclude/>
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        /// <exclude/>
		protected event OnFieldChange<DateTime> _onUpdatedChange;
        /// <exclude/>
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        /// <exclude/>
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion

		/// <summary>
		/// Returns the value of the field <paramref name="fieldName"/>.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public override object this[string fieldName]
		{
			// Reads go through the public properties, so they return current in-memory values, not
			// persisted ones, and no field-right check is made here.
			get
			{
				// Underscores are removed and the case is lowered before matching, so
				// "Selection_Task_Id", "SELECTIONTASKID" and "selectionTaskId" all reach the same
				// case; a null fieldName throws at Replace.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
				case "selectiontaskid":
					return (int) SelectionTaskId;
					
				case "associateid":
					return (int) AssociateId;
					
				case "selectionid":
					return (int) SelectionId;
					
				case "tasktype":
					return TaskType;
					
				case "tempflag":
					return (short) TempFlag;
					
				case "currentposition":
					return (int) CurrentPosition;
					
				case "param1":
					return (string) Param1;
					
				case "param2":
					return (string) Param2;
					
				case "param3":
					return (string) Param3;
					
				case "param4":
					return (string) Param4;
					
				case "registered":
					return (DateTime) Registered;
					
				case "registeredassociateid":
					return (int) RegisteredAssociateId;
					
				case "updated":
					return (DateTime) Updated;
					
				case "updatedassociateid":
					return (int) UpdatedAssociateId;
					
				case "updatedcount":
					return (short) UpdatedCount;
					
				
				}
				// Reached only when no case matched, since every case returns.
				throw new SoException("Unknown field: " + fieldName);
			}
			// Values are unboxed with explicit casts, so the boxed type must match the field
			// exactly: setting "tempflag" from a boxed int 1 throws InvalidCastException because a
			// boxed short is expected. Each assignment goes through the property, so change events
			// fire as usual.
			set
			{
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
				case "selectiontaskid":
					// The key cannot be set by name; the current id changes only through
					// SetPrimaryKey, Reset and IdxSelectionTaskId.UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.");
				case "associateid":
					AssociateId=(int) value;
					break;
				case "selectionid":
					SelectionId=(int) value;
					break;
				case "tasktype":
					TaskType=(SelectionTask) value;
					break;
				case "tempflag":
					TempFlag=(short) value;
					break;
				case "currentposition":
					CurrentPosition=(int) value;
					break;
				case "param1":
					Param1=(string) value;
					break;
				case "param2":
					Param2=(string) value;
					break;
				case "param3":
					Param3=(string) value;
					break;
				case "param4":
					Param4=(string) value;
					break;
				case "registered":
					Registered=(DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId=(int) value;
					break;
				case "updated":
					Updated=(DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId=(int) value;
					break;
				case "updatedcount":
					UpdatedCount=(short) value;
					break;
				
				default:
					throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Return the value of the field <paramref name="field"/> from the underlying persistent data store.
		/// </summary>
		/// <param name="field">Identifies the field.</param>
		/// <returns>Returns null if the row does not belong to the table.</returns>
		/// <remarks>Unlike the [] operator this method looks up the value from the underlying
		/// persistent data store. Normally, the [] operator is bound to the current value.
		/// In a very few special cases it is appropriate to use the [] operator.</remarks>
		/// <exception cref="ZenreTix.Exceptions.SoException">Thrown if the field is unknown.</exception>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a saved row the field must belong to this exact TableInfo instance, while for a
			// new row any TableInfo for the same table is accepted through IsSameTable. A field
			// from anything else gets null instead of a value or an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
				case "selectiontaskid":
					// Each case returns the persisted value only when the field right allows
					// reading; otherwise it returns the type's empty value (0, the enum zero, an
					// empty string or DateTime.MinValue), which looks the same as a stored empty
					// value, so IsPersistedFieldValueKnown is needed to tell the two apart.
					return (_sentries.FieldRight(SelectionTaskTableInfo.SelectionTaskId).CanDo(EFieldRight.Read) ? _persistedSelectionTaskId : 0);
				case "associateid":
					return (_sentries.FieldRight(SelectionTaskTableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0);
				case "selectionid":
					return (_sentries.FieldRight(SelectionTaskTableInfo.SelectionId).CanDo(EFieldRight.Read) ? _persistedSelectionId : 0);
				case "tasktype":
					return (_sentries.FieldRight(SelectionTaskTableInfo.TaskType).CanDo(EFieldRight.Read) ? _persistedTaskType : (SelectionTask)0);
				case "tempflag":
					return (_sentries.FieldRight(SelectionTaskTableInfo.TempFlag).CanDo(EFieldRight.Read) ? _persistedTempFlag : (short)0);
				case "currentposition":
					return (_sentries.FieldRight(SelectionTaskTableInfo.CurrentPosition).CanDo(EFieldRight.Read) ? _persistedCurrentPosition : 0);
				case "param1":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Param1).CanDo(EFieldRight.Read) ? _persistedParam1 : string.Empty);
				case "param2":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Param2).CanDo(EFieldRight.Read) ? _persistedParam2 : string.Empty);
				case "param3":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Param3).CanDo(EFieldRight.Read) ? _persistedParam3 : string.Empty);
				case "param4":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Param4).CanDo(EFieldRight.Read) ? _persistedParam4 : string.Empty);
				case "registered":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
				case "registeredassociateid":
					return (_sentries.FieldRight(SelectionTaskTableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
				case "updated":
					return (_sentries.FieldRight(SelectionTaskTableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
				case "updatedassociateid":
					return (_sentries.FieldRight(SelectionTaskTableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
				case "updatedcount":
					return (_sentries.FieldRight(SelectionTaskTableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
				
				default:
					// A field that passes the table check but has an unknown name throws instead
					// of returning null.
					throw new SoException("Unknown field: " + field.Name);
				}
			}
			else return null;
		}

		/// <summary>
		/// Indicates if it's possible to read the value of a specific field by persistence
		/// and not only by its current in-memory value.
		/// </summary>
		/// <param name="field">Identifies the field.</param>
		/// <returns>Returns true if the value of the field is known. </returns>
		/// <remarks>If a rights implementation prevents an employee from reading a field
		/// queries inside the application can no longer optimize around joins
		/// and/or additional queries. It is inherent in this solution that value can
		/// either be known or not.</remarks>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so both methods accept the same
			// fields.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// There is no default case here: an unknown name falls out of the switch and gets
				// false rather than an exception.
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
				case "selectiontaskid":
					return _sentries.FieldRight(SelectionTaskTableInfo.SelectionTaskId).CanDo(EFieldRight.Read);
				case "associateid":
					return _sentries.FieldRight(SelectionTaskTableInfo.AssociateId).CanDo(EFieldRight.Read);
				case "selectionid":
					return _sentries.FieldRight(SelectionTaskTableInfo.SelectionId).CanDo(EFieldRight.Read);
				case "tasktype":
					return _sentries.FieldRight(SelectionTaskTableInfo.TaskType).CanDo(EFieldRight.Read);
				case "tempflag":
					return _sentries.FieldRight(SelectionTaskTableInfo.TempFlag).CanDo(EFieldRight.Read);
				case "currentposition":
					return _sentries.FieldRight(SelectionTaskTableInfo.CurrentPosition).CanDo(EFieldRight.Read);
				case "param1":
					return _sentries.FieldRight(SelectionTaskTableInfo.Param1).CanDo(EFieldRight.Read);
				case "param2":
					return _sentries.FieldRight(SelectionTaskTableInfo.Param2).CanDo(EFieldRight.Read);
				case "param3":
					return _sentries.FieldRight(SelectionTaskTableInfo.Param3).CanDo(EFieldRight.Read);
				case "param4":
					return _sentries.FieldRight(SelectionTaskTableInfo.Param4).CanDo(EFieldRight.Read);
				case "registered":
					return _sentries.FieldRight(SelectionTaskTableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid":
					return _sentries.FieldRight(SelectionTaskTableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated":
					return _sentries.FieldRight(SelectionTaskTableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid":
					return _sentries.FieldRight(SelectionTaskTableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount":
					return _sentries.FieldRight(SelectionTaskTableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				
				}
			}
			// Reached for fields of other tables and for unmatched names alike.
			return false;
		}

		#region Constructing and default values

		/// <summary>
		/// Protected internal, so outside code gets rows through CreateNew, the static Get methods
		/// or an index conversion. Taking the index's table info makes the row and the restriction
		/// that loads it share the same metadata.
		/// </summary>
		protected internal SelectionTaskRow(SelectionTaskRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				// Without an index the row falls back to the shared table info for the
				// selection-task table.
				_tableInfo = TablesInfo.GetSelectionTaskTableInfo();
			}
		}

		/// <summary>
		/// Creates a new SelectionTaskRow
		/// </summary>
		public static SelectionTaskRow CreateNew()
		{
			// Built through ClassFactory rather than new, so the cast needs the factory's result
			// to be a SelectionTaskRow or a subclass. A fresh row has a persisted id of 0 and so
			// counts as new.
			SelectionTaskRow row = (SelectionTaskRow)ClassFactory.Create(typeof(SelectionTaskRow));
			return row;
		}

		#endregion

		/// <summary>
		/// Factory for rows currently residing in the reader
		/// </summary>
		public static SelectionTaskRow GetFromReader(SoDataReader reader, SelectionTaskTableInfo tableInfo)
		{
			SelectionTaskRow row = CreateNew();
			// Loads only when the reader's key column is non-null; otherwise the caller gets a new
			// row with default values instead of an exception.
			if (reader[tableInfo.SelectionTaskId] != null) row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Create row from custom search
		/// </summary>
		public static SelectionTaskRow GetFromCustomSearch(CustomSearch query)
		{
			// Returns query through the implicit conversion declared on SelectionTaskRowIdxBase,
			// which creates a row for the search and calls RowLoad on it.
			return query;
		}

		/// <summary>
		/// Create row from the SelectionTask index
		/// </summary>
		/// <param name="selectionTaskId"></param>
		/// <returns></returns>
		public static SelectionTaskRow GetFromIdxSelectionTaskId(int selectionTaskId)
		{
			// Builds a primary-key index and converts it; the explicit cast picks the
			// SelectionTaskRow conversion rather than the SelectionTaskRows one that the index
			// also offers.
			return (SelectionTaskRow)new IdxSelectionTaskId(selectionTaskId);
		}

		/// <inheritdoc/>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// A convenience property that reinterprets <see cref="TableInfo"/> as <see cref="SelectionTaskTableInfo"/>.
		/// </summary>
		public SelectionTaskTableInfo SelectionTaskTableInfo
		{
			// Returns the same object as TableInfo; the field is already typed, so no cast is
			// needed.
			get { return _tableInfo; }
		}

		/// <exclude/>
		public override void SetDefaults()
		{
			// Default values are not set here but delegated to RowDefaulter for this row.
			RowDefaulter.SetDefaults(this);
		}

		/// <exclude/>
		public override string ToString()
		{
			// Built from current values: a new, unchanged row gives "SelectionTask [New] (0) ",
			// and after Param1 is set to "a" it gives "SelectionTask [New] [Dirty] (0) a, ".
			string output = "SelectionTask ";
			if (IsNew) output += "[New] ";
			if (IsDirty) output += "[Dirty] ";

			output += "(" + _currentSelectionTaskId.ToString() + ") ";
			// Each non-empty parameter is followed by ", "; a null parameter also passes this
			// test, and only ", " is appended for it.
			if (_currentParam1 != string.Empty) output += _currentParam1 + ", ";
			if (_currentParam2 != string.Empty) output += _currentParam2 + ", ";
			if (_currentParam3 != string.Empty) output += _currentParam3 + ", ";
			if (_currentParam4 != string.Empty) output += _currentParam4 + ", ";
			return output;
		}

		/// <inheritdoc/>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current id, so after SetPrimaryKey or IdxSelectionTaskId.UpdateRow the new
			// id is the one that identifies the row.
			get { return S.Parameter(Convert.ToInt32(_currentSelectionTaskId)); }
		}

		/// <inheritdoc/>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SelectionTaskId; }
		}

		/// <inheritdoc/>
		public override bool IsNew
		{
			// Depends only on the persisted id, so a row given an id by SetPrimaryKey stays new
			// until OnSaved copies that id across.
			get { return _persistedSelectionTaskId==0; }
		}

		/// <inheritdoc/>
		public override bool IsDirty
		{
			get
			{
				// Compares all fields of both sets; strings compare by value and DateTime by
				// ticks. There is no change log, so setting Param1 from "" to "x" and back to ""
				// leaves the row clean again.
				return !(_currentSelectionTaskId==_persistedSelectionTaskId && _currentAssociateId==_persistedAssociateId && _currentSelectionId==_persistedSelectionId && _currentTaskType==_persistedTaskType && _currentTempFlag==_persistedTempFlag && _currentCurrentPosition==_persistedCurrentPosition && _currentParam1 == _persistedParam1 && _currentParam2 == _persistedParam2 && _currentParam3 == _persistedParam3 && _currentParam4 == _persistedParam4 && _currentRegistered== _persistedRegistered && _currentRegisteredAssociateId==_persistedRegisteredAssociateId && _currentUpdated== _persistedUpdated && _currentUpdatedAssociateId==_persistedUpdatedAssociateId && _currentUpdatedCount==_persistedUpdatedCount);
			}
		}

		/// <inheritdoc/>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on every read, so it reflects the values at the time
				// of the call.
				ArgumentParameterCollection parameters = new ArgumentParameterCollection();
				// A new row sends every column, including the current id, whether or not it
				// changed from its default.
				if (IsNew)
				{
					parameters[_tableInfo.SelectionTaskId] = S.Parameter(_currentSelectionTaskId);
					parameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					parameters[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					// The enum and the short fields (TempFlag and UpdatedCount too) are passed as
					// int.
					parameters[_tableInfo.TaskType] = S.Parameter((int) _currentTaskType);
					parameters[_tableInfo.TempFlag] = S.Parameter((int) _currentTempFlag);
					parameters[_tableInfo.CurrentPosition] = S.Parameter(_currentCurrentPosition);
					parameters[_tableInfo.Param1] = S.Parameter(_currentParam1);
					parameters[_tableInfo.Param2] = S.Parameter(_currentParam2);
					parameters[_tableInfo.Param3] = S.Parameter(_currentParam3);
					parameters[_tableInfo.Param4] = S.Parameter(_currentParam4);
					parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					parameters[_tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
				}
				else
				{
					// The key tells which stored record to write, so a current id that differs
					// from the persisted one throws before any parameter is added.
					if (!(_currentSelectionTaskId==_persistedSelectionTaskId)) throw new SoIllegalOperationException("The persisted and current primary key (e.g. SelectionTask.SelectionTaskId) should be the same for an SQL UPDATE command!");
					// From here on only differing columns are added: if only CurrentPosition went
					// from 3 to 4, the collection holds just CurrentPosition = 4, and an unchanged
					// row yields an empty collection.
					if (!(_currentAssociateId==_persistedAssociateId)) parameters[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					if (!(_currentSelectionId==_persistedSelectionId)) parameters[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					if (!(_currentTaskType==_persistedTaskType)) parameters[_tableInfo.TaskType] = S.Parameter((int) _currentTaskType);
					if (!(_currentTempFlag==_persistedTempFlag)) parameters[_tableInfo.TempFlag] = S.Parameter((int) _currentTempFlag);
					if (!(_currentCurrentPosition==_persistedCurrentPosition)) parameters[_tableInfo.CurrentPosition] = S.Parameter(_currentCurrentPosition);
					if (_currentParam1 != _persistedParam1) parameters[_tableInfo.Param1] = S.Parameter(_currentParam1);
					if (_currentParam2 != _persistedParam2) parameters[_tableInfo.Param2] = S.Parameter(_currentParam2);
					if (_currentParam3 != _persistedParam3) parameters[_tableInfo.Param3] = S.Parameter(_currentParam3);
					if (_currentParam4 != _persistedParam4) parameters[_tableInfo.Param4] = S.Parameter(_currentParam4);
					if (_currentRegistered != _persistedRegistered) parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (!(_currentRegisteredAssociateId==_persistedRegisteredAssociateId)) parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (!(_currentUpdatedAssociateId==_persistedUpdatedAssociateId)) parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (!(_currentUpdatedCount==_persistedUpdatedCount)) parameters[_tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
				}
				return parameters;
			}
		}

		#region Fields

		/// <summary>
		/// Gets the value for the field <i>SelectionTaskId</i> from the cache.
		/// This value is read-only.
		/// </summary>
		/// <value>The value for SelectionTaskId.</value>
		public virtual int SelectionTaskId
		{
			// Read-only and without an event; the id is changed only through the paths listed at
			// the indexer.
			get { return _currentSelectionTaskId; }
		}

		/// <summary>
		/// Gets or sets the value for the field <i>AssociateId</i>.
		/// </summary>
		/// <value>The value for AssociateId.</value>
		public virtual int AssociateId
		{
			get { return this._currentAssociateId; }
			set
			{
				// Assigning an equal value does nothing and raises no event. Otherwise the general
				// _onValueChange event fires first with the field's info, then the field's own
				// event, and both receive the persisted, old current and new values. The field is
				// written only after the handlers return, so a handler that reads the property
				// still sees the old value, and a handler that throws leaves the field unchanged.
				// The other setters below follow the same order.
				if (this._currentAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.AssociateId, this._persistedAssociateId, this._currentAssociateId, value);
					if (_onAssociateIdChange != null) _onAssociateIdChange(this, this._persistedAssociateId, this._currentAssociateId, value);
					this._currentAssociateId = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>SelectionId</i>.
		/// </summary>
		/// <value>The value for SelectionId.</value>
		public virtual int SelectionId
		{
			get { return this._currentSelectionId; }
			set
			{
				if (this._currentSelectionId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.SelectionId, this._persistedSelectionId, this._currentSelectionId, value);
					if (_onSelectionIdChange != null) _onSelectionIdChange(this, this._persistedSelectionId, this._currentSelectionId, value);
					this._currentSelectionId = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>TaskType</i>.
		/// </summary>
		/// <value>The value for TaskType.</value>
		public virtual SelectionTask TaskType
		{
			get { return this._currentTaskType; }
			set
			{
				// Enum values compare by their underlying number, so an unnamed numeric value is
				// handled like any other.
				if (this._currentTaskType != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.TaskType, this._persistedTaskType, this._currentTaskType, value);
					if (_onTaskTypeChange != null) _onTaskTypeChange(this, this._persistedTaskType, this._currentTaskType, value);
					this._currentTaskType = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>TempFlag</i>.
		/// </summary>
		/// <value>The value for TempFlag.</value>
		public virtual short TempFlag
		{
			get { return this._currentTempFlag; }
			set
			{
				if (this._currentTempFlag != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.TempFlag, this._persistedTempFlag, this._currentTempFlag, value);
					if (_onTempFlagChange != null) _onTempFlagChange(this, this._persistedTempFlag, this._currentTempFlag, value);
					this._currentTempFlag = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>CurrentPosition</i>.
		/// </summary>
		/// <value>The value for CurrentPosition.</value>
		public virtual int CurrentPosition
		{
			get { return this._currentCurrentPosition; }
			set
			{
				if (this._currentCurrentPosition != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.CurrentPosition, this._persistedCurrentPosition, this._currentCurrentPosition, value);
					if (_onCurrentPositionChange != null) _onCurrentPositionChange(this, this._persistedCurrentPosition, this._currentCurrentPosition, value);
					this._currentCurrentPosition = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Param1</i>.
		/// </summary>
		/// <value>The value for Param1.</value>
		public virtual string Param1
		{
			get { return this._currentParam1; }
			set
			{
				// String inequality compares content, so assigning an equal string raises no
				// event, while assigning null over an empty string counts as a change.
				if (this._currentParam1 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Param1, this._persistedParam1, this._currentParam1, value);
					if (_onParam1Change != null) _onParam1Change(this, this._persistedParam1, this._currentParam1, value);
					this._currentParam1 = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Param2</i>.
		/// </summary>
		/// <value>The value for Param2.</value>
		public virtual string Param2
		{
			get { return this._currentParam2; }
			set
			{
				if (this._currentParam2 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Param2, this._persistedParam2, this._currentParam2, value);
					if (_onParam2Change != null) _onParam2Change(this, this._persistedParam2, this._currentParam2, value);
					this._currentParam2 = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Param3</i>.
		/// </summary>
		/// <value>The value for Param3.</value>
		public virtual string Param3
		{
			get { return this._currentParam3; }
			set
			{
				if (this._currentParam3 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Param3, this._persistedParam3, this._currentParam3, value);
					if (_onParam3Change != null) _onParam3Change(this, this._persistedParam3, this._currentParam3, value);
					this._currentParam3 = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Param4</i>.
		/// </summary>
		/// <value>The value for Param4.</value>
		public virtual string Param4
		{
			get { return this._currentParam4; }
			set
			{
				if (this._currentParam4 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Param4, this._persistedParam4, this._currentParam4, value);
					if (_onParam4Change != null) _onParam4Change(this, this._persistedParam4, this._currentParam4, value);
					this._currentParam4 = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Registered</i>.
		/// </summary>
		/// <value>The value for Registered.</value>
		public virtual DateTime Registered
		{
			get { return this._currentRegistered; }
			set
			{
				// DateTime comparison uses ticks only, so a value with the same ticks but a
				// different Kind is not treated as a change.
				if (this._currentRegistered != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, this._persistedRegistered, this._currentRegistered, value);
					this._currentRegistered = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>RegisteredAssociateId</i>.
		/// </summary>
		/// <value>The value for RegisteredAssociateId.</value>
		public virtual int RegisteredAssociateId
		{
			get { return this._currentRegisteredAssociateId; }
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					this._currentRegisteredAssociateId = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>Updated</i>.
		/// </summary>
		/// <value>The value for Updated.</value>
		public virtual DateTime Updated
		{
			get { return this._currentUpdated; }
			set
			{
				// Same tick-based comparison as Registered.
				if (this._currentUpdated != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, this._persistedUpdated, this._currentUpdated, value);
					this._currentUpdated = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>UpdatedAssociateId</i>.
		/// </summary>
		/// <value>The value for UpdatedAssociateId.</value>
		public virtual int UpdatedAssociateId
		{
			get { return this._currentUpdatedAssociateId; }
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					this._currentUpdatedAssociateId = value; 
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the field <i>UpdatedCount</i>.
		/// </summary>
		/// <value>The value for UpdatedCount.</value>
		public virtual short UpdatedCount
		{
			get { return this._currentUpdatedCount; }
			set
			{
				// Compared as short; the value is widened to int only when it is sent in
				// InnerFieldValuePairs.
				if (this._currentUpdatedCount != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					this._currentUpdatedCount = value; 
				}
			}
		}

		#endregion

		#region Field changed events

		/// <exclude/>
		public event OnFieldChange<int> OnAssociateIdChange
		{
			// Add and remove forward to the protected backing event that the AssociateId setter
			// invokes; the other events below wrap their fields the same way.
			add { _onAssociateIdChange += value; }
			remove { _onAssociateIdChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<int> OnSelectionIdChange
		{
			add { _onSelectionIdChange += value; }
			remove { _onSelectionIdChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<SelectionTask> OnTaskTypeChange
		{
			add { _onTaskTypeChange += value; }
			remove { _onTaskTypeChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<short> OnTempFlagChange
		{
			add { _onTempFlagChange += value; }
			remove { _onTempFlagChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<int> OnCurrentPositionChange
		{
			add { _onCurrentPositionChange += value; }
			remove { _onCurrentPositionChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<string> OnParam1Change
		{
			add { _onParam1Change += value; }
			remove { _onParam1Change -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<string> OnParam2Change
		{
			add { _onParam2Change += value; }
			remove { _onParam2Change -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<string> OnParam3Change
		{
			add { _onParam3Change += value; }
			remove { _onParam3Change -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<string> OnParam4Change
		{
			add { _onParam4Change += value; }
			remove { _onParam4Change -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <exclude/>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		#endregion

		/// <inheritdoc/>
		protected override void Reset()
		{
			// Copies every persisted value into the current set, dropping unsaved edits without
			// raising any change event.
			_currentSelectionTaskId = _persistedSelectionTaskId;
			_currentAssociateId = _persistedAssociateId;
			_currentSelectionId = _persistedSelectionId;
			_currentTaskType = _persistedTaskType;
			_currentTempFlag = _persistedTempFlag;
			_currentCurrentPosition = _persistedCurrentPosition;
			_currentParam1 = _persistedParam1;
			_currentParam2 = _persistedParam2;
			_currentParam3 = _persistedParam3;
			_currentParam4 = _persistedParam4;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <inheritdoc/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The row adopts the reader's table info, and the cast throws if it is not a
			// SelectionTaskTableInfo.
			this._tableInfo = (SelectionTaskTableInfo) tableInfo;
			// Each column is unboxed straight to the field's type, so the reader must supply
			// exactly those types; a null or differently boxed value throws here.
			_persistedSelectionTaskId = (int) reader[_tableInfo.SelectionTaskId];
			_persistedAssociateId = (int) reader[_tableInfo.AssociateId];
			_persistedSelectionId = (int) reader[_tableInfo.SelectionId];
			_persistedTaskType = (SelectionTask) reader[_tableInfo.TaskType];
			_persistedTempFlag = (short) reader[_tableInfo.TempFlag];
			_persistedCurrentPosition = (int) reader[_tableInfo.CurrentPosition];
			_persistedParam1 = (string) reader[_tableInfo.Param1];
			_persistedParam2 = (string) reader[_tableInfo.Param2];
			_persistedParam3 = (string) reader[_tableInfo.Param3];
			_persistedParam4 = (string) reader[_tableInfo.Param4];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

			// Making current equal to persisted leaves the freshly loaded row clean, with IsDirty
			// false.
			Reset();
		}

		/// <inheritdoc/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the persisted id stays as it was, so IsNew keeps its
			// value until OnSaved succeeds.
			this._currentSelectionTaskId = primaryKey;
		}

		/// <inheritdoc/>
		protected override void OnSave(BatchSave batchSave)
		{
			// Adds nothing to the base save step.
			base.OnSave(batchSave);
		}

		/// <inheritdoc/>
		protected override void OnSaved(bool bSucceeded)
		{
			// Only after success and when SqlType is 0 or IsUpdate does the persisted set take the
			// current values, which makes the row clean and, for a row with a new id, no longer
			// new. With any other SqlType, or after a failure, the persisted values stay as they
			// were.
			if (bSucceeded && (this.SqlType == 0 || this.SqlType == SqlType.IsUpdate))
			{
				this._persistedSelectionTaskId = _currentSelectionTaskId;
				this._persistedAssociateId = _currentAssociateId;
				this._persistedSelectionId = _currentSelectionId;
				this._persistedTaskType = _currentTaskType;
				this._persistedTempFlag = _currentTempFlag;
				this._persistedCurrentPosition = _currentCurrentPosition;
				this._persistedParam1 = _currentParam1;
				this._persistedParam2 = _currentParam2;
				this._persistedParam3 = _currentParam3;
				this._persistedParam4 = _currentParam4;
				this._persistedRegistered = _currentRegistered;
				this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				this._persistedUpdated = _currentUpdated;
				this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				this._persistedUpdatedCount = _currentUpdatedCount;

			}
			// The base handling runs in every case, and after the copy, so it already sees the
			// updated persisted values.
			base.OnSaved(bSucceeded);
		}

		/// <inheritdoc/>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by ref so the validator can replace it; persisted
			// values are untouched, so any such change makes the row dirty. Change events are not
			// raised for these writes.
			rowValidator.ValidateField(ref _currentSelectionTaskId, _tableInfo.SelectionTaskId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
			rowValidator.ValidateField(ref _currentTaskType, _tableInfo.TaskType);
			rowValidator.ValidateField(ref _currentTempFlag, _tableInfo.TempFlag);
			rowValidator.ValidateField(ref _currentCurrentPosition, _tableInfo.CurrentPosition);
			rowValidator.ValidateField(ref _currentParam1, _tableInfo.Param1);
			rowValidator.ValidateField(ref _currentParam2, _tableInfo.Param2);
			rowValidator.ValidateField(ref _currentParam3, _tableInfo.Param3);
			rowValidator.ValidateField(ref _currentParam4, _tableInfo.Param4);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Represents basic idx properties for <see cref="SelectionTaskRow"/>.
		/// </summary>
		public abstract class SelectionTaskRowIdxBase : IdxBase<SelectionTaskTableInfo>
		{
			/// <exclude />
			protected SelectionTaskRowIdxBase()
			: base(TablesInfo.GetSelectionTaskTableInfo()) 
			{
			}

			/// <summary>
			/// A convenience property that reinterprets <see cref="IdxBase.TableInfo"/> as <see cref="SelectionTaskTableInfo"/>.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SelectionTaskTableInfo SelectionTaskTableInfo
			{
				// Returns the inherited TableInfo unchanged.
				get { return TableInfo; }
			}

			/// <inheritdoc cref="ToSelectionTaskRow(ITableRowLoadHandler)"/>
			public SelectionTaskRow ToSelectionTaskRow()
			{
				// Passes a null load handler.
				return ToSelectionTaskRow(null);
			}

			/// <summary>
			/// Converts this index into a row
			/// </summary>
			/// <returns>the new row</returns>
			public SelectionTaskRow ToSelectionTaskRow(ITableRowLoadHandler handler)
			{
				// The row is built through the factory with this index as its argument, so it
				// takes the index's table info; RowLoad is then called with the handler before the
				// row is returned.
				SelectionTaskRow row = (SelectionTaskRow)ClassFactory.Create(typeof(SelectionTaskRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Same purpose as <see cref="ToSelectionTaskRow(ITableRowLoadHandler)"/>
			/// </summary>
			/// <param name="pThis"></param>
			/// <returns></returns>
			public static implicit operator SelectionTaskRow(SelectionTaskRowIdxBase pThis)
			{
				// Each use of this conversion creates and loads a new row, and a null index throws
				// when it is converted.
				return pThis.ToSelectionTaskRow();
			}

			/// <inheritdoc cref="ToSelectionTaskRows(ITableRowLoadHandlerFactory)"/>
			public SelectionTaskRows ToSelectionTaskRows()
			{
				return ToSelectionTaskRows(null);
			}

			/// <summary>
			/// Converts this index into a rows
			/// </summary>
			/// <returns>the new rows</returns>
			public SelectionTaskRows ToSelectionTaskRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection gets this index and the handler factory as constructor arguments;
				// unlike ToSelectionTaskRow, no load call is made here.
				SelectionTaskRows rows = (SelectionTaskRows)ClassFactory.Create(typeof(SelectionTaskRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}

			/// <summary>
			/// Same purpose as <see cref="ToSelectionTaskRow(ITableRowLoadHandler)"/>
			/// </summary>
			/// <param name="pThis"></param>
			/// <returns></returns>
			public static implicit operator SelectionTaskRows(SelectionTaskRowIdxBase pThis)
			{
				// Each use of this conversion builds a new collection.
				return pThis.ToSelectionTaskRows();
			}
		}

		/// <summary>
		/// Represents a generic idx for <see cref="SelectionTaskRow"/>.
		/// </summary>
		public abstract class SelectionTaskRowIdx : SelectionTaskRowIdxBase
		{
			/// <exclude />
			protected SelectionTaskRowIdx()
			{
			}
		}

		/// <exclude/>
		public class IdxSelectionTaskId : SelectionTaskRowIdx
		{
			/// <summary>
			/// The key value that InnerRestriction matches and UpdateRow writes.
			/// </summary>
			int _selectionTaskId;

			/// <exclude/>
			public IdxSelectionTaskId(int selectionTaskId)
	 		{
				_selectionTaskId = selectionTaskId;
			}

			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase row)
			{
	 			SelectionTaskRow typedRow = (SelectionTaskRow)row;
	 			// Writes the key straight into the row's current id, so no change event fires, and
	 			// the persisted id is left as it was.
	 			typedRow._currentSelectionTaskId = _selectionTaskId;
			}
			
			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				// Matches only the record whose SelectionTaskId equals the stored key.
				get { return TableInfo.SelectionTaskId.Equal(S.Parameter(_selectionTaskId)); }
			}
		}

		/// <summary>
		/// A concrete idx for creating a custom search for <see cref="SelectionTaskRow"/>.
		/// </summary>
		public sealed class CustomSearch : SelectionTaskRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <exclude />
			public CustomSearch()
			{
				// The order-by exists from construction, so OrderBy is never null, while the
				// restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <exclude />
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				// Null until it is set or combined through the methods below.
				get { return _restriction; }
			}

			/// <inheritdoc/>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction.
			/// </summary>
			/// <value>The restriction.</value>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Replaces any restriction built so far, including ones built with RestrictionAnd
				// or RestrictionOr.
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by.
			/// </summary>
			/// <value>The order by.</value>
			public OrderBy OrderBy 
			{
				// Read-only; the instance created in the constructor stays in place for the life
				// of the search.
				get { return _orderBy; }
			}

			/// <summary>
			/// Relates the current restriction with the right hand side using an And operator.
			/// LeftHandSide AND RightHandSide.
			/// </summary>
			/// <param name="rightHandSide">The operand of the And operator.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call with no restriction takes the operand unchanged, and later calls
				// wrap what exists. Grouping follows call order: RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) gives (a OR b) AND c.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Relates the current restriction with the right hand side using an Or operator.
			/// LeftHandSide OR RightHandSide.
			/// </summary>
			/// <param name="rightHandSide">The operand of the Or operator.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mirrors RestrictionAnd, combining with Or instead.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
		
	}
}
