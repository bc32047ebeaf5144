using System;
using System.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	public class OLEFieldTextRow : TableRowBase
	{
		private OLEFieldTextTableInfo _tableInfo;

		protected int _persistedOLEFieldTextId;

		protected int _persistedOLEFieldId;

		protected int _persistedLanguageId;

		protected int _persistedRegisteredAssociateId;

		protected int _persistedUpdatedAssociateId;

		protected short _persistedUpdatedCount;

		protected int _currentOLEFieldTextId;

		protected int _currentOLEFieldId;

		protected int _currentLanguageId;

		protected int _currentRegisteredAssociateId;

		protected int _currentUpdatedAssociateId;

		protected short _currentUpdatedCount;

		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively, ignoring underscores. For example,
				// "OLE_FIELD_ID" and "OleFieldId" both become "olefieldid".
				string text = fieldName.ToLowerInvariant().Replace("_", string.Empty);
				if (text != null)
				{
					switch (text)
					{
					case "olefieldtextid":
						return OLEFieldTextId;
					case "olefieldid":
						return OLEFieldId;
					case "languageid":
						return LanguageId;
					case "name":
						return Name;
					case "description":
						return Description;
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
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				string text = fieldName.ToLowerInvariant().Replace("_", string.Empty);
				if (text != null)
				{
					switch (text)
					{
					case "olefieldtextid":
						// The key can only be assigned through SetPrimaryKey or an index. The
						// indexer refuses it so that a loaded row cannot be given a different id.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "olefieldid":
						// The value is cast directly, so a boxed value of another type, such as a
						// long, throws InvalidCastException rather than being converted.
						OLEFieldId = (int)value;
						return;
					case "languageid":
						LanguageId = (int)value;
						return;
					case "name":
						Name = (string)value;
						return;
					case "description":
						Description = (string)value;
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
					}
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override void SetDefaults(DefaulterStrategy strategy)
		{
			RowDefaulter.SetDefaults(this, strategy);
		}

		/// <summary>
		///  Sets a value with no associated check or conversion of field type, where value type must be one of: int, bool, byte, short, long, decimal, float, double, string, DateTime , TimeSpan, DataValues.NULL, byte[]
		/// </summary>
		///<exception cref="ArgumentException">If fieldName is not a known field.</exception>
		protected override void InternalSetValue(string fieldName, object value)
		{
			string text = fieldName.ToLowerInvariant().Replace("_", string.Empty);
			if (text != null)
			{
				switch (text)
				{
				case "olefieldtextid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "olefieldid":
					OLEFieldId = (int)value;
					return;
				case "languageid":
					LanguageId = (int)value;
					return;
				case "name":
					Name = (string)value;
					return;
				case "description":
					Description = (string)value;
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
				}
			}
			throw new ArgumentException("Unknown field: " + fieldName);
		}

		/// <summary>
		/// Retrieves the value that is currently stored in the database for the 
		/// specified field. If it is a new row, null is returned. If the field is not known 
		/// to be stored in the database, an exception is thrown.
		/// </summary>
		/// <param name="field">The SQL name of the field, for example MyTable.MyColumn.</param>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row only accepts FieldInfo objects from its own TableInfo instance. A new
			// row also accepts another instance describing the same table. Any other field returns
			// null rather than throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				string text = field.Name.ToLowerInvariant().Replace("_", string.Empty);
				if (text != null)
				{
					switch (text)
					{
					case "olefieldtextid":
						// When the caller lacks read rights on a field, the type's default is
						// returned instead of the stored value: 0, an empty string,
						// DateTime.MinValue or (short)0. Callers cannot tell a hidden value from a
						// real default, so check IsPersistedFieldValueKnown first.
						return ((_sentries.FieldRight(_tableInfo.OLEFieldTextId).CanDo(EFieldRight.Read)) ? _persistedOLEFieldTextId : 0);
					case "olefieldid":
						return ((_sentries.FieldRight(_tableInfo.OLEFieldId).CanDo(EFieldRight.Read)) ? _persistedOLEFieldId : 0);
					case "languageid":
						return ((_sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read)) ? _persistedLanguageId : 0);
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? _persistedName : string.Empty;
					case "description":
						return (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read)) ? _persistedDescription : string.Empty;
					case "registered":
						return ((_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid":
						return ((_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0);
					case "updated":
						return ((_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid":
						return ((_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0);
					case "updatedcount":
						return ((_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : ((short)0));
					}
				}
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table match as GetPersistedFieldValue, but an unknown field name
			// returns false here instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				string text = field.Name.ToLowerInvariant().Replace("_", string.Empty);
				if (text != null)
				{
					switch (text)
					{
					case "olefieldtextid":
						return _sentries.FieldRight(_tableInfo.OLEFieldTextId).CanDo(EFieldRight.Read);
					case "olefieldid":
						return _sentries.FieldRight(_tableInfo.OLEFieldId).CanDo(EFieldRight.Read);
					case "languageid":
						return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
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
			}
			return false;
		}

		public static OLEFieldTextRow CreateNew()
		{
			return (OLEFieldTextRow)ClassFactory.Create(typeof(OLEFieldTextRow));
		}

		public static OLEFieldTextRow GetFromReader(SoDataReader reader, OLEFieldTextTableInfo tableInfo)
		{
			OLEFieldTextRow oLEFieldTextRow = CreateNew();
			// The row is only loaded when the reader has a key value. Otherwise an empty new row
			// with IsNew true is returned, not null.
			if (reader[tableInfo.OLEFieldTextId] != null)
			{
				oLEFieldTextRow.Load(reader, tableInfo);
			}
			return oLEFieldTextRow;
		}

		protected string _persistedName = string.Empty;

		protected string _persistedDescription = string.Empty;

		protected DateTime _persistedRegistered = DateTime.MinValue;

		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected string _currentName = string.Empty;

		protected string _currentDescription = string.Empty;

		protected DateTime _currentRegistered = DateTime.MinValue;

		protected DateTime _currentUpdated = DateTime.MinValue;

		protected event OnFieldChange<int> _onOLEFieldIdChange;

		protected event OnFieldChange<int> _onLanguageIdChange;

		protected event OnFieldChange<string> _onNameChange;

		protected event OnFieldChange<string> _onDescriptionChange;

		protected event OnFieldChange<DateTime> _onRegisteredChange;

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		protected event OnFieldChange<DateTime> _onUpdatedChange;

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		protected event OnFieldChange<short> _onUpdatedCountChange;

		protected internal OLEFieldTextRow(OLEFieldTextRowIdxBase idx)
			: base(idx)
		{
			// Rows created through an index share that index's table info. Rows created without
			// one fall back to the shared table info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetOLEFieldTextTableInfo();
			}
		}

		public static OLEFieldTextRow GetFromCustomSearch(CustomSearch query)
		{
			// The CustomSearch is turned into a row by the implicit operator on
			// OLEFieldTextRowIdxBase, which runs the query and loads the row.
			return query;
		}

		public static OLEFieldTextRow GetFromIdxOLEFieldTextId(int oLEFieldTextId)
		{
			// The implicit conversion loads the row here. If no entry matches, the returned row
			// may be new rather than loaded.
			return new IdxOLEFieldTextId(oLEFieldTextId);
		}

		#region Table and Row information
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public OLEFieldTextTableInfo OLEFieldTextTableInfo
		{
			get  
			{
				return this._tableInfo;
			}

		}
		#endregion

		#region Implementation of Row
		/// <summary>
		/// Returns the data of the Row as a concise string representation, for debug and basic logging purposes.
		/// </summary>
		public override string ToString()
		{
			string text = "OLEFieldText ";
			if (IsNew)
			{
				text += "[New] ";
			}
			if (IsDirty)
			{
				text += "[Dirty] ";
			}
			text = text + "(" + OLEFieldTextId + ") ";
			// Empty names and descriptions are left out. For example, a new dirty row with name
			// "Label" prints "OLEFieldText [New] [Dirty] (0) Label, ".
			if (_currentName != string.Empty)
			{
				text = text + _currentName + ", ";
			}
			if (_currentDescription != string.Empty)
			{
				text = text + _currentDescription + ", ";
			}
			return text;
		}
		#endregion

		#region Implementation of TableRowBase
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key parameter is built from the current id, which is -1 after SetRowAsNew.
				return S.Parameter(Convert.ToInt32(_currentOLEFieldTextId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return this._tableInfo.OLEFieldTextId;
			}
		}

		/// <summary>
		/// Returns true if the Row was inserted as a new row and not loaded from from an existing row in the 
		/// database.
		///	</summary>
		public override bool IsNew
		{
			get
			{
				// A stored id of 0 is the only thing that marks a row as new. Both a never-loaded
				// row and a row reset by SetRowAsNew report true here.
				return this._persistedOLEFieldTextId == 0;
			}
		}

		/// <summary>
		/// Sets the Row state to new and forget the current persisted row (if any) in the database. No data
		/// is deleted, but when the row is saved with either Update() or WriteThrough(), a new row will be 
		/// created in the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Setting the stored id to 0 is what makes IsNew true. Setting the current id to -1
			// keeps it different from the stored 0, so IsDirty stays true and the next save
			// inserts a new row. The other stored values are left as they are, so the insert still
			// sends all current values.
			this._persistedOLEFieldTextId = (int)0;
			this._currentOLEFieldTextId = (int)-1;
		}

		/// <summary>
		/// Returns true when  Row field values have been set, modified or created, and they not yet have 
		/// been saved to the database.
		///	</summary>
		public override bool IsDirty
		{
			get
			{
				return (this._currentOLEFieldTextId != this._persistedOLEFieldTextId || this._currentOLEFieldId != this._persistedOLEFieldId || this._currentLanguageId != this._persistedLanguageId || this._currentName != this._persistedName || this._currentDescription != this._persistedDescription || this._currentRegistered != this._persistedRegistered || this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId || this._currentUpdated != this._persistedUpdated || this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId || this._currentUpdatedCount != this._persistedUpdatedCount);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every column, including the key, whatever its value. A column
				// left untouched is written with its default value, for example 0, an empty string
				// or DateTime.MinValue.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.OLEFieldTextId] = S.Parameter(this._currentOLEFieldTextId);
					fieldValuePairs[_tableInfo.OLEFieldId] = S.Parameter(this._currentOLEFieldId);
					fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(this._currentLanguageId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(this._currentName);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(this._currentDescription);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					// UpdatedCount is held as a short but passed as an int parameter, so the same
					// widening also appears in the update branch.
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)this._currentUpdatedCount);
				}
				else
				{
					// The primary key cannot be changed through an update. A row whose current id
					// differs from its stored id must be inserted with SetRowAsNew instead, or
					// this throws.
					if (this._currentOLEFieldTextId != this._persistedOLEFieldTextId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OLEFieldText.OLEFieldTextId) should be the same for an SQL UPDATE command!");
					}
					// On an update only the columns whose current value differs from the stored
					// one are sent, so an unchanged row yields an empty collection.
					if (this._currentOLEFieldId != this._persistedOLEFieldId)
					{
						fieldValuePairs[_tableInfo.OLEFieldId] = S.Parameter(this._currentOLEFieldId);
					}
					if (this._currentLanguageId != this._persistedLanguageId)
					{
						fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(this._currentLanguageId);
					}
					if (this._currentName != this._persistedName)
					{
						fieldValuePairs[_tableInfo.Name] = S.Parameter(this._currentName);
					}
					if (this._currentDescription != this._persistedDescription)
					{
						fieldValuePairs[_tableInfo.Description] = S.Parameter(this._currentDescription);
					}
					if (this._currentRegistered != this._persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					}
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					}
					if (this._currentUpdated != this._persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					}
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					}
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)this._currentUpdatedCount);
					}
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// <para>As interger id identifying the OLEFieldText entry. (A Row field)</para>
		///	</summary>
		public virtual int OLEFieldTextId
		{
			get
			{
				return this._currentOLEFieldTextId;
			}
		}

		/// <summary>
		/// <para>As integer id that references the related entry in the OLE_FIELD table. (A Row field)</para>
		///	</summary>
		public virtual int OLEFieldId
		{
			get
			{
				return this._currentOLEFieldId;
			}
			set
			{
				// The permission demand runs before anything else, so a caller without it cannot
				// change the value or trigger the events.
				SoStrongName.Permission.Demand();
				// Assigning an equal value does nothing and raises no event. Handlers run before
				// the assignment, so they receive the stored, old current and new values while the
				// field still holds the old one.
				if (_currentOLEFieldId != value)
				{
					// The general change event fires before the field-specific one.
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.OLEFieldId, this._persistedOLEFieldId, this._currentOLEFieldId, value);
					}
					if (_onOLEFieldIdChange != null)
					{
						_onOLEFieldIdChange(this, this._persistedOLEFieldId, this._currentOLEFieldId, value);
					}
					this._currentOLEFieldId = value;
				}
			}
		}

		/// <summary>
		/// <para>As an integer that pecifies the language for this field text. (A Row field)</para>
		///	</summary>
		public virtual int LanguageId
		{
			get
			{
				return this._currentLanguageId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentLanguageId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.LanguageId, this._persistedLanguageId, this._currentLanguageId, value);
					}
					if (_onLanguageIdChange != null)
					{
						_onLanguageIdChange(this, this._persistedLanguageId, this._currentLanguageId, value);
					}
					this._currentLanguageId = value;
				}
			}
		}

		/// <summary>
		/// <para>Is a string containing the name of the column in the related CD table. For translations of the OLE field itself, it is the label or heading of the field that is translated. For parent level fields, the translated field title displayed for each tab in the related CD dialog. (A Row field)</para>
		///	</summary>
		public virtual string Name
		{
			get
			{
				return this._currentName;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentName != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.Name, this._persistedName, this._currentName, value);
					}
					if (_onNameChange != null)
					{
						_onNameChange(this, this._persistedName, this._currentName, value);
					}
					this._currentName = value;
				}
			}
		}

		/// <summary>
		/// <para>Is a string containing a description of the field represented by the OLE field. A translated version of the description field.  It is shown on the field  page  when the field is an OLE field. In Desktop, it is also a tooltip on the OLE field. (A Row field)</para>
		///	</summary>
		public virtual string Description
		{
			get
			{
				return this._currentDescription;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentDescription != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.Description, this._persistedDescription, this._currentDescription, value);
					}
					if (_onDescriptionChange != null)
					{
						_onDescriptionChange(this, this._persistedDescription, this._currentDescription, value);
					}
					this._currentDescription = value;
				}
			}
		}

		/// <summary>
		/// <para>As a date and time recorded when the text was first registered in this table. Contains default system date and time. (A Row field)</para>
		///	</summary>
		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
					}
					if (_onRegisteredChange != null)
					{
						_onRegisteredChange(this, this._persistedRegistered, this._currentRegistered, value);
					}
					this._currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// <para>As an integer that uniquely identifies the associate who registered this text. May be a NULL value. Only foreign key is   Associate.AssociateId. (A Row field)</para>
		///	</summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					}
					if (_onRegisteredAssociateIdChange != null)
					{
						_onRegisteredAssociateIdChange(this, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					}
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>As the latest date and time this text entry was updated. (A Row field)</para>
		///	</summary>
		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
					}
					if (_onUpdatedChange != null)
					{
						_onUpdatedChange(this, this._persistedUpdated, this._currentUpdated, value);
					}
					this._currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// <para>As an integer that uniquely identifies the associate who last updated this text. May be a NULL value. Only foreign key is Associate.AssociateId. (A Row field)</para>
		///	</summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					}
					if (_onUpdatedAssociateIdChange != null)
					{
						_onUpdatedAssociateIdChange(this, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					}
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>As a smallint that contains the number of times the associated text has been updated. (A Row field)</para>
		///	</summary>
		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, this._tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					}
					if (_onUpdatedCountChange != null)
					{
						_onUpdatedCountChange(this, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					}
					this._currentUpdatedCount = value;
				}
			}
		}

		public event OnFieldChange<int> OnOLEFieldIdChange
		{
			add
			{
				this._onOLEFieldIdChange += value;
			}
			remove
			{
				this._onOLEFieldIdChange -= value;
			}
		}

		public event OnFieldChange<int> OnLanguageIdChange
		{
			add
			{
				this._onLanguageIdChange += value;
			}
			remove
			{
				this._onLanguageIdChange -= value;
			}
		}

		public event OnFieldChange<string> OnNameChange
		{
			add
			{
				this._onNameChange += value;
			}
			remove
			{
				this._onNameChange -= value;
			}
		}

		public event OnFieldChange<string> OnDescriptionChange
		{
			add
			{
				this._onDescriptionChange += value;
			}
			remove
			{
				this._onDescriptionChange -= value;
			}
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add
			{
				this._onRegisteredChange += value;
			}
			remove
			{
				this._onRegisteredChange -= value;
			}
		}

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add
			{
				this._onRegisteredAssociateIdChange += value;
			}
			remove
			{
				this._onRegisteredAssociateIdChange -= value;
			}
		}

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add
			{
				this._onUpdatedChange += value;
			}
			remove
			{
				this._onUpdatedChange -= value;
			}
		}

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add
			{
				this._onUpdatedAssociateIdChange += value;
			}
			remove
			{
				this._onUpdatedAssociateIdChange -= value;
			}
		}

		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add
			{
				this._onUpdatedCountChange += value;
			}
			remove
			{
				this._onUpdatedCountChange -= value;
			}
		}
		
		#endregion

		#region Implementation of AbstractRow
		/// <summary>
		/// Resets the all fields in the Row to be reset to contain their default values, i.e.
		/// the values that was originally stored int the database.
		///	</summary>
		protected override void Reset()
		{
			// Every field is restored, including the key, so a row changed by SetRowAsNew gets its
			// stored id back, and a stored id of 0 still leaves it new.
			this._currentOLEFieldTextId = this._persistedOLEFieldTextId;
			this._currentOLEFieldId = this._persistedOLEFieldId;
			this._currentLanguageId = this._persistedLanguageId;
			this._currentName = this._persistedName;
			this._currentDescription = this._persistedDescription;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		/// <summary>
		/// Can be overridden to do any type of processing on the SQL database reader when the Row is 
		/// loaded from the database, like converting and setting field values that aren't handled 
		/// automagically by the default Load(SoDataReader reader) method, that sets all persisted 
		/// fields.
		///	</summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one the reader was built with, so later field
			// lookups match that query's columns.
			this._tableInfo = (OLEFieldTextTableInfo)tableInfo;
			// The casts assume every column is present in the reader with exactly these CLR types;
			// UpdatedCount must come back as a short.
			this._persistedOLEFieldTextId = (int)reader[this._tableInfo.OLEFieldTextId];
			this._persistedOLEFieldId = (int)reader[this._tableInfo.OLEFieldId];
			this._persistedLanguageId = (int)reader[this._tableInfo.LanguageId];
			this._persistedName = (string)reader[this._tableInfo.Name];
			this._persistedDescription = (string)reader[this._tableInfo.Description];
			this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
			// This must run after all stored values are set, so that current equals stored and the
			// freshly loaded row is not dirty.
			Reset();
		}

		/// <summary>
		/// This sets only the current id. OnSaved then copies it into the stored id, which ends the
		/// row's new state.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentOLEFieldTextId = primaryKey;
		}

		/// <summary>
		/// This method is called just before the Row is saved. If you want to any processing on the
		/// database the Row is saved to this place to do it. For example on CRM.CompanyRow the modified
		/// date is set if any field has been modified here. If you want to know what type of operation the 
		/// save represent (UPDATE, INSERT etc) you can look at the SqlType property.
		///	</summary>
		/// <param name="batchSave">Use the InnerPrimaryKeyValue property to get the value of the PrimaryKey. 
		/// Use the InnerFieldValuePairs property to get a collection of database field names and new
		/// field values for the Row.</param>
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		/// <summary>
		/// Is called after the save operation to the database has been attempted. If 
		/// you want to do additional computations after the database save, that's the place to do it. Should 
		/// not be used to compute values to be stored in the database for the current Row, as the 
		/// persisted value for the row might be updated (even if the save operation failed). So no calculation
		/// that sets any of the Row's field values (other than setting the row state to modified should be done)
		/// here. The timing of this method is not always consistent, so it's not advised that it 
		/// relies on realtime updating of e.g. internal Row state variables either.
		///	</summary>
		/// <param name="bSucceeded">If the save operation succeeded or not.</param>
		protected override void OnSaved(bool bSucceeded)
		{
			// Only on success are the current values copied to the stored ones. After that IsDirty
			// is false and IsNew is false if the key was assigned. On failure the stored values
			// are unchanged and the row stays dirty, so it can be saved again.
			if (bSucceeded && (SqlType == 0 || SqlType == SqlType.IsUpdate))
			{
				this._persistedOLEFieldTextId = this._currentOLEFieldTextId;
				this._persistedOLEFieldId = this._currentOLEFieldId;
				this._persistedLanguageId = this._currentLanguageId;
				this._persistedName = this._currentName;
				this._persistedDescription = this._currentDescription;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}
			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// Called just before the save operation to check that values of the fields in the Row are valid, 
		/// by passing the current field values to the validator.
		///	</summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator can both reject a value and
			// replace it before it is saved.
			rowValidator.ValidateField(ref this._currentOLEFieldTextId, this._tableInfo.OLEFieldTextId);
			rowValidator.ValidateField(ref this._currentOLEFieldId, this._tableInfo.OLEFieldId);
			rowValidator.ValidateField(ref this._currentLanguageId, this._tableInfo.LanguageId);
			rowValidator.ValidateField(ref this._currentName, this._tableInfo.Name);
			rowValidator.ValidateField(ref this._currentDescription, this._tableInfo.Description);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}
		#endregion

		/// <summary>
		/// Base class for OLEFieldTextRowIdx implementation.
		/// </summary>
		public abstract class OLEFieldTextRowIdxBase : IdxBase<OLEFieldTextTableInfo>
		{
			protected OLEFieldTextRowIdxBase()
				: base(TablesInfo.GetOLEFieldTextTableInfo())
			{
			}

			/// <summary>
			/// OBSOLETE! Use TableInfo property instead. This method will be deleted!
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public OLEFieldTextTableInfo OLEFieldTextTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Retrieves and returns an entry as a OLEFieldTextRow, based on the invoking
			/// OLEFieldTextIdx object. Returns null if no entry is found.
			/// </summary>
			public OLEFieldTextRow ToOLEFieldTextRow()
			{
				return ToOLEFieldTextRow(null);
			}

			/// <summary>
			/// Retrieves and returns an entry as a OLEFieldTextRow, based on the invoking
			/// OLEFieldTextIdx object. Returns null if no entry is found.
			/// </summary>
			/// <param name="handler">Handler to process the entry just after it is loaded. Example: a logging handler.</param>
			 public OLEFieldTextRow ToOLEFieldTextRow(ITableRowLoadHandler handler)
			{
				// The assert lets the row be created and loaded on behalf of callers that would
				// not otherwise pass the strong-name demand.
				SoStrongName.Permission.Assert();
				var row = (OLEFieldTextRow)ClassFactory.Create(typeof(OLEFieldTextRow), new object[] { this });
				// The optional handler is passed to the load, so it sees the entry right after
				// loading.
				row.RowLoad(handler);
				return row;
			}

			public static implicit operator OLEFieldTextRow(OLEFieldTextRowIdxBase pThis)
			{
				return pThis.ToOLEFieldTextRow();
			}

			  /// <summary>
			/// Retrieves and returns an entry as a OLEFieldTextRows, based on the invoking
			/// OLEFieldTextIdx object. Returns null if no entry is found.
			/// </summary>
			public OLEFieldTextRows ToOLEFieldTextRows()
			{
				return ToOLEFieldTextRows(null);
			}

			/// <summary>
			/// Retrieves and returns an entry as a OLEFieldTextRows, based on the invoking
			/// OLEFieldTextIdx object. Returns null if no entry is found.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory that produces handlers to process the entry just after it is loaded. Example: a logging handler.</param>
			public OLEFieldTextRows ToOLEFieldTextRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				return (OLEFieldTextRows)ClassFactory.Create(typeof(OLEFieldTextRows), new object[] { this, tableRowHandlerFactory });
			}

			public static implicit operator OLEFieldTextRows(OLEFieldTextRowIdxBase pThis)
			{
				return pThis.ToOLEFieldTextRows();
			}
		}

		/// <summary>
		/// Base class intended for IDX implementations based on PrimaryKeys.
		/// </summary>
		public abstract class OLEFieldTextRowIdx : OLEFieldTextRowIdxBase
		{
			protected OLEFieldTextRowIdx()
			{
			}
		}

		/// <summary>
		/// Each OLEFieldTextRowIdx implementation represents an IDX (index) that 
		/// sets how the OLEFieldTextRow should be loaded.
		/// </summary> 
		public class IdxOLEFieldTextId : OLEFieldTextRowIdx
		{
			private int _oLEFieldTextId;

			/// <summary>
			/// The IDX's represents the OLEFieldText primary key:
			/// OLEFieldText.OLEFieldTextId
			/// </summary> 
			public IdxOLEFieldTextId(int oLEFieldTextId)
			{
				_oLEFieldTextId = oLEFieldTextId;
			}		

			/// <summary>
			/// Updates the TableRow that is created with the current value in the IDX.
			/// </summary> 
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (OLEFieldTextRow)baseRow;
				// Only the current id is set. The stored id stays 0 until the load fills it, so
				// the row counts as new until then.
				row._currentOLEFieldTextId = this._oLEFieldTextId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.OLEFieldTextId.Equal(S.Parameter(_oLEFieldTextId)); }
			}
		}

		/// <summary>
		/// Allows a "select query object" to be created with on IDX and custom restriction and order by, 
		/// and then passed on for execution and rows to be loaded (and updated).
		/// </summary> 
		public sealed class CustomSearch : OLEFieldTextRowIdx
		{
			/// <summary>
			/// Constructs a new CustomSearch instance.
			/// </summary> 
			public CustomSearch()
			{
			    // The order-by starts empty. The restriction starts as null until it is set or
			    // combined.
			    _orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does not do anything.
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

			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Gets or sets the current restriction.
			/// </summary> 
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value;}
			}

			/// <summary>
			/// Gets the current order by.
			/// </summary> 
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Combines the current restriction with another restriction using AND.
			/// </summary> 
			/// <param name="rightHandSide">The right hand side to combine the current restriction with.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side is taken as-is, so the first call
				// to either And or Or never combines with null.
				if (_restriction == null)
				    _restriction = rightHandSide;
				else
				    _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the current restriction with another restriction using OR.
			/// </summary> 
			/// <param name="rightHandSide">The right hand side to combine the current restriction with.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// This uses the same null handling as RestrictionAnd. Mixing And and Or calls
				// builds the expression left to right, for example ((a AND b) OR c).
				if (_restriction == null)
				    _restriction = rightHandSide;
				else
				    _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
