namespace LorvoNo.DataDirector.UDT.Rows
{
	using ZenreTix;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using System;
	using LorvoNo.DataDirector.UDT.Data;
	using ZenreTix.Factory;
	
	/// <summary>
	///  An in-memory representation of a row from the Ibdd3role table. This class will be
	///    used if you need to work with bulk load operations. Typically you would expose
	///    data from this class in your user interface.
	/// </summary>
	/// <remarks>
	///     Developers are allowed to change the behavior of all row classes using an
	///        interesting concept called "handlers". These devices will be used by the
	///        underlying framework, so that you can e.g. intercept an SQL SELECT or perform
	///        some actions just before an OnSaved is about to happen.
	///     
	/// </remarks>
	public class Ibdd3roleRow : TableRowBase
	{
		/// <summary>
		///  Provides easy access to meta data about the table and its columns. This
		///    instance is taken from the Ibdd3roleRowIdxBase the row was created with, or
		///    from LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3roleTableInfo
		///    when no index was given. It is replaced by the table info passed to OnLoad.
		/// </summary>
		private LorvoNo.DataDirector.UDT.Data.Ibdd3roleTableInfo _tableInfo;
		/// <summary>
		///  Property change event definitions. Any modification of the Name column will
		///    cause this event to fire.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		/// <summary>
		///  Property change event definitions. Any modification of the Status column will
		///    cause this event to fire.
		/// </summary>
		protected event OnFieldChange<int> _onStatusChange;
		/// <summary>
		///  Property change event definitions. Any modification of the Reserved1 column
		///    will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<int> _onReserved1Change;
		/// <summary>
		///  Property change event definitions. Any modification of the Reserved2 column
		///    will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<string> _onReserved2Change;
		/// <summary>
		///  Property change event definitions. Any modification of the Rank column will
		///    cause this event to fire.
		/// </summary>
		protected event OnFieldChange<short> _onRankChange;
		/// <summary>
		///  Property change event definitions. Any modification of the Registered column
		///    will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		/// <summary>
		///  Property change event definitions. Any modification of the
		///    RegisteredAssociateId column will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		/// <summary>
		///  Property change event definitions. Any modification of the Updated column will
		///    cause this event to fire.
		/// </summary>
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		/// <summary>
		///  Property change event definitions. Any modification of the UpdatedAssociateId
		///    column will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		/// <summary>
		///  Property change event definitions. Any modification of the Description column
		///    will cause this event to fire.
		/// </summary>
		protected event OnFieldChange<string> _onDescriptionChange;
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid":
					{
						return Ibdd3roleId;
					}
					case "name":
					{
						return Name;
					}
					case "status":
					{
						return Status;
					}
					case "reserved1":
					{
						return Reserved1;
					}
					case "reserved2":
					{
						return Reserved2;
					}
					case "rank":
					{
						return Rank;
					}
					case "registered":
					{
						return Registered;
					}
					case "registeredassociateid":
					{
						return RegisteredAssociateId;
					}
					case "updated":
					{
						return Updated;
					}
					case "updatedassociateid":
					{
						return UpdatedAssociateId;
					}
					case "description":
					{
						return Description;
					}
					default:
					{
						throw new SoException("Unknown field: " + fieldName);
					}
				}
			}
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid":
					{
						throw new SoException("It is not possible assign a value to the primary key.");
					}
					case "name":
					{
						Name = (string) value;
						break;
					}
					case "status":
					{
						Status = (int) value;
						break;
					}
					case "reserved1":
					{
						Reserved1 = (int) value;
						break;
					}
					case "reserved2":
					{
						Reserved2 = (string) value;
						break;
					}
					case "rank":
					{
						Rank = (short) value;
						break;
					}
					case "registered":
					{
						Registered = (DateTime) value;
						break;
					}
					case "registeredassociateid":
					{
						RegisteredAssociateId = (int) value;
						break;
					}
					case "updated":
					{
						Updated = (DateTime) value;
						break;
					}
					case "updatedassociateid":
					{
						UpdatedAssociateId = (int) value;
						break;
					}
					case "description":
					{
						Description = (string) value;
						break;
					}
					default:
					{
						throw new SoException("Unknown field: " + fieldName);
					}
				}
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.Replace("_", "").ToLowerInvariant())
			{
				case "ibdd3roleid":
				{
					throw new SoException("It is not possible assign a value to the primary key.");
				}
				case "name":
				{
					Name = (string) value;
					break;
				}
				case "status":
				{
					Status = (int) value;
					break;
				}
				case "reserved1":
				{
					Reserved1 = (int) value;
					break;
				}
				case "reserved2":
				{
					Reserved2 = (string) value;
					break;
				}
				case "rank":
				{
					Rank = (short) value;
					break;
				}
				case "registered":
				{
					Registered = (DateTime) value;
					break;
				}
				case "registeredassociateid":
				{
					RegisteredAssociateId = (int) value;
					break;
				}
				case "updated":
				{
					Updated = (DateTime) value;
					break;
				}
				case "updatedassociateid":
				{
					UpdatedAssociateId = (int) value;
					break;
				}
				case "description":
				{
					Description = (string) value;
					break;
				}
				default:
				{
					throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The condition groups as (same TableInfo instance and not new) or (same table and
			// new): a loaded row only answers for fields from its own table info object, while a
			// new row accepts any table info describing the same table. Any other field yields
			// null rather than an exception.
			if (field.Parent == TableInfo & !this.IsNew | (field.Parent.IsSameTable(TableInfo) & this.IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3roleid":
						// Each value is returned only when the current user may view or pick the
						// field; otherwise the type's empty value is returned (0, empty string,
						// (short)0 or DateTime.MinValue), so callers cannot tell a hidden value
						// from a stored empty one without IsPersistedFieldValueKnown.
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read) ? _persistedIbdd3roleId : 0;
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : 0;
					case "reserved1":
						return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? _persistedReserved1 : 0;
					case "reserved2":
						return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? _persistedReserved2 : string.Empty;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			// Fields that belong to another table, or to another table info instance on a loaded
			// row, return null here rather than throwing.
			return null;
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields this row can answer for.
			if (field.Parent == TableInfo & !this.IsNew | (field.Parent.IsSameTable(TableInfo) & this.IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					// Mirrors the rights checks in GetPersistedFieldValue: true here means the
					// value returned there is the stored one and not an empty substitute.
					case "ibdd3roleid":
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read);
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
			// Unknown field names fall through the switch without a default and end here, so this
			// method returns false where GetPersistedFieldValue throws.
			return false;
		}
		/// <summary>
		/// Each column is kept twice: the _persisted fields hold what was last loaded or saved, the
		/// _current fields hold edits. IsDirty, InnerFieldValuePairs, Reset and OnSaved all depend
		/// on both sets listing the same columns, so a new column must be added to every one of
		/// them.
		/// </summary>
		protected int _persistedIbdd3roleId = 0;
		protected string _persistedName = string.Empty;
		protected int _persistedStatus = 0;
		protected int _persistedReserved1 = 0;
		protected string _persistedReserved2 = string.Empty;
		protected short _persistedRank = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected string _persistedDescription = string.Empty;
		/// <summary>
		/// The defaults below equal the persisted defaults, so a freshly created row is not dirty
		/// until a setter changes a value.
		/// </summary>
		protected int _currentIbdd3roleId = 0;
		protected string _currentName = string.Empty;
		protected int _currentStatus = 0;
		protected int _currentReserved1 = 0;
		protected string _currentReserved2 = string.Empty;
		protected short _currentRank = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected string _currentDescription = string.Empty;

		/// <summary>
		///  Initializes a new instance of the
		///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class. Use CreateNew or one of
		///    the index classes to obtain an instance.
		/// </summary>
		/// <param name="idx">
		///  A LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow.Ibdd3roleRowIdxBase
		///    object you will use in order to load the row instance. may be assigned null.
		/// </param>
		protected internal Ibdd3roleRow(Ibdd3roleRow.Ibdd3roleRowIdxBase idx) : base(idx)
		{
			// Taking the index's table info keeps this row's FieldInfo objects identical to those
			// used in the index's restriction, which the reference test in GetPersistedFieldValue
			// relies on.
			if (idx != null)
			{
				// Use the same table info instance as the one in the given IdxBase instance.
				_tableInfo = idx.TableInfo;
			}
			else
			{
				// You're free to pass null when you're not interested in persisting the row under any circumstances, for example when you're just populating the instance.
				_tableInfo = CustomTablesInfo.GetIbdd3roleTableInfo();
			}
		}
		/// <summary>
		///  Creates an empty Ibdd3roleRow instance.
		/// </summary>
		/// <returns>
		///  An empty (not loaded from or persisted to database) Ibdd3roleRow instance.
		/// </returns>
		public static Ibdd3roleRow CreateNew()
		{
			// Created through ClassFactory rather than the constructor, so a registered subclass
			// of this row can be returned in its place; the cast fails if the factory returns an
			// unrelated type.
			Ibdd3roleRow instance = (Ibdd3roleRow) ClassFactory.Create(typeof(Ibdd3roleRow));
			return instance;
		}
		/// <summary>
		///  Creates a new row and loads it from the current record of the reader, provided
		///    the primary key column holds a value.
		/// </summary>
		public static Ibdd3roleRow GetFromReader(SoDataReader reader, Ibdd3roleTableInfo tableInfo)
		{
			Ibdd3roleRow instance = CreateNew();
			// A record whose key column is null leaves the row empty and new (key 0) instead of
			// failing in Load on the casts.
			if (reader[tableInfo.Ibdd3roleId] != null) instance.Load(reader, tableInfo);
			return instance;
		}
		/// <summary>
		///  Fetch an Row containing very specific data using a custom made search.
		/// </summary>
		public static Ibdd3roleRow GetFromCustomSearch(CustomSearch query)
		{
			// Relies on the implicit conversion on Ibdd3roleRowIdxBase, so this runs the query at
			// once and returns the first matching row; with no match the result is the empty row
			// the load produces.
			Ibdd3roleRow instance = (Ibdd3roleRow) query;
			return instance;
		}
		/// <summary>
		///  Load a row from the database, based on its Ibdd3roleId value.
		/// </summary>
		public static Ibdd3roleRow GetFromIdxIbdd3roleId(int ibdd3roleId)
		{
			// The implicit conversion loads the row immediately. An unknown key still returns a
			// row instance, and IsNew is the way to tell that nothing was found.
			return new IdxIbdd3roleId(ibdd3roleId);
		}
		/// <summary>
		///  Provides easy access to meta data about the table and its columns.
		/// </summary>
		/// <value>
		///  The LorvoNo.DataDirector.UDT.Data.Ibdd3roleTableInfo instance used by this row.
		/// </value>
		/// <remarks>
		///  This member is something you should use when working with e.g. the
		///    ZenreTix.Data.SQL namespace.
		/// </remarks>
		public override TableInfo TableInfo { get { return _tableInfo; } }
		/// <summary>
		///  Provides easy access to meta data about the table and its columns.
		/// </summary>
		/// <value>
		///  The LorvoNo.DataDirector.UDT.Data.Ibdd3roleTableInfo instance used by this row.
		/// </value>
		/// <remarks>
		///  This member is something you should use when working with e.g. the
		///    ZenreTix.Data.SQL namespace.
		/// </remarks>
		public Ibdd3roleTableInfo Ibdd3roleTableInfo { get { return _tableInfo; } }
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override string ToString()
		{
			string retVal = "Ibdd3role ";
			if (this.IsNew) retVal = retVal + "[New] ";
			if (this.IsDirty) retVal = retVal + "[Dirty] ";
			retVal = retVal + "(" + this.Ibdd3roleId.ToString() + ") ";
			// Only non-empty text columns are appended; each is followed by ", ", so the result
			// keeps a trailing separator. Example: key 5 and Name "Admin" on a clean loaded row
			// give "Ibdd3role (5) Admin, ".
			if (_currentName != string.Empty) retVal = retVal + this._currentName + ", ";
			if (_currentReserved2 != string.Empty) retVal = retVal + this._currentReserved2 + ", ";
			if (_currentDescription != string.Empty) retVal = retVal + this._currentDescription + ", ";
			return retVal;
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited member.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Reads the current key, not the persisted one, so after SetPrimaryKey assigns a
				// key to a new row this parameter already carries it.
				return S.Parameter(Convert.ToInt32(_currentIbdd3roleId));
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited member.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.Ibdd3roleId;
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited member.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0, so key 0 can never be
				// stored as an existing record; a successful insert sets it in OnSaved.
				return _persistedIbdd3roleId == 0;
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited member.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A non-short-circuit & is used, so every column is compared on each call; strings
				// compare by value here. Any difference, including a key assigned by
				// SetPrimaryKey, makes the row dirty.
				return ! (_currentIbdd3roleId == _persistedIbdd3roleId & _currentName == _persistedName & _currentStatus == _persistedStatus & _currentReserved1 == _persistedReserved1 & _currentReserved2 == _persistedReserved2 & _currentRank == _persistedRank & _currentRegistered == _persistedRegistered & _currentRegisteredAssociateId == _persistedRegisteredAssociateId & _currentUpdated == _persistedUpdated & _currentUpdatedAssociateId == _persistedUpdatedAssociateId & _currentDescription == _persistedDescription);
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited member.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection retVal = new ArgumentParameterCollection();
				// An insert sends every column, unchanged defaults included, while an update sends
				// only the columns whose current value differs from the persisted one; an update
				// with nothing changed yields an empty collection.
				if (this.IsNew)
				{
					retVal[_tableInfo.Ibdd3roleId] = S.Parameter(_currentIbdd3roleId);
					retVal[_tableInfo.Name] = S.Parameter(_currentName);
					retVal[_tableInfo.Status] = S.Parameter(_currentStatus);
					retVal[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					retVal[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					// Rank is held as short but widened to int for the parameter; the same cast is
					// used for updates below.
					retVal[_tableInfo.Rank] = S.Parameter((int) _currentRank);
					retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					retVal[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				else
				{
					// We don't allow updates of primary key.
					if (_currentIbdd3roleId != _persistedIbdd3roleId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3role.Ibdd3roleId) should be the same for an SQL UPDATE command!");
					// Values are compared with the persisted copy, not the value last written, so
					// setting a column back to its loaded value leaves it out of the update.
					if (_currentName != _persistedName) retVal[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentStatus != _persistedStatus) retVal[_tableInfo.Status] = S.Parameter(_currentStatus);
					if (_currentReserved1 != _persistedReserved1) retVal[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					if (_currentReserved2 != _persistedReserved2) retVal[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					if (_currentRank != _persistedRank) retVal[_tableInfo.Rank] = S.Parameter((int) _currentRank);
					if (_currentRegistered != _persistedRegistered) retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentDescription != _persistedDescription) retVal[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				return retVal;
			}
		}
		/// <summary>
		///  Gets the value of the Ibdd3roleId column.
		/// </summary>
		public virtual int Ibdd3roleId
		{
			get
			{
				return _currentIbdd3roleId;
			}
		}
		/// <summary>
		///  Gets or sets the value of the Name column.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// The setter does nothing when the value is unchanged, so no event fires for a
				// no-op assignment. Handlers run before the store and receive persisted, old and
				// new values; a handler that throws leaves the old value in place.
				if (_currentName != value)
				{
					// The general value-change handler runs before the column-specific one; the
					// same order holds in every setter below.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}
		}
		/// <summary>
		///  Gets or sets the value of the Status column.
		/// </summary>
		public virtual int Status
		{
			get
			{
				return _currentStatus;
			}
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
		/// <summary>
		///  Gets or sets the value of the Reserved1 column.
		/// </summary>
		public virtual int Reserved1
		{
			get
			{
				return _currentReserved1;
			}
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
		/// <summary>
		///  Gets or sets the value of the Reserved2 column.
		/// </summary>
		public virtual string Reserved2
		{
			get
			{
				return _currentReserved2;
			}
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
		///  Gets or sets the value of the Rank column.
		/// </summary>
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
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
		/// <summary>
		///  Gets or sets the value of the Registered column.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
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
		/// <summary>
		///  Gets or sets the value of the RegisteredAssociateId column.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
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
		/// <summary>
		///  Gets or sets the value of the Updated column.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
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
		/// <summary>
		///  Gets or sets the value of the UpdatedAssociateId column.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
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
		/// <summary>
		///  Gets or sets the value of the Description column.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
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
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Name column is modified on the instance. Your event handler(s) are fired
		///    before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			add
			{
				// Subscribing through Delegate.Combine keeps earlier handlers; removing an unknown
				// handler leaves the list as it was.
				_onNameChange = (OnFieldChange<string>) Delegate.Combine(_onNameChange, value);
			}
			remove
			{
				_onNameChange = (OnFieldChange<string>) Delegate.Remove(_onNameChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Status column is modified on the instance. Your event handler(s) are fired
		///    before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<int> OnStatusChange
		{
			add
			{
				_onStatusChange = (OnFieldChange<int>) Delegate.Combine(_onStatusChange, value);
			}
			remove
			{
				_onStatusChange = (OnFieldChange<int>) Delegate.Remove(_onStatusChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Reserved1 column is modified on the instance. Your event handler(s) are
		///    fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<int> OnReserved1Change
		{
			add
			{
				_onReserved1Change = (OnFieldChange<int>) Delegate.Combine(_onReserved1Change, value);
			}
			remove
			{
				_onReserved1Change = (OnFieldChange<int>) Delegate.Remove(_onReserved1Change, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Reserved2 column is modified on the instance. Your event handler(s) are
		///    fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<string> OnReserved2Change
		{
			add
			{
				_onReserved2Change = (OnFieldChange<string>) Delegate.Combine(_onReserved2Change, value);
			}
			remove
			{
				_onReserved2Change = (OnFieldChange<string>) Delegate.Remove(_onReserved2Change, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Rank column is modified on the instance. Your event handler(s) are fired
		///    before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<short> OnRankChange
		{
			add
			{
				_onRankChange = (OnFieldChange<short>) Delegate.Combine(_onRankChange, value);
			}
			remove
			{
				_onRankChange = (OnFieldChange<short>) Delegate.Remove(_onRankChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Registered column is modified on the instance. Your event handler(s) are
		///    fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add
			{
				_onRegisteredChange = (OnFieldChange<DateTime>) Delegate.Combine(_onRegisteredChange, value);
			}
			remove
			{
				_onRegisteredChange = (OnFieldChange<DateTime>) Delegate.Remove(_onRegisteredChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the RegisteredAssociateId column is modified on the instance. Your event
		///    handler(s) are fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add
			{
				_onRegisteredAssociateIdChange = (OnFieldChange<int>) Delegate.Combine(_onRegisteredAssociateIdChange, value);
			}
			remove
			{
				_onRegisteredAssociateIdChange = (OnFieldChange<int>) Delegate.Remove(_onRegisteredAssociateIdChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Updated column is modified on the instance. Your event handler(s) are fired
		///    before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add
			{
				_onUpdatedChange = (OnFieldChange<DateTime>) Delegate.Combine(_onUpdatedChange, value);
			}
			remove
			{
				_onUpdatedChange = (OnFieldChange<DateTime>) Delegate.Remove(_onUpdatedChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the UpdatedAssociateId column is modified on the instance. Your event
		///    handler(s) are fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add
			{
				_onUpdatedAssociateIdChange = (OnFieldChange<int>) Delegate.Combine(_onUpdatedAssociateIdChange, value);
			}
			remove
			{
				_onUpdatedAssociateIdChange = (OnFieldChange<int>) Delegate.Remove(_onUpdatedAssociateIdChange, value);
			}
		}
		/// <summary>
		///  The LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow class fires an event any time
		///    the Description column is modified on the instance. Your event handler(s) are
		///    fired before the new value is stored in the row.
		/// </summary>
		public event OnFieldChange<string> OnDescriptionChange
		{
			add
			{
				_onDescriptionChange = (OnFieldChange<string>) Delegate.Combine(_onDescriptionChange, value);
			}
			remove
			{
				_onDescriptionChange = (OnFieldChange<string>) Delegate.Remove(_onDescriptionChange, value);
			}
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void Reset()
		{
			// The key is reset too, which drops any key set by SetPrimaryKey on a new row.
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
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// We may receive a derived table info.  
			_tableInfo = (Ibdd3roleTableInfo) tableInfo;
			// The casts assume non-null database values of exactly these CLR types; a null or
			// differently typed column throws InvalidCastException or NullReferenceException for
			// the value-type columns.
			_persistedIbdd3roleId = (int) reader[_tableInfo.Ibdd3roleId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedStatus = (int) reader[_tableInfo.Status];
			_persistedReserved1 = (int) reader[_tableInfo.Reserved1];
			_persistedReserved2 = (string) reader[_tableInfo.Reserved2];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedDescription = (string) reader[_tableInfo.Description];
			// Reset copies the freshly loaded values into the current fields, so a loaded row
			// starts clean and earlier edits are discarded.
			Reset();
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes, so the row stays new until OnSaved copies it to the
			// persisted key after a successful insert.
			_currentIbdd3roleId = primaryKey;
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			// Only a successful insert or update promotes the current values; after a failure or
			// any other SQL type the row stays dirty, so the same changes can be saved again.
			if (bSucceeded && (this.SqlType == SqlType.IsInsert | this.SqlType == SqlType.IsUpdate))
			{
				// The persisted key must be set here for IsNew to turn false after an insert.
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
			// The base call comes after the values are promoted, so base-class handling already
			// sees a clean row.
			base.OnSaved(bSucceeded);
		}
		/// <summary>
		/// See the ZenreTix.CRM.Rows.TableRowBase's implementation for more information
		///     about inherited method.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator may rewrite current values
			// without going through the setters; no change events fire for such rewrites.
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
		///  An abstract type that is used to retrieve a new or populate an existing
		///    Ibdd3roleRow. Concrete index classes derive from
		///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow.Ibdd3roleRowIdx; use the
		///    ToIbdd3roleRow and ToIbdd3roleRows functions of this class, or the implicit
		///    casts, to load data.
		/// </summary>
		public abstract class Ibdd3roleRowIdxBase : IdxBase<Ibdd3roleTableInfo>
		{
			/// <summary>
			/// Every index starts with the shared table info from CustomTablesInfo; rows built from
			/// the index take that same instance.
			/// </summary>
			protected Ibdd3roleRowIdxBase() : base(CustomTablesInfo.GetIbdd3roleTableInfo())
			{
			}
			/// <summary>
			///  Provides easy access to meta data about the table and its columns.
			/// </summary>
			/// <value>
			///  An LorvoNo.DataDirector.UDT.Data.Ibdd3roleTableInfo object
			///    containing an actual relation between your class and the underlying table.
			/// </value>
			/// <remarks>
			///  This member is obsolete since you have the possibility to simply refer the
			///    TableInfo property. This member is kept for backward compatibility.
			/// </remarks>
			[Obsolete("Use the inherited " + nameof(TableInfo) + " property instead.", false)]
			public Ibdd3roleTableInfo Ibdd3roleTableInfo { get { return base.TableInfo; } }
			/// <summary>
			///  Creates a LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow instance, using the
			///    current Ibdd3roleRowIdxBase instance as for populating it.
			/// </summary>
			/// <returns>
			///  A new (x) LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow instance.
			/// </returns>
			public Ibdd3roleRow ToIbdd3roleRow()
			{
				return ToIbdd3roleRow(null);
			}
			/// <summary>
			///  Creates a LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow instance, using the
			///    current Ibdd3roleRowIdxBase instance as for populating it.
			/// </summary>
			/// <param name="handler">
			///  A ITableRowLoadHandler instance used by the framework when loading a row with
			///    data. You may assign null.
			/// </param>
			/// <returns>
			///  A new (x) LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow instance.
			/// </returns>
			public Ibdd3roleRow ToIbdd3roleRow(ITableRowLoadHandler handler)
			{
				// Passing this index to the factory makes the row's constructor adopt the index's
				// table info before RowLoad runs the query.
				Ibdd3roleRow retVal = (Ibdd3roleRow) ClassFactory.Create(typeof(Ibdd3roleRow), this);
				retVal.RowLoad(handler);
				return retVal;
			}
			/// <summary>
			///  An implicit cast member function allowing you to cast a
			///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow.Ibdd3roleRowIdxBase object to a
			///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow object. 
			/// </summary>
			/// <param name="pThis">The object you're currently working with.</param>
			/// <returns>
			///  Returns a new LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow object, populated
			///    through the ToIbdd3roleRow method.
			/// </returns>
			public static implicit operator Ibdd3roleRow(Ibdd3roleRowIdxBase pThis)
			{
				// Each conversion runs a new database load; assigning the same index twice returns
				// two separate rows.
				return pThis.ToIbdd3roleRow();
			}
			/// <summary>
			///  Creates a LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows instance, using the
			///    current Ibdd3roleRowIdxBase instance as for populating it.
			/// </summary>
			/// <returns>
			///  A new (x) LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows instance.
			/// </returns>
			public Ibdd3roleRows ToIbdd3roleRows()
			{
				return ToIbdd3roleRows(null);
			}
			/// <summary>
			///  Creates a LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows instance, using the
			///    current Ibdd3roleRowIdxBase instance as for populating it. In addition to this
			///    one can specify which handler factory that should be associated with the rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			///  A ITableRowLoadHandlerFactory object instructing the rows how to handle
			///    intermediate state. May be null.
			/// </param>
			/// <returns>
			///  A new (x) LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows instance.
			/// </returns>
			public Ibdd3roleRows ToIbdd3roleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The rows collection is only created here; no load is triggered in this method.
				Ibdd3roleRows retVal = (Ibdd3roleRows) ClassFactory.Create(typeof(Ibdd3roleRows), this, tableRowHandlerFactory);
				return retVal;
			}
			/// <summary>
			///  An implicit cast member function allowing you to cast a
			///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow.Ibdd3roleRowIdxBase object to a
			///    LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows instance.
			/// </summary>
			/// <param name="pThis">The object you're currently working with.</param>
			/// <returns>
			///  Returns a new LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRows object.
			/// </returns>
			public static implicit operator Ibdd3roleRows(Ibdd3roleRowIdxBase pThis)
			{
				return pThis.ToIbdd3roleRows();
			}
		}
		/// <summary>
		///  An abstract type that is used to retrieve a new or populate an existing
		///    Ibdd3roleRow (created by its factory method).
		/// </summary>
		public abstract class Ibdd3roleRowIdx : Ibdd3roleRowIdxBase
		{
			protected Ibdd3roleRowIdx()
			{
			}
		}
		/// <summary>
		///  Exposes a functionality that will help you populate a particular row with
		///    distinct data based on an index, i.e. load a row from the database by its
		///    Ibdd3roleId.
		/// </summary>
		public class IdxIbdd3roleId : Ibdd3roleRowIdx
		{
			private int _ibdd3roleId;
			public IdxIbdd3roleId(int ibdd3roleId)
			{
				_ibdd3roleId = ibdd3roleId;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				Ibdd3roleRow row = (Ibdd3roleRow) baseRow;
				// Sets only the current key, so a row filled from this index with no match keeps
				// persisted key 0 and is still new.
				row._currentIbdd3roleId = _ibdd3roleId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction compares by parameter, so the key is never written into the
					// SQL text.
					return base.TableInfo.Ibdd3roleId.Equal(S.Parameter(_ibdd3roleId));
				}
			}
		}
		/// <summary>
		///  Exposes a functionality that will help you create special searches with
		///    Ibdd3roleRows. This class may be used when you haven't got an existing index.
		/// </summary>
		public sealed class CustomSearch : Ibdd3roleRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch()
			{
				// A fresh OrderBy is created once and exposed without a setter; callers add to it
				// in place.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd/RestrictionOr is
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
			/// <summary>
			///  Contains the restriction (or conditions) that will be used when retrieving
			///    rows from the database. Attention: Remember to reassign a modified restriction
			///    instance!
			/// </summary>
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
			/// <summary>
			///  Contains the ordering that will be used when retrieving rows from the database.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			///  Creates a new restriction from the current restriction and right hand
			///    expression or adds the new restriction to the current expression.
			/// </summary>
			/// <param name="rightHandSide">Right hand expression.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction; later ones are joined with
				// AND. Restriction.And returns a new object, which is why the field is reassigned.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			///  Creates a new restriction from the current restriction and right hand
			///    expression or adds the new restriction to the current expression.
			/// </summary>
			/// <param name="rightHandSide">Right hand expression.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Joining with OR widens the current restriction as a whole: after A then AND B
				// then OR C the result is (A and B) or C, as far as Restriction.Or nests its
				// operands.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
