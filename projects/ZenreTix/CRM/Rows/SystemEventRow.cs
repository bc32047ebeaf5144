/*
 * Represents one record of the system event table as two sets of values: the values last loaded or
 * saved, and the working values that callers change. OnLoad fills the persisted set from a data
 * reader and then copies it into the working set. Property setters change only the working set,
 * and IsDirty and the save parameter builder compare the two sets column by column. After a
 * successful insert or update the working values are copied into the persisted set, so the row
 * reads as clean again. Columns can also be reached by name through the indexer and
 * InternalSetValue, and persisted values are handed out only where the field's read right allows.
 * The nested index classes describe lookups by primary key, by the event key, scope and owner
 * together, or by a free restriction, and turn them into loaded rows or row collections.
 */
using System;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.Query;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Options;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Utilities;
	using System.Diagnostics.CodeAnalysis;
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SystemEventRow : TableRowBase
	{
		#region record fields
		/// <summary>
		/// Table metadata used for every field lookup in this class. The constructor sets it, and
		/// OnLoad replaces it with the table info the reader was read with.
		/// </summary>
		private SystemEventTableInfo _tableInfo;
		/// <summary>
		/// Each _persisted field holds the column value as last read from or written to the
		/// database. When _persistedSystemEventId is 0, IsNew is true.
		/// </summary>
		protected int _persistedSystemEventId;
		protected int _persistedScope;
		protected int _persistedOwner;
		protected int _persistedExtraInfo;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		/// <summary>
		/// Each _current field is the working value exposed by the column properties. The row is
		/// dirty whenever any of these differs from its _persisted partner.
		/// </summary>
		protected int _currentSystemEventId;
		protected int _currentScope;
		protected int _currentOwner;
		protected int _currentExtraInfo;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


        #endregion

		
		#region indexer	
		/// <summary>
		/// Gives name-based access to the working values. The name is lowercased and its
		/// underscores are removed before matching, so "Extra_Info" and "extrainfo" reach the same
		/// case.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					
					
					
					// Reads go through the column properties. The getter therefore returns working
					// values, not persisted ones, and does no read-right check.
					case SystemEventTableInfo.FieldNames.SystemEventId:
						return SystemEventId;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Scope:
						return Scope;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Owner:
						return Owner;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Eventkey:
						return Eventkey;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Eventmess:
						return Eventmess;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.ExtraInfo:
						return ExtraInfo;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Eta:
						return Eta;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Registered:
						return Registered;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.RegisteredAssociateId:
						return RegisteredAssociateId;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.Updated:
						return Updated;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.UpdatedAssociateId:
						return UpdatedAssociateId;
					
					
					
					
						
						
						
					case SystemEventTableInfo.FieldNames.UpdatedCount:
						return UpdatedCount;
					
					
					// A name that matches no column after normalisation raises ArgumentException
					// rather than returning null.
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			
			// Writes go through the property setters, so they change only the working value. The
			// value must be boxed as exactly the column's type: an unboxing cast such as (Int32)
			// on a boxed Int64 throws InvalidCastException, and null throws for the value-type
			// columns.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					
					
					
					case SystemEventTableInfo.FieldNames.SystemEventId:
						// The primary key has no public setter. It changes only through
						// SetPrimaryKey, SetRowAsNew, OnLoad or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					
					
					
						
					case SystemEventTableInfo.FieldNames.Scope:
						Scope = (Int32)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Owner:
						Owner = (Int32)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eventkey:
						Eventkey = (String)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eventmess:
						Eventmess = (String)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.ExtraInfo:
						ExtraInfo = (Int32)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eta:
						Eta = (DateTime)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Registered:
						Registered = (DateTime)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.RegisteredAssociateId:
						RegisteredAssociateId = (Int32)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.Updated:
						Updated = (DateTime)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.UpdatedAssociateId:
						UpdatedAssociateId = (Int32)value; 
						return;
					
					
					
						
					case SystemEventTableInfo.FieldNames.UpdatedCount:
						UpdatedCount = (Int16)value; 
						return;
					

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		
		#endregion

		/// <summary>
		/// Uses the same dispatch as the indexer setter, offered to the base class as an
		/// overridable hook. Both switches must be kept in step when a column is added.
		/// </summary>
		protected override void InternalSetValue(String fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
					
					
					
				case SystemEventTableInfo.FieldNames.SystemEventId:
					throw new SoException("It is not possible assign a value to the primary key.", true);
					
					
					
					
				case SystemEventTableInfo.FieldNames.Scope:
					Scope = (Int32)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Owner:
					Owner = (Int32)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Eventkey:
					Eventkey = (String)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Eventmess:
					Eventmess = (String)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.ExtraInfo:
					ExtraInfo = (Int32)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Eta:
					Eta = (DateTime)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Registered:
					Registered = (DateTime)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.RegisteredAssociateId:
					RegisteredAssociateId = (Int32)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.Updated:
					Updated = (DateTime)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.UpdatedAssociateId:
					UpdatedAssociateId = (Int32)value; 
					return;
					
					
					
					
				case SystemEventTableInfo.FieldNames.UpdatedCount:
					UpdatedCount = (Int16)value; 
					return;
					

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


        /// <summary>
        /// Returns the value last loaded or saved for a column of this table, or null for a field
        /// of another table. For a stored row the field's parent must equal this row's TableInfo;
        /// for a new row a matching table is enough.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					
					
					
					// Without the read right, the column's default is returned in place of the
					// value: 0 for integers, DateTime.MinValue for dates, an empty string for
					// text. A hidden value therefore looks like a real default;
					// IsPersistedFieldValueKnown tells the two apart.
					case SystemEventTableInfo.FieldNames.SystemEventId:
						return _sentries.FieldRight(_tableInfo.SystemEventId).CanDo(EFieldRight.Read) ? _persistedSystemEventId : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Scope:
						return _sentries.FieldRight(_tableInfo.Scope).CanDo(EFieldRight.Read) ? _persistedScope : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Owner:
						return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read) ? _persistedOwner : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eventkey:
						// Text columns are gated the same way but use an if, because the
						// empty-string fallback is written out rather than taken from default.
						if (!_sentries.FieldRight(_tableInfo.Eventkey).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedEventkey;
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eventmess:
						if (!_sentries.FieldRight(_tableInfo.Eventmess).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedEventmess;
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.ExtraInfo:
						return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Eta:
						return _sentries.FieldRight(_tableInfo.Eta).CanDo(EFieldRight.Read) ? _persistedEta : default(DateTime);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Registered:
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.RegisteredAssociateId:
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.Updated:
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.UpdatedAssociateId:
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(Int32);
					
					
					
					
					
						
					case SystemEventTableInfo.FieldNames.UpdatedCount:
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(Int16);
					
					
				
					default:
						// Unlike IsPersistedFieldValueKnown, an unknown name on this table throws
						// here.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
            // Fields of other tables fall through to null.
            return null;
        }

		
        /// <summary>
        /// Reports whether GetPersistedFieldValue would give the real persisted value. It is true
        /// only for a column of this table whose read right is granted.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {		
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				// This switch has no default, so an unknown column name reaches the final return
				// and yields false instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					
					
					case SystemEventTableInfo.FieldNames.SystemEventId:
						return _sentries.FieldRight(_tableInfo.SystemEventId).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Scope:
						return _sentries.FieldRight(_tableInfo.Scope).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Owner:
						return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Eventkey:
						return _sentries.FieldRight(_tableInfo.Eventkey).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Eventmess:
						return _sentries.FieldRight(_tableInfo.Eventmess).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.ExtraInfo:
						return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Eta:
						return _sentries.FieldRight(_tableInfo.Eta).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Registered:
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.RegisteredAssociateId:
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.Updated:
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.UpdatedAssociateId:
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					
						
					case SystemEventTableInfo.FieldNames.UpdatedCount:
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					
				}
			}
            return false;
        }
		
		
		#region more record fields

		/// <summary>
		/// Text starts empty and dates start at DateTime.MinValue in both sets. A freshly created
		/// row therefore has matching pairs and is not dirty until a value is set.
		/// </summary>
		protected String _persistedEventkey = string.Empty;
		protected String _persistedEventmess = string.Empty;
		protected DateTime _persistedEta = DateTime.MinValue;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected String _currentEventkey = string.Empty;
		protected String _currentEventmess = string.Empty;
		protected DateTime _currentEta = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion	
	

        #region constructor and factory

		
		/// <summary>
		/// The index passed in, if any, supplies the table info; without one, the shared system
		/// event table info is fetched. The index loaders pass themselves here through
		/// ClassFactory.
		/// </summary>
		protected internal SystemEventRow(SystemEventRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;                
			else
                _tableInfo = TablesInfo.GetSystemEventTableInfo();                 
		}

	
		/// <summary>
		/// Rows are made through ClassFactory, because the constructor is protected internal.
		/// </summary>
		public static SystemEventRow CreateNew()
		{
			return (SystemEventRow)ClassFactory.Create(typeof(SystemEventRow));						
		}
		
		
		/// <summary>
		/// Builds a row from the reader's current record using the given table info.
		/// </summary>
		public static SystemEventRow GetFromReader(SoDataReader reader, SystemEventTableInfo tableInfo)
		{
			SystemEventRow result = CreateNew();
			// The record is loaded only when the primary key column is non-null. Otherwise the
			// blank new row is returned, so callers test IsNew rather than null.
			if (reader[tableInfo.SystemEventId] != null)
				result.Load(reader, tableInfo);
			return result;
		}
	
        
	    /// <summary>
	    /// Runs the custom search and returns a row through the index's loading path.
	    /// </summary>
	    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	    public static async Task<SystemEventRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	    {
	        return await query.ToSystemEventRowAsync(cancellationToken);
	    }
	    
	    /// <summary>
	    /// Loads the row whose primary key equals systemEventId.
	    /// </summary>
	    public static async Task<SystemEventRow?> GetFromIdxSystemEventIdAsync(Int32 systemEventId, System.Threading.CancellationToken cancellationToken = default)
	    {
	        var idx = new IdxSystemEventId(systemEventId);
	        return await idx.ToSystemEventRowAsync(cancellationToken);
	    }
	    
	    /// <summary>
	    /// Loads the row that matches eventkey, scope and owner all together.
	    /// </summary>
	    public static async Task<SystemEventRow?> GetFromIdxEventkeyScopeOwnerAsync(String eventkey, Int32 scope, Int32 owner, System.Threading.CancellationToken cancellationToken = default)
	    {
	        var idx = new IdxEventkeyScopeOwner(eventkey, scope, owner);
	        return await idx.ToSystemEventRowAsync(cancellationToken);
	    }
	    
	    #endregion

        /// <summary>
        /// Both properties return the same _tableInfo object; the second only gives it its specific
        /// type.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        public SystemEventTableInfo SystemEventTableInfo { get { return _tableInfo; } }



		/// <summary>
		/// Default values are applied by RowDefaulter according to the chosen strategy, not by this
		/// class.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short debugging label: flags first, then the working key, then the non-empty
        /// text columns. For example, a loaded, unchanged row with id 42, Eventkey "k" and an empty
        /// Eventmess gives "SystemEvent (42) k, ", trailing separator included.
        /// </summary>
        public override String ToString()
		{
            var sb = "SystemEvent ";

            if (IsNew)
                sb += "[New] ";
            if (IsDirty)
                sb += "[Dirty] ";

            sb = sb + "(" + SystemEventId.ToString() + ") ";
            // The comparison with string.Empty is by value, so empty columns are left out of the
            // label.
            if(_currentEventkey != string.Empty)
			    sb = sb + _currentEventkey + ", "; 
            if(_currentEventmess != string.Empty)
			    sb = sb + _currentEventmess + ", "; 
            return sb;
        }
		#region IPersistableRow Members

		/// <summary>
		/// The key parameter is built from the working value, so after SetPrimaryKey it already
		/// carries the new id.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentSystemEventId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SystemEventId; }
		}

		#endregion 

		#region save/load related methods


		/// <summary>
		/// A row counts as new only because its persisted id is 0. Loading a record or saving
		/// successfully gives it a non-zero persisted id.
		/// </summary>
		public override bool IsNew
		{
			get 
			{
				return _persistedSystemEventId == 0;
			}
		}

		/// <summary>
		/// Clearing the persisted id makes IsNew true. Setting the working id to -1 keeps it
		/// different from 0, so IsDirty is also true even if no column changed. The other persisted
		/// values are left as they are.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSystemEventId = 0;
			_currentSystemEventId = -1;		
		}


		/// <summary>
		/// Compares every working value with its persisted partner. No separate dirty flag is kept,
		/// so setting a column back to its loaded value makes the row clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					_currentSystemEventId != _persistedSystemEventId || _currentScope != _persistedScope || _currentOwner != _persistedOwner || _currentEventkey != _persistedEventkey || _currentEventmess != _persistedEventmess || _currentExtraInfo != _persistedExtraInfo || _currentEta != _persistedEta || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column-to-parameter map used for saving. A new row sends every column,
		/// primary key included. A stored row sends only the columns whose working value differs,
		/// so an unchanged stored row yields an empty map.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fieldValues = new ArgumentParameterCollection();
					
				if (IsNew)
				{
					// The working id goes into the map as is: 0 for a freshly created row, -1
					// after SetRowAsNew, unless SetPrimaryKey changed it first.
					fieldValues[_tableInfo.SystemEventId] = S.Parameter((Int32)(_currentSystemEventId));
					fieldValues[_tableInfo.Scope] = S.Parameter((Int32)(_currentScope));
					fieldValues[_tableInfo.Owner] = S.Parameter((Int32)(_currentOwner));
					fieldValues[_tableInfo.Eventkey] = S.Parameter((String)(_currentEventkey));
					fieldValues[_tableInfo.Eventmess] = S.Parameter((String)(_currentEventmess));
					fieldValues[_tableInfo.ExtraInfo] = S.Parameter((Int32)(_currentExtraInfo));
					fieldValues[_tableInfo.Eta] = S.Parameter((DateTime)(_currentEta));
					fieldValues[_tableInfo.Registered] = S.Parameter((DateTime)(_currentRegistered));
					fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter((Int32)(_currentRegisteredAssociateId));
					fieldValues[_tableInfo.Updated] = S.Parameter((DateTime)(_currentUpdated));
					fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter((Int32)(_currentUpdatedAssociateId));
					// UpdatedCount is the only column passed to S.Parameter with the extra true
					// argument, in both the insert and the update branch.
					fieldValues[_tableInfo.UpdatedCount] = S.Parameter((Int16)(_currentUpdatedCount), true);
				}
				else
				{
					// A stored row whose working key differs from its persisted key is refused
					// here with SoIllegalOperationException rather than written.
					if (_currentSystemEventId != _persistedSystemEventId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SystemEvent.SystemEventId) should be the same for an SQL UPDATE command!", true);

					
					
					
					
					
					if (_currentScope != _persistedScope)
						fieldValues[_tableInfo.Scope] = S.Parameter((Int32)(_currentScope));
						
						 						
						
					
					
					
					
					
					if (_currentOwner != _persistedOwner)
						fieldValues[_tableInfo.Owner] = S.Parameter((Int32)(_currentOwner));
						
						 						
						
					
					
					
					
					
					if (_currentEventkey != _persistedEventkey)
						fieldValues[_tableInfo.Eventkey] = S.Parameter((String)(_currentEventkey));
						
						 						
						
					
					
					
					
					
					if (_currentEventmess != _persistedEventmess)
						fieldValues[_tableInfo.Eventmess] = S.Parameter((String)(_currentEventmess));
						
						 						
						
					
					
					
					
					
					if (_currentExtraInfo != _persistedExtraInfo)
						fieldValues[_tableInfo.ExtraInfo] = S.Parameter((Int32)(_currentExtraInfo));
						
						 						
						
					
					
					
					
					
					if (_currentEta != _persistedEta)
						fieldValues[_tableInfo.Eta] = S.Parameter((DateTime)(_currentEta));
						
						 						
						
					
					
					
					
					
					if (_currentRegistered != _persistedRegistered)
						fieldValues[_tableInfo.Registered] = S.Parameter((DateTime)(_currentRegistered));
						
						 						
						
					
					
					
					
					
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter((Int32)(_currentRegisteredAssociateId));
						
						 						
						
					
					
					
					
					
					if (_currentUpdated != _persistedUpdated)
						fieldValues[_tableInfo.Updated] = S.Parameter((DateTime)(_currentUpdated));
						
						 						
						
					
					
					
					
					
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter((Int32)(_currentUpdatedAssociateId));
						
						 						
						
					
					
					
					
					
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValues[_tableInfo.UpdatedCount] = S.Parameter((Int16)(_currentUpdatedCount), true);
						
						 						
						
					
					
				}

				return fieldValues;
			}
		}
	
		#endregion 


		#region Columns
		
		
		
		/// <summary>
		/// Read-only; the key changes only through the routes named at the indexer setter.
		/// </summary>
		public virtual Int32 SystemEventId
		{
			get { return _currentSystemEventId; }
		}
		
		
		public virtual Int32 Scope
		{
			get { return _currentScope; }
			// The setter changes only the working value. The equality check before assigning marks
			// nothing, because dirtiness is always derived by comparing with the persisted value.
			set
			{
				
				if (_currentScope != value)
				{
					_currentScope = value;
				}
			}
		}
		
		public virtual Int32 Owner
		{
			get { return _currentOwner; }
			set
			{
				
				if (_currentOwner != value)
				{
					_currentOwner = value;
				}
			}
		}
		
		public virtual String Eventkey
		{
			get { return _currentEventkey; }
			set
			{
				
				if (_currentEventkey != value)
				{
					_currentEventkey = value;
				}
			}
		}
		
		public virtual String Eventmess
		{
			get { return _currentEventmess; }
			set
			{
				
				if (_currentEventmess != value)
				{
					_currentEventmess = value;
				}
			}
		}
		
		public virtual Int32 ExtraInfo
		{
			get { return _currentExtraInfo; }
			set
			{
				
				if (_currentExtraInfo != value)
				{
					_currentExtraInfo = value;
				}
			}
		}
		
		public virtual DateTime Eta
		{
			get { return _currentEta; }
			set
			{
				
				if (_currentEta != value)
				{
					_currentEta = value;
				}
			}
		}
		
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
		
		public virtual Int32 RegisteredAssociateId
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
		
		public virtual Int32 UpdatedAssociateId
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
		
		public virtual Int16 UpdatedCount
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
		
		#endregion

		#region internal record stuff

		
        /// <summary>
        /// Discards edits by copying every persisted value back into the working set. Afterwards
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
			_currentSystemEventId = _persistedSystemEventId;
			_currentScope = _persistedScope;
			_currentOwner = _persistedOwner;
			_currentEventkey = _persistedEventkey;
			_currentEventmess = _persistedEventmess;
			_currentExtraInfo = _persistedExtraInfo;
			_currentEta = _persistedEta;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads one record into the persisted set and then calls Reset. The loaded row therefore
        /// starts clean, with working values equal to those read.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced first, because every reader lookup below uses its field
            // objects.
            _tableInfo = (SystemEventTableInfo)tableInfo;
		
			// Each value is unboxed to its exact column type. A database value of another type, or
			// a null in a value-type column, makes the cast throw.
			_persistedSystemEventId = (Int32)reader[_tableInfo.SystemEventId];
			_persistedScope = (Int32)reader[_tableInfo.Scope];
			_persistedOwner = (Int32)reader[_tableInfo.Owner];
			_persistedEventkey = (String)reader[_tableInfo.Eventkey];
			_persistedEventmess = (String)reader[_tableInfo.Eventmess];
			_persistedExtraInfo = (Int32)reader[_tableInfo.ExtraInfo];
			_persistedEta = (DateTime)reader[_tableInfo.Eta];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

			// Without this call the working values would keep their previous contents and the row
			// would appear dirty.
			Reset();
        }

        /// <summary>
        /// Only the working id is set here. The persisted id follows once OnSavedAsync sees a
        /// successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
			_currentSystemEventId = primaryKey;
        }

        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
			await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the working values become the persisted ones, so
        /// IsNew and IsDirty reflect the saved state. On failure, or for any other SQL type, both
        /// sets stay as they were and pending changes remain.
        /// </summary>
        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
					_persistedSystemEventId = _currentSystemEventId;
					_persistedScope = _currentScope;
					_persistedOwner = _currentOwner;
					_persistedEventkey = _currentEventkey;
					_persistedEventmess = _currentEventmess;
					_persistedExtraInfo = _currentExtraInfo;
					_persistedEta = _currentEta;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
                }
            }
			// The base handler runs last, after the persisted values have been updated.
			await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each working value by reference, so the validator can check it against its field
        /// definition and replace it in place.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentSystemEventId, _tableInfo.SystemEventId);
			rowValidator.ValidateField(ref _currentScope, _tableInfo.Scope);
			rowValidator.ValidateField(ref _currentOwner, _tableInfo.Owner);
			rowValidator.ValidateField(ref _currentEventkey, _tableInfo.Eventkey);
			rowValidator.ValidateField(ref _currentEventmess, _tableInfo.Eventmess);
			rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			rowValidator.ValidateField(ref _currentEta, _tableInfo.Eta);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
		#endregion
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SystemEventRowIdxBase : IdxBase<SystemEventTableInfo>
		{
			/// <summary>
			/// Base for objects that describe how to find system event rows. The implicit
			/// conversions let an index stand where a row or row collection is expected, and they
			/// load synchronously at that point.
			/// </summary>
			public static implicit operator SystemEventRow(SystemEventRowIdxBase pThis)
			{
			    return pThis.ToSystemEventRow();
			}

			public static implicit operator SystemEventRows(SystemEventRowIdxBase pThis)
			{
			    return pThis.ToSystemEventRows();
			}

			/// <summary>
			/// Every index is bound to the shared system event table info.
			/// </summary>
			protected SystemEventRowIdxBase()
				: base(TablesInfo.GetSystemEventTableInfo())
			{
			}
			
			
			
			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SystemEventTableInfo SystemEventTableInfo { get { return TableInfo; } }
	
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SystemEventRow?> ToSystemEventRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
			    return await ToSystemEventRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Creates a row through ClassFactory with this index as the constructor argument, so
			/// the row takes its table info from the index. It then asks the row to load itself
			/// with the optional handler and returns that row object as is.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SystemEventRow?> ToSystemEventRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
            	var row = (SystemEventRow)ClassFactory.Create(typeof(SystemEventRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SystemEventRows> ToSystemEventRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
			    return await ToSystemEventRowsAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Creates a collection tied to this index and loads all matching rows into it,
			/// optionally with handlers from the factory.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SystemEventRows> ToSystemEventRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
            	var rows = new SystemEventRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
			}

			
            /// <summary>
            /// Synchronous counterparts of the async loaders, following the same create-then-load
            /// steps.
            /// </summary>
            public SystemEventRow ToSystemEventRow()
            {
        		return ToSystemEventRow(null);
	    	}
	    	
            public SystemEventRow ToSystemEventRow(ITableRowLoadHandler handler)
            {
            	var row = (SystemEventRow)ClassFactory.Create(typeof(SystemEventRow), this);
                row.RowLoad(handler);
				return row;
			}

            public SystemEventRows ToSystemEventRows()
            {
        		return ToSystemEventRows(null);
	    	}
	    	
			public SystemEventRows ToSystemEventRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
            	var rows = new SystemEventRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		
		/// <summary>
		/// Intermediate abstract level that every concrete index in this file derives from; it adds
		/// no members.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SystemEventRowIdx : SystemEventRowIdxBase
		{
			protected SystemEventRowIdx()
			{
			}
		}
		
		/// <summary>
		/// Finds a row by its primary key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSystemEventId : SystemEventRowIdx
		{
			private Int32 _systemEventId;
			#pragma warning disable 1591
			public IdxSystemEventId(
				Int32 systemEventId)
			#pragma warning restore 1591
			{
				_systemEventId = systemEventId;
			}
			
			/// <summary>
			/// Copies the searched key into a row's working id, so the row carries the key it was
			/// looked up by.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SystemEventRow)baseRow)._currentSystemEventId = this._systemEventId;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction is SystemEventId equal to the stored value, sent as a
					// parameter.
					return TableInfo.SystemEventId.Equal(S.Parameter(_systemEventId));
				}
			}
		}
		/// <summary>
		/// Finds a row by event key, scope and owner together.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxEventkeyScopeOwner : SystemEventRowIdx
		{
			private String _eventkey;
			private Int32 _scope;
			private Int32 _owner;
			#pragma warning disable 1591
			public IdxEventkeyScopeOwner(
				String eventkey, 
				Int32 scope, 
				Int32 owner)
			#pragma warning restore 1591
			{
				_eventkey = eventkey;
				_scope = scope;
				_owner = owner;
			}
			
			/// <summary>
			/// Copies the three searched values into the row's working fields.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SystemEventRow)baseRow;
				row._currentEventkey = this._eventkey;
				row._currentScope = this._scope;
				row._currentOwner = this._owner;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// All three conditions are joined with And, so a row must match every one of
					// them.
					return TableInfo.Eventkey.Equal(S.Parameter(_eventkey)).And(TableInfo.Scope.Equal(S.Parameter(_scope))).And(TableInfo.Owner.Equal(S.Parameter(_owner)));
				}
			}
		}
		/// <summary>
		/// Search with a restriction and ordering built by the caller. The restriction starts null
		/// and is built up through Restriction, RestrictionAnd and RestrictionOr.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SystemEventRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				// The order object is created once here and is exposed only through a getter.
				// Callers can change that object but cannot replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			
			/// <summary>
			/// Left empty, because a free restriction has no fixed column values to copy into a
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Returns null until a restriction has been set or combined in.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

		    public Restriction Restriction
			{
				get { return _restriction; }
				set
				{ 
					_restriction = value;
				}
			}
			
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			///<summary>Combines the left and right hand side restrictions with an "and" operation and puts the result in the left hand side restriction (e.g. this instance's restriction)</summary> 
			public void RestrictionAnd(Restriction rightHandSide)
			{
			    // The first call adopts the right-hand side unchanged. For example,
			    // RestrictionAnd(a) followed by RestrictionAnd(b) leaves a.And(b).
			    if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			///<summary>Combines the left and right hand side restrictions with an "or" operation and puts the result in the left hand side restriction (e.g. this instance's restriction)</summary> 
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The whole existing restriction becomes the left operand. RestrictionAnd(a),
				// RestrictionAnd(b) and then RestrictionOr(c) give a.And(b).Or(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
