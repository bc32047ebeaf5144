/*
 * Represents one record of the IBDD3RULE table as an object that keeps two copies of every column:
 * the values last read or saved (the "persisted" fields) and the values being edited (the
 * "current" fields). OnLoad fills the persisted copy from a reader and then calls Reset to copy it
 * into the current one. The property setters change only the current copy and raise change events.
 * IsDirty and InnerFieldValuePairs compare the two copies to decide what to write, and OnSaved
 * copies current back to persisted after a successful insert or update. The nested index classes
 * say which rows to fetch, either by primary key (IdxIBDD3RULEId) or by a free restriction
 * (CustomSearch), and their conversion operators run the query and return a loaded row or row
 * collection.
 */
using System;
using LorvoNo.DataDirector.UDT.Data;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.CustomSqlStatements;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;

namespace LorvoNo.DataDirector.UDT.Rows
{
	/// <summary>
	/// A table row for the IBDD3RULE table.
	/// </summary>
	public class IBDD3RULERow : ZenreTix.CRM.Rows.TableRowBase
	{
		/// <summary>
		/// Table metadata used for every field lookup in this row. The constructor takes it from
		/// the index or from CustomTablesInfo, and OnLoad replaces it with the table info that was
		/// passed in.
		/// </summary>
		private LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo _tableInfo;
		
		/// <summary>
		/// Persisted copy: the values as last read in OnLoad or confirmed by OnSaved. A persisted
		/// primary key of 0 is the sole test IsNew uses.
		/// </summary>
		protected int _persistedIBDD3RULEId;
		protected int _persistedIbdd3roleId;
		protected int _persistedType;
		protected int _persistedStatus;
		protected int _persistedReserved1;
		protected short _persistedRank;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// Current copy: the property setters, Validate and the index UpdateRow methods write here.
		/// IsDirty and the update column set come from comparing each of these with its persisted
		/// twin.
		/// </summary>
		protected int _currentIBDD3RULEId;
		protected int _currentIbdd3roleId;
		protected int _currentType;
		protected int _currentStatus;
		protected int _currentReserved1;
		protected short _currentRank;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;

		/// <inheritdoc/>
		public override object this[string fieldName]
		{
			// Underscores are removed and the name is lowercased invariantly before matching, so
			// "Registered_Associate_Id", "registeredassociateid" and "RegisteredAssociateId" all
			// reach the same case. Each case returns the current value, boxed.
			get
			{
				switch(fieldName.Replace("_", "").ToLowerInvariant())
				{		
					case "ibdd3ruleid":
						return IBDD3RULEId;
						
					case "ibdd3roleid":
						return Ibdd3roleId;
						
					case "type":
						return Type;
						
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
						// The message uses the name as passed in, not the normalized form.
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}

			// Uses the same name normalization as the getter and assigns through the public
			// properties, so the change events fire. Each value is unboxed with an exact-type
			// cast: a boxed int given for "rank" throws InvalidCastException because Rank is
			// short, and null given for an int or DateTime field throws. Null is accepted for the
			// string fields.
			set
			{
				switch(fieldName.Replace("_", "").ToLowerInvariant())
				{		
					case "ibdd3ruleid":
						// The key has no setter. It changes only through SetPrimaryKey or an
						// index's UpdateRow.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
						
					case "ibdd3roleid":
						Ibdd3roleId = (int)value;
						return;
						
					case "type":
						Type = (int)value;
						return;
						
					case "name":
						Name = (string)value;
						return;
						
					case "status":
						Status = (int)value;
						return;
						
					case "reserved1":
						Reserved1 = (int)value;
						return;
						
					case "reserved2":
						Reserved2 = (string)value;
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
						
					case "description":
						Description = (string)value;
						return;
						
					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Strings start as empty rather than null and dates start at DateTime.MinValue. A fresh
		/// row therefore compares clean, and ToString can test for string.Empty.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected string _persistedReserved2 = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _persistedDescription = string.Empty;

		protected string _currentName = string.Empty;
		protected string _currentReserved2 = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected string _currentDescription = string.Empty;

		/// <inheritdoc/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.Replace("_", "").ToLowerInvariant())
			{		
				case "ibdd3ruleid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
					
				case "ibdd3roleid":
					Ibdd3roleId = (int)value;
					return;
					
				case "type":
					Type = (int)value;
					return;
					
				case "name":
					Name = (string)value;
					return;
					
				case "status":
					Status = (int)value;
					return;
					
				case "reserved1":
					Reserved1 = (int)value;
					return;
					
				case "reserved2":
					Reserved2 = (string)value;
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
					
				case "description":
					Description = (string)value;
					return;
					
				default:
					throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
			}
		}

		/// <inheritdoc/>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// An existing row accepts only a field whose Parent is == to this row's TableInfo. A
			// new row accepts any field whose Parent passes IsSameTable against it. A field that
			// fails both tests gets null, not an exception.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.Replace("_", "").ToLowerInvariant())
				{				
					case "ibdd3ruleid":		
						// Each case returns the persisted value only if _sentries grants Read on
						// that field. Otherwise it returns the type's empty value (0, "" or
						// DateTime.MinValue), so a caller cannot tell an unreadable field from a
						// stored empty one. For a new row the persisted values are still the
						// initial defaults.
						return _sentries.FieldRight(_tableInfo.IBDD3RULEId).CanDo(EFieldRight.Read) ? _persistedIBDD3RULEId : 0;
						
					case "ibdd3roleid":		
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read) ? _persistedIbdd3roleId : 0;
						
					case "type":		
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : 0;
						
					case "name":		
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : "";
						
					case "status":		
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : 0;
						
					case "reserved1":		
						return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? _persistedReserved1 : 0;
						
					case "reserved2":		
						return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? _persistedReserved2 : "";
						
					case "rank":		
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : 0;
						
					case "registered":		
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
						
					case "registeredassociateid":		
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
						
					case "updated":		
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
						
					case "updatedassociateid":		
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
						
					case "description":		
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : "";
						
					default:
						// Reached only when the table check passed but the name matches no column.
						throw new SoException("Unknown field: " + field.Name);
				}
			}

			// Fields from other tables end here.
			return null;
		}

