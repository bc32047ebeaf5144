/*
 * Holds one reply-template-folder database row as two copies of its six columns: the values last
 * read or saved ("persisted") and the values being edited ("current"). Edits go through the typed
 * properties, the string indexer or InternalSetValue and touch only the current copy. OnLoad fills
 * the persisted copy from a data reader and then copies it to the current one. OnSavedAsync copies
 * current into persisted after a successful insert or update. IsNew, IsDirty and
 * InnerFieldValuePairs all compare the two copies, so a new row writes every column and an
 * existing row writes only changed ones. Nested index classes (by primary key, or a caller-built
 * restriction and ordering) create the row with themselves as constructor argument and then load
 * it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Metadata;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.SoClasses;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ReplyTemplateFolderRow : TableRowBase
	{
		/// <summary>
		/// Field names are matched case-insensitively with underscores removed, so "Parent_Id" and
		/// "parentid" both reach ParentId. "id" is an alias for the primary key. An unknown name
		/// throws ArgumentException.
		/// </summary>
		public override object this [string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
				case "replytemplatefolderid":
					return this.ReplyTemplateFolderId;
				case "parentid":
					return this.ParentId;
				case "name":
					return this.Name;
				case "description":
					return this.Description;
				case "flags":
					return this.Flags;
				case "fullname":
					return this.Fullname;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				// Values are cast, not converted: a boxed long for "flags" throws
				// InvalidCastException, and null for an int column throws on unboxing. Null is
				// accepted for the string columns. The primary key cannot be assigned here; only
				// SetPrimaryKey, an id index's UpdateRow, OnLoad or SetRowAsNew change it.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
				case "replytemplatefolderid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "parentid":
					this.ParentId = (Int32)value;
					break;
				case "name":
					this.Name = (String)value;
					break;
				case "description":
					this.Description = (String)value;
					break;
				case "flags":
					this.Flags = (Int32)value;
					break;
				case "fullname":
					this.Fullname = (String)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		#region Internal SetValue, GetPersistedValue

		/// <summary>
		/// Uses the same name normalization and casts as the indexer setter and writes straight to
		/// the current fields. The change therefore shows in IsDirty and in the next update's field
		/// list.
		/// </summary>
		protected override void InternalSetValue(string fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "id":
			case "replytemplatefolderid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "parentid":
				this.ParentId = (Int32)value;
				break;
			case "name":
				this.Name = (String)value;
				break;
			case "description":
				this.Description = (String)value;
				break;
			case "flags":
				this.Flags = (Int32)value;
				break;
			case "fullname":
				this.Fullname = (String)value;
				break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion  // Internal SetValue, GetPersistedValue

		/// <summary>
		/// Set from the index given to the constructor, or from TablesInfo when there is none.
		/// OnLoad replaces it with the reader's table info. Every column lookup in this class goes
		/// through it.
		/// </summary>
		private ReplyTemplateFolderTableInfo _tableInfo = null;
		#region Column variable declarations

		/// <summary>
		/// Mirror what was last read from or written to the database. A persisted id of 0 is
		/// exactly what IsNew tests, so these defaults describe a row that was never loaded or
		/// saved.
		/// </summary>
		protected int _persistedReplyTemplateFolderId = 0;
		protected int _persistedParentId = -1;
		protected String _persistedName = string.Empty;
		protected String _persistedDescription = string.Empty;
		protected int _persistedFlags = 0;
		protected String _persistedFullname = string.Empty;

		/// <summary>
		/// Start equal to the persisted defaults, so a freshly constructed row reports IsDirty
		/// false until a column is changed.
		/// </summary>
		protected int _currentReplyTemplateFolderId = 0;
		protected int _currentParentId = -1;
		protected String _currentName = string.Empty;
		protected String _currentDescription = string.Empty;
		protected int _currentFlags = 0;
		protected String _currentFullname = string.Empty;

		#endregion
		/// <summary>
		/// A row built by an index receives that index, which is handed to the base class and
		/// supplies the table info. With a null index, the table info comes from TablesInfo
		/// instead.
		/// </summary>
		protected internal ReplyTemplateFolderRow (ReplyTemplateFolderRowIdxBase idx) : base (idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			} 
			else 
			{
				_tableInfo = TablesInfo.GetReplyTemplateFolderTableInfo();
			}
		}
		
		//  Creating, loading, retrieving data

		#region CreateNew
		public static ReplyTemplateFolderRow CreateNew()
		{
			return (ReplyTemplateFolderRow)ClassFactory.Create(typeof(ReplyTemplateFolderRow));
		}
		#endregion  // CreateNew

		#region GetFromReader
		
		/// <summary>
		/// When the reader gives null for the primary-key column, the row is returned unloaded with
		/// its default values instead of null, so callers must check IsNew rather than test for
		/// null.
		/// </summary>
		public static ReplyTemplateFolderRow GetFromReader(SoDataReader reader, ReplyTemplateFolderTableInfo tableInfo)
		{
			ReplyTemplateFolderRow row = ReplyTemplateFolderRow.CreateNew();
			
			// Does the primary key have a value?
			if ( reader[tableInfo.ReplyTemplateFolderId] != null )
			{
				// Yes, then load row
				row.Load(reader, tableInfo);
			}

			return row;
		}
		#endregion  // GetFromReader

		#region GetFromCustomSearch

		/// <summary>
		/// The generator attribute produces a synchronous twin of this method. The work is done by
		/// the search's single-row conversion, which builds the row from the query and loads it.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReplyTemplateFolderRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToReplyTemplateFolderRowAsync(cancellationToken);
		}
		#endregion // GetFromCustomSearch

		#region GetFromIdxReplyTemplateFolderId

		/// <summary>
		/// Wraps the id in an IdxReplyTemplateFolderId, whose restriction is "id equals value", and
		/// loads through that index.
		/// </summary>
		public static async Task<ReplyTemplateFolderRow> GetFromIdxReplyTemplateFolderIdAsync( int replyTemplateFolderId, CancellationToken cancellationToken = default)
		{
			IdxReplyTemplateFolderId query = new IdxReplyTemplateFolderId( replyTemplateFolderId );
			return await query.ToReplyTemplateFolderRowAsync(cancellationToken);
		}
		#endregion // GetFromIdxReplyTemplateFolderId

		//  Properties
		
		#region TableInfo property

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the same object as TableInfo, typed so callers can reach the column FieldInfo
		/// members without a cast.
		/// </summary>
		public ReplyTemplateFolderTableInfo ReplyTemplateFolderTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		#endregion  // TableInfo property
		#region SetDefaults
				
		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region ToString

		/// <summary>
		/// Example: a loaded, unchanged row with id 5, Name "Inbox", empty Description and Fullname
		/// "Root/Inbox" gives "ReplyTemplateFolder (5) Inbox, Root/Inbox, ". Empty text columns are
		/// skipped, and a trailing ", " remains.
		/// </summary>
		public override string ToString()
		{
			string s;
			
			s = "ReplyTemplateFolder ";
			if (IsNew)
			{
				s = s + "[New] ";
			}
			if (IsDirty)
			{
				s = s + "[Dirty] ";
			}
			s = s + "(" + this.ReplyTemplateFolderId.ToString() + ") ";
			// Reads the current fields, so unsaved edits appear in the text.
			if (_currentName != string.Empty)
			{
				 s = s + _currentName + ", ";
			}
			if (_currentDescription != string.Empty)
			{
				 s = s + _currentDescription + ", ";
			}
			if (_currentFullname != string.Empty)
			{
				 s = s + _currentFullname + ", ";
			}
			return s;
		}
		#endregion  // ToString
		
		#region InnerPrimaryKeyValue
		/// <summary>
		/// Uses the current id, which SetPrimaryKey or an id index may have changed before the
		/// persisted copy catches up.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return 	S.Parameter(Convert.ToInt32(_currentReplyTemplateFolderId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ReplyTemplateFolderId;
			}
		}

		#endregion

		#region IsNew

		/// <summary>
		/// Only the persisted id decides. It stays 0 until OnLoad reads a row or OnSavedAsync
		/// copies the current id after an insert or update.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return (_persistedReplyTemplateFolderId == 0);
			}
		}

		/// <summary>
		/// Makes IsNew true and sets the current id to -1, so the ids differ and IsDirty reports
		/// true. The other columns keep their values, and InnerFieldValuePairs will then list every
		/// column.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedReplyTemplateFolderId = 0;
			_currentReplyTemplateFolderId = -1;
		}

		#endregion

		#region IsDirty

		/// <summary>
		/// Compares every current column with its persisted copy. Strings use ordinal equality, so
		/// a change only in letter case counts as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 
					(_currentReplyTemplateFolderId != _persistedReplyTemplateFolderId) ||
					(_currentParentId != _persistedParentId) ||
					(_currentName != _persistedName) ||
					(_currentDescription != _persistedDescription) ||
					(_currentFlags != _persistedFlags) ||
					(_currentFullname != _persistedFullname);
			}
		}

		/// <summary>
		/// For a new row, every column including the current id is listed. For an existing row,
		/// only changed columns are listed, and an empty collection comes back when nothing
		/// changed. A current id that differs from the persisted one throws
		/// SoIllegalOperationException. Example: a loaded row whose Name went from "A" to "B"
		/// yields only the Name pair.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					fieldValuePairs[_tableInfo.ReplyTemplateFolderId] = 	S.Parameter(_currentReplyTemplateFolderId);
					fieldValuePairs[_tableInfo.ParentId] = 	S.Parameter(_currentParentId);
					fieldValuePairs[_tableInfo.Name] = 	S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Description] = 	S.Parameter(_currentDescription);
					fieldValuePairs[_tableInfo.Flags] = 	S.Parameter(_currentFlags);
					fieldValuePairs[_tableInfo.Fullname] = 	S.Parameter(_currentFullname);
				}
				else
				{
					if (_currentReplyTemplateFolderId != _persistedReplyTemplateFolderId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReplyTemplateFolder.ReplyTemplateFolderId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentParentId != _persistedParentId)
					{
						fieldValuePairs[_tableInfo.ParentId] = 	S.Parameter(_currentParentId);
					}
					if (_currentName != _persistedName)
					{
						fieldValuePairs[_tableInfo.Name] = 	S.Parameter(_currentName);
					}
					if (_currentDescription != _persistedDescription)
					{
						fieldValuePairs[_tableInfo.Description] = 	S.Parameter(_currentDescription);
					}
					if (_currentFlags != _persistedFlags)
					{
						fieldValuePairs[_tableInfo.Flags] = 	S.Parameter(_currentFlags);
					}
					if (_currentFullname != _persistedFullname)
					{
						fieldValuePairs[_tableInfo.Fullname] = 	S.Parameter(_currentFullname);
					}
				}
				return fieldValuePairs;
			}
		}

		#endregion

#region Direct column access

		/// <summary>
		/// Read-only. The id changes only through SetPrimaryKey, an id index's UpdateRow, OnLoad
		/// via Reset, or SetRowAsNew.
		/// </summary>
		public virtual int ReplyTemplateFolderId
		{
			get
			{
				return _currentReplyTemplateFolderId;
			}
		}

		/// <summary>
		/// The setters' inequality checks only skip no-op assignments. Dirtiness is never flagged
		/// here; IsDirty derives it by comparing the two copies.
		/// </summary>
		public virtual int ParentId
		{
			get
			{
				return _currentParentId;
			}
			set
			{
				if (_currentParentId != value)
				{
					_currentParentId = value;
				}
			}
		}

		public virtual String Name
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

		public virtual String Description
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

		public virtual int Flags
		{
			get
			{
				return _currentFlags;
			}
			set
			{
				if (_currentFlags != value)
				{
					_currentFlags = value;
				}
			}
		}

		public virtual String Fullname
		{
			get
			{
				return _currentFullname;
			}
			set
			{
				if (_currentFullname != value)
				{
					_currentFullname = value;
				}
			}
		}

		#endregion

		#region GetPersistedValue
				
		/// <summary>
		/// Answers only for fields of this table. A loaded row requires the same table-info object
		/// (reference equality); a new row accepts any field whose parent IsSameTable. Other fields
		/// give null. Without read right on the column, the column's default (0, -1 or empty) is
		/// returned in place of the stored value.
		/// </summary>
		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			if ( 	(field.Parent == this.TableInfo ) && ! this.IsNew ||
				(field.Parent.IsSameTable(this.TableInfo)) && this.IsNew ) 
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
					return _sentries.FieldRight(_tableInfo.ReplyTemplateFolderId).CanDo(EFieldRight.Read) ? _persistedReplyTemplateFolderId : 0;
				case "parentid":
					return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : -1;
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
				case "description":
					return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : 0;
				case "fullname":
					return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read) ? _persistedFullname : string.Empty;
				default:
					throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue. It returns true only when the
		/// normalized name matches a listed column and the read right allows it. Unmatched names
		/// fall through to false rather than throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ( 	(field.Parent == this.TableInfo ) && ! this.IsNew ||
				(field.Parent.IsSameTable(this.TableInfo)) && this.IsNew ) 
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
					return _sentries.FieldRight(_tableInfo.ReplyTemplateFolderId).CanDo(EFieldRight.Read);
				case "parentid":
					return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "description":
					return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
				case "fullname":
					return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion GetPersistedValue
		/// <summary>
		/// Discards edits by copying persisted into current, after which IsDirty is false. OnLoad
		/// calls it so freshly read values also become the current ones.
		/// </summary>
		protected override void Reset()
		{
			_currentReplyTemplateFolderId = _persistedReplyTemplateFolderId;
			_currentParentId = _persistedParentId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentFlags = _persistedFlags;
			_currentFullname = _persistedFullname;
		}

		#region OnLoad

		/// <summary>
		/// Adopts the reader's table info, so later column lookups use the same FieldInfo objects
		/// the reader was indexed with. The direct casts require the reader to return int and
		/// string values for these columns.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ReplyTemplateFolderTableInfo)tableInfo;
				
			_persistedReplyTemplateFolderId = (int)reader[ _tableInfo.ReplyTemplateFolderId ];
			_persistedParentId = (int)reader[ _tableInfo.ParentId ];
			_persistedName = (String)reader[ _tableInfo.Name ];
			_persistedDescription = (String)reader[ _tableInfo.Description ];
			_persistedFlags = (int)reader[ _tableInfo.Flags ];
			_persistedFullname = (String)reader[ _tableInfo.Fullname ];
				
			Reset();
		}
		#endregion // OnLoad

		#region SetPrimaryKey
		
		/// Used by Save
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Changes only the current id. The persisted id stays 0 until OnSavedAsync copies it,
			// so IsNew remains true while the save is still completing.
			_currentReplyTemplateFolderId = primaryKey;
		}
		
		#endregion

		#region OnSave
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		#endregion

		#region OnSaved
		/// <summary>
		/// After a failed save, or a successful one that was neither an insert nor an update, both
		/// copies are left as they were, so the row keeps its new or dirty state. The copy runs
		/// before the base handler, so the base runs with both copies already equal.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// DB is updated, so current values now should also be persisted values
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedReplyTemplateFolderId = _currentReplyTemplateFolderId;
					_persistedParentId = _currentParentId;
					_persistedName = _currentName;
					_persistedDescription = _currentDescription;
					_persistedFlags = _currentFlags;
					_persistedFullname = _currentFullname;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region Validate

		/// <summary>
		/// Each current field is passed by ref, so the validator can replace the value in place and
		/// not only report on it. Persisted values are not validated.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Validate columns
			rowValidator.ValidateField(ref _currentReplyTemplateFolderId, 
				_tableInfo.ReplyTemplateFolderId);
			rowValidator.ValidateField(ref _currentParentId, 
				_tableInfo.ParentId);
			rowValidator.ValidateField(ref _currentName, 
				_tableInfo.Name);
			rowValidator.ValidateField(ref _currentDescription, 
				_tableInfo.Description);
			rowValidator.ValidateField(ref _currentFlags, 
				_tableInfo.Flags);
			rowValidator.ValidateField(ref _currentFullname, 
				_tableInfo.Fullname);
		}
		#endregion // Validate

		#region Search indexes

		#region IReplyTemplateFolderIdx

		/// <summary>
		/// Base of every way of finding folder rows. Each conversion creates the row through
		/// ClassFactory with this index as the constructor argument, then loads it, so the row
		/// shares this index's table info.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ReplyTemplateFolderRowIdxBase : IdxBase<ReplyTemplateFolderTableInfo>
		{
			/// <summary>
			/// These implicit conversions run a synchronous load, so assigning an index to a row or
			/// rows variable performs a database query.
			/// </summary>
			public static implicit operator ReplyTemplateFolderRow(ReplyTemplateFolderRowIdxBase pThis)
			{
			    return pThis.ToReplyTemplateFolderRow();
			}

			public static implicit operator ReplyTemplateFolderRows(ReplyTemplateFolderRowIdxBase pThis)
			{
			    return pThis.ToReplyTemplateFolderRows();
			}

			protected ReplyTemplateFolderRowIdxBase () : base(TablesInfo.GetReplyTemplateFolderTableInfo()) {}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ReplyTemplateFolderTableInfo ReplyTemplateFolderTableInfo => TableInfo;

			///<summary>
			///  Convert to awaitable ReplyTemplateFolderRow.
			/// </summary>
			/// <returns>An awaitable <see cref="ReplyTemplateFolderRow"/> object.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateFolderRow> ToReplyTemplateFolderRowAsync(CancellationToken cancellationToken = default)
			{
				// Passing null means no load handler is used.
				return await ToReplyTemplateFolderRowAsync(null, cancellationToken);
			}

			/// <summary>
			///  Convert to awaitable ReplyTemplateFolderRow.
			/// </summary>
			/// <param name="handler">A ReplyTemplateFolderRow load handler.</param>
			/// <returns>An awaitable <see cref="ReplyTemplateFolderRow"/> object.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateFolderRow> ToReplyTemplateFolderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// RowLoadAsync runs after construction, so the index has already reached the base
				// class through the row's constructor.
				ReplyTemplateFolderRow row = (ReplyTemplateFolderRow)ClassFactory.Create( typeof(ReplyTemplateFolderRow), new[] { this } );
				await row.RowLoadAsync( handler, cancellationToken );
				return row;
			}

			///<summary>
			///  Convert to awaitable ReplyTemplateFolderRows.
			/// </summary>
			/// <returns>An awaitable <see cref="ReplyTemplateFolderRows"/> collection object.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateFolderRows> ToReplyTemplateFolderRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToReplyTemplateFolderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			///  Convert to awaitable ReplyTemplateFolderRows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A ReplyTemplateFolderRows row load
			///                                   handler factory.</param>
			/// <returns>An awaitable <see cref="ReplyTemplateFolderRows"/> collection object.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateFolderRows> ToReplyTemplateFolderRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				ReplyTemplateFolderRows rows = new ReplyTemplateFolderRows (this);
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
				return rows;
			}

			/// <summary>
			/// Hand-written synchronous counterparts; the implicit operators above go through
			/// these.
			/// </summary>
			public ReplyTemplateFolderRow ToReplyTemplateFolderRow()
			{
				return ToReplyTemplateFolderRow(null);
			}

			public ReplyTemplateFolderRow ToReplyTemplateFolderRow(ITableRowLoadHandler handler)
			{
				ReplyTemplateFolderRow row = (ReplyTemplateFolderRow)ClassFactory.Create( typeof(ReplyTemplateFolderRow), new[] { this } );
				row.RowLoad( handler );
				return row;
			}

			public ReplyTemplateFolderRows ToReplyTemplateFolderRows()
			{
				return ToReplyTemplateFolderRows(null);
			}

			public ReplyTemplateFolderRows ToReplyTemplateFolderRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ReplyTemplateFolderRows rows = new ReplyTemplateFolderRows (this);
				rows.RowsLoad( tableRowHandlerFactory );
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class ReplyTemplateFolderRowIdx : ReplyTemplateFolderRowIdxBase
		{
		}

		#endregion // IReplyTemplateFolderIdx
		
		#region IdxReplyTemplateFolderId

		/// <summary>
		/// Finds one folder by primary key: InnerRestriction selects id equal to the stored value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxReplyTemplateFolderId : ReplyTemplateFolderRowIdx
		{
			private 	int _replyTemplateFolderId;

			public IdxReplyTemplateFolderId( 
			int replyTemplateFolderId)
			{
				_replyTemplateFolderId = replyTemplateFolderId;
			}

			/// <summary>
			/// Writes only the current id and leaves the persisted id untouched, so IsNew and
			/// IsDirty still follow the persisted copy.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ReplyTemplateFolderRow)baseRow)._currentReplyTemplateFolderId = _replyTemplateFolderId;
			}
			
			#region	GetTableRowRestriction

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ReplyTemplateFolderId.Equal(S.Parameter(_replyTemplateFolderId));
				}
			}

			#endregion // GetTableRowRestriction
		}

		#endregion // IdxReplyTemplateFolderId

		#region CustomSearch

		/// <summary>
		/// A query built by the caller. Its restriction starts as null and is filled through the
		/// Restriction setter or RestrictionAnd/RestrictionOr. Its OrderBy is created once in the
		/// constructor and extended in place.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ReplyTemplateFolderRow.ReplyTemplateFolderRowIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search carries no key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			#region Accessors

			/// <summary>
			/// Null until Restriction is set or RestrictionAnd/RestrictionOr is first called.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}

			/// <summary>
			/// Has no setter; callers add to the OrderBy object created in the constructor.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#endregion

			#region Restriction

			/// <summary>
			/// The first call on an empty restriction just stores the condition; later calls
			/// combine left to right. Example: RestrictionAnd(a), RestrictionAnd(b),
			/// RestrictionOr(c) yields (a And b) Or c.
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
			/// Follows the same first-call rule as RestrictionAnd, so an Or on an empty search
			/// simply stores the condition.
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
			#endregion
		}
		#endregion // CustomSearch

		#region CustomSearch.ToReplyTemplateFolderRow(Async)

		/// <summary>
		/// Synchronous path using the hand-written ToReplyTemplateFolderRow, which loads with no
		/// handler.
		/// </summary>
		public static ReplyTemplateFolderRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToReplyTemplateFolderRow();
		}

		#endregion
		#endregion	// Search indexes
	}
}
