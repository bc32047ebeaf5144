/*
 * Represents one row of the usage-stats table and keeps two copies of every column: persisted
 * values, as last loaded from or saved to the database, and current values, which callers edit
 * through the properties. OnLoad fills the persisted copy and then Reset copies it into the
 * current one. Setters raise change events before storing a value, IsDirty compares each pair,
 * InnerFieldValuePairs turns the differences into insert or update parameters, and OnSaved copies
 * current into persisted after a successful insert or update. Nested index classes describe a
 * lookup, either by primary key or by a caller-built restriction, and convert into a loaded row or
 * a row collection. Reads of persisted values pass through field read rights and yield zero when
 * reading is denied.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;
using System;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	public class UsageStatsRow : TableRowBase
	{
		private UsageStatsTableInfo _tableInfo;
		/// <summary>
		/// Persisted values, as last loaded or saved; they are compared with the current values to
		/// decide dirtiness and which columns an update sends.
		/// </summary>
		protected int _persistedUsageStatsId;
		protected int _persistedAssocId;
		protected int _persistedFunctionId;
		protected int _persistedSubId;
		protected uint _persistedUses;
		protected int _persistedData1;
		protected int _persistedData2;
		protected int _persistedData3;
		protected int _persistedData4;
		protected int _persistedData5;
		/// <summary>
		/// Current values, edited through the properties; Reset overwrites them with the persisted
		/// ones.
		/// </summary>
		protected int _currentUsageStatsId;
		protected int _currentAssocId;
		protected int _currentFunctionId;
		protected int _currentSubId;
		protected uint _currentUses;
		protected int _currentData1;
		protected int _currentData2;
		protected int _currentData3;
		protected int _currentData4;
		protected int _currentData5;
		/// <summary>
		/// Per-field events, raised after the shared _onValueChange. There is none for UsageStatsId
		/// because its property has no setter.
		/// </summary>
		protected event OnFieldChange<int> _onAssocIdChange;
		protected event OnFieldChange<int> _onFunctionIdChange;
		protected event OnFieldChange<int> _onSubIdChange;
		protected event OnFieldChange<uint> _onUsesChange;
		protected event OnFieldChange<int> _onData1Change;
		protected event OnFieldChange<int> _onData2Change;
		protected event OnFieldChange<int> _onData3Change;
		protected event OnFieldChange<int> _onData4Change;
		protected event OnFieldChange<int> _onData5Change;

		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, so "Usage_Stats_Id" and "usagestatsid"
				// reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "usagestatsid":
						return UsageStatsId;
					case "associd":
						return AssocId;
					case "functionid":
						return FunctionId;
					case "subid":
						return SubId;
					case "uses":
						return Uses;
					case "data1":
						return Data1;
					case "data2":
						return Data2;
					case "data3":
						return Data3;
					case "data4":
						return Data4;
					case "data5":
						return Data5;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed with exact casts, so a boxed long given for an int field, or
				// a boxed int given for Uses, throws InvalidCastException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "usagestatsid":
						// The key cannot be set by name; it changes only through SetPrimaryKey,
						// SetRowAsNew, OnLoad or an index's UpdateRow.
						throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "associd":
						AssocId = (int)value;
						break;
					case "functionid":
						FunctionId = (int)value;
						break;
					case "subid":
						SubId = (int)value;
						break;
					case "uses":
						Uses = (uint)value;
						break;
					case "data1":
						Data1 = (int)value;
						break;
					case "data2":
						Data2 = (int)value;
						break;
					case "data3":
						Data3 = (int)value;
						break;
					case "data4":
						Data4 = (int)value;
						break;
					case "data5":
						Data5 = (int)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping as the indexer setter and goes through the properties, so the
		/// permission demand and the change events apply here too.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "usagestatsid":
					throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "associd":
					AssocId = (int)value;
					break;
				case "functionid":
					FunctionId = (int)value;
					break;
				case "subid":
					SubId = (int)value;
					break;
				case "uses":
					Uses = (uint)value;
					break;
				case "data1":
					Data1 = (int)value;
					break;
				case "data2":
					Data2 = (int)value;
					break;
				case "data3":
					Data3 = (int)value;
					break;
				case "data4":
					Data4 = (int)value;
					break;
				case "data5":
					Data5 = (int)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a loaded row the field must belong to this very table info object; for a new row
			// any table info that IsSameTable accepts will do. Fields of other tables give null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "usagestatsid":
						// When read rights are denied this returns zero instead of the stored
						// value, so callers use IsPersistedFieldValueKnown to tell a denied read
						// from a real zero.
						return _sentries.FieldRight(_tableInfo.UsageStatsId).CanDo(EFieldRight.Read)
							? _persistedUsageStatsId
							: 0;
					case "associd":
						return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read)
							? _persistedAssocId
							: 0;
					case "functionid":
						return _sentries.FieldRight(_tableInfo.FunctionId).CanDo(EFieldRight.Read)
							? _persistedFunctionId
							: 0;
					case "subid":
						return _sentries.FieldRight(_tableInfo.SubId).CanDo(EFieldRight.Read)
							? _persistedSubId
							: 0;
					case "uses":
						// The boxed result is a uint, so callers must unbox Uses as uint.
						return _sentries.FieldRight(_tableInfo.Uses).CanDo(EFieldRight.Read)
							? _persistedUses
							: 0U;
					case "data1":
						return _sentries.FieldRight(_tableInfo.Data1).CanDo(EFieldRight.Read)
							? _persistedData1
							: 0;
					case "data2":
						return _sentries.FieldRight(_tableInfo.Data2).CanDo(EFieldRight.Read)
							? _persistedData2
							: 0;
					case "data3":
						return _sentries.FieldRight(_tableInfo.Data3).CanDo(EFieldRight.Read)
							? _persistedData3
							: 0;
					case "data4":
						return _sentries.FieldRight(_tableInfo.Data4).CanDo(EFieldRight.Read)
							? _persistedData4
							: 0;
					case "data5":
						return _sentries.FieldRight(_tableInfo.Data5).CanDo(EFieldRight.Read)
							? _persistedData5
							: 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue, but an unknown field name returns
		/// false here instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "usagestatsid":
						return _sentries.FieldRight(_tableInfo.UsageStatsId).CanDo(EFieldRight.Read);
					case "associd":
						return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
					case "functionid":
						return _sentries.FieldRight(_tableInfo.FunctionId).CanDo(EFieldRight.Read);
					case "subid":
						return _sentries.FieldRight(_tableInfo.SubId).CanDo(EFieldRight.Read);
					case "uses":
						return _sentries.FieldRight(_tableInfo.Uses).CanDo(EFieldRight.Read);
					case "data1":
						return _sentries.FieldRight(_tableInfo.Data1).CanDo(EFieldRight.Read);
					case "data2":
						return _sentries.FieldRight(_tableInfo.Data2).CanDo(EFieldRight.Read);
					case "data3":
						return _sentries.FieldRight(_tableInfo.Data3).CanDo(EFieldRight.Read);
					case "data4":
						return _sentries.FieldRight(_tableInfo.Data4).CanDo(EFieldRight.Read);
					case "data5":
						return _sentries.FieldRight(_tableInfo.Data5).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}

		/// <summary>
		/// A row built from an index takes the index's table info and is loaded later by
		/// ToUsageStatsRow; without an index it uses the shared usage-stats table info.
		/// </summary>
		protected internal UsageStatsRow(UsageStatsRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetUsageStatsTableInfo();
			}
		}

		public static UsageStatsRow CreateNew()
		{
			// Built through the class factory, so a registered subclass may be returned. Its
			// fields start at zero, so the row is new.
			return (UsageStatsRow)Factory.ClassFactory.Create(typeof(UsageStatsRow));
		}

		public static UsageStatsRow GetFromReader(SoDataReader reader, UsageStatsTableInfo tableInfo)
		{
			var row = CreateNew();

			// A null key column leaves the row empty and new instead of failing in the exact casts
			// inside OnLoad.
			if (reader[tableInfo.UsageStatsId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		public static UsageStatsRow GetFromCustomSearch(CustomSearch query)
		{
			// The implicit conversion runs ToUsageStatsRow, so the query executes and the row is
			// loaded right here.
			return (UsageStatsRowIdxBase)(query);
		}

		public static UsageStatsRow GetFromIdxUsageStatsId(int usageStatsId)
		{
			return (UsageStatsRowIdxBase)(new IdxUsageStatsId(usageStatsId));
		}

		#region Table info

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public UsageStatsTableInfo UsageStatsTableInfo
		{
			get { return _tableInfo; }
		}

		#endregion

		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		public override string ToString()
		{
			string result = "UsageStats ";
			// After SetRowAsNew this yields "UsageStats [New] [Dirty] (-1) ", because the
			// persisted id is 0 and the current id is -1.
			if (IsNew)
			{
				result += "[New] ";
			}
			if (IsDirty)
			{
				result += "[Dirty] ";
			}
			result = result + "(" + UsageStatsId.ToString() + ") ";
			return result;
		}

		/// <summary>
		/// Describes a lookup on the usage-stats table. Converting it to a row or to a row
		/// collection builds that object through the factory and hands it this index.
		/// </summary>
		public abstract class UsageStatsRowIdxBase : IdxBase<UsageStatsTableInfo>
		{
			protected UsageStatsRowIdxBase() : base(TablesInfo.GetUsageStatsTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public UsageStatsTableInfo UsageStatsTableInfo
			{
				get { return TableInfo; }
			}

			public UsageStatsRow ToUsageStatsRow()
			{
				return ToUsageStatsRow(null);
			}

			public UsageStatsRow ToUsageStatsRow(ITableRowLoadHandler handler)
			{
				// Asserting the strong-name permission makes demands for it, made while the
				// factory creates and loads the row, stop here instead of checking the callers.
				SoStrongName.Permission.Assert();
				var tableRow = (UsageStatsRow)Factory.ClassFactory.Create(typeof(UsageStatsRow), this);
				// The handler may be null, which is what the parameterless overload passes.
				tableRow.RowLoad(handler);
				return tableRow;
			}

			public static implicit operator UsageStatsRow(UsageStatsRowIdxBase pThis)
			{
				return pThis.ToUsageStatsRow();
			}

			public UsageStatsRows ToUsageStatsRows()
			{
				return ToUsageStatsRows((ITableRowLoadHandlerFactory)null);
			}

			public UsageStatsRows ToUsageStatsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				// The collection receives this index and the handler factory, which may be null.
				return (UsageStatsRows)Factory.ClassFactory.Create(typeof(UsageStatsRows), this, tableRowHandlerFactory);
			}

			public static implicit operator UsageStatsRows(UsageStatsRowIdxBase pThis)
			{
				return pThis.ToUsageStatsRows();
			}
		}

		public abstract class UsageStatsRowIdx : UsageStatsRowIdxBase
		{
			protected UsageStatsRowIdx()
			{
			}
		}

		#region Derived Idx Row CRM.UsageStats

		/// <summary>
		/// Selects the row whose UsageStatsId equals the given id.
		/// </summary>
		public class IdxUsageStatsId : UsageStatsRowIdx
		{
			private int _usageStatsId;

			public IdxUsageStatsId(int usageStatsId)
			{
				_usageStatsId = usageStatsId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((UsageStatsRow)baseRow)._currentUsageStatsId = _usageStatsId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The id goes into the SQL as a parameter, not as literal text.
					return this.TableInfo.UsageStatsId.Equal(S.Parameter(_usageStatsId));
				}
			}
		}

		/// <summary>
		/// A lookup whose restriction and ordering the caller builds. The restriction stays null
		/// until it is set or combined, and UpdateRow leaves the row unchanged.
		/// </summary>
		public sealed class CustomSearch : UsageStatsRowIdx
		{
			private Restriction _restriction;
			private readonly OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy object is created once and exposed read-only; callers add sort terms
				// to it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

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

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the argument. Later calls combine with what exists in
				// call order, so And(a), Or(b), And(c) gives a.Or(b).And(c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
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

		#endregion

		/// <summary>
		/// Read-only, because the key is managed by SetPrimaryKey, SetRowAsNew, loading and saving.
		/// </summary>
		public virtual int UsageStatsId
		{
			get { return _currentUsageStatsId; }
		}

		public virtual int AssocId
		{
			get { return _currentAssocId; }
			set
			{
				// Every setter demands the strong-name permission before anything else, even when
				// the value is unchanged.
				SoStrongName.Permission.Demand();
				// Setting an equal value is a no-op and raises no events. Handlers receive the
				// persisted, old and new values while the field still holds the old one, so if a
				// handler throws, nothing is stored.
				if (_currentAssocId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.AssocId, _persistedAssocId, _currentAssocId, value);
					if (_onAssocIdChange != null) _onAssocIdChange(this, _persistedAssocId, _currentAssocId, value);
					_currentAssocId = value;
				}
			}
		}

		public virtual int FunctionId
		{
			get { return _currentFunctionId; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentFunctionId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.FunctionId, _persistedFunctionId, _currentFunctionId, value);
					if (_onFunctionIdChange != null) _onFunctionIdChange(this, _persistedFunctionId, _currentFunctionId, value);
					_currentFunctionId = value;
				}
			}
		}

		public virtual int SubId
		{
			get { return _currentSubId; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentSubId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.SubId, _persistedSubId, _currentSubId, value);
					if (_onSubIdChange != null) _onSubIdChange(this, _persistedSubId, _currentSubId, value);
					_currentSubId = value;
				}
			}
		}

		public virtual uint Uses
		{
			get { return _currentUses; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUses != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Uses, _persistedUses, _currentUses, value);
					if (_onUsesChange != null) _onUsesChange(this, _persistedUses, _currentUses, value);
					_currentUses = value;
				}
			}
		}

		public virtual int Data1
		{
			get { return _currentData1; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentData1 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Data1, _persistedData1, _currentData1, value);
					if (_onData1Change != null) _onData1Change(this, _persistedData1, _currentData1, value);
					_currentData1 = value;
				}
			}
		}

		public virtual int Data2
		{
			get { return _currentData2; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentData2 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Data2, _persistedData2, _currentData2, value);
					if (_onData2Change != null) _onData2Change(this, _persistedData2, _currentData2, value);
					_currentData2 = value;
				}
			}
		}

		public virtual int Data3
		{
			get { return _currentData3; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentData3 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Data3, _persistedData3, _currentData3, value);
					if (_onData3Change != null) _onData3Change(this, _persistedData3, _currentData3, value);
					_currentData3 = value;
				}
			}
		}

		public virtual int Data4
		{
			get { return _currentData4; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentData4 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Data4, _persistedData4, _currentData4, value);
					if (_onData4Change != null) _onData4Change(this, _persistedData4, _currentData4, value);
					_currentData4 = value;
				}
			}
		}

		public virtual int Data5
		{
			get { return _currentData5; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentData5 != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Data5, _persistedData5, _currentData5, value);
					if (_onData5Change != null) _onData5Change(this, _persistedData5, _currentData5, value);
					_currentData5 = value;
				}
			}
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Uses the current id, so after SetPrimaryKey the new key is what identifies the row.
			get { return S.Parameter(Convert.ToInt32(_currentUsageStatsId)); }
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.UsageStatsId; }
		}

		public override bool IsNew
		{
			// A persisted id of zero means the row was never loaded or saved, so a stored row
			// whose id really is 0 would also count as new.
			get { return _persistedUsageStatsId == 0; }
		}

		public override void SetRowAsNew()
		{
			// A persisted id of 0 marks the row as new. A current id of -1 differs from it, which
			// makes the row dirty, and -1 is the id an insert sends unless SetPrimaryKey replaces
			// it first.
			_persistedUsageStatsId = 0;
			_currentUsageStatsId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// True when any column's current value differs from its persisted value, the key
				// included.
				return false ||
				_currentUsageStatsId != _persistedUsageStatsId ||
				_currentAssocId != _persistedAssocId ||
				_currentFunctionId != _persistedFunctionId ||
				_currentSubId != _persistedSubId ||
				_currentUses != _persistedUses ||
				_currentData1 != _persistedData1 ||
				_currentData2 != _persistedData2 ||
				_currentData3 != _persistedData3 ||
				_currentData4 != _persistedData4 ||
				_currentData5 != _persistedData5;
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection result = new ArgumentParameterCollection();

				// An insert sends all ten columns, the key included, whether or not they changed.
				if (IsNew)
				{
					result[_tableInfo.UsageStatsId] = S.Parameter(_currentUsageStatsId);
					result[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
					result[_tableInfo.FunctionId] = S.Parameter(_currentFunctionId);
					result[_tableInfo.SubId] = S.Parameter(_currentSubId);
					result[_tableInfo.Uses] = S.Parameter(_currentUses);
					result[_tableInfo.Data1] = S.Parameter(_currentData1);
					result[_tableInfo.Data2] = S.Parameter(_currentData2);
					result[_tableInfo.Data3] = S.Parameter(_currentData3);
					result[_tableInfo.Data4] = S.Parameter(_currentData4);
					result[_tableInfo.Data5] = S.Parameter(_currentData5);
				}
				else
				{
					// An update may not move the key; the WHERE clause would otherwise use one id
					// while the row holds another.
					if (_currentUsageStatsId != _persistedUsageStatsId) throw new Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. UsageStats.UsageStatsId) should be the same for an SQL UPDATE command!");
					// Only changed columns are sent. For example, a loaded row with Uses 5 set to
					// 6 produces a single Uses = 6 pair, and an unchanged row produces an empty
					// collection.
					if (_currentAssocId != _persistedAssocId) result[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
					if (_currentFunctionId != _persistedFunctionId) result[_tableInfo.FunctionId] = S.Parameter(_currentFunctionId);
					if (_currentSubId != _persistedSubId) result[_tableInfo.SubId] = S.Parameter(_currentSubId);
					if (_currentUses != _persistedUses) result[_tableInfo.Uses] = S.Parameter(_currentUses);
					if (_currentData1 != _persistedData1) result[_tableInfo.Data1] = S.Parameter(_currentData1);
					if (_currentData2 != _persistedData2) result[_tableInfo.Data2] = S.Parameter(_currentData2);
					if (_currentData3 != _persistedData3) result[_tableInfo.Data3] = S.Parameter(_currentData3);
					if (_currentData4 != _persistedData4) result[_tableInfo.Data4] = S.Parameter(_currentData4);
					if (_currentData5 != _persistedData5) result[_tableInfo.Data5] = S.Parameter(_currentData5);
				}

				return result;
			}
		}

		#region Events

		public event OnFieldChange<int> OnAssocIdChange
		{
			add { _onAssocIdChange += value; }
			remove { _onAssocIdChange -= value; }
		}

		public event OnFieldChange<int> OnFunctionIdChange
		{
			add { _onFunctionIdChange += value; }
			remove { _onFunctionIdChange -= value; }
		}

		public event OnFieldChange<int> OnSubIdChange
		{
			add { _onSubIdChange += value; }
			remove { _onSubIdChange -= value; }
		}

		public event OnFieldChange<uint> OnUsesChange
		{
			add { _onUsesChange += value; }
			remove { _onUsesChange -= value; }
		}

		public event OnFieldChange<int> OnData1Change
		{
			add { _onData1Change += value; }
			remove { _onData1Change -= value; }
		}

		public event OnFieldChange<int> OnData2Change
		{
			add { _onData2Change += value; }
			remove { _onData2Change -= value; }
		}

		public event OnFieldChange<int> OnData3Change
		{
			add { _onData3Change += value; }
			remove { _onData3Change -= value; }
		}

		public event OnFieldChange<int> OnData4Change
		{
			add { _onData4Change += value; }
			remove { _onData4Change -= value; }
		}

		public event OnFieldChange<int> OnData5Change
		{
			add { _onData5Change += value; }
			remove { _onData5Change -= value; }
		}

		#endregion

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into its current value.
		/// </summary>
		protected override void Reset()
		{
			_currentUsageStatsId = _persistedUsageStatsId;
			_currentAssocId = _persistedAssocId;
			_currentFunctionId = _persistedFunctionId;
			_currentSubId = _persistedSubId;
			_currentUses = _persistedUses;
			_currentData1 = _persistedData1;
			_currentData2 = _persistedData2;
			_currentData3 = _persistedData3;
			_currentData4 = _persistedData4;
			_currentData5 = _persistedData5;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Switches the row to the table info the reader was read with, so later field lookups
			// match that source.
			_tableInfo = (UsageStatsTableInfo)tableInfo;
			// Exact unboxing casts, so a null or a differently typed column value throws here.
			_persistedUsageStatsId = (int)reader[_tableInfo.UsageStatsId];
			_persistedAssocId = (int)reader[_tableInfo.AssocId];
			_persistedFunctionId = (int)reader[_tableInfo.FunctionId];
			_persistedSubId = (int)reader[_tableInfo.SubId];
			_persistedUses = (uint)reader[_tableInfo.Uses];
			_persistedData1 = (int)reader[_tableInfo.Data1];
			_persistedData2 = (int)reader[_tableInfo.Data2];
			_persistedData3 = (int)reader[_tableInfo.Data3];
			_persistedData4 = (int)reader[_tableInfo.Data4];
			_persistedData5 = (int)reader[_tableInfo.Data5];
			// Copying persisted into current leaves the row loaded and clean.
			Reset();
		}

		/// <summary>
		/// Only the current id changes. The persisted id follows in OnSaved, so IsNew stays true
		/// until the save succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentUsageStatsId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update adopts the current values; a failed save, or
				// any other SQL type, leaves the persisted values unchanged so the row stays
				// dirty.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// After this copy IsDirty is false, and IsNew is false once the saved id is
					// nonzero.
					_persistedUsageStatsId = _currentUsageStatsId;
					_persistedAssocId = _currentAssocId;
					_persistedFunctionId = _currentFunctionId;
					_persistedSubId = _currentSubId;
					_persistedUses = _currentUses;
					_persistedData1 = _currentData1;
					_persistedData2 = _currentData2;
					_persistedData3 = _currentData3;
					_persistedData4 = _currentData4;
					_persistedData5 = _currentData5;
				}
			}
			// The base handler runs after the persisted values are updated, so it already sees the
			// saved state.
			base.OnSaved(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by reference, so the validator may adjust them. Persisted
			// values are untouched, so any adjustment makes the row dirty.
			rowValidator.ValidateField(ref _currentUsageStatsId, _tableInfo.UsageStatsId);
			rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
			rowValidator.ValidateField(ref _currentFunctionId, _tableInfo.FunctionId);
			rowValidator.ValidateField(ref _currentSubId, _tableInfo.SubId);
			rowValidator.ValidateField(ref _currentUses, _tableInfo.Uses);
			rowValidator.ValidateField(ref _currentData1, _tableInfo.Data1);
			rowValidator.ValidateField(ref _currentData2, _tableInfo.Data2);
			rowValidator.ValidateField(ref _currentData3, _tableInfo.Data3);
			rowValidator.ValidateField(ref _currentData4, _tableInfo.Data4);
			rowValidator.ValidateField(ref _currentData5, _tableInfo.Data5);
		}
	}
}
