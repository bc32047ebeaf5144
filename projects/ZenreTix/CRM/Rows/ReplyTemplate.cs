/*
 * Holds one ReplyTemplate record as two copies of every column: persisted values, last read from
 * or written to the database, and current values, changed through the properties. OnLoad fills the
 * persisted copy from a reader and then calls Reset, so the current copy starts equal to it.
 * IsDirty compares the two copies. InnerFieldValuePairs turns them into an INSERT with every
 * column for a new row, or an UPDATE with only the changed columns. After a successful insert or
 * update, OnSavedAsync copies current into persisted. The nested index classes are search
 * criteria: IdxReplyTemplateId restricts by key, CustomSearch builds a restriction with AND or OR,
 * and both create and load rows through ToReplyTemplateRowAsync.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// <para>Row class for record in table ReplyTemplate</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
	public partial class ReplyTemplateRow : TableRowBase
	{//TABLEROWBASE_member_variables
		/// <summary>
		/// Table metadata whose field descriptors serve as keys for reader lookups, parameter
		/// collections and rights checks; the constructor sets it and OnLoad replaces it with the
		/// reader's table info.
		/// </summary>
		ReplyTemplateTableInfo _tableInfo;

		//COLUMN_member_variables_start
		protected int    _persistedReplyTemplateId;
		/// <summary>
		/// Persisted defaults match the current defaults below, so a freshly created row has
		/// IsDirty false and IsNew true, because the persisted key is 0.
		/// </summary>
		protected string  _persistedName = string.Empty;
		protected string  _persistedDescription = string.Empty;
		/// <summary>
		/// FolderId defaults to -1 here, in the current copy and in ReplyTemplateRecordData;
		/// GetPersistedFieldValue also returns -1 when the value may not be read.
		/// </summary>
		protected int    _persistedFolderId = -1;
		protected int    _persistedOwnedBy;
		protected System.DateTime  _persistedLastChanged = System.DateTime.MinValue;
		protected short  _persistedAccessLevel;
		protected int    _persistedFlags;

		/// <summary>
		/// Each current field is compared with its persisted twin, which decides IsDirty and which
		/// columns an UPDATE sends.
		/// </summary>
		protected int    _currentReplyTemplateId;
		protected string  _currentName = string.Empty;
		protected string  _currentDescription = string.Empty;
		protected int    _currentFolderId = -1;
		protected int    _currentOwnedBy;
		protected System.DateTime  _currentLastChanged = System.DateTime.MinValue;
		protected short  _currentAccessLevel;
		protected int    _currentFlags;
		//COLUMN_member_variables_end

        protected internal ReplyTemplateRow(ReplyTemplateRowIdxBase idx)
            : base(idx)
		{
			// With an index, the row takes its table info from that index, so row and criteria use
			// one metadata instance; without one, the ReplyTemplate table info comes from
			// TablesInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
				return;
			}

			_tableInfo = TablesInfo.GetReplyTemplateTableInfo();
		}

		//GET_CreateNew
		/// <summary>
		/// <para>Creates a new empty row (a row that is not saved to database).</para>
		/// </summary>
		public static new ReplyTemplateRow CreateNew()
		{
			// The row is built by ClassFactory rather than new, and the result is cast, so the
			// factory must return a ReplyTemplateRow or a subclass of it.
			return (ReplyTemplateRow)ClassFactory.Create(typeof(ReplyTemplateRow));
		}
//TABLEROWBASE_GetFromReader
		/// <summary>
		/// <para>Fills row with column values from <see cref="ZenreTix.Data.SoDataReader"/>.</para>
		/// </summary>
		public static ReplyTemplateRow GetFromReader(SoDataReader reader, ReplyTemplateTableInfo tableInfo)
		{
			var row = CreateNew();
			// When the reader yields null for the key column, Load is skipped, and the caller gets
			// an unloaded new row with default values instead of null.
			if (reader[tableInfo.ReplyTemplateId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}


//TABLEROWBASE_GetFromDB
		/// <summary>
		/// <para>Searches the database for a row with the given parameters.</para>
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static new async Task<ReplyTemplateRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Delegates to the criteria object, so the restriction and ordering set on the
			// CustomSearch decide which row is loaded.
			return await query.ToReplyTemplateRowAsync(cancellationToken);
		}
		/// <summary>
		/// <para>Searches for an exact match in ReplyTemplate using the primary key. Changes to the returned row will be saved to the database.</para>
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReplyTemplateRow> GetFromIdxReplyTemplateIdAsync(int replyTemplateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index object supplies the equality restriction on the key column that selects
			// the record.
			var query = new IdxReplyTemplateId(replyTemplateId);
			return await query.ToReplyTemplateRowAsync(cancellationToken);
		}

		//TABLEROWBASE_end
		//TABLEROWBASE_Properties
		public override TableInfo TableInfo
		{
			get{return _tableInfo;}
		}
		public ReplyTemplateTableInfo ReplyTemplateTableInfo
		{
			get{return _tableInfo;}
		}
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// The result is built piece by piece, e.g. a loaded, edited row with key 12, Name
			// "Greeting" and an empty Description gives "ReplyTemplate [Dirty] (12) Greeting, ".
			var str = "ReplyTemplate ";

			if (IsNew)
				str += "[New] ";

			if (IsDirty)
				str += "[Dirty] ";

			str += "(" + ReplyTemplateId + ") ";
			if (_currentName != string.Empty)
				str += _currentName + ", ";
			if (_currentDescription != string.Empty)
				str += _currentDescription + ", ";

			return str;
		}

		//PRIMARYKEYNOTAUTOINCREMENT_Properties
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, not the persisted one, so a key assigned through SetPrimaryKey
			// or UpdateRow is what this returns.
			get{ return S.Parameter(Convert.ToInt32(_currentReplyTemplateId)); }
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get{ return _tableInfo.ReplyTemplateId;}
		}

		//TABLEROWBASE_Properties_Ext
		public override bool IsNew{ get { return (_persistedReplyTemplateId == 0); } }
		/// <summary>
		/// Afterwards IsNew is true because the persisted key is 0, and IsDirty is true because -1
		/// differs from 0; InnerFieldValuePairs would then send -1 as the key unless another key is
		/// assigned first.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedReplyTemplateId = 0;
			_currentReplyTemplateId = -1;
		}
		public override bool IsDirty
		{
			get
			{
				// One differing column is enough; the key is compared too, which is why
				// SetRowAsNew alone marks the row dirty.
				return   _currentReplyTemplateId != _persistedReplyTemplateId ||
 				       _currentName != _persistedName ||
 				       _currentDescription != _persistedDescription ||
 				       _currentFolderId != _persistedFolderId ||
 				       _currentOwnedBy != _persistedOwnedBy ||
 				       _currentLastChanged != _persistedLastChanged ||
 				       _currentAccessLevel != _persistedAccessLevel ||
 				       _currentFlags != _persistedFlags;
			}
		}
//TABLEROWBASE_INNERFIELDVALUEPAIRS
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var array = new ArgumentParameterCollection();

				// A new row sends every column, the key included, so the key is written explicitly
				// and must hold its intended value before saving.
				if (IsNew)
				{
					array[_tableInfo.ReplyTemplateId] = S.Parameter(_currentReplyTemplateId);
					array[_tableInfo.Name] = S.Parameter(_currentName);
					array[_tableInfo.Description] = S.Parameter(_currentDescription);
					array[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
					array[_tableInfo.OwnedBy] = S.Parameter(_currentOwnedBy);
					array[_tableInfo.LastChanged] = S.Parameter(_currentLastChanged);
					// AccessLevel is passed with an extra true argument here and in the update
					// branch below; keep both branches alike when changing either.
					array[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
					array[_tableInfo.Flags] = S.Parameter(_currentFlags);
				}
				else
				{
					// An update can only change non-key columns of the record the row was loaded
					// as, so a current key that differs from the persisted key throws instead of
					// producing a partial statement.
					if (_currentReplyTemplateId != _persistedReplyTemplateId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReplyTemplate.ReplyTemplateId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are added: changing just Name on a loaded row gives a
					// one-entry collection, and an unchanged loaded row gives an empty one.
					if (_currentName != _persistedName)
						array[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentDescription != _persistedDescription)
						array[_tableInfo.Description] = S.Parameter(_currentDescription);
					if (_currentFolderId != _persistedFolderId)
						array[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
					if (_currentOwnedBy != _persistedOwnedBy)
						array[_tableInfo.OwnedBy] = S.Parameter(_currentOwnedBy);
					if (_currentLastChanged != _persistedLastChanged)
						array[_tableInfo.LastChanged] = S.Parameter(_currentLastChanged);
					if (_currentAccessLevel != _persistedAccessLevel)
						array[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel, true);
					if (_currentFlags != _persistedFlags)
						array[_tableInfo.Flags] = S.Parameter(_currentFlags);
				}
				return array;
			}
		}
//TABLEROWBASE_INNERFIELDVALUEPAIRS_end

//COLUMN_member_properties
		public  virtual int   ReplyTemplateId
		{
			// The key has no public setter; it changes only through SetPrimaryKey,
			// IdxReplyTemplateId.UpdateRow, Reset or loading.
			get{ return _currentReplyTemplateId;}
		}

		public  virtual string  Name
		{
			set
			{
				// The setter only stores the value; dirtiness is not flagged here but worked out
				// later by IsDirty against the persisted copy.
				if (_currentName != value)
                {
					_currentName = value;
                }
			}
			get{ return _currentName; }
		}

		public  virtual string  Description
		{
			set
			{
				if (_currentDescription != value)
                {
					_currentDescription = value;
                }
			}
			get{ return _currentDescription; }
		}

		public  virtual int   FolderId
		{
			set
			{
				if (_currentFolderId != value)
                {
					_currentFolderId = value;
                }
			}
			get{ return _currentFolderId; }
		}

		public  virtual int   OwnedBy
		{
			set
			{
				if (_currentOwnedBy != value)
                {
					_currentOwnedBy = value;
                }
			}
			get{ return _currentOwnedBy; }
		}

		public  virtual System.DateTime   LastChanged
		{
			set
			{
				if (_currentLastChanged != value)
                {
					_currentLastChanged = value;
                }
			}
			get{ return _currentLastChanged; }
		}

		public  virtual short   AccessLevel
		{
			set
			{
				if (_currentAccessLevel != value)
                {
					_currentAccessLevel = value;
                }
			}
			get{ return _currentAccessLevel; }
		}

		public  virtual int   Flags
		{
			set
			{
				if (_currentFlags != value)
                {
					_currentFlags = value;
                }
			}
			get{ return _currentFlags; }
		}
//COLUMN_member_properties_end

//GETFIELD_SETFIELD
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched without regard to case and with underscores removed, so
				// "Reply_Template_Id", "REPLYTEMPLATEID" and "id" all return the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "replytemplateid":
						return ReplyTemplateId;
					case "name":
						return Name;
					case "description":
						return Description;
					case "folderid":
						return FolderId;
					case "ownedby":
						return OwnedBy;
					case "lastchanged":
						return LastChanged;
					case "accesslevel":
						return AccessLevel;
					case "flags":
						return Flags;
					default:
						// An unknown name throws rather than returning null.
						throw new ArgumentException($"Unknown field: {fieldName}");
				}
			}
			set
			{
				// Uses the same name normalization as the getter and assigns through the typed
				// properties, so the boxed value must have the exact column type: a boxed long for
				// FolderId, or null for any value-type column, throws.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "replytemplateid":
						// Assigning the key by name is refused; only the code paths listed at
						// ReplyTemplateId can change it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "folderid":
						FolderId = (int)value;
						break;
					case "ownedby":
						OwnedBy = (int)value;
						break;
					case "lastchanged":
						LastChanged = (DateTime)value;
						break;
					case "accesslevel":
						// Unboxing needs a short here: passing a boxed int such as 5 throws
						// InvalidCastException.
						AccessLevel = (short)value;
						break;
					case "flags":
						Flags = (int)value;
						break;
					default:
						throw new ArgumentException($"Unknown field: {fieldName}");
				}
			}
		}
//GETFIELD_SETFIELD_end

//GETFIELD_SETFIELD2
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same mapping and key rule as the indexer setter; the two switches must stay in step
			// when a column is added.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "replytemplateid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					break;
				case "description":
					Description = (string)value;
					break;
				case "folderid":
					FolderId = (int)value;
					break;
				case "ownedby":
					OwnedBy = (int)value;
					break;
				case "lastchanged":
					LastChanged = (DateTime)value;
					break;
				case "accesslevel":
					AccessLevel = (short)value;
					break;
				case "flags":
					Flags = (int)value;
					break;
				default:
					throw new ArgumentException($"Unknown field: {fieldName}");
			}
		}
//GETFIELD_SETFIELD_end
//SERIALIZATION_SILVERLIGHT_SUPPORT_PERSISTENT_FIELDS
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Values are given only for fields of this table. For a loaded row, field.Parent must
			// equal TableInfo under ==; for a new row, IsSameTable is enough. Fields of any other
			// table get null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Every field is gated by its right check, and a failed check returns the
					// column's default instead of the stored value: 0 for the key, empty string
					// for the text columns, -1 for folderid, DateTime.MinValue for lastchanged.
					case "id": return 	_sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo((EFieldRight)1) ? _persistedReplyTemplateId : 0;
					case "name":
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo((EFieldRight)1))
						{
							return string.Empty;
						}
						return _persistedName;
					case "description":
						if (!_sentries.FieldRight(_tableInfo.Description).CanDo((EFieldRight)1))
						{
							return string.Empty;
						}
						return _persistedDescription;
					case "folderid": return 	_sentries.FieldRight(_tableInfo.FolderId).CanDo((EFieldRight)1) ? _persistedFolderId : -1;
					case "ownedby": return 	_sentries.FieldRight(_tableInfo.OwnedBy).CanDo((EFieldRight)1) ? _persistedOwnedBy : 0;
					case "lastchanged": return 	_sentries.FieldRight(_tableInfo.LastChanged).CanDo((EFieldRight)1) ? _persistedLastChanged : System.DateTime.MinValue;
					case "accesslevel": return 	_sentries.FieldRight(_tableInfo.AccessLevel).CanDo((EFieldRight)1) ? _persistedAccessLevel : (short)0;
					case "flags": return 	_sentries.FieldRight(_tableInfo.Flags).CanDo((EFieldRight)1) ? _persistedFlags : (int)0;
				}
				// A field of this table whose name matches no case throws, while fields of other
				// tables return null above.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Mirrors GetPersistedFieldValue: true only where that method would return the stored
			// value unmasked; fields of other tables and unmatched names give false instead of
			// throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return 	_sentries.FieldRight(_tableInfo.ReplyTemplateId).CanDo((EFieldRight)1);
					case "name": return 	_sentries.FieldRight(_tableInfo.Name).CanDo((EFieldRight)1);
					case "description": return 	_sentries.FieldRight(_tableInfo.Description).CanDo((EFieldRight)1);
					case "folderid": return 	_sentries.FieldRight(_tableInfo.FolderId).CanDo((EFieldRight)1);
					case "ownedby": return 	_sentries.FieldRight(_tableInfo.OwnedBy).CanDo((EFieldRight)1);
					case "lastchanged": return 	_sentries.FieldRight(_tableInfo.LastChanged).CanDo((EFieldRight)1);
					case "accesslevel": return 	_sentries.FieldRight(_tableInfo.AccessLevel).CanDo((EFieldRight)1);
					case "flags": return 	_sentries.FieldRight(_tableInfo.Flags).CanDo((EFieldRight)1);
				}
			}
			return false;
		}

//TABLEROWBASE_Reset
		protected override void Reset()
		{
			// Discards edits by copying every persisted value into its current twin; afterwards
			// IsDirty is false.
			_currentReplyTemplateId = _persistedReplyTemplateId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentFolderId = _persistedFolderId;
			_currentOwnedBy = _persistedOwnedBy;
			_currentLastChanged = _persistedLastChanged;
			_currentAccessLevel = _persistedAccessLevel;
			_currentFlags = _persistedFlags;
		}

//TABLEROWBASE_OnLoad
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if a table info of another type is passed.
			_tableInfo = (ReplyTemplateTableInfo)tableInfo;

			// Each column is unboxed to its exact CLR type, so the reader must return int, string,
			// DateTime and short values that match these casts.
			_persistedReplyTemplateId = (int)reader[_tableInfo.ReplyTemplateId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedFolderId = (int)reader[_tableInfo.FolderId];
			_persistedOwnedBy = (int)reader[_tableInfo.OwnedBy];
			_persistedLastChanged = (System.DateTime)reader[_tableInfo.LastChanged];
			_persistedAccessLevel = (short)reader[_tableInfo.AccessLevel];
			_persistedFlags = (int)reader[_tableInfo.Flags];

			// Runs after the persisted copy is filled, so a freshly loaded row starts with no
			// pending changes.
			Reset();
		}
//TABLEROWBASE_OnLoad_end

//PRIMARYKEYNOTAUTOINCREMENT_SetPrimaryKey
// For PrimaryKeyNotAutoIncrement
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; a new row stays IsNew until a successful save copies
			// this key into the persisted field.
			_currentReplyTemplateId = primaryKey;
		}
//PRIMARYKEYNOTAUTOINCREMENT_SetPrimaryKey_end

//TABLEROWBASE_OnSave
		/// <exclude/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds no behaviour of its own and defers entirely to the base implementation.
			await base.OnSaveAsync(batchSave);
		}
//TABLEROWBASE_end

//TABLEROWBASE_OnSaved
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Current values are committed only after a successful insert or update; a failed save
			// or any other SQL type leaves both copies untouched, so IsDirty stays true.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key makes IsNew false once the saved key is nonzero, so later
					// saves send only the changed columns as an UPDATE.
					_persistedReplyTemplateId = _currentReplyTemplateId;
					_persistedName = _currentName;
					_persistedDescription = _currentDescription;
					_persistedFolderId = _currentFolderId;
					_persistedOwnedBy = _currentOwnedBy;
					_persistedLastChanged = _currentLastChanged;
					_persistedAccessLevel = _currentAccessLevel;
					_persistedFlags = _currentFlags;
				}
			}
			// The base hook runs after the copy, so it sees the persisted and current values
			// already equal.
			await base.OnSavedAsync(bSucceeded);
		}
//TABLEROWBASE_OnSaved_end

		/// <exclude/>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref with its column descriptor, which lets the
			// validator replace the value in place; the persisted values are not passed.
			rowValidator.ValidateField(ref _currentReplyTemplateId, _tableInfo.ReplyTemplateId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
			rowValidator.ValidateField(ref _currentOwnedBy, _tableInfo.OwnedBy);
			rowValidator.ValidateField(ref _currentLastChanged, _tableInfo.LastChanged);
			rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
		}
		/// <summary>
		/// <para>Abstract class used as search criteria for ReplyTemplateRow</para>
		/// </summary>
        [ExcludeFromCodeCoverage]
		public abstract partial class ReplyTemplateRowIdxBase : IdxBase<ReplyTemplateTableInfo>
		{//PRIMARYKEYNOTAUTOINCREMENT_IdxBase
			/// <exclude/>
			protected ReplyTemplateRowIdxBase()
				: base(TablesInfo.GetReplyTemplateTableInfo())
			{}
			/// <summary>
			/// <para>Obsolete. Use TableInfo.</para>
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ReplyTemplateTableInfo ReplyTemplateTableInfo
			{
				// Returns the same object as the inherited TableInfo.
				get{ return TableInfo; }
			}

			/// <summary>
			/// <para>Gets an linked instance of <see cref="ReplyTemplateRow"/> class. If you make changes to the returned row they can be saved to database.</para>
			/// </summary>

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateRow> ToReplyTemplateRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passes a null handler to the overload below, which loads the row without one.
				return await ToReplyTemplateRowAsync((ITableRowLoadHandler) null, cancellationToken);
			}
			/// <summary>
			/// <para>Gets an linked instance of <see cref="ReplyTemplateRow"/> class. If you make changes to the returned row they can be saved to database.</para>
			/// </summary>

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateRow> ToReplyTemplateRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index passes itself as the only constructor argument, so the new row takes
				// its table info from this index before RowLoadAsync runs.
				var row = (ReplyTemplateRow)ClassFactory.Create(typeof(ReplyTemplateRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// <para>Gets a collection of <see cref="ReplyTemplateRow"/> rows. If you make changes to the returned rows they can be saved to database.</para>
			/// </summary>

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateRows> ToReplyTemplateRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToReplyTemplateRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
			}
			/// <summary>
			/// <para>Gets a collection of <see cref="ReplyTemplateRow"/> rows. If you make changes to the returned rows they can be saved to database.</para>
			/// </summary>

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReplyTemplateRows> ToReplyTemplateRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and then filled by RowsLoadAsync, with
				// an optional factory for per-row load handlers.
				var rows = new ReplyTemplateRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		/// <summary>
		/// <para>Abstract class used as search criteria for ReplyTemplateRow</para>
		/// </summary>
        [ExcludeFromCodeCoverage]
		public abstract class ReplyTemplateRowIdx : ReplyTemplateRowIdxBase
		{//PRIMARYKEYNOTAUTOINCREMENT_Idx

			/// <exclude/>
			protected ReplyTemplateRowIdx()
			{}

		}
		/// <summary>
		/// <para>Defines a search criteria for a ReplyTemplateRow which selects a particular record in ReplyTemplate with the specified primary key (e.g. ReplyTemplate.ReplyTemplateId).</para>
		/// </summary>
		/// <remarks>
		/// <para>Used as input parameter when calling ReplyTemplateRow.GetFromIdxReplyTemplateIdAsync</para>
		/// <para>To save changes to the returned row use its <see cref="ReplyTemplateRow.Save()"/> method</para>
		/// </remarks>
        [ExcludeFromCodeCoverage]
		public class IdxReplyTemplateId : ReplyTemplateRowIdx
		{
			/// <summary>
			/// The key value fixed at construction is used both for the restriction and by
			/// UpdateRow.
			/// </summary>
			int _replyTemplateId;

			public IdxReplyTemplateId(int replyTemplateId)
			{
				_replyTemplateId = replyTemplateId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ReplyTemplateRow)baseRow;
				// Sets only the current key; for a new row with persisted key 0, setting 7 makes
				// IsDirty true and puts 7 into the INSERT.
				row._currentReplyTemplateId = _replyTemplateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Equality on the key column, e.g. new IdxReplyTemplateId(7) selects the
					// record whose key is 7.
					return TableInfo.ReplyTemplateId.Equal(S.Parameter(_replyTemplateId));
				}
			}
		}
		/// <summary>
		/// <para>Custom search ReplyTemplateRow</para>
		/// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ReplyTemplateRowIdx
		{
			/// <summary>
			/// Null until a restriction is set or appended, and InnerRestriction then returns null
			/// as well.
			/// </summary>
			Restriction _restriction;
			readonly OrderBy _orderBy;

			/// <exclude/>
			public CustomSearch()
			{
				// The ordering object is created once and is readonly; callers change sorting
				// through the OrderBy getter, which has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
		    }
			//PRIMARYKEYNOTAUTOINCREMENT_Idx_Ext

			/// <exclude/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				// Returns whatever RestrictionAnd, RestrictionOr or the Restriction setter built
				// last.
				get{ return _restriction; }
			}

			/// <exclude/>
			protected override OrderBy InnerOrderBy
			{
				get{ return _orderBy; }
			}

			/// <summary>
			/// <para>Restriction</para>
			/// </summary>
			public Restriction Restriction
			{
				get{ return _restriction; }
				set{ _restriction = value; }
			}
			/// <summary>
			/// <para>Sorting</para>
			/// </summary>
			public OrderBy OrderBy
			{
				get{ return _orderBy; }
			}
			/// <summary>
			/// <para>Set restriction by appending with AND or setting it if it has not already been set</para>
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Each call puts the accumulated restriction on the left: r1, then AND r2, then OR
				// r3 builds (r1.And(r2)).Or(r3), so grouping follows the order of the calls.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// <para>Set restriction by appending with OR or setting it if it has not already been set</para>
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// On the first call, this simply stores the restriction, just as RestrictionAnd
				// does; mixing the two methods nests by call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	/// <summary>
	/// <para>Data transfer class for the ReplyTemplate record</para>
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ReplyTemplateRecordData
	{
//RECORDDATA_MEMBERS
		public int ReplyTemplateId;
		/// <summary>
		/// Defaults match the row's field defaults, including FolderId -1 and LastChanged
		/// DateTime.MinValue, so an unfilled record holds the same values as a new row.
		/// </summary>
		public string Name = string.Empty;
		public string Description = string.Empty;
		public int FolderId = -1;
		public int OwnedBy;
		public System.DateTime LastChanged = System.DateTime.MinValue;
		public short AccessLevel;
		public int Flags;
	}
}
