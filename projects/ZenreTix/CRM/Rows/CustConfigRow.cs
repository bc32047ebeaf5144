/*
 * Maps one record with nine columns to an in-memory row that keeps two copies of every column: the
 * persisted copy from the last load or successful save, and the current copy that callers edit.
 * OnLoad fills the persisted copy from a reader and then copies it into the current copy. IsDirty
 * and InnerFieldValuePairs compare the two copies to decide what an insert or update must send,
 * and OnSavedAsync copies the current copy back after a successful insert or update. The nested
 * index classes describe which record to fetch and create rows or row collections from that
 * description. CustConfigRecordData is a separate holder with matching fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.UDL;
using ZenreTix.Exceptions;
using ZenreTix.SoSystem;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.SoSystem.Xml;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class CustConfigRow : TableRowBase
	{
		// *** Data structures
		private CRM.Data.CustConfigTableInfo _tableInfo;
		
		// Persisted fields
		protected Int32 _persistedCustConfigId;
		protected ConfigType _persistedType;
		protected String _persistedConfig = String.Empty;
		protected Int32 _persistedCustLangId;
		protected DateTime _persistedRegistered = System.DateTime.MinValue;
		protected Int32 _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = System.DateTime.MinValue;
		protected Int32 _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		// Current fields
		protected Int32 _currentCustConfigId;
		protected ConfigType _currentType;
		protected String _currentConfig = String.Empty;
		protected Int32 _currentCustLangId;
		protected DateTime _currentRegistered = System.DateTime.MinValue;
		protected Int32 _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = System.DateTime.MinValue;
		protected Int32 _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		// *** Field access by name
		public override object this[string fieldName]
		{
			get
			{
				// Names are lower-cased and stripped of underscores before matching, so
				// "Cust_Config_Id", "CUSTCONFIGID" and "custconfigid" all select the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "custconfigid":
						return CustConfigId;
					case "type":
						return Type;
					case "config":
						return Config;
					case "custlangid":
						return CustLangId;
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
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "custconfigid":
						// The key can only change through SetPrimaryKey, SetRowAsNew or an index's
						// UpdateRow, never through this indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "type":
						// Each cast unboxes the object directly, so a value of another type, such
						// as a boxed long for an Int32 column, throws InvalidCastException.
						Type = (ConfigType)value;
						return;
					case "config":
						Config = (String)value;
						return;
					case "custlangid":
						CustLangId = (Int32)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (Int32)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (Int32)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Uses the same name normalization and casts as the indexer setter and routes through the
		/// same properties.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "custconfigid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "type":
					Type = (ConfigType)value;
					return;
				case "config":
					Config = (String)value;
					return;
				case "custlangid":
					CustLangId = (Int32)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (Int32)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (Int32)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Since && binds tighter than ||, a saved row only answers for fields of this exact
			// TableInfo instance, while a new row accepts any instance describing the same table;
			// in every other case the method returns null.
			if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "custconfigid":
						// Without read rights the caller gets the type's default (0, the enum
						// default, empty string or DateTime.MinValue) instead of the stored value.
						return _sentries.FieldRight(_tableInfo.CustConfigId).CanDo(EFieldRight.Read) ? _persistedCustConfigId : 0;
					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(ConfigType);
					case "config":
						if (!_sentries.FieldRight(_tableInfo.Config).CanDo(EFieldRight.Read))
							return String.Empty;
						return _persistedConfig;
					case "custlangid":
						return _sentries.FieldRight(_tableInfo.CustLangId).CanDo(EFieldRight.Read) ? _persistedCustLangId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so both methods agree on which
			// fields they answer for.
			if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// This switch has no default branch, so an unknown field name falls through to
				// false instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "custconfigid":
						return _sentries.FieldRight(_tableInfo.CustConfigId).CanDo(EFieldRight.Read);
					case "type":
						return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
					case "config":
						return _sentries.FieldRight(_tableInfo.Config).CanDo(EFieldRight.Read);
					case "custlangid":
						return _sentries.FieldRight(_tableInfo.CustLangId).CanDo(EFieldRight.Read);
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
		
		// *** Constructors/factories/initializers/invokers
		protected internal CustConfigRow(CustConfigRowIdxBase idx) : base(idx)
		{
			// A null index means the row is not bound to a lookup, so it falls back to the table
			// info returned by TablesInfo.GetCustConfigTableInfo.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCustConfigTableInfo();
		}
		
		public static CustConfigRow CreateNew()
		{
			// Built through ClassFactory instead of new, so the factory decides which concrete
			// type is created; the cast throws if that type does not derive from CustConfigRow.
			return (CustConfigRow) ClassFactory.Create(typeof (CustConfigRow));
		}
		
		public static CustConfigRow GetFromReader(SoDataReader reader, CRM.Data.CustConfigTableInfo tableInfo)
		{
			CustConfigRow row = CreateNew();
			// When the key column reads null, for example on the null side of an outer join, the
			// freshly created row is returned without loading.
			if ((reader[tableInfo.CustConfigId]) != null)
				row.Load(reader, tableInfo);
			return row;
		}
		
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CustConfigRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
        	// Runs the query's own search and returns a single row, as the index class's
        	// ToCustConfigRowAsync does.
        	return await query.ToCustConfigRowAsync(cancellationToken);
		}

		public static async Task<CustConfigRow> GetFromIdxCustConfigIdAsync(Int32 custConfigId, CancellationToken cancellationToken = default)
		{
			// The index puts an equality test on the key into the query and writes the key into
			// the row through UpdateRow.
			CustConfigRow.IdxCustConfigId idx = new CustConfigRow.IdxCustConfigId(custConfigId);
			return await idx.ToCustConfigRowAsync(cancellationToken);
		}
		
		// *** TableInfo
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		public CRM.Data.CustConfigTableInfo CustConfigTableInfo
		{
			get { return _tableInfo; }
		}
		
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Which defaults apply depends on the given strategy and on RowDefaulter.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		public override string ToString()
		{
			// For example, a saved and unedited row with key 5 and Config "x" gives "CustConfig
			// (5) x, "; the Config part is left out while it is empty.
			string result = "CustConfig ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result = result + "(" + CustConfigId.ToString() + ") ";
			if (_currentConfig != String.Empty)
				result = result + _currentConfig + ", ";
			return result;
		}
		
		// *** Primary key
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so after SetPrimaryKey it already holds the new key while the
			// persisted key is still 0.
			get { return S.Parameter(Convert.ToInt32(_currentCustConfigId)); }
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.CustConfigId; }
		}
		
		public override bool IsNew
		{
			// Depends only on the persisted key, so setting the current key does not make a row
			// saved; only OnSavedAsync or OnLoad change the persisted key.
			get { return _persistedCustConfigId == 0; }
		}
		
		public override void SetRowAsNew()
		{
			// Afterward the current key of -1 differs from the persisted 0, so IsDirty is true and
			// the next save is treated as an insert.
			_persistedCustConfigId = 0;
			_currentCustConfigId = -1;
		}
		
		public override bool IsDirty
		{
			get
			{
				// Compares every column, including the key, so a row is dirty even if only its
				// current key differs.
				return _currentCustConfigId != _persistedCustConfigId
					|| _currentType != _persistedType
					|| _currentConfig != _persistedConfig
					|| _currentCustLangId != _persistedCustLangId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
				// An insert sends every column, including the current key, whatever its value.
				if (IsNew)
				{
					pairs[_tableInfo.CustConfigId] = S.Parameter(_currentCustConfigId);
					pairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
					pairs[_tableInfo.Config] = S.Parameter(_currentConfig);
					pairs[_tableInfo.CustLangId] = S.Parameter(_currentCustLangId);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update identifies the record by its key, so a changed key cannot be
					// written this way and is rejected.
					if (_currentCustConfigId != _persistedCustConfigId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CustConfig.CustConfigId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are added; a saved row with no changes yields an empty
					// collection.
					if (_currentType != _persistedType)
						pairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
					if (_currentConfig != _persistedConfig)
						pairs[_tableInfo.Config] = S.Parameter(_currentConfig);
					if (_currentCustLangId != _persistedCustLangId)
						pairs[_tableInfo.CustLangId] = S.Parameter(_currentCustLangId);
					if (_currentRegistered != _persistedRegistered)
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return pairs;
			}
		}
		
		// *** Properties
		public virtual Int32 CustConfigId
		{
			get { return _currentCustConfigId; }
		}
		
		public virtual ConfigType Type
		{
			get { return _currentType; }
			set
			{
				// Assigns only when the value differs; the result is the same as a plain
				// assignment, and dirtiness is worked out later by comparison, not by a flag.
				if (_currentType != value)
					_currentType = value;
			}
		}
		
		public virtual String Config
		{
			get { return _currentConfig; }
			set
			{
				if (_currentConfig != value)
					_currentConfig = value;
			}
		}
		
		public virtual Int32 CustLangId
		{
			get { return _currentCustLangId; }
			set
			{
				if (_currentCustLangId != value)
					_currentCustLangId = value;
			}
		}
		
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}
		
		public virtual Int32 RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}
		
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}
		
		public virtual Int32 UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}
		
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}
		
		// *** Load/save
		protected override void Reset()
		{
			// Discards all edits by copying the persisted snapshot into the current fields, after
			// which IsDirty is false.
			_currentCustConfigId = _persistedCustConfigId;
			_currentType = _persistedType;
			_currentConfig = _persistedConfig;
			_currentCustLangId = _persistedCustLangId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the caller passes table info for another table type.
			_tableInfo = (CRM.Data.CustConfigTableInfo)tableInfo;
			_persistedCustConfigId = (Int32)reader[_tableInfo.CustConfigId];
			// The column is unboxed as a short before the enum cast, so it must hold a short; a
			// value of another type, or DBNull, throws.
			_persistedType = (ConfigType)(short)reader[_tableInfo.Type];
			// A DBNull value throws here because it cannot be cast to String.
			_persistedConfig = (String)reader[_tableInfo.Config];
			_persistedCustLangId = (Int32)reader[_tableInfo.CustLangId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset must run last so the current values match the snapshot just read, leaving the
			// row clean.
			Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Changes only the current key; the persisted key follows in OnSavedAsync once the
			// save succeeds.
			_currentCustConfigId = primaryKey;
		}
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save keeps the old snapshot, so the row stays dirty and can be saved again.
			if (bSucceeded)
			{
				// Other statement types, such as a delete, leave the snapshot as it is.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Making the snapshot equal to the current values clears IsDirty, and a key
					// other than 0 makes IsNew false.
					_persistedCustConfigId = _currentCustConfigId;
					_persistedType = _currentType;
					_persistedConfig = _currentConfig;
					_persistedCustLangId = _currentCustLangId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base class runs only after the snapshot is updated, so it sees the row's saved
			// state.
			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator can change the current value as
			// well as check it.
			rowValidator.ValidateField(ref _currentCustConfigId, _tableInfo.CustConfigId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentConfig, _tableInfo.Config);
			rowValidator.ValidateField(ref _currentCustLangId, _tableInfo.CustLangId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		// *** Index classes
		[ExcludeFromCodeCoverage]
		public abstract partial class CustConfigRowIdxBase : IdxBase<CRM.Data.CustConfigTableInfo>
		{
			/// <summary>
			/// Lets an index be used where a single row is expected; the conversion runs a
			/// synchronous load through ToCustConfigRow, whose generation the attribute on
			/// ToCustConfigRowAsync requests.
			/// </summary>
			public static implicit operator CustConfigRow(CustConfigRowIdxBase pThis)
			{
			    return pThis.ToCustConfigRow();
			}

			/// <summary>
			/// Same as above for a row collection, loading every match through ToCustConfigRows.
			/// </summary>
			public static implicit operator CustConfigRows(CustConfigRowIdxBase pThis)
			{
			    return pThis.ToCustConfigRows();
			}

			/// <summary>
			/// Every index starts from the table info that TablesInfo.GetCustConfigTableInfo
			/// returns, which the row then takes over in its constructor.
			/// </summary>
			protected CustConfigRowIdxBase() : base(TablesInfo.GetCustConfigTableInfo())
			{
			}
			
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public CRM.Data.CustConfigTableInfo CustConfigTableInfo
			{
				get { return TableInfo; }
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustConfigRow> ToCustConfigRowAsync(CancellationToken cancellationToken = default)
			{
				// The cast to ITableRowLoadHandler picks the handler overload, so a null handler
				// does not make the call ambiguous.
				return await ToCustConfigRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustConfigRow> ToCustConfigRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this index to the row constructor gives the row this index's table info
				// before RowLoadAsync runs the lookup.
				CustConfigRow row = (CustConfigRow)ClassFactory.Create(typeof(CustConfigRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustConfigRows> ToCustConfigRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCustConfigRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustConfigRows> ToCustConfigRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection takes this index as its query and fills itself, creating load
				// handlers from the given factory.
				CustConfigRows rows = new CustConfigRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		
		[ExcludeFromCodeCoverage]
		public abstract class CustConfigRowIdx : CustConfigRowIdxBase
		{
			protected CustConfigRowIdx()
			{
			}
		}
		
		[ExcludeFromCodeCoverage]
		public class IdxCustConfigId : CustConfigRowIdx
		{
			private Int32 _custConfigId;
			
			public IdxCustConfigId(Int32 custConfigId)
			{
				_custConfigId = custConfigId;
			}
			
			/// <summary>
			/// Writes the looked-up key into the row's current key only, leaving the persisted
			/// snapshot to the load.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((CustConfigRow)baseRow)._currentCustConfigId = _custConfigId;
			}
			
			protected override Restriction InnerRestriction
			{
				// Restricts the query to the key given in the constructor.
				get { return TableInfo.CustConfigId.Equal(S.Parameter(_custConfigId)); }
			}
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CustConfigRowIdx
		{
			/// <summary>
			/// Starts as null; RestrictionAnd and RestrictionOr treat null as meaning no condition
			/// yet.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				// The order-by is created once here and handed out through the read-only OrderBy
				// property, so callers add sort terms to it and cannot replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Does nothing, because an arbitrary search has no single key to write into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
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
				get { return _restriction; }
				// Assigning this replaces everything built so far through RestrictionAnd and
				// RestrictionOr.
				set { _restriction = value; }
			}
			
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Calls are combined left to right with no grouping: starting empty,
			/// RestrictionAnd(A), RestrictionAnd(B), RestrictionOr(C) builds (A.And(B)).Or(C).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The first call only stores its argument, so the first condition is never
				// combined with anything before it.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class CustConfigRecordData
	{
		public Int32 CustConfigId;
		public ConfigType Type;
		public String Config = String.Empty;
		public Int32 CustLangId;
		public DateTime Registered = DateTime.MinValue;
		public Int32 RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public Int32 UpdatedAssociateId;
		public short UpdatedCount;
		
		public CustConfigRecordData()
		{
		}
	}
}
