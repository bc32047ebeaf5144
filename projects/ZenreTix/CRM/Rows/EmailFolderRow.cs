/*
 * Represents one email folder table row and keeps two copies of every column: persisted values as
 * last loaded or saved, and current values edited through the properties. A row is built with an
 * index (IdxEmailFolderId or CustomSearch) or with none, and that choice sets its table info.
 * Loading fills the persisted copy in OnLoad, and Reset mirrors it into the current copy. IsDirty
 * and InnerFieldValuePairs compare the two copies, so an insert sends every column and an update
 * sends only the changed ones. OnSavedAsync then copies current into persisted, and per-field read
 * rights decide what GetPersistedFieldValue reveals.
 */
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Helpers;
using ZenreTix.Util.AsyncHelpers;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class EmailFolderRow : TableRowBase
	{
		#region TableInfo

		/// <summary>
		/// Supplies the column descriptors for every field lookup. It comes from the index or from
		/// TablesInfo at construction, and OnLoad replaces it with the reader's table info.
		/// </summary>
		private EmailFolderTableInfo _tableInfo;

		#endregion

		#region Constructors

		/// <summary>
		/// A null index falls back to the table info from TablesInfo, so a row built without an
		/// index still has column descriptors to work with.
		/// </summary>
		internal protected EmailFolderRow (EmailFolderRowIdxBase idx)
			: base(idx)
		{
			if (idx != null) 
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetEmailFolderTableInfo ();
		}

		/// <summary>
		/// Builds the row through the class factory rather than the constructor. The result is cast
		/// to EmailFolderRow, so the factory has to return that type or a subclass.
		/// </summary>
		public static EmailFolderRow CreateNew()
		{
			return (EmailFolderRow) ZenreTix.Factory.ClassFactory.Create(typeof(EmailFolderRow));
		}

		public static EmailFolderRow GetFromReader (SoDataReader reader, EmailFolderTableInfo tableInfo)
		{
			EmailFolderRow row = CreateNew();
			// The row is loaded only when the reader's primary key column is non-null. Otherwise
			// the caller gets a blank row whose persisted id stays 0, so IsNew is true.
			if (reader [tableInfo.EmailFolderId] != null)
				row.Load (reader, tableInfo);
			return row;
		}

		#endregion

		#region Async methods


        /// <summary>
        /// Runs the caller-built search and returns the single row it loads. The attribute asks for
        /// a synchronous version to be generated alongside this one.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<EmailFolderRow> GetFromCustomSearchAsync (EmailFolderRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default (CancellationToken))
		{
			return await query.ToEmailFolderRowAsync(cancellationToken).ConfigureAwait (false);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<EmailFolderRow> GetFromIdxEmailFolderIdAsync (int emailFolderId, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a primary-key index for the given id and loads the matching row through it.
			IdxEmailFolderId query = new IdxEmailFolderId(emailFolderId);
			return await query.ToEmailFolderRowAsync(cancellationToken);
		}

		#endregion

		#region Properties

		override public TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		
		/// <summary>
		/// Returns the same object as TableInfo, typed so callers can reach the email folder column
		/// descriptors directly.
		/// </summary>
		public EmailFolderTableInfo EmailFolderTableInfo
		{
			get { return _tableInfo; }
		}

		public async override Task SetDefaultsAsync (DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default (CancellationToken))
		{
			// Default values are chosen entirely by RowDefaulter under the given strategy. This
			// row only passes itself in.
			await RowDefaulter.SetDefaultsAsync (this, strategy, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Describes the row for debugging, and empty name or separator parts are left out. For
		/// example, a row after SetRowAsNew with Name "Inbox" and no separator gives "EmailFolder
		/// [New] [Dirty] (-1) Inbox, ", keeping the trailing comma.
		/// </summary>
		override public string ToString ()
		{
			string str = "EmailFolder ";
			if (IsNew)
				str += "[New] ";
			if (IsDirty)
				str += "[Dirty] ";
			str += "(" + EmailFolderId + ") ";
			if (_currentName != string.Empty)
				str += _currentName + ", ";
			if (_currentFolderSeparator != string.Empty)
				str += _currentFolderSeparator + ", ";

			return str;
		}

		#region FieldValueByFieldName 
		public override object this [string fieldName] 
		{ 
			get
			{
				// Matching ignores case and underscores, so "Parent_Folder_Id", "ParentFolderId"
				// and "parentfolderid" all reach the same case. Reads return the current value
				// boxed, and an unknown name throws ArgumentException.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "emailfolderid":
						return this.EmailFolderId;
					case "accountid":
						return this.AccountId;
					case "parentfolderid":
						return this.ParentFolderId;
					case "name":
						return this.Name;
					case "attributes":
						return this.Attributes;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					case "folderseparator":
						return this.FolderSeparator;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			} 
			set
			{
				// Each value is unboxed with a direct cast, so it must already be the column's
				// exact type. A boxed long given for AccountId, for instance, throws
				// InvalidCastException.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "emailfolderid":
						// The primary key can't be assigned by name. It changes only through
						// SetPrimaryKey, loading, an index's UpdateRow or SetRowAsNew.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
					case "accountid":
						this.AccountId = (int)value;
						break;
					case "parentfolderid":
						this.ParentFolderId = (int)value;
						break;
					case "name":
						this.Name = (string)value;
						break;
					case "attributes":
						this.Attributes = (int)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					case "folderseparator":
						this.FolderSeparator = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		#endregion


		/// <summary>
		/// Follows the same name normalisation and exact-type casting rules as the indexer setter,
		/// and it also refuses the primary key.
		/// </summary>
		protected override void InternalSetValue (string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "emailfolderid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
				case "accountid":
					this.AccountId = (int)value;
					break;
				case "parentfolderid":
					this.ParentFolderId = (int)value;
					break;
				case "name":
					this.Name = (string)value;
					break;
				case "attributes":
					this.Attributes = (int)value;
					break;
				case "registered":
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				case "folderseparator":
					this.FolderSeparator = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		public override object GetPersistedFieldValue (ZenreTix.Data.SQL.FieldInfo field)
		{
			// For a saved row, the field's parent must equal this row's TableInfo. For a new row,
			// any field from the same table is accepted. If neither holds, null is returned
			// instead of a value.
			if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable (TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "emailfolderid":
						// Without read rights on a column, the caller gets that type's default (0,
						// empty string or DateTime.MinValue) instead of the stored value. A caller
						// can't tell that apart from a real default, so IsPersistedFieldValueKnown
						// exists to ask.
						return _sentries.FieldRight(_tableInfo.EmailFolderId).CanDo(EFieldRight.Read) 
							? _persistedEmailFolderId : (int)0;
					case "accountid":
						return _sentries.FieldRight(_tableInfo.AccountId).CanDo(EFieldRight.Read) 
							? _persistedAccountId : (int)0;
					case "parentfolderid":
						return _sentries.FieldRight(_tableInfo.ParentFolderId).CanDo(EFieldRight.Read) 
							? _persistedParentFolderId : (int)0;
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) 
							? _persistedName : (string)string.Empty;
					case "attributes":
						return _sentries.FieldRight(_tableInfo.Attributes).CanDo(EFieldRight.Read) 
							? _persistedAttributes : (int)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) 
							? _persistedRegistered : (DateTime)DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) 
							? _persistedRegisteredAssociateId : (int)0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) 
							? _persistedUpdated : (DateTime)DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) 
							? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) 
							? _persistedUpdatedCount : (short)0;
					case "folderseparator":
						return _sentries.FieldRight(_tableInfo.FolderSeparator).CanDo(EFieldRight.Read) 
							? _persistedFolderSeparator : (string)string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			} else
				return null;
		}

		/// <summary>
		/// Returns true only when the same table test as GetPersistedFieldValue passes and the
		/// field is readable. Unlike that method, an unrecognised field name gives false here
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown (ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable (TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "emailfolderid":
						return _sentries.FieldRight(_tableInfo.EmailFolderId).CanDo(EFieldRight.Read);
					case "accountid":
						return _sentries.FieldRight(_tableInfo.AccountId).CanDo(EFieldRight.Read);
					case "parentfolderid":
						return _sentries.FieldRight(_tableInfo.ParentFolderId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "attributes":
						return _sentries.FieldRight(_tableInfo.Attributes).CanDo(EFieldRight.Read);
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
					case "folderseparator":
						return _sentries.FieldRight(_tableInfo.FolderSeparator).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion

		#region Data Fields
		
		/// <summary>
		/// The persisted copy holds values as last read from the database or successfully saved.
		/// _persistedEmailFolderId being 0 is what marks the row as new.
		/// </summary>
		protected int _persistedEmailFolderId;
		
		protected int _persistedAccountId;
		
		protected int _persistedParentFolderId;
		protected string _persistedName = string.Empty;
		protected int _persistedAttributes;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected string _persistedFolderSeparator = string.Empty;

		/// <summary>
		/// The current copy holds values as edited through properties, the indexer or validation.
		/// Each is compared with its persisted twin to decide dirtiness and which columns an update
		/// sends.
		/// </summary>
		protected int _currentEmailFolderId;
		protected int _currentAccountId;
		protected int _currentParentFolderId;
		protected string _currentName = string.Empty;
		protected int _currentAttributes;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected string _currentFolderSeparator = string.Empty;

		#endregion

		#region Data handling functions

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one. After SetPrimaryKey and before a
				// save completes, the two can differ.
				return S.Parameter(Convert.ToInt32(_currentEmailFolderId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EmailFolderId;
			}
		}

		/// <summary>
		/// Newness depends only on the persisted id being 0. Loading from a reader sets it, and a
		/// successful insert copies the current id into it.
		/// </summary>
		public override bool IsNew { get { return (_persistedEmailFolderId == 0); } }

		/// <summary>
		/// The persisted id of 0 makes IsNew true, and the current id of -1 differs from 0, so
		/// IsDirty is also true. The other fields keep their values, so a following save inserts
		/// them as they are.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEmailFolderId = 0;
			_currentEmailFolderId = -1;
		}

		/// <summary>
		/// Returns true at the first column whose two copies differ. Only values are compared, so
		/// changing Name from "A" to "B" and back to "A" leaves the row clean.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				if (_currentEmailFolderId != _persistedEmailFolderId)
					return true;
				if (_currentAccountId != _persistedAccountId)
					return true;
				if (_currentParentFolderId != _persistedParentFolderId)
					return true;
				if (_currentName != _persistedName)
					return true;
				if (_currentAttributes != _persistedAttributes)
					return true;
				if (_currentRegistered != _persistedRegistered)
					return true;
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					return true;
				if (_currentUpdated != _persistedUpdated)
					return true;
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					return true;
				if (_currentUpdatedCount != _persistedUpdatedCount)
					return true;
				if (_currentFolderSeparator != _persistedFolderSeparator)
					return true;
				return false;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Builds the column-to-parameter map for the next insert or update.
				ArgumentParameterCollection argumentCollection = new ArgumentParameterCollection();
				if(IsNew)
				{
					// An insert sends all eleven columns, including the current id, which is -1
					// right after SetRowAsNew.
					argumentCollection[_tableInfo.EmailFolderId] = S.Parameter(_currentEmailFolderId);
					argumentCollection[_tableInfo.AccountId] = S.Parameter(_currentAccountId);
					argumentCollection[_tableInfo.ParentFolderId] = S.Parameter(_currentParentFolderId);
					argumentCollection[_tableInfo.Name] = S.Parameter(_currentName);
					argumentCollection[_tableInfo.Attributes] = S.Parameter(_currentAttributes);
					argumentCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					argumentCollection[_tableInfo.FolderSeparator] = S.Parameter(_currentFolderSeparator);
				}
				else
				{
					// A changed primary key can't be expressed as an update, so it throws
					// SoIllegalOperationException. Only columns whose current value differs are
					// added after this.
					if (_currentEmailFolderId != _persistedEmailFolderId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. EmailFolder.EmailFolderId) should be the same for an SQL UPDATE command!");
					if (_currentAccountId != _persistedAccountId)
						argumentCollection[_tableInfo.AccountId] = S.Parameter(_currentAccountId);
					if (_currentParentFolderId != _persistedParentFolderId)
						argumentCollection[_tableInfo.ParentFolderId] = S.Parameter(_currentParentFolderId);
					if (_currentName != _persistedName)
						argumentCollection[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentAttributes != _persistedAttributes)
						argumentCollection[_tableInfo.Attributes] = S.Parameter(_currentAttributes);
					if (_currentRegistered != _persistedRegistered)
						argumentCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argumentCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argumentCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argumentCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argumentCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					if (_currentFolderSeparator != _persistedFolderSeparator)
						argumentCollection[_tableInfo.FolderSeparator] = S.Parameter(_currentFolderSeparator);
				}
				return argumentCollection;
			}
		}

		/// <summary>
		/// Has no setter. The id changes only through SetPrimaryKey, OnLoad followed by Reset,
		/// IdxEmailFolderId.UpdateRow or SetRowAsNew.
		/// </summary>
		public virtual int EmailFolderId
		{
			get
			{
				return _currentEmailFolderId;
			}
		}

		/// <summary>
		/// Like the setters below, this one only writes the current copy. Dirtiness is worked out
		/// later by comparison, not by a flag, so setting a value back to its persisted value
		/// clears the change.
		/// </summary>
		public virtual int AccountId
		{
			get
			{
				return _currentAccountId;
			}
			set
			{
				if (_currentAccountId != value)
				{
					_currentAccountId = value;
				}
			}
		}

		public virtual int ParentFolderId
		{
			get
			{
				return _currentParentFolderId;
			}
			set
			{
				if (_currentParentFolderId != value)
				{
					_currentParentFolderId = value;
				}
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
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual int Attributes
		{
			get
			{
				return _currentAttributes;
			}
			set
			{
				if (_currentAttributes != value)
				{
					_currentAttributes = value;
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
					_currentUpdatedCount = value;
				}
			}
		}

		public virtual string FolderSeparator
		{
			get
			{
				return _currentFolderSeparator;
			}
			set
			{
				if (_currentFolderSeparator != value)
				{
					_currentFolderSeparator = value;
				}
			}
		}
		#endregion

		#region Object persistance functions

		/// <summary>
		/// Copies every persisted value over the current copy, which discards unsaved edits and
		/// leaves IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentEmailFolderId = _persistedEmailFolderId;
			_currentAccountId = _persistedAccountId;
			_currentParentFolderId = _persistedParentFolderId;
			_currentName = _persistedName;
			_currentAttributes = _persistedAttributes;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentFolderSeparator = _persistedFolderSeparator;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast means the reader's table info must be an EmailFolderTableInfo, or an
			// InvalidCastException is thrown before any column is read.
			_tableInfo = (EmailFolderTableInfo)tableInfo;
			// Each column is unboxed with a direct cast, so the reader must supply values of
			// exactly these types (int, string, DateTime, short).
			_persistedEmailFolderId = (int)reader[_tableInfo.EmailFolderId];
			_persistedAccountId = (int)reader[_tableInfo.AccountId];
			_persistedParentFolderId = (int)reader[_tableInfo.ParentFolderId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedAttributes = (int)reader[_tableInfo.Attributes];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedFolderSeparator = (string)reader[_tableInfo.FolderSeparator];

			// Mirrors the freshly loaded values into the current copy, so a just-loaded row
			// reports clean.
			Reset();
		}

		/// <summary>
		/// Sets only the current id. The persisted id catches up in OnSavedAsync after success, so
		/// until then the row reads as dirty.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEmailFolderId = primaryKey;
		}

		protected async override Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing of its own and leaves the save entirely to the base class.
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
		}

		protected async override Task OnSavedAsync(bool bSucceeded)
		{
			// After a successful insert or update, the persisted copy takes the current values, so
			// IsDirty becomes false and IsNew false for any non-zero id. Other SQL types and
			// failed saves leave the persisted copy untouched.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedEmailFolderId = _currentEmailFolderId;
					_persistedAccountId = _currentAccountId;
					_persistedParentFolderId = _currentParentFolderId;
					_persistedName = _currentName;
					_persistedAttributes = _currentAttributes;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedFolderSeparator = _currentFolderSeparator;
				}
			}
			// The base is called after the copy, whether the save succeeded or not.
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}

		#endregion

		#region Index Base Class

		/// <summary>
		/// Describes how to find email folder rows and loads them on request. Either implicit
		/// conversion performs a synchronous load, so `EmailFolderRow r = new IdxEmailFolderId(5);`
		/// fetches row 5 at the assignment.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EmailFolderRowIdxBase : IdxBase<EmailFolderTableInfo>
		{
			public static implicit operator EmailFolderRow(EmailFolderRowIdxBase pThis)
			{
			    return pThis.ToEmailFolderRow();
			}

			public static implicit operator EmailFolderRows(EmailFolderRowIdxBase pThis)
			{
			    return pThis.ToEmailFolderRows();
			}

			/// <summary>
			/// Every index starts bound to the email folder table info from TablesInfo. Rows built
			/// from it pick that table info up in their constructor.
			/// </summary>
			protected EmailFolderRowIdxBase()
				: base (TablesInfo.GetEmailFolderTableInfo())
			{}

			[Obsolete ("Use the inherited TableInfo property instead.")]
			public EmailFolderTableInfo EmailFolderTableInfo
			{
				get { return TableInfo; }
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailFolderRow> ToEmailFolderRowAsync (CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means the load runs with no load handler.
				return await ToEmailFolderRowAsync ((ITableRowLoadHandler)null, cancellationToken).ConfigureAwait(false);
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailFolderRow> ToEmailFolderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index to the factory makes the row's constructor take the index's
				// table info. RowLoadAsync then loads the row with the optional handler.
				EmailFolderRow row = (EmailFolderRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailFolderRow), new Object[] {this});
				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait (false);
				return row;
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailFolderRows> ToEmailFolderRowsAsync (CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToEmailFolderRowsAsync ((ITableRowLoadHandlerFactory)null, cancellationToken).ConfigureAwait(false);
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<EmailFolderRows> ToEmailFolderRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is given this index and then loaded with the optional per-row
				// handler factory.
				EmailFolderRows rows = new EmailFolderRows (this);
				await rows.RowsLoadAsync (tableRowHandlerFactory, cancellationToken).ConfigureAwait (false);
				return rows;
			}

			/// <summary>
			/// These are the blocking counterparts of the async loaders, taking no cancellation
			/// token.
			/// </summary>
			public EmailFolderRow ToEmailFolderRow()
			{
				return ToEmailFolderRow((ITableRowLoadHandler)null);
			}

			public EmailFolderRow ToEmailFolderRow(ITableRowLoadHandler handler)
			{
				EmailFolderRow row = (EmailFolderRow)ZenreTix.Factory.ClassFactory.Create(typeof(EmailFolderRow), new Object[] {this});
				row.RowLoad(handler);
				return row;
			}

			public EmailFolderRows ToEmailFolderRows()
			{
				return ToEmailFolderRows((ITableRowLoadHandlerFactory)null);
			}

			public EmailFolderRows ToEmailFolderRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				EmailFolderRows rows = new EmailFolderRows (this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Adds nothing to EmailFolderRowIdxBase. Both concrete index kinds derive from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EmailFolderRowIdx : EmailFolderRowIdxBase
		{
		}

		#endregion

		#region Index classes

		[ExcludeFromCodeCoverage]
		public class IdxEmailFolderId : EmailFolderRowIdx
		{
			private int _emailFolderId;

			public IdxEmailFolderId(int emailFolderId)
			{
				_emailFolderId = emailFolderId;
			}

			/// <summary>
			/// Writes the requested id into the row's current id field directly, since the
			/// EmailFolderId property has no setter.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EmailFolderRow row = (EmailFolderRow)baseRow;

				row._currentEmailFolderId = _emailFolderId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose EmailFolderId equals the id given at construction, passed
					// as a parameter rather than inlined.
					return TableInfo.EmailFolderId.Equal(S.Parameter(_emailFolderId));
				}
			}
		}

		#endregion

		#region CustomSearch
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EmailFolderRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The ordering object is created once here. OrderBy exposes only a getter, so this
				// same instance is the one the query uses.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{}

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
			/// Replaces the whole restriction, including anything combined through RestrictionAnd
			/// or RestrictionOr.
			/// </summary>
			new public Restriction Restriction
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

			public OrderBy OrderBy
			{ 
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call on an empty search just stores the argument, and later calls combine
			/// it with what is there. For example, RestrictionAnd(a), RestrictionAnd(b),
			/// RestrictionOr(c) gives (a And b) Or c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		#region Validation
		
		/// <summary>
		/// Each current field is passed by reference, so the validator may change values in place.
		/// The persisted copy is not touched, so such changes show up in IsDirty.
		/// </summary>
		public override void Validate (RowValidator rowValidator)
		{
			rowValidator.ValidateField (ref _currentEmailFolderId, _tableInfo.EmailFolderId);
			rowValidator.ValidateField (ref _currentAccountId, _tableInfo.AccountId);
			rowValidator.ValidateField (ref _currentParentFolderId, _tableInfo.ParentFolderId);
			rowValidator.ValidateField (ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField (ref _currentAttributes, _tableInfo.Attributes);
			rowValidator.ValidateField (ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField (ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField (ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField (ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField (ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField (ref _currentFolderSeparator, _tableInfo.FolderSeparator);
		}

		#endregion

		/// <summary>
		/// Blocking form of GetFromCustomSearchAsync. It loads the single row the search describes,
		/// with no cancellation token.
		/// </summary>
		public static EmailFolderRow GetFromCustomSearch (CustomSearch query)
		{
			return query.ToEmailFolderRow ();
		}
	}
}
