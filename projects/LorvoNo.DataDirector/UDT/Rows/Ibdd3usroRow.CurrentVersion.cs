/*
 * Keeps one record of a custom table as two parallel sets of thirteen fields: the values last read
 * from or written to the database, and the values currently being edited. Comparing the two sets
 * decides whether the row is new, whether it is dirty, and which columns a save must send.
 * Property setters and the name-based indexer change only the current set, and they raise change
 * events before writing. OnLoad fills the persisted set from a data reader and then copies it
 * across with Reset, while OnSaved copies the current set back after a successful insert or
 * update. Nested index classes locate a row, either by primary key or by a restriction the caller
 * builds, and convert implicitly into a loaded row or a row collection through the class factory.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
	public class Ibdd3usroRow : TableRowBase
	{
		/// <summary>
		/// Column metadata that keys change events, save parameters, reader lookups and field-right
		/// checks; it is set in the constructor and replaced by whatever table info OnLoad
		/// receives.
		/// </summary>
		private Ibdd3usroTableInfo _tableInfo;
		/// <summary>
		/// Values as last known in the database; a zero key here is what makes IsNew true, so a row
		/// that was never loaded or saved keeps all of these defaults.
		/// </summary>
		protected int _persistedIbdd3usroId = Convert.ToInt32(0);
		protected int _persistedIbdd3userId = Convert.ToInt32(0);
		protected int _persistedIbdd3roleId = Convert.ToInt32(0);
		protected string _persistedName = Convert.ToString(string.Empty);
		protected int _persistedStatus = Convert.ToInt32(0);
		protected int _persistedReserved1 = Convert.ToInt32(0);
		protected string _persistedReserved2 = Convert.ToString(string.Empty);
		protected Int16 _persistedRank = Convert.ToInt16(0);
		/// <summary>
		/// Dates start at DateTime.MinValue in both sets, so an untouched date column never makes
		/// the row dirty.
		/// </summary>
		protected DateTime _persistedRegistered = Convert.ToDateTime(DateTime.MinValue);
		protected int _persistedRegisteredAssociateId = Convert.ToInt32(0);
		protected DateTime _persistedUpdated = Convert.ToDateTime(DateTime.MinValue);
		protected int _persistedUpdatedAssociateId = Convert.ToInt32(0);
		protected string _persistedDescription = Convert.ToString(string.Empty);
		/// <summary>
		/// Values being edited; IsDirty and InnerFieldValuePairs compare each of these with its
		/// persisted twin, and Reset or OnSaved realigns the two sets.
		/// </summary>
		protected int _currentIbdd3usroId = Convert.ToInt32(0);
		protected int _currentIbdd3userId = Convert.ToInt32(0);
		protected int _currentIbdd3roleId = Convert.ToInt32(0);
		protected string _currentName = Convert.ToString(string.Empty);
		protected int _currentStatus = Convert.ToInt32(0);
		protected int _currentReserved1 = Convert.ToInt32(0);
		protected string _currentReserved2 = Convert.ToString(string.Empty);
		protected Int16 _currentRank = Convert.ToInt16(0);
		protected DateTime _currentRegistered = Convert.ToDateTime(DateTime.MinValue);
		protected int _currentRegisteredAssociateId = Convert.ToInt32(0);
		protected DateTime _currentUpdated = Convert.ToDateTime(DateTime.MinValue);
		protected int _currentUpdatedAssociateId = Convert.ToInt32(0);
		protected string _currentDescription = Convert.ToString(string.Empty);

		/// <summary>
		/// The key has no public setter; it changes only through SetPrimaryKey,
		/// IdxIbdd3usroId.UpdateRow, OnLoad via Reset, or a validator given it by ref.
		/// </summary>
		public virtual int Ibdd3usroId { get { return _currentIbdd3usroId; } }

		/// <summary>
		/// Every writable column property follows this pattern: assigning the value already held
		/// does nothing, otherwise the general _onValueChange handler and then the column's own
		/// event are raised before the field is written.
		/// </summary>
		public virtual int Ibdd3userId
		{
			get { return _currentIbdd3userId; }
			set
			{
				if (_currentIbdd3userId != value)
				{
					// Handlers get the persisted value, the old current value and the proposed
					// value; because the field is assigned only afterwards, a handler reading
					// Ibdd3userId still sees the old value, and a handler that throws leaves the
					// field unchanged.
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Ibdd3userId, _persistedIbdd3userId, _currentIbdd3userId, value);
					if (_onIbdd3userIdChange != null)
						_onIbdd3userIdChange(this, _persistedIbdd3userId, _currentIbdd3userId, value);
					_currentIbdd3userId = value;
				}
			}
		}

		public virtual int Ibdd3roleId
		{
			get { return _currentIbdd3roleId; }
			set
			{
				if (_currentIbdd3roleId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Ibdd3roleId, _persistedIbdd3roleId, _currentIbdd3roleId, value);
					if (_onIbdd3roleIdChange != null)
						_onIbdd3roleIdChange(this, _persistedIbdd3roleId, _currentIbdd3roleId, value);
					_currentIbdd3roleId = value;
				}
			}
		}

		/// <summary>
		/// For strings, != compares contents, so assigning an equal but separate string raises no
		/// events, while assigning null over an empty string counts as a change.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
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

		/// <summary>
		/// Rank is held as Int16, so the indexer and InternalSetValue need a boxed Int16 for it; a
		/// boxed int fails the unboxing cast.
		/// </summary>
		public virtual Int16 Rank
		{
			get { return _currentRank; }
			set
			{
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

		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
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

		public virtual DateTime Updated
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
		/// Takes its table info from the index that will locate the row; with no index it falls
		/// back to the shared definition from CustomTablesInfo.
		/// </summary>
		protected internal Ibdd3usroRow(Ibdd3usroRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = CustomTablesInfo.GetIbdd3usroTableInfo();
		}

		/// <summary>
		/// Creation goes through the class factory rather than the constructor, and the result is
		/// cast, so the factory must yield an Ibdd3usroRow or a type derived from it.
		/// </summary>
		public static Ibdd3usroRow CreateNew()
		{
			var row = (Ibdd3usroRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3usroRow));
			return row;
		}

		public static Ibdd3usroRow GetFromReader(ZenreTix.Data.SoDataReader reader, Ibdd3usroTableInfo tableInfo)
		{
			// The row is created blank and loaded only when the reader's key column is not null;
			// otherwise the caller gets a new, empty row instead of an error.
			var row = CreateNew();
			if (reader[tableInfo.Ibdd3usroId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		public static Ibdd3usroRow GetFromCustomSearch(CustomSearch query)
		{
			// The assignment uses the implicit conversion declared on Ibdd3usroRowIdxBase, which
			// creates a row bound to the search and calls RowLoad on it.
			Ibdd3usroRow row = query;
			return row;
		}

		public static Ibdd3usroRow GetFromIdxIbdd3usroId(int ibdd3usroId)
		{
			// Uses the same implicit conversion as GetFromCustomSearch, with an index whose
			// restriction matches the given key.
			return new IdxIbdd3usroId(ibdd3usroId);
		}

		public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }

		public Ibdd3usroTableInfo Ibdd3usroTableInfo { get { return _tableInfo; } }

		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		/// <summary>
		/// Builds a debug label from the state flags, the key and the non-empty text columns; for
		/// example, a new row with only Name set to "Alpha" gives "Ibdd3usro [New] [Dirty] (0)
		/// Alpha, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string toReturn = "Ibdd3usro ";
			if (IsNew)
				toReturn += "[New] ";
			if (IsDirty)
				toReturn += "[Dirty] ";
			toReturn += "(" + Ibdd3usroId + ") ";
			if (_currentName != string.Empty) toReturn += _currentName + ", ";
			if (_currentReserved2 != string.Empty) toReturn += _currentReserved2 + ", ";
			if (_currentDescription != string.Empty) toReturn += _currentDescription + ", ";
			return toReturn;
		}

		/// <summary>
		/// Uses the current key, so after SetPrimaryKey the new value is what identifies the row.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get {return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentIbdd3usroId));} }

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.Ibdd3usroId; } }

		/// <summary>
		/// A row counts as new purely because its persisted key is zero; SetPrimaryKey alone does
		/// not change this, only a load or a successful OnSaved does.
		/// </summary>
		public override bool IsNew { get { return (_persistedIbdd3usroId == Convert.ToInt32(0)); } }

		/// <summary>
		/// True when any of the thirteen columns differs between the two sets, the key included, so
		/// a row given a key by SetPrimaryKey stays dirty until OnSaved copies it across.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentIbdd3usroId != _persistedIbdd3usroId
					|| _currentIbdd3userId != _persistedIbdd3userId
					|| _currentIbdd3roleId != _persistedIbdd3roleId
					|| _currentName != _persistedName
					|| _currentStatus != _persistedStatus
					|| _currentReserved1 != _persistedReserved1
					|| _currentReserved2 != _persistedReserved2
					|| _currentRank != _persistedRank
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentDescription != _persistedDescription
					;
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				// A new row sends every column, key included, even those still at their defaults.
				if (IsNew)
				{
					pairs[_tableInfo.Ibdd3usroId] = ZenreTix.Data.S.Parameter(_currentIbdd3usroId);
					pairs[_tableInfo.Ibdd3userId] = ZenreTix.Data.S.Parameter(_currentIbdd3userId);
					pairs[_tableInfo.Ibdd3roleId] = ZenreTix.Data.S.Parameter(_currentIbdd3roleId);
					pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
					pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
					pairs[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
					pairs[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
					pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
					pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
				}
				else
				{
					// An existing row sends only changed columns; a loaded row with Status changed
					// from 1 to 2 and nothing else touched yields a single Status pair, and an
					// unchanged row yields an empty collection. A changed key is refused because
					// the update must address the persisted row.
					if (_currentIbdd3usroId != _persistedIbdd3usroId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3usro.Ibdd3usroId) should be the same for an SQL UPDATE command!");
					if (_currentIbdd3userId != _persistedIbdd3userId)
						pairs[_tableInfo.Ibdd3userId] = ZenreTix.Data.S.Parameter(_currentIbdd3userId);
					if (_currentIbdd3roleId != _persistedIbdd3roleId)
						pairs[_tableInfo.Ibdd3roleId] = ZenreTix.Data.S.Parameter(_currentIbdd3roleId);
					if (_currentName != _persistedName)
						pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
					if (_currentStatus != _persistedStatus)
						pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
					if (_currentReserved1 != _persistedReserved1)
						pairs[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
					if (_currentReserved2 != _persistedReserved2)
						pairs[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
					if (_currentRank != _persistedRank)
						pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
					if (_currentRegistered != _persistedRegistered)
						pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentDescription != _persistedDescription)
						pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
				}

				return pairs;
			}
		}

		/// <summary>
		/// Public subscription wrappers over the protected per-column events; each handler receives
		/// the row, the persisted value, the old current value and the new value, and runs after
		/// the general _onValueChange handler.
		/// </summary>
		public event OnFieldChange<int> OnIbdd3userIdChange
		{
			add { _onIbdd3userIdChange += value; }
			remove { _onIbdd3userIdChange -= value; }
		}

		public event OnFieldChange<int> OnIbdd3roleIdChange
		{
			add { _onIbdd3roleIdChange += value; }
			remove { _onIbdd3roleIdChange -= value; }
		}

		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		public event OnFieldChange<int> OnStatusChange
		{
			add { _onStatusChange += value; }
			remove { _onStatusChange -= value; }
		}

		public event OnFieldChange<int> OnReserved1Change
		{
			add { _onReserved1Change += value; }
			remove { _onReserved1Change -= value; }
		}

		public event OnFieldChange<string> OnReserved2Change
		{
			add { _onReserved2Change += value; }
			remove { _onReserved2Change -= value; }
		}

		public event OnFieldChange<Int16> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		public event OnFieldChange<string> OnDescriptionChange
		{
			add { _onDescriptionChange += value; }
			remove { _onDescriptionChange -= value; }
		}

		/// <summary>
		/// Backing events raised only by the property setters; the direct field writes in Reset,
		/// OnLoad, OnSaved, Validate and UpdateRow raise none of them.
		/// </summary>
		protected event OnFieldChange<int> _onIbdd3userIdChange;

		protected event OnFieldChange<int> _onIbdd3roleIdChange;

		protected event OnFieldChange<string> _onNameChange;

		protected event OnFieldChange<int> _onStatusChange;

		protected event OnFieldChange<int> _onReserved1Change;

		protected event OnFieldChange<string> _onReserved2Change;

		protected event OnFieldChange<Int16> _onRankChange;

		protected event OnFieldChange<DateTime> _onRegisteredChange;

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		protected event OnFieldChange<DateTime> _onUpdatedChange;

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		protected event OnFieldChange<string> _onDescriptionChange;

		/// <summary>
		/// Discards edits by copying persisted values into the current set without raising change
		/// events; afterwards IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentIbdd3usroId = _persistedIbdd3usroId;
			_currentIbdd3userId = _persistedIbdd3userId;
			_currentIbdd3roleId = _persistedIbdd3roleId;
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

		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if table info of another type is passed; the
			// stored info then serves all later lookups.
			_tableInfo = (Ibdd3usroTableInfo)tableInfo;

			// Only the persisted set is filled from the reader; Reset at the end makes the current
			// set match, leaving a clean row that is not new whenever the key read is non-zero.
			_persistedIbdd3usroId = Convert.ToInt32(reader[_tableInfo.Ibdd3usroId]);
			_persistedIbdd3userId = Convert.ToInt32(reader[_tableInfo.Ibdd3userId]);
			_persistedIbdd3roleId = Convert.ToInt32(reader[_tableInfo.Ibdd3roleId]);
			_persistedName = Convert.ToString(reader[_tableInfo.Name]);
			_persistedStatus = Convert.ToInt32(reader[_tableInfo.Status]);
			_persistedReserved1 = Convert.ToInt32(reader[_tableInfo.Reserved1]);
			_persistedReserved2 = Convert.ToString(reader[_tableInfo.Reserved2]);
			_persistedRank = Convert.ToInt16(reader[_tableInfo.Rank]);
			_persistedRegistered = Convert.ToDateTime(reader[_tableInfo.Registered]);
			_persistedRegisteredAssociateId = Convert.ToInt32(reader[_tableInfo.RegisteredAssociateId]);
			_persistedUpdated = Convert.ToDateTime(reader[_tableInfo.Updated]);
			_persistedUpdatedAssociateId = Convert.ToInt32(reader[_tableInfo.UpdatedAssociateId]);
			_persistedDescription = Convert.ToString(reader[_tableInfo.Description]);

			Reset();
		}

		/// <summary>
		/// Changes only the current key and leaves the persisted key as it was, so a new row stays
		/// new and the key goes into its insert pairs.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentIbdd3usroId = primaryKey;
		}

		protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// Only a successful insert or update turns current values into persisted ones; a
			// failed save or any other SqlType leaves both sets alone, so the row stays dirty and
			// a new row stays new.
			if (bSucceeded &&
				(SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				_persistedIbdd3usroId = _currentIbdd3usroId;
				_persistedIbdd3userId = _currentIbdd3userId;
				_persistedIbdd3roleId = _currentIbdd3roleId;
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
			
			// The base handler runs after the copy, so it already sees IsNew and IsDirty in their
			// post-save state.
			base.OnSaved(bSucceeded);
		}

		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched after removing underscores and lowercasing, so
				// "Ibdd3_User_Id" and "IBDD3USERID" reach the same case; a null name throws before
				// any matching.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3usroid": return Ibdd3usroId;
					case "ibdd3userid": return Ibdd3userId;
					case "ibdd3roleid": return Ibdd3roleId;
					case "name": return Name;
					case "status": return Status;
					case "reserved1": return Reserved1;
					case "reserved2": return Reserved2;
					case "rank": return Rank;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "description": return Description;
					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Assignments go through the public properties, so change events fire just as for
				// direct assignment; the casts unbox, so the value must already be of the exact
				// column type, and null fails for every value-type column.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3usroid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
					case "ibdd3userid": Ibdd3userId = (int)value; break;
					case "ibdd3roleid": Ibdd3roleId = (int)value; break;
					case "name": Name = (string)value; break;
					case "status": Status = (int)value; break;
					case "reserved1": Reserved1 = (int)value; break;
					case "reserved2": Reserved2 = (string)value; break;
					case "rank": Rank = (Int16)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "description": Description = (string)value; break;
					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same mapping and casts as the indexer setter, so both entry points raise the
		/// same events and reject the key in the same way.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.Replace("_", "").ToLowerInvariant())
			{
				case "ibdd3usroid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
				case "ibdd3userid": Ibdd3userId = (int)value; break;
				case "ibdd3roleid": Ibdd3roleId = (int)value; break;
				case "name": Name = (string)value; break;
				case "status": Status = (int)value; break;
				case "reserved1": Reserved1 = (int)value; break;
				case "reserved2": Reserved2 = (string)value; break;
				case "rank": Rank = (Int16)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "description": Description = (string)value; break;
				default:
					throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// && binds tighter than ||: a loaded row accepts only a field whose Parent equals this
			// row's TableInfo, while a new row accepts any field whose table IsSameTable reports
			// as matching; any other field gives null.
			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Without read right for the column, the caller gets the type default instead of
				// the stored value: 0 for numbers, an empty string for text and DateTime.MinValue
				// for dates.
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3usroid":
						return _sentries.FieldRight(_tableInfo.Ibdd3usroId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedIbdd3usroId: default(int);
					case "ibdd3userid":
						return _sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedIbdd3userId: default(int);
					case "ibdd3roleid":
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedIbdd3roleId: default(int);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedName: string.Empty;
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedStatus: default(int);
					case "reserved1":
						return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedReserved1: default(int);
					case "reserved2":
						return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedReserved2: string.Empty;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedRank: default(Int16);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedRegistered: default(DateTime);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedRegisteredAssociateId: default(int);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUpdated: default(DateTime);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedUpdatedAssociateId: default(int);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)? _persistedDescription: string.Empty;
					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Applies the same table gate as GetPersistedFieldValue and reports true only when the
		/// column has read right; unlike that method, an unknown field name returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3usroid":
						return _sentries.FieldRight(_tableInfo.Ibdd3usroId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "ibdd3userid":
						return _sentries.FieldRight(_tableInfo.Ibdd3userId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "ibdd3roleid":
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "reserved1":
						return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "reserved2":
						return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		/// Each current field is passed by ref, which lets the validator replace its value
		/// directly; such replacements bypass the setters and raise no change events.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentIbdd3usroId, _tableInfo.Ibdd3usroId);
			rowValidator.ValidateField(ref _currentIbdd3userId, _tableInfo.Ibdd3userId);
			rowValidator.ValidateField(ref _currentIbdd3roleId, _tableInfo.Ibdd3roleId);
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
		/// Base for index objects that say how rows are found; each one is bound to the table info
		/// from CustomTablesInfo, which the row constructor then adopts.
		/// </summary>
		public abstract class Ibdd3usroRowIdxBase : IdxBase<Ibdd3usroTableInfo>
		{
			protected Ibdd3usroRowIdxBase()
				: base(CustomTablesInfo.GetIbdd3usroTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public Ibdd3usroTableInfo Ibdd3usroTableInfo { get { return TableInfo; } }

			public Ibdd3usroRow ToIbdd3usroRow()
			{
				return ToIbdd3usroRow(null);
			}

			/// <summary>
			/// Creates the row through the class factory with this index as argument, then calls
			/// RowLoad with the optional handler, so the returned row is already loaded.
			/// </summary>
			public Ibdd3usroRow ToIbdd3usroRow(ITableRowLoadHandler handler)
			{
				var toReturn = (Ibdd3usroRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3usroRow), this);
				toReturn.RowLoad(handler);
				return toReturn;
			}

			/// <summary>
			/// Lets an index be used wherever a row is expected; each conversion creates and loads
			/// a fresh row.
			/// </summary>
			public static implicit operator Ibdd3usroRow(Ibdd3usroRowIdxBase pThis)
			{
				return pThis.ToIbdd3usroRow();
			}

			public Ibdd3usroRows ToIbdd3usroRows()
			{
				return ToIbdd3usroRows(null);
			}

			public Ibdd3usroRows ToIbdd3usroRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection is created through the factory from the index and the handler
				// factory; no load call is made here.
				var toReturn = (Ibdd3usroRows)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3usroRows), this, tableRowHandlerFactory);
				return toReturn;
			}

			public static implicit operator Ibdd3usroRows(Ibdd3usroRowIdxBase pThis)
			{
				return pThis.ToIbdd3usroRows();
			}
		}

		/// <summary>
		/// Shared base for the concrete indexes below; it adds nothing to Ibdd3usroRowIdxBase.
		/// </summary>
		public abstract class Ibdd3usroRowIdx : Ibdd3usroRowIdxBase
		{
			protected Ibdd3usroRowIdx()
				: base()
			{}
		} 

		/// <summary>
		/// Locates one row by key: its restriction compares the key column with the value given to
		/// the constructor.
		/// </summary>
		public class IdxIbdd3usroId : Ibdd3usroRowIdx
		{
			private int _ibdd3usroId;

			public IdxIbdd3usroId(int ibdd3usroId)
			{
				_ibdd3usroId = ibdd3usroId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (Ibdd3usroRow)baseRow;
				// Stamps the searched key into the row's current set only, leaving the persisted
				// key untouched.
				row._currentIbdd3usroId = _ibdd3usroId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.Ibdd3usroId.Equal(ZenreTix.Data.S.Parameter(_ibdd3usroId)); }
			}
		}
		
		/// <summary>
		/// Index built by the caller from any restriction and ordering; until a restriction is set,
		/// InnerRestriction is null.
		/// </summary>
		public sealed class CustomSearch : Ibdd3usroRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by object exists from construction and has only a getter, so callers
				// add ordering to it rather than replace it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Leaves the row unchanged, unlike IdxIbdd3usroId, which copies its key in.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Assigning replaces any restriction built so far with RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// The first call just stores the restriction; later calls put the existing restriction
			/// on the left, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds (a Or
			/// b) And c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Accumulates in the same way as RestrictionAnd, but combines with Or.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