		/// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, and the result equals the Read
			// right for the field. An unknown field name falls out of the switch and returns false
			// instead of throwing.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.Replace("_", "").ToLowerInvariant())
				{				
					case "ibdd3ruleid":		
						return _sentries.FieldRight(_tableInfo.IBDD3RULEId).CanDo(EFieldRight.Read);
						
					case "ibdd3roleid":		
						return _sentries.FieldRight(_tableInfo.Ibdd3roleId).CanDo(EFieldRight.Read);
						
					case "type":		
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
						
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

			return false;
		}
		
        /// <summary>
        /// A delegate to handle changes in the Ibdd3roleId field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onIbdd3roleIdChange;

        /// <summary>
        /// A delegate to handle changes in the Type field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onTypeChange;

        /// <summary>
        /// A delegate to handle changes in the Name field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onNameChange;

        /// <summary>
        /// A delegate to handle changes in the Status field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onStatusChange;

        /// <summary>
        /// A delegate to handle changes in the Reserved1 field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onReserved1Change;

        /// <summary>
        /// A delegate to handle changes in the Reserved2 field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onReserved2Change;

        /// <summary>
        /// A delegate to handle changes in the Rank field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<short> _onRankChange;

        /// <summary>
        /// A delegate to handle changes in the Registered field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<DateTime> _onRegisteredChange;

        /// <summary>
        /// A delegate to handle changes in the RegisteredAssociateId field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onRegisteredAssociateIdChange;

        /// <summary>
        /// A delegate to handle changes in the Updated field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<DateTime> _onUpdatedChange;

        /// <summary>
        /// A delegate to handle changes in the UpdatedAssociateId field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<int> _onUpdatedAssociateIdChange;

        /// <summary>
        /// A delegate to handle changes in the Description field of IBDD3RULE.
        /// </summary>
        protected event ZenreTix.CRM.Rows.OnFieldChange<string> _onDescriptionChange;

		/// <summary>
		/// Initializes a new instance of the IBDD3RULERow class.
		/// </summary>
		protected internal IBDD3RULERow(IBDD3RULERowIdxBase idx) :
			base(idx)
		{
			// A row built for an index shares that index's table info, so the query and the loaded
			// row use the same metadata. Without an index, the table info is fetched from
			// CustomTablesInfo.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIBDD3RULETableInfo();
			}
		}

