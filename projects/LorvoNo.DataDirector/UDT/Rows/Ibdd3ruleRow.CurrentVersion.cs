/*
 * Maps one row of a table with thirteen columns onto two sets of fields: persisted values, as last
 * read or saved, and current values, as edited in memory. OnLoad fills the persisted set and
 * copies it to the current set. The property setters change only the current set and raise change
 * events. IsDirty and InnerFieldValuePairs compare the two sets to decide what to write, and
 * OnSaved copies current back to persisted after a successful insert or update. Nested index
 * classes describe which row to fetch, either by primary key or by a caller-built restriction, and
 * convert implicitly into a loaded row or a row collection.
 */
using LorvoNo.DataDirector.UDT.Data;
using LorvoNo.DataDirector.UDT.Rows;

namespace LorvoNo.DataDirector.UDT.Rows
{
	/// <summary>
	/// Row object for the Ibdd3rule table; callers can only read the primary key Ibdd3ruleId, and a
	/// persisted key of 0 marks the row as new.
	/// </summary>
	public class Ibdd3ruleRow : ZenreTix.CRM.Rows.TableRowBase
	{
		/// <summary>
		/// Table metadata whose FieldInfo members name each column; the constructor sets it, and
		/// OnLoad replaces it with whichever table info the load passes in, so field lookups after
		/// a load use that instance.
		/// </summary>
		private LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo _tableInfo;

		/// <summary>
		/// One change event per writable column, raised by the matching property setter after the
		/// shared _onValueChange and exposed through the public add/remove accessors further down;
		/// Ibdd3ruleId has none because it has no setter.
		/// </summary>
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onIbdd3roleIdChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onTypeChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onNameChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onStatusChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onReserved1Change;
		protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onReserved2Change;
		protected event ZenreTix.CRM.Rows.OnFieldChange<short> _onRankChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> _onRegisteredChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> _onUpdatedChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onDescriptionChange;

		/// <summary>
		/// Untyped access by column name. The name is normalised by removing underscores and
		/// lowercasing, so "Ibdd3_Rule_Id", "IBDD3RULEID" and "ibdd3ruleid" all reach the same
		/// case; a name that matches nothing throws.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3ruleid":
						return Ibdd3ruleId;
					case "ibdd3roleid":
						return Ibdd3roleId;
					case "type":
						return Type;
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
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
			// Writes go through the typed properties, so change events fire and an unchanged value
			// is ignored. The unboxing casts need the exact boxed type: a boxed int given for
			// Rank, or a boxed long given for Status, throws InvalidCastException instead of
			// converting.
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3ruleid":
						// The key changes only through SetPrimaryKey, an index's UpdateRow, a load
						// or validation, never by name.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
					case "ibdd3roleid":
						Ibdd3roleId = (int)value;
						break;
					case "type":
						Type = (int)value;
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
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Override of the base class's by-name write; it mirrors the indexer setter case for case,
		/// with the same casts, the same refusal to set the key and the same exception for unknown
		/// names, so a change to one switch has to be matched in the other.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.Replace("_", "").ToLowerInvariant())
			{
				case "ibdd3ruleid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
				case "ibdd3roleid":
					Ibdd3roleId = (int)value;
					break;
				case "type":
					Type = (int)value;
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
					throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// A field counts as this row's own in one of two ways: for a loaded row it must be the
		/// very TableInfo instance the row holds, compared by reference; for a new row any
		/// TableInfo that IsSameTable reports as the same table is accepted. A field from another
		/// table fails both tests.
		/// </summary>
		private bool IsOwnPersistedField(ZenreTix.Data.SQL.FieldInfo field)
		{
			return (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew)
				|| (field.Parent.IsSameTable(TableInfo) && IsNew);
		}

		/// <summary>
		/// Asks the field-rights object _sentries, held by the base class, whether Read is allowed
		/// on this field.
		/// </summary>
		private bool CanRead(ZenreTix.Data.SQL.FieldInfo field)
		{
			return _sentries.FieldRight(field).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
		}

		/// <summary>
		/// Returns the value as last loaded or saved, not the current edit. When reading is not
		/// allowed, the type's default (0, empty string, (short)0 or DateTime.MinValue) is returned
		/// instead, so callers can't tell a hidden value from a stored default without
		/// IsPersistedFieldValueKnown. A field not owned by this row gives null; an owned field
		/// with an unrecognised name throws.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (IsOwnPersistedField(field))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3ruleid":
						return CanRead(_tableInfo.Ibdd3ruleId) ? _persistedIbdd3ruleId : 0;
					case "ibdd3roleid":
						return CanRead(_tableInfo.Ibdd3roleId) ? _persistedIbdd3roleId : 0;
					case "type":
						return CanRead(_tableInfo.Type) ? _persistedType : 0;
					case "name":
						return CanRead(_tableInfo.Name) ? _persistedName : string.Empty;
					case "status":
						return CanRead(_tableInfo.Status) ? _persistedStatus : 0;
					case "reserved1":
						return CanRead(_tableInfo.Reserved1) ? _persistedReserved1 : 0;
					case "reserved2":
						return CanRead(_tableInfo.Reserved2) ? _persistedReserved2 : string.Empty;
					case "rank":
						// The cast keeps both branches short, so the boxed result is a short
						// whether or not the field may be read.
						return CanRead(_tableInfo.Rank) ? _persistedRank : (short)0;
					case "registered":
						return CanRead(_tableInfo.Registered) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return CanRead(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return CanRead(_tableInfo.Updated) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return CanRead(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
					case "description":
						return CanRead(_tableInfo.Description) ? _persistedDescription : string.Empty;
					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Companion to GetPersistedFieldValue: true only for this row's own fields that may be
		/// read. Unlike the getter, an unrecognised name falls out of the switch and yields false
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (IsOwnPersistedField(field))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3ruleid":
						return CanRead(_tableInfo.Ibdd3ruleId);
					case "ibdd3roleid":
						return CanRead(_tableInfo.Ibdd3roleId);
					case "type":
						return CanRead(_tableInfo.Type);
					case "name":
						return CanRead(_tableInfo.Name);
					case "status":
						return CanRead(_tableInfo.Status);
					case "reserved1":
						return CanRead(_tableInfo.Reserved1);
					case "reserved2":
						return CanRead(_tableInfo.Reserved2);
					case "rank":
						return CanRead(_tableInfo.Rank);
					case "registered":
						return CanRead(_tableInfo.Registered);
					case "registeredassociateid":
						return CanRead(_tableInfo.RegisteredAssociateId);
					case "updated":
						return CanRead(_tableInfo.Updated);
					case "updatedassociateid":
						return CanRead(_tableInfo.UpdatedAssociateId);
					case "description":
						return CanRead(_tableInfo.Description);
				}
			}
			return false;
		}

