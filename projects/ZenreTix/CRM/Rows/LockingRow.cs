/*
 * Holds one record of the Locking table as two parallel sets of fields: the values last read from
 * or saved to the database, and the current values being edited. Whether the row is dirty is found
 * by comparing the two sets, never by a flag. OnLoad fills the persisted set from a reader and
 * copies it into the current set. InnerFieldValuePairs turns the difference into INSERT or UPDATE
 * parameters, and OnSavedAsync copies current into persisted once the save succeeds. The nested
 * index classes build the query restriction and load rows or row collections from it, with async
 * and blocking variants.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A class for direct manipulation of a row of the Locking table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class LockingRow : TableRowBase
	{
		#region IIndexer members
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowercased and stripped of underscores before matching, so "LockPid",
				// "lock_pid" and "LOCKPID" all reach the same case; both "id" and "lockingid"
				// return the key.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "lockingid":
					
						return LockingId;
						
					case "status":
					
						return Status;
						
					case "stop":
					
						return Stop;
						
					case "lastexecution":
					
						return LastExecution;
						
					case "executiontime":
					
						return ExecutionTime;
						
					case "lockexpire":
					
						return LockExpire;
						
					case "lockpid":
					
						return LockPid;
						
					case "lockttl":
					
						return LockTtl;
						
					case "errormessage":
					
						return ErrorMessage;
						
					case "lasterror":
					
						return LastError;
						
					case "retries":
					
						return Retries;
						
					default:
						
						// Any name outside the eleven columns throws rather than returning null,
						// so callers cannot probe for unknown fields this way.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each assignment below is an unboxing cast, so the boxed value must be exactly
				// the column type; a boxed int given for Status (a short) throws
				// InvalidCastException.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "lockingid":
						
						// The key has no public setter; it changes only through SetPrimaryKey,
						// Reset, SetRowAsNew, Validate or IdxLockingId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
						
					case "status":
					
						Status = (System.Int16)value;
						
						break;
						
					case "stop":
					
						Stop = (System.Int16)value;
						
						break;
						
					case "lastexecution":
					
						LastExecution = (System.DateTime)value;
						
						break;
						
					case "executiontime":
					
						ExecutionTime = (System.Int32)value;
						
						break;
						
					case "lockexpire":
					
						LockExpire = (System.DateTime)value;
						
						break;
						
					case "lockpid":
					
						LockPid = (System.Int32)value;
						
						break;
						
					case "lockttl":
					
						LockTtl = (System.Int32)value;
						
						break;
						
					case "errormessage":
					
						ErrorMessage = (System.String)value;
						
						break;
						
					case "lasterror":
					
						LastError = (System.DateTime)value;
						
						break;
						
					case "retries":
					
						Retries = (System.Int32)value;
						
						break;
						
					default:
						
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Sets a specific field of the current row.
		/// </summary>
		/// <param name="fieldName">The name of the field, e.g. Name or CompanyId</param>
		/// <param name="value">The value of the field to set</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name normalisation and exact-type unboxing as the indexer setter, so both paths
			// accept the same names and reject the key the same way.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "lockingid":
					
					throw new SoException("It is not possible assign a value to the primary key.", true);
					
				case "status":
				
					Status = (System.Int16)value;
					
					break;
					
				case "stop":
				
					Stop = (System.Int16)value;
					
					break;
					
				case "lastexecution":
				
					LastExecution = (System.DateTime)value;
					
					break;
					
				case "executiontime":
				
					ExecutionTime = (System.Int32)value;
					
					break;
					
				case "lockexpire":
				
					LockExpire = (System.DateTime)value;
					
					break;
					
				case "lockpid":
				
					LockPid = (System.Int32)value;
					
					break;
					
				case "lockttl":
				
					LockTtl = (System.Int32)value;
					
					break;
					
				case "errormessage":
				
					ErrorMessage = (System.String)value;
					
					break;
					
				case "lasterror":
				
					LastError = (System.DateTime)value;
					
					break;
					
				case "retries":
				
					Retries = (System.Int32)value;
					
					break;
					
				default:
					
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object  GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for fields whose Parent is this very TableInfo instance; a
			// new row accepts any field for which IsSameTable holds. Fields of other tables fall
			// through to null.
			if((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					
						// Each case returns the persisted value only when the read right for that
						// column allows it; otherwise it returns the type's zero value (0,
						// DateTime.MinValue or an empty string), so a hidden value looks the same
						// as an empty one.
						return _sentries.FieldRight(_tableInfo.LockingId).CanDo(EFieldRight.Read) ? _persistedLockingId : (System.Int32)0;
						
					case "status":
					
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (System.Int16)0;
						
					case "stop":
					
						return _sentries.FieldRight(_tableInfo.Stop).CanDo(EFieldRight.Read) ? _persistedStop : (System.Int16)0;
						
					case "lastexecution":
					
						return _sentries.FieldRight(_tableInfo.LastExecution).CanDo(EFieldRight.Read) ? _persistedLastExecution : DateTime.MinValue;
						
					case "executiontime":
					
						return _sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read) ? _persistedExecutionTime : (System.Int32)0;
						
					case "lockexpire":
					
						return _sentries.FieldRight(_tableInfo.LockExpire).CanDo(EFieldRight.Read) ? _persistedLockExpire : DateTime.MinValue;
						
					case "lockpid":
					
						return _sentries.FieldRight(_tableInfo.LockPid).CanDo(EFieldRight.Read) ? _persistedLockPid : (System.Int32)0;
						
					case "lockttl":
					
						return _sentries.FieldRight(_tableInfo.LockTtl).CanDo(EFieldRight.Read) ? _persistedLockTtl : (System.Int32)0;
						
					case "errormessage":
					
						return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read) ? _persistedErrorMessage : string.Empty;
						
					case "lasterror":
					
						return _sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read) ? _persistedLastError : DateTime.MinValue;
						
					case "retries":
					
						return _sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read) ? _persistedRetries : 0;
						
					default:
						
						// An unknown name on this table throws, unlike IsPersistedFieldValueKnown,
						// which returns false.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		public override bool  IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so a true here means that method
			// returns the real persisted value rather than a masked zero.
			if((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					
						return _sentries.FieldRight(_tableInfo.LockingId).CanDo(EFieldRight.Read);
						
					case "status":
					
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
						
					case "stop":
					
						return _sentries.FieldRight(_tableInfo.Stop).CanDo(EFieldRight.Read);
						
					case "lastexecution":
					
						return _sentries.FieldRight(_tableInfo.LastExecution).CanDo(EFieldRight.Read);
						
					case "executiontime":
					
						return _sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read);
						
					case "lockexpire":
					
						return _sentries.FieldRight(_tableInfo.LockExpire).CanDo(EFieldRight.Read);
						
					case "lockpid":
					
						return _sentries.FieldRight(_tableInfo.LockPid).CanDo(EFieldRight.Read);
						
					case "lockttl":
					
						return _sentries.FieldRight(_tableInfo.LockTtl).CanDo(EFieldRight.Read);
						
					case "errormessage":
					
						return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read);
						
					case "lasterror":
					
						return _sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read);
						
					case "retries":
					
						return _sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read);
						
				}
			}
			// Reached for fields of other tables and for names not in the switch, since this
			// switch has no default case.
			return false;
		}
		
		#region instance variables
		
		/// <summary>
		/// Table metadata used for every column lookup; set by the constructor and replaced by
		/// OnLoad with the table info the reader was built for.
		/// </summary>
		private LockingTableInfo _tableInfo;
		
		/// <summary>
		/// Zero here means the row has never been stored: IsNew tests only this field.
		/// </summary>
		protected int _persistedLockingId;
		
		protected short _persistedStatus;
		
		protected short _persistedStop;
		
		/// <summary>
		/// The DateTime and string fields start at MinValue and empty, the same values as their
		/// current counterparts, so a freshly created row is not dirty.
		/// </summary>
		protected DateTime _persistedLastExecution = DateTime.MinValue;
		
		protected int _persistedExecutionTime;
		
		protected DateTime _persistedLockExpire = DateTime.MinValue;
		
		protected int _persistedLockPid;
		
		protected int _persistedLockTtl;
		
		protected string _persistedErrorMessage = string.Empty;
		
		protected DateTime _persistedLastError = DateTime.MinValue;
		
		protected int _persistedRetries;
		
		/// <summary>
		/// Current values are what the property setters change; each differs from its persisted
		/// twin only while an edit is pending.
		/// </summary>
		protected int _currentLockingId;
		
		protected short _currentStatus;
		
		protected short _currentStop;
		
		protected DateTime _currentLastExecution = DateTime.MinValue;
		
		protected int _currentExecutionTime;
		
		protected DateTime _currentLockExpire = DateTime.MinValue;
		
		protected int _currentLockPid;
		
		protected int _currentLockTtl;
		
		protected string _currentErrorMessage = string.Empty;
		
		protected DateTime _currentLastError = DateTime.MinValue;
		
		protected int _currentRetries;
		
		#endregion
		
	
		
		#region c'tor

		internal protected LockingRow(LockingRowIdxBase idx) : base(idx)
		{
			// A row created through an index takes that index's table info, so the row and its
			// restriction share the same metadata instance; otherwise the shared Locking table
			// info is fetched.
			if(idx != null)
			{
				_tableInfo = (LockingTableInfo) idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetLockingTableInfo();
			}
		}
		
		/// <summary>
		/// Construct a new Locking row.
		/// </summary>
		public static LockingRow CreateNew()
		{
			// Goes through ClassFactory instead of calling the constructor, which leaves the index
			// argument null and so uses the shared table info.
			return (LockingRow) ClassFactory.Create(typeof(LockingRow));
		}
		
		/// <summary>
		/// Construct a Locking row from a data reader.
		/// </summary>
		public static LockingRow GetFromReader(SoDataReader reader, LockingTableInfo tableInfo)
		{
			LockingRow rec = CreateNew();
			
			// If the key column is null the reader holds no Locking data for this row, for example
			// from an unmatched outer join, and the new, empty row is returned unchanged.
			if(reader[tableInfo.LockingId] != null)
			{
				rec.Load(reader, tableInfo);
			}
			
			return rec;
		}
		
		/// <summary>
		/// Load a Locking row from the database using a <see cref="ZenreTix.CRM.Rows.LockingRow.CustomSearch"/>.
		/// </summary>
		/// <returns>The row. Never returns null.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<LockingRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
		    // The row comes from the query's own loader; per that loader's contract an unmatched
		    // search yields a new row, never null.
		    return await query.ToLockingRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Load a Locking row from the database using a <see cref="ZenreTix.CRM.Rows.LockingRow.CustomSearch"/>.
		/// </summary>
		/// <returns>The row. Never returns null.</returns>
		public static LockingRow GetFromCustomSearch(CustomSearch query)
		{
		    return query.ToLockingRow();
		}
				
		/// <summary>
		/// Construct a Locking row from the database using a <see cref="ZenreTix.CRM.Rows.LockingRow.IdxLockingId"/>.
		/// </summary>
		public static async Task<LockingRow> GetFromIdxLockingIdAsync(int lockingId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index carries the key both as the WHERE restriction and, through UpdateRow, as
			// the key to place in the returned row.
			var idx = new IdxLockingId(lockingId);
			
		    return await idx.ToLockingRowAsync(cancellationToken);
		}

		#endregion
		#region IRecord members ------------------------------------------------
		
		/// <summary>
		/// Gets the LockingTableInfo which encapsulates helper methods
		/// and vital metadata of the Locking table / class. 
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Gets the LockingTableInfo which encapsulates helper methods
		/// and vital metadata of the Locking table / class. 
		/// </summary>
		public LockingTableInfo LockingTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		
		/// <summary>
		/// Assigns default values to the row.
		/// </summary>
		/// <param name="strategy">the defaulting strategy to use, ignored if null.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
           await RowDefaulter.SetDefaultsAsync(this,strategy,cancellationToken);
		}

		/// <summary>
		/// Returns this instance in string representation, handy for debugging. 
		/// A sample value is "Locking (1) "
		/// </summary>
		public override string ToString()
		{
			// Example: an unsaved row with no edits and an empty error message gives "Locking
			// [New] (0) "; a saved row with key 5 and error "timeout" gives "Locking (5) timeout,
			// ".
			string val = "Locking ";
			
			if(IsNew)
			{
				val += "[New] ";
			}
			if(IsDirty)
			{
				val += "[Dirty] ";
			}
			
			val += "(" + LockingId.ToString() + ") ";
			
			// Only the current error message is shown, and only when it is non-empty.
			if(_currentErrorMessage != string.Empty)
			{
				val += _currentErrorMessage;
				val += ", ";
			}
			
			return val;
		}
		
		#endregion
		#region private/protected properties/methods

		/// <summary>
		/// Returns the value of the primary key (or if a compound key, the first column) as a SQL Parameter.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key, not the persisted one, is sent, so after SetRowAsNew this
				// parameter carries -1.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentLockingId));
			}
		}
		
		/// <summary>
		/// Returns the main primary key (or if a compound key, the first column).
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.LockingId;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this row is a new row which is not yet persisted in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key, so assigning a current key through
				// SetPrimaryKey does not make the row look stored until OnSavedAsync copies it
				// over.
				return _persistedLockingId == 0;
			}
		}
		
		/// <summary>
		/// Sets the row state to new erasing any key information and making the row ready for passing to Save()
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true, and setting the current key to -1 makes
			// IsDirty true (-1 differs from 0), so the next save inserts the other column values
			// as a new record.
			_persistedLockingId = 0;
			_currentLockingId = -1;
		}

		/// <summary>
		/// Gets a value indicating whether this row is dirty and has pending changes that need saving.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column is compared, so setting a value back to what was loaded makes the
				// row clean again: changing Retries from 2 to 3 and then back to 2 leaves IsDirty
				// false.
				return (_currentLockingId != _persistedLockingId) ||
				(_currentStatus != _persistedStatus) ||
				(_currentStop != _persistedStop) ||
				(_currentLastExecution != _persistedLastExecution) ||
				(_currentExecutionTime != _persistedExecutionTime) ||
				(_currentLockExpire != _persistedLockExpire) ||
				(_currentLockPid != _persistedLockPid) ||
				(_currentLockTtl != _persistedLockTtl) ||
				(_currentErrorMessage != _persistedErrorMessage) ||
				(_currentLastError != _persistedLastError) ||
				(_currentRetries != _persistedRetries);
			}
		}

		/// <summary>
		/// Returns the columns and values which should be inserted/updated when the row is saved by an non-optimized UPDATE or INSERT.
		/// </summary>
		/// <returns>returns a populated ArgumentParameterCollection based on the state of the fields</returns>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();
				
				// A new row sends all eleven columns, including the current key, regardless of
				// which ones were edited.
				if(IsNew)
				{
				
					apc[_tableInfo.LockingId] = S.Parameter(_currentLockingId);
					
					apc[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					
					apc[_tableInfo.Stop] = S.Parameter(_currentStop, true);
					
					apc[_tableInfo.LastExecution] = S.Parameter(_currentLastExecution);
					
					apc[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
					
					apc[_tableInfo.LockExpire] = S.Parameter(_currentLockExpire);
					
					apc[_tableInfo.LockPid] = S.Parameter(_currentLockPid);
					
					apc[_tableInfo.LockTtl] = S.Parameter(_currentLockTtl);
					
					apc[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
					
					apc[_tableInfo.LastError] = S.Parameter(_currentLastError);
					
					apc[_tableInfo.Retries] = S.Parameter(_currentRetries);
					
				}
				else
				{
					// An UPDATE must target the stored key, so a mismatch between current and
					// persisted key is refused here instead of writing to a different record.
					if(_currentLockingId != _persistedLockingId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Locking.LockingId) should be the same for an SQL UPDATE command!", true);
					}
					
					
					// From here only changed columns are added: a stored row whose Retries went
					// from 2 to 3 while all else is unchanged yields a collection with Retries
					// alone.
					if(_currentStatus != _persistedStatus)
					{
						apc[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					}
					
					if(_currentStop != _persistedStop)
					{
						apc[_tableInfo.Stop] = S.Parameter(_currentStop, true);
					}
					
					if(_currentLastExecution != _persistedLastExecution)
					{
						apc[_tableInfo.LastExecution] = S.Parameter(_currentLastExecution);
					}
					
					if(_currentExecutionTime != _persistedExecutionTime)
					{
						apc[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
					}
					
					if(_currentLockExpire != _persistedLockExpire)
					{
						apc[_tableInfo.LockExpire] = S.Parameter(_currentLockExpire);
					}
					
					if(_currentLockPid != _persistedLockPid)
					{
						apc[_tableInfo.LockPid] = S.Parameter(_currentLockPid);
					}
					
					if(_currentLockTtl != _persistedLockTtl)
					{
						apc[_tableInfo.LockTtl] = S.Parameter(_currentLockTtl);
					}
					
					if(_currentErrorMessage != _persistedErrorMessage)
					{
						apc[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
					}
					
					if(_currentLastError != _persistedLastError)
					{
						apc[_tableInfo.LastError] = S.Parameter(_currentLastError);
					}
					
					if(_currentRetries != _persistedRetries)
					{
						apc[_tableInfo.Retries] = S.Parameter(_currentRetries);
					}
					
				}
				// For a stored row with no changes the collection is empty.
				return apc;
			}
		}

		/// <summary>
		/// Gets LockingId (primary key) of the row.
		/// </summary>
		public virtual int LockingId
		{
			// Read-only; see the indexer setter for the only paths that change the key.
			get
			{
				return _currentLockingId;
			}
		}

		/// <summary>
		/// Gets Status of the row.
		/// </summary>
		public virtual short Status
		{
			get
			{
				return _currentStatus;
			}
			set
			{
				// The setter only stores the value; nothing is raised and no flag is set, because
				// dirtiness is computed later by IsDirty. The same holds for every setter below.
				if (_currentStatus != value)
				{
					_currentStatus = value;
					
				}
			}
		}

		/// <summary>
		/// Gets Stop of the row.
		/// </summary>
		public virtual short Stop
		{
			get
			{
				return _currentStop;
			}
			set
			{
				if (_currentStop != value)
				{
					_currentStop = value;
					
				}
			}
		}

		/// <summary>
		/// Gets LastExecution of the row.
		/// </summary>
		public virtual DateTime LastExecution
		{
			get
			{
				return _currentLastExecution;
			}
			set
			{
				if (_currentLastExecution != value)
				{
					_currentLastExecution = value;
					
				}
			}
		}
        
        /// <summary>
		/// Gets ExecutionTime of the row.
		/// </summary>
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

		/// <summary>
		/// Gets LockExpire of the row.
		/// </summary>
		public virtual DateTime LockExpire
		{
			get
			{
				return _currentLockExpire;
			}
			set
			{
				if (_currentLockExpire != value)
				{
					_currentLockExpire = value;
					
				}
			}
		}
        
        /// <summary>
		/// Gets LockPid of the row.
		/// </summary>
		public virtual int LockPid
		{
			get
			{
				return _currentLockPid;
			}
			set
			{
				if (_currentLockPid != value)
				{
					_currentLockPid = value;
					
				}
			}
		}

		/// <summary>
		/// Gets LockTtl of the row.
		/// </summary>
		public virtual int LockTtl
		{
			get
			{
				return _currentLockTtl;
			}
			set
			{
				if (_currentLockTtl != value)
				{
					_currentLockTtl = value;
					
				}
			}
		}

		/// <summary>
		/// Gets ErrorMessage of the row.
		/// </summary>
		public virtual string ErrorMessage
		{
			get
			{
				return _currentErrorMessage;
			}
			set
			{
				// A null assigned here differs from an empty persisted string, so the row turns
				// dirty and null is what InnerFieldValuePairs would pass on.
				if (_currentErrorMessage != value)
				{
					_currentErrorMessage = value;
					
				}
			}
		}
        
        /// <summary>
		/// Gets LastError of the row.
		/// </summary>
		public virtual DateTime LastError
		{
			get
			{
				return _currentLastError;
			}
			set
			{
				if (_currentLastError != value)
				{
					_currentLastError = value;
					
				}
			}
		}

		/// <summary>
		/// Gets Retries of the row.
		/// </summary>
		public virtual int Retries
		{
			get
			{
				return _currentRetries;
			}
			set
			{
				if (_currentRetries != value)
				{
					_currentRetries = value;
					
				}
			}
		}
		
		/// <summary>
		/// Reverts all changes made to the row since it was loaded.
		/// </summary>
		protected override void Reset()
		{
			// Copying every persisted value back makes IsDirty false and also restores the key,
			// undoing a SetRowAsNew whose current key was -1.
			_currentLockingId = _persistedLockingId;
			_currentStatus = _persistedStatus;
			_currentStop = _persistedStop;
			_currentLastExecution = _persistedLastExecution;
			_currentExecutionTime = _persistedExecutionTime;
			_currentLockExpire = _persistedLockExpire;
			_currentLockPid = _persistedLockPid;
			_currentLockTtl = _persistedLockTtl;
			_currentErrorMessage = _persistedErrorMessage;
			_currentLastError = _persistedLastError;
			_currentRetries = _persistedRetries;
		}
		#endregion
		#region database specific code
		
		/// <summary>
		/// Loads a row from a data reader. 
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's table info replaces the one chosen in the constructor, so column
			// lookups match the reader's columns.
			_tableInfo = (LockingTableInfo) tableInfo;
			
			// Each read is an unboxing cast, so the column must hold exactly this CLR type; a
			// DBNull or a differently typed value throws InvalidCastException.
			_persistedLockingId = (System.Int32)reader[_tableInfo.LockingId];
			_persistedStatus = (System.Int16)reader[_tableInfo.Status];
			_persistedStop = (System.Int16)reader[_tableInfo.Stop];
			_persistedLastExecution = (System.DateTime)reader[_tableInfo.LastExecution];
			_persistedExecutionTime = (System.Int32)reader[_tableInfo.ExecutionTime];
			_persistedLockExpire = (System.DateTime)reader[_tableInfo.LockExpire];
			_persistedLockPid = (System.Int32)reader[_tableInfo.LockPid];
			_persistedLockTtl = (System.Int32)reader[_tableInfo.LockTtl];
			_persistedErrorMessage = (System.String)reader[_tableInfo.ErrorMessage];
			_persistedLastError = (System.DateTime)reader[_tableInfo.LastError];
			_persistedRetries = (System.Int32)reader[_tableInfo.Retries];
		
			// Must follow the reads: copying persisted into current leaves the freshly loaded row
			// clean, and leaving it out would mark every column as changed.
			Reset();
		}
		
		
		/// <summary>
		/// Sets the value of the identity field (LockingId) 
		/// when the row is inserted to the database
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key is updated in OnSavedAsync, which is
			// why the row still counts as new until the save succeeds.
			_currentLockingId = primaryKey;
		}
		
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds no work of its own; all saving is done by the base class.
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// On a failed save, or for any operation other than insert or update, the persisted
			// values stay as they were, so pending changes remain visible through IsDirty and can
			// be retried.
			if(bSucceeded)
			{
				if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying current into persisted makes IsDirty false, and after an insert it
					// gives the row its non-zero key so IsNew turns false.
					_persistedLockingId = _currentLockingId;
					_persistedStatus = _currentStatus;
					_persistedStop = _currentStop;
					_persistedLastExecution = _currentLastExecution;
					_persistedExecutionTime = _currentExecutionTime;
					_persistedLockExpire = _currentLockExpire;
					_persistedLockPid = _currentLockPid;
					_persistedLockTtl = _currentLockTtl;
					_persistedErrorMessage = _currentErrorMessage;
					_persistedLastError = _currentLastError;
					_persistedRetries = _currentRetries;
				}
			}
			
			// The base class is called only after the snapshot is updated, so anything it does
			// sees the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates the row's values against the columns that are applicable for the current SQL operation.
		/// </summary>
		/// <param name="rowValidator">The RowValidator providing support for validation.</param>
		/// <remarks>Call rowValidator.ValidateField(...) for all fields</remarks>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can replace the current values directly;
			// such a change makes the row dirty in the usual way.
			rowValidator.ValidateField(ref _currentLockingId, _tableInfo.LockingId);
			
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			
			rowValidator.ValidateField(ref _currentStop, _tableInfo.Stop);
			
			rowValidator.ValidateField(ref _currentLastExecution, _tableInfo.LastExecution);
			
			rowValidator.ValidateField(ref _currentExecutionTime, _tableInfo.ExecutionTime);
			
			rowValidator.ValidateField(ref _currentLockExpire, _tableInfo.LockExpire);
			
			rowValidator.ValidateField(ref _currentLockPid, _tableInfo.LockPid);
			
			rowValidator.ValidateField(ref _currentLockTtl, _tableInfo.LockTtl);
			
			rowValidator.ValidateField(ref _currentErrorMessage, _tableInfo.ErrorMessage);
			
			rowValidator.ValidateField(ref _currentLastError, _tableInfo.LastError);
			
			rowValidator.ValidateField(ref _currentRetries, _tableInfo.Retries);
		}
		#endregion
		#region Idx

		/// <summary>
		/// Shared base of every Locking query: subclasses supply the restriction, and this class
		/// turns it into a single row or a collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class LockingRowIdxBase : IdxBase<LockingTableInfo>
		{
			/// <summary>
			/// An implicit conversion runs a blocking database load, so merely assigning an index
			/// to a LockingRow variable issues a query.
			/// </summary>
			public static implicit operator LockingRow(LockingRowIdxBase pThis)
			{
			    return pThis.ToLockingRow();
			}

			public static implicit operator LockingRows(LockingRowIdxBase pThis)
			{
			    // Likewise loads the full matching collection each time the conversion is applied.
			    return pThis.ToLockingRows();
			}

			/// <summary>
			/// Every index binds to the shared Locking table info, which rows built from it then
			/// take over in their constructor.
			/// </summary>
			protected LockingRowIdxBase():base(TablesInfo.GetLockingTableInfo())
			{
				
			}
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public new LockingTableInfo LockingTableInfo
			{
				// Returns the same object as the inherited TableInfo property.
				get {return TableInfo;}
			}

			/// <summary>
			/// Loads a new LockingRow instance from the index restriction.
			/// </summary>
			/// <param name="cancellationToken">Operation cancellation token.</param>
			/// <returns>The row. Never returns null. If no rows in the database match; returns a new LockingRow for this index.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LockingRow> ToLockingRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passes a null handler, so the row is loaded without filtering or reader
				// callbacks.
				return await ToLockingRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Loads a new LockingRow instance from the index restriction.
			/// </summary>
			/// <param name="handler">(Optional) Callback which allows the row to be filtered or raw access to the Data.SoDataReader.</param>
			/// <param name="cancellationToken">Operation cancellation token.</param>
			/// <returns>The row. Never returns null. If no rows in the database match; returns a new LockingRow for this index.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LockingRow> ToLockingRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index itself goes to the factory, so the row's constructor receives it and
				// takes its table info from it.
				LockingRow row = (LockingRow) ClassFactory.Create(typeof(LockingRow), this);
				
				// Loading runs against this index's restriction; per the documented contract an
				// unmatched search leaves a new row instead of returning null.
				await row.RowLoadAsync(handler, cancellationToken);
				
				return row;
			}

			/// <summary>
			/// Loads a new LockingRows collection instance from the index restriction.
			/// </summary>
			/// <param name="cancellationToken">Operation cancellation token.</param>
			/// <returns>The rows. Never returns null. If no rows in the database match; returns an empty LockingRows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LockingRows> ToLockingRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToLockingRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads a new LockingRows collection instance from the index restriction.
			/// </summary>
			/// <param name="tableRowHandlerFactory">(Optional) Callback which allows the rows to be sorted, property filtered or raw access to the Data.SoDataReader.</param>
			/// <param name="cancellationToken">Operation cancellation token.</param>
			/// <returns>The rows. Never returns null. If no rows in the database match; returns an empty LockingRows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LockingRows> ToLockingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection keeps this index as its query source and runs it only when
				// RowsLoadAsync is awaited.
				LockingRows rows = new LockingRows(this);
				
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				
				return rows;
			}
		
			/// <summary>
			/// Loads a new LockingRow instance from the index restriction.
			/// </summary>
			/// <returns>The row. Never returns null. If no rows in the database match; returns a new LockingRow for this index.</returns>
			public LockingRow ToLockingRow()
			{
				// Blocking counterpart of ToLockingRowAsync, with the same null-handler default.
				return ToLockingRow(null);
			}
			
			/// <summary>
			/// Loads a new LockingRow instance from the index restriction.
			/// </summary>
			/// <param name="handler">(Optional) Callback which allows the row to be filtered or raw access to the Data.SoDataReader.</param>
			/// <returns>The row. Never returns null. If no rows in the database match; returns a new LockingRow for this index.</returns>
			public LockingRow ToLockingRow(ITableRowLoadHandler handler)
			{
				// Built and loaded the same way as the async variant, using a blocking load.
				LockingRow row = (LockingRow) ClassFactory.Create(typeof(LockingRow), this);
				
				row.RowLoad(handler);
				
				return row;
			}

			/// <summary>
			/// Loads a new LockingRows collection instance from the index restriction.
			/// </summary>
			/// <returns>The rows. Never returns null. If no rows in the database match; returns an empty LockingRows.</returns>
			public LockingRows ToLockingRows()
			{
				return ToLockingRows(null);
			}

			/// <summary>
			/// Loads a new LockingRows collection instance from the index restriction.
			/// </summary>
			/// <param name="tableRowHandlerFactory">(Optional) Callback which allows the rows to be sorted, property filtered or raw access to the Data.SoDataReader.</param>
			/// <returns>The rows. Never returns null. If no rows in the database match; returns an empty LockingRows.</returns>
			public LockingRows ToLockingRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				LockingRows rows = new LockingRows(this);
				
				// Blocking load; on no match the collection stays empty.
				rows.RowsLoad(tableRowHandlerFactory);
				
				return rows;
			}
		}

		#endregion
		
		#region nested IdxLockingId class
		
		/// <summary>
		/// Intermediate base so that both the key lookup and the custom search share one Locking
		/// index type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class LockingRowIdx : LockingRow.LockingRowIdxBase
		{
			protected LockingRowIdx():base()
			{
				
			}
		}
		
		/// <summary>
		/// Looks up a single row by primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxLockingId : LockingRow.LockingRowIdx
		{
			private int _lockingId;
			
			public IdxLockingId(int lockingId)
			{
				_lockingId = lockingId;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				LockingRow row = (LockingRow) baseRow;
				
				// Writes the searched key into the row's current key only; the persisted key stays
				// 0 unless a load fills it, so a row built for a missing key is new and dirty.
				row._currentLockingId = _lockingId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Restricts to rows whose key equals the given value, passed as an SQL
					// parameter rather than inlined.
					return TableInfo.LockingId.Equal(S.Parameter(_lockingId));
				}
			}
		}
		#endregion
		#region nested CustomSearch class
		
		/// <summary>
		/// Free-form search: callers build the restriction and ordering themselves before loading.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LockingRow.LockingRowIdx
		{
			private Restriction _restriction;
			
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				// The OrderBy exists from construction and has no setter, so callers add sort
				// terms to this object instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty because a free-form search has no key or column value to copy into the
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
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
				get {return _restriction;}
				set {_restriction = value;}
			}
			
			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}
			
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the right-hand side, so the first condition is never
				// combined with anything, whichever of RestrictionAnd or RestrictionOr is used.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// The accumulated restriction is always the left operand: calling And(B) and
					// then Or(C) after A gives the result of A.And(B).Or(C).
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same pattern as RestrictionAnd, with Or as the combining call.
				if(_restriction == null)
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

	[ExcludeFromCodeCoverage]
	public partial class LockingRecordData
	{
		/// <summary>
		/// Plain field mirror of one Locking record; its defaults match the row's field defaults,
		/// MinValue dates and an empty string.
		/// </summary>
		public int LockingId;
		public short Status;
		public short Stop;
		public DateTime LastExecution = DateTime.MinValue;
		public int ExecutionTime;
		public DateTime LockExpire = DateTime.MinValue;
		public int LockPid;
		public int LockTtl;
		public string ErrorMessage = string.Empty;
		public DateTime LastError = DateTime.MinValue;
		public int Retries;
	}
}
