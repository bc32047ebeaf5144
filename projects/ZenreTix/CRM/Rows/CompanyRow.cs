/*
 * Maps one row of the Company table into memory, with a persisted copy of each column as last read
 * or saved and a current copy that holds pending edits. Loading fills the persisted set and copies
 * it into the current set. Edits change only the current set, and comparing the two sets drives
 * IsDirty and the column list for INSERT or UPDATE. A successful save copies current back to
 * persisted. The nested index classes describe how to find rows, either by CompanyId or by a free
 * restriction and ordering, and load them into CompanyRow or CompanyRows.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ParameterType;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using static ZenreTix.Data.SQL.PrivateSelect;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Typed row whose columns are exposed through typed properties, a string indexer, and
	/// permission-checked access to persisted values; it is excluded from coverage measurement.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CompanyRow : TableRowBase 
	{
		/// <summary>
		/// Describes the table and its columns; set in the constructor and replaced by the
		/// TableInfo passed to OnLoad, so field lookups always use the instance the row was last
		/// loaded with.
		/// </summary>
		private CompanyTableInfo _tableInfo;

		/// <summary>
		/// Persisted set: the values as last read in OnLoad or confirmed by OnSavedAsync. IsNew is
		/// derived from _persistedCompanyId alone.
		/// </summary>
		protected int _persistedCompanyId;  //PK
		protected int _persistedVersion;
		protected short _persistedRevision;
		protected int _persistedOwnerContactId;
		protected int _persistedDbContactId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Current set: the values the caller sees and edits; Reset copies persisted into it and
		/// OnSavedAsync copies it back.
		/// </summary>
		protected int _currentCompanyId;  //PK
		protected int _currentVersion;
		protected short _currentRevision;
		protected int _currentOwnerContactId;
		protected int _currentDbContactId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Read access by column name; the getter returns the current value, not the persisted one,
		/// while the setter always throws.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				
				// Names are normalised before matching, so "Owner_Contact_Id", "OwnerContactId"
				// and "ownercontactid" all reach the same case; any other name throws
				// ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "companyid":
						return CompanyId;
					case "version":
						return Version;
					case "revision":
						return Revision;
					case "ownercontactname":
						return OwnerContactName;
					case "ownerdepartmentname":
						return OwnerDepartmentName;
					case "ownercontactid":
						return OwnerContactId;
					case "dbcontactname":
						return DbContactName;
					case "dbdepartmentname":
						return DbDepartmentName;
					case "dbcontactid":
						return DbContactId;
					case "serialno":
						return SerialNo;
					case "extrainfo":
						return ExtraInfo;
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
			set
			{
				throw new SoException("It is not possible assign values to the read-only table Company.", true);
			}
		}

		/// <summary>
		/// Assigns a column by name through the typed setters. Each cast unboxes, so the boxed
		/// value must be exactly the column type: a boxed long for an int column throws
		/// InvalidCastException, and null for an int, short or DateTime column throws as well. The
		/// key column always throws.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "companyid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "version":
					Version = (int) value;
					return;
				case "revision":
					Revision = (short) value;
					return;
				case "ownercontactname":
					OwnerContactName = (string) value;
					return;
				case "ownerdepartmentname":
					OwnerDepartmentName = (string) value;
					return;
				case "ownercontactid":
					OwnerContactId = (int) value;
					return;
				case "dbcontactname":
					DbContactName = (string) value;
					return;
				case "dbdepartmentname":
					DbDepartmentName = (string) value;
					return;
				case "dbcontactid":
					DbContactId = (int) value;
					return;
				case "serialno":
					SerialNo = (string) value;
					return;
				case "extrainfo":
					ExtraInfo = (string) value;
					return;
				case "encryptedcheck":
					EncryptedCheck = (string) value;
					return;
				case "registered":
					Registered = (DateTime) value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					return;
				case "updated":
					Updated = (DateTime) value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					return;
				case "updatedcount":
					UpdatedCount = (short) value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value only if the field belongs to this table and the current
		/// field rights allow reading it; otherwise the type's empty value is returned (0,
		/// (short)0, string.Empty or DateTime.MinValue), so callers cannot tell a hidden value from
		/// a real zero.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Loaded rows accept only fields whose Parent equals this row's TableInfo by ==, while
			// new rows accept any field whose table IsSameTable reports as the same. A field from
			// another table returns null instead of throwing.
			if ((IsNew == false && field.Parent == TableInfo) || (IsNew == true && field.Parent.IsSameTable(TableInfo)))
			{ 
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "companyid":
						return _sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read) ? _persistedCompanyId : 0;
					case "version":
						return _sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read) ? _persistedVersion : 0;
					case "revision":
						return _sentries.FieldRight(_tableInfo.Revision).CanDo(EFieldRight.Read) ? _persistedRevision : (short) 0;
					case "ownercontactname":
						return _sentries.FieldRight(_tableInfo.OwnerContactName).CanDo(EFieldRight.Read) ? _persistedOwnerContactName : string.Empty;
					case "ownerdepartmentname":
						return _sentries.FieldRight(_tableInfo.OwnerDepartmentName).CanDo(EFieldRight.Read) ? _persistedOwnerDepartmentName : string.Empty;
					case "ownercontactid":
						return _sentries.FieldRight(_tableInfo.OwnerContactId).CanDo(EFieldRight.Read) ? _persistedOwnerContactId : 0;
					case "dbcontactname":
						return _sentries.FieldRight(_tableInfo.DbContactName).CanDo(EFieldRight.Read) ? _persistedDbContactName : string.Empty;
					case "dbdepartmentname":
						return _sentries.FieldRight(_tableInfo.DbDepartmentName).CanDo(EFieldRight.Read) ? _persistedDbDepartmentName : string.Empty;
					case "dbcontactid":
						return _sentries.FieldRight(_tableInfo.DbContactId).CanDo(EFieldRight.Read) ? _persistedDbContactId : 0;
					case "serialno":
						return _sentries.FieldRight(_tableInfo.SerialNo).CanDo(EFieldRight.Read) ? _persistedSerialNo : string.Empty;
					case "extrainfo":
						return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : string.Empty;
					case "encryptedcheck":
						return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Same table test and field rights as GetPersistedFieldValue, but unknown names fall
		/// through to false instead of throwing, so this can probe any field safely.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((IsNew == false && field.Parent == TableInfo) || (IsNew == true && field.Parent.IsSameTable(TableInfo)))
			{ 
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "companyid":
						return _sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read);
					case "version":
						return _sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read);
					case "revision":
						return _sentries.FieldRight(_tableInfo.Revision).CanDo(EFieldRight.Read);
					case "ownercontactname":
						return _sentries.FieldRight(_tableInfo.OwnerContactName).CanDo(EFieldRight.Read);
					case "ownerdepartmentname":
						return _sentries.FieldRight(_tableInfo.OwnerDepartmentName).CanDo(EFieldRight.Read);
					case "ownercontactid":
						return _sentries.FieldRight(_tableInfo.OwnerContactId).CanDo(EFieldRight.Read);
					case "dbcontactname":
						return _sentries.FieldRight(_tableInfo.DbContactName).CanDo(EFieldRight.Read);
					case "dbdepartmentname":
						return _sentries.FieldRight(_tableInfo.DbDepartmentName).CanDo(EFieldRight.Read);
					case "dbcontactid":
						return _sentries.FieldRight(_tableInfo.DbContactId).CanDo(EFieldRight.Read);
					case "serialno":
						return _sentries.FieldRight(_tableInfo.SerialNo).CanDo(EFieldRight.Read);
					case "extrainfo":
						return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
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
				}
			}

			return false;
		}

		/// <summary>
		/// Strings start as string.Empty and dates as DateTime.MinValue in both sets, so a freshly
		/// created row compares equal column by column and is not dirty until something is edited.
		/// </summary>
		protected string _persistedOwnerContactName = string.Empty;
		protected string _persistedOwnerDepartmentName = string.Empty;
		protected string _persistedDbContactName = string.Empty;
		protected string _persistedDbDepartmentName = string.Empty;
		protected string _persistedSerialNo = string.Empty;
		protected string _persistedExtraInfo = string.Empty;
		protected string _persistedEncryptedCheck = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected string _currentOwnerContactName = string.Empty;
		protected string _currentOwnerDepartmentName = string.Empty;
		protected string _currentDbContactName = string.Empty;
		protected string _currentDbDepartmentName = string.Empty;
		protected string _currentSerialNo = string.Empty;
		protected string _currentExtraInfo = string.Empty;
		protected string _currentEncryptedCheck = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		
		/// <summary>
		/// A null index falls back to the shared Company table description; otherwise the index's
		/// own TableInfo is used, so the row matches the columns the index queries.
		/// </summary>
		internal protected CompanyRow(CompanyRow.CompanyRowIdxBase idx) : base(idx) 
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetCompanyTableInfo();
			}
		}

		/// <summary>
		/// Builds the row through ClassFactory rather than new; whatever the factory returns must
		/// cast to CompanyRow or the cast throws.
		/// </summary>
		public static CompanyRow CreateNew()
		{
			return (CompanyRow)ClassFactory.Create(typeof(CompanyRow));
		}

		/// <summary>
		/// A null CompanyId in the reader means no row is present, and an empty new row is
		/// returned; it is new because its persisted key stays 0.
		/// </summary>
		public static CompanyRow GetFromReader(SoDataReader reader, CompanyTableInfo tableInfo)
		{
			CompanyRow row = CreateNew();

			if (reader[tableInfo.CompanyId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}
		
		/// <summary>
		/// The attribute asks the sync method generator to emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CompanyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCompanyRowAsync(cancellationToken);
		}

		/// <summary>
		/// Wraps the key in an IdxCompanyId and loads through it. If nothing matches, the result
		/// depends on RowLoadAsync.
		/// </summary>
		public static async Task<CompanyRow> GetFromIdxCompanyIdAsync(int companyId, CancellationToken cancellationToken = default)
		{
			IdxCompanyId query = new IdxCompanyId(companyId);
			return await query.ToCompanyRowAsync(cancellationToken);
		}

		
		public override TableInfo TableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}


		/// <summary>
		/// Typed alias of TableInfo that avoids a cast for callers who need Company specific column
		/// descriptions.
		/// </summary>
		public CompanyTableInfo CompanyTableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}
		

		/// <summary>
		/// Delegates all defaulting to RowDefaulter, passing this row and the chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Debug text built from the flags, the key and every non-empty current text column, each
		/// followed by ", ". A fresh row gives "Company [New] (0) ". A loaded row with key 7 and
		/// only SerialNo "A1" set gives "Company (7) A1, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string toString = "Company ";

			if (IsNew)
			{
				toString += "[New] ";
			}
			if (IsDirty)
			{
				toString += "[Dirty] ";
			}
			
			toString += "(" + CompanyId + ") ";

			if (_currentOwnerContactName != string.Empty)
			{
				toString += _currentOwnerContactName + ", ";
			}
			if (_currentOwnerDepartmentName != string.Empty)
			{
				toString += _currentOwnerDepartmentName + ", ";
			}
			if (_currentDbContactName != string.Empty)
			{
				toString += _currentDbContactName + ", ";
			}
			if (_currentDbDepartmentName != string.Empty)
			{
				toString += _currentDbDepartmentName + ", ";
			}
			if (_currentSerialNo != string.Empty)
			{
				toString += _currentSerialNo + ", ";
			}
			if (_currentExtraInfo != string.Empty)
			{
				toString += _currentExtraInfo + ", ";
			}
			if (_currentEncryptedCheck != string.Empty)
			{
				toString += _currentEncryptedCheck + ", ";
			}
			return toString;
		}

		/// <summary>
		/// Key value used to address this row in SQL, taken from the current key; Convert.ToInt32
		/// on an int returns it unchanged.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentCompanyId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.CompanyId;
			}
		}
		
		/// <summary>
		/// A row counts as new whenever its persisted key is 0, which covers rows never loaded and
		/// rows reset by SetRowAsNew.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return (_persistedCompanyId == 0);
			}
		}

		/// <summary>
		/// Turns a loaded row into an insert candidate. For a row loaded with key 42, persisted
		/// becomes 0 and current becomes -1, so IsNew and IsDirty are both true and the insert
		/// sends CompanyId -1. The other persisted columns are left as loaded.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedCompanyId = 0;
			_currentCompanyId = -1;
		}

		/// <summary>
		/// True if any column differs between the two sets. String columns compare by value, so
		/// assigning an equal string does not make the row dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentCompanyId != _persistedCompanyId || _currentVersion != _persistedVersion || _currentRevision != _persistedRevision || _currentOwnerContactName != _persistedOwnerContactName || _currentOwnerDepartmentName != _persistedOwnerDepartmentName || _currentOwnerContactId != _persistedOwnerContactId || _currentDbContactName != _persistedDbContactName || _currentDbDepartmentName != _persistedDbDepartmentName || _currentDbContactId != _persistedDbContactId || _currentSerialNo != _persistedSerialNo || _currentExtraInfo != _persistedExtraInfo || _currentEncryptedCheck != _persistedEncryptedCheck || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Column and value pairs for the next write. A new row sends every column, while an
		/// existing row sends only the columns whose current value differs from the persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection(); 

				if (IsNew)
				{
					fieldValuePairs[_tableInfo.CompanyId] = S.Parameter(_currentCompanyId);
					fieldValuePairs[_tableInfo.Version] = S.Parameter(_currentVersion);
					fieldValuePairs[_tableInfo.Revision] = S.Parameter(_currentRevision, true);
					fieldValuePairs[_tableInfo.OwnerContactName] = S.Parameter(_currentOwnerContactName);
					fieldValuePairs[_tableInfo.OwnerDepartmentName] = S.Parameter(_currentOwnerDepartmentName);
					fieldValuePairs[_tableInfo.OwnerContactId] = S.Parameter(_currentOwnerContactId);
					fieldValuePairs[_tableInfo.DbContactName] = S.Parameter(_currentDbContactName);
					fieldValuePairs[_tableInfo.DbDepartmentName] = S.Parameter(_currentDbDepartmentName);
					fieldValuePairs[_tableInfo.DbContactId] = S.Parameter(_currentDbContactId);
					fieldValuePairs[_tableInfo.SerialNo] = S.Parameter(_currentSerialNo);
					fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
					fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} 
				else
				{ 
					// An UPDATE is addressed by the key, so the current key must still equal the
					// persisted key; a changed key throws here, before any pairs are returned.
					if (_currentCompanyId != _persistedCompanyId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Company.CompanyId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentVersion != _persistedVersion)
					{
						fieldValuePairs[_tableInfo.Version] = S.Parameter(_currentVersion);
					}
					if (_currentRevision != _persistedRevision)
					{
						fieldValuePairs[_tableInfo.Revision] = S.Parameter(_currentRevision, true);
					}
					if (_currentOwnerContactName != _persistedOwnerContactName)
					{
						fieldValuePairs[_tableInfo.OwnerContactName] = S.Parameter(_currentOwnerContactName);
					}
					if (_currentOwnerDepartmentName != _persistedOwnerDepartmentName)
					{
						fieldValuePairs[_tableInfo.OwnerDepartmentName] = S.Parameter(_currentOwnerDepartmentName);
					}
					if (_currentOwnerContactId != _persistedOwnerContactId)
					{
						fieldValuePairs[_tableInfo.OwnerContactId] = S.Parameter(_currentOwnerContactId);
					}
					if (_currentDbContactName != _persistedDbContactName)
					{
						fieldValuePairs[_tableInfo.DbContactName] = S.Parameter(_currentDbContactName);
					}
					if (_currentDbDepartmentName != _persistedDbDepartmentName)
					{
						fieldValuePairs[_tableInfo.DbDepartmentName] = S.Parameter(_currentDbDepartmentName);
					}
					if (_currentDbContactId != _persistedDbContactId)
					{
						fieldValuePairs[_tableInfo.DbContactId] = S.Parameter(_currentDbContactId);
					}
					if (_currentSerialNo != _persistedSerialNo)
					{
						fieldValuePairs[_tableInfo.SerialNo] = S.Parameter(_currentSerialNo);
					}
					if (_currentExtraInfo != _persistedExtraInfo)
					{
						fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
					}
					if (_currentEncryptedCheck != _persistedEncryptedCheck)
					{
						fieldValuePairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldValuePairs;
			}
		}
		
		/// <summary>
		/// Read-only to callers. The current key changes only through SetPrimaryKey, SetRowAsNew,
		/// IdxCompanyId.UpdateRow or a load.
		/// </summary>
		public virtual int CompanyId
		{
			get { return _currentCompanyId; }
		}
		
		/// <summary>
		/// Internal setter that writes only when the value differs; it has no other side effect,
		/// and dirtiness is worked out later by comparing the two sets.
		/// </summary>
		public virtual int Version
		{
			get { return _currentVersion; }
			internal set
			{
				if (_currentVersion != value)
				{		
					_currentVersion = value;
				}
			}
		}
		
		public virtual short Revision
		{
			get { return _currentRevision; }
			internal set
			{
				if (_currentRevision != value)
				{		
					_currentRevision = value;
				}
			}
		}
		
		/// <summary>
		/// As with the other text columns, assigning null is stored as null; it then differs from
		/// string.Empty for IsDirty and for the ToString check.
		/// </summary>
		public virtual string OwnerContactName
		{
			get { return _currentOwnerContactName; }
			internal set
			{
				if (_currentOwnerContactName != value)
				{		
					_currentOwnerContactName = value;
				}
			}
		}
		
		public virtual string OwnerDepartmentName
		{
			get { return _currentOwnerDepartmentName; }
			internal set
			{
				if (_currentOwnerDepartmentName != value)
				{		
					_currentOwnerDepartmentName = value;
				}
			}
		}
		
		public virtual int OwnerContactId
		{
			get { return _currentOwnerContactId; }
			internal set
			{
				if (_currentOwnerContactId != value)
				{		
					_currentOwnerContactId = value;
				}
			}
		}
		
		public virtual string DbContactName
		{
			get { return _currentDbContactName; }
			internal set
			{
				if (_currentDbContactName != value)
				{		
					_currentDbContactName = value;
				}
			}
		}
		
		public virtual string DbDepartmentName
		{
			get { return _currentDbDepartmentName; }
			internal set
			{
				if (_currentDbDepartmentName != value)
				{		
					_currentDbDepartmentName = value;
				}
			}
		}
		
		public virtual int DbContactId
		{
			get { return _currentDbContactId; }
			internal set
			{
				if (_currentDbContactId != value)
				{		
					_currentDbContactId = value;
				}
			}
		}
		
		public virtual string SerialNo
		{
			get { return _currentSerialNo; }
			internal set
			{
				if (_currentSerialNo != value)
				{		
					_currentSerialNo = value;
				}
			}
		}
		
		public virtual string ExtraInfo
		{
			get { return _currentExtraInfo; }
			internal set
			{
				if (_currentExtraInfo != value)
				{		
					_currentExtraInfo = value;
				}
			}
		}
		
		public virtual string EncryptedCheck
		{
			get { return _currentEncryptedCheck; }
			internal set
			{
				if (_currentEncryptedCheck != value)
				{		
					_currentEncryptedCheck = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only, so a value that differs only in Kind counts as
		/// unchanged and does not make the row dirty.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			internal set
			{
				if (_currentRegistered != value)
				{		
					_currentRegistered = value;
				}
			}
		}
		
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			internal set
			{
				if (_currentRegisteredAssociateId != value)
				{		
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			internal set
			{
				if (_currentUpdated != value)
				{		
					_currentUpdated = value;
				}
			}
		}
		
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			internal set
			{
				if (_currentUpdatedAssociateId != value)
				{		
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as short, so values outside -32768..32767 cannot be held here.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			internal set
			{
				if (_currentUpdatedCount != value)
				{		
					_currentUpdatedCount = value;
				}
			}
		}
		
		/// <summary>
		/// Discards pending edits by copying every persisted value into the current set, after
		/// which IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentCompanyId = _persistedCompanyId;
			_currentVersion = _persistedVersion;
			_currentRevision = _persistedRevision;
			_currentOwnerContactName = _persistedOwnerContactName;
			_currentOwnerDepartmentName = _persistedOwnerDepartmentName;
			_currentOwnerContactId = _persistedOwnerContactId;
			_currentDbContactName = _persistedDbContactName;
			_currentDbDepartmentName = _persistedDbDepartmentName;
			_currentDbContactId = _persistedDbContactId;
			_currentSerialNo = _persistedSerialNo;
			_currentExtraInfo = _persistedExtraInfo;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		/// <summary>
		/// Expects a CompanyTableInfo and a reader whose columns have exactly the cast types; a
		/// mismatch throws InvalidCastException partway through, leaving some persisted fields
		/// updated and the current set untouched.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (CompanyTableInfo)tableInfo;

			_persistedCompanyId = (int) reader[_tableInfo.CompanyId];
			_persistedVersion = (int) reader[_tableInfo.Version];
			_persistedRevision = (short) reader[_tableInfo.Revision];
			_persistedOwnerContactName = (string) reader[_tableInfo.OwnerContactName];
			_persistedOwnerDepartmentName = (string) reader[_tableInfo.OwnerDepartmentName];
			_persistedOwnerContactId = (int) reader[_tableInfo.OwnerContactId];
			_persistedDbContactName = (string) reader[_tableInfo.DbContactName];
			_persistedDbDepartmentName = (string) reader[_tableInfo.DbDepartmentName];
			_persistedDbContactId = (int) reader[_tableInfo.DbContactId];
			_persistedSerialNo = (string) reader[_tableInfo.SerialNo];
			_persistedExtraInfo = (string) reader[_tableInfo.ExtraInfo];
			_persistedEncryptedCheck = (string) reader[_tableInfo.EncryptedCheck];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

			// Reset must run after all persisted fields are read, so the current set starts equal
			// to the loaded values and the row is not dirty.
			Reset();
		}
		
		/// <summary>
		/// Changes only the current key; the persisted key catches up in OnSavedAsync after a
		/// successful insert.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentCompanyId = primaryKey;
		}
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// After a successful insert or update, every current value becomes the persisted value, so
		/// the row is clean and no longer new. On failure nothing is copied, so the row stays dirty
		/// with its edits intact. The base handler runs after the copy.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{ 
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedCompanyId = _currentCompanyId;
					_persistedVersion = _currentVersion;
					_persistedRevision = _currentRevision;
					_persistedOwnerContactName = _currentOwnerContactName;
					_persistedOwnerDepartmentName = _currentOwnerDepartmentName;
					_persistedOwnerContactId = _currentOwnerContactId;
					_persistedDbContactName = _currentDbContactName;
					_persistedDbDepartmentName = _currentDbDepartmentName;
					_persistedDbContactId = _currentDbContactId;
					_persistedSerialNo = _currentSerialNo;
					_persistedExtraInfo = _currentExtraInfo;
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
		/// Every current column is passed by ref together with its field description, so the
		/// validator can replace the value held in the row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentCompanyId, _tableInfo.CompanyId);
			rowValidator.ValidateField(ref _currentVersion, _tableInfo.Version);
			rowValidator.ValidateField(ref _currentRevision, _tableInfo.Revision);
			rowValidator.ValidateField(ref _currentOwnerContactName, _tableInfo.OwnerContactName);
			rowValidator.ValidateField(ref _currentOwnerDepartmentName, _tableInfo.OwnerDepartmentName);
			rowValidator.ValidateField(ref _currentOwnerContactId, _tableInfo.OwnerContactId);
			rowValidator.ValidateField(ref _currentDbContactName, _tableInfo.DbContactName);
			rowValidator.ValidateField(ref _currentDbDepartmentName, _tableInfo.DbDepartmentName);
			rowValidator.ValidateField(ref _currentDbContactId, _tableInfo.DbContactId);
			rowValidator.ValidateField(ref _currentSerialNo, _tableInfo.SerialNo);
			rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Synchronous lookup from a CustomSearch, delegating to the search's own ToCompanyRow.
		/// </summary>
		public static CompanyRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToCompanyRow();
		}

		/// <summary>
		/// Shared base for Company lookups: holds the table description, loads one row or a
		/// collection, and converts implicitly to either.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CompanyRowIdxBase : IdxBase<CompanyTableInfo>
		{
			/// <summary>
			/// Each implicit conversion runs a full synchronous load, so converting the same index
			/// twice queries twice.
			/// </summary>
			public static implicit operator CompanyRow(CompanyRowIdxBase pThis)
			{
			    return pThis.ToCompanyRow();
			}

			public static implicit operator CompanyRows(CompanyRowIdxBase pThis)
			{
			    return pThis.ToCompanyRows();
			}

			/// <summary>
			/// Every index starts from the shared Company table description, which rows created
			/// from it then adopt.
			/// </summary>
			protected CompanyRowIdxBase() : base(TablesInfo.GetCompanyTableInfo()) {}

            [Obsolete("Use the inherited TableInfo property instead.")]
			public CompanyTableInfo CompanyTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CompanyRow> ToCompanyRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCompanyRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// The index passes itself to the row, so the row takes its TableInfo from the index
			/// before RowLoadAsync runs; a null handler is passed through unchanged.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]	
			public async Task<CompanyRow> ToCompanyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				CompanyRow row = (CompanyRow)ClassFactory.Create(typeof(CompanyRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CompanyRows> ToCompanyRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCompanyRowsAsync(null, cancellationToken);
			}
			
			[CreateSyncVersion(OmitNullableDirective = true)]	
			public async Task<CompanyRows> ToCompanyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is bound to this index and filled by RowsLoadAsync, with an
				// optional factory for per-row load handlers.
				CompanyRows rows = new CompanyRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			
			/// <summary>
			/// The explicit cast to ITableRowLoadHandler picks the handler overload when null is
			/// passed.
			/// </summary>
			public CompanyRow ToCompanyRow()
			{
				return ToCompanyRow((ITableRowLoadHandler)null);
			}
			
			public CompanyRow ToCompanyRow(ITableRowLoadHandler handler)
			{
				CompanyRow row = (CompanyRow)ClassFactory.Create(typeof(CompanyRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// The cast to ITableRowLoadHandlerFactory selects the factory overload when null is
			/// passed.
			/// </summary>
			public CompanyRows ToCompanyRows()
			{
				return ToCompanyRows((ITableRowLoadHandlerFactory)null);
			}
			
			public CompanyRows ToCompanyRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CompanyRows rows = new CompanyRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Intermediate abstract base from which the key lookup and the custom search derive.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CompanyRowIdx : CompanyRowIdxBase
		{
			protected CompanyRowIdx() {}
		}

		/// <summary>
		/// Lookup by primary key: the restriction matches CompanyId to the given value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCompanyId : CompanyRowIdx
		{
			private int _companyId;
			
			public IdxCompanyId(int companyId)
			{
				_companyId = companyId;
			}
			
			/// <summary>
			/// Writes the looked-up key into the row's current CompanyId; the cast throws if the
			/// row is not a CompanyRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((CompanyRow) baseRow)._currentCompanyId = _companyId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.CompanyId.Equal(S.Parameter(_companyId));
				}
			}
		}
		
		/// <summary>
		/// Lookup with a caller-built restriction and ordering. The restriction starts null and the
		/// ordering starts as an empty OrderBy from CreateOrderBy.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CompanyRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = CreateOrderBy();
			}
			
			/// <summary>
			/// Leaves the row as loaded, because a free search has no single key to copy into it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// no updates needed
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
			/// Replaces the whole restriction; setting null removes all filtering built so far.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// No setter: callers add sort terms to the OrderBy created in the constructor.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Starts the restriction when none exists, otherwise ANDs onto everything so far.
			/// Calls group from the left: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
			/// gives (a OR b) AND c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
	
			/// <summary>
			/// Same start rule as RestrictionAnd, but ORs the new term onto the whole restriction
			/// built so far.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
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