		/// <summary>
		/// Values as last read from the database or confirmed by a save; the defaults stand for
		/// nothing loaded, and _persistedIbdd3ruleId also serves as the new-row flag read by IsNew.
		/// </summary>
		protected int _persistedIbdd3ruleId = 0;
		protected int _persistedIbdd3roleId = 0;
		protected int _persistedType = 0;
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
		/// Working copies edited through the properties; they start at the same defaults as the
		/// persisted set, so a freshly constructed row compares as not dirty.
		/// </summary>
		protected int _currentIbdd3ruleId = 0;
		protected int _currentIbdd3roleId = 0;
		protected int _currentType = 0;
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

		/// <summary>
		/// With an index, the row takes the index's table info; with null, it falls back to the
		/// shared table info from CustomTablesInfo. ToIbdd3ruleRow passes the index as the single
		/// argument through the class factory.
		/// </summary>
		protected internal Ibdd3ruleRow(Ibdd3ruleRow.Ibdd3ruleRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3ruleTableInfo();
		}

		/// <summary>
		/// The row comes from the class factory, not from a constructor call; the cast requires the
		/// factory to produce this type or a subclass of it.
		/// </summary>
		public static Ibdd3ruleRow CreateNew()
		{
			Ibdd3ruleRow row = (Ibdd3ruleRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3ruleRow));
			return row;
		}

