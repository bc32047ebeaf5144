using System;
using Microsoft.Extensions.Logging;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CDF;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row object for the History table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HistoryRow : TableRowBase
	{
		#region Fields.

		/// <summary>
		/// Set from the index's TableInfo when constructed through an index, and replaced by the
		/// loaded TableInfo in OnLoad, so field lookups use the same table alias as the query that
		/// filled the row.
		/// </summary>
		private HistoryTableInfo _tableInfo;

		/// <summary>
		/// Persisted values mirror the database row as last loaded or saved. Current values hold
		/// edits; any difference between the two sets makes the row dirty.
		/// </summary>
		protected int _persistedHistoryId;
		protected int _persistedAssociateId;
		protected short _persistedTableId;
		protected int _persistedRecordId;
		protected int _persistedExtraId;
		protected short _persistedRank;
		protected short _persistedUpdatedCount;

		protected int _currentHistoryId;
		protected int _currentAssociateId;
		protected short _currentTableId;
		protected int _currentRecordId;
		protected int _currentExtraId;
		protected short _currentRank;
		protected short _currentUpdatedCount;

		#endregion

		#region Construction and refresh.

		/// <summary>
		/// Note: Private constructor! Rows are normally instantiated with one of the
		/// Get methods, or with CreateNew().
		/// </summary>
		protected internal HistoryRow(HistoryRowIdxBase idx)
			: base(idx)
		{
			// A null index means a row built without a query, such as through CreateNew, so the
			// shared History table info is used instead.
			if(idx!=null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetHistoryTableInfo();
			}

		/// <summary>
		/// Instantiates a new History with a suitable RowHandlerFactory.
		/// </summary>
		public static HistoryRow CreateNew()
		{
			// Goes through ClassFactory so a registered subclass can be created in place of
			// HistoryRow; the cast fails if the factory returns an unrelated type.
			return (HistoryRow) ClassFactory.Create(typeof(HistoryRow));
		}

		/// <summary>
		/// Instantiate a HistoryRow based on current position of the reader.
		/// </summary>
		/// <param name="reader">
		/// A SoDataReader with fields from the History table.
		/// </param>
		/// <param name="tableInfo">
		/// TableInfo for the History tables.
		/// </param>
		/// <returns>
		/// A new instance representing the fields the reader.
		/// </returns>
		/// <remarks>
		/// Note: This method will clone the sentries from the reader!
		/// </remarks>
		public static HistoryRow GetFromReader(SoDataReader reader, HistoryTableInfo tableInfo)
		{
			HistoryRow row = CreateNew();
			// A null primary key in the reader, as from an outer join with no History match,
			// leaves the row new with default values instead of loading it.
			if(reader[tableInfo.HistoryId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<HistoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
				
			// The query both selects and loads the row, so a search that matches nothing still
			// returns a row object rather than null.
			return await query.ToHistoryRowAsync(cancellationToken);
		}
		/// <summary>
		/// Loads the single row whose primary key equals historyId.
		/// </summary>
		public static async Task<HistoryRow> GetFromIdxHistoryIdAsync(int historyId, CancellationToken cancellationToken = default)
		{
			IdxHistoryId idx = 
			new IdxHistoryId(historyId);
			return await idx.ToHistoryRowAsync(cancellationToken);
		}

		#endregion

		#region TableRowBase implementation.


		/// <summary>
		/// Returns the TableInfo object for this table
		/// </summary>
		public override TableInfo TableInfo
		{
			get{
				return _tableInfo;
				}
			}

		/// <summary>
		/// Returns the TableInfo object for this table
		/// </summary>
		public HistoryTableInfo HistoryTableInfo
		{
			get{
				return _tableInfo;
				}
			}


		/// <summary>
		/// Sets Default values for the History.
		/// Used when creating a new History.
		/// </summary>
		/// <returns>
		/// A Task so the caller knows when this method was completed.
		/// </returns>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
					
			// Defaults come from RowDefaulter with the given strategy; this class sets none of its
			// own.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string instance = "History ";
			// Gives output like "History [New] [Dirty] (0) " for an unsaved row that has been
			// edited.
			if(IsNew) instance += "[New] ";
			if(IsDirty) instance += "[Dirty] ";
			instance += "(" + HistoryId.ToString() + ") ";
			return instance;
		}

	    protected override Parameter InnerPrimaryKeyValue
		{
			// The current value is used, so after SetRowAsNew the key reads -1 until SetPrimaryKey
			// assigns a new one.
			get { return S.Parameter(System.Convert.ToInt32(_currentHistoryId)); }
			}
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.HistoryId; }
			}

		/// <summary>
		/// Indicates whether this instance is new.
		/// </summary>
		/// <returns>
		/// true if this instance is new; otherwise, false.
		/// </returns>
		public override bool IsNew => _persistedHistoryId == 0;

		/// <summary>
		/// Set the row to be a new instance. Same as creating it with CreateNew().
		///
		/// This is a way to avoid getting a new instance in a calling method.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing only the keys makes the next save an insert; the other persisted values
			// stay, so the insert still writes every field.
			_persistedHistoryId = 0;
			// -1 differs from the persisted 0, so the row counts as dirty and is saved even if no
			// other field changed.
			_currentHistoryId = -1;
			}

		/// <summary>
		/// Indicates whether some values in the row has changed.
		/// </summary>
		/// <returns>
		/// true if this instance is dirty; otherwise, false.
		/// </returns>
		public override bool IsDirty => (_currentHistoryId != _persistedHistoryId
|| _currentAssociateId != _persistedAssociateId
|| _currentTableId != _persistedTableId
|| _currentRecordId != _persistedRecordId
|| _currentExtraId != _persistedExtraId
|| _currentRank != _persistedRank
|| _currentUpdatedCount != _persistedUpdatedCount
|| false);


		/// <summary>
		/// For SQL only
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
				{
				ArgumentParameterCollection fields = new ArgumentParameterCollection();
				// An insert must write every column, including the key, whatever has been edited.
				if(IsNew)
					{
					fields[_tableInfo.HistoryId] = S.Parameter(_currentHistoryId);
					fields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					// The extra true argument is given for every short column and for none of the
					// int columns.
					fields[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					fields[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
					fields[_tableInfo.ExtraId] = S.Parameter(_currentExtraId);
					fields[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				else
					{
					// An UPDATE is keyed on the primary key, so a changed key cannot be written
					// and is refused rather than sent.
					if(_currentHistoryId != _persistedHistoryId)
						throw new SoIllegalOperationException(
							"The persisted and current primary key " 
							+ "(e.g. History.HistoryId) should be the same for an SQL UPDATE command!");
					// Only changed columns are sent in an update; an unchanged row yields an empty
					// collection.
					if(_currentAssociateId != _persistedAssociateId)
						fields[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					if(_currentTableId != _persistedTableId)
						fields[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
					if(_currentRecordId != _persistedRecordId)
						fields[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
					if(_currentExtraId != _persistedExtraId)
						fields[_tableInfo.ExtraId] = S.Parameter(_currentExtraId);
					if(_currentRank != _persistedRank)
						fields[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if(_currentUpdatedCount != _persistedUpdatedCount)
						fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				return fields;
				}
			}


		#endregion

		#region Accessor methods.

		/// <summary>
		/// No setter: the key changes only through SetPrimaryKey, an index's UpdateRow or loading.
		/// </summary>
		public virtual int HistoryId { get => _currentHistoryId; }

		/// <summary>
		/// Setters write only the current value; dirty state comes from comparing with the
		/// persisted value, not from these setters.
		/// </summary>
		public virtual int AssociateId { get => _currentAssociateId; set { if(_currentAssociateId != value) { _currentAssociateId = value; } } }

		public virtual short TableId { get => _currentTableId; set { if(_currentTableId != value) { _currentTableId = value; } } }

		public virtual int RecordId { get => _currentRecordId; set { if(_currentRecordId != value) { _currentRecordId = value; } } }

		public virtual int ExtraId { get => _currentExtraId; set { if(_currentExtraId != value) { _currentExtraId = value; } } }

		public virtual short Rank { get => _currentRank; set { if(_currentRank != value) { _currentRank = value; } } }

		public virtual short UpdatedCount { get => _currentUpdatedCount; set { if(_currentUpdatedCount != value) { _currentUpdatedCount = value; } } }

		/// <summary>
		/// Indexer on fieldname.
		/// 
		/// Get: Returns the object with the given fieldname.
		/// 
		/// Set: Sets the object value of the given fieldname.
		/// Use this setter if dynamic fieldnames or object values is handy.
		/// This function converts the fieldname and numeric value to the
		/// correct type. Throws an ArgumentException if the fieldname does not
		/// exist or if the value cannot be converted to the correct type.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public override object this[string fieldName]
			{
			[return: MaybeNull] get
				{
				// Field names match without regard to case or underscores, so "Associate_Id" and
				// "associateid" give the same field.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
					{
					case "historyid":
						return HistoryId;
					case "associateid":
						return AssociateId;
					case "tableid":
						return TableId;
					case "recordid":
						return RecordId;
					case "extraid":
						return ExtraId;
					case "rank":
						return Rank;
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
			set
				{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
					{
					case "historyid":
						// The key is read-only here, as in the HistoryId property.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "associateid":
						// The value is unboxed with a direct cast, so it must be boxed as exactly
						// this type; an int given for a short field, for example, throws
						// InvalidCastException.
						AssociateId = ((int)(value));
						break;
					case "tableid":
						TableId = ((short)(value));
						break;
					case "recordid":
						RecordId = ((int)(value));
						break;
					case "extraid":
						ExtraId = ((int)(value));
						break;
					case "rank":
						Rank = ((short)(value));
						break;
					case "updatedcount":
						UpdatedCount = ((short)(value));
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
					}
				}
			}

        /// <summary>
        /// Sets the field value. Only switch and assignment code.
        /// This allows factories to override the setter without too much code.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
			{
			// Repeats the indexer setter's rules: case and underscores are ignored, the key cannot
			// be set and casts must match the exact type.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "historyid":
						throw new SoException("It is not possible assign a value to the primary key.");
				case "associateid":
					AssociateId = ((int)(value));
					break;
				case "tableid":
					TableId = ((short)(value));
					break;
				case "recordid":
					RecordId = ((int)(value));
					break;
				case "extraid":
					ExtraId = ((int)(value));
					break;
				case "rank":
					Rank = ((short)(value));
					break;
				case "updatedcount":
					UpdatedCount = ((short)(value));
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		/// <summary>
		/// Return the persisted field value. This value changes only after
		/// the contents of a row has been stored.
		///
		/// The IsPersistedFieldValueKnown must be used to verify that
		/// this method will return something sensible.
		/// </summary>
		/// <param name="field">
		/// The fieldInfo.
		/// </param>
		/// <returns>
		/// The persisted object representing the field.
		/// </returns>
		public override object GetPersistedFieldValue(FieldInfo field)
			{
			// For a loaded row the field must belong to this very TableInfo instance; for a new
			// row any TableInfo for the same table is accepted. Fields of other tables give null.
			if( (field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew) )
				{
				// History
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
					{
					case "historyid":
						// Without read right the field reports 0, typed to match the field,
						// instead of the stored value.
						return _sentries.FieldRight(_tableInfo.HistoryId).CanDo(EFieldRight.Read) ? _persistedHistoryId : 0;
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
					case "tableid":
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : (short) 0;
					case "recordid":
						return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read) ? _persistedRecordId : 0;
					case "extraid":
						return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read) ? _persistedExtraId : 0;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
					}
				}
			return null;
			}

		/// <summary>
		/// Is the persisted field value known. This property can be used
		/// to determine if field data has been loaded. If not true, use the optimistic
		/// concurrency row handler.
		/// </summary>
		/// <param name="field">
		/// The fieldInfo.
		/// </param>
		/// <returns>
		/// True if the field persisted value is known, false on default values.
		/// </returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
			{
			// Uses the same table test as GetPersistedFieldValue; fields of other tables and
			// unknown names report false instead of throwing.
			if( (field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew) )
				{
				// History
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
					{
					case "historyid":
						return _sentries.FieldRight(_tableInfo.HistoryId).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "tableid":
						return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
					case "recordid":
						return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read);
					case "extraid":
						return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					}
				}
			return false;
			}

		/// <summary>
		/// Reset the row to the persisted state.
		/// </summary>
		protected override void Reset()
			{
			// Drops all unsaved edits, including a changed key, leaving the row clean.
			_currentHistoryId = _persistedHistoryId;
			_currentAssociateId = _persistedAssociateId;
			_currentTableId = _persistedTableId;
			_currentRecordId = _persistedRecordId;
			_currentExtraId = _persistedExtraId;
			_currentRank = _persistedRank;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		#endregion

		#region Internal.

		/// <summary>
		/// Load the History values, i.e. the persisted row.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
			{
			// Adopting the reader's TableInfo keeps later field lookups on the same alias the
			// query used.
			_tableInfo = (HistoryTableInfo)tableInfo;
			// Direct unboxing casts require the reader to return exactly int or short for each
			// column; a null or differently typed value throws.
			_persistedHistoryId = (int) reader[_tableInfo.HistoryId];
			_persistedAssociateId = (int) reader[_tableInfo.AssociateId];
			_persistedTableId = (short) reader[_tableInfo.TableId];
			_persistedRecordId = (int) reader[_tableInfo.RecordId];
			_persistedExtraId = (int) reader[_tableInfo.ExtraId];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// Copies the loaded values into the current fields so a freshly loaded row is not
			// dirty.
			Reset();
			}

		/// <summary>
		/// Set the primary key of the History.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
			{
			_currentHistoryId = primaryKey;
			}

		/// <summary>
		/// OnSave
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
			{
			await base.OnSaveAsync(batchSave);
			}

		/// <summary>
		/// OnSaved
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
			{
			// Persisted values advance only after a successful insert or update; other save kinds
			// or failures keep them, so the row stays dirty and can be saved again.
			if(bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
				{
				_persistedHistoryId = _currentHistoryId;
				_persistedAssociateId = _currentAssociateId;
				_persistedTableId = _currentTableId;
				_persistedRecordId = _currentRecordId;
				_persistedExtraId = _currentExtraId;
				_persistedRank = _currentRank;
				_persistedUpdatedCount = _currentUpdatedCount;
				}
			await base.OnSavedAsync(bSucceeded);
			}

		/// <summary>
		/// Validate this History
		/// </summary>
		/// <param name="rowValidator">
		/// A row validator to collect informatioon about missing or invalid data.
		/// </param>
		public override void Validate(RowValidator rowValidator)
			{
			// Values are passed by ref, so the validator may change the current values, which can
			// make the row dirty.
			rowValidator.ValidateField(ref _currentHistoryId, _tableInfo.HistoryId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
			rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
			rowValidator.ValidateField(ref _currentExtraId, _tableInfo.ExtraId);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			}

		#endregion

		#region Synchronous method: GetFromCustomSearch()

		/// <summary>
		/// Get a HistoryRow from a custom search.
		/// </summary>
		public static HistoryRow GetFromCustomSearch(CustomSearch query)
		{
				
			return query.ToHistoryRow();
		}
		#endregion

		#region Subclasses.

		[ExcludeFromCodeCoverage]
		public abstract class HistoryRowIdxBase : IdxBase<HistoryTableInfo>
		{
			public static implicit operator HistoryRow(HistoryRowIdxBase pThis)
			{
			    return pThis.ToHistoryRow();
			}

			public static implicit operator HistoryRows(HistoryRowIdxBase pThis)
			{
			    return pThis.ToHistoryRows();
			}

			protected HistoryRowIdxBase()
				: base(TablesInfo.GetHistoryTableInfo())
			{ }

			/// <summary>
			/// Deprecated. Use the inherited TableInfo property instead!
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public HistoryTableInfo HistoryTableInfo { get { return TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HistoryRow> ToHistoryRowAsync(CancellationToken cancellationToken = default)
			{
				
				// Allow handler==null to mean "in-line code"
				return await ToHistoryRowAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HistoryRow> ToHistoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
				{
				// Passing the index lets the created row take its TableInfo from the index through
				// the constructor.
				HistoryRow row = (HistoryRow) ClassFactory.Create(typeof(HistoryRow), this);
				// A null handler means loading is done in-line by the row itself.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
				}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HistoryRows> ToHistoryRowsAsync(CancellationToken cancellationToken = default)
			{
				
				return await ToHistoryRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<HistoryRows> ToHistoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
				{
				// The rows collection is bound to this index, which supplies the restriction and
				// order used to load it.
				HistoryRows rows = new HistoryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
				}

			public HistoryRow ToHistoryRow()
				{
				// Allow handler==null to mean "in-line code"
				return ToHistoryRow(null);
				}

			public HistoryRow ToHistoryRow(ITableRowLoadHandler handler)
				{
				HistoryRow row = (HistoryRow) ClassFactory.Create(typeof(HistoryRow), this);
				row.RowLoad(handler);
				return row;
				}

			public HistoryRows ToHistoryRows()
				{
				return ToHistoryRows(null);
				}

			public HistoryRows ToHistoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
				{
				HistoryRows rows = new HistoryRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
				}
		}

		[ExcludeFromCodeCoverage]
		public abstract class HistoryRowIdx : HistoryRowIdxBase { }

		/// <summary>
		/// Used to fetch History from IdxHistoryId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxHistoryId : HistoryRowIdx
		{

			private int _historyId;

			/// <summary>
			/// By specifying the primary key (HistoryId).
			/// </summary>
			public IdxHistoryId(int historyId)
				: base()
				{
				_historyId = historyId;

				}
			public override void UpdateRow(TableRowBase baseRow)
			{
				 ((HistoryRow)baseRow)._currentHistoryId = _historyId;
			}



			protected override Restriction InnerRestriction
			{
				get {return TableInfo.HistoryId.Equal(S.Parameter(_historyId));}
			}

		}

		/// <summary>
		/// Used by Custom Search
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : HistoryRowIdx
		{
			private Restriction? _restriction;
			private OrderBy? _orderBy;



			public CustomSearch()
				: base()
			{
				// Starts with an empty order that callers can add to through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Not really needed, but use it to be complete.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// A null restriction puts no condition on which rows match.
			/// </summary>
			protected override Restriction? InnerRestriction
			{
				get {return _restriction;}
			}
			protected override OrderBy? InnerOrderBy
			{
				get {return _orderBy;}
			}

			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy? OrderBy { get => _orderBy; }


			/// <summary>
			/// Set or extend a restriction with an And restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
				{
				// The first call sets the restriction; later calls join onto it, so an And after
				// an Or combines with the whole expression built so far.
				if (_restriction==null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
				}

			/// <summary>
			/// Set or extend a restriction with an Or restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
				{
				if (_restriction==null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
				}

		}
		#endregion
	}
}
