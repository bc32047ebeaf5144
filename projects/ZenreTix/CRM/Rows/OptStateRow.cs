/*
 * Represents one row of the OptState table as two copies of each of its ten columns: the values
 * last loaded or saved, and the values being edited. Property setters check permission, raise
 * change events and write only the edited copy. IsDirty compares the two copies, and
 * InnerFieldValuePairs turns the differences into insert or update parameters. OnLoad fills the
 * saved copy from a reader and then calls Reset to copy it into the edited copy. OnSaved copies
 * the edited copy back after a successful insert or update. The static GetFrom methods build index
 * objects, which the index classes' implicit operators turn into loaded rows.
 */
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[System.Obsolete("Table OptState is no longer in use", true)]
	public partial class OptStateRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Set by the constructor and replaced in OnLoad by the table info the reader was read
		/// with; every column lookup in this class goes through it.
		/// </summary>
		private OptStateTableInfo _tableInfo;
		/// <summary>
		/// Read by Key, which accepts only the Item, Heading and HeadingLink values and throws for
		/// any other.
		/// </summary>
		protected MDOListElementType _nodeType;

		#region Events

		/// <summary>
		/// Field-specific events, raised by each setter after the general _onValueChange and before
		/// the new value is stored, so handlers still see the old current value in the row.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		protected event OnFieldChange<short> _onRankChange;
		protected event OnFieldChange<string> _onTooltipChange;
		protected event OnFieldChange<short> _onDeletedChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion

		#region Field access by name
		/// <summary>
		/// Before matching, the name has its underscores removed and is lower-cased, so
		/// "Opt_State_Id", "OptStateId" and "OPTSTATEID" all reach the same case; a null name
		/// throws from Replace before the switch.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "optstateid":
						return OptStateId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			// The casts are unboxing casts, so value must be boxed as the column's exact type: a
			// boxed int for Rank throws InvalidCastException because Rank is short. Assignments go
			// through the properties, so the permission demand and change events apply as usual.
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "optstateid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "name":
						Name = (string)value;
						break;
					case "rank":
						Rank = (short)value;
						break;
					case "tooltip":
						Tooltip = (string)value;
						break;
					case "deleted":
						Deleted = (short)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// A loaded row answers only for a field whose parent is this exact table info object; a
		/// new row accepts any table info that IsSameTable reports as the same table. Any other
		/// field gives null. If the read right is missing, the type's empty value (0, String.Empty,
		/// DateTime.MinValue) is returned instead of the stored value. An unknown column name
		/// throws only when the table test has passed.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "optstateid":
						return _sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read) ? _persistedOptStateId : 0;
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue, but an unknown column name falls out
		/// of the switch and returns false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "optstateid":
						return _sentries.FieldRight(_tableInfo.OptStateId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion

		#region Fields // persisted and current

		/// <summary>
		/// The persisted fields hold the last loaded or saved values, and the current fields hold
		/// edits. A persisted key of 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedOptStateId = 0;
		protected string _persistedName = String.Empty;
		protected short _persistedRank = 0;
		protected string _persistedTooltip = String.Empty;
		protected short _persistedDeleted = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		protected int _currentOptStateId = 0;
		protected string _currentName = String.Empty;
		protected short _currentRank = 0;
		protected string _currentTooltip = String.Empty;
		protected short _currentDeleted = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

		#endregion

		#region Handling class factory instances
		/// <summary>
		/// The row takes its table info from the index that created it, so the row and its query
		/// share one table info object; a null index falls back to the one from
		/// TablesInfo.GetOptStateTableInfo.
		/// </summary>
		protected internal OptStateRow(OptStateRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetOptStateTableInfo();
		}

		[Obsolete("Table OptState is no longer in use", true)]
		static public OptStateRow CreateNew()
		{
			OptStateRow row = (OptStateRow)ClassFactory.Create(typeof(OptStateRow));
			return row;
		}

		[Obsolete("Table OptState is no longer in use", true)]
		static public OptStateRow GetFromReader(SoDataReader reader, OptStateTableInfo tableInfo)
		{
			// Loads only when the reader's key column is non-null; otherwise the caller gets a
			// blank row whose persisted key is 0, so IsNew is true.
			OptStateRow row = OptStateRow.CreateNew();
			if (reader[tableInfo.OptStateId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		[Obsolete("Table OptState is no longer in use", true)]
		static public OptStateRow GetFromCustomSearch(OptStateRow.CustomSearch query)
		{
			// The cast to OptStateRowIdxBase selects that class's implicit operator, which calls
			// ToOptStateRow: it creates a row bound to the query and runs RowLoad on it.
			OptStateRow result = (OptStateRow)(OptStateRow.OptStateRowIdxBase)query;
			return result;
		}

		[Obsolete("Table OptState is no longer in use", true)]
		static public OptStateRow GetFromIdxName(string name)
		{
			// Returning the index where a row is expected triggers the implicit conversion, so the
			// lookup by name runs here, not later.
			return new OptStateRow.IdxName(name);
		}

		[Obsolete("Table OptState is no longer in use", true)]
		static public OptStateRow GetFromIdxOptStateId(int optStateId)
		{
			return new OptStateRow.IdxOptStateId(optStateId);
		}
		#endregion

		#region Handling tableInfo
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public OptStateTableInfo OptStateTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion

		#region ToString, SetDefaults a.s.o
		/// <summary>
		/// The default values come from RowDefaulter, not from this class.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		/// <summary>
		/// Example: an unsaved row with key 0, Name "Open" and an empty Tooltip gives "OptState
		/// [New] [Dirty] (0) Open, ". It is dirty because the persisted Name is still empty. Empty
		/// strings are left out.
		/// </summary>
		public override string ToString()
		{
			String result = "OptState ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result += "(" + _currentOptStateId.ToString() + ") ";
			if (_currentName != String.Empty) result += _currentName + ", ";
			if (_currentTooltip != String.Empty) result += _currentTooltip + ", ";
			return result;
		}

		public MDOListElementType ElementType
		{
			get
			{
				return _nodeType;
			}
			set
			{
				_nodeType = value;
			}
		}

		/// <summary>
		/// Only the three list-element types listed resolve to the row key; any other _nodeType
		/// throws, so ElementType must be set before Key is read.
		/// </summary>
		public int Key
		{
			get
			{
				switch (_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return this.OptStateId;
					default:
						throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName);
				}
			}
		}

		/// <summary>
		/// The list element's value is the row object itself.
		/// </summary>
		public Object Value { get { return this; } }
		#endregion

		#region Primary key methods
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key is used, so a key set through SetPrimaryKey before saving is
				// already in effect here.
				return S.Parameter(Convert.ToInt32(_currentOptStateId));
			}
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OptStateId;
			}
		}
		#endregion

		#region "Is" properties
		/// <summary>
		/// Depends only on the persisted key, so SetPrimaryKey alone does not clear it; it clears
		/// once OnSaved copies a nonzero key into the persisted field.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedOptStateId == 0;
			}
		}

		/// <summary>
		/// The key is one of the ten compared pairs. Strings are compared by value, so assigning an
		/// equal string leaves the row clean.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return !(_currentOptStateId == _persistedOptStateId &&
					_currentName == _persistedName &&
					_currentRank == _persistedRank &&
					_currentTooltip == _persistedTooltip &&
					_currentDeleted == _persistedDeleted &&
					_currentRegistered == _persistedRegistered &&
					_currentRegisteredAssociateId == _persistedRegisteredAssociateId &&
					_currentUpdated == _persistedUpdated &&
					_currentUpdatedAssociateId == _persistedUpdatedAssociateId &&
					_currentUpdatedCount == _persistedUpdatedCount);
			}
		}

		/// <summary>
		/// For a new row every column is sent, including the current key, and the short columns are
		/// widened to int parameters. For an existing row only changed columns are added. For
		/// example, if only Rank went from 1 to 2, the collection holds just Rank = 2. If nothing
		/// changed, the collection is empty.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection col = new ArgumentParameterCollection();
				if (IsNew)
				{
					col[_tableInfo.OptStateId] = S.Parameter(_currentOptStateId);
					col[_tableInfo.Name] = S.Parameter(_currentName);
					col[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					col[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					col[_tableInfo.Deleted] = S.Parameter((int)_currentDeleted);
					col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					col[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else
				{
					// An UPDATE identifies the row by its key, so a current key that differs from
					// the stored one is refused rather than written.
					if (!(_currentOptStateId == _persistedOptStateId))
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptState.OptStateId) should be the same for an SQL UPDATE command!");
					if (_currentName != _persistedName)
						col[_tableInfo.Name] = S.Parameter(_currentName);
					if (!(_currentRank == _persistedRank))
						col[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					if (_currentTooltip != _persistedTooltip)
						col[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (!(_currentDeleted == _persistedDeleted))
						col[_tableInfo.Deleted] = S.Parameter((int)_currentDeleted);
					if (_currentRegistered != _persistedRegistered)
						col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (!(_currentRegisteredAssociateId == _persistedRegisteredAssociateId))
						col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (!(_currentUpdatedAssociateId == _persistedUpdatedAssociateId))
						col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (!(_currentUpdatedCount == _persistedUpdatedCount))
						col[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				return col;
			}
		}
		#endregion

		#region Public properties (currently without setters for primary keys)
		public virtual Int32 OptStateId
		{
			get { return _currentOptStateId; }
		}

		public virtual String Name
		{
			get { return _currentName; }
			set
			{
				// The demand comes before the equality test, so even assigning the same value
				// needs the permission. Both events fire before the assignment, so if a handler
				// throws, the field keeps its old value.
				SoStrongName.Permission.Demand();

				if (_currentName != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}
		}

		public virtual Int16 Rank
		{
			get { return _currentRank; }
			set
			{
				// Same pattern as Name: demand, then skip when the value is unchanged, general
				// event, Rank event, then store.
				SoStrongName.Permission.Demand();

				if (_currentRank != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null) _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}
		}

		public virtual String Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentTooltip != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Tooltip, _persistedTooltip, _currentTooltip, value);
					if (_onTooltipChange != null) _onTooltipChange(this, _persistedTooltip, _currentTooltip, value);
					_currentTooltip = value;
				}
			}
		}

		public virtual Int16 Deleted
		{
			get { return _currentDeleted; }
			set
			{
				// Deleted is a short column; the setter checks no range, so any short value is
				// stored and later sent as an int parameter.
				SoStrongName.Permission.Demand();

				if (_currentDeleted != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Deleted, _persistedDeleted, _currentDeleted, value);
					if (_onDeletedChange != null) _onDeletedChange(this, _persistedDeleted, _currentDeleted, value);
					_currentDeleted = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentRegistered != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}

		public virtual Int32 RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				// Only the current copy changes; the persisted value stays until OnSaved, which is
				// what makes IsDirty report the edit.
				SoStrongName.Permission.Demand();

				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentUpdated != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}

		public virtual Int32 UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual Int16 UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				// UpdatedCount is set like any other column; nothing in this class increments it
				// on save.
				SoStrongName.Permission.Demand();

				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion

		#region Public events
		/// <summary>
		/// The public events only forward add and remove to the protected event fields that the
		/// setters raise.
		/// </summary>
		public event OnFieldChange<string> OnNameChange { add { _onNameChange += value; } remove { _onNameChange -= value; } }
		public event OnFieldChange<short> OnRankChange { add { _onRankChange += value; } remove { _onRankChange -= value; } }
		public event OnFieldChange<string> OnTooltipChange { add { _onTooltipChange += value; } remove { _onTooltipChange -= value; } }
		public event OnFieldChange<short> OnDeletedChange { add { _onDeletedChange += value; } remove { _onDeletedChange -= value; } }
		public event OnFieldChange<DateTime> OnRegisteredChange { add { _onRegisteredChange += value; } remove { _onRegisteredChange -= value; } }
		public event OnFieldChange<int> OnRegisteredAssociateIdChange { add { _onRegisteredAssociateIdChange += value; } remove { _onRegisteredAssociateIdChange -= value; } }
		public event OnFieldChange<DateTime> OnUpdatedChange { add { _onUpdatedChange += value; } remove { _onUpdatedChange -= value; } }
		public event OnFieldChange<int> OnUpdatedAssociateIdChange { add { _onUpdatedAssociateIdChange += value; } remove { _onUpdatedAssociateIdChange -= value; } }
		public event OnFieldChange<short> OnUpdatedCountChange { add { _onUpdatedCountChange += value; } remove { _onUpdatedCountChange -= value; } }
		#endregion

		/// <summary>
		/// Drops all edits by copying each persisted value over its current value, after which
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentOptStateId = _persistedOptStateId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Each column is read with a direct cast, so the reader must supply exactly Int32, String,
		/// Int16 or DateTime values. Reset runs last so a freshly loaded row starts clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (OptStateTableInfo)tableInfo;
			_persistedOptStateId = (Int32)reader[_tableInfo.OptStateId];
			_persistedName = (String)reader[_tableInfo.Name];
			_persistedRank = (Int16)reader[_tableInfo.Rank];
			_persistedTooltip = (String)reader[_tableInfo.Tooltip];
			_persistedDeleted = (Int16)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		/// <summary>
		/// Only the current key is set; IsNew stays true until a successful save copies the key
		/// into the persisted field.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentOptStateId = (int)primaryKey;
		}

		/// <summary>
		/// Adds no behavior; the save is left entirely to the base class.
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		/// <summary>
		/// The copy happens only after a successful insert or update; a failed save or any other
		/// SqlType leaves the persisted values as they were. The base handler runs afterward, so it
		/// sees the row already clean and, with a nonzero key, no longer new.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedOptStateId = _currentOptStateId;
				_persistedName = _currentName;
				_persistedRank = _currentRank;
				_persistedTooltip = _currentTooltip;
				_persistedDeleted = _currentDeleted;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			base.OnSaved(bSucceeded);
		}
		/// <summary>
		/// Each current field is passed by ref, so the validator can rewrite it in place. The
		/// persisted copies are untouched, so a rewritten value then counts as a change in IsDirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentOptStateId, _tableInfo.OptStateId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	}
}
