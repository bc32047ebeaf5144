using System.CodeDom.Compiler;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Entity;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Statements;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Runtime;
using ZenreTix.CRM.Caching;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;


#pragma warning disable 0618  // Ignore deprecation warnings

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class DataRightRow : TableRowBase
	{
		private ZenreTix.CRM.Data.DataRightTableInfo _tableInfo;
		
		/// <summary>
		/// The persisted values of a DataRightRow.
		/// </summary>
		protected int _persistedDataRightId;
		protected int _persistedRoleId;
		protected short _persistedTableId;
		protected int _persistedFieldId;
		protected short _persistedRelationToOwner;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		/// <summary>
		/// The current values of a DataRightRow.
		/// </summary>
		protected int _currentDataRightId;
		protected int _currentRoleId;
		protected short _currentTableId;
		protected int _currentFieldId;
		protected short _currentRelationToOwner;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		/// <summary>
		/// Returns the value of any column in the DataRightRow via its column name.
		///
		/// Note: For setting values by name, use the method <see cref="TableRowBase.SetValue(string, object)" /> instead.
		/// </summary>
		/// <param name="fieldName">Name of the column</param>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched without regard to case and with underscores removed, so
				// "Data_Right_Id" and "DATARIGHTID" both reach the same column.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "datarightid":
						return DataRightId;
					case "roleid":
						return RoleId;
					case "tableid":
						return TableId;
					case "fieldid":
						return FieldId;
					case "relationtoowner":
						return RelationToOwner;
					case "crud":
						return CRUD;
					case "encryptedcheck":
						return EncryptedCheck;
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
			// Note: Use TableRowBase.SetValue(string, object) instead!
			set
			{
				// Each case unboxes to the exact column type. For example, a boxed int given for a
				// short column such as TableId throws InvalidCastException, and a null value
				// throws for the value-type columns.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "datarightid":
						// The key can only be set when loading, through SetPrimaryKey or through
						// IdxDataRightId.UpdateRow. This keeps the persisted and current keys in
						// step for UPDATE.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "roleid":
						RoleId = (int)value;
						break;
					case "tableid":
						TableId = (short)value;
						break;
					case "fieldid":
						FieldId = (int)value;
						break;
					case "relationtoowner":
						RelationToOwner = (short)value;
						break;
					case "crud":
						CRUD = (string)value;
						break;
					case "encryptedcheck":
						EncryptedCheck = (string)value;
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
		/// Internal infrastructure method used for setting values by field name.
		/// </summary>
		/// <param name="fieldName">Field name</param>
		/// <param name="value">New value</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This repeats the setter of the indexer above. A column added to one switch must be
			// added to the other switches as well.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "datarightid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "roleid":
					RoleId = (int)value;
					break;
				case "tableid":
					TableId = (short)value;
					break;
				case "fieldid":
					FieldId = (int)value;
					break;
				case "relationtoowner":
					RelationToOwner = (short)value;
					break;
				case "crud":
					CRUD = (string)value;
					break;
				case "encryptedcheck":
					EncryptedCheck = (string)value;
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
		
		/// <summary>
		/// Public method for retrieving the persisted value of the given field.
		/// </summary>
		/// <param name="field">The field.</param>
		/// <returns>The persisted value. Returns null if the field is not part of the row.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row accepts only a field whose Parent is this exact TableInfo instance.
			// A new row accepts any TableInfo for the same table. Fields of other tables give null
			// rather than an exception.
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "datarightid":
						// Without read rights the type's default is returned: 0, empty string or
						// DateTime.MinValue. That cannot be told apart from a stored default, so
						// call IsPersistedFieldValueKnown first when the difference matters.
						return _sentries.FieldRight(_tableInfo.DataRightId).CanDo(EFieldRight.Read) ? _persistedDataRightId : default(int);
					case "roleid":
						return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read) ? _persistedRoleId : default(int);
					case "tableid":
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : default(short);
					case "fieldid":
						return _sentries.FieldRight(_tableInfo.FieldId).CanDo(EFieldRight.Read) ? _persistedFieldId : default(int);
					case "relationtoowner":
						return _sentries.FieldRight(_tableInfo.RelationToOwner).CanDo(EFieldRight.Read) ? _persistedRelationToOwner : default(short);
					case "crud":
						return _sentries.FieldRight(_tableInfo.CRUD).CanDo(EFieldRight.Read) ? _persistedCRUD : string.Empty;
					case "encryptedcheck":
						return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Public method for checking the availability of the persisted value of the given field.
		/// </summary>
		/// <param name="field">The field.</param>
		/// <returns>True if the persisted value is known; False if not.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test and the same read rights as GetPersistedFieldValue. A false
			// result means the value from that method is a placeholder.
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "datarightid":
						return _sentries.FieldRight(_tableInfo.DataRightId).CanDo(EFieldRight.Read);
					case "roleid":
						return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read);
					case "tableid":
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
					case "fieldid":
						return _sentries.FieldRight(_tableInfo.FieldId).CanDo(EFieldRight.Read);
					case "relationtoowner":
						return _sentries.FieldRight(_tableInfo.RelationToOwner).CanDo(EFieldRight.Read);
					case "crud":
						return _sentries.FieldRight(_tableInfo.CRUD).CanDo(EFieldRight.Read);
					case "encryptedcheck":
						return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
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
						// An unknown name gives false here, while GetPersistedFieldValue throws
						// for the same name.
						break;
				}
			}
			return false;
		}
		protected string _persistedCRUD = string.Empty;
		protected string _persistedEncryptedCheck = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _currentCRUD = string.Empty;
		protected string _currentEncryptedCheck = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// Constructor
		/// </summary>
		internal protected DataRightRow(DataRightRowIdxBase idx) : base(idx)
		{
			// A search object supplies its own table info. Without one, the shared DataRight table
			// info is used.
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			}
			else {
				_tableInfo = TablesInfo.GetDataRightTableInfo();
			}
		}
		
		/// <summary>
		/// Creates a new DataRightRow.
		/// </summary>
		public static DataRightRow CreateNew()
		{
			// Rows are made through the class factory, so a registered subclass may be returned.
			return (DataRightRow)ClassFactory.Create(typeof(DataRightRow));
		}

		/// <summary>
		/// Gets DataRightRow from a reader.
		/// </summary>
		/// <param name="reader">Reader with the DataRightRow row</param>
		/// <param name="tableInfo">TableInfo for the DataRight table</param>
		/// <returns>A new DataRightRow</returns>
		public static DataRightRow GetFromReader(SoDataReader reader, DataRightTableInfo tableInfo)
		{
			DataRightRow row = CreateNew();
			
			// When the key column in the reader is null, for example from an outer join with no
			// match, an empty new row is returned instead of a loaded one.
			if (reader[tableInfo.DataRightId] != null) {
				row.Load(reader, tableInfo);
			}
			
			return row;
		}
		
		/// <summary>
		/// Gets an instance of DataRightRow via a custom query.
		/// </summary>
		/// <param name="query">The query that defines the search</param>
		/// <returns>A new DataRightRow</returns>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public async static Task<DataRightRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The synchronous twin of this method is generated from it, so changes belong in this
			// async version.
			return await query.ToDataRightRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets an instance of DataRightRow from the table's primary key.
		/// </summary>
		/// <returns>A new DataRightRow</returns>
		public async static Task<DataRightRow> GetFromIdxDataRightIdAsync(int dataRightId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxDataRightId query = new IdxDataRightId(dataRightId);
            return await query.ToDataRightRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Gets an instance of DataRightRow from a unique index.
		/// </summary>
		/// <returns>A new DataRightRow</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<DataRightRow> GetFromIdxRoleIdTableIdFieldIdRelationToOwnerAsync(int roleId, short tableId, int fieldId, short relationToOwner, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxRoleIdTableIdFieldIdRelationToOwner query = new IdxRoleIdTableIdFieldIdRelationToOwner(roleId, tableId, fieldId, relationToOwner);
            return await query.ToDataRightRowAsync(cancellationToken);
		}
	
		/// <summary>
		/// Gets the table info for this particular TableRow.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the DataRightTableInfo for the DataRightRow.
		/// </summary>
		public DataRightTableInfo DataRightTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Sets default values for all flagged fields
		/// </summary>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
	
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string representation of the current object</returns>
		public override string ToString()
		{
			string res = "DataRight ";
			if (IsNew) {
				res += "[New] ";
			}
			if (IsDirty) {
				res += "[Dirty] ";
			}
			
			res += "(" + DataRightId.ToString() + ") ";
			
			// Empty CRUD and check strings are left out. A new, unchanged row prints as "DataRight
			// [New] (0) ".
			if (_currentCRUD != string.Empty ) {
				res += _currentCRUD + ", ";
			}
			if (_currentEncryptedCheck != string.Empty ) {
				res += _currentEncryptedCheck + ", ";
			}
			return res;
		}

		/// <summary>
		/// Overrides the base PrimaryKeyValue in order to cast the primary key from String to the actual type.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key is passed as an int parameter to match the int key column.
			get { return S.Parameter(Convert.ToInt32(_currentDataRightId)); }
		}

		/// <summary>
		/// The primary key field for the row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.DataRightId;
			}
		}

		/// <summary>
		/// Indicates whether the row is a newly created row if true; false if not.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new only while its persisted key is still 0, so 0 must never be
				// a stored key. A row loaded with any other key is treated as existing, and its
				// save sends only the changed columns.
				return _persistedDataRightId == default(int);
			}
		}

		/// <summary>
		/// Forces the row to be a newly created row.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedDataRightId = default(int);
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true even
			// when no other value differs, so a row forced to be new is still written on the next
			// save.
			_currentDataRightId = -1;		// Used to force an Update if same PK
		}

		/// <summary>
		/// Indicates whether the row is changed if true; false if not.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentDataRightId != _persistedDataRightId ||
					   _currentRoleId != _persistedRoleId ||
					   _currentTableId != _persistedTableId ||
					   _currentFieldId != _persistedFieldId ||
					   _currentRelationToOwner != _persistedRelationToOwner ||
					   _currentCRUD != _persistedCRUD ||
					   _currentEncryptedCheck != _persistedEncryptedCheck ||
					   _currentRegistered != _persistedRegistered ||
					   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					   _currentUpdated != _persistedUpdated ||
					   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					   _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Returns Parameters for all fields which must be inserted/updated and its values.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				// An insert sends every column, including unchanged defaults such as empty strings
				// and DateTime.MinValue. An update sends only the columns whose current value
				// differs from the persisted one, so an unchanged row gives an empty collection.
				if (IsNew) {
					pairs[_tableInfo.DataRightId] = S.Parameter(_currentDataRightId);
					pairs[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
					// The short columns are passed with the extra true argument in every place
					// they are written or searched on. Keep that matching when adding a short
					// column.
					pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					pairs[_tableInfo.FieldId] = S.Parameter(_currentFieldId);
					pairs[_tableInfo.RelationToOwner] = S.Parameter(_currentRelationToOwner, true);
					pairs[_tableInfo.CRUD] = S.Parameter(_currentCRUD);
					pairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} else {
					// In SQL it is possible to UPDATE a PK, but it is not allowed here,
					// since other objects holding the row would no longer be able to find it.
					if(_currentDataRightId != _persistedDataRightId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. DataRight.DataRightId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentRoleId != _persistedRoleId) {
						pairs[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
					}
					if (_currentTableId != _persistedTableId) {
						pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					}
					if (_currentFieldId != _persistedFieldId) {
						pairs[_tableInfo.FieldId] = S.Parameter(_currentFieldId);
					}
					if (_currentRelationToOwner != _persistedRelationToOwner) {
						pairs[_tableInfo.RelationToOwner] = S.Parameter(_currentRelationToOwner, true);
					}
					if (_currentCRUD != _persistedCRUD) {
						pairs[_tableInfo.CRUD] = S.Parameter(_currentCRUD);
					}
					if (_currentEncryptedCheck != _persistedEncryptedCheck) {
						pairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					}
					if (_currentRegistered != _persistedRegistered) {
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated) {
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount) {
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return pairs;
			}
		}

		/// <summary>
		/// Returns the current value of DataRightId
		/// </summary>
		public virtual int DataRightId
		{
			get
			{
				return _currentDataRightId;
			}
			// Intentional no setter... It's an Identity field.
		}

		/// <summary>
		/// Gets and sets the current value of RoleId
		/// </summary>
		public virtual int RoleId
		{
			get
			{
				return _currentRoleId;
			}

			set
			{
				// No change flag is kept. Dirtiness comes only from comparing current and
				// persisted values, so setting a column back to its loaded value makes the row
				// clean again.
				if (_currentRoleId != value) {
					_currentRoleId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of TableId
		/// </summary>
		public virtual short TableId
		{
			get
			{
				return _currentTableId;
			}

			set
			{
				if (_currentTableId != value) {
					_currentTableId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of FieldId
		/// </summary>
		public virtual int FieldId
		{
			get
			{
				return _currentFieldId;
			}

			set
			{
				if (_currentFieldId != value) {
					_currentFieldId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of RelationToOwner
		/// </summary>
		public virtual short RelationToOwner
		{
			get
			{
				return _currentRelationToOwner;
			}

			set
			{
				if (_currentRelationToOwner != value) {
					_currentRelationToOwner = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of CRUD
		/// </summary>
		public virtual string CRUD
		{
			get
			{
				return _currentCRUD;
			}

			set
			{
				// Strings are compared by value, so assigning an equal string counts as no change.
				if (_currentCRUD != value) {
					_currentCRUD = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of EncryptedCheck
		/// </summary>
		public virtual string EncryptedCheck
		{
			get
			{
				return _currentEncryptedCheck;
			}

			set
			{
				if (_currentEncryptedCheck != value) {
					_currentEncryptedCheck = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of Registered
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}

			set
			{
				if (_currentRegistered != value) {
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of RegisteredAssociateId
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}

			set
			{
				if (_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of Updated
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}

			set
			{
				if (_currentUpdated != value) {
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of UpdatedAssociateId
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}

			set
			{
				if (_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the current value of UpdatedCount
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}

			set
			{
				if (_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Copies the persisted values to the current values.
		/// </summary>
		protected override void Reset()
		{
			_currentDataRightId = _persistedDataRightId;
			_currentRoleId = _persistedRoleId;
			_currentTableId = _persistedTableId;
			_currentFieldId = _persistedFieldId;
			_currentRelationToOwner = _persistedRelationToOwner;
			_currentCRUD = _persistedCRUD;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Copies the values from a SoDataReader.
		/// </summary>
		/// <param name="reader">Reader that must be copied</param>
		/// <param name="tableInfo">Information about the DataRight table.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one used for the read, which matters for the
			// reference test in GetPersistedFieldValue.
			_tableInfo = (DataRightTableInfo)tableInfo;
			// The casts unbox the reader values directly, so each column must come back with
			// exactly its mapped type.
			_persistedDataRightId = (int)reader[_tableInfo.DataRightId];
			_persistedRoleId = (int)reader[_tableInfo.RoleId];
			_persistedTableId = (short)reader[_tableInfo.TableId];
			_persistedFieldId = (int)reader[_tableInfo.FieldId];
			_persistedRelationToOwner = (short)reader[_tableInfo.RelationToOwner];
			_persistedCRUD = (string)reader[_tableInfo.CRUD];
			_persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copying the loaded values into the current ones leaves a freshly loaded row not
			// dirty.
			Reset();
		}
		
		/// <summary>
		/// Sets the primary key. Should only be used by InternalRowCore.
		/// </summary>
		/// <param name="primaryKey">The new primary key value.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentDataRightId = primaryKey;
		}
		
		/// <summary>
		/// Executes before the row is saved
		/// </summary>
		/// <param name="batchSave">Current BatchSave command.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Executes after the row has been saved
		/// </summary>
		/// <param name="bSucceeded">True if transaction succeeds; False if it is rolled back</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Current values become the persisted ones only after a successful insert or update.
			// After a rollback the row keeps its old persisted values and stays dirty, so the same
			// changes can be saved again.
			if (bSucceeded) {
				// Other statement kinds leave the persisted values as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
						_persistedDataRightId = _currentDataRightId;
						_persistedRoleId = _currentRoleId;
						_persistedTableId = _currentTableId;
						_persistedFieldId = _currentFieldId;
						_persistedRelationToOwner = _currentRelationToOwner;
						_persistedCRUD = _currentCRUD;
						_persistedEncryptedCheck = _currentEncryptedCheck;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Validates all fields in the row.
		/// </summary>
		/// <param name="rowValidator">Validator containing any existing validation errors.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator may change the current values.
			// Such a change can make the row dirty.
			rowValidator.ValidateField(ref _currentDataRightId, _tableInfo.DataRightId);
			rowValidator.ValidateField(ref _currentRoleId, _tableInfo.RoleId);
			rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
			rowValidator.ValidateField(ref _currentFieldId, _tableInfo.FieldId);
			rowValidator.ValidateField(ref _currentRelationToOwner, _tableInfo.RelationToOwner);
			rowValidator.ValidateField(ref _currentCRUD, _tableInfo.CRUD);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
				

		/// <summary>
		/// Gets an instance of DataRightRow via a custom query.
		/// </summary>
		/// <param name="query">The query that defines the search</param>
		/// <returns>A new DataRightRow</returns>
		public static DataRightRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToDataRightRow();
		}
		
		/// <summary>
		/// Base class for all search operations.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DataRightRowIdxBase : IdxBase<DataRightTableInfo>
		{
			public static implicit operator DataRightRow(DataRightRowIdxBase pThis)
			{
			    return pThis.ToDataRightRow();
			}

			public static implicit operator DataRightRows(DataRightRowIdxBase pThis)
			{
			    return pThis.ToDataRightRows();
			}

			/// <summary>
			/// Every search is bound to the shared DataRight table info.
			/// </summary>
			protected DataRightRowIdxBase() : base(TablesInfo.GetDataRightTableInfo() )
			{
			}

			/// <summary>
			/// Gets the TableInfo for the DataRightRow.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public DataRightTableInfo DataRightTableInfo
			{
				get { return TableInfo; }
			}
			
			/// <summary>
			/// Converts the query to a DataRightRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<DataRightRow> ToDataRightRowAsync(CancellationToken cancellationToken=default(CancellationToken))
			{
                // A null handler loads the row without any load overrides.
                return await ToDataRightRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			
			/// <summary>
			/// Converts the query to a DataRightRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<DataRightRow> ToDataRightRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken=default(CancellationToken))
			{
				// The search object is handed to the row's constructor, so the row takes its table
				// info from this search.
				DataRightRow row = (DataRightRow)ClassFactory.Create(typeof(DataRightRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<DataRightRows> ToDataRightRowsAsync(CancellationToken cancellationToken=default(CancellationToken))
			{
				return await ToDataRightRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<DataRightRows> ToDataRightRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken=default(CancellationToken))
			{
				// The rows collection runs this same search for each load.
				DataRightRows rows = new DataRightRows(this);
				
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				
				return rows;
			}
			
			/// <summary>
			/// Converts the query to a DataRightRow.
			/// </summary>
			public DataRightRow ToDataRightRow()
			{
				return ToDataRightRow((ITableRowLoadHandler)null);
			}
			
			/// <summary>
			/// Converts the query to a DataRightRow using a specific handler.
			/// </summary>
			/// <param name="handler">Handler to use for row load overrides</param>
			public DataRightRow ToDataRightRow(ITableRowLoadHandler handler)
			{
				DataRightRow row = (DataRightRow)ClassFactory.Create(typeof(DataRightRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}
			
			public DataRightRows ToDataRightRows()
			{
				return ToDataRightRows((ITableRowLoadHandlerFactory)null);
			}
			
			public DataRightRows ToDataRightRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				DataRightRows rows = new DataRightRows(this);
				
				rows.RowsLoad(tableRowHandlerFactory);
				
				return rows;
			}
		}
		
		/// <summary>
		/// Generic search class that can be used to do Custom search or inherit from
		/// to implement standard searches.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DataRightRowIdx : DataRightRowIdxBase
		{
			protected DataRightRowIdx() : base()
			{
			}
		}

		
		/// <summary>
		/// This idx is intended for searching only one row.
		/// It hits either a primary index (the most efficient) or a unique index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxDataRightId : DataRightRowIdx
		{
			private int _dataRightId;		
		
			public IdxDataRightId(int dataRightId)
			{
				_dataRightId = dataRightId;
			}

			/// <summary>
			/// A row the key search does not find still gets the searched key as its current value.
			/// Its persisted key stays 0, so it remains new.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DataRightRow row = (DataRightRow)baseRow;
				row._currentDataRightId = _dataRightId;
			}
		
			protected override Restriction InnerRestriction
			{
				get
				{
					return
						TableInfo.DataRightId.Equal(S.Parameter(_dataRightId))
					;
				}
			}
		}
		
		
		/// <summary>
		/// This idx is intended for searching only one row.
		/// It hits either a primary index (the most efficient) or a unique index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxRoleIdTableIdFieldIdRelationToOwner : DataRightRowIdx
		{
			private int _roleId;		
			private short _tableId;		
			private int _fieldId;		
			private short _relationToOwner;		
		
			public IdxRoleIdTableIdFieldIdRelationToOwner(int roleId, short tableId, int fieldId, short relationToOwner)
			{
				_roleId = roleId;
				_tableId = tableId;
				_fieldId = fieldId;
				_relationToOwner = relationToOwner;
			}

			/// <summary>
			/// When no row is found, the four unique-key values are written into the current
			/// values. Saving such a row then inserts one with that role, table, field and owner
			/// relation.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DataRightRow row = (DataRightRow)baseRow;
				row._currentRoleId = _roleId;
				row._currentTableId = _tableId;
				row._currentFieldId = _fieldId;
				row._currentRelationToOwner = _relationToOwner;
			}
		
			protected override Restriction InnerRestriction
			{
				get
				{
					// All four columns must match, so at most one row can come back for a given
					// combination.
					return
						TableInfo.RoleId.Equal(S.Parameter(_roleId))
						.And(TableInfo.TableId.Equal(S.Parameter(_tableId, true)))
						.And(TableInfo.FieldId.Equal(S.Parameter(_fieldId)))
						.And(TableInfo.RelationToOwner.Equal(S.Parameter(_relationToOwner, true)))
					;
				}
			}
		}
		
		
		/// <summary>
		/// Generic custom search that can be used to do custom queries.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DataRightRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// The restriction starts as null, which leaves the search without any restriction
			/// until one is set.
			/// </summary>
			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no fixed key, so a row it does not find is left untouched.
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

			/// <summary>
			/// Gets and sets the current restriction.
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
			/// Gets the OrderBy collection.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Combines the current restriction with the new with an ANDing operation.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is taken as it stands, whether it is added with And
				// or with Or.
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Combines the current restriction with the new with an ORing operation.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else {
					// Combining applies to the whole restriction built so far. For example,
					// And(a), then And(b), then Or(c) gives (a AND b) OR c.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
			
		}
		
	}
}
#pragma warning restore 0618
