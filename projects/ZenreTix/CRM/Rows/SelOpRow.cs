/*
 * Maps one row of the SelOp table to an object that keeps two copies of every column: the values
 * last read from or written to the database ("persisted") and the values being edited ("current").
 * OnLoad fills the persisted copy and then Reset mirrors it into the current copy. Setters change
 * only the current copy and raise change events. InnerFieldValuePairs turns the difference between
 * the copies into INSERT or UPDATE parameters, and OnSaved copies current back to persisted after
 * a successful save. IsNew and IsDirty are computed from these two copies alone, while the nested
 * Idx classes describe which rows to fetch and convert themselves into a loaded SelOpRow or a
 * SelOpRows collection.
 */
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Because the attribute's error flag is true, the compiler rejects any use of SelOpRow from
	/// code that is not itself marked obsolete.
	/// </summary>
	[Obsolete("Table SelOp is no longer in use", true)]
	public class SelOpRow : TableRowBase
	{
		// Column data
		private SelOpTableInfo _tableInfo;
		/// <summary>
		/// Persisted values hold what the database had at the last load or successful save. A
		/// _persistedSelOpId of 0 is what makes IsNew true, so it stays 0 until OnLoad or a
		/// successful save sets it.
		/// </summary>
		protected int _persistedSelOpId = 0;
		protected int _persistedSelOpChainId = 0;
		protected short _persistedAddRemove = 0;
		protected string _persistedOpDesc = string.Empty;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		/// <summary>
		/// Current values hold what the caller has set. They equal the persisted values after
		/// OnLoad, Reset and a successful OnSaved, and IsDirty compares every pair.
		/// </summary>
		protected int _currentSelOpId = 0;
		protected int _currentSelOpChainId = 0;
		protected short _currentAddRemove = 0;
		protected string _currentOpDesc = string.Empty;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

		/// <summary>
		/// Per-column change events, raised by the matching setter after the inherited
		/// _onValueChange. SelOpId has none because it has no public setter.
		/// </summary>
		protected event OnFieldChange<int> _onSelOpChainIdChange;

		protected event OnFieldChange<short> _onAddRemoveChange;

		protected event OnFieldChange<string> _onOpDescChange;

		protected event OnFieldChange<System.DateTime> _onRegisteredChange;

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		protected event OnFieldChange<System.DateTime> _onUpdatedChange;

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		protected event OnFieldChange<short> _onUpdatedCountChange;

		/// <summary>
		/// Gives access to columns by name, ignoring case and underscores, so "Sel_Op_Id",
		/// "SELOPID" and "selOpId" all reach the SelOpId case. Both accessors go through the typed
		/// properties, so setting by name raises the same change events as a direct assignment.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "selopid":
						return SelOpId;
					case "selopchainid":
						return SelOpChainId;
					case "addremove":
						return AddRemove;
					case "opdesc":
						return OpDesc;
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
				}
				// Reached for any name not matched above. A null fieldName throws earlier, at the
				// Replace call.
				throw new SoException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "selopid":
						// The key cannot be set by name. _currentSelOpId is written only by Reset,
						// SetPrimaryKey, IdxSelOpId.UpdateRow and the by-reference call in
						// Validate.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "selopchainid":
						// These casts unbox, so value must be boxed as exactly the column's type.
						// A boxed long for this int column throws InvalidCastException, and null
						// throws NullReferenceException; only OpDesc accepts null.
						SelOpChainId = (int) value;
						break;
					case "addremove":
						AddRemove = (short) value;
						break;
					case "opdesc":
						OpDesc = (string) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Returns the stored value of a column, but only when the field belongs to this row's
		/// table; fields of any other table give null. A column the current user may not read, as
		/// reported by _sentries, yields its type's empty value (0, (short)0, string.Empty or
		/// DateTime.MinValue) instead of the real value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||, so this reads as two alternatives. An existing row
			// requires the very same TableInfo instance, while a new row accepts any TableInfo for
			// which IsSameTable reports the same table.
			if (field.Parent == TableInfo && !this.IsNew || field.Parent.IsSameTable(TableInfo) && this.IsNew == true)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "selopid":
					{
						if (_sentries.FieldRight(_tableInfo.SelOpId).CanDo(EFieldRight.Read) == false)
							return 0;
						return _persistedSelOpId;
					}
					case "selopchainid":
					{
						if (_sentries.FieldRight(_tableInfo.SelOpChainId).CanDo(EFieldRight.Read) == false)
							return 0;
						return _persistedSelOpChainId;
					}
					case "addremove":
					{
						// The cast keeps the boxed type a short, matching the column, so callers
						// that unbox the result as short do not fail.
						if (_sentries.FieldRight(_tableInfo.AddRemove).CanDo(EFieldRight.Read) == false)
							return (short)0;
						return _persistedAddRemove;
					}
					case "opdesc":
					{
						if (_sentries.FieldRight(_tableInfo.OpDesc).CanDo(EFieldRight.Read) == false)
							return string.Empty;
						return _persistedOpDesc;
					}
					case "registered":
					{
						if (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) == false)
							return System.DateTime.MinValue;
						return _persistedRegistered;
					}
					case "registeredassociateid":
					{
						if (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) == false)
							return 0;
						return _persistedRegisteredAssociateId;
					}
					case "updated":
					{
						if (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) == false)
							return System.DateTime.MinValue;
						return _persistedUpdated;
					}
					case "updatedassociateid":
					{
						if (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) == false)
							return 0;
						return _persistedUpdatedAssociateId;
					}
					case "updatedcount":
					{
						if (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) == false)
							return (short)0;
						return _persistedUpdatedCount;
					}
					default:
						// Unlike IsPersistedFieldValueKnown, an unrecognised name on a matching
						// table throws here instead of returning a value.
						throw new SoException("Unknown field: " + field.Name);
				}
			}

			// Fields of another table get null rather than an exception. This includes an existing
			// row given a field whose table passes IsSameTable but whose TableInfo is a different
			// instance.
			return null;
		}

		/// <summary>
		/// Reports whether GetPersistedFieldValue would return the real stored value. It is true
		/// only when the field passes the same table test as above and the user holds read rights
		/// on that column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !this.IsNew || field.Parent.IsSameTable(TableInfo) && this.IsNew == true)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "selopid":
						return _sentries.FieldRight(_tableInfo.SelOpId).CanDo(EFieldRight.Read);
					case "selopchainid":
						return _sentries.FieldRight(_tableInfo.SelOpChainId).CanDo(EFieldRight.Read);
					case "addremove":
						return _sentries.FieldRight(_tableInfo.AddRemove).CanDo(EFieldRight.Read);
					case "opdesc":
						return _sentries.FieldRight(_tableInfo.OpDesc).CanDo(EFieldRight.Read);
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

			// Covers fields of other tables and, because the switch has no default case,
			// unrecognised names as well.
			return false;
		}

		// Constructors
		protected internal SelOpRow(SelOpRowIdxBase idx) : base(idx)
		{
			// A row built from an index takes that index's table description, so it shares the
			// index's TableInfo. Without an index, the row falls back to the global SelOp
			// description.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSelOpTableInfo();
			}
		}

		/// <summary>
		/// Returns an unsaved row. _persistedSelOpId starts at 0, so IsNew is true until a
		/// successful save.
		/// </summary>
		[Obsolete("Table SelOp is no longer in use", true)]
		public static SelOpRow CreateNew()
		{
			SelOpRow row = (SelOpRow) ClassFactory.Create(typeof(SelOpRow));
			return row;
		}

		[Obsolete("Table SelOp is no longer in use", true)]
		public static SelOpRow GetFromReader(SoDataReader reader, SelOpTableInfo tableInfo)
		{
			SelOpRow row = CreateNew();
			// When the reader gives null for the key column, the row comes back unloaded, still
			// new and empty, and the casts in OnLoad are never reached.
			if (reader[tableInfo.SelOpId] != null)
				row.Load(reader, (TableInfo) tableInfo);
			return row;
		}

		[Obsolete("Table SelOp is no longer in use", true)]
		public static SelOpRow GetFromCustomSearch(SelOpRow.CustomSearch query)
		{
			// The cast to SelOpRowIdxBase selects the implicit operator declared there, so this
			// builds and loads a row through ToSelOpRow straight away; it is not a plain reference
			// cast.
			SelOpRow selOpRow = (SelOpRow) (SelOpRow.SelOpRowIdxBase) query;
			return selOpRow;
		}

		[Obsolete("Table SelOp is no longer in use", true)]
		public static SelOpRow GetFromIdxSelOpId(int selOpId)
		{
			// Uses the same conversion: the key index is turned into a row via ToSelOpRow, which
			// runs RowLoad for the key selOpId.
			return (SelOpRow) (SelOpRow.SelOpRowIdxBase) new SelOpRow.IdxSelOpId(selOpId);
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public SelOpTableInfo SelOpTableInfo
		{
			get { return _tableInfo; }
		}

		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString()
		{
			// Builds a short label from the current values, so unsaved edits show. For example, a
			// changed saved row with key 12 and description "abc" gives "SelOp [Dirty] (12) abc,
			// ", while a fresh row gives "SelOp [New] (0) ".
			string strOut = "SelOp ";
			if (IsNew)
				strOut += "[New] ";
			if (IsDirty)
				strOut += "[Dirty] ";
			strOut += "(" + _currentSelOpId.ToString() + ") ";
			if (_currentOpDesc != string.Empty)
				strOut += _currentOpDesc + ", ";
			return strOut;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentSelOpId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SelOpId; }
		}

		public override bool IsNew
		{
			// Newness rests on the persisted key alone, so setting a current key through
			// SetPrimaryKey or UpdateRow does not change it. Only OnLoad or a successful insert
			// handled in OnSaved does.
			get { return _persistedSelOpId == 0; }
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any current value differs from its persisted twin; OpDesc is
				// compared by string value. Assigning a field back to its persisted value makes
				// the row clean again.
				return !(_currentSelOpId == _persistedSelOpId && _currentSelOpChainId == _persistedSelOpChainId && _currentAddRemove == _persistedAddRemove && _currentOpDesc == _persistedOpDesc && _currentRegistered == _persistedRegistered && _currentRegisteredAssociateId == _persistedRegisteredAssociateId && _currentUpdated == _persistedUpdated && _currentUpdatedAssociateId == _persistedUpdatedAssociateId && _currentUpdatedCount == _persistedUpdatedCount);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Produces the column/value pairs for the SQL command. An INSERT gets all nine
				// columns, key included, while an UPDATE gets only the columns that changed.
				ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
				// Newness is judged by the persisted key. A row that received a key through
				// SetPrimaryKey but has not been saved still produces the INSERT branch, carrying
				// that key.
				if (IsNew)
				{
					argumentParameterCollection[_tableInfo.SelOpId] = S.Parameter(_currentSelOpId);
					argumentParameterCollection[_tableInfo.SelOpChainId] = S.Parameter(_currentSelOpChainId);
					argumentParameterCollection[_tableInfo.AddRemove] = S.Parameter(_currentAddRemove);
					argumentParameterCollection[_tableInfo.OpDesc] = S.Parameter(_currentOpDesc);
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// The UPDATE branch requires the current and persisted keys to agree. A
					// differing key stops here with an exception before any parameter is added.
					if (!(_currentSelOpId == _persistedSelOpId))
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SelOp.SelOpId) should be the same for an SQL UPDATE command!");
					// For example, a loaded row whose OpDesc changed from "a" to "b", with nothing
					// else changed, yields a collection holding only OpDesc. An unchanged row
					// yields an empty collection.
					if (_currentSelOpChainId != _persistedSelOpChainId)
						argumentParameterCollection[_tableInfo.SelOpChainId] = S.Parameter(_currentSelOpChainId);
					if (_currentAddRemove != _persistedAddRemove)
						argumentParameterCollection[_tableInfo.AddRemove] = S.Parameter(_currentAddRemove);
					if (_currentOpDesc != _persistedOpDesc)
						argumentParameterCollection[_tableInfo.OpDesc] = S.Parameter(_currentOpDesc);
					if (_currentRegistered != _persistedRegistered)
						argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return argumentParameterCollection;
			}
		}

		public virtual int SelOpId
		{
			get { return _currentSelOpId; }
		}

		public virtual int SelOpChainId
		{
			set
			{
				// Assigning the value already held does nothing and raises no events. Otherwise
				// the general event and then the column event both receive the persisted value,
				// the old current value and the new value. The field changes only after both, so
				// handlers still read the old value through the getter, and a handler that throws
				// leaves the field unchanged.
				if (!(_currentSelOpChainId == value))
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.SelOpChainId, _persistedSelOpChainId, _currentSelOpChainId, value);
					if (_onSelOpChainIdChange != null)
						_onSelOpChainIdChange(this, _persistedSelOpChainId, _currentSelOpChainId, value);
					_currentSelOpChainId = value;
				}
			}
			get { return _currentSelOpChainId; }
		}

		public virtual short AddRemove
		{
			set
			{
				// Follows the same compare, notify, then assign sequence as SelOpChainId, as does
				// every setter below.
				if (_currentAddRemove != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.AddRemove, _persistedAddRemove, _currentAddRemove, value);
					if (_onAddRemoveChange != null)
						_onAddRemoveChange(this, _persistedAddRemove, _currentAddRemove, value);
					_currentAddRemove = value;
				}
			}
			get { return _currentAddRemove; }
		}

		public virtual string OpDesc
		{
			set
			{
				if (_currentOpDesc != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OpDesc, _persistedOpDesc, _currentOpDesc, value);
					if (_onOpDescChange != null)
						_onOpDescChange(this, _persistedOpDesc, _currentOpDesc, value);
					_currentOpDesc = value;
				}
			}
			get { return _currentOpDesc; }
		}

		public virtual System.DateTime Registered
		{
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
			get { return _currentRegistered; }
		}

		public virtual int RegisteredAssociateId
		{
			set
			{
				if (!(_currentRegisteredAssociateId == value))
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
			get { return _currentRegisteredAssociateId; }
		}

		public virtual System.DateTime Updated
		{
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
			get { return _currentUpdated; }
		}

		public virtual int UpdatedAssociateId
		{
			set
			{
				if (!(_currentUpdatedAssociateId == value))
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
			get { return _currentUpdatedAssociateId; }
		}

		public virtual short UpdatedCount
		{
			set
			{
				if (!(_currentUpdatedCount == value))
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
			get { return _currentUpdatedCount; }
		}

		/// <summary>
		/// Public wrapper over the protected event field, so subclasses can raise the event while
		/// outside code can only subscribe and unsubscribe.
		/// </summary>
		public event OnFieldChange<int> OnSelOpChainIdChange
		{
			add
			{
				_onSelOpChainIdChange += value;
			}
			remove
			{
				_onSelOpChainIdChange -= value;
			}
		}

		public event OnFieldChange<short> OnAddRemoveChange
		{
			add
			{
				_onAddRemoveChange += value;
			}
			remove
			{
				_onAddRemoveChange -= value;
			}
		}

		public event OnFieldChange<string> OnOpDescChange
		{
			add
			{
				_onOpDescChange += value;
			}
			remove
			{
				_onOpDescChange -= value;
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

		/// <summary>
		/// Discards edits by copying each persisted value into the current copy, after which
		/// IsDirty is false. No change events are raised here.
		/// </summary>
		protected override void Reset()
		{
			_currentSelOpId = _persistedSelOpId;
			_currentSelOpChainId = _persistedSelOpChainId;
			_currentAddRemove = _persistedAddRemove;
			_currentOpDesc = _persistedOpDesc;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SelOpTableInfo) tableInfo;

			// Each value is cast to its column type, so the reader must deliver boxes of exactly
			// int, short, string or DateTime. The TableInfo passed in replaces the one chosen in
			// the constructor.
			_persistedSelOpId = (int) reader[_tableInfo.SelOpId];
			_persistedSelOpChainId = (int) reader[_tableInfo.SelOpChainId];
			_persistedAddRemove = (short) reader[_tableInfo.AddRemove];
			_persistedOpDesc = (string) reader[_tableInfo.OpDesc];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// Must come after the persisted fields are filled, so that the current copy mirrors
			// the loaded data and the row starts clean.
			Reset();
		}

		/// <summary>
		/// Stores the key only in the current copy. IsNew stays true until OnSaved copies it into
		/// the persisted key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSelOpId = (int) primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// After a successful insert or update, the saved values become the persisted ones,
			// making the row clean and no longer new. On failure, or for any other SQL type, both
			// copies are left as they are, so pending changes remain.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedSelOpId = _currentSelOpId;
				_persistedSelOpChainId = _currentSelOpChainId;
				_persistedAddRemove = _currentAddRemove;
				_persistedOpDesc = _currentOpDesc;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			// The base class runs after the copy, so anything it does sees the updated persisted
			// values.
			base.OnSaved(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Passes each current field by reference, so the validator can replace a value in
			// place. The persisted copy is not touched, so a replaced value leaves the row dirty.
			rowValidator.ValidateField(ref _currentSelOpId, _tableInfo.SelOpId);
			rowValidator.ValidateField(ref _currentSelOpChainId, _tableInfo.SelOpChainId);
			rowValidator.ValidateField(ref _currentAddRemove, _tableInfo.AddRemove);
			rowValidator.ValidateField(ref _currentOpDesc, _tableInfo.OpDesc);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		// Abstract base classes for Idx constructs
		public abstract class SelOpRowIdxBase : IdxBase<SelOpTableInfo>
		{
			// Constructors
			protected SelOpRowIdxBase() : base(TablesInfo.GetSelOpTableInfo())
			{
			}

            /// <summary>
            /// The false flag makes this a compiler warning, not an error. The property returns the
            /// same object as TableInfo.
            /// </summary>
            [ Obsolete( "Use the inherited TableInfo property instead.", false ) ]
			public SelOpTableInfo SelOpTableInfo
			{
				get { return TableInfo; }
			}

			// Converters
			public SelOpRow ToSelOpRow()
			{
				// Passes a null handler on to RowLoad.
				return ToSelOpRow(null);
			}

			public SelOpRow ToSelOpRow( ITableRowLoadHandler handler )
			{
				// The index is handed to ClassFactory together with the row type. RowLoad then
				// fetches the row, using the handler if one is given.
				SelOpRow theRow = (SelOpRow) ClassFactory.Create(typeof (SelOpRow), this);
				theRow.RowLoad(handler);
				return theRow;
			}

			/// <summary>
			/// Lets an index be assigned straight to a SelOpRow. Every such conversion runs
			/// ToSelOpRow again, creating and loading a fresh row each time.
			/// </summary>
			public static implicit operator SelOpRow(SelOpRowIdxBase pThis)
			{
				return pThis.ToSelOpRow();
			}

			public SelOpRows ToSelOpRows()
			{
				return ToSelOpRows(null);
			}

			public SelOpRows ToSelOpRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Unlike ToSelOpRow, this method makes no load call itself; it only creates the
				// collection with this index and the handler factory.
				SelOpRows theRows = (SelOpRows) ClassFactory.Create(typeof (SelOpRows), this, tableRowHandlerFactory);
				return theRows;
			}

			public static implicit operator SelOpRows(SelOpRowIdxBase pThis)
			{
				return pThis.ToSelOpRows();
			}
		}

		public abstract class SelOpRowIdx : SelOpRowIdxBase
		{
			// Constructors
			protected SelOpRowIdx()
			{
			}
		}

		/// <summary>
		/// Selects the single row whose key equals the given id.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxSelOpId : SelOpRowIdx
		{
			// Column data
			private int _selOpId;

			// Constructors
			[Obsolete("This table is no longer in use!", true)]
			public IdxSelOpId(int selOpId)
			{
				// The id is used twice. UpdateRow writes it into the current key of a row built
				// from this index, and InnerRestriction filters on it.
				_selOpId = selOpId;
			}

			// Base class overrides
			public override void UpdateRow(TableRowBase row)
			{
				// Downcast to actual type
				SelOpRow theRow = (SelOpRow) row;

				// Update row column data
				theRow._currentSelOpId = _selOpId;
			}

			/// <summary>
			/// Builds the restriction "SelOpId equals id", with the id passed as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SelOpId.Equal(S.Parameter(_selOpId)); }
			}
		}

		/// <summary>
		/// A search the caller builds up step by step. The restriction starts null, and UpdateRow
		/// leaves rows untouched because no single column value is implied.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : SelOpRowIdx
		{
			// Column data
			private Restriction _restriction;
			private OrderBy _orderBy;

			// Constructors
			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The ordering object is created once and exposed only through a getter, so
				// callers always work on this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			// Base class overrides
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

			// Public properties
			public Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is. Mixing the two methods nests left to
				// right: And(a), Or(b), And(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// As in RestrictionAnd, a null restriction is simply replaced, so the operator of
				// the first call has no effect.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
