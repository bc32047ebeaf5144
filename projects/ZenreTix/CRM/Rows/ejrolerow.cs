/*
 * Maps one row of the EJ_ROLE table onto a pair of field sets: the values last read from or saved
 * to the database, and the values the caller is editing. Comparing the two pairs decides IsNew,
 * IsDirty and which columns an UPDATE sends. OnLoad fills the persisted set and copies it into the
 * current set. OnSavedAsync copies current back to persisted after a successful insert or update.
 * The nested index classes build the query restriction, create the row with themselves as its
 * index and load it, and CustomSearch lets callers compose any restriction and ordering.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.ConfigurationSettings;
using S = ZenreTix.Data.S;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  ///  This represents a row in the EJ_ROLE table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjRoleRow : TableRowBase
  {
		/// <summary>
		/// Set by the constructor from the index or the global schema, and replaced by OnLoad with
		/// the schema the reader was read with.
		/// </summary>
		private EjRoleTableInfo _tableInfo = null;
		/// <summary>
		/// The persisted values are the database state; a persisted key of 0 is what makes the row
		/// count as new.
		/// </summary>
		protected int _persistedEjRoleId = 0;
		protected string _persistedName = string.Empty;
		protected short _persistedUseUserGroup = 0;
		/// <summary>
		/// UserGroup defaults to -1 in both sets, and -1 is also what GetPersistedFieldValue
		/// returns when the field cannot be read.
		/// </summary>
		protected int _persistedUserGroup = -1;
		protected int _persistedAccessMask = 0;
		protected int _persistedAccessValues = 0;
		protected short _persistedUseCategories = 0;
		/// <summary>
		/// The current values are what the property setters change and what InnerFieldValuePairs
		/// writes.
		/// </summary>
		protected int _currentEjRoleId = 0;
		protected string _currentName = string.Empty;
		protected short _currentUseUserGroup = 0;
		protected int _currentUserGroup = -1;
		protected int _currentAccessMask = 0;
		protected int _currentAccessValues = 0;
		protected short _currentUseCategories = 0;

		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores stripped, so "EJ_ROLE_ID",
				// "EjRoleId" and "id" all reach the key, and "Use_User_Group" becomes
				// "useusergroup".
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "ejroleid":
						return this.EjRoleId;
					case "name":
						return this.Name;
					case "useusergroup":
						return this.UseUserGroup;
					case "usergroup":
						return this.UserGroup;
					case "accessmask":
						return this.AccessMask;
					case "accessvalues":
						return this.AccessValues;
					case "usecategories":
						return this.UseCategories;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each value is cast straight to the column's type, so passing an int for a short
			// column such as UseUserGroup throws InvalidCastException rather than converting.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "ejroleid":
						// The key is never writable by name; it only changes through
						// SetPrimaryKey, SetRowAsNew or IdxEjRoleId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						this.Name = (string)value;
						break;
					case "useusergroup":
						this.UseUserGroup = (short)value;
						break;
					case "usergroup":
						this.UserGroup = (int)value;
						break;
					case "accessmask":
						this.AccessMask = (int)value;
						break;
					case "accessvalues":
						this.AccessValues = (int)value;
						break;
					case "usecategories":
						this.UseCategories = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name matching and casts as the indexer setter, for the base class's by-name writes.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "id":
				case "ejroleid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					this.Name = (string)value;
					break;
				case "useusergroup":
					this.UseUserGroup = (short)value;
					break;
				case "usergroup":
					this.UserGroup = (int)value;
					break;
				case "accessmask":
					this.AccessMask = (int)value;
					break;
				case "accessvalues":
					this.AccessValues = (int)value;
					break;
				case "usecategories":
					this.UseCategories = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A loaded row answers only for fields whose Parent is this exact TableInfo instance;
			// a new row accepts any TableInfo describing the same table. Fields from other tables
			// get null.
			if ( (field.Parent == this.TableInfo && !IsNew)  ||  (field.Parent.IsSameTable(this.TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						// Without read rights from _sentries the caller gets the column's default
						// rather than the stored value, for example 0 for AccessMask or -1 for
						// UserGroup.
						return this._sentries.FieldRight(this._tableInfo.EjRoleId).CanDo(EFieldRight.Read) ? this._persistedEjRoleId : 0;
					case "name":
						return this._sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read) ? this._persistedName : string.Empty;
					case "useusergroup":
						return this._sentries.FieldRight(this._tableInfo.UseUserGroup).CanDo(EFieldRight.Read) ? this._persistedUseUserGroup : (short)0;
					case "usergroup":
						return this._sentries.FieldRight(this._tableInfo.UserGroup).CanDo(EFieldRight.Read) ? this._persistedUserGroup : -1;
					case "accessmask":
						return this._sentries.FieldRight(this._tableInfo.AccessMask).CanDo(EFieldRight.Read) ? this._persistedAccessMask : 0;
					case "accessvalues":
						return this._sentries.FieldRight(this._tableInfo.AccessValues).CanDo(EFieldRight.Read) ? this._persistedAccessValues : 0;
					case "usecategories":
						return this._sentries.FieldRight(this._tableInfo.UseCategories).CanDo(EFieldRight.Read) ? this._persistedUseCategories : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, but names that match no case fall through
			// to false instead of throwing.
			if ( (field.Parent == this.TableInfo && !IsNew)  ||  (field.Parent.IsSameTable(this.TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						return this._sentries.FieldRight(this._tableInfo.EjRoleId).CanDo(EFieldRight.Read);
					case "name":
						return this._sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read);
					case "useusergroup":
						return this._sentries.FieldRight(this._tableInfo.UseUserGroup).CanDo(EFieldRight.Read);
					case "usergroup":
						return this._sentries.FieldRight(this._tableInfo.UserGroup).CanDo(EFieldRight.Read);
					case "accessmask":
						return this._sentries.FieldRight(this._tableInfo.AccessMask).CanDo(EFieldRight.Read);
					case "accessvalues":
						return this._sentries.FieldRight(this._tableInfo.AccessValues).CanDo(EFieldRight.Read);
					case "usecategories":
						return this._sentries.FieldRight(this._tableInfo.UseCategories).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		///  This is an internal constructor used by the framework, it can not be called from client code.
		/// </summary>
		protected internal EjRoleRow(EjRoleRowIdxBase idx) : base(idx)
		{
			// A row built from a query index shares that index's schema; without one it uses the
			// global EJ_ROLE schema.
			if (idx != null)
			{
				this._tableInfo = (EjRoleTableInfo) idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetEjRoleTableInfo();
			}
		}

		/// <summary>
		///  Creates a new row for the table EJ_ROLE.
		/// </summary>
		public static EjRoleRow CreateNew()
		{
			// Goes through ClassFactory rather than new, so the factory decides the concrete type
			// that is created.
			return (EjRoleRow)ClassFactory.Create(typeof(EjRoleRow));
		}

		/// <summary>
		///  Creates a row from the current position in the reader, the reader is NOT moved forward.
		/// </summary>
		public static EjRoleRow GetFromReader(SoDataReader reader, EjRoleTableInfo tableInfo)
		{
            EjRoleRow row = CreateNew();
			// If the key column is null at the reader's position, no load happens and the caller
			// gets an unloaded row with all defaults, which reports IsNew.
			if (reader[tableInfo.EjRoleId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EjRoleRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToEjRoleRowAsync(cancellationToken);
		}

		/// <summary>
		///  Gets a row from the single column index Idx_EjRoleId
		/// </summary>
        public static async Task<EjRoleRow> GetFromIdxEjRoleIdAsync(int ejRoleId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a key-equality restriction and loads at most one row from it; the returned
			// row's persisted state reflects what the load found.
			EjRoleRow.IdxEjRoleId query = new EjRoleRow.IdxEjRoleId(ejRoleId);
			return await query.ToEjRoleRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// <summary>
		/// Gets the EjRoleTableInfo, with the schema for this row.
		/// </summary>
		public EjRoleTableInfo EjRoleTableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: a fresh row whose Name is set to "Admin" gives "EjRole [New] [Dirty] (0)
			// Admin, ", because the key is still 0 and the name now differs from the persisted
			// empty string.
			string tmp = "EjRole ";
			if(this.IsNew) tmp += "[New] ";
			if(this.IsDirty) tmp += "[Dirty] ";

			tmp += "(" + this.EjRoleId.ToString() + ") ";
			if(_currentName != string.Empty) tmp += _currentName + ", ";

			return tmp;
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is sent as the current value, so a key assigned through SetPrimaryKey is
				// used before it becomes persisted.
				return S.Parameter(Convert.ToInt32(_currentEjRoleId));
			}
		}
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EjRoleId;
			}
		}
		public override bool IsNew
		{
			get
			{
				// Only the persisted key counts, so a row keeps reporting new until OnSavedAsync
				// copies a nonzero key into it.
				return this._persistedEjRoleId == 0;
			}
		}
		public override void SetRowAsNew()
		{
			// Resetting persisted to 0 makes IsNew true, and setting current to -1 makes IsDirty
			// true because -1 differs from 0, so the next save takes the insert path with every
			// column.
			this._persistedEjRoleId = 0;
			this._currentEjRoleId = - 1;
		}
		public override bool IsDirty
		{
			get
			{
				// Any single differing column makes the row dirty; the setters keep no separate
				// changed flag.
				return this._currentEjRoleId != this._persistedEjRoleId || this._currentName != this._persistedName || this._currentUseUserGroup != this._persistedUseUserGroup || this._currentUserGroup != this._persistedUserGroup || this._currentAccessMask != this._persistedAccessMask || this._currentAccessValues != this._persistedAccessValues || this._currentUseCategories != this._persistedUseCategories;
			}
		} // IsDirty
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePair = new ArgumentParameterCollection();

				// An insert sends every column, including the current key value.
				if(this.IsNew)
				{
					fieldValuePair[_tableInfo.EjRoleId] = S.Parameter(_currentEjRoleId);
					fieldValuePair[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePair[_tableInfo.UseUserGroup] = S.Parameter(_currentUseUserGroup, true);
					fieldValuePair[_tableInfo.UserGroup] = S.Parameter(_currentUserGroup);
					fieldValuePair[_tableInfo.AccessMask] = S.Parameter(_currentAccessMask);
					fieldValuePair[_tableInfo.AccessValues] = S.Parameter(_currentAccessValues);
					fieldValuePair[_tableInfo.UseCategories] = S.Parameter(_currentUseCategories, true);
				}
				else
				{
					// An UPDATE is addressed by the key, so a current key that differs from the
					// persisted one would be ambiguous and is refused.
					if(this._currentEjRoleId != this._persistedEjRoleId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjRole.EjRoleId) should be the same for an SQL UPDATE command!", true);
					}

					// Only changed columns are sent. Example: AccessMask edited from 0 to 5 with
					// nothing else changed yields a single AccessMask pair, and an unchanged
					// loaded row yields an empty collection.
					if(this._currentName != this._persistedName)
					{
						fieldValuePair[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if(this._currentUseUserGroup != this._persistedUseUserGroup)
					{
						fieldValuePair[_tableInfo.UseUserGroup] = S.Parameter(_currentUseUserGroup, true);
					}
					if(this._currentUserGroup != this._persistedUserGroup)
					{
						fieldValuePair[_tableInfo.UserGroup] = S.Parameter(_currentUserGroup);
					}
					if(this._currentAccessMask != this._persistedAccessMask)
					{
						fieldValuePair[_tableInfo.AccessMask] = S.Parameter(_currentAccessMask);
					}
					if(this._currentAccessValues != this._persistedAccessValues)
					{
						fieldValuePair[_tableInfo.AccessValues] = S.Parameter(_currentAccessValues);
					}
					if(this._currentUseCategories != this._persistedUseCategories)
					{
						fieldValuePair[_tableInfo.UseCategories] = S.Parameter(_currentUseCategories, true);
					}
				}
				return fieldValuePair;
			}
		} // InnerFieldValuePairs

		/// <summary>
		/// Read-only here; the key is set by loading, saving, SetPrimaryKey or an index's
		/// UpdateRow.
		/// </summary>
		public virtual int EjRoleId
		{
			get
			{
				return this._currentEjRoleId;
			}
		}

		public virtual string Name
		{
			get
			{
				return this._currentName;
			}
			set
			{
				// Assignment only stores the current value; dirtiness is worked out later by
				// comparing against the persisted value.
				if(this._currentName != value)
				{
					this._currentName = value;
				}
			}
		}

		public virtual short UseUserGroup
		{
			get
			{
				return this._currentUseUserGroup;
			}
			set
			{
				if(this._currentUseUserGroup != value)
				{
					this._currentUseUserGroup = value;
				}
			}
		}

		public virtual int UserGroup
		{
			get
			{
				return this._currentUserGroup;
			}
			set
			{
				if(this._currentUserGroup != value)
				{
					this._currentUserGroup = value;
				}
			}
		}

		public virtual int AccessMask
		{
			get
			{
				return this._currentAccessMask;
			}
			set
			{
				if(this._currentAccessMask != value)
				{
					this._currentAccessMask = value;
				}
			}
		}

		public virtual int AccessValues
		{
			get
			{
				return this._currentAccessValues;
			}
			set
			{
				if(this._currentAccessValues != value)
				{
					this._currentAccessValues = value;
				}
			}
		}

		public virtual short UseCategories
		{
			get
			{
				return this._currentUseCategories;
			}
			set
			{
				if(this._currentUseCategories != value)
				{
					this._currentUseCategories = value;
				}
			}
		}

		/// <summary>
		/// Copies the persisted values over the current ones, which drops unsaved edits and makes
		/// IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			this._currentEjRoleId = this._persistedEjRoleId;
			this._currentName = this._persistedName;
			this._currentUseUserGroup = this._persistedUseUserGroup;
			this._currentUserGroup = this._persistedUserGroup;
			this._currentAccessMask = this._persistedAccessMask;
			this._currentAccessValues = this._persistedAccessValues;
			this._currentUseCategories = this._persistedUseCategories;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The schema passed in replaces the row's own, so the reader's column indexes and this
			// row's field lookups stay aligned.
			this._tableInfo = (EjRoleTableInfo) tableInfo;
			// Each column is unboxed directly to its declared type, so the reader must return
			// exactly int, string or short for these columns.
			this._persistedEjRoleId = (int) reader[_tableInfo.EjRoleId];
			this._persistedName = (string) reader[_tableInfo.Name];
			this._persistedUseUserGroup = (short) reader[_tableInfo.UseUserGroup];
			this._persistedUserGroup = (int) reader[_tableInfo.UserGroup];
			this._persistedAccessMask = (int) reader[_tableInfo.AccessMask];
			this._persistedAccessValues = (int) reader[_tableInfo.AccessValues];
			this._persistedUseCategories = (short) reader[_tableInfo.UseCategories];
			// Loaded values go into the persisted set first, and Reset then mirrors them so a
			// freshly loaded row is clean.
			this.Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; IsNew stays true until a successful save copies the
			// key into the persisted set.
			this._currentEjRoleId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// After a successful insert or update the current values become the database
				// state, so IsDirty turns false and a row saved with a nonzero key stops reporting
				// IsNew. A failed save leaves both sets untouched so the edits can be retried.
				if(this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					this._persistedEjRoleId = this._currentEjRoleId;
					this._persistedName = this._currentName;
					this._persistedUseUserGroup = this._currentUseUserGroup;
					this._persistedUserGroup = this._currentUserGroup;
					this._persistedAccessMask = this._currentAccessMask;
					this._persistedAccessValues = this._currentAccessValues;
					this._persistedUseCategories = this._currentUseCategories;
				}
			}
			// The base handler runs whether or not the save succeeded.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator can replace a current value as well
			// as check it.
			rowValidator.ValidateField(ref this._currentEjRoleId, _tableInfo.EjRoleId);
			rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref this._currentUseUserGroup, _tableInfo.UseUserGroup);
			rowValidator.ValidateField(ref this._currentUserGroup, _tableInfo.UserGroup);
			rowValidator.ValidateField(ref this._currentAccessMask, _tableInfo.AccessMask);
			rowValidator.ValidateField(ref this._currentAccessValues, _tableInfo.AccessValues);
			rowValidator.ValidateField(ref this._currentUseCategories, _tableInfo.UseCategories);
		}

		/// <summary>
		/// Gets a row through a custom defined search, defined in the CustomSearch class.
		/// </summary>
		public static EjRoleRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync; runs the query and loads at
			// most one row.
			return query.ToEjRoleRow();
		}

		#region EjRoleRowIdxBase
		[ExcludeFromCodeCoverage]
		public abstract class EjRoleRowIdxBase : IdxBase<EjRoleTableInfo>
		{
			/// <summary>
			/// The implicit conversions run a synchronous database load, so assigning an index to a
			/// row or rows variable executes its query.
			/// </summary>
			public static implicit operator EjRoleRow(EjRoleRowIdxBase pThis)
			{
			    return pThis.ToEjRoleRow();
			}

			public static implicit operator EjRoleRows(EjRoleRowIdxBase pThis)
			{
			    return pThis.ToEjRoleRows();
			}

			/// <summary>
			/// Every index starts from the global EJ_ROLE schema, which rows created from it then
			/// share through the row constructor.
			/// </summary>
			protected EjRoleRowIdxBase() : base(TablesInfo.GetEjRoleTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public EjRoleTableInfo EjRoleTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}
			#region ToRow
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjRoleRow> ToEjRoleRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToEjRoleRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjRoleRow> ToEjRoleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the constructor so the row takes its schema from it;
				// RowLoadAsync then fills the row using the index's restriction.
				var row = (EjRoleRow)ClassFactory.Create(typeof(EjRoleRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjRoleRows> ToEjRoleRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToEjRoleRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EjRoleRows> ToEjRoleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is given this index and loads all rows that match its
				// restriction.
				var rows = new EjRoleRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public EjRoleRow ToEjRoleRow()
			{
				return ToEjRoleRow(null);
			}
			
			public EjRoleRow ToEjRoleRow(ITableRowLoadHandler handler)
			{
				// Same sequence as ToEjRoleRowAsync, blocking on RowLoad instead of awaiting.
				var row = (EjRoleRow)ClassFactory.Create(typeof(EjRoleRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			public EjRoleRows ToEjRoleRows()
			{
				return ToEjRoleRows(null);
			}
			
			public EjRoleRows ToEjRoleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new EjRoleRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}
		#endregion
		#region EjRoleRowIdx
		[ExcludeFromCodeCoverage]
		public abstract class EjRoleRowIdx : EjRoleRowIdxBase
		{
			protected EjRoleRowIdx()
			{
			}
		}
		#endregion
		#region Idx_EjRoleId
		/// <summary>
		/// Indexing class for row(s) in the table. From this class you are required to create query methods that populate the indexes properties (Column/Columns that has indices defined)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxEjRoleId : EjRoleRowIdx
		{
			/// <summary>
			/// The key this index searches for; it is also copied into a row by UpdateRow.
			/// </summary>
			int _ejRoleId = 0;
			public IdxEjRoleId(int ejRoleId)
			{
				this._ejRoleId = ejRoleId;
			}

			/// <summary>
			/// Writes the searched key into the row's current key only, leaving the persisted key
			/// as it was.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjRoleRow)baseRow)._currentEjRoleId = this._ejRoleId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Restriction is a single equality on the key column with the value sent as a
					// parameter.
					return this.TableInfo.EjRoleId.Equal(S.Parameter(this._ejRoleId));
				}
			}
		}
		#endregion
		#region CustomSearch
		/// <summary>
		/// Custom search class. From this class it is possible to define any conceivable search restriction.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjRoleRowIdx
		{
            /// <summary>
            /// A null restriction means the search has no condition of its own.
            /// </summary>
            Restriction _restriction; // for optional: where condition
            OrderBy _orderBy = null;

			public CustomSearch()
			{
				// An ordering object exists from construction, so callers can add sort columns
				// through OrderBy without creating one.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no fixed key, so nothing is copied into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

            protected override Restriction InnerRestriction
            {
                get
                {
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

            #region Open restriction
            public Restriction Restriction
            {
                get { return this._restriction; }
                // Setting this replaces any conditions built up by RestrictionAnd or
                // RestrictionOr.
                set { this._restriction = value; }
            }

            /// <summary>
            /// Gets the CustomSearchOrderBy used for this CustomSearch.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// This method is used by the CustomDataProvider and should not be called directly by user code.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is taken as it is, so calling RestrictionAnd or
                // RestrictionOr first has the same effect.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Conditions combine left to right in call order: And(a), And(b), Or(c)
                    // produces ((a And b) Or c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// This method is used by the CustomDataProvider and should not be called directly by user code.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd, joining with Or instead.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

            #endregion
		}
		#endregion

    }
    #region EjRoleRecordData
    /// <summary>
    /// A plain value holder for one role whose field defaults match the row's defaults, including
    /// -1 for UserGroup; no code shown here copies between it and EjRoleRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjRoleRecordData
    {
		public int EjRoleId = 0;
		public string Name = string.Empty;
		public short UseUserGroup = 0;
		public int UserGroup = -1;
		public int AccessMask = 0;
		public int AccessValues = 0;
		public short UseCategories = 0;
	}
    #endregion
}
