/*
 * Maps one row of the ticket relation type table to an object that keeps two copies of every
 * column: the persisted values last read from or written to the database, and the current values
 * edited through properties. Nested index classes describe how to find a row, either by primary
 * key or by a caller-built restriction and ordering, and convert implicitly into a loaded row or
 * row collection through ClassFactory. Property setters raise change events before storing a
 * value, and IsDirty and InnerFieldValuePairs compare the two copies to decide what an insert or
 * update sends. OnLoad fills the persisted copy and resets the current one to match, and OnSaved
 * copies current into persisted after a successful insert or update.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	public class TicketRelationTypeRow : TableRowBase
	{
		/// <summary>
		/// Base for every lookup description of this table; the constructor binds it to the table
		/// info obtained from TablesInfo, which subclasses read back through TableInfo when
		/// building their restrictions.
		/// </summary>
		public abstract class TicketRelationTypeRowIdxBase : IdxBase<TicketRelationTypeTableInfo>
		{
			protected TicketRelationTypeRowIdxBase()
				: base(TablesInfo.GetTicketRelationTypeTableInfo())
			{
			}

			/// <summary>
			/// The false flag makes use of this property a compiler warning rather than an error,
			/// and the value returned is the same object as TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public TicketRelationTypeTableInfo TicketRelationTypeTableInfo => TableInfo;

			public TicketRelationTypeRow ToTicketRelationTypeRow() => ToTicketRelationTypeRow(null);

			/// <summary>
			/// Builds the row through ClassFactory, passing this index as the single constructor
			/// argument so the row adopts its table info, then asks the row to load itself with the
			/// optional handler; the parameterless overload passes null here.
			/// </summary>
			public TicketRelationTypeRow ToTicketRelationTypeRow(ITableRowLoadHandler handler)
			{
				var row = (TicketRelationTypeRow)ClassFactory.Create(typeof(TicketRelationTypeRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Each conversion creates and loads a new row, so assigning the same index to two row
			/// variables yields two separate row objects.
			/// </summary>
			public static implicit operator TicketRelationTypeRow(TicketRelationTypeRowIdxBase pThis) => pThis.ToTicketRelationTypeRow();

			public TicketRelationTypeRows ToTicketRelationTypeRows() => ToTicketRelationTypeRows(null);

			/// <summary>
			/// The collection is built through ClassFactory from this index and the handler
			/// factory, which may be null as in the parameterless overload.
			/// </summary>
			public TicketRelationTypeRows ToTicketRelationTypeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) => (TicketRelationTypeRows)ClassFactory.Create(typeof(TicketRelationTypeRows), new object[] { this, tableRowHandlerFactory });

			public static implicit operator TicketRelationTypeRows(TicketRelationTypeRowIdxBase pThis) => pThis.ToTicketRelationTypeRows();
		}

		/// <summary>
		/// Intermediate abstract level between the table-bound base and the concrete lookups; it
		/// adds nothing beyond calling the base constructor.
		/// </summary>
		public abstract class TicketRelationTypeRowIdx : TicketRelationTypeRowIdxBase
		{
			protected TicketRelationTypeRowIdx()
			{
			}
		}

		/// <summary>
		/// Finds the row whose primary key equals the value given at construction.
		/// </summary>
		public class IdxTicketRelationTypeId : TicketRelationTypeRowIdx
		{
			int _ticketRelationTypeId;

			public IdxTicketRelationTypeId(int ticketRelationTypeId)
				: base()
			{
				_ticketRelationTypeId = ticketRelationTypeId;
			}

			/// <summary>
			/// Writes the looked-up key into the row's current key only; the persisted key is left
			/// untouched, so IsNew is not affected by this step.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (TicketRelationTypeRow)baseRow;
				row._currentTicketRelationTypeId = _ticketRelationTypeId;
			}

			/// <summary>
			/// Produces a parameterised equality test, so the key value is sent as a parameter
			/// rather than written into the SQL text.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TicketRelationTypeId.Equal(S.Parameter(_ticketRelationTypeId));
		}

		/// <summary>
		/// Lookup whose condition and ordering are assembled by the caller; until a restriction is
		/// set or combined in, the inner restriction is null.
		/// </summary>
		public sealed class CustomSearch : TicketRelationTypeRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// The ordering object is created once here and exposed through OrderBy, so callers
				// add sort terms to this same instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, since a free-form restriction has no single key value to copy into a
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction => _restriction;

			protected override OrderBy InnerOrderBy => _orderBy;

			public Restriction Restriction
			{
				get { return _restriction; }
				// Replaces the whole condition, discarding anything built up by RestrictionAnd or
				// RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy => _orderBy;

			/// <summary>
			/// The first call with no restriction set just stores the argument; later calls wrap
			/// the existing condition, so RestrictionAnd(a) followed by RestrictionAnd(b) leaves
			/// a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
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
			/// Combines left to right with what is already present: RestrictionAnd(a),
			/// RestrictionAnd(b), then RestrictionOr(c) gives (a.And(b)).Or(c), so grouping follows
			/// the order of calls rather than operator precedence.
			/// </summary>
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

		/// <summary>
		/// Typed table info used to look up the field object for every column; it is set in the
		/// constructor and replaced by the one passed to OnLoad.
		/// </summary>
		TicketRelationTypeTableInfo _tableInfo;
		/// <summary>
		/// Persisted copy: the values as last loaded or successfully saved. A persisted key of zero
		/// is what marks the row as new.
		/// </summary>
		protected int _persistedTicketRelationTypeId;
		protected string _persistedName = string.Empty;
		protected int _persistedSourceType;
		protected int _persistedTargetType;
		protected string _persistedSourceLabel = string.Empty;
		protected string _persistedTargetLabel = string.Empty;
		protected short _persistedRank;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current copy: the values as edited through the properties. Strings start empty and dates
		/// at DateTime.MinValue, the same defaults as the persisted copy, so a freshly created row
		/// does not count as dirty from these starting values.
		/// </summary>
		protected int _currentTicketRelationTypeId;
		protected string _currentName = string.Empty;
		protected int _currentSourceType;
		protected int _currentTargetType;
		protected string _currentSourceLabel = string.Empty;
		protected string _currentTargetLabel = string.Empty;
		protected short _currentRank;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Per-column change events, protected so subclasses can raise or inspect them; the public
		/// events further down add and remove handlers on these.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		protected event OnFieldChange<int> _onSourceTypeChange;
		protected event OnFieldChange<int> _onTargetTypeChange;
		protected event OnFieldChange<string> _onSourceLabelChange;
		protected event OnFieldChange<string> _onTargetLabelChange;
		protected event OnFieldChange<short> _onRankChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		/// <summary>
		/// Name-based access to every column: the name is lower-cased with underscores removed, so
		/// "Ticket_Relation_Type_Id", "TicketRelationTypeId" and "id" all select the key, and an
		/// unmatched name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ticketrelationtypeid":
						return TicketRelationTypeId;
					case "name":
						return Name;
					case "sourcetype":
						return SourceType;
					case "targettype":
						return TargetType;
					case "sourcelabel":
						return SourceLabel;
					case "targetlabel":
						return TargetLabel;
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
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Assignments go through the typed properties, so change events fire exactly as for
			// direct property use. The casts unbox, so the boxed value must already have the
			// column's type: a boxed int given for "rank" throws InvalidCastException because Rank
			// is a short. The key cannot be set this way.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ticketrelationtypeid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string)value;
						break;
					case "sourcetype":
						SourceType = (int)value;
						break;
					case "targettype":
						TargetType = (int)value;
						break;
					case "sourcelabel":
						SourceLabel = (string)value;
						break;
					case "targetlabel":
						TargetLabel = (string)value;
						break;
					case "rank":
						Rank = (short)value;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name mapping and casting rules as the indexer setter, so both paths reach the same
		/// property setters; the key again raises SoException.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "ticketrelationtypeid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					return;
				case "sourcetype":
					SourceType = (int)value;
					return;
				case "targettype":
					TargetType = (int)value;
					return;
				case "sourcelabel":
					SourceLabel = (string)value;
					return;
				case "targetlabel":
					TargetLabel = (string)value;
					return;
				case "rank":
					Rank = (short)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value of a column, or null when the field belongs to another
		/// table. A persisted row accepts only a field whose parent compares equal to this row's
		/// table info, while a new row accepts any field of the same table through IsSameTable.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||, so this reads (same table info and persisted) or (same
			// table and new).
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Each column is checked for read rights; without them the column's empty value is
				// returned instead of the stored one. The short zeros are cast so the boxed result
				// has the same type as a permitted value would, letting callers unbox to short
				// either way.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.TicketRelationTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTicketRelationTypeId : 0;
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedName : string.Empty;
					case "sourcetype":
						return _sentries.FieldRight(_tableInfo.SourceType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSourceType : 0;
					case "targettype":
						return _sentries.FieldRight(_tableInfo.TargetType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTargetType : 0;
					case "sourcelabel":
						return (_sentries.FieldRight(_tableInfo.SourceLabel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedSourceLabel : string.Empty;
					case "targetlabel":
						return (_sentries.FieldRight(_tableInfo.TargetLabel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedTargetLabel : string.Empty;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank : (short)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Mirrors GetPersistedFieldValue but answers only whether the value may be read; a field
		/// of another table, and any name not listed, give false instead of an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.TicketRelationTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "sourcetype":
						return _sentries.FieldRight(_tableInfo.SourceType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "targettype":
						return _sentries.FieldRight(_tableInfo.TargetType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "sourcelabel":
						return _sentries.FieldRight(_tableInfo.SourceLabel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "targetlabel":
						return _sentries.FieldRight(_tableInfo.TargetLabel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		/// The index that describes the lookup supplies the table info when present; with a null
		/// index the table info from TablesInfo is used instead.
		/// </summary>
		protected internal TicketRelationTypeRow(TicketRelationTypeRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTicketRelationTypeTableInfo();
			}
		}

		/// <summary>
		/// The row is created through ClassFactory with no arguments rather than by calling the
		/// constructor directly.
		/// </summary>
		public static TicketRelationTypeRow CreateNew() => (TicketRelationTypeRow)ClassFactory.Create(typeof(TicketRelationTypeRow));

		/// <summary>
		/// A null in the key column leaves the new row unloaded, so the caller gets an empty new
		/// row instead of one filled from a missing record; otherwise the row's values are read
		/// from the reader using the given table info.
		/// </summary>
		public static TicketRelationTypeRow GetFromReader(SoDataReader reader, TicketRelationTypeTableInfo tableInfo)
		{
			var row = CreateNew();
			if (reader[tableInfo.TicketRelationTypeId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Relies on the implicit conversion of the index, so the call creates a row and loads it
		/// through the search.
		/// </summary>
		public static TicketRelationTypeRow GetFromCustomSearch(CustomSearch query) => query;

		/// <summary>
		/// Same conversion path as GetFromCustomSearch, with a key lookup in place of a free
		/// search.
		/// </summary>
		public static TicketRelationTypeRow GetFromIdxTicketRelationTypeId(int ticketRelationTypeId) => new IdxTicketRelationTypeId(ticketRelationTypeId);

		public override TableInfo TableInfo => _tableInfo;

		/// <summary>
		/// Same object as TableInfo, typed as the table-specific info so callers reach its column
		/// fields without casting.
		/// </summary>
		public TicketRelationTypeTableInfo TicketRelationTypeTableInfo => _tableInfo;

		/// <summary>
		/// Filling in default values is handed to RowDefaulter with this row and the chosen
		/// strategy.
		/// </summary>
		public override void SetDefaults(DefaulterStrategy strategy) => RowDefaulter.SetDefaults(this, strategy);

		/// <summary>
		/// Builds a short summary from flags, key and the non-empty text columns. A loaded,
		/// unchanged row with key 7, Name "Blocks" and empty labels gives "TicketRelationType (7)
		/// Blocks, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string message = "TicketRelationType ";
			if (IsNew) {
				message += "[New] ";
			}
			if (IsDirty) {
				message += "[Dirty] ";
			}
			message += "(" + TicketRelationTypeId +") ";
			if (_currentName != string.Empty) { message += _currentName + ", "; }
			if (_currentSourceLabel != string.Empty) { message += _currentSourceLabel + ", "; }
			if (_currentTargetLabel != string.Empty) { message += _currentTargetLabel + ", "; }
			return message;
		}

		/// <summary>
		/// The current key, not the persisted one, is sent as the key parameter; Convert.ToInt32 on
		/// an int returns it unchanged.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentTicketRelationTypeId));

		protected override FieldInfo InnerPrimaryKey => _tableInfo.TicketRelationTypeId;

		/// <summary>
		/// Only the persisted key decides this, so editing the current key never turns a loaded row
		/// into a new one.
		/// </summary>
		public override bool IsNew => _persistedTicketRelationTypeId == 0;

		/// <summary>
		/// Zeroing the persisted key makes IsNew true, and the mismatch between 0 and -1 makes
		/// IsDirty true as well, so the row is treated as an unsaved insert while all other column
		/// values are kept.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedTicketRelationTypeId = 0;
			_currentTicketRelationTypeId = -1;
		}

		/// <summary>
		/// True as soon as any one column differs between the two copies; string columns compare by
		/// value, so setting Name back to its loaded text clears its part of the result.
		/// </summary>
		public override bool IsDirty => 
			_currentTicketRelationTypeId != _persistedTicketRelationTypeId ||
			_currentName != _persistedName ||
			_currentSourceType != _persistedSourceType ||
			_currentTargetType != _persistedTargetType ||
			_currentSourceLabel != _persistedSourceLabel ||
			_currentTargetLabel != _persistedTargetLabel ||
			_currentRank != _persistedRank ||
			_currentRegistered != _persistedRegistered ||
			_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
			_currentUpdated != _persistedUpdated ||
			_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
			_currentUpdatedCount != _persistedUpdatedCount;

		/// <summary>
		/// Decides the column and value pairs for the SQL command. A new row sends all twelve
		/// columns, key included; a persisted row sends only the columns whose current value
		/// differs from the persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var collection = new ArgumentParameterCollection();

				if (IsNew)
				{
					collection[_tableInfo.TicketRelationTypeId] = S.Parameter(_currentTicketRelationTypeId);
					collection[_tableInfo.Name] = S.Parameter(_currentName);
					collection[_tableInfo.SourceType] = S.Parameter(_currentSourceType);
					collection[_tableInfo.TargetType] = S.Parameter(_currentTargetType);
					collection[_tableInfo.SourceLabel] = S.Parameter(_currentSourceLabel);
					collection[_tableInfo.TargetLabel] = S.Parameter(_currentTargetLabel);
					collection[_tableInfo.Rank] = S.Parameter(_currentRank);
					collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update must target the row it was loaded as, so a changed key is refused
					// here rather than written.
					if (_currentTicketRelationTypeId != _persistedTicketRelationTypeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketRelationType.TicketRelationTypeId) should be the same for an SQL UPDATE command!");
					// For example, a loaded row whose Rank went from 3 to 5 with nothing else
					// changed yields a collection holding only Rank with 5; an unchanged row
					// yields an empty collection.
					if (_currentName != _persistedName)
						collection[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentSourceType != _persistedSourceType)
						collection[_tableInfo.SourceType] = S.Parameter(_currentSourceType);
					if (_currentTargetType != _persistedTargetType)
						collection[_tableInfo.TargetType] = S.Parameter(_currentTargetType);
					if (_currentSourceLabel != _persistedSourceLabel)
						collection[_tableInfo.SourceLabel] = S.Parameter(_currentSourceLabel);
					if (_currentTargetLabel != _persistedTargetLabel)
						collection[_tableInfo.TargetLabel] = S.Parameter(_currentTargetLabel);
					if (_currentRank != _persistedRank)
						collection[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentRegistered != _persistedRegistered)
						collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return collection;
			}
		}

		/// <summary>
		/// Read-only; the key changes only through SetPrimaryKey, SetRowAsNew, a key index's
		/// UpdateRow or loading.
		/// </summary>
		public virtual int TicketRelationTypeId => _currentTicketRelationTypeId;

		public virtual string Name
		{
			get { return _currentName; }
			// Setting the same value is a no-op and raises nothing. Otherwise the general
			// value-change handler runs first, then the Name-specific event, each receiving the
			// persisted value, the value being replaced and the new one; the field is assigned
			// last, so an exception in a handler leaves the old value in place.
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

		/// <summary>
		/// Same change sequence as Name: unchanged values are ignored, handlers see old and new
		/// values, and the assignment comes after both events. The remaining column properties
		/// follow this pattern too.
		/// </summary>
		public virtual int SourceType
		{
			get { return _currentSourceType; }
			set
			{
				if (_currentSourceType != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.SourceType, _persistedSourceType, _currentSourceType, value);
					if (_onSourceTypeChange != null)
						_onSourceTypeChange(this, _persistedSourceType, _currentSourceType, value);
					_currentSourceType = value;
				}
			}
		}

		public virtual int TargetType
		{
			get { return _currentTargetType; }
			set
			{
				if (_currentTargetType != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TargetType, _persistedTargetType, _currentTargetType, value);
					if (_onTargetTypeChange != null)
						_onTargetTypeChange(this, _persistedTargetType, _currentTargetType, value);
					_currentTargetType = value;
				}
			}
		}

		public virtual string SourceLabel
		{
			get { return _currentSourceLabel; }
			set
			{
				if (_currentSourceLabel != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.SourceLabel, _persistedSourceLabel, _currentSourceLabel, value);
					if (_onSourceLabelChange != null)
						_onSourceLabelChange(this, _persistedSourceLabel, _currentSourceLabel, value);
					_currentSourceLabel = value;
				}
			}
		}

		public virtual string TargetLabel
		{
			get { return _currentTargetLabel; }
			set
			{
				if (_currentTargetLabel != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TargetLabel, _persistedTargetLabel, _currentTargetLabel, value);
					if (_onTargetLabelChange != null)
						_onTargetLabelChange(this, _persistedTargetLabel, _currentTargetLabel, value);
					_currentTargetLabel = value;
				}
			}
		}

		public virtual short Rank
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

		/// <summary>
		/// Stored as a short like the other counters of this row, so it holds at most 32767.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Public add and remove forward to the protected event, so outside code can subscribe but
		/// only this class and subclasses can raise it; the other column events below follow the
		/// same pattern.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		public event OnFieldChange<int> OnSourceTypeChange
		{
			add { _onSourceTypeChange += value; }
			remove { _onSourceTypeChange -= value; }
		}

		public event OnFieldChange<int> OnTargetTypeChange
		{
			add { _onTargetTypeChange += value; }
			remove { _onTargetTypeChange -= value; }
		}

		public event OnFieldChange<string> OnSourceLabelChange
		{
			add { _onSourceLabelChange += value; }
			remove { _onSourceLabelChange -= value; }
		}

		public event OnFieldChange<string> OnTargetLabelChange
		{
			add { _onTargetLabelChange += value; }
			remove { _onTargetLabelChange -= value; }
		}

		public event OnFieldChange<short> OnRankChange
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

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		/// <summary>
		/// Discards all edits by copying every persisted value back over the current one, after
		/// which IsDirty is false. No change events are raised for the values this restores.
		/// </summary>
		protected override void Reset()
		{
			_currentTicketRelationTypeId = _persistedTicketRelationTypeId;
			_currentName = _persistedName;
			_currentSourceType = _persistedSourceType;
			_currentTargetType = _persistedTargetType;
			_currentSourceLabel = _persistedSourceLabel;
			_currentTargetLabel = _persistedTargetLabel;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Adopts the table info passed in, so later field lookups use the same field objects the
		/// reader was queried with.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (TicketRelationTypeTableInfo)tableInfo;

			// These casts unbox, so the reader must return exactly int, string, short and DateTime
			// for the matching columns; any other boxed type throws InvalidCastException.
			_persistedTicketRelationTypeId	= (int)			reader[_tableInfo.TicketRelationTypeId];
			_persistedName					= (string)		reader[_tableInfo.Name];
			_persistedSourceType			= (int)			reader[_tableInfo.SourceType];
			_persistedTargetType			= (int)			reader[_tableInfo.TargetType];
			_persistedSourceLabel			= (string)		reader[_tableInfo.SourceLabel];
			_persistedTargetLabel			= (string)		reader[_tableInfo.TargetLabel];
			_persistedRank					= (short)		reader[_tableInfo.Rank];
			_persistedRegistered			= (DateTime)	reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId	= (int)			reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated				= (DateTime)	reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId	= (int)			reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount			= (short)		reader[_tableInfo.UpdatedCount];

			// Without this the current copy would still hold the previous values and the freshly
			// loaded row would report itself dirty.
			Reset();
		}

		/// <summary>
		/// Only the current key is set; it becomes persisted in OnSaved once the save succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTicketRelationTypeId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base behaviour.
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		/// <summary>
		/// On a successful insert or update the current values become the persisted ones, so the
		/// row is clean afterwards and, once its key is non-zero, no longer new. A failed save, or
		/// a save of another SQL type, leaves both copies untouched so the pending edits stay
		/// visible. The base handler runs after the copy in every case.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedTicketRelationTypeId = _currentTicketRelationTypeId;
				_persistedName = _currentName;
				_persistedSourceType = _currentSourceType;
				_persistedTargetType = _currentTargetType;
				_persistedSourceLabel = _currentSourceLabel;
				_persistedTargetLabel = _currentTargetLabel;
				_persistedRank = _currentRank;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// Each current value is passed by reference together with its field, so the validator can
		/// check it and may overwrite it in place; persisted values are not passed to the
		/// validator.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentTicketRelationTypeId, _tableInfo.TicketRelationTypeId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentSourceType, _tableInfo.SourceType);
			rowValidator.ValidateField(ref _currentTargetType, _tableInfo.TargetType);
			rowValidator.ValidateField(ref _currentSourceLabel, _tableInfo.SourceLabel);
			rowValidator.ValidateField(ref _currentTargetLabel, _tableInfo.TargetLabel);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	}
}
