/*
 * Maps one row of the SelOpChain table to an object that keeps two copies of each of its ten
 * columns: the values last read from or saved to the database, and the values being edited. Rows
 * come from a reader, from an index object, or from a custom search; an index's implicit
 * conversion creates the row and calls RowLoad on it. Property setters change only the current
 * copy and raise change events first. Before a save, InnerFieldValuePairs compares the two copies
 * to build the column list, and a successful insert or update copies current back into persisted.
 * Every member carrying the error-level Obsolete attribute makes any code that references it fail
 * to compile.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[global::System.Obsolete("Table SelOpChain is no longer in use", true)]
	public class SelOpChainRow : TableRowBase
	{
		/// <summary>
		/// Set once in the constructor and replaced by the TableInfo passed to OnLoad, so every
		/// field lookup below uses the same table instance the row was read through.
		/// </summary>
		private SelOpChainTableInfo _tableInfo;

		/// <summary>
		/// Values as last read from or written to the database; IsNew, IsDirty, Reset and the
		/// UPDATE column list all compare against this set, and OnSaved is what brings it up to
		/// date.
		/// </summary>
		protected int _persistedSelOpChainId = (int)0;
		protected string _persistedName = (string)String.Empty;
		protected int _persistedSelectionId = (int)0;
		protected int _persistedTextId = (int)0;
		protected short _persistedVisibility = (short)0;
		protected DateTime _persistedRegistered = (DateTime)DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = (int)0;
		protected DateTime _persistedUpdated = (DateTime)DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = (int)0;
		protected short _persistedUpdatedCount = (short)0;

		/// <summary>
		/// Values as edited through the properties; they start at the same defaults as the
		/// persisted set, so a fresh row is new but not dirty.
		/// </summary>
		protected int _currentSelOpChainId = (int)0;
		protected string _currentName = (string)String.Empty;
		protected int _currentSelectionId = (int)0;
		protected int _currentTextId = (int)0;
		protected short _currentVisibility = (short)0;
		protected DateTime _currentRegistered = (DateTime)DateTime.MinValue;
		protected int _currentRegisteredAssociateId = (int)0;
		protected DateTime _currentUpdated = (DateTime)DateTime.MinValue;
		protected int _currentUpdatedAssociateId = (int)0;
		protected short _currentUpdatedCount = (short)0;

		/// <summary>
		/// Takes the table info from the index when one is given, so a row loaded through an index
		/// uses that index's table instance; with a null index it falls back to the shared
		/// SelOpChain table info.
		/// </summary>
		protected internal SelOpChainRow(SelOpChainRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSelOpChainTableInfo();
		}

		#region GetFrom-functions

		[global::System.Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRow CreateNew()
		{
			// Built through the class factory rather than with new, so the type it returns may be
			// a subclass; passing no arguments means the constructor gets no index.
			SelOpChainRow row = (SelOpChainRow)ZenreTix.Factory.ClassFactory.Create(typeof(SelOpChainRow));
			return row;
		}

		[global::System.Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRow GetFromReader(SoDataReader reader, SelOpChainTableInfo tableInfo)
		{
			SelOpChainRow row = CreateNew();

			// The row is loaded only when the primary key column has a value; otherwise the blank
			// row comes back with id 0, so the caller sees IsNew true.
			if (reader[tableInfo.SelOpChainId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		[global::System.Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRow GetFromCustomSearch(CustomSearch query)
		{
			// The implicit conversion on the index base runs here: it creates a row bound to the
			// search and loads it through RowLoad.
			SelOpChainRow row = query;
			return row;
		}

		[global::System.Obsolete("Table SelOpChain is no longer in use", true)]
		public static SelOpChainRow GetFromIdxSelOpChainId(int selOpChainId)
		{
			// Same implicit conversion as above, so building the key index and loading the row
			// happen in this one statement.
			return new IdxSelOpChainId(selOpChainId);
		}
		#endregion

		public override TableInfo TableInfo { get { return _tableInfo; } }
		public SelOpChainTableInfo SelOpChainTableInfo { get { return _tableInfo; } }

		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString()
		{
			// Builds a short debug label; for example a loaded, unchanged row with id 5 and name
			// "Main" gives "SelOpChain (5) Main, ", and a fresh row gives "SelOpChain [New] (0) ".
			string str = "SelOpChain ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			str += "(" + _currentSelOpChainId.ToString() + ") ";
			if (_currentName != String.Empty) str += _currentName + ", ";
			
			return str;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one; InnerFieldValuePairs refuses an
				// UPDATE when the two differ, so for saved rows both are the same.
				return S.Parameter(Convert.ToInt32(_currentSelOpChainId));
			}
		}

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.SelOpChainId; } }

		public override bool IsNew
		{
			get
			{
				// Zero is the marker for "never saved"; the persisted id only becomes non-zero
				// through OnLoad or through OnSaved after a successful insert or update.
				return _persistedSelOpChainId == 0;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any one of the ten current values differs from its persisted
				// copy; a value set back to what it was makes the row clean again.
				return (
						(_currentSelOpChainId != _persistedSelOpChainId)
						|| (_currentName != _persistedName)
						|| (_currentSelectionId != _persistedSelectionId)
						|| (_currentTextId != _persistedTextId)
						|| (_currentVisibility != _persistedVisibility)
						|| (_currentRegistered != _persistedRegistered)
						|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						|| (_currentUpdated != _persistedUpdated)
						|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						|| (_currentUpdatedCount != _persistedUpdatedCount)
					);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Lists the column and value pairs for the next INSERT or UPDATE, built fresh on
				// every read of the property.
				ArgumentParameterCollection _fieldValuePairs = new ArgumentParameterCollection();

				// A new row sends all ten columns, including the id and every default. Visibility
				// and UpdatedCount are widened to int before they become parameters.
				if (IsNew)
				{
			    	_fieldValuePairs[_tableInfo.SelOpChainId] = S.Parameter(_currentSelOpChainId);
					_fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					_fieldValuePairs[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					_fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
					_fieldValuePairs[_tableInfo.Visibility] = S.Parameter((int)_currentVisibility);
					_fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					_fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					_fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					_fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					_fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else
				{
					// An existing row sends only the changed columns. For example, a loaded row
					// whose Name moved from "A" to "B" yields a single Name pair, and an unchanged
					// row yields an empty collection. Changing the key of a saved row is refused
					// before any pair is built.
					if (_currentSelOpChainId != _persistedSelOpChainId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SelOpChain.SelOpChainId) should be the same for an SQL UPDATE command!");
					if (_currentName != _persistedName)
						_fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentSelectionId != _persistedSelectionId)
						_fieldValuePairs[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					if (_currentTextId != _persistedTextId)
						_fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
					if (_currentVisibility != _persistedVisibility)
						_fieldValuePairs[_tableInfo.Visibility] = S.Parameter((int)_currentVisibility);
					if (_currentRegistered != _persistedRegistered)
						_fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						_fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						_fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						_fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						_fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}

				return _fieldValuePairs;
			}
		}

		public override object this[string fieldName]
		{
			get
			{
				// Underscores are stripped and case is folded, so "Sel_Op_Chain_Id",
				// "SELOPCHAINID" and "selOpChainId" all reach the same case; any other name
				// throws.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "selopchainid":
						return SelOpChainId;
					case "name":
						return Name;
					case "selectionid":
						return SelectionId;
					case "textid":
						return TextId;
					case "visibility":
						return Visibility;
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
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The casts below unbox, so the object must hold exactly the column's type: a
				// boxed int given for Visibility or UpdatedCount throws InvalidCastException
				// instead of converting.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "selopchainid":
						// The key can only change through SetPrimaryKey or an index's UpdateRow,
						// never through this indexer.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
					case "name":
						Name = (string)value;
						break;
					case "selectionid":
						SelectionId = (int)value;
						break;
					case "textid":
						TextId = (int)value;
						break;
					case "visibility":
						Visibility = (short)value;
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
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
		}

		public virtual int SelOpChainId
		{
			get
			{
				
				return _currentSelOpChainId;
			}
		}

		public virtual string Name
		{
			get
			{
				
				return _currentName;
			}
			set
			{
				
				// Each setter follows the same pattern: nothing happens when the value is
				// unchanged; otherwise the general value-change handler and then the field's own
				// event fire before the field is assigned, so a handler reading the property still
				// sees the old value.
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

		public virtual int SelectionId
		{
			get
			{
				
				return _currentSelectionId;
			}
			set
			{
				
				if (_currentSelectionId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.SelectionId, _persistedSelectionId, _currentSelectionId, value);
					if (_onSelectionIdChange != null)
						_onSelectionIdChange(this, _persistedSelectionId, _currentSelectionId, value);
					_currentSelectionId = value;
				}
			}
		}

		public virtual int TextId
		{
			get
			{
				
				return _currentTextId;
			}
			set
			{
				
				if (_currentTextId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TextId, _persistedTextId, _currentTextId, value);
					if (_onTextIdChange != null)
						_onTextIdChange(this, _persistedTextId, _currentTextId, value);
					_currentTextId = value;
				}
			}
		}

		public virtual short Visibility
		{
			get
			{
				
				return _currentVisibility;
			}
			set
			{
				
				if (_currentVisibility != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Visibility, _persistedVisibility, _currentVisibility, value);
					if (_onVisibilityChange != null)
						_onVisibilityChange(this, _persistedVisibility, _currentVisibility, value);
					_currentVisibility = value;
				}
			}
		}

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
			get
			{
				
				return _currentRegisteredAssociateId;
			}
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
			get
			{
				
				return _currentUpdated;
			}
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
			get
			{
				
				return _currentUpdatedAssociateId;
			}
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

		public virtual short UpdatedCount
		{
			get
			{
				
				return _currentUpdatedCount;
			}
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
		/// Backing events for the per-field notifications; subclasses can raise or inspect them
		/// directly, while outside code subscribes through the public add and remove accessors
		/// below.
		/// </summary>
		protected event OnFieldChange<string> _onNameChange;
		protected event OnFieldChange<int> _onSelectionIdChange;
		protected event OnFieldChange<int> _onTextIdChange;
		protected event OnFieldChange<short> _onVisibilityChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		public event OnFieldChange<int> OnSelectionIdChange
		{
			add { _onSelectionIdChange += value; }
			remove { _onSelectionIdChange -= value; }
		}

		public event OnFieldChange<int> OnTextIdChange
		{
			add { _onTextIdChange += value; }
			remove { _onTextIdChange -= value; }
		}

		public event OnFieldChange<short> OnVisibilityChange
		{
			add { _onVisibilityChange += value; }
			remove { _onVisibilityChange -= value; }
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

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) 
		{
			// Reference equality with this row's own table info; it decides, together with the row
			// state, whether a persisted value is reported.
			bool isCurrentTable = field.Parent == TableInfo;
			
			bool isSameTable = field.Parent.IsSameTable(TableInfo);
			// A saved row answers only for fields of its exact table instance; a new row answers
			// for fields of any instance that IsSameTable accepts. Any other field gets null.
			if ((isCurrentTable && !IsNew) || (isSameTable && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "selopchainid":
						// Every branch checks the read right on the field: with it the persisted
						// value comes back boxed, without it the column's default (0, empty
						// string, MinValue) is returned, so a caller cannot tell a hidden value
						// from an unset one.
						return _sentries.FieldRight(_tableInfo.SelOpChainId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSelOpChainId : (int)0;
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName : String.Empty;
					case "selectionid":
						return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSelectionId : (int)0;
					case "textid":
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTextId : (int)0;
					case "visibility":
						return _sentries.FieldRight(_tableInfo.Visibility).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedVisibility : (short)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						// An unknown name throws here, whereas IsPersistedFieldValueKnown returns
						// false for the same input.
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) 
		{
			bool isCurrentTable = field.Parent == TableInfo;
			
			bool isSameTable = field.Parent.IsSameTable(TableInfo);
			// Uses the same table and state test as GetPersistedFieldValue, so true here means
			// that method would return the real persisted value and not a default.
			if ((isCurrentTable && !IsNew) || (isSameTable && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "selopchainid":
						return _sentries.FieldRight(_tableInfo.SelOpChainId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "selectionid":
						return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "textid":
						return _sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "visibility":
						return _sentries.FieldRight(_tableInfo.Visibility).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
					default:
						return false;
				}
			}
			return false;
		}

		protected override void Reset()
		{
			// Discards all edits by copying each persisted value back; afterwards IsDirty is
			// false. No change events are raised.
			_currentSelOpChainId = _persistedSelOpChainId;
			_currentName = _persistedName;
			_currentSelectionId = _persistedSelectionId;
			_currentTextId = _persistedTextId;
			_currentVisibility = _persistedVisibility;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the table info to be a SelOpChainTableInfo. Each column read below
			// is a direct cast, so the reader must supply exactly int, string, short or DateTime
			// for the matching column.
			_tableInfo = (SelOpChainTableInfo)tableInfo;
			_persistedSelOpChainId = (int)reader[_tableInfo.SelOpChainId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedSelectionId = (int)reader[_tableInfo.SelectionId];
			_persistedTextId = (int)reader[_tableInfo.TextId];
			_persistedVisibility = (short)reader[_tableInfo.Visibility];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying into the current set leaves a freshly loaded row clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the persisted id follows in OnSaved once an insert or
			// update succeeds, which is also the point where IsNew turns false.
			_currentSelOpChainId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// After a failed save, or for any SqlType other than insert or update, both copies
			// stay as they were, so the row keeps its dirty state.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedSelOpChainId = _currentSelOpChainId;
				_persistedName = _currentName;
				_persistedSelectionId = _currentSelectionId;
				_persistedTextId = _currentTextId;
				_persistedVisibility = _currentVisibility;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// The base handler runs after the persisted copy is updated, so anything it triggers
			// already sees the row as clean.
			base.OnSaved(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can replace a value in
			// place; the persisted copy is not touched.
			rowValidator.ValidateField(ref _currentSelOpChainId, _tableInfo.SelOpChainId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
			rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
			rowValidator.ValidateField(ref _currentVisibility, _tableInfo.Visibility);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Base for objects that describe how to find SelOpChain rows; the base constructor binds
		/// each one to the shared table info, and the conversions below turn it into a loaded row
		/// or a row collection.
		/// </summary>
		public abstract class SelOpChainRowIdxBase : IdxBase<SelOpChainTableInfo>
		{
			protected SelOpChainRowIdxBase() : base(TablesInfo.GetSelOpChainTableInfo())
			{
			}

			[global::System.Obsolete("Use the inherited TableInfo property instead.", false)]
			public SelOpChainTableInfo SelOpChainTableInfo { get { return TableInfo; } }

			#region To...()-functions

			public SelOpChainRow ToSelOpChainRow()
			{
				return ToSelOpChainRow(null);
			}

			public SelOpChainRow ToSelOpChainRow(ITableRowLoadHandler handler)
			{
				// The index is passed as the constructor argument, so the new row takes its table
				// info from this index before RowLoad runs with the optional handler.
				SelOpChainRow row = (SelOpChainRow)ZenreTix.Factory.ClassFactory.Create(typeof(SelOpChainRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public static implicit operator SelOpChainRow(SelOpChainRowIdxBase pThis)
			{
				// Lets an index be assigned straight to a SelOpChainRow variable; the conversion
				// loads a row every time it runs.
				return pThis.ToSelOpChainRow();
			}

			public SelOpChainRows ToSelOpChainRows()
			{
				return ToSelOpChainRows(null);
			}

			public SelOpChainRows ToSelOpChainRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection gets the index and the handler factory as constructor arguments;
				// this method does no loading of its own.
				SelOpChainRows rows = (SelOpChainRows)ZenreTix.Factory.ClassFactory.Create(typeof(SelOpChainRows), new object[] { this, tableRowHandlerFactory});
				return rows;
			}

			public static implicit operator SelOpChainRows(SelOpChainRowIdxBase pThis)
			{
				return pThis.ToSelOpChainRows();
			}

			#endregion
		}

		#region SelOpChainRowIdx...
		/// <summary>
		/// Empty abstract layer between the index base and the concrete indexes below.
		/// </summary>
		public abstract class SelOpChainRowIdx : SelOpChainRowIdxBase
		{
			protected SelOpChainRowIdx() {}
		}
		#endregion

		#region Idxs

		[global::System.Obsolete("This table is no longer in use!", true)]
		public class IdxSelOpChainId : SelOpChainRowIdx
		{
			private int _selOpChainId;

			[global::System.Obsolete("This table is no longer in use!", true)]
			public IdxSelOpChainId(int selOpChainId)
			{
				_selOpChainId = selOpChainId;
			}

			public override void UpdateRow(TableRowBase row)
			{
				// Writes the searched key into the row's current id, reaching the protected field
				// because this class is nested in the row class.
				SelOpChainRow typedRow = (SelOpChainRow)row;
				typedRow._currentSelOpChainId = _selOpChainId;
			}

			/// <summary>
			/// Matches the single row whose id equals the given value, sent as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.SelOpChainId.Equal(S.Parameter(_selOpChainId)); } }

		}
		#endregion

		#region CustomSearch...

		[global::System.Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : SelOpChainRowIdx
		{
			/// <summary>
			/// Starts as null, meaning no restriction, until it is assigned or one of the combining
			/// methods is called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			[global::System.Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The ordering object is created up front and only exposed through a getter, so
				// callers add sort terms to this instance and cannot replace it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, because a free-form search has no key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Assigning here replaces everything built so far with RestrictionAnd and
			/// RestrictionOr.
			/// </summary>
			public Restriction Restriction { get { return _restriction; }  set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first term simply becomes the restriction; later terms wrap the existing one
				// on the left. For example, And(a), Or(b), And(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same first-term rule as RestrictionAnd, but later terms combine with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}


		}
		#endregion
	}
}