		/// <summary>
		/// Create a new IBDD3RULERow.
		/// </summary>
		public static IBDD3RULERow CreateNew()
		{
			// The constructor is protected internal, so outside code gets rows through
			// ClassFactory.Create. The cast requires the created object to be an IBDD3RULERow or a
			// subclass.
			IBDD3RULERow row = (IBDD3RULERow) ClassFactory.Create(typeof(IBDD3RULERow));

			return row;
		}
		
		/// <summary> Used by the indexers generated by the table generator. </summary>
		public static IBDD3RULERow GetFromReader(ZenreTix.Data.SoDataReader reader, LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo tableInfo)
		{
			// A blank row is created first. It is loaded only when the reader's primary key column
			// is not null, so a null key yields an unloaded row for which IsNew is true.
			IBDD3RULERow row = CreateNew();

			if(reader[tableInfo.IBDD3RULEId] != null)
			{
			    row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary> Used by the indexers generated by the table generator. </summary>
		public static IBDD3RULERow GetFromCustomSearch(CustomSearch query)
		{
			// This cast runs the implicit operator defined on IBDD3RULERowIdxBase, which builds a
			// row and calls RowLoad, so it queries the database.
			IBDD3RULERow row = (IBDD3RULERow) query;
			return row;
		}
		
		/// <summary> Used by the indexers generated by the table generator. </summary>
		public static IBDD3RULERow GetFromIdxIBDD3RULEId(int IBDD3RULEId)
		{
			// Also converts through the implicit operator, so each call issues a fresh query for
			// the given key.
			return (IBDD3RULERow) new IdxIBDD3RULEId(IBDD3RULEId);
		}
		
		/// <summary>Gets the associated <c>LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo</c> instance.</summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>Gets the associated <c>LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo</c> instance.</summary>
		public LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo IBDD3RULETableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <inheritdoc/>
		public override void SetDefaults(DefaulterStrategy strategy)
		{
			// Defaulting is delegated to RowDefaulter with the chosen strategy. This row applies
			// no defaults of its own.
			ZenreTix.CRM.Rows.RowDefaulter.SetDefaults(this, strategy);
		}

		/// <inheritdoc/>
		public override string ToString()
		{
			// Example: a new row whose Name is set to "A" and Description to "B" gives "IBDD3RULE
			// [New] [Dirty] (0) A, B, ". It is dirty because the current Name differs from the
			// persisted "". Empty text fields are skipped, and the trailing ", " is left in place.
			string str = ("IBDD3RULE ");

			if(IsNew)
			str += ("[New] ");
			if(IsDirty)
			str += ("[Dirty] ");
				
			str += ("(" + IBDD3RULEId.ToString() + ") ");
			if (_currentName != string.Empty)
				str += (_currentName + ", ");
			if (_currentReserved2 != string.Empty)
				str += (_currentReserved2 + ", ");
			if (_currentDescription != string.Empty)
				str += (_currentDescription + ", ");
				
			return str;
		}
		
		/// <inheritdoc/>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one. InnerFieldValuePairs makes
				// sure the two match before an update.
				return S.Parameter( System.Convert.ToInt32(_currentIBDD3RULEId));
			}
		}

