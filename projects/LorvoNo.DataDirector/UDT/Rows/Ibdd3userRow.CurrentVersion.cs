/*
 * Represents one row of the Ibdd3user table as two copies of every column: a persisted copy
 * holding what was last read by OnLoad or written by OnSaved, and a current copy holding in-memory
 * edits. Typed setters and the name-based indexer change only the current copy, and raise change
 * events before the value is stored. IsNew, IsDirty and InnerFieldValuePairs are all computed by
 * comparing the two copies, and after a successful insert or update OnSaved copies current back to
 * persisted. Nested index-operation classes describe a query, either by primary key or by a custom
 * restriction, and convert implicitly into a loaded row or a row collection.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
/// <summary>
/// Ibdd3userRow Data Object.<br/>
/// The Row containing all data for a Ibdd3user table data element. <br/>
/// You can access the table metadata with <see cref="TableInfo" />, <br/>
/// handle table changes with <see cref="Save" />, <see cref="SaveIfDirty" />, <see cref="SaveAs" />,<br/> 
/// and instantiate from CustomSearch, 
/// and instantiate a new row from <see cref="CreateNew"/>.
/// </summary>
	public partial class Ibdd3userRow : TableRowBase
	{
        /// <summary>
        /// Column metadata used for every field lookup. The constructor sets it from the index
        /// operation or from the shared table info, and OnLoad replaces it with the table info it
        /// is given.
        /// </summary>
        private Ibdd3userTableInfo _tableInfo;

		/// <summary>
		/// These are per-field change events. Each one is raised by its property setter after the
		/// general _onValueChange and before the new value is stored, and the public On...Change
		/// events further down add to and remove from them.
		/// </summary>
		protected event OnFieldChange<int> _onAssociateIdChange;

		protected event OnFieldChange<int> _onMaskChange;

		protected event OnFieldChange<string> _onNameChange;

		protected event OnFieldChange<int> _onStatusChange;

		protected event OnFieldChange<int> _onReserved1Change;

		protected event OnFieldChange<string> _onReserved2Change;

		protected event OnFieldChange<short> _onRankChange;

		protected event OnFieldChange<System.DateTime> _onRegisteredChange;

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		protected event OnFieldChange<System.DateTime> _onUpdatedChange;

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		protected event OnFieldChange<string> _onDescriptionChange;

		public override object this[string fieldName]
		{
			get
			{
		        // Underscores are removed and the name is lowercased, so "Associate_Id",
		        // "associateId" and "ASSOCIATEID" all reach the same case. A name that matches no
		        // column throws SoException.
		        switch (fieldName.Replace("_","").ToLowerInvariant())
				{
				
					case "ibdd3userid":
						return Ibdd3userId;
					
					case "associateid":
						return AssociateId;
					
					case "mask":
						return Mask;
					
					case "name":
						return Name;
					
					case "status":
						return Status;
					
					case "reserved1":
						return Reserved1;
					
					case "reserved2":
						return Reserved2;
					
					case "rank":
						return Rank;
					
					case "registered":
						return Registered;
					
					case "registeredassociateid":
						return RegisteredAssociateId;
					
					case "updated":
						return Updated;
					
					case "updatedassociateid":
						return UpdatedAssociateId;
					
					case "description":
						return Description;
					
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			set 
			{ 
				// Values are unboxed with exact-type casts. Rank needs a boxed short, and a boxed
				// int fails there with InvalidCastException. A null value fails for the int, short
				// and DateTime fields but is stored as-is for the string fields. Assignments go
				// through the properties, so change events fire.
				switch(fieldName.Replace("_","").ToLowerInvariant())
				{
					// The key cannot be set through name-based access. It changes only through
					// SetPrimaryKey, IdxIbdd3userId.UpdateRow, Reset or OnLoad.
					case "ibdd3userid":
						throw new SoException("It is not possible assign a value to the primary key.");
				
					case "associateid":
						AssociateId = (int)value;
						break;
				
					case "mask":
						Mask = (int)value;
						break;
				
					case "name":
						Name = (string)value;
						break;
				
					case "status":
						Status = (int)value;
						break;
				
					case "reserved1":
						Reserved1 = (int)value;
						break;
				
					case "reserved2":
						Reserved2 = (string)value;
						break;
				
					case "rank":
						Rank = (short)value;
						break;
				
					case "registered":
						Registered = (System.DateTime)value;
						break;
				
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
				
					case "updated":
						Updated = (System.DateTime)value;
						break;
				
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
				
					case "description":
						Description = (string)value;
						break;
				
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping, exact-type casts and primary-key refusal as the indexer
		/// setter, so values still pass through the property setters and raise change events.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.Replace("_","").ToLowerInvariant())
			{
				case "ibdd3userid":
					throw new SoException("It is not possible assign a value to the primary key.");
				
				case "associateid":
					AssociateId = (int)value;
					break;
				
				case "mask":
					Mask = (int)value;
					break;
				
				case "name":
					Name = (string)value;
					break;
				
				case "status":
					Status = (int)value;
					break;
				
				case "reserved1":
					Reserved1 = (int)value;
					break;
				
				case "reserved2":
					Reserved2 = (string)value;
					break;
				
				case "rank":
					Rank = (short)value;
					break;
				
				case "registered":
					Registered = (System.DateTime)value;
					break;
				
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				
				case "updated":
					Updated = (System.DateTime)value;
					break;
				
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				
				case "description":
					Description = (string)value;
					break;
				
				default:
					throw new SoException("Unknown field: " + fieldName);
			}
		}


        public override object GetPersistedFieldValue(FieldInfo field)
        {
			// The condition reduces to two cases: a saved row whose field.Parent compares equal to
			// TableInfo, or a new row for which field.Parent.IsSameTable(TableInfo) holds. Any
			// other field skips the switch and gets null, without its name being checked.
			if (!(field.Parent != TableInfo || IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.Replace("_","").ToLowerInvariant())
				{
					case "ibdd3userid":
						// Each case returns the persisted value only if _sentries grants Read on
						// that column. Otherwise it returns the type's default (0, string.Empty or
						// DateTime.MinValue), so a denied read cannot be told apart from a stored
						// default by value alone.
						return (_sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(EFieldRight.Read) ? (object)_persistedIbdd3userId : 0);

					case "associateid":
						return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? (object)_persistedAssociateId : 0);

					case "mask":
						return (_sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read) ? (object)_persistedMask : 0);

					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : string.Empty);

					case "status":
						return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? (object)_persistedStatus : 0);

					case "reserved1":
						return (_sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? (object)_persistedReserved1 : 0);

					case "reserved2":
						return (_sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? (object)_persistedReserved2 : string.Empty);

					case "rank":
						// The cast keeps the denied value boxed as a short, matching the type of
						// _persistedRank, so callers unboxing to short do not fail.
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : (short)0);

					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue);

					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0);

					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue);

					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0);

					case "description":
						return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? (object)_persistedDescription : string.Empty);

					default:
						// An unknown name throws here, whereas IsPersistedFieldValueKnown returns
						// false for the same input.
						throw new SoException("Unknown field: " + field.Name);
		        }
			}
			// Fields outside the gate yield null rather than a default, which distinguishes them
			// from a denied read.
			return null;
		}

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
			// Uses the same gate as GetPersistedFieldValue. Inside it, the answer is simply
			// whether _sentries grants Read on the column.
			if (!(field.Parent != TableInfo || IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.Replace("_","").ToLowerInvariant())
				{
					case "ibdd3userid":
						return _sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(EFieldRight.Read);

					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);

					case "mask":
						return _sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read);

					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);

					case "reserved1":
						return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);

					case "reserved2":
						return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);

					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);

					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
		        }
			}
			// Reached both for fields outside the gate and for unknown names, which fall out of
			// the switch instead of throwing.
			return false;
        }

        /// <summary>
        /// The persisted fields mirror the values last read by OnLoad or copied in by OnSaved, and
        /// they start at type defaults. A zero _persistedIbdd3userId is what IsNew tests.
        /// </summary>
        protected int _persistedIbdd3userId = 0; 

        protected int _persistedAssociateId = 0; 

        protected int _persistedMask = 0; 

        protected string _persistedName = string.Empty; 

        protected int _persistedStatus = 0; 

        protected int _persistedReserved1 = 0; 

        protected string _persistedReserved2 = string.Empty; 

        protected short _persistedRank = 0; 

        protected System.DateTime _persistedRegistered = System.DateTime.MinValue; 

        protected int _persistedRegisteredAssociateId = 0; 

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue; 

        protected int _persistedUpdatedAssociateId = 0; 

        protected string _persistedDescription = string.Empty; 

        /// <summary>
        /// The current fields hold what the properties return and the setters change. IsDirty,
        /// InnerFieldValuePairs and Reset all work by comparing or copying them field by field
        /// against the persisted ones.
        /// </summary>
        protected int _currentIbdd3userId = 0; 

        protected int _currentAssociateId = 0; 

        protected int _currentMask = 0; 

        protected string _currentName = string.Empty; 

        protected int _currentStatus = 0; 

        protected int _currentReserved1 = 0; 

        protected string _currentReserved2 = string.Empty; 

        protected short _currentRank = 0; 

        protected System.DateTime _currentRegistered = System.DateTime.MinValue; 

        protected int _currentRegisteredAssociateId = 0; 

        protected System.DateTime _currentUpdated = System.DateTime.MinValue; 

        protected int _currentUpdatedAssociateId = 0; 

        protected string _currentDescription = string.Empty; 

                
		protected internal Ibdd3userRow(Ibdd3userRowIdxBase idx) 
			: base(idx)
		{
            // With an index operation the row shares that operation's table info. With null it
            // falls back to CustomTablesInfo.GetIbdd3userTableInfo().
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
		    }
			else
			{
				_tableInfo = CustomTablesInfo.GetIbdd3userTableInfo();
			}
		}

        public static Ibdd3userRow CreateNew()
        {
	        Ibdd3userRow rowClass = (Ibdd3userRow) ClassFactory.Create(typeof(Ibdd3userRow));
            return rowClass;
        }

		public static Ibdd3userRow GetFromReader(SoDataReader reader, Ibdd3userTableInfo tableInfo)
		{
			Ibdd3userRow rowClass = CreateNew();
			// If the key column reads null, the row is returned without loading and keeps its
			// default values. Otherwise Load fills it from the reader using the given table info.
			if (reader[tableInfo.Ibdd3userId] != null) rowClass.Load(reader, tableInfo);
			return rowClass;
		}

		public static Ibdd3userRow GetFromCustomSearch(CustomSearch query)
		{
			// The assignment uses the implicit conversion in Ibdd3userRowIdxBase, which calls
			// ToIbdd3userRow and so loads the row matching the search's restriction.
			Ibdd3userRow rowClass = query;
			return rowClass;
		}

        public static Ibdd3userRow GetFromIdxIbdd3userId(int ibdd3userId)
        {
            // Converted implicitly in the same way: the index operation is built and immediately
            // loaded into a row through ToIbdd3userRow.
            return new IdxIbdd3userId(ibdd3userId);
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
		    }
        }

		/// <summary>
		/// The strongly typed TableInfo object. <br/>
        /// This is same as <see cref="Row.TableInfo"/> but with a stronger type.
		/// </summary>
		public Ibdd3userTableInfo Ibdd3userTableInfo 
		{ 
			get
			{
				return _tableInfo;
			}
        }

        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        public override string ToString()
        {
            // Builds a label from the state flags, the current key and any non-empty string
            // fields, each followed by ", ". Example: a new row with Name set to "A" and empty
            // Reserved2 and Description gives "Ibdd3user [New] [Dirty] (0) A, ". It shows [Dirty]
            // because "A" differs from the persisted empty name.
            string s = "Ibdd3user ";
            if (IsNew) 
   				s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
			s += "(" + Ibdd3userId.ToString() + ") ";
			if (_currentName != string.Empty) s += _currentName + ", ";
			if (_currentReserved2 != string.Empty) s += _currentReserved2 + ", ";
			if (_currentDescription != string.Empty) s += _currentDescription + ", ";
            return s;
        }

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, so after SetPrimaryKey or UpdateRow the new id is the one
				// used. Convert.ToInt32 of an int returns it unchanged.
				return S.Parameter(System.Convert.ToInt32(_currentIbdd3userId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.Ibdd3userId;
			}
		}
		/// <summary>
		/// See base class description.
		/// </summary>
        public override bool IsNew
        {
            get
            {
				// A row counts as new until a nonzero key reaches the persisted field through
				// OnLoad or OnSaved. A row saved with a key of zero would therefore still report
				// itself as new.
				return _persistedIbdd3userId == 0;
            }
        }

        /// <summary>
        /// See <see cref="TableRowBase.IsDirty" />.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field is compared, the key included, and strings compare by value. Setting
                // a field back to its persisted value, or calling Reset, makes the row clean
                // again. Example: after SetPrimaryKey(5) on a new row, the current key 5 differs
                // from the persisted 0, so the row stays dirty until OnSaved copies the key
                // across.
                return !(_currentIbdd3userId == _persistedIbdd3userId 
			&& _currentAssociateId == _persistedAssociateId 
			&& _currentMask == _persistedMask 
			&& _currentName == _persistedName 
			&& _currentStatus == _persistedStatus 
			&& _currentReserved1 == _persistedReserved1 
			&& _currentReserved2 == _persistedReserved2 
			&& _currentRank == _persistedRank 
			&& _currentRegistered == _persistedRegistered 
			&& _currentRegisteredAssociateId == _persistedRegisteredAssociateId 
			&& _currentUpdated == _persistedUpdated 
			&& _currentUpdatedAssociateId == _persistedUpdatedAssociateId 
			&& _currentDescription == _persistedDescription);
            }
        }

		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{
			get 
			{ 
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                // An insert sends every column, including the current key value. An update sends
                // only the columns whose current value differs from the persisted one. Example: a
                // loaded row whose Mask went from 4 to 6 yields only the Mask pair, and an
                // unchanged saved row yields an empty collection.
                if (IsNew)
                {
					pairs[_tableInfo.Ibdd3userId] = S.Parameter(_currentIbdd3userId);
					pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					pairs[_tableInfo.Mask] = S.Parameter(_currentMask);
					pairs[_tableInfo.Name] = S.Parameter(_currentName);
					pairs[_tableInfo.Status] = S.Parameter(_currentStatus);
					pairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					pairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					pairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                else
                {
					// A saved row's key must not have changed. If the current key differs from the
					// persisted key, building the update throws SoIllegalOperationException and no
					// pairs are returned.
					if (_currentIbdd3userId != _persistedIbdd3userId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3user.Ibdd3userId) should be the same for an SQL UPDATE command!");

					if (_currentAssociateId != _persistedAssociateId) pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					if (_currentMask != _persistedMask) pairs[_tableInfo.Mask] = S.Parameter(_currentMask);
					if (_currentName != _persistedName) pairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentStatus != _persistedStatus) pairs[_tableInfo.Status] = S.Parameter(_currentStatus);
					if (_currentReserved1 != _persistedReserved1) pairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					if (_currentReserved2 != _persistedReserved2) pairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					if (_currentRank != _persistedRank) pairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentRegistered != _persistedRegistered) pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentDescription != _persistedDescription) pairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                return pairs;
			}
		}

		public virtual int Ibdd3userId
		{ 
			// The key has no setter. It changes through SetPrimaryKey, IdxIbdd3userId.UpdateRow,
			// Reset or OnLoad.
			get { return _currentIbdd3userId; } 
		}

		public virtual int AssociateId
		{ 
			get { return _currentAssociateId; } 
			
			set
			{ 
				// Assigning an equal value does nothing and raises no events. Otherwise
				// _onValueChange is raised with the column, the persisted value, the old current
				// value and the new value, then the field-specific event, and only then is the
				// value stored. Handlers therefore still read the old value from the property, and
				// an exception in a handler leaves the value unchanged.
				if (_currentAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.AssociateId, _persistedAssociateId, _currentAssociateId, value);
					if (_onAssociateIdChange != null)
						_onAssociateIdChange(this, _persistedAssociateId, _currentAssociateId, value);
					_currentAssociateId = value;
				}
			}
		}

		public virtual int Mask
		{ 
			get { return _currentMask; } 
			
			set
			{ 
				// Follows the same order as AssociateId: the general event, then OnMaskChange,
				// then the store.
				if (_currentMask != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Mask, _persistedMask, _currentMask, value);
					if (_onMaskChange != null)
						_onMaskChange(this, _persistedMask, _currentMask, value);
					_currentMask = value;
				}
			}
		}

		public virtual string Name
		{ 
			get { return _currentName; } 
			
			set
			{ 
				// Strings compare by value, so assigning an equal but separate string is ignored.
				// Null is accepted and differs from string.Empty, so setting null makes a row
				// dirty against a persisted empty name.
				if (_currentName != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null)
						_onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}
		}

		public virtual int Status
		{ 
			get { return _currentStatus; } 
			
			set
			{ 
				if (_currentStatus != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
					if (_onStatusChange != null)
						_onStatusChange(this, _persistedStatus, _currentStatus, value);
					_currentStatus = value;
				}
			}
		}

		public virtual int Reserved1
		{ 
			get { return _currentReserved1; } 
			
			set
			{ 
				if (_currentReserved1 != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
					if (_onReserved1Change != null)
						_onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
					_currentReserved1 = value;
				}
			}
		}

		public virtual string Reserved2
		{ 
			get { return _currentReserved2; } 
			
			set
			{ 
				if (_currentReserved2 != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
					if (_onReserved2Change != null)
						_onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
					_currentReserved2 = value;
				}
			}
		}

		public virtual short Rank
		{ 
			get { return _currentRank; } 
			
			set
			{ 
				// The property takes a short. Through the indexer or InternalSetValue, the boxed
				// value must also be a short.
				if (_currentRank != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null)
						_onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{ 
			get { return _currentRegistered; } 
			
			set
			{ 
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and raise no events.
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null)
						_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{ 
			get { return _currentRegisteredAssociateId; } 
			
			set
			{ 
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual System.DateTime Updated
		{ 
			get { return _currentUpdated; } 
			
			set
			{ 
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null)
						_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{ 
			get { return _currentUpdatedAssociateId; } 
			
			set
			{ 
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual string Description
		{ 
			get { return _currentDescription; } 
			
			set
			{ 
				if (_currentDescription != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
					if (_onDescriptionChange != null)
						_onDescriptionChange(this, _persistedDescription, _currentDescription, value);
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		/// The public add and remove accessors forward to the protected backing events, which the
		/// setter raises after _onValueChange.
		/// </summary>
		public event OnFieldChange<int> OnAssociateIdChange
		{ 
			add 
			{ 
				_onAssociateIdChange += value; 
			} 
			
			remove 
			{ 
				_onAssociateIdChange -= value; 
			}
		}

		public event OnFieldChange<int> OnMaskChange
		{ 
			add 
			{ 
				_onMaskChange += value; 
			} 
			
			remove 
			{ 
				_onMaskChange -= value; 
			}
		}

		public event OnFieldChange<string> OnNameChange
		{ 
			add 
			{ 
				_onNameChange += value; 
			} 
			
			remove 
			{ 
				_onNameChange -= value; 
			}
		}

		public event OnFieldChange<int> OnStatusChange
		{ 
			add 
			{ 
				_onStatusChange += value; 
			} 
			
			remove 
			{ 
				_onStatusChange -= value; 
			}
		}

		public event OnFieldChange<int> OnReserved1Change
		{ 
			add 
			{ 
				_onReserved1Change += value; 
			} 
			
			remove 
			{ 
				_onReserved1Change -= value; 
			}
		}

		public event OnFieldChange<string> OnReserved2Change
		{ 
			add 
			{ 
				_onReserved2Change += value; 
			} 
			
			remove 
			{ 
				_onReserved2Change -= value; 
			}
		}

		public event OnFieldChange<short> OnRankChange
		{ 
			add 
			{ 
				_onRankChange += value; 
			} 
			
			remove 
			{ 
				_onRankChange -= value; 
			}
		}

		public event OnFieldChange<System.DateTime> OnRegisteredChange
		{ 
			add 
			{ 
				_onRegisteredChange += value; 
			} 
			
			remove 
			{ 
				_onRegisteredChange -= value; 
			}
		}

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{ 
			add 
			{ 
				_onRegisteredAssociateIdChange += value; 
			} 
			
			remove 
			{ 
				_onRegisteredAssociateIdChange -= value; 
			}
		}

		public event OnFieldChange<System.DateTime> OnUpdatedChange
		{ 
			add 
			{ 
				_onUpdatedChange += value; 
			} 
			
			remove 
			{ 
				_onUpdatedChange -= value; 
			}
		}

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{ 
			add 
			{ 
				_onUpdatedAssociateIdChange += value; 
			} 
			
			remove 
			{ 
				_onUpdatedAssociateIdChange -= value; 
			}
		}

		public event OnFieldChange<string> OnDescriptionChange
		{ 
			add 
			{ 
				_onDescriptionChange += value; 
			} 
			
			remove 
			{ 
				_onDescriptionChange -= value; 
			}
		}

    	/// <summary>
        ///  See <see cref="TableRowBase.Resetting"/>.
        /// </summary>
        protected override void Reset()
        {
			// Discards edits by copying every persisted value, key included, to current. The
			// fields are written directly, so no change events are raised. OnLoad relies on this
			// to leave a freshly read row clean.
			_currentIbdd3userId = _persistedIbdd3userId;
			_currentAssociateId = _persistedAssociateId;
			_currentMask = _persistedMask;
			_currentName = _persistedName;
			_currentStatus = _persistedStatus;
			_currentReserved1 = _persistedReserved1;
			_currentReserved2 = _persistedReserved2;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentDescription = _persistedDescription;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires tableInfo to be an Ibdd3userTableInfo and replaces the one chosen
            // in the constructor. Each reader value is then unboxed with an exact-type cast, so
            // every column must return a non-null value of exactly that type; for example, Rank
            // must be a short, and a DBNull or a differently typed value throws
            // InvalidCastException.
            _tableInfo = (Ibdd3userTableInfo) tableInfo;
			_persistedIbdd3userId = (int) reader[_tableInfo.Ibdd3userId];
			_persistedAssociateId = (int) reader[_tableInfo.AssociateId];
			_persistedMask = (int) reader[_tableInfo.Mask];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedStatus = (int) reader[_tableInfo.Status];
			_persistedReserved1 = (int) reader[_tableInfo.Reserved1];
			_persistedReserved2 = (string) reader[_tableInfo.Reserved2];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedDescription = (string) reader[_tableInfo.Description];
            // Copies the freshly read values into current, so the row is not dirty and, for a
            // nonzero key, not new.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
			// Only the current key changes. The persisted key stays as it was until OnSaved, so
			// the row remains new and becomes dirty.
			_currentIbdd3userId = primaryKey;
        }
        protected override void OnSave(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            base.OnSave(batchSave);
        }
        protected override void OnSaved(bool bSucceeded)
        {
            // Persisted values catch up with current only after a successful insert or update.
            // After a failed save, or any other SQL type, the old persisted state is kept, so
            // IsNew and IsDirty are unchanged. The copy happens before base.OnSaved runs, so the
            // row is already clean at that point.
            if (bSucceeded && (SqlType == SqlType.IsUpdate || SqlType == SqlType.IsInsert))
            {
				_persistedIbdd3userId = _currentIbdd3userId;
				_persistedAssociateId = _currentAssociateId;
				_persistedMask = _currentMask;
				_persistedName = _currentName;
				_persistedStatus = _currentStatus;
				_persistedReserved1 = _currentReserved1;
				_persistedReserved2 = _currentReserved2;
				_persistedRank = _currentRank;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedDescription = _currentDescription;
            }
            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
			// Each current field is passed by ref, so the validator can replace a value in place.
			// Such replacements bypass the setters and raise no change events.
			rowValidator.ValidateField(ref _currentIbdd3userId, _tableInfo.Ibdd3userId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentMask, _tableInfo.Mask);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentReserved1, _tableInfo.Reserved1);
			rowValidator.ValidateField(ref _currentReserved2, _tableInfo.Reserved2);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }
        /// <summary>
        /// This is the abstract base class for all IndexOperations, <br/>
        /// i.e. the start classes for accessing data that uses a column from the
        /// database as an index, e.g. a PersonId.<br/>
        /// For example the property, GetFromName, in the ContactRow class uses 
        /// IdxPersonName as an IndexOperation on the Person.Column_Name column.
        /// See the documentation for details about 
        /// <see cref="Row.GetFromPrimaryKey(int)">GetFromPrimaryKey</see> and
        /// <see cref="CustomSearch" />.
        /// </summary>
        public abstract class Ibdd3userRowIdxBase : IdxBase<Ibdd3userTableInfo>
        {
            /// <summary>
            /// Every index operation starts from the shared table info obtained from
            /// CustomTablesInfo.
            /// </summary>
            protected Ibdd3userRowIdxBase()
                : base(CustomTablesInfo.GetIbdd3userTableInfo())
            {
            }
		
	        [Obsolete("Use the inherited TableInfo property instead.")]
			public Ibdd3userTableInfo Ibdd3userTableInfo 
			{ 
				get
				{
					return TableInfo;
				}
            }

            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRow"/>.
            /// This operation will check for and read a matching row into the Row class instance.
			/// <br/>Read more about deferred query performance and the performance benefits 
			/// of using this function as the last step of a query definition in the
			/// documentation.
            /// </summary>
            /// <returns>A <see cref="Ibdd3userRow"/> instance.</returns>
            public Ibdd3userRow ToIbdd3userRow()
            {
                // Passes a null handler on to RowLoad.
                return ToIbdd3userRow(null);
            }

            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRow"/>.
            /// This operation will check for and read a matching row into the Row class instance.
			/// <br/>Read more about deferred query performance and the performance benefits 
			/// of using this function as the last step of a query definition in the
			/// documentation.
            /// </summary>
	        /// <param name="handler">The <see cref="ITableRowLoadHandler"/> object to use 
			/// when loading the row. <see cref="ITableRowLoadHandler"/> gives the 
			/// row access to validated user rights for a specific table.</param>
            /// <returns>A <see cref="Ibdd3userRow"/> instance.</returns>
            public Ibdd3userRow ToIbdd3userRow(ITableRowLoadHandler handler)
            {
                // The index operation is passed to the factory along with the type, and RowLoad
                // then loads the row using the given handler, which may be null.
                Ibdd3userRow row = (Ibdd3userRow) ClassFactory.Create(typeof(Ibdd3userRow), this);
	            row.RowLoad(handler);
	            return row;
            }

            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRow"/>.
            /// This operation will check for and read a matching row into the Row class instance.
            /// <br/>Read more about deferred query performance and the performance benefits 
            /// of using this function as the last step of a query definition in the
            /// documentation.
            /// </summary>
            /// <param name="pThis">The <see cref="Ibdd3userRowIdxBase"/> instance to convert.</param>
            /// <returns>A <see cref="Ibdd3userRow"/> instance.</returns>
            public static implicit operator Ibdd3userRow(Ibdd3userRowIdxBase pThis)
            {
                // The conversion runs the load at once. A null pThis throws
                // NullReferenceException.
                return pThis.ToIbdd3userRow();
            }
            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRows"/>.
            /// This operation will check for and read matching row(s) into a <see cref="Ibdd3userRows"/> 
			/// collection object. 
            /// </summary>
            /// <returns>A <see cref="Ibdd3userRows"/> collection object.</returns>
            public Ibdd3userRows ToIbdd3userRows()
            {
                return ToIbdd3userRows(null);
            }

            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRows"/>.
            /// This operation will check for and read matching row(s) into a <see cref="Ibdd3userRows"/> 
			/// collection object. 
            /// </summary>
	        /// <param name="tableRowHandlerFactory"></param> The row handler factory to use when loading 
			/// the rows. <see cref="ITableRowLoadHandlerFactory"/> gives the rows
			/// access to validated user rights for a specific table.
            /// <returns>A <see cref="Ibdd3userRows"/> collection object.</returns>
            public Ibdd3userRows ToIbdd3userRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The collection is created from this index operation and the handler factory,
                // which may be null.
                Ibdd3userRows rows = (Ibdd3userRows) ClassFactory.Create(typeof(Ibdd3userRows), this, tableRowHandlerFactory);
		        return rows;
            }

            /// <summary>
            /// Converts the <see cref=" Ibdd3userRowIdxBase "/> to a <see cref="Ibdd3userRows"/>.
            /// This operation will check for and read matching row(s) into a <see cref="Ibdd3userRows"/> 
			/// collection object. 
            /// </summary>
            /// <param name="pThis">The <see cref="Ibdd3userRowIdxBase"/> instance to convert.</param>
            /// <returns>A <see cref="Ibdd3userRows"/> collection object.</returns>
            public static implicit operator Ibdd3userRows(Ibdd3userRowIdxBase pThis)
            {
                // The same as ToIbdd3userRows with a null handler factory, so converting a null
                // pThis also throws NullReferenceException.
                return pThis.ToIbdd3userRows();
            }
        }
        /// <summary>
        /// The Index Operation class for index operations based of primary key indexes.
        /// </summary>
        public abstract class Ibdd3userRowIdx : Ibdd3userRowIdxBase
        {
			protected Ibdd3userRowIdx()
            {
                // Do nothing
            }
        }

        /// <summary>
        /// IdxIbdd3userId is used to find rows by its primary key,&lt;br/&gt;
        /// i.e. Ibdd3userRow.GetFromIdxIbdd3userId(ibdd3userId).ToIbdd3userRow().
        /// In general, you should work with Row and Rows whereas
        /// IndexOperations only is used for fetching new data.
        /// </summary>
        public class IdxIbdd3userId : Ibdd3userRowIdx
        {
            /// <summary>
            /// The primary key value to match. The constructor sets it once, and it is never
            /// changed afterwards.
            /// </summary>
            private int _ibdd3userId;

            public IdxIbdd3userId(int ibdd3userId)
            {
                _ibdd3userId = ibdd3userId;
            }

            /// <summary>
            /// See <see cref="IIndexOperation.UpdateRow" />.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3userRow row = (Ibdd3userRow) baseRow;
                // Writes the searched key straight into the row's current field. This bypasses
                // change events, since Ibdd3userId has no setter.
                row._currentIbdd3userId = _ibdd3userId;
            }
            protected override Restriction InnerRestriction
            {
                // Restricts the query to the row whose key equals the stored id, passed as a
                // parameter rather than as literal text.
                get { return TableInfo.Ibdd3userId.Equal(S.Parameter(_ibdd3userId)); }
            }
        }

        /// <summary>
        /// Implements an customizable search primitive that can be used in cases where
        /// no other index operation works. This means that you should normally 
        /// use the other index operations on Row and Rows since they are more
        /// straight forward.
        /// </summary>
        public sealed class CustomSearch : Ibdd3userRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once here and exposed without a setter, so
                // callers add their ordering to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// See <see cref="IIndexOperation.UpdateRow" />.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// See <see cref="IndexOperations.IdxBase.InnerRestriction" />.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is null until Restriction is set or RestrictionAnd or RestrictionOr is
                    // called.
                    return _restriction;
                }
            }

            /// <summary>
            /// See <see cref="IndexOperations.IdxBase.InnerOrderBy" />.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Get/sets the restriction used when executing this custom search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting this replaces any restriction built by RestrictionAnd or RestrictionOr.
                // Setting null lets the next And or Or call start fresh.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the <see cref="OrderOperations.OrderBy" /> operation that will be
            /// performed when this row is executed.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Logical AND the current restriction with the parameter. Should be used
            /// when creating custom searches.
            /// </summary>
            /// <param name="rightHandSide">The restriction to AND with the current.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just takes rightHandSide, and later calls wrap the existing
                // restriction, so grouping follows call order. Example: RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) gives (a OR b) AND c.
                if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logical OR the current restriction with the parameter. Should be used
            /// when creating custom seraches.
            /// </summary>
            /// <param name="rightHandSide">The restriction to OR with the current.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but joins with Or. Mixed calls group left to right in the
                // same way.
                if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