		/// <summary>
		/// Loads from the reader only when the key column's value is non-null; otherwise the row
		/// stays as created, with a persisted key of 0 and so IsNew true. The tableInfo passed here
		/// becomes the row's table info through OnLoad.
		/// </summary>
		public static Ibdd3ruleRow GetFromReader(ZenreTix.Data.SoDataReader reader, LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo tableInfo)
		{
			Ibdd3ruleRow row = CreateNew();
			if (reader[tableInfo.Ibdd3ruleId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// The assignment runs the implicit conversion on Ibdd3ruleRowIdxBase, which creates the
		/// row and loads it using the search's restriction and ordering.
		/// </summary>
		public static Ibdd3ruleRow GetFromCustomSearch(Ibdd3ruleRow.CustomSearch query)
		{
			Ibdd3ruleRow row = query;
			return row;
		}

		/// <summary>
		/// Uses the same implicit conversion, with an index restricted to Ibdd3ruleId equal to the
		/// given value.
		/// </summary>
		public static Ibdd3ruleRow GetFromIdxIbdd3ruleId(int ibdd3ruleId)
		{
			return new Ibdd3ruleRow.IdxIbdd3ruleId(ibdd3ruleId);
		}

		/// <summary>
		/// This property and the next both return _tableInfo: this one as the base TableInfo type
		/// the override needs, the next one typed so callers can reach the column fields.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo Ibdd3ruleTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Hands the whole row and the chosen strategy to RowDefaulter.
		/// </summary>
		public override void SetDefaults(ZenreTix.CRM.Rows.DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		/// <summary>
		/// Builds debugging text: the table name, [New] and [Dirty] markers when they apply, the
		/// key in parentheses, then each non-empty text field (Name, Reserved2, Description)
		/// followed by ", ". For a new row whose Name was set to "A" this gives "Ibdd3rule [New]
		/// [Dirty] (0) A, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string text = "Ibdd3rule ";
			if (IsNew) text += "[New] ";
			if (IsDirty) text += "[Dirty] ";
			text = text + "(" + Ibdd3ruleId.ToString() + ") ";
			if (_currentName != string.Empty) text = text + _currentName + ", ";
			if (_currentReserved2 != string.Empty) text = text + _currentReserved2 + ", ";
			if (_currentDescription != string.Empty) text = text + _currentDescription + ", ";
			return text;
		}

		/// <summary>
		/// Built from the current key, so after SetPrimaryKey it reflects the newly assigned value
		/// even before OnSaved updates the persisted key.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentIbdd3ruleId)); }
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.Ibdd3ruleId; }
		}

		/// <summary>
		/// A persisted key of 0 means never loaded or saved; SetPrimaryKey alone does not change
		/// this, only OnLoad with a nonzero key or a successful OnSaved.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedIbdd3ruleId == 0; }
		}

