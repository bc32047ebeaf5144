using System;

using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Data row related to archived documents.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DocDocumentRow : TableRowBase
    {
		private DocDocumentTableInfo _tableInfo;

		#region Persisted cached member variables

		protected int _persistedDocDocumentId;
				
		protected int _persistedChangedBy;
				
		protected short _persistedStatus;
				
		protected short _persistedAccessLevel;
						
		protected int _persistedFolderId = -1;
				
		protected int _persistedAttachmentId = -1;
				
		protected string _persistedTitle = string.Empty;
				
		protected DateTime _persistedCreatedAt = DateTime.MinValue;
				
		protected int _persistedCreatedBy = -1;
				
		protected DateTime _persistedLastChanged = DateTime.MinValue;
								
		protected string _persistedDescription = string.Empty;
				
		protected string _persistedIdString = string.Empty;
		
		#endregion Persisted cached member variables
		
		#region Current cached member variables

		protected int _currentDocDocumentId;
				
		protected int _currentChangedBy;
				
		protected short _currentStatus;
				
		protected short _currentAccessLevel;
						
		protected int _currentFolderId = -1;
				
		protected int _currentAttachmentId = -1;
				
		protected string _currentTitle = string.Empty;
				
		protected DateTime _currentCreatedAt = DateTime.MinValue;
				
		protected int _currentCreatedBy = -1;
				
		protected DateTime _currentLastChanged = DateTime.MinValue;
								
		protected string _currentDescription = string.Empty;
				
		protected string _currentIdString = string.Empty;
		
		#endregion Current cached member variables

        #region TableRowBase Members

		/// <summary>
		/// An indexer that lets the developer access the current value of a named column in the row.
		/// </summary>
		/// <param name="fieldName">The name of the row as indicated in the CellData class in the meta data file.</param>
		/// <returns>The value stored in the specified column.  The value will be stored (boxed) in an object.</returns>
		/// <exception cref="ArgumentException">If <paramref name="fieldName"/> specifies a column name that is not in the table this row contains data for.</exception>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively with underscores removed, so
				// "Folder_Id", "FOLDERID" and "folderid" all address the same column; "id" is an
				// alias for the primary key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "docdocumentid": return this.DocDocumentId;
					case "folderid": return this.FolderId;
					case "attachmentid": return this.AttachmentId;
					case "title": return this.Title;
					case "createdat": return this.CreatedAt;
					case "createdby": return this.CreatedBy;
					case "lastchanged": return this.LastChanged;
					case "changedby": return this.ChangedBy;
					case "status": return this.Status;
					case "accesslevel": return this.AccessLevel;
					case "description": return this.Description;
					case "idstring": return this.IdString;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The primary key has no public setter and cannot be set by name; it changes
					// only through SetPrimaryKey, SetRowAsNew, loading, or an index updating the
					// row.
					case "docdocumentid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The value is cast unboxed, so it must already have the column's exact type;
					// an int for a short column or a null for a value column throws
					// InvalidCastException.
					case "folderid": this.FolderId = (int)value; break;
					case "attachmentid": this.AttachmentId = (int)value; break;
					case "title": this.Title = (string)value; break;
					case "createdat": this.CreatedAt = (System.DateTime)value; break;
					case "createdby": this.CreatedBy = (int)value; break;
					case "lastchanged": this.LastChanged = (System.DateTime)value; break;
					case "changedby": this.ChangedBy = (int)value; break;
					case "status": this.Status = (short)value; break;
					case "accesslevel": this.AccessLevel = (short)value; break;
					case "description": this.Description = (string)value; break;
					case "idstring": this.IdString = (string)value; break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Mirrors the indexer setter so that named assignments from the base class follow the same
		/// rules and aliases.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "docdocumentid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "folderid": this.FolderId = (int)value; break;
				case "attachmentid": this.AttachmentId = (int)value; break;
				case "title": this.Title = (string)value; break;
				case "createdat": this.CreatedAt = (System.DateTime)value; break;
				case "createdby": this.CreatedBy = (int)value; break;
				case "lastchanged": this.LastChanged = (System.DateTime)value; break;
				case "changedby": this.ChangedBy = (int)value; break;
				case "status": this.Status = (short)value; break;
				case "accesslevel": this.AccessLevel = (short)value; break;
				case "description": this.Description = (string)value; break;
				case "idstring": this.IdString = (string)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets a value in the row (in its persisted state).
		/// </summary>
		/// <param name="field">The column to obtain the value that is persisted.</param>
		/// <returns>Value that is stored in the indicated column.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are served only for this exact table info on a loaded row, or for
			// any info of the same table on a new row; any other table yields null instead of an
			// exception.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// A field without read right returns the same value the field starts with,
						// for example -1 for FolderId and an empty string for Title, so callers
						// cannot tell a hidden value from an unset one; use
						// IsPersistedFieldValueKnown to distinguish them.
						return _sentries.FieldRight(_tableInfo.DocDocumentId).CanDo(EFieldRight.Read) ? _persistedDocDocumentId : 0;
					case "folderid":
						return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read) ? _persistedFolderId : -1;
					case "attachmentid":
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read) ? _persistedAttachmentId : -1;
					case "title":
						return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? _persistedTitle : string.Empty;
					case "createdat":
						return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : System.DateTime.MinValue;
					case "createdby":
						return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : -1;
					case "lastchanged":
						return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read) ? _persistedLastChanged : System.DateTime.MinValue;
					case "changedby":
						// ChangedBy, Status and AccessLevel fall back to 0 while CreatedBy falls
						// back to -1, matching the initial values of their fields.
						return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read) ? _persistedChangedBy : 0;
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (short)0;
					case "accesslevel":
						return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read) ? _persistedAccessLevel : (short)0;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "idstring":
						return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read) ? _persistedIdString : string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Indicates whether the persisted field value is known (and accessible, in the case of field rights).
		/// </summary>
		/// <param name="field">Field to check whether it is known.</param>
		/// <returns>Returns true if the persisted field value is known (and accessible, for instance, when configured field rights are configured properly); otherwise false.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, so a field is known only when that method
			// would return a value and the read right allows it.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.DocDocumentId).CanDo(EFieldRight.Read);
					case "folderid":
						return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
					case "attachmentid":
						return _sentries.FieldRight(_tableInfo.AttachmentId).CanDo(EFieldRight.Read);
					case "title":
						return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
					case "createdat":
						return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
					case "createdby":
						return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
					case "lastchanged":
						return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read);
					case "changedby":
						return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read);
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "accesslevel":
						return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "idstring":
						return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read);
					default:
                        // An unknown field name reports false here, whereas GetPersistedFieldValue
                        // throws for it.
                        break;
				}
			}
			return false;
        }
		#endregion

		/// <summary>
		/// Create an empty row that is not connected to any index.
		/// </summary>
		/// <param name="idx">
		///		Default index, may be null.
		/// </param>
		/// <returns>
		/// An empty <c>DocDocumentRow</c> instance.
		/// </returns>
		protected internal DocDocumentRow(DocDocumentRowIdxBase idx) : base(idx)
		{
			// Without an index the row falls back to the shared table info; with one it uses the
			// index's info, which matters for the table test in GetPersistedFieldValue.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetDocDocumentTableInfo();
		}

		#region Create index objects

		/// <summary>
		/// A static factory method to create a new row.
		/// </summary>
		/// <returns>
		/// A new <c>DocDocumentRow</c> instance.
		/// </returns>
		public static DocDocumentRow CreateNew()
		{
			return (DocDocumentRow) ClassFactory.Create(typeof(DocDocumentRow));
		}
		
		public static DocDocumentRow GetFromReader(SoDataReader reader, DocDocumentTableInfo tableInfo)
		{
			DocDocumentRow row = CreateNew();

			// A null key in the reader, as an outer join with no match can give, leaves the row
			// empty and new instead of loading it.
			if (reader[tableInfo.DocDocumentId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		#endregion


		#region Get row

		/// <summary>
		///		A method to create a <c>DocDocumentRow</c> based on a <see cref="DocDocumentRow.CustomSearch"/> object.
		/// </summary>
		/// <param name="query">
		///		A search query.
		/// </param>
		/// <returns>
		///		A new DocDocumentRow or null, if no row matched the query.
		/// </returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.DocDocumentRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.DocDocumentRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
			// The query returns a row object; the summary's promise of null on no match depends on
			// how the base load handles an empty result.
			return ((ZenreTix.CRM.Rows.DocDocumentRow)await query.ToDocDocumentRowAsync(cancellationToken));
		}

		/// <summary>
		///		A method to create a <c>DocDocumentRow</c> based on a value in the <c>IDX_DocDocument_DocDocumentId</c> index.
		/// </summary>
		/// <param name="docDocumentId">
		///		The value of the <c>DocDocumentId</c> field.
		/// </param>
		/// <returns>
		///		A new DocDocumentRow or null, if no row matched the query.
		/// </returns>
		public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.DocDocumentRow> GetFromIdxDocDocumentIdAsync(int docDocumentId, System.Threading.CancellationToken cancellationToken = default)
        {
			IdxDocDocumentId query = new IdxDocDocumentId(docDocumentId);
			return ((ZenreTix.CRM.Rows.DocDocumentRow)await query.ToDocDocumentRowAsync(cancellationToken));
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// Gets the TableInfo object for this class.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <summary>
		/// The table info object for the DocDocument table.
		/// </summary>
		public DocDocumentTableInfo DocDocumentTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		///		Convert the row to a string.
		/// </summary>
		/// <returns>
		///		The row as a string.
		/// </returns>
		public override string ToString()
		{
			string str = "DocDocument ";
			if (IsNew)
				str += "[New] ";
			if (IsDirty)
				str += "[Dirty] ";
			str += "(" + this.DocDocumentId + ") ";
			// Empty title, description and id string are left out; the trailing ", " after the
			// last part is kept as is.
			if (_currentTitle != string.Empty)
				str += _currentTitle + ", ";
			if (_currentDescription != string.Empty)
				str += _currentDescription + ", ";
			if (_currentIdString != string.Empty)
				str += _currentIdString + ", ";
			return str;
		}
		#region TableBase methods and properties

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return ZenreTix.Data.S.Parameter((int)this._currentDocDocumentId);
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return this._tableInfo.DocDocumentId; }
		}

		public override bool IsNew
		{
			// A row counts as new exactly when the persisted key is 0, so a loaded row whose
			// stored id is 0 would also be treated as new and written with an insert.
			get { return (_persistedDocDocumentId == 0); }
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 marks the row as new while current -1 differs from it, so IsDirty turns
			// true and the row is picked up for saving even with no other edit.
			_persistedDocDocumentId = 0 ;
			_currentDocDocumentId = -1 ;
		}
		
		public override bool IsDirty
		{
			get
			{
				return _currentDocDocumentId != _persistedDocDocumentId ||
					_currentFolderId != _persistedFolderId ||
					_currentAttachmentId != _persistedAttachmentId ||
					_currentTitle != _persistedTitle ||
					_currentCreatedAt != _persistedCreatedAt ||
					_currentCreatedBy != _persistedCreatedBy ||
					_currentLastChanged != _persistedLastChanged ||
					_currentChangedBy != _persistedChangedBy ||
					_currentStatus != _persistedStatus ||
					_currentAccessLevel != _persistedAccessLevel ||
					_currentDescription != _persistedDescription ||
					_currentIdString != _persistedIdString ;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePair = new ArgumentParameterCollection();
                
				// A new row sends every column, including the current id, so the insert carries
				// defaults too; an existing row sends only the columns whose current value differs
				// from the persisted one, which leaves an empty collection when nothing changed.
				if (this.IsNew)
				{
					fieldValuePair[this._tableInfo.DocDocumentId] = ZenreTix.Data.S.Parameter(_currentDocDocumentId);
					fieldValuePair[this._tableInfo.FolderId] = ZenreTix.Data.S.Parameter(_currentFolderId);
					fieldValuePair[this._tableInfo.AttachmentId] = ZenreTix.Data.S.Parameter(_currentAttachmentId);
					fieldValuePair[this._tableInfo.Title] = ZenreTix.Data.S.Parameter(_currentTitle);
					fieldValuePair[this._tableInfo.CreatedAt] = ZenreTix.Data.S.Parameter(_currentCreatedAt);
					fieldValuePair[this._tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(_currentCreatedBy);
					fieldValuePair[this._tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(_currentLastChanged);
					fieldValuePair[this._tableInfo.ChangedBy] = ZenreTix.Data.S.Parameter(_currentChangedBy);
					// The short columns pass a second argument of true to the parameter factory
					// while the other types do not; keep that pairing when adding another short
					// column.
					fieldValuePair[this._tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus, true);
					fieldValuePair[this._tableInfo.AccessLevel] = ZenreTix.Data.S.Parameter(_currentAccessLevel, true);
					fieldValuePair[this._tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
					fieldValuePair[this._tableInfo.IdString] = ZenreTix.Data.S.Parameter(_currentIdString);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id cannot be
					// written; this throws before any column is collected rather than sending a
					// mismatched key.
					if (_currentDocDocumentId != _persistedDocDocumentId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. DocDocument.DocDocumentId) should be the same for an SQL UPDATE command!", true);					

				
					if (_currentFolderId != _persistedFolderId)
					{
						fieldValuePair[this._tableInfo.FolderId] = ZenreTix.Data.S.Parameter(_currentFolderId);
					}

				
					if (_currentAttachmentId != _persistedAttachmentId)
					{
						fieldValuePair[this._tableInfo.AttachmentId] = ZenreTix.Data.S.Parameter(_currentAttachmentId);
					}

				
					if (_currentTitle != _persistedTitle)
					{
						fieldValuePair[this._tableInfo.Title] = ZenreTix.Data.S.Parameter(_currentTitle);
					}

				
					if (_currentCreatedAt != _persistedCreatedAt)
					{
						fieldValuePair[this._tableInfo.CreatedAt] = ZenreTix.Data.S.Parameter(_currentCreatedAt);
					}

				
					if (_currentCreatedBy != _persistedCreatedBy)
					{
						fieldValuePair[this._tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(_currentCreatedBy);
					}

				
					if (_currentLastChanged != _persistedLastChanged)
					{
						fieldValuePair[this._tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(_currentLastChanged);
					}

				
					if (_currentChangedBy != _persistedChangedBy)
					{
						fieldValuePair[this._tableInfo.ChangedBy] = ZenreTix.Data.S.Parameter(_currentChangedBy);
					}

				
					if (_currentStatus != _persistedStatus)
					{
						fieldValuePair[this._tableInfo.Status] = ZenreTix.Data.S.Parameter(_currentStatus, true);
					}

				
					if (_currentAccessLevel != _persistedAccessLevel)
					{
						fieldValuePair[this._tableInfo.AccessLevel] = ZenreTix.Data.S.Parameter(_currentAccessLevel, true);
					}

				
					if (_currentDescription != _persistedDescription)
					{
						fieldValuePair[this._tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
					}

				
					if (_currentIdString != _persistedIdString)
					{
						fieldValuePair[this._tableInfo.IdString] = ZenreTix.Data.S.Parameter(_currentIdString);
					}

				}

				return fieldValuePair;
			}
		}
		#endregion

		#region Business Logic Handling

        #region Getters and setters
		/// <summary>
		///		Gets the DocDocumentId column.
		/// </summary>
		public virtual int DocDocumentId
		{
			get
			{
				return _currentDocDocumentId;
			}
		}
		/// <summary>
		///		Gets or sets the FolderId column.
		/// </summary>
		public virtual int FolderId
		{
			get
			{
				return _currentFolderId;
			}
			set
			{
				// Assigning an equal value does nothing; dirtiness is always computed by comparing
				// to the persisted value, so setting a field back to its loaded value makes it
				// clean again.
				if (_currentFolderId != value)
				{
					_currentFolderId = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the AttachmentId column.
		/// </summary>
		public virtual int AttachmentId
		{
			get
			{
				return _currentAttachmentId;
			}
			set
			{
				if (_currentAttachmentId != value)
				{
					_currentAttachmentId = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the Title column.
		/// </summary>
		public virtual string Title
		{
			get
			{
				return _currentTitle;
			}
			set
			{
				// String comparison is by value, so assigning an equal string is a no-op;
				// assigning null makes the row dirty against an empty persisted string.
				if (_currentTitle != value)
				{
					_currentTitle = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the CreatedAt column.
		/// </summary>
		public virtual DateTime CreatedAt
		{
			get
			{
				return _currentCreatedAt;
			}
			set
			{
				if (_currentCreatedAt != value)
				{
					_currentCreatedAt = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the CreatedBy column.
		/// </summary>
		public virtual int CreatedBy
		{
			get
			{
				return _currentCreatedBy;
			}
			set
			{
				if (_currentCreatedBy != value)
				{
					_currentCreatedBy = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the LastChanged column.
		/// </summary>
		public virtual DateTime LastChanged
		{
			get
			{
				return _currentLastChanged;
			}
			set
			{
				if (_currentLastChanged != value)
				{
					_currentLastChanged = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the ChangedBy column.
		/// </summary>
		public virtual int ChangedBy
		{
			get
			{
				return _currentChangedBy;
			}
			set
			{
				if (_currentChangedBy != value)
				{
					_currentChangedBy = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the Status column.
		/// </summary>
		public virtual short Status
		{
			get
			{
				return _currentStatus;
			}
			set
			{
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the AccessLevel column.
		/// </summary>
		public virtual short AccessLevel
		{
			get
			{
				return _currentAccessLevel;
			}
			set
			{
				if (_currentAccessLevel != value)
				{
					_currentAccessLevel = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the Description column.
		/// </summary>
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
					_currentDescription = value;
				}
			}
		}
		/// <summary>
		///		Gets or sets the IdString column.
		/// </summary>
		public virtual string IdString
		{
			get
			{
				return _currentIdString;
			}
			set
			{
				if (_currentIdString != value)
				{
					_currentIdString = value;
				}
			}
		}
		#endregion Getters and setters

        #region Methods inherited from TableRowBase
		/// <summary>
		/// Discards every unsaved edit, including a changed primary key, by copying persisted
		/// values back over current ones.
		/// </summary>
		protected override void Reset()
		{
			this._currentDocDocumentId = this._persistedDocDocumentId;
			this._currentFolderId = this._persistedFolderId;
			this._currentAttachmentId = this._persistedAttachmentId;
			this._currentTitle = this._persistedTitle;
			this._currentCreatedAt = this._persistedCreatedAt;
			this._currentCreatedBy = this._persistedCreatedBy;
			this._currentLastChanged = this._persistedLastChanged;
			this._currentChangedBy = this._persistedChangedBy;
			this._currentStatus = this._persistedStatus;
			this._currentAccessLevel = this._persistedAccessLevel;
			this._currentDescription = this._persistedDescription;
			this._currentIdString = this._persistedIdString;
		}

		/// <summary>
		///		Implements the loading of column values for a row that represents a query result set.
		/// </summary>
		/// <param name="reader">
		///		The data reader used to obtain data.
		/// </param>
		/// <param name="tableInfo">
		///		The table info object that contains information about which columns that are obtained from the
		///		data reader.
		/// </param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced with the one the reader was built for, so later field
			// lookups use the same column objects as the query.
			_tableInfo = (DocDocumentTableInfo)tableInfo;
			
			// Each column is cast straight to its field type, so a database NULL or a different
			// column type throws here rather than loading a default.
			_persistedDocDocumentId = (int)reader[_tableInfo.DocDocumentId];
			_persistedFolderId = (int)reader[_tableInfo.FolderId];
			_persistedAttachmentId = (int)reader[_tableInfo.AttachmentId];
			_persistedTitle = (string)reader[_tableInfo.Title];
			_persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
			_persistedCreatedBy = (int)reader[_tableInfo.CreatedBy];
			_persistedLastChanged = (DateTime)reader[_tableInfo.LastChanged];
			_persistedChangedBy = (int)reader[_tableInfo.ChangedBy];
			_persistedStatus = (short)reader[_tableInfo.Status];
			_persistedAccessLevel = (short)reader[_tableInfo.AccessLevel];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedIdString = (string)reader[_tableInfo.IdString];
			// Reset copies the just loaded persisted values into the current ones, so a freshly
			// loaded row is never dirty.
			Reset();
		}

		/// <summary>
		///		A method to set the primary key.
		/// </summary>
		/// <param name="primaryKey">
		///		The primary key to use.
		/// </param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key stays until a successful save copies
			// it, so IsDirty is true in between.
			_currentDocDocumentId = primaryKey;
		}

		/// <Summary>
		///		A method that is invoked before a row is saved.
		///
		///		Derived classes could override this method to modify or process the row before the save is performed.
		///		If this method is overrided, it is important that the base class method is called at the appropriate
		///		time (in the beginning, at the end or somewhere in between) to let the base class complete its work.
		/// </Summary>
		/// <param name="batchSave">The BatchSave object that will be used to save the row.</param>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		///		This method is invoked by the BatchSave object when the save operation completed.
		///		
		///		Derived classes may wish to override this method to handle any operations that should be made after the row
		///		is saved.  If this method is overridden, it is important that the base class method is called at the appropriate
		///		time (in the beginning, at the end or somewhere in between) so that the base class can finish its work properly.
		/// </summary>
		/// <param name="bSucceeded">
		///		This parameter indicates whether the save operation succeeded.
		/// </param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// On a failed save the persisted values are kept, so IsDirty stays true and the same
			// changes are collected again on the next attempt.
			if (bSucceeded)
			{
				// Persisted values are copied from current ones only when the base reports no
				// statement or an update; after an insert the persisted side is left unchanged
				// here, so the row stays new by this class's test until it is reloaded or updated
				// elsewhere.
				if ((SqlType == ZenreTix.Data.SQL.SqlType.IsInsert) || (SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
				{
					this._persistedDocDocumentId = this._currentDocDocumentId;
					this._persistedFolderId = this._currentFolderId;
					this._persistedAttachmentId = this._currentAttachmentId;
					this._persistedTitle = this._currentTitle;
					this._persistedCreatedAt = this._currentCreatedAt;
					this._persistedCreatedBy = this._currentCreatedBy;
					this._persistedLastChanged = this._currentLastChanged;
					this._persistedChangedBy = this._currentChangedBy;
					this._persistedStatus = this._currentStatus;
					this._persistedAccessLevel = this._currentAccessLevel;
					this._persistedDescription = this._currentDescription;
					this._persistedIdString = this._currentIdString;
				}
			}
			// The base handler runs after the persisted copy is made, so anything it does already
			// sees the row as clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		///		This method will validate the values in the row based on the inserted validation strategies.
		/// </summary>
		/// <param name="rowValidator">The object that contains the validation strategy that shall be used.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Validators receive the current fields by reference and may replace their values,
			// which can change IsDirty and what is sent on save.
			rowValidator.ValidateField(ref _currentDocDocumentId, this._tableInfo.DocDocumentId);
			rowValidator.ValidateField(ref _currentFolderId, this._tableInfo.FolderId);
			rowValidator.ValidateField(ref _currentAttachmentId, this._tableInfo.AttachmentId);
			rowValidator.ValidateField(ref _currentTitle, this._tableInfo.Title);
			rowValidator.ValidateField(ref _currentCreatedAt, this._tableInfo.CreatedAt);
			rowValidator.ValidateField(ref _currentCreatedBy, this._tableInfo.CreatedBy);
			rowValidator.ValidateField(ref _currentLastChanged, this._tableInfo.LastChanged);
			rowValidator.ValidateField(ref _currentChangedBy, this._tableInfo.ChangedBy);
			rowValidator.ValidateField(ref _currentStatus, this._tableInfo.Status);
			rowValidator.ValidateField(ref _currentAccessLevel, this._tableInfo.AccessLevel);
			rowValidator.ValidateField(ref _currentDescription, this._tableInfo.Description);
			rowValidator.ValidateField(ref _currentIdString, this._tableInfo.IdString);
		}
        #endregion Methods inherited from TableRowBase
		#endregion Business Logic Handling

        /// <summary>
		///		A method to create a <c>DocDocumentRow</c> based on a <see cref="DocDocumentRow.CustomSearch"/> object.
		/// </summary>
		/// <param name="query">
		///		A search query.
		/// </param>
		/// <returns>
		///		A new DocDocumentRow or null, if no row matched the query.
		/// </returns>
		public static DocDocumentRow GetFromCustomSearch(DocDocumentRow.CustomSearch query)
        {
			return query.ToDocDocumentRow();
		}
		
		#region Table relation index classes
		[ExcludeFromCodeCoverage]
		public abstract class DocDocumentRowIdxBase : IdxBase<DocDocumentTableInfo>
		{
			public static implicit operator DocDocumentRow(DocDocumentRowIdxBase pThis)
			{
			    return pThis.ToDocDocumentRow();
			}

			public static implicit operator DocDocumentRows(DocDocumentRowIdxBase pThis)
			{
			    return pThis.ToDocDocumentRows();
			}

			protected DocDocumentRowIdxBase():base(TablesInfo.GetDocDocumentTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public DocDocumentTableInfo DocDocumentTableInfo { get { return TableInfo; } }
			/// <summary>
			///		Returns the first row for this query.
			/// </summary>
			/// <returns>
			///		The first row or <c>null</c> if not found (the query did not match any row).
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DocDocumentRow> ToDocDocumentRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means the row is loaded without any hook before or after the
				// query.
				return await ToDocDocumentRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			///		Returns the first row for this query.
			/// </summary>
			/// <param name="handler">
			///		This object, if not null, will be invoked before and after the data row is loaded from the database.
			///		The handler can thus manipulate the SQL restriction and order by objects when the data is loaded
			///		(before the SQL command is execute) or the handler can manipulate the loaded row afterwards.
			/// </param>
			/// <returns>
			///		The first row or <c>null</c> if not found (the query did not match any row).
			///	</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DocDocumentRow> ToDocDocumentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the row's constructor, so the row takes its table info
				// from the index.
				DocDocumentRow row = (DocDocumentRow)ClassFactory.Create(typeof(DocDocumentRow), [this]);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			///		Returns <c>DocDocumentRows</c> based on this query.
			/// </summary>
			/// <returns>
			///		<c>DocDocumentRows</c> with all rows that matched the query criteria.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DocDocumentRows> ToDocDocumentRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToDocDocumentRowsAsync(null, cancellationToken);
			}

			/// <summary>
			///		Returns <c>DocDocumentRows</c> based on this query.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			///		An object that is invoked before data is loaded.  This object will thus have impact on the SQL query that
			///		is executed to fetch data from the database tables.
			/// </param>
			/// <returns>
			///		<c>DocDocumentRows</c> with all rows that matched the query criteria.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<DocDocumentRows> ToDocDocumentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is created over this index and filled by its own load, so the
				// index restriction and order decide which rows are returned.
				DocDocumentRows rows = new DocDocumentRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


            /// <summary>
			///		Returns the first row for this query.
			/// </summary>
			/// <returns>
			///		The first row or <c>null</c> if not found (the query did not match any row).
			/// </returns>
			public DocDocumentRow ToDocDocumentRow()
			{
				return ToDocDocumentRow(null);
			}

			/// <summary>
			///		Returns the first row for this query.
			/// </summary>
			/// <param name="handler">
			///		This object, if not null, will be invoked before and after the data row is loaded from the database.
			///		The handler can thus manipulate the SQL restriction and order by objects when the data is loaded
			///		(before the SQL command is execute) or the handler can manipulate the loaded row afterwards.
			/// </param>
			/// <returns>
			///		The first row or <c>null</c> if not found (the query did not match any row).
			///	</returns>
			public DocDocumentRow ToDocDocumentRow(ITableRowLoadHandler handler)
			{
				DocDocumentRow row = (DocDocumentRow)ClassFactory.Create(typeof(DocDocumentRow), [this]);
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			///		Returns <c>DocDocumentRows</c> based on this query.
			/// </summary>
			/// <returns>
			///		<c>DocDocumentRows</c> with all rows that matched the query criteria.
			/// </returns>
			public DocDocumentRows ToDocDocumentRows()
			{
				return ToDocDocumentRows(null);
			}

			/// <summary>
			///		Returns <c>DocDocumentRows</c> based on this query.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			///		An object that is invoked before data is loaded.  This object will thus have impact on the SQL query that
			///		is executed to fetch data from the database tables.
			/// </param>
			/// <returns>
			///		<c>DocDocumentRows</c> with all rows that matched the query criteria.
			/// </returns>
			public DocDocumentRows ToDocDocumentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				DocDocumentRows rows = new DocDocumentRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class DocDocumentRowIdx : DocDocumentRowIdxBase
		{
			protected DocDocumentRowIdx()
			{
			}
		}
		
		[ExcludeFromCodeCoverage]
		public class IdxDocDocumentId : DocDocumentRowIdx
		{
			#region Private member variables for the index columns
			private int _docDocumentId;
			#endregion
			public IdxDocDocumentId(int docDocumentId)
			{
				_docDocumentId = docDocumentId;
			}	
			/// <summary>
			/// Writes the searched id into the current key of the row built from this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((DocDocumentRow)baseRow)._currentDocDocumentId = _docDocumentId;
			}
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
				
					// Restricts the query to the single id given at construction.
					return TableInfo.DocDocumentId.Equal(ZenreTix.Data.S.Parameter(_docDocumentId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DocDocumentRowIdx
		{
			#region Private member variables
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion
			
			public CustomSearch() : base()
			{
				// Starts with an empty order by created for this table; callers add sort columns
				// through the OrderBy property, which has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
			/// <summary>
			/// A custom search has no single key to copy into the row, so nothing is written.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set or added, and passed as is to the base
					// query.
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

			#region Properties and adding/setting restrictions and adding sort order
			public ZenreTix.Data.SQL.Restriction Restriction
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

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first added restriction becomes the whole restriction, so no empty And or Or
				// is built.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion Properties and adding/setting restrictions and adding sort order
		}
		#endregion
    }
	
	#region DocDocumentRow class to represent row data
	/// <summary>
	/// Holds the same columns with the same initial values as the row fields, without dirty
	/// tracking or field rights.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DocDocumentRecordData
	{
		public int DocDocumentId;		
		public int ChangedBy;		
		public short Status;		
		public short AccessLevel;				
		public int FolderId = -1;		
		public int AttachmentId = -1;		
		public string Title = string.Empty;		
		public DateTime CreatedAt = DateTime.MinValue;		
		public int CreatedBy = -1;		
		public DateTime LastChanged = DateTime.MinValue;				
		public string Description = string.Empty;		
		public string IdString = string.Empty;
		public DocDocumentRecordData()
		{
		}
	}

	#endregion
}
