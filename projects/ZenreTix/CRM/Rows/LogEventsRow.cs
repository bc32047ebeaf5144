/*
 * Represents one row of a log-events table and keeps two copies of every column: the persisted
 * values, as last loaded or saved, and the current values that callers edit. Dirty tracking
 * compares the two copies field by field. Saving sends either every column for a new row or only
 * the changed ones for an existing row. Loading goes through OnLoad, which fills the persisted
 * copy and then Reset mirrors it into the current copy; a successful save copies current back into
 * persisted. The nested index classes describe which rows to fetch and build rows through the
 * class factory, passing themselves to the row constructor. LogEventsRecordData is a separate
 * plain bag of the same columns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class LogEventsRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every field lookup in this class. The constructor sets it from
		/// the index or the global table info, and OnLoad replaces it with the instance the reader
		/// was built for.
		/// </summary>
		LogEventsTableInfo _tableInfo;

		#region Field value properties.

        // Variables holding the persisted field values.
		protected int _persistedLogEventsId = 0;
		/// <summary>
		/// Persisted values stay at these defaults until OnLoad or a successful save overwrites
		/// them. A persisted id of zero is exactly what IsNew tests for.
		/// </summary>
		protected int _persistedEventType = 0;
		protected DateTime _persistedTimeOfEvent = DateTime.MinValue;
		protected int _persistedEventGroup = 0;
		protected int _persistedEventId = 0;
		protected int _persistedTargetId = 0;
		protected string _persistedVar1 = string.Empty;
		protected string _persistedVar2 = string.Empty;
		protected string _persistedVar3 = string.Empty;
		protected string _persistedVar4 = string.Empty;
		protected string _persistedVar5 = string.Empty;
		protected int _persistedSourceUser = 0;
		protected string _persistedSourceUserDesc = string.Empty;

        // Variables holding the current field values.
		protected int _currentLogEventsId = 0;
		/// <summary>
		/// Current values are what the accessors, indexer and Validate read and write. Reset copies
		/// the persisted values into them, and any difference from the persisted copy makes IsDirty
		/// true.
		/// </summary>
		protected int _currentEventType = 0;
		protected DateTime _currentTimeOfEvent = DateTime.MinValue;
		protected int _currentEventGroup = 0;
		protected int _currentEventId = 0;
		protected int _currentTargetId = 0;
		protected string _currentVar1 = string.Empty;
		protected string _currentVar2 = string.Empty;
		protected string _currentVar3 = string.Empty;
		protected string _currentVar4 = string.Empty;
		protected string _currentVar5 = string.Empty;
		protected int _currentSourceUser = 0;
		protected string _currentSourceUserDesc = string.Empty;

		#endregion
		#region Indexers by field name.

		/// <summary>
		/// Field names are lowercased and stripped of underscores before matching, so
		/// "Log_Events_Id", "LOGEVENTSID" and "id" all reach the id. Names that match no column
		/// throw ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    case "id":					return LogEventsId;
                    case "logeventsid":			return LogEventsId;
                    case "timeofevent":			return TimeOfEvent;
                    case "eventtype":			return EventType;
                    case "eventgroup":			return EventGroup;
                    case "eventid":				return EventId;
                    case "targetid":				return TargetId;
                    case "var1":					return Var1;
                    case "var2":					return Var2;
                    case "var3":					return Var3;
                    case "var4":					return Var4;
                    case "var5":					return Var5;
                    case "sourceuser":			return SourceUser;
                    case "sourceuserdesc":		return SourceUserDesc;

					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed with direct casts, so the boxed type must match exactly; for
			// example, a boxed long for an int column throws InvalidCastException. The primary key
			// can never be assigned here and throws SoException instead.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    case "id":
                    case "logeventsid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
					case "timeofevent":				TimeOfEvent = (DateTime) value; break;
					case "eventtype":				EventType = (int) value; break;
					case "eventgroup":				EventGroup = (int) value; break;
					case "eventid":					EventId = (int) value; break;
					case "targetid":				TargetId = (int) value; break;
					case "var1":					Var1 = (String) value; break;
					case "var2":					Var2 = (String) value; break;
					case "var3":					Var3 = (String) value; break;
					case "var4":					Var4 = (String) value; break;
					case "var5":					Var5 = (String) value; break;
					case "sourceuser":				SourceUser = (int) value; break;
					case "sourceuserdesc":			SourceUserDesc = (String) value; break;
                    
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter. When a column is added, both
		/// switches must be kept in step.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                case "id":
                case "logeventsid":             throw new SoException("It is not possible assign a value to the primary key.", true);
				case "timeofevent":				TimeOfEvent = (DateTime) value; break;
				case "eventtype":				EventType = (int) value; break;
				case "eventgroup":				EventGroup = (int) value; break;
				case "eventid":					EventId = (int) value; break;
				case "targetid":				TargetId = (int) value; break;
				case "var1":					Var1 = (String) value; break;
				case "var2":					Var2 = (String) value; break;
				case "var3":					Var3 = (String) value; break;
				case "var4":					Var4 = (String) value; break;
				case "var5":					Var5 = (String) value; break;
				case "sourceuser":				SourceUser = (int) value; break;
				case "sourceuserdesc":			SourceUserDesc = (String) value; break;

				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, the test reads (same TableInfo instance and
		/// already loaded) or (same table and new). If neither holds, the method returns null. Each
		/// column's stored value is returned only if _sentries grants Read on that column;
		/// otherwise the type's default is returned, which is 0, DateTime.MinValue or string.Empty.
		/// The switch matches "id" but has no "logeventsid" case, so that spelling falls to the
		/// default and throws.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":					return _sentries.FieldRight(_tableInfo.LogEventsId).CanDo(EFieldRight.Read) ? _persistedLogEventsId : 0;
                    case "timeofevent":			return _sentries.FieldRight(_tableInfo.TimeOfEvent).CanDo(EFieldRight.Read) ? _persistedTimeOfEvent : DateTime.MinValue;
                    case "eventtype":			return _sentries.FieldRight(_tableInfo.EventType).CanDo(EFieldRight.Read) ? _persistedEventType : 0;
                    case "eventgroup":			return _sentries.FieldRight(_tableInfo.EventGroup).CanDo(EFieldRight.Read) ? _persistedEventGroup : 0;
                    case "eventid":				return _sentries.FieldRight(_tableInfo.EventId).CanDo(EFieldRight.Read) ? _persistedEventId : 0;
                    case "targetid":				return _sentries.FieldRight(_tableInfo.TargetId).CanDo(EFieldRight.Read) ? _persistedTargetId : 0;
                    case "var1":					return _sentries.FieldRight(_tableInfo.Var1).CanDo(EFieldRight.Read) ? _persistedVar1 : string.Empty;
                    case "var2":					return _sentries.FieldRight(_tableInfo.Var2).CanDo(EFieldRight.Read) ? _persistedVar2 : string.Empty;
                    case "var3":					return _sentries.FieldRight(_tableInfo.Var3).CanDo(EFieldRight.Read) ? _persistedVar3 : string.Empty;
                    case "var4":					return _sentries.FieldRight(_tableInfo.Var4).CanDo(EFieldRight.Read) ? _persistedVar4 : string.Empty;
                    case "var5":					return _sentries.FieldRight(_tableInfo.Var5).CanDo(EFieldRight.Read) ? _persistedVar5 : string.Empty;
                    case "sourceuser":			return _sentries.FieldRight(_tableInfo.SourceUser).CanDo(EFieldRight.Read) ? _persistedSourceUser : 0;
                    case "sourceuserdesc":		return _sentries.FieldRight(_tableInfo.SourceUserDesc).CanDo(EFieldRight.Read) ? _persistedSourceUserDesc : string.Empty;
					
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
			}
			return null;
		}

        /// <summary>
        /// Applies the same table test as GetPersistedFieldValue and reports the Read right for the
        /// column. Unlike that method, an unknown name breaks out of the switch and returns false
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":					return _sentries.FieldRight(_tableInfo.LogEventsId).CanDo(EFieldRight.Read);  
                    case "timeofevent":			return _sentries.FieldRight(_tableInfo.TimeOfEvent).CanDo(EFieldRight.Read);  
                    case "eventtype":			return _sentries.FieldRight(_tableInfo.EventType).CanDo(EFieldRight.Read);  
                    case "eventgroup":			return _sentries.FieldRight(_tableInfo.EventGroup).CanDo(EFieldRight.Read);  
                    case "eventid":				return _sentries.FieldRight(_tableInfo.EventId).CanDo(EFieldRight.Read);  
                    case "targetid":				return _sentries.FieldRight(_tableInfo.TargetId).CanDo(EFieldRight.Read);  
                    case "var1":					return _sentries.FieldRight(_tableInfo.Var1).CanDo(EFieldRight.Read);  
                    case "var2":					return _sentries.FieldRight(_tableInfo.Var2).CanDo(EFieldRight.Read);  
                    case "var3":					return _sentries.FieldRight(_tableInfo.Var3).CanDo(EFieldRight.Read);  
                    case "var4":					return _sentries.FieldRight(_tableInfo.Var4).CanDo(EFieldRight.Read);  
                    case "var5":					return _sentries.FieldRight(_tableInfo.Var5).CanDo(EFieldRight.Read);  
                    case "sourceuser":			return _sentries.FieldRight(_tableInfo.SourceUser).CanDo(EFieldRight.Read);  
                    case "sourceuserdesc":		return _sentries.FieldRight(_tableInfo.SourceUserDesc).CanDo(EFieldRight.Read);  
                    default: break;
				}
			}
			return false;
		}

		#endregion
		#region Constructors

		/// <summary>
		/// When a null index is passed, the row falls back to the global log-events table info.
		/// This means _tableInfo is always set before any accessor runs.
		/// </summary>
		protected internal LogEventsRow(LogEventsRowIdxBase idx)
			: base(idx)
		{
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLogEventsTableInfo();
		}

		#endregion
		#region Factory methods.

		static public LogEventsRow CreateNew()
		{
			return (LogEventsRow) Factory.ClassFactory.Create(typeof(LogEventsRow));
		}

		/// <summary>
		/// The row is loaded only when the reader's id column is non-null. Otherwise the caller
		/// gets an empty row whose IsNew is true, rather than an exception.
		/// </summary>
		static public LogEventsRow GetFromReader(SoDataReader reader, LogEventsTableInfo tableInfo)
		{
			LogEventsRow row = CreateNew();
			
            if (reader[tableInfo.LogEventsId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		#endregion
		#region Idx- convenience methods.

		static public async Task<LogEventsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToLogEventsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds an id index and loads through it asynchronously. An id that matches nothing still
		/// yields a row object, whose state depends on RowLoadAsync.
		/// </summary>
		static public async Task<LogEventsRow> GetFromIdxLogEventsIdAsync(int logEventsId, CancellationToken cancellationToken = default)
		{
			var query = new IdxLogEventsId(logEventsId);
			return await query.ToLogEventsRowAsync(cancellationToken);
		}

		#endregion
		#region Properties.

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

        /// <summary>
        /// Returns the same object as TableInfo, but typed, so callers can reach the column members
        /// without casting.
        /// </summary>
        public LogEventsTableInfo LogEventsTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion
        #region ToXXX() methods.

        /// <summary>
        /// Appends each non-empty Var field and the source-user description, followed by ", ". For
        /// example, a new row with Var1 "a" and SourceUserDesc "b" gives "LogEvents [New] [Dirty]
        /// (0) a, b, ", trailing separator included.
        /// </summary>
        public override string ToString()
        {
            string result = "LogEvents ";

            if (IsNew)
                result = result + "[New] ";

            if (IsDirty)
                result = result + "[Dirty] ";

            result = result + "(" + LogEventsId.ToString() + ") ";

            if(_currentVar1 != string.Empty)
                result = result + _currentVar1 + ", ";

            if (_currentVar2 != string.Empty)
                result = result + _currentVar2 + ", ";

            if (_currentVar3 != string.Empty)
                result = result + _currentVar3 + ", ";
            
            if (_currentVar4 != string.Empty)
                result = result + _currentVar4 + ", ";
            
            if (_currentVar5 != string.Empty)
                result = result + _currentVar5 + ", ";
            
            if (_currentSourceUserDesc != string.Empty)
                result = result + _currentSourceUserDesc + ", ";

            return result;
        }

        #endregion
		#region Save to/ delete from database methods.

        /// <summary>
        /// Uses the current id, so after SetPrimaryKey the new key is used even before OnSavedAsync
        /// copies it into the persisted copy.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Value of the autoincrement primary key = int.
            get { return S.Parameter(Convert.ToInt32(_currentLogEventsId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LogEventsId; }
        }

		/// <summary>
		/// Depends only on the persisted id: zero means the row has not been loaded or successfully
		/// saved under a nonzero key.
		/// </summary>
		public override bool IsNew
		{
			get { return ((_persistedLogEventsId == 0)); }
		}

        /// <summary>
        /// Zeroing the persisted id makes IsNew true. Setting the current id to -1 makes it differ
        /// from that zero, so IsDirty also becomes true even if nothing else changed. The other
        /// persisted values are left as they were, but an insert sends all current values anyway.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLogEventsId = 0;

            _currentLogEventsId = -1;
        }

		/// <summary>
		/// String comparisons here use string equality by value. A freshly created row whose
		/// current and persisted values are all still at their defaults is therefore not dirty.
		/// </summary>
		public override bool IsDirty 
		{
			get 
			{
				return		(_currentLogEventsId != _persistedLogEventsId) 
						||	(_currentTimeOfEvent != _persistedTimeOfEvent) 
						||	(_currentEventType != _persistedEventType) 
						||	(_currentEventGroup != _persistedEventGroup) 
						||	(_currentEventId != _persistedEventId) 
						||	(_currentTargetId != _persistedTargetId) 
						||	(_currentVar1 != _persistedVar1) 
						||	(_currentVar2 != _persistedVar2) 
						||	(_currentVar3 != _persistedVar3) 
						||	(_currentVar4 != _persistedVar4) 
						||	(_currentVar5 != _persistedVar5) 
						||	(_currentSourceUser != _persistedSourceUser) 
						||	(_currentSourceUserDesc != _persistedSourceUserDesc);
			}
		}

		/// <summary>
		/// For a new row, all thirteen columns are included, the id among them. For an existing
		/// row, only columns whose current value differs from the persisted one are included. An
		/// unchanged existing row therefore yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection collection = new ArgumentParameterCollection();
				if (IsNew)
				{
					collection[_tableInfo.LogEventsId] = S.Parameter(_currentLogEventsId);
					collection[_tableInfo.TimeOfEvent] = S.Parameter(_currentTimeOfEvent);
					collection[_tableInfo.EventType] = S.Parameter(_currentEventType);
					collection[_tableInfo.EventGroup] = S.Parameter(_currentEventGroup);
					collection[_tableInfo.EventId] = S.Parameter(_currentEventId);
					collection[_tableInfo.TargetId] = S.Parameter(_currentTargetId);
					collection[_tableInfo.Var1] = S.Parameter(_currentVar1);
					collection[_tableInfo.Var2] = S.Parameter(_currentVar2);
					collection[_tableInfo.Var3] = S.Parameter(_currentVar3);
					collection[_tableInfo.Var4] = S.Parameter(_currentVar4);
					collection[_tableInfo.Var5] = S.Parameter(_currentVar5);
					collection[_tableInfo.SourceUser] = S.Parameter(_currentSourceUser);
					collection[_tableInfo.SourceUserDesc] = S.Parameter(_currentSourceUserDesc);
				}
				else
				{
					// An UPDATE is keyed on the persisted id, so a changed current id is refused
					// here rather than silently writing to a different key.
					if (_currentLogEventsId != _persistedLogEventsId)
					{
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LogEvents.LogEventsId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentTimeOfEvent != _persistedTimeOfEvent)
						collection[_tableInfo.TimeOfEvent] = S.Parameter(_currentTimeOfEvent);
					if (_currentEventType != _persistedEventType)
						collection[_tableInfo.EventType] = S.Parameter(_currentEventType);
					if (_currentEventGroup != _persistedEventGroup)
						collection[_tableInfo.EventGroup] = S.Parameter(_currentEventGroup);
					if (_currentEventId != _persistedEventId)
						collection[_tableInfo.EventId] = S.Parameter(_currentEventId);
					if (_currentTargetId != _persistedTargetId)
						collection[_tableInfo.TargetId] = S.Parameter(_currentTargetId);
					if (_currentVar1 != _persistedVar1)
						collection[_tableInfo.Var1] = S.Parameter(_currentVar1);
					if (_currentVar2 != _persistedVar2)
						collection[_tableInfo.Var2] = S.Parameter(_currentVar2);
					if (_currentVar3 != _persistedVar3)
						collection[_tableInfo.Var3] = S.Parameter(_currentVar3);
					if (_currentVar4 != _persistedVar4)
						collection[_tableInfo.Var4] = S.Parameter(_currentVar4);
					if (_currentVar5 != _persistedVar5)
						collection[_tableInfo.Var5] = S.Parameter(_currentVar5);
					if (_currentSourceUser != _persistedSourceUser)
						collection[_tableInfo.SourceUser] = S.Parameter(_currentSourceUser);
					if (_currentSourceUserDesc != _persistedSourceUserDesc)
						collection[_tableInfo.SourceUserDesc] = S.Parameter(_currentSourceUserDesc);
				}
				return collection;
			}
		}


		#endregion
		#region Field accessors.

        /// <summary>
        /// There is no setter. The id changes only through SetPrimaryKey, Reset, SetRowAsNew or
        /// IdxLogEventsId.UpdateRow.
        /// </summary>
        public virtual int LogEventsId
        {
            get { return _currentLogEventsId; }
        }
		

		/// <summary>
		/// The inequality check only skips a redundant store. Dirtiness comes from comparing
		/// against the persisted copy, not from a flag, so setting a field back to its persisted
		/// value makes the row clean again.
		/// </summary>
		public virtual DateTime TimeOfEvent
		{
			get { return _currentTimeOfEvent; }
			set
			{
				if (_currentTimeOfEvent != value)
				{
					_currentTimeOfEvent = value;
				}
			}
		}		

		public virtual int EventType
		{
			get { return _currentEventType; }
			set
			{
				if (_currentEventType != value)
				{
					_currentEventType = value;
				}
			}
		}		

		public virtual int EventGroup
		{
			get { return _currentEventGroup; }
			set
			{
				if (_currentEventGroup != value)
				{
					_currentEventGroup = value;
				}
			}
		}		

		public virtual int EventId
		{
			get { return _currentEventId; }
			set
			{
				if (_currentEventId != value)
				{
					_currentEventId = value;
				}
			}
		}		

		public virtual int TargetId
		{
			get { return _currentTargetId; }
			set
			{
				if (_currentTargetId != value)
				{
					_currentTargetId = value;
				}
			}
		}		

		public virtual string Var1
		{
			get { return _currentVar1; }
			set
			{
				if (_currentVar1 != value)
				{
					_currentVar1 = value;
				}
			}
		}		

		public virtual string Var2
		{
			get { return _currentVar2; }
			set
			{
				if (_currentVar2 != value)
				{
					_currentVar2 = value;
				}
			}
		}		

		public virtual string Var3
		{
			get { return _currentVar3; }
			set
			{
				if (_currentVar3 != value)
				{
					_currentVar3 = value;
				}
			}
		}		

		public virtual string Var4
		{
			get { return _currentVar4; }
			set
			{
				if (_currentVar4 != value)
				{
					_currentVar4 = value;
				}
			}
		}		

		public virtual string Var5
		{
			get { return _currentVar5; }
			set
			{
				if (_currentVar5 != value)
				{
					_currentVar5 = value;
				}
			}
		}		

		public virtual int SourceUser
		{
			get { return _currentSourceUser; }
			set
			{
				if (_currentSourceUser != value)
				{
					_currentSourceUser = value;
				}
			}
		}		

		public virtual string SourceUserDesc
		{
			get { return _currentSourceUserDesc; }
			set
			{
				if (_currentSourceUserDesc != value)
				{
					_currentSourceUserDesc = value;
				}
			}
		}		

		#endregion
        #region Persistence methods.

        /// <summary>
        /// Discards every unsaved edit, including a changed id, by copying all persisted values
        /// over the current ones.
        /// </summary>
        protected override void Reset()
        {
            _currentLogEventsId = _persistedLogEventsId;
            _currentTimeOfEvent = _persistedTimeOfEvent;
            _currentEventType = _persistedEventType;
            _currentEventGroup = _persistedEventGroup;
            _currentEventId = _persistedEventId;
            _currentTargetId = _persistedTargetId;
            _currentVar1 = _persistedVar1;
            _currentVar2 = _persistedVar2;
            _currentVar3 = _persistedVar3;
            _currentVar4 = _persistedVar4;
            _currentVar5 = _persistedVar5;
            _currentSourceUser = _persistedSourceUser;
            _currentSourceUserDesc = _persistedSourceUserDesc;
        }

		/// <summary>
		/// Adopting the reader's table info here keeps later == checks in GetPersistedFieldValue
		/// matching the instance that loaded the row. Reset runs last so that a freshly loaded row
		/// is not dirty.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (LogEventsTableInfo) tableInfo;
			_persistedLogEventsId = (int) reader[_tableInfo.LogEventsId];
			_persistedTimeOfEvent = (DateTime) reader[_tableInfo.TimeOfEvent];
			_persistedEventType = (int) reader[_tableInfo.EventType];
			_persistedEventGroup = (int) reader[_tableInfo.EventGroup];
			_persistedEventId = (int) reader[_tableInfo.EventId];
			_persistedTargetId = (int) reader[_tableInfo.TargetId];
            _persistedVar1 = (String) reader[_tableInfo.Var1];
            _persistedVar2 = (String) reader[_tableInfo.Var2];
            _persistedVar3 = (String) reader[_tableInfo.Var3];
            _persistedVar4 = (String) reader[_tableInfo.Var4];
            _persistedVar5 = (String) reader[_tableInfo.Var5];
			_persistedSourceUser = (int) reader[_tableInfo.SourceUser];
            _persistedSourceUserDesc = (String) reader[_tableInfo.SourceUserDesc];
            Reset();	
		}

        /// <summary>
        /// Only the current id changes here. The persisted id, and with it IsNew, is updated later
        /// by OnSavedAsync on success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentLogEventsId = primaryKey;
        }

	    /// <summary>
	    /// Adds nothing beyond the base save; it only forwards the batch.
	    /// </summary>
	    protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// The persisted copy is refreshed only on success and only when SqlType is its zero value
        /// or IsUpdate. Afterwards IsDirty is false and, with a nonzero id, IsNew is false. For any
        /// other SqlType, or on failure, the persisted values are left alone. The base hook runs in
        /// every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && ((int) SqlType == 0 || SqlType == SqlType.IsUpdate))
            {	// ..update the persisted fields with the current ones.
				_persistedLogEventsId = _currentLogEventsId;
				_persistedTimeOfEvent = _currentTimeOfEvent;
				_persistedEventType = _currentEventType;
				_persistedEventGroup = _currentEventGroup;
				_persistedEventId = _currentEventId;
				_persistedTargetId = _currentTargetId;
				_persistedVar1 = _currentVar1;
				_persistedVar2 = _currentVar2;
				_persistedVar3 = _currentVar3;
				_persistedVar4 = _currentVar4;
				_persistedVar5 = _currentVar5;
				_persistedSourceUser = _currentSourceUser;
				_persistedSourceUserDesc = _currentSourceUserDesc;
            }

            await base.OnSavedAsync(bSucceeded);
        }

		#endregion
		#region Validate methods.

		/// <summary>
		/// Each current field is passed by ref, so the validator can both check and rewrite values
		/// in place before they are saved.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentLogEventsId, _tableInfo.LogEventsId);
            rowValidator.ValidateField(ref _currentTimeOfEvent, _tableInfo.TimeOfEvent);
            rowValidator.ValidateField(ref _currentEventType, _tableInfo.EventType);
            rowValidator.ValidateField(ref _currentEventGroup, _tableInfo.EventGroup);
            rowValidator.ValidateField(ref _currentEventId, _tableInfo.EventId);
            rowValidator.ValidateField(ref _currentTargetId, _tableInfo.TargetId);
            rowValidator.ValidateField(ref _currentVar1, _tableInfo.Var1);
            rowValidator.ValidateField(ref _currentVar2, _tableInfo.Var2);
            rowValidator.ValidateField(ref _currentVar3, _tableInfo.Var3);
            rowValidator.ValidateField(ref _currentVar4, _tableInfo.Var4);
            rowValidator.ValidateField(ref _currentVar5, _tableInfo.Var5);
            rowValidator.ValidateField(ref _currentSourceUser, _tableInfo.SourceUser);
            rowValidator.ValidateField(ref _currentSourceUserDesc, _tableInfo.SourceUserDesc);
        }

        #endregion
        #region Dynamic search methods.

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        static public LogEventsRow GetFromCustomSearch(CustomSearch query)
	    {	
			return query.ToLogEventsRow();
	    }
        
        /// <summary>
        /// Describes which log-events rows to fetch. Its implicit conversions run a synchronous
        /// database load, so a plain assignment such as LogEventsRow r = new IdxLogEventsId(5)
        /// already queries the database.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class LogEventsRowIdxBase : IdxBase<LogEventsTableInfo>
        {
            public static implicit operator LogEventsRow(LogEventsRowIdxBase pThis)
            {
                return pThis.ToLogEventsRow();
            }

            public static implicit operator LogEventsRows(LogEventsRowIdxBase pThis)
            {
                return pThis.ToLogEventsRows();
            }

            /// <summary>
            /// Each index starts from the global table info, and the row constructor later copies
            /// it from idx.TableInfo.
            /// </summary>
            protected LogEventsRowIdxBase() : base(TablesInfo.GetLogEventsTableInfo())
			{
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public LogEventsTableInfo LogEventsTableInfo
			{
				get { return this.TableInfo; }
			}

            public async Task<LogEventsRow> ToLogEventsRowAsync(CancellationToken cancellationToken = default)
            {
				return await ToLogEventsRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The factory receives this index as the constructor argument, so the row shares the
            /// index's table info. The handler may be null, as passed by the shorter overload.
            /// </summary>
            public async Task<LogEventsRow> ToLogEventsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                LogEventsRow row = (LogEventsRow) Factory.ClassFactory.Create(typeof(LogEventsRow), new object[] {this});

                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            public async Task<LogEventsRows> ToLogEventsRowsAsync(CancellationToken cancellationToken = default)
            {
				return await ToLogEventsRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The rows collection is built from this index and loads every matching row. The
            /// handler factory may be null.
            /// </summary>
            public async Task<LogEventsRows> ToLogEventsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                LogEventsRows rows = new LogEventsRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            public LogEventsRow ToLogEventsRow()
            {
				return ToLogEventsRow(null);
            }

            /// <summary>
            /// Synchronous form of ToLogEventsRowAsync, with the same construction through the
            /// factory.
            /// </summary>
            public LogEventsRow ToLogEventsRow(ITableRowLoadHandler handler)
            {
                LogEventsRow row = (LogEventsRow) Factory.ClassFactory.Create(typeof(LogEventsRow), new object[] {this});

                row.RowLoad(handler);

                return row;
            }

            public LogEventsRows ToLogEventsRows()
            {
				return ToLogEventsRows(null);
            }

            /// <summary>
            /// Synchronous form of ToLogEventsRowsAsync.
            /// </summary>
            public LogEventsRows ToLogEventsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LogEventsRows rows = new LogEventsRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        /// <summary>
        /// Adds no members. It is the common base from which the id index and CustomSearch derive.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class LogEventsRowIdx : LogEventsRowIdxBase
        {

        }

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxLogEventsId : LogEventsRowIdx
		{
			private int _logEventsId;

			public IdxLogEventsId(int logEventsId)
			{
				_logEventsId = logEventsId;
			}

			/// <summary>
			/// Writes the searched id into the row's current id. The cast throws
			/// InvalidCastException if the row passed in is not a LogEventsRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((LogEventsRow) baseRow)._currentLogEventsId = _logEventsId;
			}

			/// <summary>
			/// Matches exactly one id, passed as a query parameter rather than as text.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.LogEventsId.Equal(S.Parameter(_logEventsId)); }
			}
		}

        /// <summary>
        /// The restriction starts out null, while the order-by is created empty in the constructor
        /// and then filled in by callers through the OrderBy property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LogEventsRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

			public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows loaded through a custom search keep whatever values loading
            /// gives them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy 
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assigning replaces the whole chain built up by RestrictionAnd and RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the given restriction. Later calls wrap from left to
            /// right with no precedence. For example, RestrictionAnd(a), then RestrictionOr(b),
            /// then RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Behaves like RestrictionAnd, but combines with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
	}

    /// <summary>
    /// Holds the same columns as the row, with the same defaults, as public fields. It has no
    /// persisted copy and no dirty tracking.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LogEventsRecordData
    {
        public int LogEventsId = 0;
        public int EventType = 0;
        public int EventGroup = 0;
        public int EventId = 0;
        public int TargetId = 0;
        public int SourceUser = 0;
        public DateTime TimeOfEvent = DateTime.MinValue;
        public string Var1 = string.Empty;
        public string Var2 = string.Empty;
        public string Var3 = string.Empty;
        public string Var4 = string.Empty;
        public string Var5 = string.Empty;
        public string SourceUserDesc = string.Empty;
    }
}
