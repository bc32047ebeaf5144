/*
 * Holds one row of the currency–heading link table as two parallel sets of fields: the values last
 * read from or saved to the database, and the current in-memory values. Dirtiness, newness and the
 * field/value pairs sent on insert or update are worked out from these two sets, and loads or
 * successful saves copy one set onto the other. Access by field name goes through string switches
 * that normalise the name first. Nested index classes describe queries by primary key or by a
 * custom restriction and build loaded rows or row collections from them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class CurrencyHeadingLinkRow : TableRowBase
{
	#region TableInfo

	/// <summary>
	/// Set in the constructor and replaced in OnLoad by the table info the reader was read with;
	/// every field lookup in this class goes through it.
	/// </summary>
	private CurrencyHeadingLinkTableInfo _tableInfo;

	#endregion

	#region Primitive values

	#region Database values

	/// <summary>
	/// Values as last loaded or saved; OnSavedAsync and OnLoad are the only places that write them.
	/// A persisted key of 0 is what makes IsNew true.
	/// </summary>
	protected int _persistedCurrencyheadinglinkId;
	protected int _persistedCurrencyId;
	protected int _persistedHeadingId;
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected DateTime _persistedUpdated = DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;

	#endregion

	#region Current values

	/// <summary>
	/// Values as the caller has edited them; Reset copies the persisted set back over these.
	/// </summary>
	protected int _currentCurrencyheadinglinkId;
	protected int _currentCurrencyId;
	protected int _currentHeadingId;
	protected DateTime _currentRegistered = DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected DateTime _currentUpdated = DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;

	#endregion

	#endregion

	public override object this[string fieldName]
	{
		get
		{
			// Names are lower-cased and stripped of underscores before matching, so "Currency_Id",
			// "CURRENCYID" and "currencyId" all reach the same case.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "currencyheadinglinkid":// CurrencyheadinglinkId
					return CurrencyheadinglinkId;

				case "currencyid":// CurrencyId
					return CurrencyId;

				case "headingid":// HeadingId
					return HeadingId;

				case "registered":// Registered
					return Registered;

				case "registeredassociateid":// RegisteredAssociateId
					return RegisteredAssociateId;

				case "updated":// Updated
					return Updated;

				case "updatedassociateid":// UpdatedAssociateId
					return UpdatedAssociateId;

				case "updatedcount":// UpdatedCount
					return UpdatedCount;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);

			}
		}
		set
		{
			// Values are unboxed with direct casts, so the boxed type must match exactly: a boxed
			// long passed for CurrencyId throws InvalidCastException rather than converting.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// The key has no setter; it only changes through SetPrimaryKey, OnLoad or an
				// index's UpdateRow.
				case "currencyheadinglinkid":// CurrencyheadinglinkId
					// read-only  or  auto-inc:
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "currencyid":// CurrencyId
					CurrencyId = (int)value;
					break;

				case "headingid":// HeadingId
					HeadingId = (int)value;
					break;

				case "registered":// Registered
					Registered = (DateTime)value;
					break;

				case "registeredassociateid":// RegisteredAssociateId
					RegisteredAssociateId = (int)value;
					break;

				case "updated":// Updated
					Updated = (DateTime)value;
					break;

				case "updatedassociateid":// UpdatedAssociateId
					UpdatedAssociateId = (int)value;
					break;

				case "updatedcount":// UpdatedCount
					UpdatedCount = (short)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);

			}
		}
	}

	protected override void InternalSetValue(string fieldName, object value)
	{
		// Same mapping as the indexer setter, including the refusal to assign the primary key.
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "currencyheadinglinkid":// CurrencyheadinglinkId
				// read-only  or  auto-inc:
				throw new SoException("It is not possible assign a value to the primary key.", true);

			case "currencyid":// CurrencyId
				CurrencyId = (int)value;
				break;

			case "headingid":// HeadingId
				HeadingId = (int)value;
				break;

			case "registered":// Registered
				Registered = (DateTime)value;
				break;

			case "registeredassociateid":// RegisteredAssociateId
				RegisteredAssociateId = (int)value;
				break;

			case "updated":// Updated
				Updated = (DateTime)value;
				break;

			case "updatedassociateid":// UpdatedAssociateId
				UpdatedAssociateId = (int)value;
				break;

			case "updatedcount":// UpdatedCount
				UpdatedCount = (short)value;
				break;

			default:
				throw new ArgumentException("Unknown field: " + fieldName);

		}
	}

	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// A persisted row only answers for fields whose Parent is this exact table info; a new row
		// also accepts any field of the same table. Any other field yields null below.
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "currencyheadinglinkid":// CurrencyheadinglinkId
					// Without read right the type's default is returned instead of the stored
					// value, e.g. 0 for ids and DateTime.MinValue for dates.
					return _sentries.FieldRight(_tableInfo.CurrencyheadinglinkId).CanDo(EFieldRight.Read) ? _persistedCurrencyheadinglinkId : 0;

				case "currencyid":// CurrencyId
					return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : 0;

				case "headingid":// HeadingId
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;

				case "registered":// Registered
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

				case "registeredassociateid":// RegisteredAssociateId
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

				case "updated":// Updated
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

				case "updatedassociateid":// UpdatedAssociateId
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

				case "updatedcount":// UpdatedCount
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

				default:
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}

		return null;
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			// Unlike GetPersistedFieldValue, an unknown field name here falls through to false
			// instead of throwing.
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "currencyheadinglinkid":// CurrencyheadinglinkId
					return _sentries.FieldRight(_tableInfo.CurrencyheadinglinkId).CanDo(EFieldRight.Read);

				case "currencyid":// CurrencyId
					return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);

				case "headingid":// HeadingId
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);

				case "registered":// Registered
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

				case "registeredassociateid":// RegisteredAssociateId
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

				case "updated":// Updated
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);

				case "updatedassociateid":// UpdatedAssociateId
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

				case "updatedcount":// UpdatedCount
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
			}
		}

		return false;
	}

	protected internal CurrencyHeadingLinkRow(CurrencyHeadingLinkRowIdxBase idx)
		: base(idx)
	{
		// A null index means the row is created without a query, so the shared table info is
		// fetched directly.
		if (idx == null)
		{
			_tableInfo = TablesInfo.GetCurrencyHeadingLinkTableInfo();
		}
		else
		{
			_tableInfo = idx.TableInfo;
		}
	}

	/// <summary>
	/// Normal users should not have to call this function.
	/// </summary>
	public static CurrencyHeadingLinkRow CreateNew()
	{
		return (CurrencyHeadingLinkRow)ClassFactory.Create(typeof(CurrencyHeadingLinkRow));
	}

	public static CurrencyHeadingLinkRow GetFromReader(SoDataReader reader, CurrencyHeadingLinkTableInfo tableInfo)
	{
		CurrencyHeadingLinkRow row = CreateNew();
		// When the key column is null in the reader, nothing is loaded and the returned row keeps
		// a persisted key of 0, so it reports IsNew.
		if (reader[tableInfo.CurrencyheadinglinkId] != null)
		{
			row.Load(reader, tableInfo);
		}
		return row;
	}

	/// <summary>
	/// Convenience method to perform a standard SQL SELECT-command.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<CurrencyHeadingLinkRow> GetFromCustomSearchAsync(
		CustomSearch query,
		System.Threading.CancellationToken cancellationToken = default)
	{
		// Runs the custom search and returns its row, built through the index's
		// ToCurrencyHeadingLinkRowAsync.
		return await query.ToCurrencyHeadingLinkRowAsync(cancellationToken);
	}

	/// <summary>
	/// Convenience method to perform an SQL SELECT-command with restriction on persistent fields with an index.
	/// </summary>
	public static async Task<CurrencyHeadingLinkRow> GetFromIdxCurrencyheadinglinkIdAsync(
		int currencyheadinglinkId,
		System.Threading.CancellationToken cancellationToken = default)
	{
		// The index's UpdateRow and InnerRestriction both use this key value.
		IdxCurrencyheadinglinkId query = new IdxCurrencyheadinglinkId(currencyheadinglinkId);
		return await query.ToCurrencyHeadingLinkRowAsync(cancellationToken);
	}

	public override TableInfo TableInfo
	{
		get { return _tableInfo; }
	}

	public CurrencyHeadingLinkTableInfo CurrencyHeadingLinkTableInfo
	{
		get { return _tableInfo; }
	}

	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	public override string ToString()
	{
		// Example: right after SetRowAsNew this yields "CurrencyHeadingLink [New] [Dirty] (-1) ".
		string str = "CurrencyHeadingLink ";
		if (IsNew) str += "[New] ";
		if (IsDirty) str += "[Dirty] ";
		str += "(" + CurrencyheadinglinkId + ") ";
		return str;
	}

	protected override Parameter InnerPrimaryKeyValue
	{
		// Uses the current key, so a key assigned through SetPrimaryKey is used before it is
		// persisted.
		get { return S.Parameter(Convert.ToInt32(_currentCurrencyheadinglinkId)); }
	}

	protected override FieldInfo InnerPrimaryKey
	{
		get { return _tableInfo.CurrencyheadinglinkId; }
	}

	public override bool IsNew
	{
		// Only the persisted key decides newness; editing current values never makes a loaded row
		// new.
		get { return _persistedCurrencyheadinglinkId == 0; }
	}

	public override void SetRowAsNew()
	{
		// Setting the current key to -1 while the persisted one is 0 makes IsDirty true, so the
		// row is treated as needing an insert.
		_persistedCurrencyheadinglinkId = 0;
		_currentCurrencyheadinglinkId = -1;
	}

	public override bool IsDirty
	{
		get
		{
			// No dirty flag is kept: any difference between a current field and its persisted twin
			// counts, and setting a value back to its persisted value makes the row clean again.
			return (false || _currentCurrencyheadinglinkId != _persistedCurrencyheadinglinkId
				|| _currentCurrencyId != _persistedCurrencyId
				|| _currentHeadingId != _persistedHeadingId
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount
				);
		}
	}

	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

			// An insert sends every column, including the current key, whatever has changed.
			if (IsNew)
			{
				fieldValuePairs[_tableInfo.CurrencyheadinglinkId] = S.Parameter(_currentCurrencyheadinglinkId);
				fieldValuePairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
				fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				return fieldValuePairs;
			}

			// An update identifies the row by key, so a key that differs from the persisted one
			// cannot be expressed and is rejected.
			if (_currentCurrencyheadinglinkId != _persistedCurrencyheadinglinkId)
			{
				throw new SoIllegalOperationException("The persisted and current primary key (e.g. CurrencyHeadingLink.CurrencyheadinglinkId) should be the same for an SQL UPDATE command!", true);
			}

			// Only changed columns are sent on update. Example: loaded with CurrencyId 5 and
			// HeadingId 9, then CurrencyId set to 7, the collection holds just CurrencyId = 7.
			if (_currentCurrencyId != _persistedCurrencyId)
			{
				fieldValuePairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
			}
			if (_currentHeadingId != _persistedHeadingId)
			{
				fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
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
			return fieldValuePairs;
		}
	}

	/// <summary>
	/// Read-only from outside; see SetPrimaryKey and the index UpdateRow for how it changes.
	/// </summary>
	public virtual int CurrencyheadinglinkId
	{
		get { return _currentCurrencyheadinglinkId; }
	}

	public virtual int CurrencyId
	{
		get { return _currentCurrencyId; }
		set
		{
			// Only the current copy changes; dirtiness follows from comparing it with the
			// persisted copy in IsDirty.
			if (_currentCurrencyId != value)
			{
				_currentCurrencyId = value;
			}
		}
	}

	public virtual int HeadingId
	{
		get { return _currentHeadingId; }
		set
		{
			if (_currentHeadingId != value)
			{
				_currentHeadingId = value;
			}
		}
	}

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

	protected override void Reset()
	{
		// Discards unsaved edits by copying every persisted value back, after which IsDirty is
		// false.
		_currentCurrencyheadinglinkId = _persistedCurrencyheadinglinkId;
		_currentCurrencyId = _persistedCurrencyId;
		_currentHeadingId = _persistedHeadingId;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
	}

	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		// The cast requires the table info passed in to be a CurrencyHeadingLinkTableInfo.
		_tableInfo = (CurrencyHeadingLinkTableInfo)tableInfo;
		// Each column must hold a value of exactly the cast type, since these are unboxing casts
		// without conversion.
		_persistedCurrencyheadinglinkId = (int)reader[_tableInfo.CurrencyheadinglinkId];
		_persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
		_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		// Copying into the current set makes a freshly loaded row start clean.
		Reset();
	}

	protected override void SetPrimaryKey(int primaryKey)
	{
		// Only the current key is set here; the persisted key catches up in OnSavedAsync after a
		// successful insert or update.
		_currentCurrencyheadinglinkId = primaryKey;
	}

	protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded)
		{
			// Copying current into persisted after an insert or update makes the row clean, and a
			// nonzero key makes it no longer new. A failed save, or a save of any other SQL type,
			// leaves the persisted values as they were.
			if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				_persistedCurrencyheadinglinkId = _currentCurrencyheadinglinkId;
				_persistedCurrencyId = _currentCurrencyId;
				_persistedHeadingId = _currentHeadingId;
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
		// Fields are passed by ref, so the validator can replace each current value in place.
		rowValidator.ValidateField(ref _currentCurrencyheadinglinkId, _tableInfo.CurrencyheadinglinkId);
		rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
		rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	}

	[ExcludeFromCodeCoverage]
	public abstract partial class CurrencyHeadingLinkRowIdxBase : IdxBase<CurrencyHeadingLinkTableInfo>
	{
		/// <summary>
		/// The conversion goes through ToCurrencyHeadingLinkRow, the sync version requested from
		/// the async method by CreateSyncVersion, so assigning an index to a row variable runs the
		/// load.
		/// </summary>
		public static implicit operator CurrencyHeadingLinkRow(CurrencyHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToCurrencyHeadingLinkRow();
		}

		public static implicit operator CurrencyHeadingLinkRows(CurrencyHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToCurrencyHeadingLinkRows();
		}

		/// <summary>
		/// Every index of this table is bound to the shared table info at construction.
		/// </summary>
		protected CurrencyHeadingLinkRowIdxBase() : base(TablesInfo.GetCurrencyHeadingLinkTableInfo()) { }

		[Obsolete("Use the inherited TableInfo property instead.")]
		public CurrencyHeadingLinkTableInfo CurrencyHeadingLinkTableInfo => TableInfo;

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CurrencyHeadingLinkRow> ToCurrencyHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			// Loads with no load handler.
			return await ToCurrencyHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CurrencyHeadingLinkRow> ToCurrencyHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index is handed to the factory together with the row type, then the row loads
			// itself through RowLoadAsync.
			var row = (CurrencyHeadingLinkRow)ClassFactory.Create(typeof(CurrencyHeadingLinkRow), this);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CurrencyHeadingLinkRows> ToCurrencyHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToCurrencyHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CurrencyHeadingLinkRows> ToCurrencyHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
		{
			// The collection is built from this index and then loads its rows, with the optional
			// handler factory.
			var rows = new CurrencyHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}
	}

	[ExcludeFromCodeCoverage]
	public abstract class CurrencyHeadingLinkRowIdx : CurrencyHeadingLinkRowIdxBase
	{
	}

	[ExcludeFromCodeCoverage]
	public class IdxCurrencyheadinglinkId : CurrencyHeadingLinkRowIdx
	{
		/// <summary>
		/// The key to search for, used both in the SQL restriction and by UpdateRow.
		/// </summary>
		private int _currencyheadinglinkId;
		public IdxCurrencyheadinglinkId(int currencyheadinglinkId)
		{
			_currencyheadinglinkId = currencyheadinglinkId;
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			var row = (CurrencyHeadingLinkRow)baseRow;
			// Writes the searched key into the row's current key, so the row carries the key it
			// was looked up by.
			row._currentCurrencyheadinglinkId = _currencyheadinglinkId;
		}

		protected override Restriction InnerRestriction
		{
			// Restricts the select to rows whose key equals the stored value.
			get { return TableInfo.CurrencyheadinglinkId.Equal(S.Parameter(_currencyheadinglinkId)); }
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : CurrencyHeadingLinkRowIdx
	{
		/// <summary>
		/// Starts null, meaning no restriction until one is set or combined in.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>
		/// The ordering comes from PrivateSelect, and OrderBy exposes that same object, so callers
		/// add sort terms to it directly.
		/// </summary>
		public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }
		/// <summary>
		/// A custom search has no single key to copy, so the row is left as loaded.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }
		protected override Restriction InnerRestriction => _restriction;
		protected override OrderBy InnerOrderBy => _orderBy;

		public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
		public OrderBy OrderBy => _orderBy;

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call just stores the argument; later calls combine with what is there.
			// Example: RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
			_restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
			// Combines with the whole existing restriction: RestrictionAnd(a), RestrictionAnd(b),
			// then RestrictionOr(c) gives a.And(b).Or(c).
			_restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
		}
	}
}
