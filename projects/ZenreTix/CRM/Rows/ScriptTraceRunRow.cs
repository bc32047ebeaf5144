/*
 * Maps one row of the ScriptTraceRun table to an object that holds two copies of every column: the
 * values last loaded or saved (persisted) and the values being edited (current). Loading fills the
 * persisted set from a reader and then copies it into the current set. Setters change only the
 * current set, and IsDirty and InnerFieldValuePairs compare the two sets to decide which columns
 * an INSERT or UPDATE carries. A successful insert or update copies current back to persisted.
 * Nested index classes describe which rows to fetch, either by primary key or by a caller-built
 * restriction and order, and they create and load single rows or row collections through
 * ClassFactory.
 */
using System;

using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{


	/// <summary>
	/// (ON) represents a row in the table.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ScriptTraceRunRow : TableRowBase
	{
		
		/// <summary>
		/// Column descriptors used for every field lookup, right check and parameter in this row.
		/// The constructor takes them from the index or, without an index, from TablesInfo. OnLoad
		/// replaces them with the table info the reader was read with.
		/// </summary>
		private ScriptTraceRunTableInfo _tableInfo;
		/// <summary>
		/// Persisted set: values as last read from or written to the database. A
		/// _persistedScriptTraceRunId of 0 is the sole test IsNew uses, so the defaults here make a
		/// freshly built row new.
		/// </summary>
		protected int _persistedScriptTraceRunId = 0;
		protected int _persistedScriptTraceId = 0;
		protected System.DateTime _persistedStartedAt = System.DateTime.MinValue;
		protected System.DateTime _persistedEndedAt = System.DateTime.MinValue;
		protected int _persistedExecutionTime = 0;
		protected int _persistedUserExecutionTime = 0;
		protected int _persistedPeakMemory = 0;
		protected int _persistedNumFrames = 0;
		protected int _persistedFileSize = 0;
		protected int _persistedAssociateId = 0;
		protected string _persistedStatus = string.Empty;
		protected string _persistedFrames = string.Empty;
		
		/// <summary>
		/// Current set: the edited values that getters return and saves send. The defaults equal
		/// the persisted defaults, so a freshly built row is not dirty until something is assigned
		/// or SetRowAsNew runs.
		/// </summary>
		protected int _currentScriptTraceRunId = 0;
		protected int _currentScriptTraceId = 0;
		protected System.DateTime _currentStartedAt = System.DateTime.MinValue;
		protected System.DateTime _currentEndedAt = System.DateTime.MinValue;
		protected int _currentExecutionTime = 0;
		protected int _currentUserExecutionTime = 0;
		protected int _currentPeakMemory = 0;
		protected int _currentNumFrames = 0;
		protected int _currentFileSize = 0;
		protected int _currentAssociateId = 0;
		protected string _currentStatus = string.Empty;
		protected string _currentFrames = string.Empty;

		/// <summary>
		/// Field names are matched case-insensitively and with underscores removed, so
		/// "Script_Trace_Id", "ScriptTraceId" and "scripttraceid" all resolve to the same property.
		/// Reads return the current value boxed as object. Writes unbox with direct casts, so a
		/// value of another type, such as a long for an int column, throws InvalidCastException.
		/// Any other name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "scripttracerunid": 		return ScriptTraceRunId;
					case "scripttraceid": 		return ScriptTraceId;
					case "startedat": 		return StartedAt;
					case "endedat": 		return EndedAt;
					case "executiontime": 		return ExecutionTime;
					case "userexecutiontime": 		return UserExecutionTime;
					case "peakmemory": 		return PeakMemory;
					case "numframes": 		return NumFrames;
					case "filesize": 		return FileSize;
					case "associateid": 		return AssociateId;
					case "status": 		return Status;
					case "frames": 		return Frames;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key is never writable by name. It changes only through SetPrimaryKey,
					// SetRowAsNew, OnLoad or an index's UpdateRow.
					case "scripttracerunid": throw new SoException("It is not possible assign a value to the primary key.");
					case "scripttraceid":
						ScriptTraceId = (int)value;
						break;
					
					case "startedat":
						StartedAt = (System.DateTime)value;
						break;
					
					case "endedat":
						EndedAt = (System.DateTime)value;
						break;
					
					case "executiontime":
						ExecutionTime = (int)value;
						break;
					
					case "userexecutiontime":
						UserExecutionTime = (int)value;
						break;
					
					case "peakmemory":
						PeakMemory = (int)value;
						break;
					
					case "numframes":
						NumFrames = (int)value;
						break;
					
					case "filesize":
						FileSize = (int)value;
						break;
					
					case "associateid":
						AssociateId = (int)value;
						break;
					
					case "status":
						Status = (string)value;
						break;
					
					case "frames":
						Frames = (string)value;
						break;
					
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation and casts as the indexer setter. It routes through the
		/// virtual properties, so a subclass that overrides a property setter also sees values
		/// assigned by name here.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "scripttracerunid": throw new SoException("It is not possible assign a value to the primary key.");
					case "scripttraceid":
						ScriptTraceId = (int)value;
						break;
					
					case "startedat":
						StartedAt = (System.DateTime)value;
						break;
					
					case "endedat":
						EndedAt = (System.DateTime)value;
						break;
					
					case "executiontime":
						ExecutionTime = (int)value;
						break;
					
					case "userexecutiontime":
						UserExecutionTime = (int)value;
						break;
					
					case "peakmemory":
						PeakMemory = (int)value;
						break;
					
					case "numframes":
						NumFrames = (int)value;
						break;
					
					case "filesize":
						FileSize = (int)value;
						break;
					
					case "associateid":
						AssociateId = (int)value;
						break;
					
					case "status":
						Status = (string)value;
						break;
					
					case "frames":
						Frames = (string)value;
						break;
					
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

		/// <summary>
		/// Returns the last loaded or saved value rather than the edited one. The field must come
		/// from this row's exact TableInfo instance once the row is loaded; while the row is new,
		/// any TableInfo for the same table is accepted. Fields whose right in _sentries does not
		/// allow Read come back as the type default (0, DateTime.MinValue or an empty string)
		/// rather than throwing. Fields of another table yield null, and an unknown name within
		/// this table throws.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "scripttracerunid":
						return _sentries.FieldRight(_tableInfo.ScriptTraceRunId).CanDo(EFieldRight.Read) ? _persistedScriptTraceRunId : 0;
					case "scripttraceid":
						return _sentries.FieldRight(_tableInfo.ScriptTraceId).CanDo(EFieldRight.Read) ? _persistedScriptTraceId : 0;
					case "startedat":
						return _sentries.FieldRight(_tableInfo.StartedAt).CanDo(EFieldRight.Read) ? _persistedStartedAt : DateTime.MinValue;
					case "endedat":
						return _sentries.FieldRight(_tableInfo.EndedAt).CanDo(EFieldRight.Read) ? _persistedEndedAt : DateTime.MinValue;
					case "executiontime":
						return _sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read) ? _persistedExecutionTime : 0;
					case "userexecutiontime":
						return _sentries.FieldRight(_tableInfo.UserExecutionTime).CanDo(EFieldRight.Read) ? _persistedUserExecutionTime : 0;
					case "peakmemory":
						return _sentries.FieldRight(_tableInfo.PeakMemory).CanDo(EFieldRight.Read) ? _persistedPeakMemory : 0;
					case "numframes":
						return _sentries.FieldRight(_tableInfo.NumFrames).CanDo(EFieldRight.Read) ? _persistedNumFrames : 0;
					case "filesize":
						return _sentries.FieldRight(_tableInfo.FileSize).CanDo(EFieldRight.Read) ? _persistedFileSize : 0;
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
					case "status":
						if (!_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)) { return string.Empty; }
						return _persistedStatus; 
					case "frames":
						if (!_sentries.FieldRight(_tableInfo.Frames).CanDo(EFieldRight.Read)) { return string.Empty; }
						return _persistedFrames; 
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Companion to GetPersistedFieldValue. It is true exactly when that method would return
		/// the real persisted value rather than a substitute default. Unlike that method, it
		/// returns false instead of throwing for unknown names, and it also returns false for
		/// fields of other tables.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "scripttracerunid":
						return _sentries.FieldRight(_tableInfo.ScriptTraceRunId).CanDo(EFieldRight.Read);
					case "scripttraceid":
						return _sentries.FieldRight(_tableInfo.ScriptTraceId).CanDo(EFieldRight.Read);
					case "startedat":
						return _sentries.FieldRight(_tableInfo.StartedAt).CanDo(EFieldRight.Read);
					case "endedat":
						return _sentries.FieldRight(_tableInfo.EndedAt).CanDo(EFieldRight.Read);
					case "executiontime":
						return _sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read);
					case "userexecutiontime":
						return _sentries.FieldRight(_tableInfo.UserExecutionTime).CanDo(EFieldRight.Read);
					case "peakmemory":
						return _sentries.FieldRight(_tableInfo.PeakMemory).CanDo(EFieldRight.Read);
					case "numframes":
						return _sentries.FieldRight(_tableInfo.NumFrames).CanDo(EFieldRight.Read);
					case "filesize":
						return _sentries.FieldRight(_tableInfo.FileSize).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "frames":
						return _sentries.FieldRight(_tableInfo.Frames).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}


		#region ScriptTraceRunRow

		/// <summary>
		/// The To... methods of the index classes pass the index itself, so the row shares that
		/// index's TableInfo. Without an index, the global ScriptTraceRun table info is used.
		/// </summary>
		protected internal ScriptTraceRunRow(ScriptTraceRunRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetScriptTraceRunTableInfo();
			}
		}

		public static ScriptTraceRunRow CreateNew() {
			// The row comes back unloaded: persisted key 0, so IsNew is true, and every current
			// value at its default.
			return (ScriptTraceRunRow)ClassFactory.Create(typeof(ScriptTraceRunRow));
		}



		/// <summary>
		/// When the reader's primary-key column is null, the row is returned new and empty. This
		/// skips OnLoad, whose direct casts would otherwise run on the missing values.
		/// </summary>
		public static ScriptTraceRunRow GetFromReader(SoDataReader reader, ScriptTraceRunTableInfo tableInfo)
		{
			ScriptTraceRunRow row = ScriptTraceRunRow.CreateNew();
			if (reader[tableInfo.ScriptTraceRunId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}


		///<summary>
		///Use <see cref="CustomSearch"/> instead.
		///</summary>
		public static async System.Threading.Tasks.Task<ScriptTraceRunRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The query's own restriction and order decide which row is loaded.
			return await query.ToScriptTraceRunRowAsync(cancellationToken);
		}

		
		public static async System.Threading.Tasks.Task<ScriptTraceRunRow> GetFromIdxScriptTraceRunIdAsync(int scriptTraceRunId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index's UpdateRow writes scriptTraceRunId into the row's current key, and its
			// restriction selects the row whose ScriptTraceRunId equals that value.
			IdxScriptTraceRunId query = new IdxScriptTraceRunId(scriptTraceRunId);
			return await query.ToScriptTraceRunRowAsync(cancellationToken);
		}

		
		#endregion
		
		

		/// <summary>
		/// Gets the TableInfo instance describing this row's base table.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Gets the TableInfo instance for this table row as ScriptTraceRunTableInfo.
		/// </summary>
		public ScriptTraceRunTableInfo ScriptTraceRunTableInfo { get { return _tableInfo; } }

		/// <inheritdoc/>
		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Delegates entirely to RowDefaulter, which receives this row and the strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a short debugging label from flags, the current key and the non-empty string
		/// fields. Each string field keeps a trailing separator. Example: a loaded row with id 7
		/// whose Status was edited to "done" and whose Frames is empty gives "ScriptTraceRun
		/// [Dirty] (7) done, ".
		/// </summary>
		public override string ToString()
		{
			string result = "ScriptTraceRun ";
			if (IsNew)
			{
				result += "[New] ";
			}
			if (IsDirty)
			{
				result += "[Dirty] ";
			}
			result += "(" + ScriptTraceRunId.ToString() + ") ";
			if (_currentStatus != string.Empty) { result += _currentStatus + ", "; }
			if (_currentFrames != string.Empty) { result += _currentFrames + ", "; }
			return result;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, not the persisted one, so after SetRowAsNew this parameter
				// carries -1.
				return S.Parameter(Convert.ToInt32(_currentScriptTraceRunId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				// The column the base class uses as the row's primary key.
				return _tableInfo.ScriptTraceRunId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Only the persisted key is tested. A row whose current key was set but never
				// saved still counts as new, until OnSavedAsync copies the key across after a
				// successful insert.
				return _persistedScriptTraceRunId == 0;
			}
		}

		/// <summary>
		/// Set this row to "new" status.
		/// </summary>
		public override void SetRowAsNew()
		{
			// A persisted key of 0 makes IsNew true. A current key of -1 keeps the two key values
			// unequal, so IsDirty reports true even when every other field still matches.
			// InnerFieldValuePairs then sends -1 as the key value for the insert.
			_persistedScriptTraceRunId = 0;
			_currentScriptTraceRunId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares every column pair, including the key. Strings are compared by value
				// with the string equality operator, so an edit that restores the original text
				// leaves the row clean.
				return
					_currentScriptTraceRunId != _persistedScriptTraceRunId ||
					_currentScriptTraceId != _persistedScriptTraceId ||
					_currentStartedAt != _persistedStartedAt ||
					_currentEndedAt != _persistedEndedAt ||
					_currentExecutionTime != _persistedExecutionTime ||
					_currentUserExecutionTime != _persistedUserExecutionTime ||
					_currentPeakMemory != _persistedPeakMemory ||
					_currentNumFrames != _persistedNumFrames ||
					_currentFileSize != _persistedFileSize ||
					_currentAssociateId != _persistedAssociateId ||
					_currentStatus != _persistedStatus ||
					_currentFrames != _persistedFrames;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{


				// A new row sends every column, including the current key. An existing row sends
				// only the columns whose current value differs from the persisted one. Example: on
				// a loaded row where only Status was edited, the collection holds just Status, and
				// all other columns are left out of the UPDATE.
				ArgumentParameterCollection setFields = new ArgumentParameterCollection();
				if (IsNew)
				{
					setFields[_tableInfo.ScriptTraceRunId] = S.Parameter(_currentScriptTraceRunId);
					setFields[_tableInfo.ScriptTraceId] = S.Parameter(_currentScriptTraceId);
					setFields[_tableInfo.StartedAt] = S.Parameter(_currentStartedAt);
					setFields[_tableInfo.EndedAt] = S.Parameter(_currentEndedAt);
					setFields[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
					setFields[_tableInfo.UserExecutionTime] = S.Parameter(_currentUserExecutionTime);
					setFields[_tableInfo.PeakMemory] = S.Parameter(_currentPeakMemory);
					setFields[_tableInfo.NumFrames] = S.Parameter(_currentNumFrames);
					setFields[_tableInfo.FileSize] = S.Parameter(_currentFileSize);
					setFields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					setFields[_tableInfo.Status] = S.Parameter(_currentStatus);
					setFields[_tableInfo.Frames] = S.Parameter(_currentFrames);
				}
				else
				{				
					// An UPDATE is tied to the persisted identity. If the current key was moved on
					// a loaded row, for example through SetPrimaryKey or an index's UpdateRow,
					// building the update throws instead of sending mismatched values.
					if (_currentScriptTraceRunId != _persistedScriptTraceRunId)
					{
						// The key itself is never added to the update set; it only has to match.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScriptTraceRun.ScriptTraceRunId) should be the same for an SQL UPDATE command!");
					}
					if (_currentScriptTraceId != _persistedScriptTraceId)
					{
						setFields[_tableInfo.ScriptTraceId] = S.Parameter(_currentScriptTraceId);
					}
					if (_currentStartedAt != _persistedStartedAt)
					{
						setFields[_tableInfo.StartedAt] = S.Parameter(_currentStartedAt);
					}
					if (_currentEndedAt != _persistedEndedAt)
					{
						setFields[_tableInfo.EndedAt] = S.Parameter(_currentEndedAt);
					}
					if (_currentExecutionTime != _persistedExecutionTime)
					{
						setFields[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
					}
					if (_currentUserExecutionTime != _persistedUserExecutionTime)
					{
						setFields[_tableInfo.UserExecutionTime] = S.Parameter(_currentUserExecutionTime);
					}
					if (_currentPeakMemory != _persistedPeakMemory)
					{
						setFields[_tableInfo.PeakMemory] = S.Parameter(_currentPeakMemory);
					}
					if (_currentNumFrames != _persistedNumFrames)
					{
						setFields[_tableInfo.NumFrames] = S.Parameter(_currentNumFrames);
					}
					if (_currentFileSize != _persistedFileSize)
					{
						setFields[_tableInfo.FileSize] = S.Parameter(_currentFileSize);
					}
					if (_currentAssociateId != _persistedAssociateId)
					{
						setFields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					}
					if (_currentStatus != _persistedStatus)
					{
						setFields[_tableInfo.Status] = S.Parameter(_currentStatus);
					}
					if (_currentFrames != _persistedFrames)
					{
						setFields[_tableInfo.Frames] = S.Parameter(_currentFrames);
					}
				}
				return setFields;
			}
		}

		public virtual int ScriptTraceRunId
		{
			get
			{
				// Read-only here: the key is never assigned through this property.
				return _currentScriptTraceRunId;
			}
			
		}
		/// <summary>
		/// The ID of the script trace.
		/// </summary>
		/// <is_nullable>No</is_nullable>
		public virtual int ScriptTraceId
		{
			get
			{
				return _currentScriptTraceId;
			}
			set
			{
				// Like every setter below, this changes only the current value. The persisted
				// value stays as it was until a load or a successful save, which is what lets
				// IsDirty and InnerFieldValuePairs detect the edit.
				if (_currentScriptTraceId != value)
				{
					_currentScriptTraceId = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual System.DateTime StartedAt
		{
			get
			{
				return _currentStartedAt;
			}
			set
			{
				if (_currentStartedAt != value)
				{
					_currentStartedAt = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual System.DateTime EndedAt
		{
			get
			{
				return _currentEndedAt;
			}
			set
			{
				if (_currentEndedAt != value)
				{
					_currentEndedAt = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int ExecutionTime
		{
			get
			{
				return _currentExecutionTime;
			}
			set
			{
				if (_currentExecutionTime != value)
				{
					_currentExecutionTime = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int UserExecutionTime
		{
			get
			{
				return _currentUserExecutionTime;
			}
			set
			{
				if (_currentUserExecutionTime != value)
				{
					_currentUserExecutionTime = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int PeakMemory
		{
			get
			{
				return _currentPeakMemory;
			}
			set
			{
				if (_currentPeakMemory != value)
				{
					_currentPeakMemory = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int NumFrames
		{
			get
			{
				return _currentNumFrames;
			}
			set
			{
				if (_currentNumFrames != value)
				{
					_currentNumFrames = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int FileSize
		{
			get
			{
				return _currentFileSize;
			}
			set
			{
				if (_currentFileSize != value)
				{
					_currentFileSize = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual int AssociateId
		{
			get
			{
				return _currentAssociateId;
			}
			set
			{
				if (_currentAssociateId != value)
				{
					_currentAssociateId = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual string Status
		{
			get
			{
				return _currentStatus;
			}
			set
			{
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}
		/// <is_nullable>No</is_nullable>
		public virtual string Frames
		{
			get
			{
				return _currentFrames;
			}
			set
			{
				if (_currentFrames != value)
				{
					_currentFrames = value;
				}
			}
		}

		protected override void Reset()
		{
			// Discards all edits, the key included, by copying every persisted value over its
			// current counterpart. Afterwards IsDirty is false.
			_currentScriptTraceRunId = _persistedScriptTraceRunId;
			_currentScriptTraceId = _persistedScriptTraceId;
			_currentStartedAt = _persistedStartedAt;
			_currentEndedAt = _persistedEndedAt;
			_currentExecutionTime = _persistedExecutionTime;
			_currentUserExecutionTime = _persistedUserExecutionTime;
			_currentPeakMemory = _persistedPeakMemory;
			_currentNumFrames = _persistedNumFrames;
			_currentFileSize = _persistedFileSize;
			_currentAssociateId = _persistedAssociateId;
			_currentStatus = _persistedStatus;
			_currentFrames = _persistedFrames;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced first, because each column read below goes through it.
			_tableInfo = (ScriptTraceRunTableInfo) tableInfo;
			// Each column is unboxed or cast directly, so the reader must supply non-null values
			// of exactly these types for the load to succeed.
			_persistedScriptTraceRunId = (int)reader[_tableInfo.ScriptTraceRunId];
			_persistedScriptTraceId = (int)reader[_tableInfo.ScriptTraceId];
			_persistedStartedAt = (System.DateTime)reader[_tableInfo.StartedAt];
			_persistedEndedAt = (System.DateTime)reader[_tableInfo.EndedAt];
			_persistedExecutionTime = (int)reader[_tableInfo.ExecutionTime];
			_persistedUserExecutionTime = (int)reader[_tableInfo.UserExecutionTime];
			_persistedPeakMemory = (int)reader[_tableInfo.PeakMemory];
			_persistedNumFrames = (int)reader[_tableInfo.NumFrames];
			_persistedFileSize = (int)reader[_tableInfo.FileSize];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			_persistedStatus = (string)reader[_tableInfo.Status];
			_persistedFrames = (string)reader[_tableInfo.Frames];
			// Runs after every persisted field is filled, so the current set mirrors the row just
			// read and the row starts clean and not new, provided the key is not 0.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key follows in OnSavedAsync after a
			// successful insert, and that is the step that flips IsNew to false.
			_currentScriptTraceRunId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// No extra work for this table; the base class performs the save.
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update makes the current values the new persisted
				// baseline, after which IsDirty is false. A failed save, or any other SqlType,
				// leaves the persisted values as they were.
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
				_persistedScriptTraceRunId = _currentScriptTraceRunId;
				_persistedScriptTraceId = _currentScriptTraceId;
				_persistedStartedAt = _currentStartedAt;
				_persistedEndedAt = _currentEndedAt;
				_persistedExecutionTime = _currentExecutionTime;
				_persistedUserExecutionTime = _currentUserExecutionTime;
				_persistedPeakMemory = _currentPeakMemory;
				_persistedNumFrames = _currentNumFrames;
				_persistedFileSize = _currentFileSize;
				_persistedAssociateId = _currentAssociateId;
				_persistedStatus = _currentStatus;
				_persistedFrames = _currentFrames;
				}
			}
			// Called on every path, after the copy, so base-class handlers see the row already
			// marked clean when the save succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator) {
			// Every current field, the key included, is passed by reference, so the validator may
			// correct values in place. Persisted values are not touched.
			rowValidator.ValidateField(ref _currentScriptTraceRunId, _tableInfo.ScriptTraceRunId);
			rowValidator.ValidateField(ref _currentScriptTraceId, _tableInfo.ScriptTraceId);
			rowValidator.ValidateField(ref _currentStartedAt, _tableInfo.StartedAt);
			rowValidator.ValidateField(ref _currentEndedAt, _tableInfo.EndedAt);
			rowValidator.ValidateField(ref _currentExecutionTime, _tableInfo.ExecutionTime);
			rowValidator.ValidateField(ref _currentUserExecutionTime, _tableInfo.UserExecutionTime);
			rowValidator.ValidateField(ref _currentPeakMemory, _tableInfo.PeakMemory);
			rowValidator.ValidateField(ref _currentNumFrames, _tableInfo.NumFrames);
			rowValidator.ValidateField(ref _currentFileSize, _tableInfo.FileSize);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentFrames, _tableInfo.Frames);
		}

		///<summary>
		///Use <see cref="CustomSearch"/> instead.
		///</summary>
		public static ScriptTraceRunRow GetFromCustomSearch(CustomSearch query)
		{
			// Runs a synchronous load with the query's restriction and order.
			return query.ToScriptTraceRunRow();
		}

		/// <summary>
		/// Base class used to create search objects that loads rows of this type.
		/// <seealso cref="ScriptTraceRunRow.IdxScriptTraceRunId"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ScriptTraceRunRowIdxBase :
			IdxBase<ScriptTraceRunTableInfo>
		{
			/// <summary>
			/// Assigning an index to a row variable runs a synchronous load through
			/// ToScriptTraceRunRow.
			/// </summary>
			public static implicit operator ScriptTraceRunRow(ScriptTraceRunRowIdxBase pThis)
			{
			    return pThis.ToScriptTraceRunRow();
			}

			/// <summary>
			/// Assigning an index to a collection variable likewise runs a synchronous load of
			/// every matching row.
			/// </summary>
			public static implicit operator ScriptTraceRunRows(ScriptTraceRunRowIdxBase pThis)
			{
			    return pThis.ToScriptTraceRunRows();
			}


			protected ScriptTraceRunRowIdxBase()
				: base(TablesInfo.GetScriptTraceRunTableInfo())
			{
			}

			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public ScriptTraceRunTableInfo ScriptTraceRunTableInfo
			{
				// Returns the same object as the inherited TableInfo.
				get { return TableInfo; }
			}


			/// <summary>
			/// Return a new ScriptTraceRunRow created from this index.
			/// </summary>
			public async System.Threading.Tasks.Task<ScriptTraceRunRow> ToScriptTraceRunRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads without a load handler.
				return await ToScriptTraceRunRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			/// <summary>
			/// Return a new ScriptTraceRunRow created from this index with an event handler.
			/// </summary>
			public async System.Threading.Tasks.Task<ScriptTraceRunRow> ToScriptTraceRunRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passes this index to the row constructor, so the row uses this index's
				// TableInfo. RowLoadAsync then fills the row from the database.
				var row = (ScriptTraceRunRow)ClassFactory.Create(typeof(ScriptTraceRunRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <inheritdoc cref="ToScriptTraceRunRows(ITableRowLoadHandlerFactory)"/>
			public async System.Threading.Tasks.Task<ScriptTraceRunRows> ToScriptTraceRunRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Loads the collection without a handler factory.
				return await ToScriptTraceRunRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <inheritdoc cref="ToScriptTraceRunRows(ITableRowLoadHandlerFactory)"/>
			public async System.Threading.Tasks.Task<ScriptTraceRunRows> ToScriptTraceRunRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built on this index, and RowsLoadAsync fills it using the
				// optional handler factory.
				var rows = new ScriptTraceRunRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


			/// <inheritdoc cref="ToScriptTraceRunRow(ITableRowLoadHandler)"/>
			public ScriptTraceRunRow ToScriptTraceRunRow()
			{
				// Loads synchronously without a load handler.
				return ToScriptTraceRunRow((ITableRowLoadHandler)null);
			}
			/// <summary>
			/// Return a new ScriptTraceRunRow created from this index.
			/// </summary>
			/// Consider using the async counterpart instead, <see cref="ToScriptTraceRunRowAsync(System.Threading.CancellationToken)"/>.
			public ScriptTraceRunRow ToScriptTraceRunRow(ITableRowLoadHandler handler) {
				// Same path as the async version, but blocking on RowLoad.
				var row = (ScriptTraceRunRow)ClassFactory.Create(typeof(ScriptTraceRunRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <inheritdoc cref="ToScriptTraceRunRows(ITableRowLoadHandlerFactory)"/>
			public ScriptTraceRunRows ToScriptTraceRunRows()
			{
				// Loads the collection synchronously without a handler factory.
				return ToScriptTraceRunRows((ITableRowLoadHandlerFactory)null);
			}

			/// <inheritdoc cref="ToScriptTraceRunRowsAsync(ITableRowLoadHandlerFactory, System.Threading.CancellationToken)"/>
			/// Consider using the async counterpart instead, <see cref="ToScriptTraceRunRowsAsync(System.Threading.CancellationToken)"/>.
			public ScriptTraceRunRows ToScriptTraceRunRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				// Same path as the async version, but blocking on RowsLoad.
				var rows = new ScriptTraceRunRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Abstract class used to create search objects that load rows of this type.
		/// ScriptTraceRunRow.Idx.XYZ.ToScriptTraceRunRow[s] returns ScriptTraceRunRow[s] object(s) that are already loaded with data that matches the index XYZ.
		/// <seealso cref="ScriptTraceRunRow.IdxScriptTraceRunId"/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ScriptTraceRunRowIdx :
			ScriptTraceRunRow.ScriptTraceRunRowIdxBase
		{
			protected ScriptTraceRunRowIdx()
			{
			}
		}

		#region Concrete Idx classes 

		/// <summary>
		/// <para>
		/// This class is used to create row objects that are loaded with data matching the primary key.
		/// Use the methods from it's superclass to return rows of this type: ToScriptTraceRunRow(Async)(), ToScriptTraceRunRows(Async)().
		/// </para>
		/// <para>
		/// Primary key: ScriptTraceRunId 
		/// </para>
		/// <para>
		/// Fields in this index: 
		/// </para>
		/// <list type="bullet">
		/// <item>
		/// <description>ScriptTraceRunId</description></item></list>
		/// </summary> 
		[ExcludeFromCodeCoverage]
		public class IdxScriptTraceRunId : ScriptTraceRunRow.ScriptTraceRunRowIdx
		{
			/// <summary>
			/// The key value this index searches for. It is fixed at construction.
			/// </summary>
			private int _scriptTraceRunId;

			public IdxScriptTraceRunId(int scriptTraceRunId)
				: base()
			{
				_scriptTraceRunId = scriptTraceRunId;
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{
				ScriptTraceRunRow row = ((ScriptTraceRunRow)baseRow);
				// Pins the loaded row's current key to the searched id. The persisted key is left
				// for the load itself to set.
				row._currentScriptTraceRunId = _scriptTraceRunId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Selects the single row whose ScriptTraceRunId equals the stored value,
					// passed as a parameter rather than as literal SQL.
					return (TableInfo.ScriptTraceRunId.Equal(S.Parameter(_scriptTraceRunId)) );
				}
			}
		}






		/// <summary>
		/// The class used with GetFromCustomSearch, similar to the idx classes.
		/// <para>
		/// In addition to the restrictions of the idx classes, this class also allows the setting of an order by clause.
		/// Remember to save the CustomSearch instance to a variable, so that the order by clause doesn't need to be
		/// recreated every time. Example:
		/// </para>
		/// <para>
		/// <code>Row.GetFromCustomSearch() == Row.CustomSearch().ToRow()</code>
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScriptTraceRunRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// The order-by object is created empty once here. Callers add terms through the
				// OrderBy property, and because that property has no setter, the same instance is
				// used for every load from this search.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Intentionally empty: a free-form restriction does not pin any column value, so the
			/// row is left as created.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction, RestrictionAnd or RestrictionOr assigns it.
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

			/// <summary>
			/// Set this property to create a custom restriction statement. Setting this value will remove any previous restrictions.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Replaces whatever restriction was built so far, including anything combined by
				// RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			/// <summary>
			/// Return the order by object used to crewate an order by clause
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add a new statement to the restriction statement, AND:ing it to the end.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND:ed statement. The current restriction will be the left hand side.
			/// </param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the argument instead of combining it with a missing left
				// side. Grouping follows call order: RestrictionAnd(a), then RestrictionAnd(b),
				// then RestrictionOr(c) yields (a And b) Or c.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Add a new statement to the restriction statement, OR:ing it to the end.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR:ed statement. The current restriction will be the left hand side.
			/// </param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mirrors RestrictionAnd. When no restriction exists yet, the argument becomes the
				// whole restriction; otherwise it is OR-ed onto the right of the existing one.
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
		#endregion Idx Classes

	}

	/// <summary>
	/// Convenient data transfer class holding all field values.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScriptTraceRunRecordData
	{
		/// <summary>
		/// Plain public fields, one per column, with the same defaults as the row's persisted and
		/// current fields.
		/// </summary>
		public int ScriptTraceRunId = 0;
		public int ScriptTraceId = 0;
		public System.DateTime StartedAt = System.DateTime.MinValue;
		public System.DateTime EndedAt = System.DateTime.MinValue;
		public int ExecutionTime = 0;
		public int UserExecutionTime = 0;
		public int PeakMemory = 0;
		public int NumFrames = 0;
		public int FileSize = 0;
		public int AssociateId = 0;
		public string Status = string.Empty;
		public string Frames = string.Empty;
	}
	
}