		/// <summary>
		/// True when any of the thirteen current values differs from its persisted value, with
		/// strings compared by content. Setting a field back to its loaded value makes the row
		/// clean again, and a changed key alone also counts as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentIbdd3ruleId != _persistedIbdd3ruleId
					|| _currentIbdd3roleId != _persistedIbdd3roleId
					|| _currentType != _persistedType
					|| _currentName != _persistedName
					|| _currentStatus != _persistedStatus
					|| _currentReserved1 != _persistedReserved1
					|| _currentReserved2 != _persistedReserved2
					|| _currentRank != _persistedRank
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentDescription != _persistedDescription;
			}
		}

		/// <summary>
		/// For a new row every column is sent, including the key with whatever current value it
		/// holds (0 unless set). For a loaded row only changed columns are included, and a changed
		/// key throws because an UPDATE needs the persisted key. Example: a loaded row whose Status
		/// went from 1 to 2 and whose Name changed yields exactly two pairs, Status and Name.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				if (IsNew)
				{
					pairs[_tableInfo.Ibdd3ruleId] = ZenreTix.Data.S.Parameter(_currentIbdd3ruleId);
					pairs[_tableInfo.Ibdd3roleId] = ZenreTix.Data.S.Parameter(_currentIbdd3roleId);
					pairs[_tableInfo.Type] = ZenreTix.Data.S.Parameter(_currentType);
					pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
					pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
					pairs[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
					pairs[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
					// Rank is widened to int before it is wrapped as a parameter, here and in the
					// update branch below.
					pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter((int)_currentRank);
					pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
				}
				else
				{
					if (_currentIbdd3ruleId != _persistedIbdd3ruleId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3rule.Ibdd3ruleId) should be the same for an SQL UPDATE command!");
					if (_currentIbdd3roleId != _persistedIbdd3roleId) pairs[_tableInfo.Ibdd3roleId] = ZenreTix.Data.S.Parameter(_currentIbdd3roleId);
					if (_currentType != _persistedType) pairs[_tableInfo.Type] = ZenreTix.Data.S.Parameter(_currentType);
					if (_currentName != _persistedName) pairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
					if (_currentStatus != _persistedStatus) pairs[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
					if (_currentReserved1 != _persistedReserved1) pairs[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
					if (_currentReserved2 != _persistedReserved2) pairs[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
					if (_currentRank != _persistedRank) pairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter((int)_currentRank);
					if (_currentRegistered != _persistedRegistered) pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentDescription != _persistedDescription) pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
				}
				return pairs;
			}
		}

		/// <summary>
		/// Read-only to callers; the key is written only by SetPrimaryKey,
		/// IdxIbdd3ruleId.UpdateRow, Reset and Validate through its ref argument.
		/// </summary>
		public virtual int Ibdd3ruleId
		{
			get { return _currentIbdd3ruleId; }
		}

		/// <summary>
		/// Every setter here follows one pattern: nothing happens when the value is unchanged;
		/// otherwise the shared _onValueChange fires with the column, persisted, old current and
		/// new values, then the field's own event fires with persisted, old and new, and only then
		/// is the field assigned. Handlers therefore still see the old value in the property, and
		/// an exception from a handler leaves the field unchanged.
		/// </summary>
		public virtual int Ibdd3roleId
		{
			get { return _currentIbdd3roleId; }
			set
			{
				if (_currentIbdd3roleId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Ibdd3roleId, _persistedIbdd3roleId, _currentIbdd3roleId, value);
					if (_onIbdd3roleIdChange != null) _onIbdd3roleIdChange(this, _persistedIbdd3roleId, _currentIbdd3roleId, value);
					_currentIbdd3roleId = value;
				}
			}
		}

		public virtual int Type
		{
			get { return _currentType; }
			set
			{
				if (_currentType != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Type, _persistedType, _currentType, value);
					if (_onTypeChange != null) _onTypeChange(this, _persistedType, _currentType, value);
					_currentType = value;
				}
			}
		}

		/// <summary>
		/// Strings compare by content, so assigning an equal string that is a different instance
		/// raises no event; null differs from the empty default and counts as a change.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				if (_currentName != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
					if (_onStatusChange != null) _onStatusChange(this, _persistedStatus, _currentStatus, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
					if (_onReserved1Change != null) _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
					if (_onReserved2Change != null) _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
					_currentReserved2 = value;
				}
			}
		}

		/// <summary>
		/// Rank is the only short column, so by-name writes must pass a boxed short.
		/// </summary>
		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				if (_currentRank != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null) _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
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
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
					if (_onDescriptionChange != null) _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		/// Public face of the protected per-field event; subscribing here adds to the same delegate
		/// that the setter invokes.
		/// </summary>
		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnIbdd3roleIdChange
		{
			add { _onIbdd3roleIdChange += value; }
			remove { _onIbdd3roleIdChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnTypeChange
		{
			add { _onTypeChange += value; }
			remove { _onTypeChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnStatusChange
		{
			add { _onStatusChange += value; }
			remove { _onStatusChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnReserved1Change
		{
			add { _onReserved1Change += value; }
			remove { _onReserved1Change -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<string> OnReserved2Change
		{
			add { _onReserved2Change += value; }
			remove { _onReserved2Change -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		public event ZenreTix.CRM.Rows.OnFieldChange<string> OnDescriptionChange
		{
			add { _onDescriptionChange += value; }
			remove { _onDescriptionChange -= value; }
		}

		/// <summary>
		/// Discards unsaved edits by copying every persisted value over its current value, key
		/// included. No change events are raised, because the fields are written directly rather
		/// than through the setters.
		/// </summary>
		protected override void Reset()
		{
			_currentIbdd3ruleId = _persistedIbdd3ruleId;
			_currentIbdd3roleId = _persistedIbdd3roleId;
			_currentType = _persistedType;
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

		/// <summary>
		/// Replaces the table info with the one supplied, then reads all thirteen columns into the
		/// persisted set with direct casts; a column whose stored type does not match its cast,
		/// such as an int for Rank, throws. Reset at the end makes current equal persisted, so a
		/// freshly loaded row is clean, and it is not new unless its key is 0.
		/// </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			_tableInfo = (LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo)tableInfo;
			_persistedIbdd3ruleId = (int)reader[_tableInfo.Ibdd3ruleId];
			_persistedIbdd3roleId = (int)reader[_tableInfo.Ibdd3roleId];
			_persistedType = (int)reader[_tableInfo.Type];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedStatus = (int)reader[_tableInfo.Status];
			_persistedReserved1 = (int)reader[_tableInfo.Reserved1];
			_persistedReserved2 = (string)reader[_tableInfo.Reserved2];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedDescription = (string)reader[_tableInfo.Description];
			Reset();
		}

		/// <summary>
		/// Writes only the current key; the persisted key, and with it IsNew, changes in OnSaved.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentIbdd3ruleId = primaryKey;
		}

		protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		/// <summary>
		/// After a successful insert or update the current values become the persisted ones, so
		/// IsDirty turns false and, once a nonzero key is saved, IsNew turns false. A failed save,
		/// or any other SqlType, leaves both sets as they were. The base class is notified after
		/// the copy in every case.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				_persistedIbdd3ruleId = _currentIbdd3ruleId;
				_persistedIbdd3roleId = _currentIbdd3roleId;
				_persistedType = _currentType;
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

		/// <summary>
		/// Hands each current field to the validator by reference in column order, so the validator
		/// may rewrite a value in place. A rewritten value then shows up in IsDirty and
		/// InnerFieldValuePairs without any change event.
		/// </summary>
		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentIbdd3ruleId, _tableInfo.Ibdd3ruleId);
			rowValidator.ValidateField(ref _currentIbdd3roleId, _tableInfo.Ibdd3roleId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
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
		/// Base for objects that say which rows to fetch; it binds to the shared table info, and
		/// its conversions turn that description into a loaded row or a row collection.
		/// </summary>
		public abstract class Ibdd3ruleRowIdxBase : ZenreTix.CRM.Rows.IdxBase<LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo>
		{
			protected Ibdd3ruleRowIdxBase() : base(LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3ruleTableInfo())
			{
			}

			[System.Obsolete("Use the inherited TableInfo property instead.", false)]
			public LorvoNo.DataDirector.UDT.Data.Ibdd3ruleTableInfo Ibdd3ruleTableInfo
			{ get { return base.TableInfo; } }

			public Ibdd3ruleRow ToIbdd3ruleRow()
			{
				// Passing a null handler makes the load run without a caller-supplied load
				// handler.
				return ToIbdd3ruleRow((ZenreTix.CRM.Rows.ITableRowLoadHandler)null);
			}

			public Ibdd3ruleRow ToIbdd3ruleRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
			{
				// The index is passed as the row constructor's argument, so the new row takes this
				// index's TableInfo; RowLoad then performs the load.
				Ibdd3ruleRow row = (Ibdd3ruleRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3ruleRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// An assignment such as Ibdd3ruleRow r = new Ibdd3ruleRow.IdxIbdd3ruleId(5); runs this
			/// operator and so performs a load through RowLoad, not just a type conversion.
			/// </summary>
			public static implicit operator Ibdd3ruleRow(Ibdd3ruleRow.Ibdd3ruleRowIdxBase pThis)
			{
				return pThis.ToIbdd3ruleRow();
			}

			public Ibdd3ruleRows ToIbdd3ruleRows()
			{
				return ToIbdd3ruleRows((ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory)null);
			}

			public Ibdd3ruleRows ToIbdd3ruleRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection is created through the factory, with this index and the handler
				// factory (possibly null) as its arguments; this method starts no load itself.
				Ibdd3ruleRows rows = (Ibdd3ruleRows)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3ruleRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}

			/// <summary>
			/// Implicit conversion to the collection type, going through the same factory path.
			/// </summary>
			public static implicit operator Ibdd3ruleRows(Ibdd3ruleRow.Ibdd3ruleRowIdxBase pThis)
			{
				return pThis.ToIbdd3ruleRows();
			}
		}

		/// <summary>
		/// Intermediate abstract level between the index base and the concrete indexes; it adds no
		/// members.
		/// </summary>
		public abstract class Ibdd3ruleRowIdx : Ibdd3ruleRow.Ibdd3ruleRowIdxBase
		{
			protected Ibdd3ruleRowIdx()
			{
			}
		}

		/// <summary>
		/// Index that selects one row by its primary key.
		/// </summary>
		public class IdxIbdd3ruleId : LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow.Ibdd3ruleRowIdx
		{
			private int _ibdd3ruleId;

			public IdxIbdd3ruleId(int ibdd3ruleId)
			{
				_ibdd3ruleId = ibdd3ruleId;
			}

			/// <summary>
			/// Copies the searched key into the row's current key; it can reach the protected field
			/// directly because this class is nested in Ibdd3ruleRow.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				Ibdd3ruleRow row = (Ibdd3ruleRow)baseRow;
				row._currentIbdd3ruleId = _ibdd3ruleId;
			}

			/// <summary>
			/// Builds "Ibdd3ruleId equals the given value", with the key passed as a parameter
			/// rather than as literal text.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return base.TableInfo.Ibdd3ruleId.Equal(ZenreTix.Data.S.Parameter(_ibdd3ruleId)); }
			}
		}

		/// <summary>
		/// Index whose restriction and ordering are supplied by the caller.
		/// </summary>
		public sealed class CustomSearch : LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow.Ibdd3ruleRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// The OrderBy exists from construction and has only a getter, so callers add ordering
			/// to this object instead of replacing it.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search has no key to copy into the row.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{
			}

			/// <summary>
			/// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Each call wraps the existing restriction, so calls combine in order:
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c). The
			/// first call on an empty search simply stores its argument, whichever method is used.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same accumulation with Or; mixing it with RestrictionAnd builds the left-nested
			/// chain shown above.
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
