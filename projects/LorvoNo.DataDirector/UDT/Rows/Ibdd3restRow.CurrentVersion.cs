namespace LorvoNo.DataDirector.UDT.Rows
{
	 
	public class Ibdd3restRow : ZenreTix.CRM.Rows.TableRowBase
	{
		private LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo _tableInfo;

		protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onIbdd3ruleIdChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onMaskChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onTypeChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onTableidChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< string> _onTablenameChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onFieldidChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< string> _onFieldnameChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< string> _onNameChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onStatusChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onReserved1Change;
                protected event ZenreTix.CRM.Rows.OnFieldChange< string> _onReserved2Change;
                protected event ZenreTix.CRM.Rows.OnFieldChange< short> _onRankChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< System.DateTime> _onRegisteredChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onRegisteredAssociateIdChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< System.DateTime> _onUpdatedChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< int> _onUpdatedAssociateIdChange;
                protected event ZenreTix.CRM.Rows.OnFieldChange< string> _onDescriptionChange;

		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively, ignoring underscores, so "IBDD3Rest_Id"
				// and "ibdd3restid" both resolve. An unknown name throws SoException instead of
				// returning null.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3restid":
                      return Ibdd3restId;
                  case "ibdd3ruleid":
                      return Ibdd3ruleId;
                  case "mask":
                      return Mask;
                  case "type":
                      return Type;
                  case "tableid":
                      return Tableid;
                  case "tablename":
                      return Tablename;
                  case "fieldid":
                      return Fieldid;
                  case "fieldname":
                      return Fieldname;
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

			set
			{
				// Each cast unboxes, so the boxed type has to match exactly. For example, an int
				// boxed for Rank throws InvalidCastException, because Rank needs a boxed short. A
				// null for an int, short or DateTime field throws as well.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3restid":
                      // The key can only change through SetPrimaryKey or a retrieval index, never
                      // by field name.
                      throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                  case "ibdd3ruleid":
                      // Assigning through the property raises the same change events as a direct
                      // property set.
                      Ibdd3ruleId = (int)value;
                      break;
                  case "mask":
                      Mask = (int)value;
                      break;
                  case "type":
                      Type = (int)value;
                      break;
                  case "tableid":
                      Tableid = (int)value;
                      break;
                  case "tablename":
                      Tablename = (string)value;
                      break;
                  case "fieldid":
                      Fieldid = (int)value;
                      break;
                  case "fieldname":
                      Fieldname = (string)value;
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
		/// Mirrors the indexer setter, including the ban on assigning the key and the exact-type
		/// casts.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.Replace("_", "").ToLowerInvariant())

			{
				case "ibdd3restid":
                      throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                  case "ibdd3ruleid":
                      Ibdd3ruleId = (int)value;
                      break;
                  case "mask":
                      Mask = (int)value;
                      break;
                  case "type":
                      Type = (int)value;
                      break;
                  case "tableid":
                      Tableid = (int)value;
                      break;
                  case "tablename":
                      Tablename = (string)value;
                      break;
                  case "fieldid":
                      Fieldid = (int)value;
                      break;
                  case "fieldname":
                      Fieldname = (string)value;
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

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A loaded row answers only when the field belongs to this very TableInfo instance,
			// such as an alias it was loaded through. A new row accepts any instance of the same
			// table, since it was never loaded through an alias. For any other table the method
			// returns null instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) ||
					(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3restid":
                      // Without read rights the caller gets the type's default (0, empty string or
                      // DateTime.MinValue) instead of the stored value, so a 0 here cannot be told
                      // apart from an unreadable field. IsPersistedFieldValueKnown is the way to
                      // tell them apart.
                      return _sentries.FieldRight(_tableInfo.Ibdd3restId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedIbdd3restId: 0;
                  case "ibdd3ruleid":
                      return _sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedIbdd3ruleId: 0;
                  case "mask":
                      return _sentries.FieldRight(_tableInfo.Mask).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedMask: 0;
                  case "type":
                      return _sentries.FieldRight(_tableInfo.Type).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedType: 0;
                  case "tableid":
                      return _sentries.FieldRight(_tableInfo.Tableid).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTableid: 0;
                  case "tablename":
                      return _sentries.FieldRight(_tableInfo.Tablename).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTablename: string.Empty;
                  case "fieldid":
                      return _sentries.FieldRight(_tableInfo.Fieldid).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFieldid: 0;
                  case "fieldname":
                      return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFieldname: string.Empty;
                  case "name":
                      return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName: string.Empty;
                  case "status":
                      return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedStatus: 0;
                  case "reserved1":
                      return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedReserved1: 0;
                  case "reserved2":
                      return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedReserved2: string.Empty;
                  case "rank":
                      return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank: (short)0;
                  case "registered":
                      return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered: System.DateTime.MinValue;
                  case "registeredassociateid":
                      return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId: 0;
                  case "updated":
                      return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated: System.DateTime.MinValue;
                  case "updatedassociateid":
                      return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId: 0;
                  case "description":
                      return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDescription: string.Empty;

					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// The table check matches GetPersistedFieldValue, so the two methods agree on which
			// fields they answer for.
			if ((field.Parent == TableInfo && !IsNew) ||
					(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "ibdd3restid":
                      return _sentries.FieldRight(_tableInfo.Ibdd3restId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "ibdd3ruleid":
                      return _sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "mask":
                      return _sentries.FieldRight(_tableInfo.Mask).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "type":
                      return _sentries.FieldRight(_tableInfo.Type).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "tableid":
                      return _sentries.FieldRight(_tableInfo.Tableid).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "tablename":
                      return _sentries.FieldRight(_tableInfo.Tablename).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "fieldid":
                      return _sentries.FieldRight(_tableInfo.Fieldid).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "fieldname":
                      return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "name":
                      return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "status":
                      return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "reserved1":
                      return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "reserved2":
                      return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
                  case "description":
                      return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

				}
			}

			// An unknown field name or a foreign table gives false here, while
			// GetPersistedFieldValue throws for an unknown name.
			return false;
		}

        protected int _persistedIbdd3restId = 0;
        protected int _persistedIbdd3ruleId = 0;
        protected int _persistedMask = 0;
        protected int _persistedType = 0;
        protected int _persistedTableid = 0;
        protected string _persistedTablename = string.Empty;
        protected int _persistedFieldid = 0;
        protected string _persistedFieldname = string.Empty;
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
        protected int _currentIbdd3restId = 0;
        protected int _currentIbdd3ruleId = 0;
        protected int _currentMask = 0;
        protected int _currentType = 0;
        protected int _currentTableid = 0;
        protected string _currentTablename = string.Empty;
        protected int _currentFieldid = 0;
        protected string _currentFieldname = string.Empty;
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
        protected internal Ibdd3restRow(Ibdd3restRowIdxBase idx)
            : base(idx)
        {
            // Without an index the row gets the shared table info for this table, so rows created
            // through CreateNew are not tied to any alias.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
			else
			{
		                _tableInfo = LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3restTableInfo();
			}
        }

                public static Ibdd3restRow CreateNew()
        {
            // Created through ClassFactory instead of new, so a registered subclass can replace
            // this type. The cast fails if the registered type does not derive from this row.
            Ibdd3restRow row = (Ibdd3restRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3restRow));
            return row;
        }

        public static Ibdd3restRow GetFromReader(ZenreTix.Data.SoDataReader reader, LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo tableInfo)
        {
            Ibdd3restRow row = CreateNew();
            // If the key column is null, for example from an outer join with no match, the new row
            // is returned unloaded and stays new.
            if (reader[tableInfo.Ibdd3restId] != null) row.Load(reader, tableInfo);
            return row;
        }

        public static Ibdd3restRow GetFromCustomSearch(CustomSearch query)
        {
            // The implicit conversion loads the row immediately, with a null load handler.
            Ibdd3restRow row = (Ibdd3restRowIdxBase)query;
            return row;
        }

        /// <summary>
		/// Get a Ibdd3restRow by the row retrieval index IdxIbdd3restId
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <param name="ibdd3restId">The ibdd3restId key used in the retrieval.</param>
		/// <returns></returns>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/GetFromIdxIbdd3restId/*' />
		public static Ibdd3restRow GetFromIdxIbdd3restId(
			int ibdd3restId)
		{
			return (Ibdd3restRowIdxBase)new IdxIbdd3restId(
					 ibdd3restId);
		}

		/// <summary>
		/// Gets the <see cref="ZenreTix.Data.SQL.TableInfo"/> that describes the Ibdd3rest table that
		/// this Ibdd3restRow is associated with.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{ return _tableInfo; }
		}

		




		/// <summary>
		/// Gets the associated <see cref="LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo"/> strictly typed.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		public LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo Ibdd3restTableInfo
		{
			get
			{ return _tableInfo; }
		}

		/// <summary>
		/// Apply default values to the row, as defined by the given DefaulterStrategy.
		///
		/// </summary>
		/// <param name="strategy">Strategy used in defaulting - either Default or AllFields</param>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		public override void SetDefaults(ZenreTix.CRM.Rows.DefaulterStrategy strategy)
		{
			// Which fields get defaults depends on the strategy. The row itself adds no rules.
			RowDefaulter.SetDefaults(this, strategy);
		}

		public override string ToString()
		{
			string res = "Ibdd3rest ";
			if (IsNew) res = res + "[New] ";
			if (IsDirty) res = res + "[Dirty] ";
			res = res + "(" + Ibdd3restId + ") ";

                     // Empty string columns are left out, so the text shows only the key and the
                     // filled-in names and descriptions.
                     if (_currentTablename != string.Empty) res = res + _currentTablename + ", ";
             if (_currentFieldname != string.Empty) res = res + _currentFieldname + ", ";
             if (_currentName != string.Empty) res = res + _currentName + ", ";
             if (_currentReserved2 != string.Empty) res = res + _currentReserved2 + ", ";
             if (_currentDescription != string.Empty) res = res + _currentDescription + ", ";
			return res;
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
                          return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentIbdd3restId));
            }
		}
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
                          return _tableInfo.Ibdd3restId;
            }
		}

		/// <summary>
		/// Is the row new?
		///
		/// </summary>
		/// <value>
		/// True if the row is new (not persisted) and false if the row has been loaded or persisted already
		/// </value>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0, so a row loaded with
				// key 0 would be treated as new and inserted again. The persisted key only leaves
				// 0 through OnLoad or a successful insert in OnSaved.
				return _persistedIbdd3restId == 0;
			}
		}

		/// <summary>
		/// Is the row dirty? This means that it has
		/// been inserted or updated, or is deleted.
		///
		/// </summary>
		/// <value>
		/// True if the row is dirty (not saved) and false if the row has not been modified
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// Each column is compared field by field, strings by value, so setting a field
				// back to its loaded value makes the row clean again with no extra bookkeeping. A
				// change to the key alone also counts as dirty.
				return    (_currentIbdd3restId != _persistedIbdd3restId
                          || _currentIbdd3ruleId != _persistedIbdd3ruleId
                          || _currentMask != _persistedMask
                          || _currentType != _persistedType
                          || _currentTableid != _persistedTableid
                          || _currentTablename != _persistedTablename
                          || _currentFieldid != _persistedFieldid
                          || _currentFieldname != _persistedFieldname
                          || _currentName != _persistedName
                          || _currentStatus != _persistedStatus
                          || _currentReserved1 != _persistedReserved1
                          || _currentReserved2 != _persistedReserved2
                          || _currentRank != _persistedRank
                          || _currentRegistered != _persistedRegistered
                          || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                          || _currentUpdated != _persistedUpdated
                          || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                          || _currentDescription != _persistedDescription
                      );
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
                ZenreTix.Data.SQL.ArgumentParameterCollection arguments = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // An insert sends every column, including the key, even when it is still 0. An
                // update sends only the columns whose current value differs from the persisted
                // one.
                if (IsNew)
                {
                    // INSERT INTO ...
                    arguments[_tableInfo.Ibdd3restId] = ZenreTix.Data.S.Parameter(_currentIbdd3restId);
                    arguments[_tableInfo.Ibdd3ruleId] = ZenreTix.Data.S.Parameter(_currentIbdd3ruleId);
                    arguments[_tableInfo.Mask] = ZenreTix.Data.S.Parameter(_currentMask);
                    arguments[_tableInfo.Type] = ZenreTix.Data.S.Parameter(_currentType);
                    arguments[_tableInfo.Tableid] = ZenreTix.Data.S.Parameter(_currentTableid);
                    arguments[_tableInfo.Tablename] = ZenreTix.Data.S.Parameter(_currentTablename);
                    arguments[_tableInfo.Fieldid] = ZenreTix.Data.S.Parameter(_currentFieldid);
                    arguments[_tableInfo.Fieldname] = ZenreTix.Data.S.Parameter(_currentFieldname);
                    arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    arguments[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
                    arguments[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
                    arguments[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
                    arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
                    arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    arguments[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
                }
                else
                {
                    // UPDATE ...
                    if (_currentIbdd3restId != _persistedIbdd3restId) throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3rest.Ibdd3restId) should be the same for an SQL UPDATE command!");

                    if (_currentIbdd3ruleId != _persistedIbdd3ruleId) arguments[_tableInfo.Ibdd3ruleId] = ZenreTix.Data.S.Parameter(_currentIbdd3ruleId);
                    if (_currentMask != _persistedMask) arguments[_tableInfo.Mask] = ZenreTix.Data.S.Parameter(_currentMask);
                    if (_currentType != _persistedType) arguments[_tableInfo.Type] = ZenreTix.Data.S.Parameter(_currentType);
                    if (_currentTableid != _persistedTableid) arguments[_tableInfo.Tableid] = ZenreTix.Data.S.Parameter(_currentTableid);
                    if (_currentTablename != _persistedTablename) arguments[_tableInfo.Tablename] = ZenreTix.Data.S.Parameter(_currentTablename);
                    if (_currentFieldid != _persistedFieldid) arguments[_tableInfo.Fieldid] = ZenreTix.Data.S.Parameter(_currentFieldid);
                    if (_currentFieldname != _persistedFieldname) arguments[_tableInfo.Fieldname] = ZenreTix.Data.S.Parameter(_currentFieldname);
                    if (_currentName != _persistedName) arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    if (_currentStatus != _persistedStatus) arguments[_tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus);
                    if (_currentReserved1 != _persistedReserved1) arguments[_tableInfo.Reserved1] = ZenreTix.Data.S.Parameter(_currentReserved1);
                    if (_currentReserved2 != _persistedReserved2) arguments[_tableInfo.Reserved2] = ZenreTix.Data.S.Parameter(_currentReserved2);
                    if (_currentRank != _persistedRank) arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
                    if (_currentRegistered != _persistedRegistered) arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    if (_currentDescription != _persistedDescription) arguments[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
                }

                return arguments;
            }
		}



               /// <summary>
		/// Get the value of Ibdd3restId.
		/// Primary key column.
		///
		/// <para>
		/// Column name: IBDD3RestId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// <note type="designnotes">Ibdd3restId.</note>
		/// </remarks>
		public virtual int Ibdd3restId
		{
			get
			{
                          return _currentIbdd3restId;
                      }
		}


        /// <summary>
		/// Get/set the value of Ibdd3ruleId.
		/// 
		///
		/// <para>
		/// Column name: IBDD3RuleId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual int Ibdd3ruleId
		{
			get
			{
                          return _currentIbdd3ruleId;
                      }
			set
			{
                          // The new value is compared with the current value, not the persisted
                          // one. Setting it back to the loaded value therefore still fires the
                          // events.
                          if (_currentIbdd3ruleId != value)
                          {
                            // Both handlers run before the assignment, so a handler that reads the
                            // property still sees the old value. The old value is also passed to
                            // the handler as an argument. Assigning an equal value raises no
                            // events.
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Ibdd3ruleId, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
                            if (_onIbdd3ruleIdChange != null) _onIbdd3ruleIdChange(this, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
                            _currentIbdd3ruleId = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Mask.
		/// <br/><table><tr><td class="HeaderStyle">List of valid values</td><td class="HeaderStyle"></td><td class="HeaderStyle"></td></tr>
/// <tr class="ItemStyle"><td>1</td><td></td><td>Insert new</td></tr>
/// <tr class="AlternatingItemStyle"><td>2</td><td></td><td>Update</td></tr>
/// <tr class="ItemStyle"><td>4</td><td></td><td>Delete</td></tr>
/// <tr class="AlternatingItemStyle"><td>15</td><td></td><td>Insert, Update, Delete</td></tr>
/// </table>
		///
		/// <para>
		/// Column name: Mask  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual int Mask
		{
			get
			{
                          return _currentMask;
                      }
			set
			{
                          if (_currentMask != value)
                          {
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Mask, _persistedMask, _currentMask, value);
                            if (_onMaskChange != null) _onMaskChange(this, _persistedMask, _currentMask, value);
                            _currentMask = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Type.
		/// 
		///
		/// <para>
		/// Column name: Type  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual int Type
		{
			get
			{
                          return _currentType;
                      }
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
		/// Get/set the value of Tableid.
		/// 
		///
		/// <para>
		/// Column name: TableId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual int Tableid
		{
			get
			{
                          return _currentTableid;
                      }
			set
			{
                          if (_currentTableid != value)
                          {
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Tableid, _persistedTableid, _currentTableid, value);
                            if (_onTableidChange != null) _onTableidChange(this, _persistedTableid, _currentTableid, value);
                            _currentTableid = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Tablename.
		/// 
		///
		/// <para>
		/// Column name: TableName  Type: string Size: 159</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual string Tablename
		{
			get
			{
                          return _currentTablename;
                      }
			set
			{
                          if (_currentTablename != value)
                          {
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Tablename, _persistedTablename, _currentTablename, value);
                            if (_onTablenameChange != null) _onTablenameChange(this, _persistedTablename, _currentTablename, value);
                            _currentTablename = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Fieldid.
		/// 
		///
		/// <para>
		/// Column name: FieldId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual int Fieldid
		{
			get
			{
                          return _currentFieldid;
                      }
			set
			{
                          if (_currentFieldid != value)
                          {
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Fieldid, _persistedFieldid, _currentFieldid, value);
                            if (_onFieldidChange != null) _onFieldidChange(this, _persistedFieldid, _currentFieldid, value);
                            _currentFieldid = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Fieldname.
		/// 
		///
		/// <para>
		/// Column name: FieldName  Type: string Size: 159</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual string Fieldname
		{
			get
			{
                          return _currentFieldname;
                      }
			set
			{
                          if (_currentFieldname != value)
                          {
                            if (_onValueChange != null) _onValueChange(this, _tableInfo.Fieldname, _persistedFieldname, _currentFieldname, value);
                            if (_onFieldnameChange != null) _onFieldnameChange(this, _persistedFieldname, _currentFieldname, value);
                            _currentFieldname = value;
                          }
                        }
		}


        /// <summary>
		/// Get/set the value of Name.
		/// 
		///
		/// <para>
		/// Column name: Name  Type: string Size: 159</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual string Name
		{
			get
			{
                          return _currentName;
                      }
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


        /// <summary>
		/// Get/set the value of Status.
		/// 
		///
		/// <para>
		/// Column name: Status  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Reserved1.
		/// 
		///
		/// <para>
		/// Column name: Reserved1  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Reserved2.
		/// 
		///
		/// <para>
		/// Column name: Reserved2  Type: string Size: 159</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Rank.
		/// 
		///
		/// <para>
		/// Column name: Rank  Type: short Size: 2</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Registered.
		/// 
		///
		/// <para>
		/// Column name: Registered  Type: datetime Size: 8</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual System.DateTime Registered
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
		/// Get/set the value of RegisteredAssociateId.
		/// 
		///
		/// <para>
		/// Column name: RegisteredAssociateId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Updated.
		/// 
		///
		/// <para>
		/// Column name: Updated  Type: datetime Size: 8</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
		public virtual System.DateTime Updated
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
		/// Get/set the value of UpdatedAssociateId.
		/// 
		///
		/// <para>
		/// Column name: UpdatedAssociateId  Type: int Size: 4</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// </remarks>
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
		/// Get/set the value of Description.
		/// 
		///
		/// <para>
		/// Column name: Description  Type: string Size: 159</para>
		///
		/// </summary>
		/// <remarks>
		/// <note type="implementnotes">This property was automatically generated.</note>
		/// <note type="designnotes">Reserved3.</note>
		/// </remarks>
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
		/// Add or remove event handlers for change events for the Ibdd3ruleId column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnIbdd3ruleIdChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnIbdd3ruleIdChange
                {
                    add { _onIbdd3ruleIdChange += value; }
                    remove { _onIbdd3ruleIdChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Mask column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnMaskChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnMaskChange
                {
                    add { _onMaskChange += value; }
                    remove { _onMaskChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Type column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnTypeChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnTypeChange
                {
                    add { _onTypeChange += value; }
                    remove { _onTypeChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Tableid column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnTableidChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnTableidChange
                {
                    add { _onTableidChange += value; }
                    remove { _onTableidChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Tablename column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnTablenameChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<string> OnTablenameChange
                {
                    add { _onTablenameChange += value; }
                    remove { _onTablenameChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Fieldid column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnFieldidChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnFieldidChange
                {
                    add { _onFieldidChange += value; }
                    remove { _onFieldidChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Fieldname column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnFieldnameChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<string> OnFieldnameChange
                {
                    add { _onFieldnameChange += value; }
                    remove { _onFieldnameChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Name column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnNameChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<string> OnNameChange
                {
                    add { _onNameChange += value; }
                    remove { _onNameChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Status column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnStatusChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnStatusChange
                {
                    add { _onStatusChange += value; }
                    remove { _onStatusChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Reserved1 column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnReserved1Change/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnReserved1Change
                {
                    add { _onReserved1Change += value; }
                    remove { _onReserved1Change -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Reserved2 column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnReserved2Change/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<string> OnReserved2Change
                {
                    add { _onReserved2Change += value; }
                    remove { _onReserved2Change -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Rank column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnRankChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<short> OnRankChange
                {
                    add { _onRankChange += value; }
                    remove { _onRankChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Registered column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnRegisteredChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> OnRegisteredChange
                {
                    add { _onRegisteredChange += value; }
                    remove { _onRegisteredChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the RegisteredAssociateId column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnRegisteredAssociateIdChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnRegisteredAssociateIdChange
                {
                    add { _onRegisteredAssociateIdChange += value; }
                    remove { _onRegisteredAssociateIdChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Updated column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnUpdatedChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<System.DateTime> OnUpdatedChange
                {
                    add { _onUpdatedChange += value; }
                    remove { _onUpdatedChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the UpdatedAssociateId column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnUpdatedAssociateIdChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<int> OnUpdatedAssociateIdChange
                {
                    add { _onUpdatedAssociateIdChange += value; }
                    remove { _onUpdatedAssociateIdChange -= value; }
                }

		/// <summary>
		/// Add or remove event handlers for change events for the Description column.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnDescriptionChange/*' />
                public event ZenreTix.CRM.Rows.OnFieldChange<string> OnDescriptionChange
                {
                    add { _onDescriptionChange += value; }
                    remove { _onDescriptionChange -= value; }
                }




		/// <summary>
		/// Reset all values in the row.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		protected override void Reset()
		{
			// Discards every unsaved change, the key included. No change events are raised for the
			// reverted values.
			_currentIbdd3restId = _persistedIbdd3restId;
            _currentIbdd3ruleId = _persistedIbdd3ruleId;
            _currentMask = _persistedMask;
            _currentType = _persistedType;
            _currentTableid = _persistedTableid;
            _currentTablename = _persistedTablename;
            _currentFieldid = _persistedFieldid;
            _currentFieldname = _persistedFieldname;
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
		/// Load all properties of the Ibdd3restRow
		///
		/// </summary>
		/// <param name="reader">SoDataReader to read from.</param>
		/// <param name="tableInfo">The table info to use for loading.</param>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/OnLoad/*' />
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
            // The table info is replaced with the one used for the read, so later persisted-value
            // lookups match against the alias the row was loaded through.
            _tableInfo = (LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo)tableInfo;
            // Each value is cast straight from the reader, so a database null or a different
            // column type throws InvalidCastException or NullReferenceException here, partway
            // through loading the row.
            _persistedIbdd3restId = (int)reader[_tableInfo.Ibdd3restId];
            _persistedIbdd3ruleId = (int)reader[_tableInfo.Ibdd3ruleId];
            _persistedMask = (int)reader[_tableInfo.Mask];
            _persistedType = (int)reader[_tableInfo.Type];
            _persistedTableid = (int)reader[_tableInfo.Tableid];
            _persistedTablename = (string)reader[_tableInfo.Tablename];
            _persistedFieldid = (int)reader[_tableInfo.Fieldid];
            _persistedFieldname = (string)reader[_tableInfo.Fieldname];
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
			// Current values are copied from the persisted ones, so a freshly loaded row is not
			// dirty and no change events fire.
			Reset();
        }

		protected override void SetPrimaryKey(int primaryKey)
		{
            // Only the current key is set. The persisted key follows in OnSaved, so the row stays
            // new until the save succeeds.
            _currentIbdd3restId = primaryKey;
        }

		/// <summary>
		/// Handle BatchSave events
		///
		/// </summary>
		/// <param name="batchSave">The batch save action that occured.</param>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			base.OnSave(batchSave);
        }

		/// <summary>
		/// Row has been saved
		///
		/// This method gets called after the changes to the row has been persisted to the database
		///
		/// </summary>
		/// <param name="bSucceeded">Save operation succeeded or not</param>
		/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
		protected override void OnSaved(bool bSucceeded)
		{
			// The persisted copy is refreshed only after a successful insert or update. After a
			// failure, or after a delete, the persisted values stay as they were, so IsDirty and
			// IsNew keep reporting the state before the save.
			if (bSucceeded && (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				// The key is copied here as well, so after an insert where SetPrimaryKey assigned
				// the new id, IsNew turns false.
				_persistedIbdd3restId = _currentIbdd3restId;
                _persistedIbdd3ruleId = _currentIbdd3ruleId;
                _persistedMask = _currentMask;
                _persistedType = _currentType;
                _persistedTableid = _currentTableid;
                _persistedTablename = _currentTablename;
                _persistedFieldid = _currentFieldid;
                _persistedFieldname = _currentFieldname;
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
		/// Run validation/checks on all values that are to be persisted.
		///
		/// Each value in the tablerow goes through the following actions:
		/// - Check if values are persisted at all (security role vs "not null" constraint)
		/// - Check values max length (convert or throw exception)
		/// - Check not null (convert or throw exception)
		/// - Check value range (convert or throw exception)
		///
		/// </summary>
		/// <param name="rowValidator">The validator to use</param>
		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
                      // Values are passed by ref so the validator can convert them in place, for
                      // example by cutting a string down to the column size, before they are
                      // saved. The key is validated as well.
                      rowValidator.ValidateField(ref _currentIbdd3restId, _tableInfo.Ibdd3restId);
                      rowValidator.ValidateField(ref _currentIbdd3ruleId, _tableInfo.Ibdd3ruleId);
                      rowValidator.ValidateField(ref _currentMask, _tableInfo.Mask);
                      rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
                      rowValidator.ValidateField(ref _currentTableid, _tableInfo.Tableid);
                      rowValidator.ValidateField(ref _currentTablename, _tableInfo.Tablename);
                      rowValidator.ValidateField(ref _currentFieldid, _tableInfo.Fieldid);
                      rowValidator.ValidateField(ref _currentFieldname, _tableInfo.Fieldname);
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
		/// Base class for row retrieval indices.
		///
		/// This class contains a ToIbdd3restRow function that retrieves a correct <see cref="Ibdd3restRow"/> based on the Index.
		///
		/// </summary>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/Ibdd3restRowIdxBase/*' />
		/// <remarks><note type="implementnotes">This class was automatically generated.</note></remarks>
		public abstract class Ibdd3restRowIdxBase : ZenreTix.CRM.Rows.IdxBase<LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo>
		{
			protected Ibdd3restRowIdxBase()
                             : base(LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3restTableInfo())
			{
			}

			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public LorvoNo.DataDirector.UDT.Data.Ibdd3restTableInfo Ibdd3restTableInfo
			{
				get { return TableInfo; }
                        }

			/// <summary>
			/// Convert this index to a Ibdd3restRow based on this Index.
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ToIbdd3restRow/*' />
                    public Ibdd3restRow ToIbdd3restRow()
                    {
                        return ToIbdd3restRow((ZenreTix.CRM.Rows.ITableRowLoadHandler)null);
                    }

			/// <summary>
			/// Convert this index to a Ibdd3restRow based on this Index.
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ToIbdd3restRow/*' />
			public Ibdd3restRow ToIbdd3restRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
			{
                            // The index passes itself as the constructor argument, so the row
                            // takes its table info from the index before RowLoad runs.
                            Ibdd3restRow tableRow = (Ibdd3restRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3restRow), new object[] { this });
				tableRow.RowLoad(handler);
				return tableRow;
			}

			/// <summary>
			/// Implicit cast operator to Ibdd3restRow.
			///
			/// </summary>
			/// <param name="pThis"></param>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ImplicitCast/*' />
                      public static implicit operator Ibdd3restRow(Ibdd3restRowIdxBase pThis)
                      {
                         return pThis.ToIbdd3restRow();
                      }

			/// <summary>
			/// Convert this index to a <see cref="Ibdd3restRows"/>.
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ToIbdd3restRows/*' />
		public Ibdd3restRows ToIbdd3restRows()
		{
			return ToIbdd3restRows((ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory)null);
		}

			/// <summary>
			/// Convert this index to a <see cref="Ibdd3restRows"/>.
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ToIbdd3restRows/*' />
                public Ibdd3restRows ToIbdd3restRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
                {
                     // The factory argument can be null. It is handed to the rows collection
                     // unchanged.
                     Ibdd3restRows tableRows = (Ibdd3restRows)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3restRows), new object[] { this, tableRowHandlerFactory });
                   return tableRows;
                }

			/// <summary>
			/// Implicit cast operator to Ibdd3restRows.
			///
			/// </summary>
			/// <param name="pThis"></param>
			/// <returns></returns>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/ImplicitCastRows/*' />
                       public static implicit operator Ibdd3restRows(Ibdd3restRowIdxBase pThis)
                       {
                         return pThis.ToIbdd3restRows();
                       }
		}

		/// <summary>
		/// Abstract row retrieval index for Ibdd3rest.
		///
		/// </summary>
		/// <remarks>
		/// <para>This class represents a row retrieval index for Ibdd3rest
		/// It must be inherited by all subsequent indices.</para>
		/// <note type="implementnotes">This class was automatically generated.</note>
		/// </remarks>
		public abstract class Ibdd3restRowIdx : Ibdd3restRowIdxBase
		{
			protected Ibdd3restRowIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// Row retrieval index IdxIbdd3restId for Ibdd3rest. Retrieves a
		/// <see cref="Ibdd3restRow"/> or <see cref="Ibdd3restRows"/> based on the index.
		///
		/// </summary>
		/// <remarks><note type="implementnotes">This class was automatically generated.</note></remarks>
		/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/IdxIbdd3restId/*' />
		public class IdxIbdd3restId : Ibdd3restRow.Ibdd3restRowIdx
		{
			private int _ibdd3restId;

			/// <summary>
			/// A retrieval index that retrieves a Ibdd3restRow or Ibdd3restRows DataObject from a IBDD3Rest table.
			///
			/// </summary>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/IdxIbdd3restIdConstructor/*' />
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			public IdxIbdd3restId(
				  int ibdd3restId)
			{
				_ibdd3restId = ibdd3restId;
			}

			/// <summary>
			/// Update a <see cref="Ibdd3restRow"/> to match this retrieval index.
			///
			/// </summary>
			/// <param name="baseRow">The row instance to update</param>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
                        public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
                        {
                            Ibdd3restRow row = (Ibdd3restRow)baseRow;
                            // Only the current key is set. The persisted key stays 0 until a load
                            // succeeds, so a key that is never found leaves the row new, carrying
                            // the requested id.
                            row._currentIbdd3restId = _ibdd3restId;
			}

                       protected override ZenreTix.Data.SQL.Restriction InnerRestriction
                       {
                          get
                          {
                            // The key is sent as a parameter, not inlined into the SQL.
                            return TableInfo.Ibdd3restId.Equal(ZenreTix.Data.S.Parameter(_ibdd3restId));
                          }
                       }
  		}

		/// <summary>
		/// Custom search Ibdd3rest. Retrieves a
		/// <see cref="Ibdd3restRow"/> and <see cref="Ibdd3restRows"/>
		/// based on the specification (expression tree) in Restriction.
		///
		/// <para>
		///
		/// The restriction should not use the Row or Rows objects.
		/// All information is loaded!
		///
		/// </para>
		/// </summary>
		/// <example>
		/// <code>
		///   CustomSearch search = new CustomSearch();
		///   search.Restriction = TableInfo.MyColumn == new Guid("825ef87e-1ed1-4c2c-b027-7cc76996cb20");
		///   Ibdd3restRow row = search;
		///   //this row contains all columns, not only row[TableInfo.MyColumn]
		/// </code>
		/// </example>
		/// <remarks><note type="implementnotes">This class was automatically generated.</note></remarks>
		public sealed class CustomSearch : Ibdd3restRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction = null;
			/// <summary>
			/// The order-by exposes only a getter, so callers add to this instance rather than
			/// replacing it.
			/// </summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy = null;

			/// <summary>
			/// Create a new CustomSearch
			///
			/// </summary>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
                        public CustomSearch() : base()
                        {
                                // The order-by starts empty but is never null, so callers can add
                                // sort columns through OrderBy without creating one.
                                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
                        }

			/// <summary>
			/// A custom search ignores this method. Restriction and OrderBy determines how to update the row.
			/// </summary>
			/// <param name="row"></param>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{
			}

			/// <summary>
			/// Gets the restriction to use in the table index's SoSelect generation
			///
			/// </summary>
			/// <remarks><note type="implementnotes">This method was automatically generated.</note></remarks>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// A null restriction is passed on unchanged until one is set.
					return _restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Get/set the actual custom restriction to use in the SoSelect generation
			///
			/// </summary>
			/// <remarks>
			/// <para>
			/// Note that this is the complete restriction used for retrieval, so make sure
			/// to use this restriction in a completely standalone context, e.g.
			/// <code>
			/// SoSelection customSelection = SoSelection.CreateSoSelection(myCustomSearch.Restriction);
			/// </code>
			///
			/// </para>
			/// <para>
			/// If you want to easily create complex, dynamic restrictions, see the <see cref="RestrictionAnd"/>
			/// and <see cref="RestrictionOr"/> methods.
			///
			/// </para>
			/// <note type="implementnotes">This method was automatically generated.</note>
			/// </remarks>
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
			/// Helper method that eases the creation of dynamic restrictions
			///
			/// </summary>
			/// <param name="rightHandSide">The restriction expression to add AND between to the previous expression - if any</param>
			/// <remarks>
			/// <para>
			/// This method appends a restriction to the current restriction the CustomSearch has. If there is no current
			/// restriction, it will work just like a normal assignment.
			///
			/// </para>
			/// <para>
			/// If there already is a restriction, this method will add the restriction to that restriction with an AND
			/// clause. The method allows you to dynamically build up SoSelects (via the CustomSearch).
			///
			/// </para>
			/// </remarks>
			/// <example>
			/// <code>
			///  CustomSearch search = new CustomSearch();
			///  search.RestrictionAnd(TableInfo.Column1 == nVal1); // nothing before: Set the restriction
			///  search.RestrictionAnd(TableInfo.Column1 == nVal2); // One before: use AND
			/// </code>
			///
			/// </example>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/RestrictionAnd/*' />
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// if no previous restriction, simply set restriction
				if (_restriction == null)
					_restriction = rightHandSide;
				// if previous restriction, AND with current
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Helper method that eases the creation of dynamic restrictions
			///
			/// </summary>
			/// <param name="rightHandSide">The restriction expression to add OR between</param>
			/// <remarks>
			/// <para>
			/// This method appends a restriction to the current restriction the CustomSearch has. If there is no current
			/// restriction, it will work just like a normal assignment.
			///
			/// </para>
			/// <para>
			/// If there already is a restriction, this method will add the restriction to that restriction with an OR
			/// clause. The method allows you to dynamically build up SoSelects (via the CustomSearch).
			///
			/// </para>
			/// </remarks>
			/// <example>
			/// <code>
			///  CustomSearch search = new CustomSearch();
			///  search.RestrictionOr(TableInfo.Column1 == nVal1); // nothing before: Set the restriction.
			///  search.RestrictionOr(TableInfo.Column1 == nVal2); // One before: use OR
			/// </code>
			///
			/// </example>
			/// <include file='Ibdd3restRow.doc' path='Ibdd3restRow/RestrictionOr/*' />
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// if no previous restriction, simply set restriction
				if (_restriction == null)
					_restriction = rightHandSide;
				// if previous restriction, OR with current
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
