/*
 * Creates, loads, change-tracks and writes back ERP list item mapping rows, and defines the index
 * types that fetch them. A lookup goes through an index object, which builds the WHERE restriction
 * and creates the row with itself as the constructor argument, and the row then loads. OnLoad
 * fills the persisted fields and Reset copies them to the current ones. Edits touch only current
 * fields, so IsDirty and InnerFieldValuePairs find changes by comparing the two copies. After a
 * successful insert or update, OnSavedAsync copies current into persisted, which makes the row
 * clean and, once the id is non-zero, no longer new.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	public partial class ErpListItemMappingRow
	{

		#region Construction
		/// <summary>
		/// Takes table metadata from the index when one is supplied, as
		/// ToErpListItemMappingRowAsync does; with a null index it falls back to the shared table
		/// info.
		/// </summary>
		protected internal ErpListItemMappingRow(ErpListItemMappingRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetErpListItemMappingTableInfo ();
		}
		#endregion

		#region Static helpers
		public static ErpListItemMappingRow CreateNew()
		{
			// A row made this way has a persisted id of zero, so it counts as new until it is
			// loaded or saved.
			return (ErpListItemMappingRow)ClassFactory.Create(typeof(ErpListItemMappingRow));
		}

		public static ErpListItemMappingRow GetFromReader(SoDataReader reader, ErpListItemMappingTableInfo tableInfo)
		{
			ErpListItemMappingRow row = ErpListItemMappingRow.CreateNew();
			// When the id column reads as null, the row is returned without loading, so it stays
			// new with default values instead of failing.
			if (reader[tableInfo.ErpListItemMappingId] != null)
				row.Load (reader, tableInfo);
			return row;
		}

		/// <summary>
		/// The attribute asks the sync method generator to emit a blocking counterpart of the
		/// marked async method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ErpListItemMappingRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToErpListItemMappingRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks up by primary key; the index object built from the key supplies the restriction
		/// and loads the row.
		/// </summary>
		public static async System.Threading.Tasks.Task<ErpListItemMappingRow> GetFromIdxErpListItemMappingIdAsync(int erpListItemMappingId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			IdxErpListItemMappingId idx = new IdxErpListItemMappingId(erpListItemMappingId);
			return await idx.ToErpListItemMappingRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks up by the pair of ERP field id and ERP item key; both must match.
		/// </summary>
		public static async System.Threading.Tasks.Task<ErpListItemMappingRow> GetFromIdxErpFieldIdErpItemKeyAsync(int erpFieldId, string erpItemKey, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			IdxErpFieldIdErpItemKey idx = new IdxErpFieldIdErpItemKey(erpFieldId, erpItemKey);
			return await idx.ToErpListItemMappingRowAsync(cancellationToken);
		}
		#endregion

		#region TableInfo
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public ErpListItemMappingTableInfo ErpListItemMappingTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion

		#region SetDefaults
		/// <summary>
		/// Sets defaults of fields, which are not restricted by right
		/// or have not been set yet (so check!). To check, if a value is known or not, please use
		/// IsPersistedFieldValueKnown().
		/// PS! This method should not be used, if you do not
		/// know consequences. This method may be changed without notification in future product versions.
		/// </summary>
		/// <param name="strategy"></param>
		/// <param name="cancellationToken"></param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region ToString
		public override string ToString()
		{
			// For a loaded, unchanged row with id 42 and ErpItemKey "A", this yields
			// "ErpListItemMapping (42) A, " with a trailing comma and space. An empty key is left
			// out, while a null key still appends ", ".
			string result = "ErpListItemMapping ";

			if (this.IsNew)
				result += "[New] ";
			if (this.IsDirty)
				result += "[Dirty] ";

			result += "(" + ErpListItemMappingId + ") ";

			if (_currentErpItemKey != string.Empty) result += _currentErpItemKey + ", ";

			return result;
		}
		#endregion

		#region InnerPrimaryKeyValue/InnerPrimaryKey
		protected override Parameter InnerPrimaryKeyValue
		{
			// The parameter is built from the current id, not the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentErpListItemMappingId)); }
		}
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ErpListItemMappingId; } }
		#endregion

		#region IsNew/SetRowAsNew
		public override bool IsNew
		{
			// Only the persisted id decides newness: a row is new until OnLoad or a successful
			// save stores a non-zero id, whatever the current id holds.
			get { return _persistedErpListItemMappingId == 0; }
		}

		public override void SetRowAsNew()
		{
			// The current id of -1 differs from the persisted 0, so afterwards the row is both new
			// and dirty.
			this._persistedErpListItemMappingId = 0;
			this._currentErpListItemMappingId = -1;
		}
		#endregion

		#region IsDirty
		public override bool IsDirty
		{
			get
			{
				// True when any of the nine current/persisted pairs differ. Strings use value
				// equality, so editing a key back to its loaded text clears the flag.
				return
					_currentErpListItemMappingId != _persistedErpListItemMappingId ||
					_currentErpFieldId != _persistedErpFieldId ||
					_currentErpItemKey != _persistedErpItemKey ||
					_currentCrmItemKey != _persistedCrmItemKey ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					false == (_currentUpdatedCount == _persistedUpdatedCount) ||
					false;
			}
		}
		#endregion

		#region InnerFieldValuePairs
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();

				// A new row sends every column, including the current primary key, so default
				// values still in place are written too.
				if (IsNew)
				{
					pairs[_tableInfo.ErpListItemMappingId] = S.Parameter(_currentErpListItemMappingId);
					pairs[_tableInfo.ErpFieldId] = S.Parameter(_currentErpFieldId);
					pairs[_tableInfo.ErpItemKey] = S.Parameter(_currentErpItemKey);
					pairs[_tableInfo.CrmItemKey] = S.Parameter(_currentCrmItemKey);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// Changing the key of a loaded row is refused here. Otherwise only changed
					// columns go out: if only CrmItemKey moved from 5 to 7, the collection holds
					// just CrmItemKey, and an unchanged row gives an empty collection.
					if (_currentErpListItemMappingId != _persistedErpListItemMappingId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpListItemMapping.ErpListItemMappingId) should be the same for an SQL UPDATE command!", true);
					if (_currentErpFieldId != _persistedErpFieldId)
						pairs[_tableInfo.ErpFieldId] = S.Parameter(_currentErpFieldId);
					if (_currentErpItemKey != _persistedErpItemKey)
						pairs[_tableInfo.ErpItemKey] = S.Parameter(_currentErpItemKey);
					if (_currentCrmItemKey != _persistedCrmItemKey)
						pairs[_tableInfo.CrmItemKey] = S.Parameter(_currentCrmItemKey);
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
		#endregion

		#region ErpListItemMappingId
		public virtual int ErpListItemMappingId
		{
			get { return _currentErpListItemMappingId; }
		}
		#endregion

		#region ErpFieldId
		public virtual int ErpFieldId
		{
			get { return _currentErpFieldId; }
			set
			{
				// Setters write only the current copy; the persisted copy stays until a successful
				// save, which is how IsDirty sees the edit.
				if (_currentErpFieldId != value)
				{
					_currentErpFieldId = value;
				}
			}
		}
		#endregion

		#region ErpItemKey
		public virtual string ErpItemKey
		{
			get { return _currentErpItemKey; }
			set
			{
				if (_currentErpItemKey != value)
				{
					_currentErpItemKey = value;
				}
			}
		}
		#endregion

		#region CrmItemKey
		public virtual int CrmItemKey
		{
			get { return _currentCrmItemKey; }
			set
			{
				if (_currentCrmItemKey != value)
				{
					_currentCrmItemKey = value;
				}
			}
		}
		#endregion

		#region Registered
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}
		#endregion

		#region RegisteredAssociateId
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		#endregion

		#region Updated
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}
		#endregion

		#region UpdatedAssociateId
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		#endregion

		#region UpdatedCount
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion

		#region Reset
		protected override void Reset()
		{
			// Discards edits by copying persisted values back to current; afterwards IsDirty is
			// false.
			_currentErpListItemMappingId = _persistedErpListItemMappingId;
			_currentErpFieldId = _persistedErpFieldId;
			_currentErpItemKey = _persistedErpItemKey;
			_currentCrmItemKey = _persistedCrmItemKey;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		#endregion

		#region OnLoad

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the table info passed in to be an ErpListItemMappingTableInfo; it
			// also replaces the one chosen in the constructor.
			_tableInfo = (ErpListItemMappingTableInfo)tableInfo;
			
			// Fills only the persisted copy, then Reset mirrors it into the current copy so that a
			// freshly loaded row is clean.
			_persistedErpListItemMappingId = (int)reader[_tableInfo.ErpListItemMappingId];
			_persistedErpFieldId = (int)reader[_tableInfo.ErpFieldId];
			_persistedErpItemKey = (string)reader[_tableInfo.ErpItemKey];
			_persistedCrmItemKey = (int)reader[_tableInfo.CrmItemKey];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes here; IsNew stays true until OnSavedAsync copies it into
			// the persisted id.
			_currentErpListItemMappingId = primaryKey;
		}

		#endregion

		#region OnSaving
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy current into persisted; a failed save or another
				// statement kind leaves both copies alone, so the row stays dirty.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedErpListItemMappingId = _currentErpListItemMappingId;
					_persistedErpFieldId = _currentErpFieldId;
					_persistedErpItemKey = _currentErpItemKey;
					_persistedCrmItemKey = _currentCrmItemKey;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base callback runs after the copy, so by then the persisted fields hold the
			// saved state.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region Validation

		public override void Validate(RowValidator rowValidator)
		{	
			// Each current field is passed by reference, so the validator can adjust values in
			// place.
			rowValidator.ValidateField(ref _currentErpListItemMappingId, _tableInfo.ErpListItemMappingId);	
			rowValidator.ValidateField(ref _currentErpFieldId, _tableInfo.ErpFieldId);	
			rowValidator.ValidateField(ref _currentErpItemKey, _tableInfo.ErpItemKey);	
			rowValidator.ValidateField(ref _currentCrmItemKey, _tableInfo.CrmItemKey);	
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);	
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);	
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);	
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);	
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);	

		}
	
		#endregion

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class ErpListItemMappingRowIdxBase : IdxBase<ErpListItemMappingTableInfo>
		{
			#region Construction
			/// <summary>
			/// Every index is bound to the shared table info, which the row constructor then
			/// adopts.
			/// </summary>
			protected ErpListItemMappingRowIdxBase()
				: base(TablesInfo.GetErpListItemMappingTableInfo())
			{
			}
			#endregion

			#region TableInfo
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ErpListItemMappingTableInfo ErpListItemMappingTableInfo
			{
				get { return TableInfo; }
			}
			#endregion
			
			#region ToErpListItemMappingRow
			[Zomp.SyncMethodGenerator.CreateSyncVersion]
			public async System.Threading.Tasks.Task<ErpListItemMappingRow> ToErpListItemMappingRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// Overload with no load handler.
				return await ToErpListItemMappingRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion]
			public async System.Threading.Tasks.Task<ErpListItemMappingRow> ToErpListItemMappingRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The index itself is passed to the row constructor, so the row takes its table
				// info from it; RowLoadAsync then loads the row.
				ErpListItemMappingRow row = (ErpListItemMappingRow)ClassFactory.Create(typeof(ErpListItemMappingRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersion]
			public async System.Threading.Tasks.Task<ErpListItemMappingRows> ToErpListItemMappingRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToErpListItemMappingRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion]
			public async System.Threading.Tasks.Task<ErpListItemMappingRows> ToErpListItemMappingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The collection is bound to this index and loaded as a set, optionally through
				// handlers from the given factory.
				ErpListItemMappingRows rows = new ErpListItemMappingRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ErpListItemMappingRowIdx : ErpListItemMappingRowIdxBase
		{
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxErpListItemMappingId : ErpListItemMappingRowIdx
		{
			private int _erpListItemMappingId;

			public IdxErpListItemMappingId(int erpListItemMappingId)
			{
				_erpListItemMappingId = erpListItemMappingId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ErpListItemMappingRow row = (ErpListItemMappingRow)baseRow;
				// Writes the key this index was built with into the row's current id field.
				row._currentErpListItemMappingId = _erpListItemMappingId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts to rows whose id equals the given key.
				get { return TableInfo.ErpListItemMappingId.Equal(S.Parameter(_erpListItemMappingId)); }
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxErpFieldIdErpItemKey : ErpListItemMappingRowIdx
		{
			private int _erpFieldId;
			private string _erpItemKey;

			public IdxErpFieldIdErpItemKey(int erpFieldId, string erpItemKey)
			{
				_erpFieldId = erpFieldId;
				_erpItemKey = erpItemKey;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ErpListItemMappingRow row = (ErpListItemMappingRow)baseRow;
				// Both key parts go into the current fields only; the persisted ones are left
				// unchanged.
				row._currentErpFieldId = _erpFieldId;
				row._currentErpItemKey = _erpItemKey;
			}

			protected override Restriction InnerRestriction
			{
				// The two conditions are joined with And, so a row matches only when both the
				// field id and the item key equal the given values.
				get { return TableInfo.ErpFieldId.Equal(S.Parameter(_erpFieldId)).And(TableInfo.ErpItemKey.Equal(S.Parameter(_erpItemKey))); }
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ErpListItemMappingRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The order-by is made once here and exposed without a setter, so callers change this
			/// instance instead of replacing it.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, since a free-form restriction has no key values to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Stays null until Restriction is set or one of the combine methods is called.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition is taken as it is; later ones are combined onto the
				// accumulated one. For example, RestrictionAnd(a) then RestrictionOr(b) gives
				// a.Or(b), and a further RestrictionAnd(c) gives a.Or(b).And(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same first-call rule as RestrictionAnd, but combining with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	/// <summary>
	/// Plain public fields for the same nine columns, with the same empty-string and
	/// DateTime.MinValue defaults as the row's fields.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ErpListItemMappingRecordData
	{
		public int ErpListItemMappingId;
		public int ErpFieldId;
		public int CrmItemKey;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public string ErpItemKey = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public DateTime Updated = DateTime.MinValue;
	}

}