		/// <inheritdoc/>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				// The IBDD3RULEId column serves as this table's primary key.
				return _tableInfo.IBDD3RULEId;
			}
		}
		
		/// <inheritdoc/>
		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key. SetPrimaryKey changes the current key alone,
				// so a row stays new until OnSaved copies the key across.
				return _persistedIBDD3RULEId == 0;
			}
		}

		/// <inheritdoc/>
		public override bool IsDirty
		{
			get
			{
				// Compares all thirteen current/persisted pairs, with strings compared by value. A
				// field edited and then set back to its persisted value counts as clean again.
				return _currentIBDD3RULEId != _persistedIBDD3RULEId ||
						_currentIbdd3roleId != _persistedIbdd3roleId ||
						_currentType != _persistedType ||
						_currentName != _persistedName ||
						_currentStatus != _persistedStatus ||
						_currentReserved1 != _persistedReserved1 ||
						_currentReserved2 != _persistedReserved2 ||
						_currentRank != _persistedRank ||
						_currentRegistered != _persistedRegistered ||
						_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
						_currentUpdated != _persistedUpdated ||
						_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
						_currentDescription != _persistedDescription ;
			}
		}
		/// <inheritdoc/>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends all thirteen columns, including the current key, which is 0
				// unless SetPrimaryKey or an index set it. An existing row sends only the columns
				// whose current value differs. For example, a loaded row whose Status goes from 1
				// to 2 yields a single Status=2 pair, and an unchanged row yields an empty
				// collection.
				ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.IBDD3RULEId] = S.Parameter(_currentIBDD3RULEId);
					fieldValuePairs[_tableInfo.Ibdd3roleId] = S.Parameter(_currentIbdd3roleId);
					fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus);
					fieldValuePairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					fieldValuePairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);					
				}
				else
				{
					// Override the default behavior to throw an exception on attempts to change the primary key value.
					if (_currentIBDD3RULEId != _persistedIBDD3RULEId)
					{
						// The key cannot be assigned through the indexer or InternalSetValue, so a
						// mismatch here comes from SetPrimaryKey or an index's UpdateRow writing
						// _currentIBDD3RULEId on a row that is already loaded.
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3RULE.IBDD3RULEId) should be the same for an SQL UPDATE command!");
					}
					if ( _currentIbdd3roleId != _persistedIbdd3roleId )
					{
						fieldValuePairs[_tableInfo.Ibdd3roleId] = S.Parameter(_currentIbdd3roleId);
					}
					if ( _currentType != _persistedType )
					{
						fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType);
					}
					if ( _currentName != _persistedName )
					{
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if ( _currentStatus != _persistedStatus )
					{
						fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus);
					}
					if ( _currentReserved1 != _persistedReserved1 )
					{
						fieldValuePairs[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
					}
					if ( _currentReserved2 != _persistedReserved2 )
					{
						fieldValuePairs[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
					}
					if ( _currentRank != _persistedRank )
					{
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					}
					if ( _currentRegistered != _persistedRegistered )
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if ( _currentUpdated != _persistedUpdated )
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if ( _currentDescription != _persistedDescription )
					{
						fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
				}

				return fieldValuePairs;
			}
		}
		
		#region IBDD3RULE properties
		
		/// <summary>Gets the value of the IBDD3RULEId field of IBDD3RULE.</summary>
		public virtual int IBDD3RULEId
		{
			get
			{
				// Read-only. It returns the current key, which matches the persisted one after a
				// load or a successful save.
				return _currentIBDD3RULEId;
			 }
		}

		/// <summary>Gets or sets the value of the Ibdd3roleId field of IBDD3RULE.</summary>
		public virtual int Ibdd3roleId
		{
			get
			{
				return _currentIbdd3roleId;
			 }
			set
			{
				// Nothing happens when the value is unchanged, so assigning the same value raises
				// no events. The general _onValueChange handler runs first, then the
				// field-specific event. Both receive the persisted value, the old current value
				// and the new value.
				if (_currentIbdd3roleId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Ibdd3roleId, _persistedIbdd3roleId, _currentIbdd3roleId, value);
					}
                   
                    if (_onIbdd3roleIdChange != null)
                    {
                        _onIbdd3roleIdChange(this, _persistedIbdd3roleId, _currentIbdd3roleId, value);
                    }
					// The assignment comes after both events, so handlers still see the old value
					// in the row. If a handler throws, the new value is not stored.
					_currentIbdd3roleId = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Type field of IBDD3RULE.</summary>
		public virtual int Type
		{
			get
			{
				return _currentType;
			 }
			set
			{
				// Follows the same order as Ibdd3roleId: compare, general event, Type event, then
				// store.
				if (_currentType != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Type, _persistedType, _currentType, value);
					}
                   
                    if (_onTypeChange != null)
                    {
                        _onTypeChange(this, _persistedType, _currentType, value);
                    }
					_currentType = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Name field of IBDD3RULE.</summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			 }
			set
			{
				// Uses string inequality, which compares by value. Changing "" to null counts as a
				// change, raises both events and stores null.
				if (_currentName != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					}
                   
                    if (_onNameChange != null)
                    {
                        _onNameChange(this, _persistedName, _currentName, value);
                    }
					_currentName = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Status field of IBDD3RULE.</summary>
		public virtual int Status
		{
			get
			{
				return _currentStatus;
			 }
			set
			{
				// Uses the same guard-and-notify sequence. The general event carries the Status
				// FieldInfo from _tableInfo.
				if (_currentStatus != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
					}
                   
                    if (_onStatusChange != null)
                    {
                        _onStatusChange(this, _persistedStatus, _currentStatus, value);
                    }
					_currentStatus = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Reserved1 field of IBDD3RULE.</summary>
		public virtual int Reserved1
		{
			get
			{
				return _currentReserved1;
			 }
			set
			{
				// Follows the same pattern for Reserved1. The events are skipped when the value is
				// unchanged.
				if (_currentReserved1 != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
					}
                   
                    if (_onReserved1Change != null)
                    {
                        _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
                    }
					_currentReserved1 = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Reserved2 field of IBDD3RULE.</summary>
		public virtual string Reserved2
		{
			get
			{
				return _currentReserved2;
			 }
			set
			{
				// Same sequence as Name, so null and "" are treated as different values here too.
				if (_currentReserved2 != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
					}
                   
                    if (_onReserved2Change != null)
                    {
                        _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
                    }
					_currentReserved2 = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Rank field of IBDD3RULE.</summary>
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			 }
			set
			{
				// Both the comparison and the events use short values. The indexer must be handed
				// a boxed short to reach this setter.
				if (_currentRank != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					}
                   
                    if (_onRankChange != null)
                    {
                        _onRankChange(this, _persistedRank, _currentRank, value);
                    }
					_currentRank = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Registered field of IBDD3RULE.</summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			 }
			set
			{
				// DateTime equality compares ticks only, so two values at the same instant but
				// with different Kind are treated as equal and raise no event.
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					}
                   
                    if (_onRegisteredChange != null)
                    {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
					_currentRegistered = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the RegisteredAssociateId field of IBDD3RULE.</summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			 }
			set
			{
				// The same pattern is applied to RegisteredAssociateId.
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					}
                   
                    if (_onRegisteredAssociateIdChange != null)
                    {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Updated field of IBDD3RULE.</summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			 }
			set
			{
				// Like Registered, this compares DateTime values by ticks.
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					}
                   
                    if (_onUpdatedChange != null)
                    {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
					_currentUpdated = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the UpdatedAssociateId field of IBDD3RULE.</summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			 }
			set
			{
				// The same guard-and-notify pattern is applied to UpdatedAssociateId.
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					}
                   
                    if (_onUpdatedAssociateIdChange != null)
                    {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>Gets or sets the value of the Description field of IBDD3RULE.</summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			 }
			set
			{
				// String comparison, as for Name and Reserved2. Setting null from "" raises both
				// events.
				if (_currentDescription != value)
				{
					if (_onValueChange != null)
					{
						_onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
					}
                   
                    if (_onDescriptionChange != null)
                    {
                        _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
                    }
					_currentDescription = value;
				}
			}
		}
		
		#endregion
		
		#region Events

        /// <summary>
        /// Occurs when the Ibdd3roleId field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnIbdd3roleIdChange
        {
            // Each public field event forwards add and remove to its protected delegate. The
            // property setters invoke that delegate after the general _onValueChange.
            add
            {
                _onIbdd3roleIdChange += value;
            }
            remove
            {
                _onIbdd3roleIdChange -= value;
            }
        }

        /// <summary>
        /// Occurs when the Type field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnTypeChange
        {
            add
            {
                _onTypeChange += value;
            }
            remove
            {
                _onTypeChange -= value;
            }
        }

        /// <summary>
        /// Occurs when the Name field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<string> OnNameChange
        {
            add
            {
                _onNameChange += value;
            }
            remove
            {
                _onNameChange -= value;
            }
        }

        /// <summary>
        /// Occurs when the Status field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnStatusChange
        {
            add
            {
                _onStatusChange += value;
            }
            remove
            {
                _onStatusChange -= value;
            }
        }

        /// <summary>
        /// Occurs when the Reserved1 field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnReserved1Change
        {
            add
            {
                _onReserved1Change += value;
            }
            remove
            {
                _onReserved1Change -= value;
            }
        }

        /// <summary>
        /// Occurs when the Reserved2 field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<string> OnReserved2Change
        {
            add
            {
                _onReserved2Change += value;
            }
            remove
            {
                _onReserved2Change -= value;
            }
        }

        /// <summary>
        /// Occurs when the Rank field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<short> OnRankChange
        {
            add
            {
                _onRankChange += value;
            }
            remove
            {
                _onRankChange -= value;
            }
        }

        /// <summary>
        /// Occurs when the Registered field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<DateTime> OnRegisteredChange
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

        /// <summary>
        /// Occurs when the RegisteredAssociateId field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnRegisteredAssociateIdChange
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

        /// <summary>
        /// Occurs when the Updated field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<DateTime> OnUpdatedChange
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

        /// <summary>
        /// Occurs when the UpdatedAssociateId field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<int> OnUpdatedAssociateIdChange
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

        /// <summary>
        /// Occurs when the Description field of IBDD3RULE changes.
        /// </summary>
        public event ZenreTix.CRM.Rows.OnFieldChange<string> OnDescriptionChange
        {
            add
            {
                _onDescriptionChange += value;
            }
            remove
            {
                _onDescriptionChange -= value;
            }
        }
		
		#endregion
		

		#region Helper methods

		/// <summary> Resets the values of the track changes fields without marking the row as dirty.</summary>
		protected override void Reset()
		{
			// Writes the fields directly instead of going through the setters, so no change events
			// fire and any unsaved edits are discarded. Afterwards IsDirty is false.
			_currentIBDD3RULEId = _persistedIBDD3RULEId;
			_currentIbdd3roleId = _persistedIbdd3roleId;
			_currentType = _persistedType;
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

		/// <summary> Constructs the values of the track changes fields for an existing record. </summary>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
            // Replaces the row's table info with the one used for the read. The cast throws if
            // that object is not an IBDD3RULETableInfo.
            _tableInfo = (LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo)tableInfo;
                  
			// Each column is unboxed with an exact-type cast, so the reader must return the
			// matching CLR type, for example short for Rank and DateTime for Registered.
			_persistedIBDD3RULEId = (int)reader[_tableInfo.IBDD3RULEId];
			_persistedIbdd3roleId = (int)reader[_tableInfo.Ibdd3roleId];
			_persistedType = (int)reader[_tableInfo.Type];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedStatus = (int)reader[_tableInfo.Status];
			_persistedReserved1 = (int)reader[_tableInfo.Reserved1];
			_persistedReserved2 = (string)reader[_tableInfo.Reserved2];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedDescription = (string)reader[_tableInfo.Description];

			// Reset copies the freshly read values into the current fields, so a loaded row starts
			// clean with IsNew false (assuming the stored key is nonzero).
			Reset();
		}

		/// <summary> Sets the primary key of the row. </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key stays as it was, so IsNew does not
			// change until OnSaved.
			_currentIBDD3RULEId = primaryKey; 
		}

		/// <inheritdoc/>
		protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			// Adds nothing to the base save step.
			base.OnSave(batchSave);
		}

		/// <inheritdoc/>
		protected override void OnSaved(bool bSucceeded)
		{
			// The persisted copy is updated only after a successful insert or update. A failed
			// save, or any other SqlType, leaves it untouched, so IsDirty and the pending column
			// set stay as they were.
			if(bSucceeded)
			{
				if(SqlType == ZenreTix.Data.SQL.SqlType.Insert ||
				   SqlType == ZenreTix.Data.SQL.SqlType.Update)
				{
					// After an insert the persisted key takes the current key, so IsNew becomes
					// false once that key is nonzero, and IsDirty becomes false.
					_persistedIBDD3RULEId = _currentIBDD3RULEId;
					_persistedIbdd3roleId = _currentIbdd3roleId;
					_persistedType = _currentType;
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
			}

			// Runs after the persisted copy is updated, so anything the base class does on
			// completion sees the row as already saved.
			base.OnSaved(bSucceeded);
		}

		/// <inheritdoc/>
		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can rewrite stored values
			// directly, bypassing the setters and therefore raising no change events.
			rowValidator.ValidateField(ref _currentIBDD3RULEId, _tableInfo.IBDD3RULEId);
			rowValidator.ValidateField(ref _currentIbdd3roleId, _tableInfo.Ibdd3roleId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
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
		#endregion

		/// <summary>
		/// Select rows based on some restriction.
		/// To do more advanced queries, use a CustomSearch.
		/// </summary>
		public abstract class IBDD3RULERowIdxBase : ZenreTix.CRM.Rows.IdxBase<LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo> 
		{
			/// <summary> Initializes the index with the IBDD3RULE table info. </summary>
			protected IBDD3RULERowIdxBase() : base(CustomTablesInfo.GetIBDD3RULETableInfo())
			{
			}

			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public LorvoNo.DataDirector.UDT.Data.IBDD3RULETableInfo IBDD3RULETableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary> Re-query the row. </summary>
			public IBDD3RULERow ToIBDD3RULERow()
			{
				// Passes null, so the row is loaded with no load handler.
				return ToIBDD3RULERow(null);
			}

			/// <summary> Re-query the row, with a custom row load handler. </summary>
			public IBDD3RULERow ToIBDD3RULERow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
			{
				// The index itself is the constructor argument, so the row takes its table info
				// from this index. RowLoad then runs the query, and each call creates a separate
				// row and queries again.
				IBDD3RULERow row = (IBDD3RULERow) ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3RULERow), new object[]{ this } );
				row.RowLoad(handler);
				return row;
			}

			/// <summary> Re-query the row. </summary>
			public static implicit operator IBDD3RULERow(IBDD3RULERowIdxBase pThis)
			{
				// Every implicit conversion runs ToIBDD3RULERow, so simply assigning an index to
				// an IBDD3RULERow variable performs a database query.
				return pThis.ToIBDD3RULERow();
			}

			/// <summary> Re-query the rows. </summary>
			public IBDD3RULERows ToIBDD3RULERows()
			{
				return this.ToIBDD3RULERows(null);
			}

			/// <summary> Re-query the rows, with a table row handler factory. </summary>
			public IBDD3RULERows ToIBDD3RULERows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The factory receives this index and the optional handler factory, which may be
				// null as in the overload above.
				IBDD3RULERows rows = (IBDD3RULERows) ZenreTix.Factory.ClassFactory.Create(typeof(IBDD3RULERows), new object[]{ this, tableRowHandlerFactory });
				return rows;
			}

			/// <summary> Re-query the rows. </summary>
			public static implicit operator IBDD3RULERows(IBDD3RULERowIdxBase pThis)
			{
				// As with the single-row operator, the conversion itself creates the rows object.
				return pThis.ToIBDD3RULERows();
			}
		}
		#region IBDD3RULE indexers

		/// <summary>
		/// Query row(s) from the IBDD3RULE table.
		/// </summary>
		public abstract class IBDD3RULERowIdx : IBDD3RULERowIdxBase
		{
			protected IBDD3RULERowIdx() : base()
			{
			}
		}
		
		/// <summary>Query a row by the IBDD3RULEId field of IBDD3RULE.</summary>
		public class IdxIBDD3RULEId : IBDD3RULERowIdx 
		{
			/// <summary>
			/// Holds the key to look up. It is used both for the restriction and to stamp the
			/// current key onto the row.
			/// </summary>
			private int _IBDD3RULE_id;

			/// <summary> Constructs an index for the given primary key.</summary>
			public IdxIBDD3RULEId(int IBDD3RULEId)
			{
				_IBDD3RULE_id = IBDD3RULEId;
			}

			/// <inheritdoc/>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
                IBDD3RULERow row = (IBDD3RULERow)baseRow;
				// Writes the current key directly; there is no public setter for it. The persisted
				// key is left alone.
				row._currentIBDD3RULEId = _IBDD3RULE_id;
			}


			/// <inheritdoc/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to rows whose IBDD3RULEId equals the stored value,
					// passed as a parameter.
					return TableInfo.IBDD3RULEId.Equal(S.Parameter(_IBDD3RULE_id));
				}
			}
		}
		#endregion

		/// <summary> A custom search class for IBDD3RULE</summary>
		public sealed class CustomSearch : IBDD3RULERowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>Constructs a custom search instance.</summary>
			public CustomSearch()
			{
				// The ordering object exists from construction, so OrderBy is never null and
				// callers can add sort terms to it directly. The restriction, by contrast, starts
				// as null.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <inheritdoc/>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{
			}


			/// <inheritdoc/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Returns null until Restriction is set or a Restriction method is called.
					return _restriction;
				}
			}


			/// <inheritdoc/>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary> Setter and getter for the restriction. </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Replaces any restriction built so far. Later RestrictionAnd or RestrictionOr
					// calls combine with this new value.
					_restriction = value;
				}
			}

			/// <summary> Getter for the orderby. </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary> AND a condition to the currently existing restriction. </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction. Each later call wraps the
				// existing restriction as the left side. For example, RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c, grouped in call
				// order.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary> OR a condition to the currently existing restriction. </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Works like RestrictionAnd but joins with Or. On an empty search, the first
				// condition is taken as is.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
