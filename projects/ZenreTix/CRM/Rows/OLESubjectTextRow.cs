using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Helpers.BDO;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row from the 'OLESubjectText' table. It can also be used
	/// to work with a subset of the columns from the row. You need to use a
	/// method on the row to specify the columns that you want to work with.
	/// The following methods are available:
	/// 	Load
	///		Save
	///		SaveRowHandler
	///		LoadRowHandler
	/// </summary>
	public partial class OLESubjectTextRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor from the index, or from the default table info when no index is
		/// given, and replaced by OnLoad with the reader's table info, so field lookups always go
		/// through the table info the row was last bound to.
		/// </summary>
		private OLESubjectTextTableInfo _tableInfo;
		/// <summary>
		/// The persisted fields hold the values last read from or saved to the database; the
		/// current fields hold pending edits. IsDirty, the UPDATE column list and Reset all compare
		/// or copy these pairs, so a new column needs both a persisted and a current field.
		/// </summary>
		protected int _persistedOLESubjectTextId;
		protected int _persistedOLESubjectId;
		protected int _persistedLanguageId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Starts as the empty string rather than null so a new row compares equal to itself and
		/// ToString can test against string.Empty.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected int _currentOLESubjectTextId;
		protected int _currentOLESubjectId;
		protected int _currentLanguageId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected string _currentName = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		protected event OnFieldChange<int> _onOLESubjectIdChange;
		protected event OnFieldChange<int> _onLanguageIdChange;
		protected event OnFieldChange<string> _onNameChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		/// <summary>
		/// Provides access to the fields in this row object. The fieldName
		/// argument must be one of the fields defined in the
		/// OLESubjectTextTableInfo class available from the TableInfo
		/// property. Note that this indexer property operates on the
		/// current values and does not allow you to get or set the original
		/// (persisted) values of the fields.
		/// </summary>
		public override object this[string fieldName]
		{
				get
				{
					// Field names are matched case-insensitively with underscores removed, so
					// "Language_Id", "languageid" and "LanguageId" all select the same column.
					switch (fieldName.ToLowerInvariant().Replace("_", ""))
					{
						case "olesubjecttextid": return this.OLESubjectTextId;
						case "olesubjectid": return this.OLESubjectId;
						case "languageid": return this.LanguageId;
						case "name": return this.Name;
						case "registered": return this.Registered;
						case "registeredassociateid": return this.RegisteredAssociateId;
						case "updated": return this.Updated;
						case "updatedassociateid": return this.UpdatedAssociateId;
						case "updatedcount": return this.UpdatedCount;
						default:
							throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
				set
				{
					switch (fieldName.ToLowerInvariant().Replace("_", ""))
					{
						// The primary key has no setter; it is set only through SetPrimaryKey,
						// SetRowAsNew, OnLoad or an index UpdateRow.
						case "olesubjecttextid": throw new SoException("It is not possible assign a value to the primary key.", true);
						// The cast throws InvalidCastException when value is a boxed type other
						// than int, for example a boxed long or short.
						case "olesubjectid": this.OLESubjectId = (int)value; break;
						case "languageid": this.LanguageId = (int)value; break;
						case "name": this.Name = (string)value; break;
						case "registered": this.Registered = (DateTime)value; break;
						case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
						case "updated": this.Updated = (DateTime)value; break;
						case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
						// UpdatedCount needs a boxed short; a boxed int fails the unboxing cast
						// even when its value fits in a short.
						case "updatedcount": this.UpdatedCount = (short)value; break;
						default:
							throw new ArgumentException("Unknown field: " + fieldName);
					}
				}
		}
		
		/// <summary>
		/// Allows the derived classes to add behavior to setting row fields.
		/// This method is automatically called whenever you change a column
		/// value, by using an indexer property.
		/// </summary>
		/// <param name="fieldName">The name of the field to change, e.g. "Name".</param>
		/// <param name="value">The new value that the field will take.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
						case "olesubjecttextid": throw new SoException("It is not possible assign a value to the primary key.", true);
						case "olesubjectid": this.OLESubjectId = (int)value; break;
						case "languageid": this.LanguageId = (int)value; break;
						case "name": this.Name = (string)value; break;
						case "registered": this.Registered = (DateTime)value; break;
						case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
						case "updated": this.Updated = (DateTime)value; break;
						case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
						case "updatedcount": this.UpdatedCount = (short)value; break;
						default:
							throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Gets the persisted field value, that is, the value that was originally read from the table.
		/// </summary>
		/// <param name="field"></param>
		/// <returns>The field value or null if not known.</returns>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A loaded row answers only for fields of its own table info instance, while a new row
			// also accepts an equivalent table info, because a new row may have been created from
			// a different instance of the same table's metadata.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// When the field cannot be read, the type default is returned, for example 0,
					// the empty string or DateTime.MinValue, so the caller cannot tell a denied
					// field from a stored default without IsPersistedFieldValueKnown.
					case "olesubjecttextid": return _sentries.FieldRight(_tableInfo.OLESubjectTextId).CanDo(EFieldRight.Read) ? _persistedOLESubjectTextId : default(int);
					case "olesubjectid": return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read) ? _persistedOLESubjectId : default(int);
					case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : default(int);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			
			//field comes from another table and is not known here.
			return null;
		}

		/// <summary>
		/// Checks to see if the specified field's persisted value is known.
		/// </summary>
		/// <param name="field"></param>
		/// <returns>Returns true if the field's value is known, false otherwise.</returns>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so "known" means both "from this
			// table" and "readable".
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "olesubjecttextid": return _sentries.FieldRight(_tableInfo.OLESubjectTextId).CanDo(EFieldRight.Read);
					case "olesubjectid": return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read);
					case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Fields from another table, and unknown field names, report false here instead of
			// throwing as GetPersistedFieldValue does.
			return false;
		}

		/// <summary>
		/// Creates the row for the specified index; without an index the
		/// default table info is used.
		/// </summary>
		/// <param name="idx">The index that the row is created for, or null.</param>
		protected internal OLESubjectTextRow(OLESubjectTextRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetOLESubjectTextTableInfo();
		}

		/// <summary>
		/// Creates a new, empty row. The Save method will perform an INSERT.
		/// </summary>
		public static OLESubjectTextRow CreateNew()
		{
			// Created through ClassFactory so that a registered subclass can replace this type;
			// the cast fails if the factory returns something that is not an OLESubjectTextRow.
			return (OLESubjectTextRow)ClassFactory.Create(typeof(OLESubjectTextRow));
		}

		/// <summary>
		/// Creates a row and loads it from the current position of the data reader,
		/// if the reader holds a primary key value.
		/// </summary>
		/// <param name="reader">The data reader to load the data from.</param>
		/// <param name="tableInfo">The table info instance that holds meta-data.</param>
		public static OLESubjectTextRow GetFromReader(SoDataReader reader, OLESubjectTextTableInfo tableInfo)
		{
			OLESubjectTextRow row = CreateNew();
			// When the reader has no primary key value, for example from an outer join with no
			// match, the row is returned unloaded, so it is still new with all default values.
			if (reader[tableInfo.OLESubjectTextId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Returns the row found by the custom search.
		/// </summary>
		public static OLESubjectTextRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToOLESubjectTextRow();
		}

		/// <summary>
		/// Returns the row with the specified primary key.
		/// </summary>
		public static OLESubjectTextRow GetFromIdxOLESubjectTextId(int oLESubjectTextId)
		{
			return new IdxOLESubjectTextId(oLESubjectTextId).ToOLESubjectTextRow();
		}

		/// <summary>
		/// Gets the table info instance that holds the meta-data of the row.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the typed table info instance of the row.
		/// </summary>
		public OLESubjectTextTableInfo OLESubjectTextTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Sets the default values of the row using the specified strategy.
		/// </summary>
		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		public override string ToString()
		{
			string text = "OLESubjectText ";
			if (IsNew)
				text += "[New] ";
			if (IsDirty)
				text += "[Dirty] ";
			text = text + "(" + OLESubjectTextId.ToString() + ") ";
			if (_currentName != string.Empty)
				text = text + _currentName + ", ";
			return text;
		}

		/// <summary>
		/// Gets the value of the primary key as a parameter.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The parameter carries the current key, so after SetPrimaryKey assigns a generated
			// id, the key used in statements follows that id.
			get { return S.Parameter(Convert.ToInt32(_currentOLESubjectTextId)); }
		}

		/// <summary>
		/// Gets the primary key field.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.OLESubjectTextId; }
		}

		/// <summary>
		/// Returns true if the row is a "new row", i.e. it was created using the CreateNew
		/// factory method. The Save method will perform an INSERT.
		/// Returns false if the row was loaded from the database. The Save method will
		/// perform an UPDATE, if there were any changes made to the row.
		/// </summary>
		public override bool IsNew
		{
			// A persisted key of 0 means the row was never loaded or saved. A row loaded with a
			// stored key of 0 would therefore count as new and be inserted again.
			get { return _persistedOLESubjectTextId == 0; }
		}

		/// <summary>
		/// Marks the row so that the next save operation is an INSERT in the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. A current key of -1 differs from the
			// persisted 0, so IsDirty also becomes true and the next save inserts the row.
			_persistedOLESubjectTextId = default(int);
			_currentOLESubjectTextId = -1;
		}

		/// <summary>
		/// Indicates whether the row needs to be saved (that is, whether there were any changes).
		/// Use this property to decide whether to call the BeforeSave(), Save() and AfterSave()
		/// or not.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The primary key is part of the comparison, so a row after SetRowAsNew counts as
				// dirty even when no column value has changed.
				return 
					  _currentOLESubjectTextId != _persistedOLESubjectTextId
					|| _currentOLESubjectId != _persistedOLESubjectId
					|| _currentLanguageId != _persistedLanguageId
					|| _currentName != _persistedName
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					;
			}
		}
		
		/// <summary>
		/// Collects all the fields that have changed into a name-value pair set.
		/// Note that if an INSERT is to be performed, all the fields (except read-only
		/// fields) will be returned.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					// An INSERT sends every column, including the current key, for example -1
					// after SetRowAsNew; SetPrimaryKey later stores the key that is used.
					fieldValuePairs[_tableInfo.OLESubjectTextId] = S.Parameter(_currentOLESubjectTextId);
					fieldValuePairs[_tableInfo.OLESubjectId] = S.Parameter(_currentOLESubjectId);
					fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// Widened to int for the parameter; the short value itself is unchanged.
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else
				{
					// An UPDATE identifies the row by its key, so a current key that differs from
					// the persisted key would affect the wrong row, and is refused here.
					if (_currentOLESubjectTextId != _persistedOLESubjectTextId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OLESubjectText.OLESubjectTextId) should be the same for an SQL UPDATE command!");
					if (_currentOLESubjectId != _persistedOLESubjectId)
						fieldValuePairs[_tableInfo.OLESubjectId] = S.Parameter(_currentOLESubjectId);
					if (_currentLanguageId != _persistedLanguageId)
						fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
					if (_currentName != _persistedName)
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}

				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Gets the value of the column 'OLESubjectTextId'
		/// in the underlying table in the database.
		/// </summary>
		public virtual int OLESubjectTextId
		{
			get { return _currentOLESubjectTextId; }
		}

		/// <summary>
		/// Gets or sets the value of the column 'OLESubjectId'
		/// in the underlying table in the database.
		/// </summary>
		public virtual int OLESubjectId
		{
			get { return _currentOLESubjectId; }
			set
			{
				// Every setter demands the strong-name permission before comparing or changing
				// anything, so callers without it get a security exception even when the value is
				// unchanged.
				SoStrongName.Permission.Demand();
				if (_currentOLESubjectId != value)
				{
					// Handlers run before the field is assigned and receive the persisted value,
					// the old current value and the new value. If a handler throws, the field
					// keeps its old value.
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OLESubjectId, _persistedOLESubjectId, _currentOLESubjectId, value);

					if (_onOLESubjectIdChange != null)
						_onOLESubjectIdChange(this, _persistedOLESubjectId, _currentOLESubjectId, value);

					_currentOLESubjectId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the column 'LanguageId'
		/// in the underlying table in the database.
		/// </summary>
		public virtual int LanguageId
		{
			get { return _currentLanguageId; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentLanguageId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.LanguageId, _persistedLanguageId, _currentLanguageId, value);

					if (_onLanguageIdChange != null)
						_onLanguageIdChange(this, _persistedLanguageId, _currentLanguageId, value);

					_currentLanguageId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the column 'Name'
		/// in the underlying table in the database.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				SoStrongName.Permission.Demand();
				// Ordinary string equality; assigning null where the field holds the empty string
				// counts as a change and stores null.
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
		/// Gets or sets the value of the column 'Registered'
		/// in the underlying table in the database.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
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

		/// <summary>
		/// Gets or sets the value of the column 'RegisteredAssociateId'
		/// in the underlying table in the database.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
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

		/// <summary>
		/// Gets or sets the value of the column 'Updated'
		/// in the underlying table in the database.
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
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

		/// <summary>
		/// Gets or sets the value of the column 'UpdatedAssociateId'
		/// in the underlying table in the database.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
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

		/// <summary>
		/// Gets or sets the value of the column 'UpdatedCount'
		/// in the underlying table in the database.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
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

		/// <summary>
		/// Occurs when the value of the column 'OLESubjectId' has changed.
		/// </summary>
		public event OnFieldChange<int> OnOLESubjectIdChange
		{
			add { _onOLESubjectIdChange += value; }
			remove { _onOLESubjectIdChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'LanguageId' has changed.
		/// </summary>
		public event OnFieldChange<int> OnLanguageIdChange
		{
			add { _onLanguageIdChange += value; }
			remove { _onLanguageIdChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'Name' has changed.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'Registered' has changed.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'RegisteredAssociateId' has changed.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'Updated' has changed.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'UpdatedAssociateId' has changed.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <summary>
		/// Occurs when the value of the column 'UpdatedCount' has changed.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		/// <summary>
		/// Resets the current values to refect the persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentOLESubjectTextId = _persistedOLESubjectTextId;
			_currentOLESubjectId = _persistedOLESubjectId;
			_currentLanguageId = _persistedLanguageId;
			_currentName = _persistedName;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads the data from the specified data reader into the row.
		/// </summary>
		/// <param name="reader">The data reader to load the data from.</param>
		/// <param name="tableInfo">The table info instance that holds meta-data.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (OLESubjectTextTableInfo)tableInfo;
			// Each value is unboxed straight from the reader, so a database NULL or a differing
			// column type such as a smallint for an int field throws InvalidCastException.
			_persistedOLESubjectTextId = (int)reader[_tableInfo.OLESubjectTextId];
			_persistedOLESubjectId = (int)reader[_tableInfo.OLESubjectId];
			_persistedLanguageId = (int)reader[_tableInfo.LanguageId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copies the freshly read persisted values into the current fields, so a newly loaded
			// row is not dirty.
			this.Reset();
		}
		
		/// <summary>
		/// Sets the primary key.
		/// </summary>
		/// <param name="primaryKey"></param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here; the persisted key follows in OnSaved.
			_currentOLESubjectTextId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
		
		/// <summary>
		/// Called automatically after the row has been saved and after the
		/// AfterSaved event has been raised.
		/// </summary>
		/// <param name="bSucceeded">This parameter specifies if the save operation
		/// has been successful, i.e. no errors occured, or if one or more errors
		/// occurred (also called "the save failed"). If the save operation failed
		/// you need to save the row again otherwise the changes are discarded.</param>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The persisted values are taken over from the current ones only for these two SQL
				// types, and only after a successful save. A failed save leaves the row dirty so
				// that it can be saved again.
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
					_persistedOLESubjectTextId = _currentOLESubjectTextId;
					_persistedOLESubjectId = _currentOLESubjectId;
					_persistedLanguageId = _currentLanguageId;
					_persistedName = _currentName;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// ValidateField takes each current field by reference, so the validator can adjust the
		/// pending value, for example truncating or defaulting it, before the save.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentOLESubjectTextId, _tableInfo.OLESubjectTextId);
			rowValidator.ValidateField(ref _currentOLESubjectId, _tableInfo.OLESubjectId);
			rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	}
}
