/*
 * Represents one record keyed by SaleTypeStageLinkId as a row that keeps two copies of its ten
 * columns, a persisted copy and a current copy. Loading fills the persisted copy and mirrors it
 * into the current one. Property and indexer writes change only the current copy, IsDirty compares
 * the two copies, and InnerFieldValuePairs turns the difference into insert or update parameters.
 * After a successful insert or update, OnSavedAsync copies current back into persisted. The nested
 * index classes supply the restriction used to load one row or a collection, either by primary key
 * or through a caller-built CustomSearch.
 */
using System;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SaleTypeStageLinkRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every field lookup and parameter key. It is set in the
		/// constructor and replaced in OnLoad by the table info the reader was read against.
		/// </summary>
		private SaleTypeStageLinkTableInfo _tableInfo;
		public override object this[string fieldName]
		{
			get
			{
				// The name is lowercased with the invariant culture and stripped of underscores
				// before matching, so "Sale_Type_Id", "SALETYPEID" and "saletypeid" all reach the
				// same case. An unmatched name throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "saletypestagelinkid": return SaleTypeStageLinkId;
					case "saletypeid": return SaleTypeId;
					case "stageid": return StageId;
					case "rank": return Rank;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The primary key cannot be written by name. The current id changes instead
					// through SetPrimaryKey, SetRowAsNew, Reset, Validate or an index's UpdateRow.
					case "saletypestagelinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// Values are unboxed with a direct cast, so the boxed type must match exactly.
					// For example, a boxed int passed for "rank" throws InvalidCastException
					// instead of being converted to short.
					case "saletypeid": SaleTypeId = (int)value;
						break;
					case "stageid": StageId = (int)value;
						break;
					case "rank": Rank = (short)value;
						break;
					case "deleted": Deleted = (short)value;
						break;
					case "registered": Registered = (DateTime)value;
						break;
					case "registeredassociateid": RegisteredAssociateId = (int)value;
						break;
					case "updated": Updated = (DateTime)value;
						break;
					case "updatedassociateid": UpdatedAssociateId = (int)value;
						break;
					case "updatedcount": UpdatedCount = (short)value;
						break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Mirrors the indexer setter exactly: the same name normalization, the same refusal of the
		/// primary key and the same exact-type casts, writing only the current copy.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "saletypestagelinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "saletypeid": SaleTypeId = (int)value;
					break;
				case "stageid": StageId = (int)value;
					break;
				case "rank": Rank = (short)value;
					break;
				case "deleted": Deleted = (short)value;
					break;
				case "registered": Registered = (DateTime)value;
					break;
				case "registeredassociateid": RegisteredAssociateId = (int)value;
					break;
				case "updated": Updated = (DateTime)value;
					break;
				case "updatedassociateid": UpdatedAssociateId = (int)value;
					break;
				case "updatedcount": UpdatedCount = (short)value;
					break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		/// <summary>
		/// Returns the stored value as last loaded or saved, not the current edit. A field the
		/// caller cannot read yields its type default (0, (short)0 or DateTime.MinValue) rather
		/// than an error.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||. A loaded row accepts only a field whose parent is this
			// very TableInfo instance, while a new row also accepts any TableInfo that IsSameTable
			// reports as the same table.
			if (field.Parent == TableInfo && !IsNew ||
				field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "saletypestagelinkid": return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(EFieldRight.Read) ? _persistedSaleTypeStageLinkId : 0;
					case "saletypeid": return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read) ? _persistedSaleTypeId : 0;
					case "stageid": return _sentries.FieldRight(_tableInfo.StageId).CanDo(EFieldRight.Read) ? _persistedStageId : 0;
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// Fields belonging to another table, or rejected by the check above, give null
				// rather than throwing.
				return null;
			}
		}
		/// <summary>
		/// Uses the same table check and read-right test as GetPersistedFieldValue. An unknown name
		/// returns false here, whereas GetPersistedFieldValue throws for it.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "saletypestagelinkid": return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(EFieldRight.Read);
					case "saletypeid": return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
					case "stageid": return _sentries.FieldRight(_tableInfo.StageId).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					default: return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Persisted copy: the values as last loaded or saved. IsNew reads only the id; IsDirty,
		/// Reset and the update parameter list compare against all of them.
		/// </summary>
		protected int _persistedSaleTypeStageLinkId;
		protected int _persistedSaleTypeId;
		protected int _persistedStageId;
		protected short _persistedRank;
		protected short _persistedDeleted;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current copy: what properties, the indexer and Validate read and write, and what gets
		/// sent to the database.
		/// </summary>
		protected int _currentSaleTypeStageLinkId;
		protected int _currentSaleTypeId;
		protected int _currentStageId;
		protected short _currentRank;
		protected short _currentDeleted;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// An index supplies its own table info. Without one, the default SaleTypeStageLink table
		/// info is used so that _tableInfo is never left unset.
		/// </summary>
		protected internal SaleTypeStageLinkRow(SaleTypeStageLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
			}
		}
		/// <summary>
		/// The cast throws if ClassFactory returns some other type. A row from here that is never
		/// loaded reports IsNew, because its persisted id is 0.
		/// </summary>
		public static SaleTypeStageLinkRow CreateNew() { return (SaleTypeStageLinkRow)ClassFactory.Create(typeof(SaleTypeStageLinkRow)); }
		public static SaleTypeStageLinkRow GetFromReader(SoDataReader reader, SaleTypeStageLinkTableInfo tableInfo)
		{
			SaleTypeStageLinkRow result = CreateNew();
			// A null primary-key column means the reader has no record for this table, so an
			// unloaded row is returned instead of null.
			if (reader[tableInfo.SaleTypeStageLinkId] != null)
			{
				result.Load(reader, tableInfo);
			}
			return result;
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleTypeStageLinkRow > GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToSaleTypeStageLinkRowAsync(cancellationToken);
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleTypeStageLinkRow> GetFromIdxSaleTypeStageLinkIdAsync(int saleTypeStageLinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a primary-key index and loads through it. See IdxSaleTypeStageLinkId for how
			// the id also reaches the row.
			IdxSaleTypeStageLinkId idx = new IdxSaleTypeStageLinkId(saleTypeStageLinkId);
			return await idx.ToSaleTypeStageLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		public SaleTypeStageLinkTableInfo SaleTypeStageLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		public override string ToString()
		{
			// Example: after SetRowAsNew this returns "SaleTypeStageLink [New] [Dirty] (-1) ",
			// because the persisted id is 0 and the current id is -1.
			string str = "SaleTypeStageLink ";
			if (IsNew) str += "[New] ";
			if (IsDirty) str += "[Dirty] ";
			str += "(" + SaleTypeStageLinkId.ToString() + ") ";
			return str;
		}
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one. InnerFieldValuePairs refuses an
				// update whenever the two differ.
				return S.Parameter(Convert.ToInt32(_currentSaleTypeStageLinkId));
			}
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SaleTypeStageLinkId;
			}
		}
		public override bool IsNew
		{
			get
			{
				// A persisted id of 0 is the only test for newness. A row that is never loaded, or
				// one reset by SetRowAsNew, counts as new.
				return (_persistedSaleTypeStageLinkId == 0);
			}
		}
		public override void SetRowAsNew()
		{
			_persistedSaleTypeStageLinkId = 0;
			// Setting the current id to -1 keeps it different from the persisted 0, so IsDirty
			// reports true even when no other field changed.
			_currentSaleTypeStageLinkId = -1;
		}
		public override bool IsDirty
		{
			get
			{
				// Compares values, not write history. For example, a loaded Rank of 3 set to 5
				// makes the row dirty, and setting it back to 3 makes it clean again.
				return
					_currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId ||
					_currentSaleTypeId != _persistedSaleTypeId ||
					_currentStageId != _persistedStageId ||
					_currentRank != _persistedRank ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		/// <summary>
		/// For a new row, every column goes into the parameter list, including the current primary
		/// key. For a loaded row, only columns whose current value differs from the persisted one
		/// are included.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection arguments = new ArgumentParameterCollection();
				if (IsNew)
				{
					arguments[_tableInfo.SaleTypeStageLinkId] = S.Parameter(_currentSaleTypeStageLinkId);
					arguments[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
					arguments[_tableInfo.StageId] = S.Parameter(_currentStageId);
					arguments[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					arguments[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed by the persisted id, so a current id changed by
					// SetPrimaryKey or UpdateRow on a loaded row throws here instead of being
					// written.
					if (_currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeStageLink.SaleTypeStageLinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Unchanged columns are left out. A loaded row edited only in StageId produces
					// a single StageId parameter.
					if (_currentSaleTypeId != _persistedSaleTypeId)
					{
						arguments[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
					}
					if (_currentStageId != _persistedStageId)
					{
						arguments[_tableInfo.StageId] = S.Parameter(_currentStageId);
					}
					if (_currentRank != _persistedRank)
					{
						arguments[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					}
					if (_currentDeleted != _persistedDeleted)
					{
						arguments[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return arguments;
			}
		}
		/// <summary>
		/// There is no setter, so callers cannot change the key through the property.
		/// </summary>
		public virtual int SaleTypeStageLinkId
		{
			get
			{
				return _currentSaleTypeStageLinkId;
			}
		}
		public virtual int SaleTypeId
		{
			get
			{
				return _currentSaleTypeId;
			}
			// Writes only the current copy. The equality check adds no other effect, so dirtiness
			// still comes solely from the comparison in IsDirty.
			set
			{
				if (_currentSaleTypeId != value)
				{
					_currentSaleTypeId = value;
				}
			}
		}
		public virtual int StageId
		{
			get
			{
				return _currentStageId;
			}
			set
			{
				if (_currentStageId != value)
				{
					_currentStageId = value;
				}
			}
		}
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}
		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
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
		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into the current copy,
		/// which leaves IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentSaleTypeStageLinkId = _persistedSaleTypeStageLinkId;
			_currentSaleTypeId = _persistedSaleTypeId;
			_currentStageId = _persistedStageId;
			_currentRank = _persistedRank;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if the caller passes table info of another
			// type. Each column is unboxed with an exact-type cast, as in the indexer.
			_tableInfo = (SaleTypeStageLinkTableInfo)tableInfo;
			_persistedSaleTypeStageLinkId = (int)reader[_tableInfo.SaleTypeStageLinkId];
			_persistedSaleTypeId = (int)reader[_tableInfo.SaleTypeId];
			_persistedStageId = (int)reader[_tableInfo.StageId];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Loading must end clean: without this Reset, the current copy would keep its old
			// values and the row would report dirty straight after loading.
			Reset();
		}
		/// <summary>
		/// Only the current id is set. The persisted id stays as it was until OnSavedAsync copies
		/// it over after a successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSaleTypeStageLinkId = primaryKey;
		}
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// Only a successful insert or update promotes the current values to persisted, which
		/// clears IsDirty and, for a nonzero id, IsNew. A failure or any other SqlType leaves both
		/// copies as they were. The base handler runs afterwards in every case.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedSaleTypeStageLinkId = _currentSaleTypeStageLinkId;
					_persistedSaleTypeId = _currentSaleTypeId;
					_persistedStageId = _currentStageId;
					_persistedRank = _currentRank;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can rewrite the value that
			// will later be saved.
			rowValidator.ValidateField(ref _currentSaleTypeStageLinkId, _tableInfo.SaleTypeStageLinkId);
			rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
			rowValidator.ValidateField(ref _currentStageId, _tableInfo.StageId);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		public static SaleTypeStageLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToSaleTypeStageLinkRow();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SaleTypeStageLinkRowIdxBase : IdxBase<SaleTypeStageLinkTableInfo>
		{
			/// <summary>
			/// These implicit conversions load synchronously at the moment of conversion, so
			/// assigning an index to a row or rows variable runs a database read.
			/// </summary>
			public static implicit operator SaleTypeStageLinkRow(SaleTypeStageLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeStageLinkRow();
			}

			public static implicit operator SaleTypeStageLinkRows(SaleTypeStageLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeStageLinkRows();
			}

			/// <summary>
			/// Every index starts with the default SaleTypeStageLink table info, and rows created
			/// from an index take their _tableInfo from it.
			/// </summary>
			protected SaleTypeStageLinkRowIdxBase() : base(TablesInfo.GetSaleTypeStageLinkTableInfo())
			{
			}
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SaleTypeStageLinkTableInfo SaleTypeStageLinkTableInfo => TableInfo;
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeStageLinkRow> ToSaleTypeStageLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToSaleTypeStageLinkRowAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeStageLinkRow> ToSaleTypeStageLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row is created with this index as its argument, so the constructor picks up
				// this index's table info before RowLoadAsync reads the record.
				SaleTypeStageLinkRow row = (SaleTypeStageLinkRow)ClassFactory.Create(typeof(SaleTypeStageLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeStageLinkRows> ToSaleTypeStageLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToSaleTypeStageLinkRowsAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeStageLinkRows> ToSaleTypeStageLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and filled by RowsLoadAsync. The
				// handler factory, which may be null, is passed on unchanged.
				SaleTypeStageLinkRows rows = new SaleTypeStageLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			public SaleTypeStageLinkRow ToSaleTypeStageLinkRow()
			{
				return ToSaleTypeStageLinkRow(null);
			}
			/// <summary>
			/// Synchronous twin of the async loader: it follows the same create-then-load order,
			/// but calls RowLoad instead.
			/// </summary>
			public SaleTypeStageLinkRow ToSaleTypeStageLinkRow(ITableRowLoadHandler handler)
			{
				SaleTypeStageLinkRow row = (SaleTypeStageLinkRow)ClassFactory.Create(typeof(SaleTypeStageLinkRow), this);
				row.RowLoad(handler);
				return row;
			}
			public SaleTypeStageLinkRows ToSaleTypeStageLinkRows()
			{
				return ToSaleTypeStageLinkRows(null);
			}
			public SaleTypeStageLinkRows ToSaleTypeStageLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SaleTypeStageLinkRows rows = new SaleTypeStageLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleTypeStageLinkRowIdx : SaleTypeStageLinkRowIdxBase
		{
			protected SaleTypeStageLinkRowIdx()
			{
			}
		}
		/// <summary>
		/// Index that selects a single record by primary key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSaleTypeStageLinkId : SaleTypeStageLinkRowIdx
		{
			private int _saleTypeStageLinkId;
			public IdxSaleTypeStageLinkId(int saleTypeStageLinkId)
			{
				_saleTypeStageLinkId = saleTypeStageLinkId;
			}
			/// <summary>
			/// Copies the searched id into the row's current id directly, bypassing the indexer's
			/// refusal to write the primary key.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeStageLinkRow)baseRow)._currentSaleTypeStageLinkId = _saleTypeStageLinkId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// Restriction: the primary-key column equals the id given to the constructor.
					return TableInfo.SaleTypeStageLinkId.Equal(S.Parameter(_saleTypeStageLinkId));
				}
			}
		}
		/// <summary>
		/// Open-ended search: callers assemble the restriction and the ordering themselves before
		/// loading rows or a collection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeStageLinkRowIdx
		{
			/// <summary>
			/// Starts as null until Restriction is set or RestrictionAnd or RestrictionOr is first
			/// called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch()
			{
				// The ordering object is created once here and exposed only through a getter, so
				// callers add to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty, so a row loaded through a custom search is not pre-filled from the
			/// search.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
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
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// The first call simply stores its argument. For example, RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) gives ((a Or b) And c), combining left to
			/// right in call order.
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
			/// Works like RestrictionAnd, but combines with Or. A single call on an empty search
			/// just stores its argument.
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
