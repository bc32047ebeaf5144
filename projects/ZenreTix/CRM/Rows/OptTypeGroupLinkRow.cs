/*
 * Holds one row of the OptTypeGroupLink table as paired persisted and current values for its eight
 * columns, or a blank row for inserting. A query object (IdxOpttypegrouplinkId or CustomSearch)
 * builds the row through ClassFactory, passing itself so the row picks up its table info, and
 * calls RowLoad; loading ends in OnLoad, which copies reader columns into the persisted fields and
 * then calls Reset to mirror them into the current fields. Setters change only current fields and
 * raise change events, IsDirty compares each pair, and InnerFieldValuePairs turns the differences
 * into insert or update parameters. OnSaved copies current into persisted after a successful
 * insert or update, and IsNew depends only on the persisted key being zero.
 */
#pragma warning disable 1591 // disable warnings for evil non-documented methods
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;
using ZenreTix.Security.Nisse;
using ZenreTix.Util;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class takes care of table <c>OptTypeGroupLink</c>.
	/// </summary>
	/// <remarks>
	/// This class actually represents a collection of one row from the
	/// database table, or a blank row for inserting new data. The
	/// purpose of this class is to provide easy access to the
	/// column values and to provide an easy way to update the
	/// table.
	///
	/// You should never create an instance of this class yourself.
	/// Instead you should use the <c>ToOptTypeGroupLinkRow</c>-method
	/// on query objects derived from <c>OptTypeGroupLinkRowIdxBase</c>.
	///
	/// </remarks>
	/// <seealso cref="OptTypeGroupLinkRow.OptTypeGroupLinkRowIdx"/>
	[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
	public class OptTypeGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor, from the index or from the shared lookup, and replaced in OnLoad
		/// by the table info the reader was loaded with; every FieldInfo used for reading, writing,
		/// field rights and validation is taken from here.
		/// </summary>
		private OptTypeGroupLinkTableInfo _tableInfo;

		#region OnFieldChange

		/// <summary>
		/// Backing delegates for the per-field events. A setter raises one of these only when the
		/// value really changes, after the generic _onValueChange and before the new value is
		/// stored, so handlers see persisted, old current and new values.
		/// </summary>
		protected event OnFieldChange<int> _onOptTypeIdChange;
		protected event OnFieldChange<int> _onGroupIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion // OnFieldChange


		#region Properties


		/// <summary>
		/// Gets the value of a field in this row by the name of the column in the database table.
		/// Should only be used if you can not access the field strongly typed, as in the case
		/// of subtables.
		/// </summary>
		/// <param name="fieldName">
		/// The field name should be either camelCased (the notation used in C#) or
		/// be using_underscores (the notation used in SQL), and match the
		/// corresponding field in the table or subtable.
		/// </param>
		/// <returns>
		/// A boxed object of the fields's type.
		/// </returns>
		/// <exception cref="SoException">
		/// Thrown if the field does not exist.
		/// </exception>
		public override object this[string fieldName]
		{
			// The name is normalised by removing underscores and lowercasing with the invariant
			// culture, so "group_id", "GroupId" and "GROUPID" all match "groupid". It returns
			// current values, not persisted ones, and applies no field-right check.
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant()) // ToLower should not be locale dependent
				{
					case "opttypegrouplinkid": return OpttypegrouplinkId;
					case "opttypeid": return OptTypeId;
					case "groupid": return GroupId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					// Any name that normalises to none of the eight columns throws, e.g. "group"
					// or "opt_type".
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			// Writes go through the public properties, so the permission demand and change events
			// apply here too. The casts unbox, which needs the exact type: a boxed long for
			// OptTypeId or a boxed int for UpdatedCount throws InvalidCastException, and null
			// throws NullReferenceException.
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant()) // ToLower should not be locale dependent
				{
					// The key can't be set by name; it is written only by SetPrimaryKey and by
					// IdxOpttypegrouplinkId.UpdateRow.
					case "opttypegrouplinkid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "opttypeid": OptTypeId = (int)value; break;
					case "groupid": GroupId = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}


		/// <summary>
		/// Returns the current value of the specified field.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||. A loaded row accepts only a field whose Parent compares
			// equal to this row's TableInfo, while a new row accepts any field for which
			// IsSameTable holds. A field from another table gets null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant()) // Should not be locale dependent
				{
					// Each case returns the persisted value only when _sentries grants Read on
					// that field. Otherwise it returns the type's default (0, DateTime.MinValue or
					// (short)0), which can't be told apart from a real zero;
					// IsPersistedFieldValueKnown reports which case applies.
					case "opttypegrouplinkid": return (_sentries.FieldRight(_tableInfo.OpttypegrouplinkId).CanDo(EFieldRight.Read)) ? _persistedOpttypegrouplinkId : 0;
					case "opttypeid": return (_sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read)) ? _persistedOptTypeId : 0;
					case "groupid": return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)) ? _persistedGroupId : 0;
					case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
					case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Returns false if the specified field security does not allow it to be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same ownership test and the same Read rights as GetPersistedFieldValue, so
			// a false here marks a value from that method as a placeholder. Unknown names fall
			// through to false instead of throwing.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant()) // ToLower should not be locale dependent
				{
					case "opttypegrouplinkid": return _sentries.FieldRight(_tableInfo.OpttypegrouplinkId).CanDo(EFieldRight.Read);
					case "opttypeid": return _sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read);
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Reached for fields of another table and for names that match no column.
			return false;
		}


		#endregion // Properties


		#region _persistedXxxx & _currentXxxx ..............................

		/// <summary>
		/// Persisted values mirror the database row as it was last loaded or saved. They change
		/// only in OnLoad and OnSaved, and a zero key here makes the row count as new.
		/// </summary>
		protected int _persistedOpttypegrouplinkId = 0;
		protected int _persistedOptTypeId = 0;
		protected int _persistedGroupId = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;

		/// <summary>
		/// Current values are what setters, Validate and UpdateRow edit, and what gets written.
		/// Each one that differs from its persisted twin makes the row dirty and becomes an update
		/// column.
		/// </summary>
		protected int _currentOpttypegrouplinkId = 0;
		protected int _currentOptTypeId = 0;
		protected int _currentGroupId = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;


		#endregion // _persistedXxxx & _currentXxxx


		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal OptTypeGroupLinkRow(OptTypeGroupLinkRowIdxBase idx) : base(idx) // Needed for newly inserted data
		{
			// A row made with a null index falls back to the shared table info from TablesInfo;
			// with an index it uses that index's table info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetOptTypeGroupLinkTableInfo();
			}
		}


		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRow CreateNew()
		{
			// The instance comes from ClassFactory and is cast. A returned object that isn't an
			// OptTypeGroupLinkRow throws InvalidCastException here.
			return (OptTypeGroupLinkRow)ClassFactory.Create(typeof(OptTypeGroupLinkRow));
		}


		/// <summary>
		///
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		/// <returns></returns>
		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRow GetFromReader(SoDataReader reader, OptTypeGroupLinkTableInfo tableInfo)
		{
			// The row starts blank. It is loaded only when the reader's key column is not null, so
			// a null key gives back a new row with key 0 and all defaults.
			OptTypeGroupLinkRow row = CreateNew();

			// Check if we can read from it
			if (reader[tableInfo.OpttypegrouplinkId] != null)
				row.Load(reader, tableInfo);

			return row;
		}



		/// <summary>
		/// Returns the row identified by the query.
		/// </summary>
		/// <remarks>Enumeration Queries (such as SelectXxxxxSet classes) implicitly returns the first
		/// row in their result set, if such exist.</remarks>
		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// The return relies on the implicit conversion in OptTypeGroupLinkRowIdxBase, which
			// calls ToOptTypeGroupLinkRow and so runs the query here. A null query reaches that
			// operator and throws NullReferenceException.
			return query;
		}


		/// <summary>
		/// Enumeration Query (such as SelectXxxxxSet class) implicitly return the first
		/// row in their result set, if such exist.
		/// </summary>
		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRow GetFromIdxOpttypegrouplinkId(int opttypegrouplinkId)
		{
			// Same implicit conversion: the new index restricts on the key column and is loaded at
			// once.
			return new IdxOpttypegrouplinkId(opttypegrouplinkId);
		}



		/// <summary>
		/// Returns strongly typed TableInfo instance.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				// Both TableInfo properties return the same field, so they change together when
				// OnLoad replaces it.
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns strongly typed TableInfo instance.
		/// </summary>
		public OptTypeGroupLinkTableInfo OptTypeGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Set default values for this OptTypeGroupLinkRow.
		/// </summary>
		public override void SetDefaults()
		{
			// Default values are chosen entirely by RowDefaulter, which receives this row.
			RowDefaulter.SetDefaults(this);
		}


		/// <summary>
		/// Debug output shows Key-value for this class
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Example: a new row whose GroupId was set to 5 has persisted key 0 and a changed
			// field, so it prints "OptTypeGroupLink [New] [Dirty] (0) ". The number shown is the
			// current key, not the persisted one.
			string s = "OptTypeGroupLink ";
			if (IsNew) s += "[New] ";
			if (IsDirty) s += "[Dirty] ";
			s += "(" + _currentOpttypegrouplinkId.ToString() + ") ";

			return s;
		}




		#region Abstract Members from TableRowBase

		///<summary>
		/// Value of DbParameter for current PrimaryKey
		///</summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, so after SetPrimaryKey this reflects the assigned
				// key even before OnSaved copies it to the persisted side.
				return S.Parameter(Convert.ToInt32(_currentOpttypegrouplinkId));
			}
		}

		/// <summary>
		/// Access to field identified as Primary key
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OpttypegrouplinkId;
			}
		}


		/// <summary>
		/// Return false if TableRowBase isn't persisted to the database
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only the persisted key counts: SetPrimaryKey changes just the current key, so
				// the row stays new until OnSaved succeeds. A loaded row whose key column holds 0
				// also counts as new.
				return _persistedOpttypegrouplinkId == 0;
			}
		}


		/// <summary>
		/// Is there any change in data.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// All eight pairs are compared, including the key, so an UpdateRow or
				// SetPrimaryKey that moves the current key also makes the row dirty. Reset clears
				// every difference.
				return (
					_currentOpttypegrouplinkId != _persistedOpttypegrouplinkId
					|| _currentOptTypeId != _persistedOptTypeId
					|| _currentGroupId != _persistedGroupId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
				);
			}
		}


		/// <summary>
		/// Values to be persisted to the database
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// An insert sends all eight current values, including the key, which is 0 unless
				// an index or SetPrimaryKey changed it. An update sends only the columns that
				// changed. Example: a loaded row with GroupId 3 set to 7 yields just GroupId = 7,
				// and an unchanged row yields an empty collection.
				ArgumentParameterCollection argCol = new ArgumentParameterCollection();
				if (IsNew)
				{
					argCol[_tableInfo.OpttypegrouplinkId] = S.Parameter(_currentOpttypegrouplinkId);
					argCol[_tableInfo.OptTypeId] = S.Parameter(_currentOptTypeId);
					argCol[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update is keyed on the persisted row, so a current key that moved
					// (through SetPrimaryKey or UpdateRow on a loaded row) is refused instead of
					// being sent as a column change.
					if (_currentOpttypegrouplinkId != _persistedOpttypegrouplinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptTypeGroupLink.OpttypegrouplinkId) should be the same for an SQL UPDATE command!");
					if (_currentOptTypeId != _persistedOptTypeId) argCol[_tableInfo.OptTypeId] = S.Parameter(_currentOptTypeId);
					if (_currentGroupId != _persistedGroupId) argCol[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered) argCol[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) argCol[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) argCol[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) argCol[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) argCol[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return argCol;
			}
		}


		#endregion // Abstract Members from TableRowBase


		#region Accessor Properties

		/// <summary>
		///
		/// </summary>
		public virtual int OpttypegrouplinkId
		{
			get
			{
				// Read-only: the key has no public setter, and the indexer setter rejects it too.
				return _currentOpttypegrouplinkId;
			}
		}

		/// <summary>
		///
		/// </summary>
		public virtual int OptTypeId
		{
			get
			{
				return _currentOptTypeId;
			}
			set
			{
				// The demand comes before the equality check, so even an assignment that changes
				// nothing needs the permission. If it fails, the field and the events are
				// untouched.
				SoStrongName.Permission.Demand();

				// Assigning the value already held does nothing and raises no event.
				if (_currentOptTypeId != value)
				{
					// The generic handler gets the FieldInfo plus persisted, old current and new
					// value, then the field's own event fires, and only then is the value stored.
					// A handler that throws leaves the old value in place. The other setters
					// follow this same order.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.OptTypeId, _persistedOptTypeId, _currentOptTypeId, value);
					if (_onOptTypeIdChange != null) _onOptTypeIdChange(this, _persistedOptTypeId, _currentOptTypeId, value);
					_currentOptTypeId = value;
				}
			}
		}

		/// <summary>
		///
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentGroupId != value)
				{
					// Same demand, compare, notify, then store sequence as OptTypeId.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.GroupId, _persistedGroupId, _currentGroupId, value);
					if (_onGroupIdChange != null) _onGroupIdChange(this, _persistedGroupId, _currentGroupId, value);
					_currentGroupId = value;
				}
			}
		}

		/// <summary>
		///
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentRegistered != value)
				{
					// DateTime values compare by ticks, so the same instant with a different Kind
					// still counts as unchanged and raises nothing.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		///
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		///
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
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

		/// <summary>
		///
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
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

		/// <summary>
		///
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (_currentUpdatedCount != value)
				{
					// The events for UpdatedCount pass short values, matching the short column.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}


		/// <summary>
		/// The public events only add handlers to or remove them from the protected backing
		/// delegates, which the setters invoke; subclasses can reach those delegates directly.
		/// </summary>
		public event OnFieldChange<int> OnOptTypeIdChange
		{
			add
			{
				_onOptTypeIdChange += value;
			}
			remove
			{
				_onOptTypeIdChange -= value;
			}
		}

		public event OnFieldChange<int> OnGroupIdChange
		{
			add
			{
				_onGroupIdChange += value;
			}
			remove
			{
				_onGroupIdChange -= value;
			}
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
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

		public event OnFieldChange<DateTime> OnUpdatedChange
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

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add
			{
				_onUpdatedCountChange += value;
			}
			remove
			{
				_onUpdatedCountChange -= value;
			}
		}

		#endregion // Accessor Properties

		#region Supporting methods

		/// <summary>
		///
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved edits by copying every persisted value over its current one, which
			// leaves IsDirty false. OnLoad calls this last so that a freshly loaded row starts
			// clean.
			_currentOpttypegrouplinkId = _persistedOpttypegrouplinkId;
			_currentOptTypeId = _persistedOptTypeId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// A row is loaded from the database using the RowLoad method in Base
		/// and then RowLoad forwards the loading process to the OnLoad event, to
		/// perform the actual loading.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Store TableInfo
			_tableInfo = (OptTypeGroupLinkTableInfo)tableInfo;

			// Direct casts: a DBNull or a column of another CLR type throws InvalidCastException,
			// and UpdatedCount must come back as a short. The persisted fields are filled before
			// Reset copies them, and no setter runs, so loading raises no change events.
			_persistedOpttypegrouplinkId = (int)reader[_tableInfo.OpttypegrouplinkId];
			_persistedOptTypeId = (int)reader[_tableInfo.OptTypeId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			Reset();
		}


		/// <summary>
		/// After a row have been succesfully insterted into the table,
		/// the row is updated with its primary key using SetPrimaryKey.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key follows in OnSaved, so IsNew stays
			// true and InnerFieldValuePairs still takes the insert branch until then.
			_currentOpttypegrouplinkId = primaryKey;
		}



		/// <summary>
		///
		/// </summary>
		protected override void OnSave(BatchSave batchSave)
		{
			// Adds nothing; all save work is done by the base class.
			base.OnSave(batchSave);
		}


		/// <summary>
		///
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			// Persisted values catch up only after a successful insert or update. After a failure
			// or any other SqlType, current and persisted stay apart, so the row remains dirty,
			// and a failed insert remains new.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedOpttypegrouplinkId = _currentOpttypegrouplinkId;
				_persistedOptTypeId = _currentOptTypeId;
				_persistedGroupId = _currentGroupId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			// Remember to call the base class OnSaved to give time to release the block lock
			base.OnSaved(bSucceeded);
		}



		#endregion // Supporting methods

		#region Database update

		/// <summary>
		/// Size constraints are checked for every field.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Validate field OpttypegrouplinkId
			rowValidator.ValidateField(ref _currentOpttypegrouplinkId, _tableInfo.OpttypegrouplinkId);
			// Validate field OptTypeId
			rowValidator.ValidateField(ref _currentOptTypeId, _tableInfo.OptTypeId);
			// Validate field GroupId
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			// Validate field Registered
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			// Validate field RegisteredAssociateId
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			// Validate field Updated
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			// Validate field UpdatedAssociateId
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			// Validate field UpdatedCount
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}


		#endregion Database update


		#region IdxBase derived classes
		/// <summary>
		/// Base class of row query and row selection definition (Idx - index)
		/// </summary>
		/// <remarks>
		/// It is abstract because a single database record can not be expressed.
		/// There is the subclass <c>OptTypeGroupLinkRow.OptTypeGroupLinkRowIdx</c>
		/// which contains all indexes to a table (primary, secondary, etc). This class
		/// contains all query and selection to return zero or more records. Needed when
		/// doing porsche-style SQL.
		///
		/// Indexes are expressed as classes and are all named <c>IdxXxxXxxx</c>, e.g. <c>IdxName</c>.
		/// </remarks>
		/// <seealso cref="IdxBase"/>
		public abstract class OptTypeGroupLinkRowIdxBase : IdxBase<OptTypeGroupLinkTableInfo>
		{
			/// <summary>
			/// Every index of this table starts from the shared table info, which rows made from
			/// the index then take over in their constructor.
			/// </summary>
			protected OptTypeGroupLinkRowIdxBase()
				: base(TablesInfo.GetOptTypeGroupLinkTableInfo())
			{ }

			/// <summary>
			/// Alias for the inherited TableInfo, so both give the same object.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public OptTypeGroupLinkTableInfo OptTypeGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}


			public OptTypeGroupLinkRow ToOptTypeGroupLinkRow()
			{
				// Loads without a load handler.
				return ToOptTypeGroupLinkRow(null);
			}

			public OptTypeGroupLinkRow ToOptTypeGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Asserts the SoStrongName permission, so demands for it raised while the row is
				// created and loaded stop here instead of checking the caller.
				SoStrongName.Permission.Assert();
				// The index passes itself as the constructor argument, giving the row this index's
				// table info; RowLoad then runs this query and fills the row.
				OptTypeGroupLinkRow row = (OptTypeGroupLinkRow)ClassFactory.Create(typeof(OptTypeGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Converting an index to a row runs the query at once, which is what
			/// GetFromCustomSearch and GetFromIdxOpttypegrouplinkId rely on.
			/// </summary>
			public static implicit operator OptTypeGroupLinkRow(OptTypeGroupLinkRowIdxBase pThis)
			{
				return pThis.ToOptTypeGroupLinkRow();
			}


			public OptTypeGroupLinkRows ToOptTypeGroupLinkRows()
			{
				return ToOptTypeGroupLinkRows(null);
			}

			public OptTypeGroupLinkRows ToOptTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				// The collection gets this index and the handler factory. Unlike
				// ToOptTypeGroupLinkRow, no RowLoad call is made here.
				OptTypeGroupLinkRows rows = (OptTypeGroupLinkRows)ClassFactory.Create(typeof(OptTypeGroupLinkRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}

			public static implicit operator OptTypeGroupLinkRows(OptTypeGroupLinkRowIdxBase pThis)
			{
				return pThis.ToOptTypeGroupLinkRows();
			}
		}

		/// <summary>
		/// Base class of row query and row selection definition (Idx - index)
		/// </summary>
		/// <remarks>
		/// This class contains all indexes to a table (primary, secondary, etc).
		///  This class
		/// for containing all query and selection to return zero or more records. Needed when
		/// doing porsche-style SQL.
		///
		/// Indexes are expressed as classes and are all named <c>IdxXxxXxxx</c>, e.g. <c>IdxName</c>.
		/// </remarks>
		/// <seealso cref="IdxBase"/>
		public abstract class OptTypeGroupLinkRowIdx : OptTypeGroupLinkRowIdxBase
		{
			/// <summary>
			/// Has no members of its own; it is the common base of the concrete indexes below.
			/// </summary>
			protected OptTypeGroupLinkRowIdx()
			{ }
		}



		#region Primary key index

		/// <summary>
		/// Index to ensure that the same value can only occur once in the opttypegrouplink table column opttypegrouplink_id. Only in memory cache!
		/// </summary>
		/// <remarks>Is always unique.</remarks>
		/// <seealso cref="OptTypeGroupLinkRow.OptTypeGroupLinkRowIdx"/>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxOpttypegrouplinkId : OptTypeGroupLinkRowIdx
		{
			/// <summary>
			/// The key value to look up, fixed at construction.
			/// </summary>
			private int _opttypegrouplinkId;

			[Obsolete("This table is no longer in use!", true)]
			public IdxOpttypegrouplinkId(int opttypegrouplinkId)
			{
				_opttypegrouplinkId = opttypegrouplinkId;
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptTypeGroupLinkRow opttypegrouplinkRow = (OptTypeGroupLinkRow)row;

				// Writes the looked-up key straight into the row's protected current key field;
				// the nested class can do so, and no setter runs, so no event is raised.
				opttypegrouplinkRow._currentOpttypegrouplinkId = _opttypegrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches the key column against a parameter holding the stored value, so at
					// most one row is selected.
					return TableInfo.OpttypegrouplinkId.Equal(S.Parameter(_opttypegrouplinkId));
				}
			}
		}

		#endregion // Primary key index

		#region Custom query

		/// <summary>
		/// The query object used when no defined queries can be used.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptTypeGroupLinkRowIdx
		{
			/// <summary>
			/// Null until a restriction is set or added.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;


			/// <summary>
			///
			/// </summary>
			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The order-by object is made up front and has no setter, so callers add ordering
				// to this instance and OrderBy never returns null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Does nothing, as a custom search has no key value to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Can be null when no restriction was ever set or added.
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
			/// Access methods to set a restriction on the result set.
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
			/// Access methods to set a order clause of the result set.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add a condition using AND.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call simply adopts the argument, and later calls wrap the whole
				// existing expression. Example: RestrictionAnd(a), RestrictionOr(b),
				// RestrictionAnd(c) builds a.Or(b).And(c), grouping left to right.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a condition using OR
			/// </summary>
			/// <param name="rightHandSide">Restriction expression</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same as RestrictionAnd but joins with Or. Mixing the two calls groups strictly
				// in call order, with no operator precedence.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}




		#endregion // Custom query


		#endregion IdxBase classes
	}
}
