/*
 * Wraps one record of the OptCatGroupLink table as an object holding two copies of every column:
 * the persisted values as last read or saved, and the current values as edited. An index object,
 * either the primary-key index or a free-form CustomSearch, supplies the SQL restriction.
 * Converting that index to a row creates the row through ClassFactory and loads it. Setters demand
 * a permission, raise change events and update the current copy; the save pipeline asks
 * InnerFieldValuePairs for the columns to write, and OnSaved then copies current values into the
 * persisted ones. IsNew and IsDirty come only from comparing the two copies, with a persisted key
 * of 0 meaning the row was never stored.
 */
using System;
using ZenreTix.Persistence;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Security;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Permissions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.DBEngine;
using ZenreTix.Factory;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// OptCatGroupLinkRow wraps a row in the OptCatGroupLink table in the ZenreTix sales and marketing database.
	/// </summary>
	[Obsolete("Table OptCatGroupLink is no longer in use", true)]
	public class OptCatGroupLinkRow : TableRowBase
	{
		#region Table indexes

		/// <summary>
		/// The OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase class is an abstract class 
		/// that has its subclasses implement an SQL restriction and un-load operations. 
		/// The implemented subclasses, e.g. OptCatGroupLinkRow.IdxPK, will each be one 
		/// specific type of an SQL index.
		/// </summary>
		public abstract class OptCatGroupLinkRowIdxBase : IdxBase<OptCatGroupLinkTableInfo>
		{
			#region Constructors

			/// <summary>
			/// Every index is bound to the table info from TablesInfo.GetOptCatGroupLinkTableInfo,
			/// which the row constructor later copies when it is given this index.
			/// </summary>
			protected OptCatGroupLinkRowIdxBase()
				: base(TablesInfo.GetOptCatGroupLinkTableInfo())
			{
			}

			#endregion

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public OptCatGroupLinkTableInfo OptCatGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			#region Convert to

			/// <summary>
			/// Shortcut for loading a single row with no load handler.
			/// </summary>
			public OptCatGroupLinkRow ToOptCatGroupLinkRow()
			{
				return ToOptCatGroupLinkRow(null);
			}

			/// <summary>
			/// Creates the row through ClassFactory with this index as the constructor argument,
			/// then calls RowLoad with the given handler before returning it.
			/// </summary>
			public OptCatGroupLinkRow ToOptCatGroupLinkRow(ITableRowLoadHandler handler)
			{
				SoStrongName.Permission.Assert();

				var row = (OptCatGroupLinkRow)ClassFactory.Create(typeof(OptCatGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Lets any index be used where a row is expected; GetFromIdxOptcatgrouplinkId and
			/// GetFromCustomSearch rely on this, so assigning an index to a row variable creates
			/// and loads a row.
			/// </summary>
			public static implicit operator OptCatGroupLinkRow(OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase pThis)
			{
				return pThis.ToOptCatGroupLinkRow();
			}

			public OptCatGroupLinkRows ToOptCatGroupLinkRows()
			{
				return ToOptCatGroupLinkRows(null);
			}

			/// <summary>
			/// Unlike the single-row version, this does not call RowLoad; the collection is created
			/// through ClassFactory with this index and the handler factory, and any loading is
			/// left to the collection.
			/// </summary>
			public OptCatGroupLinkRows ToOptCatGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();

				var rows = (OptCatGroupLinkRows)ClassFactory.Create(typeof(OptCatGroupLinkRows), this, tableRowHandlerFactory);
				return rows;
			}

			/// <summary>
			/// Same conversion as the row operator, producing a collection instead.
			/// </summary>
			public static implicit operator OptCatGroupLinkRows(OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase pThis)
			{
				return pThis.ToOptCatGroupLinkRows();
			}

			#endregion
		}

		/// <summary>
		/// This is the base class of this table's index generated code. It provides
		/// this user code with the opportunity to override or extend any behavior of 
		/// the generated code. Since the actual specific index generated code can be 
		/// moved around within the subclasses of this class, such user code resides 
		/// here in the next level base class, and not in the IdxXXX classes in the 
		/// *RowIdxBase class.
		/// </summary>
		public abstract class OptCatGroupLinkRowIdx : OptCatGroupLinkRowIdxBase
		{
			/// <summary>
			/// The only layer between the index base and the concrete index classes below; it adds
			/// no members of its own.
			/// </summary>
			protected OptCatGroupLinkRowIdx()
			{
			}
		}

		/// <summary>
		/// This index demands a fully qualified primary key (regarding composite 
		/// primary keys).
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxOptcatgrouplinkId : OptCatGroupLinkRowIdx
		{
			/// <summary>
			/// Primary key value that this index restricts on.
			/// </summary>
			private int _optcatgrouplinkId;

			[Obsolete("This table is no longer in use!", true)]
			public IdxOptcatgrouplinkId(int optcatgrouplinkId)
			{
				_optcatgrouplinkId = optcatgrouplinkId;
			}

			/// <summary>
			/// UpdateRow in an instance of this class is an IdxXXX instance.
			/// </summary>
			/// <param name="row">Row to be updated</param>
			public override void UpdateRow(TableRowBase row)
			{
				// The cast assumes the row was built for this table; a row of another type throws
				// InvalidCastException.
				OptCatGroupLinkRow _row = (OptCatGroupLinkRow)row;
				// Only the current key is set and the persisted key is left alone, so on a row
				// whose persisted key is 0 this leaves IsNew true.
				_row._currentOptcatgrouplinkId = _optcatgrouplinkId;
			}

			/// <summary>
			/// Adds an SQL where restriction to the SQL statement being produced
            /// by the relevant loader class.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Produces OptcatgrouplinkId equal to a parameter, so the key is passed as a
					// parameter rather than inlined into the SQL text.
					return TableInfo.OptcatgrouplinkId.Equal(S.Parameter(_optcatgrouplinkId));
				}
			}
		}

		/// <summary>
        /// This table does not provide a way of defining and using a custom index.  
        /// From version 3, you can instead opt to extend the query abilities 
        /// of some of the loaders (e.g. ContactLoader, AppointmentLoader) 's 
        /// LoadByCustomSearch() methods. The rows loaded later from the loader are 
        /// expressly typed, as usual, e.g. in a ContactRow. This is useful
        /// when you need to extend the loader with new SQL restrictions, or just need
        /// more of the available columns to be available in the row you eventually
        /// load.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptCatGroupLinkRowIdx
		{
			#region Private fields

			/// <summary>
			/// Stays null until it is set or combined, and InnerRestriction then returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			#endregion

			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The order-by object is created once here and exposed read-only, so callers add
				// sort columns to it rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// There is no key to copy into the row, so nothing is written.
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
			/// An empty restriction is replaced by the first operand instead of combined with it,
			/// so no special first call is needed; for example, RestrictionAnd(a) then
			/// RestrictionAnd(b) yields a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines with whatever is already there without regrouping: RestrictionAnd(a),
			/// RestrictionAnd(b), RestrictionOr(c) gives (a.And(b)).Or(c), because each call wraps
			/// the previous result.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		#region Private fields

		/// <summary>
		/// Column metadata used for every field access; it is taken from the index when one is
		/// given and replaced again in OnLoad.
		/// </summary>
		private OptCatGroupLinkTableInfo _tableInfo;
		/// <summary>
		/// Per-field change events, raised by the matching setter with the persisted, old current
		/// and new values before the current field changes.
		/// </summary>
		protected event OnFieldChange<int> _onOptCatIdChange;
		protected event OnFieldChange<int> _onGroupIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion

		#region Constructors

		/// <summary>
		/// A null index falls back to the shared table info, so a row created without an index
		/// still has column metadata.
		/// </summary>
		protected internal OptCatGroupLinkRow(OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			}
			else {
				_tableInfo = TablesInfo.GetOptCatGroupLinkTableInfo();
			}
		}

		#endregion

		#region Create new and instantiated row factory methods

		[Obsolete("Table OptCatGroupLink is no longer in use", true)]
		public static OptCatGroupLinkRow CreateNew()
		{
			// The new row has all persisted fields at their defaults, so it reports IsNew until a
			// save succeeds.
			OptCatGroupLinkRow row = (OptCatGroupLinkRow)ClassFactory.Create(typeof (OptCatGroupLinkRow));
			return row;
		}

		[Obsolete("Table OptCatGroupLink is no longer in use", true)]
		public static OptCatGroupLinkRow GetFromReader(SoDataReader reader, OptCatGroupLinkTableInfo tableInfo)
		{
			OptCatGroupLinkRow row = CreateNew();
			// The row is loaded only when the key column in the reader is not null; otherwise the
			// caller gets an unloaded new row rather than an exception.
			if (reader[tableInfo.OptcatgrouplinkId] != null) row.Load(reader, tableInfo);
			return row;
		}

		[Obsolete("Table OptCatGroupLink is no longer in use", true)]
		public static OptCatGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// The implicit operator on the index class turns the query into a loaded row here.
			OptCatGroupLinkRow row = query;
			return row;
		}

		[Obsolete("Table OptCatGroupLink is no longer in use", true)]
		public static OptCatGroupLinkRow GetFromIdxOptcatgrouplinkId(int optcatgrouplinkId)
		{
			// Converted implicitly to a row on return, which runs ToOptCatGroupLinkRow and loads
			// the record with this key.
			return new IdxOptcatgrouplinkId(optcatgrouplinkId);
		}

		#endregion

		#region Accessors, etc.

		/// <summary>
		/// Gets the table info object of OptCatGroupLink.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public OptCatGroupLinkTableInfo OptCatGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Sets all the properties of the instance to their default values. Leaves the row dirty,
		/// unless the row was new to begin with.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString()
		{
			// A loaded row with key 12 and an edited GroupId prints "OptCatGroupLink [Dirty] (12)
			// ", and an untouched new row prints "OptCatGroupLink [New] (0) ", each with a
			// trailing space.
			string s = "OptCatGroupLink ";
			if (IsNew) s += "[New] ";
			if (IsDirty) s += "[Dirty] ";
			s += "(" + _currentOptcatgrouplinkId + ") ";
			return s;
		}

		#endregion

		#region Persistence logic

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Built from the current key; InnerFieldValuePairs refuses an update when that key
			// differs from the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentOptcatgrouplinkId)); }
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.OptcatgrouplinkId; }
		}

		public override bool IsNew
		{
			// Only the persisted key counts, so setting the current key through SetPrimaryKey does
			// not make the row non-new until OnSaved copies it across.
			get { return _persistedOptcatgrouplinkId == 0; }
		}

		public override bool IsDirty
		{
			get
			{
				// Compares every column pair, the key included, so a new row still holding all its
				// defaults is not dirty until some field differs from its default.
				return (_currentOptcatgrouplinkId != _persistedOptcatgrouplinkId
					|| _currentOptCatId != _persistedOptCatId
					|| _currentGroupId != _persistedGroupId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection args = new ArgumentParameterCollection();
				// Inserts send all eight columns, including the current key and any defaults that
				// were never changed.
				if (IsNew) {
					args[_tableInfo.OptcatgrouplinkId] = S.Parameter(_currentOptcatgrouplinkId);
					args[_tableInfo.OptCatId] = S.Parameter(_currentOptCatId);
					args[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else {
					// A changed key is rejected with SoIllegalOperationException before any column
					// is collected for the update.
					if (_currentOptcatgrouplinkId != _persistedOptcatgrouplinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptCatGroupLink.OptcatgrouplinkId) should be the same for an SQL UPDATE command!");
					// Updates send only the changed columns; for example, a loaded row where only
					// GroupId went from 3 to 7 yields a single GroupId argument.
					if (_currentOptCatId != _persistedOptCatId) args[_tableInfo.OptCatId] = S.Parameter(_currentOptCatId);
					if (_currentGroupId != _persistedGroupId) args[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered) args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				return args;
			}
		}

		#endregion

		#region Persisted fields

		/// <summary>
		/// Values as last read from the database or last saved; a key of 0 here is what marks the
		/// row as new.
		/// </summary>
		protected int _persistedOptcatgrouplinkId = 0;
		protected int _persistedOptCatId = 0;
		protected int _persistedGroupId = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;

		#endregion

		#region Current fields

		/// <summary>
		/// Values as edited; Reset copies the persisted set over these, and OnSaved copies these
		/// into the persisted set.
		/// </summary>
		protected int _currentOptcatgrouplinkId = 0;
		protected int _currentOptCatId = 0;
		protected int _currentGroupId = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

		#endregion

		#region OptcatgrouplinkId

		public virtual int OptcatgrouplinkId
		{
			get
			{
				return _currentOptcatgrouplinkId;
			}
		}

		#endregion

		#region OptCatId

		public virtual int OptCatId
		{
			get
			{
				return _currentOptCatId;
			}
			set
			{
				// The permission demand comes before the equality check, so even an assignment of
				// the same value requires it; handlers run before the field changes, so they still
				// read the old value from the row.
				SoStrongName.Permission.Demand();
				if (_currentOptCatId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptCatId, _persistedOptCatId, _currentOptCatId, value);
					if (_onOptCatIdChange != null)
						_onOptCatIdChange(this, _persistedOptCatId, _currentOptCatId, value);

					_currentOptCatId = value;
				}
			}
		}

		/// <summary>
		/// Forwards subscriptions to the protected event field that the setter raises.
		/// </summary>
		public event OnFieldChange<int> OnOptCatIdChange
		{
			add { _onOptCatIdChange += value; }
			remove { _onOptCatIdChange -= value; }
		}

		#endregion

		#region GroupId

		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				// Same order as OptCatId: demand, then the generic _onValueChange with the column
				// info, then this field's own event, then the assignment.
				SoStrongName.Permission.Demand();
				if (_currentGroupId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.GroupId, _persistedGroupId, _currentGroupId, value);
					if (_onGroupIdChange != null)
						_onGroupIdChange(this, _persistedGroupId, _currentGroupId, value);

					_currentGroupId = value;
				}
			}
		}

		public event OnFieldChange<int> OnGroupIdChange
		{
			add { _onGroupIdChange += value; }
			remove { _onGroupIdChange -= value; }
		}

		#endregion

		#region Registered

		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				// Comparison uses DateTime equality, so a value that differs only in Kind but has
				// the same ticks counts as unchanged and raises no events.
				SoStrongName.Permission.Demand();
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

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		#endregion

		#region RegisteredAssociateId

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				// Same demand, compare, notify and assign sequence as the other setters.
				SoStrongName.Permission.Demand();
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

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		#endregion

		#region Updated

		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				// Same sequence as Registered; events fire only when the new value differs from
				// the current one.
				SoStrongName.Permission.Demand();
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

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		#endregion

		#region UpdatedAssociateId

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				// Same demand, compare, notify and assign sequence as the other setters.
				SoStrongName.Permission.Demand();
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

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		#endregion

		#region UpdatedCount

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				// The short type limits the stored count to 32767; the demand and events follow
				// the same order as the other setters.
				SoStrongName.Permission.Demand();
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

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		#endregion

		#region Database access

		protected override void Reset()
		{
			// Discards unsaved edits by copying every persisted value back over its current value,
			// which leaves IsDirty false.
			_currentOptcatgrouplinkId = _persistedOptcatgrouplinkId;
			_currentOptCatId = _persistedOptCatId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires table info for this table, and every column below is looked up
			// through it.
			_tableInfo = (OptCatGroupLinkTableInfo)tableInfo;

			// Values go into the persisted set first and Reset then mirrors them into the current
			// set, so a freshly loaded row with a nonzero key is neither new nor dirty.
			_persistedOptcatgrouplinkId = (int)reader[_tableInfo.OptcatgrouplinkId];
			_persistedOptCatId = (int)reader[_tableInfo.OptCatId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the persisted key catches up in OnSaved after a
			// successful insert or update.
			_currentOptcatgrouplinkId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// Nothing is copied after a failed save or any other SQL type, so the row keeps its
			// IsNew and IsDirty state; the copy happens before base.OnSaved, so the row already
			// reads as saved when the base method runs.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)) {
				_persistedOptcatgrouplinkId = _currentOptcatgrouplinkId;
				_persistedOptCatId = _currentOptCatId;
				_persistedGroupId = _currentGroupId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			base.OnSaved(bSucceeded);
		}

		#endregion

		//ValidateBegin:Overridable
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can replace the value in
			// place; the persisted set is not touched.
			rowValidator.ValidateField(ref _currentOptcatgrouplinkId, _tableInfo.OptcatgrouplinkId);
			rowValidator.ValidateField(ref _currentOptCatId, _tableInfo.OptCatId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		//ValidateEnd:Overridable

		//UserCodeBegin
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after removing underscores and lowercasing, so "Group_Id",
				// "GROUPID" and "groupId" all reach the GroupId property; any other name throws
				// SoException.
				switch (fieldName.Replace("_", "").ToLowerInvariant()) {
					case "optcatgrouplinkid":
						return OptcatgrouplinkId;
					case "optcatid":
						return OptCatId;
					case "groupid":
						return GroupId;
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
			set
			{
				// Writes go through the public setters, so the permission demand and change events
				// apply; the value must unbox to the exact type, so a boxed int for UpdatedCount
				// fails the short cast.
				switch (fieldName.Replace("_", "").ToLowerInvariant()) {
					case "optcatgrouplinkid":
						// The key has no setter; it changes only through SetPrimaryKey, the
						// primary-key index's UpdateRow or a load.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "optcatid":
						OptCatId = (int)value;
						break;
					case "groupid":
						GroupId = (int)value;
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

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A loaded row answers only for fields whose Parent is this exact table info object,
			// while a new row accepts any field of the same table; every other field gets null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.Replace("_", "").ToLowerInvariant()) {
					case "optcatgrouplinkid":
						// Without read rights the type's zero value is returned instead of the
						// stored one, so a hidden value looks like a real 0 unless
						// IsPersistedFieldValueKnown is checked.
						return !_sentries.FieldRight(this._tableInfo.OptcatgrouplinkId).CanDo(EFieldRight.Read) ? 0 : _persistedOptcatgrouplinkId;
					case "optcatid":
						return !_sentries.FieldRight(this._tableInfo.OptCatId).CanDo(EFieldRight.Read) ? 0 : _persistedOptCatId;
					case "groupid":
						return !_sentries.FieldRight(this._tableInfo.GroupId).CanDo(EFieldRight.Read) ? 0 : _persistedGroupId;
					case "registered":
						return !_sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedRegistered;
					case "registeredassociateid":
						return !_sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedRegisteredAssociateId;
					case "updated":
						return !_sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? DateTime.MinValue : _persistedUpdated;
					case "updatedassociateid":
						return !_sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? 0 : _persistedUpdatedAssociateId;
					case "updatedcount":
						// The (short)0 keeps both branches short, so the boxed result has the same
						// type whether or not the field can be read.
						return !_sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (short)0 : _persistedUpdatedCount;
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			else return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, but an unknown field name
			// returns false instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.Replace("_", "").ToLowerInvariant()) {
					case "optcatgrouplinkid":
						return _sentries.FieldRight(_tableInfo.OptcatgrouplinkId).CanDo(EFieldRight.Read);
					case "optcatid":
						return _sentries.FieldRight(_tableInfo.OptCatId).CanDo(EFieldRight.Read);
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
					default:
						return false;
				}
			}

			return false;
		}
		//UserCodeEnd
	}
}
