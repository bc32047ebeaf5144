using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Contains a strongly typed representation of a database record in the database table
	/// <see cref="ZenreTix.CRM.Data.FreeTextIndexTableInfo">FreeTextIndex</see>.<br/>
	/// Use the static <c>GetFromReader</c> method to create a new row from an SQL result.
	/// Call <c>ToFreeTextIndexRow</c> on an instance of a
	/// <see cref="FreeTextIndexRow.FreeTextIndexRowIdxBase">specialized index class</see> to
	/// construct a row. E.g. '<c>FreeTextIndexRow row =
	/// new FreeTextIndexRow.IdxFreetextindexId(1).ToFreeTextIndexRow();</c>'.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class FreeTextIndexRow : TableRowBase
	{
		#region Fields and properties
		private FreeTextIndexTableInfo _tableInfo;
		// Persisted primary key.
		protected int _persistedFreetextindexId;
		
		// Persisted column values.
		protected int _persistedFreetextwordsId;
		protected short _persistedTableId;
		protected int _persistedRecordId;
		protected short _persistedOwnertableId;
		protected int _persistedOwnerrecordId;
		protected short _persistedInfile;
		protected int _persistedContactId;

		// Current column values.
		protected int _currentFreetextindexId;
		protected int _currentFreetextwordsId;
		protected short _currentTableId;
		protected int _currentRecordId;
		protected short _currentOwnertableId;
		protected int _currentOwnerrecordId;
		protected short _currentInfile;
		protected int _currentContactId;
		#endregion
		
		/// <summary>
		/// Get or set a field value by name.
		/// </summary>
		public override object this[string fieldName] {
			get {
				// Names are matched case-insensitively with underscores removed, so
				// "Owner_Record_Id", "ownerrecordid" and "OWNERRECORDID" all reach the same
				// column.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "freetextindexid":
						return FreetextindexId;
					case "freetextwordsid":
						return FreetextwordsId;
					case "tableid":
						return TableId;
					case "recordid":
						return RecordId;
					case "ownertableid":
						return OwnertableId;
					case "ownerrecordid":
						return OwnerrecordId;
					case "infile":
						return Infile;
					case "contactid":
						return ContactId;
				}
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			set {
				// The value must already be of the column's exact type: an int boxed for a short
				// column such as TableId throws an InvalidCastException on unboxing rather than
				// converting.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "freetextindexid":
					// The key can only change through SetPrimaryKey, SetRowAsNew, loading or an
					// index class, never by name.
					throw new SoException("It is not possible assign a value to the primary key.", true);
					case "freetextwordsid":
						FreetextwordsId = (int)value;
						break;
					case "tableid":
						TableId = (short)value;
						break;
					case "recordid":
						RecordId = (int)value;
						break;
					case "ownertableid":
						OwnertableId = (short)value;
						break;
					case "ownerrecordid":
						OwnerrecordId = (int)value;
						break;
					case "infile":
						Infile = (short)value;
						break;
					case "contactid":
						ContactId = (int)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Duplicates the indexer's setter, including the refusal to set the key; keep the two
		/// switches in step when columns change.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "freetextindexid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "freetextwordsid":
					FreetextwordsId = (int)value;
					break;
				case "tableid":
					TableId = (short)value;
					break;
				case "recordid":
					RecordId = (int)value;
					break;
				case "ownertableid":
					OwnertableId = (short)value;
					break;
				case "ownerrecordid":
					OwnerrecordId = (int)value;
					break;
				case "infile":
					Infile = (short)value;
					break;
				case "contactid":
					ContactId = (int)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Get a field value as it is persisted in the database, or null if it wasn't fetched in the query.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field) {
			// A row that was loaded only answers for fields of the exact TableInfo instance it was
			// loaded with, such as the same alias in a join; a new row accepts any TableInfo for
			// the same table. Fields of other tables return null, not an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "freetextindexid":
						// Without read rights the type's zero is returned instead of the stored
						// value, so a zero here does not prove the column holds zero.
						return this._sentries.FieldRight(_tableInfo.FreetextindexId).CanDo(EFieldRight.Read) ? _persistedFreetextindexId : 0;
					case "freetextwordsid":
						return this._sentries.FieldRight(_tableInfo.FreetextwordsId).CanDo(EFieldRight.Read) ? _persistedFreetextwordsId : 0;
					case "tableid":
						return this._sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : (short)0;
					case "recordid":
						return this._sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read) ? _persistedRecordId : 0;
					case "ownertableid":
						return this._sentries.FieldRight(_tableInfo.OwnertableId).CanDo(EFieldRight.Read) ? _persistedOwnertableId : (short)0;
					case "ownerrecordid":
						return this._sentries.FieldRight(_tableInfo.OwnerrecordId).CanDo(EFieldRight.Read) ? _persistedOwnerrecordId : 0;
					case "infile":
						return this._sentries.FieldRight(_tableInfo.Infile).CanDo(EFieldRight.Read) ? _persistedInfile : (short)0;
					case "contactid":
						return this._sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;
				}
				
				throw new System.ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}
			
		/// <summary>
		/// Check wether a field value is known as it is persisted in the database, because it was fetched in the query.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// Uses the same table match as GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for; an unknown name in a matching table yields false here
			// rather than an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "freetextindexid":
						return this._sentries.FieldRight(_tableInfo.FreetextindexId).CanDo(EFieldRight.Read);
					case "freetextwordsid":
						return this._sentries.FieldRight(_tableInfo.FreetextwordsId).CanDo(EFieldRight.Read);
					case "tableid":
						return this._sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
					case "recordid":
						return this._sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read);
					case "ownertableid":
						return this._sentries.FieldRight(_tableInfo.OwnertableId).CanDo(EFieldRight.Read);
					case "ownerrecordid":
						return this._sentries.FieldRight(_tableInfo.OwnerrecordId).CanDo(EFieldRight.Read);
					case "infile":
						return this._sentries.FieldRight(_tableInfo.Infile).CanDo(EFieldRight.Read);
					case "contactid":
						return this._sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Create a row using one of the IDX classes (usually called from ToFreeTextIndexRow).
		///  Use only ClassFactory.Create to create rows!
		/// </summary>
		protected internal FreeTextIndexRow(FreeTextIndexRowIdxBase idx) : base(idx) {
			// A null index gives the default table info for this table; otherwise the index's
			// table info is used so fields match the query that loads the row.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetFreeTextIndexTableInfo();
		}
		
		#region <-- Custom row/list factories -->
		/// <summary>
		/// Create a new FreeTextIndexRow.
		/// </summary>
		public static FreeTextIndexRow CreateNew() {
			return (FreeTextIndexRow)ClassFactory.Create(typeof(FreeTextIndexRow));
		}
		#endregion <-- Custom row/list factories -->

		#region <-- Data row factories -->
		/// <summary>
		/// Create a row with the content of the current reader record (old type).
		///  Use only ClassFactory.Create to create rows!
		/// </summary>
		public static FreeTextIndexRow GetFromReader(SoDataReader reader, FreeTextIndexTableInfo tableInfo)
		{
			FreeTextIndexRow row = CreateNew();
			// A null key means the reader holds no record for this table, for example an unmatched
			// outer join, and the row is returned new and empty rather than loaded.
			if (reader[tableInfo.FreetextindexId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Create a row from the result of a custom SQL query.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<FreeTextIndexRow> GetFromCustomSearchAsync(FreeTextIndexRow.CustomSearch query, CancellationToken cancellationToken = default) {
			return await query.ToFreeTextIndexRowAsync(cancellationToken);
		}
		#endregion <-- Data row factories -->
		
		#region <-- Index row factories -->
		/// <summary>
		/// Create a row by its primary key.
		/// </summary>
		public static async Task<FreeTextIndexRow> GetFromIdxFreetextindexIdAsync(int freetextindexId, CancellationToken cancellationToken = default) {
			FreeTextIndexRow.IdxFreetextindexId index = new FreeTextIndexRow.IdxFreetextindexId(freetextindexId);
			return await index.ToFreeTextIndexRowAsync(cancellationToken);
		}
		#endregion <-- Index row factories -->

		public override TableInfo TableInfo { get { return _tableInfo; } }
		public FreeTextIndexTableInfo FreeTextIndexTableInfo { get { return _tableInfo; } }

		public override async Task  SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Return an easy to read representation of the row
		/// </summary>
		public override String ToString() {
			String s = "FreeTextIndex ";
			if (IsNew) {
				s += "[New] ";
			}
			if (IsDirty) {
				s += "[Dirty] ";
			}
			s += "(" + FreetextindexId + ") ";
			return s;
		}

		#region <-- IDataRow methods -->
		/// <summary>
		/// Uses the current key, which for an update equals the persisted key because
		/// InnerFieldValuePairs throws otherwise.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentFreetextindexId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.FreetextindexId; } }

		/// <summary>
		/// A persisted key of zero is the only marker of a new row, so a record whose real key is
		/// zero would always be treated as new and inserted again.
		/// </summary>
		public override bool IsNew { get { return _persistedFreetextindexId == 0; } }

		public override void SetRowAsNew() {
			// The current key becomes -1 while the persisted key is 0, so the row reports itself
			// as both new and dirty and the next save inserts it.
			_persistedFreetextindexId = 0;
			_currentFreetextindexId = -1;
		}
		
		/// <summary>
		/// Any difference between current and persisted values, including the key, marks the row
		/// dirty; setting a column back to its persisted value clears that column's part.
		/// </summary>
		public override bool IsDirty {
			get { 
				return (
				_currentFreetextindexId != _persistedFreetextindexId ||
				_currentFreetextwordsId != _persistedFreetextwordsId ||
				_currentTableId != _persistedTableId ||
				_currentRecordId != _persistedRecordId ||
				_currentOwnertableId != _persistedOwnertableId ||
				_currentOwnerrecordId != _persistedOwnerrecordId ||
				_currentInfile != _persistedInfile ||
				_currentContactId != _persistedContactId				);
			}
		}
		
		/// <summary>
		/// New rows send every column so the insert is complete; existing rows send only columns
		/// whose current value differs from the persisted one, so an update with no changes sends
		/// no column pairs at all.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();				 
				if (IsNew) {
					// The current key is sent as is on insert; for a row reset by SetRowAsNew it
					// is -1 here.
					pairs[_tableInfo.FreetextindexId] = S.Parameter(_currentFreetextindexId);
					pairs[_tableInfo.FreetextwordsId] = S.Parameter(_currentFreetextwordsId);
					// The short columns pass a second argument true that the int columns do not;
					// keep it when adding or changing short columns.
					pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					pairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
					pairs[_tableInfo.OwnertableId] = S.Parameter(_currentOwnertableId, true);
					pairs[_tableInfo.OwnerrecordId] = S.Parameter(_currentOwnerrecordId);
					pairs[_tableInfo.Infile] = S.Parameter(_currentInfile, true);
					pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
				}
				else {
					// An update is keyed on the primary key, so a changed current key cannot be
					// written and is rejected rather than sent as a column change.
					if (_currentFreetextindexId != _persistedFreetextindexId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. FreeTextIndex.FreetextindexId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentFreetextwordsId != _persistedFreetextwordsId) {
						pairs[_tableInfo.FreetextwordsId] = S.Parameter(_currentFreetextwordsId);
					}
					if (_currentTableId != _persistedTableId) {
						pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					}
					if (_currentRecordId != _persistedRecordId) {
						pairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
					}
					if (_currentOwnertableId != _persistedOwnertableId) {
						pairs[_tableInfo.OwnertableId] = S.Parameter(_currentOwnertableId, true);
					}
					if (_currentOwnerrecordId != _persistedOwnerrecordId) {
						pairs[_tableInfo.OwnerrecordId] = S.Parameter(_currentOwnerrecordId);
					}
					if (_currentInfile != _persistedInfile) {
						pairs[_tableInfo.Infile] = S.Parameter(_currentInfile, true);
					}
					if (_currentContactId != _persistedContactId) {
						pairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
				}
				return pairs;
			}
		}
		#endregion <-- IDataRow methods -->
		#region <-- Property methods for columns -->

		/// <summary>Primary key.</summary>
		public virtual int FreetextindexId { get { return _currentFreetextindexId; } }
		public virtual int FreetextwordsId {
			get { return _currentFreetextwordsId; }
			set {
				// The value only changes when different; setters record nothing else, since
				// dirtiness is derived by comparing against the persisted copy.
				if (_currentFreetextwordsId!= value) {
					_currentFreetextwordsId= value;
				}
			}
		}
		public virtual short TableId {
			get { return _currentTableId; }
			set {
				if (_currentTableId!= value) {
					_currentTableId= value;
				}
			}
		}
		public virtual int RecordId {
			get { return _currentRecordId; }
			set {
				if (_currentRecordId!= value) {
					_currentRecordId= value;
				}
			}
		}
		public virtual short OwnertableId {
			get { return _currentOwnertableId; }
			set {
				if (_currentOwnertableId!= value) {
					_currentOwnertableId= value;
				}
			}
		}
		public virtual int OwnerrecordId {
			get { return _currentOwnerrecordId; }
			set {
				if (_currentOwnerrecordId!= value) {
					_currentOwnerrecordId= value;
				}
			}
		}
		public virtual short Infile {
			get { return _currentInfile; }
			set {
				if (_currentInfile!= value) {
					_currentInfile= value;
				}
			}
		}
		public virtual int ContactId {
			get { return _currentContactId; }
			set {
				if (_currentContactId!= value) {
					_currentContactId= value;
				}
			}
		}

		#endregion <-- Property methods for columns -->

		#region <-- Internal reload, save and delete methods -->

		/// <summary>
		/// Reload the row from persisted values for this row type (not to be used externally - call Reload instead!)
		/// Customize using row load handlers instead.
		/// </summary>
		protected override void Reset() {
			_currentFreetextindexId = _persistedFreetextindexId;
			_currentFreetextwordsId = _persistedFreetextwordsId;
			_currentTableId = _persistedTableId;
			_currentRecordId = _persistedRecordId;
			_currentOwnertableId = _persistedOwnertableId;
			_currentOwnerrecordId = _persistedOwnerrecordId;
			_currentInfile = _persistedInfile;
			_currentContactId = _persistedContactId;
		}

		/// <summary>
		/// The table info is replaced by the one used in the query, so later field checks match
		/// that query's aliases.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			_tableInfo = (FreeTextIndexTableInfo)tableInfo;
			// Each column is unboxed to its exact type, so a null or differently typed value from
			// the reader throws here.
			_persistedFreetextindexId = (int)reader[_tableInfo.FreetextindexId];
			_persistedFreetextwordsId = (int)reader[_tableInfo.FreetextwordsId];
			_persistedTableId = (short)reader[_tableInfo.TableId];
			_persistedRecordId = (int)reader[_tableInfo.RecordId];
			_persistedOwnertableId = (short)reader[_tableInfo.OwnertableId];
			_persistedOwnerrecordId = (int)reader[_tableInfo.OwnerrecordId];
			_persistedInfile = (short)reader[_tableInfo.Infile];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			// Current values are copied from persisted ones last, so a freshly loaded row is never
			// dirty.
			Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey) {
			_currentFreetextindexId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Only a successful insert or update makes the current values the new persisted baseline;
		/// after a failure the row stays dirty so the save can be retried. After an insert this
		/// also copies the key set through SetPrimaryKey, which makes IsNew false.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded) {
			if (bSucceeded) {
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					_persistedFreetextindexId = _currentFreetextindexId;
					_persistedFreetextwordsId = _currentFreetextwordsId;
					_persistedTableId = _currentTableId;
					_persistedRecordId = _currentRecordId;
					_persistedOwnertableId = _currentOwnertableId;
					_persistedOwnerrecordId = _currentOwnerrecordId;
					_persistedInfile = _currentInfile;
					_persistedContactId = _currentContactId;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion <-- Internal reload, save and delete methods -->
		
		// validation
		public override void Validate(RowValidator rowValidator) {
			// Fields are passed by reference, so the validator may change current values, which
			// can make the row dirty.
			rowValidator.ValidateField(ref _currentFreetextindexId, _tableInfo.FreetextindexId);
			rowValidator.ValidateField(ref _currentFreetextwordsId, _tableInfo.FreetextwordsId);
			rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
			rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
			rowValidator.ValidateField(ref _currentOwnertableId, _tableInfo.OwnertableId);
			rowValidator.ValidateField(ref _currentOwnerrecordId, _tableInfo.OwnerrecordId);
			rowValidator.ValidateField(ref _currentInfile, _tableInfo.Infile);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
		}
		
		/// <summary>
		/// Create a row from the result of a custom SQL query.
		/// </summary>
		public static FreeTextIndexRow GetFromCustomSearch(FreeTextIndexRow.CustomSearch query) {
			return query.ToFreeTextIndexRow();
		}
		#region <-- IDX classes -->

		/// <summary>
		/// Abstract base class for row factories based on filtering (rows with all values a specific key).
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public abstract class FreeTextIndexRowIdxBase : IdxBase<FreeTextIndexTableInfo> {
			public static implicit operator FreeTextIndexRow(FreeTextIndexRowIdxBase pThis)
			{
			    return pThis.ToFreeTextIndexRow();
			}

			public static implicit operator FreeTextIndexRows(FreeTextIndexRowIdxBase pThis)
			{
			    return pThis.ToFreeTextIndexRows();
			}

			protected FreeTextIndexRowIdxBase() : base(TablesInfo.GetFreeTextIndexTableInfo()) { }
			[Obsolete("Use the inherited TableInfo property instead.")]
			public FreeTextIndexTableInfo FreeTextIndexTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Get a row by this filter, throws an exception if not exactly one row exists.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextIndexRow> ToFreeTextIndexRowAsync(CancellationToken cancellationToken = default) {
				// The null handler is cast so the call picks the single-row overload and not the
				// rows one.
				return await ToFreeTextIndexRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Get a row by this filter, throws an exception if not exactly one row exists.
			/// The <paramref name="handler"/> can be used to intercept rows, fields and
			/// SQL changes when the row is loaded from the DB.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextIndexRow> ToFreeTextIndexRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
				FreeTextIndexRow row = (FreeTextIndexRow)ClassFactory.Create(typeof(FreeTextIndexRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Get rows by this filter.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextIndexRows> ToFreeTextIndexRowsAsync(CancellationToken cancellationToken = default) {
				return await ToFreeTextIndexRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Get rows by this filter.
			/// The <paramref name="tableRowHandlerFactory"/> can be used to intercept rows,
			/// fields and SQL changes when the rows are loaded from the DB.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<FreeTextIndexRows> ToFreeTextIndexRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
				FreeTextIndexRows rows = new FreeTextIndexRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			/// <summary>
			/// Get a row by this filter, throws an exception if not exactly one row exists.
			/// </summary>
			public FreeTextIndexRow ToFreeTextIndexRow() {
				return ToFreeTextIndexRow((ITableRowLoadHandler)null);
			}
			
			/// <summary>
			/// Get a row by this filter, throws an exception if not exactly one row exists.
			/// The <paramref name="handler"/> can be used to intercept rows, fields and
			/// SQL changes when the row is loaded from the DB.
			/// </summary>
			public FreeTextIndexRow ToFreeTextIndexRow(ITableRowLoadHandler handler) {
				FreeTextIndexRow row = (FreeTextIndexRow)ClassFactory.Create(typeof(FreeTextIndexRow), this);
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			/// Get rows by this filter.
			/// </summary>
			public FreeTextIndexRows ToFreeTextIndexRows()
			{
				return ToFreeTextIndexRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Get rows by this filter.
			/// The <paramref name="tableRowHandlerFactory"/> can be used to intercept rows,
			/// fields and SQL changes when the rows are loaded from the DB.
			/// </summary>
			public FreeTextIndexRows ToFreeTextIndexRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				FreeTextIndexRows rows = new FreeTextIndexRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		/// <summary>
		/// Base class for the concrete row factories of this table.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public abstract class FreeTextIndexRowIdx : FreeTextIndexRowIdxBase {
			protected FreeTextIndexRowIdx() : base() { }
		}
		/// <summary>
		/// Index class for rows of type FreeTextIndexRow. Get direct access to rows with specified freetextindex_id values.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public class IdxFreetextindexId : FreeTextIndexRowIdx {
			private int _freetextindexId;
			
			/// <summary>
			/// Constructor for the restriction.
			/// </summary>
			/// <param name="freetextindexId">Freetextindex_id for the restriction on the primary key</param>
			public IdxFreetextindexId(int freetextindexId) {
				_freetextindexId = freetextindexId;
			}

			/// <summary>
			/// Gives the row the requested key before loading, so a row not found still carries the
			/// key it was asked for.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((FreeTextIndexRow)baseRow)._currentFreetextindexId = _freetextindexId;
			}

			protected override Restriction InnerRestriction { get { return TableInfo.FreetextindexId.Equal(S.Parameter(_freetextindexId)); } }
		}

		/// <summary>
		/// Custom search class for rows of type FreeTextIndexRow, used with FreeTextIndexRow.GetFromCustomSearch() or to get FreeTextIndexRows for the search results.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		public sealed class CustomSearch : FreeTextIndexRowIdx {
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
								
			/// <summary>
			/// Constructor for the restriction.
			/// </summary>
			public CustomSearch() {
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key, so it sets nothing on the row before loading.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}

			/// <summary>
			/// A null restriction, the initial state, adds no filter of its own to the search.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			
			/// <summary>
			/// Get or set the restrictions of the search.
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// The order by member for the search.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Append onto restrictions using an And operator.
			/// </summary>
			/// <param name="rightHandSide">Restriction to apply to existing restrictions</param>
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first restriction is taken as is, so the first And or Or call on an empty
				// search only sets it.
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else {
					// Each call wraps everything so far: And(a), Or(b), And(c) gives ((a or b) and
					// c), not a or (b and c).
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Append onto restrictions using an Or operator.
			/// </summary>
			/// <param name="rightHandSide">Restriction to apply to existing restrictions</param>
			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				}
				else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion <-- IDX classes -->
	}

	/// <summary>
	/// Simple data class for constructing en mass updates.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class FreeTextIndexRecordData
	{
		public int FreetextindexId;
		public int FreetextwordsId;
		public short TableId;
		public int RecordId;
		public short OwnertableId;
		public int OwnerrecordId;
		public short Infile;
		public int ContactId;
	}
}
