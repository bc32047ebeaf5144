using Associate = ZenreTix.CRM.Data.AssociateTableInfo; // alias
using Appointment = ZenreTix.CRM.Data.AppointmentTableInfo; // alias
using Category = ZenreTix.CRM.Data.CategoryTableInfo; // alias
using Contact = ZenreTix.CRM.Data.ContactTableInfo; // alias
using Country = ZenreTix.CRM.Data.CountryTableInfo; // alias
using Currency = ZenreTix.CRM.Data.CurrencyTableInfo; // alias
using Person = ZenreTix.CRM.Data.PersonTableInfo; // alias
using Product = ZenreTix.CRM.Data.ProductTableInfo; // alias
using ProductCategory = ZenreTix.CRM.Data.ProductCategoryTableInfo; // alias
using Project = ZenreTix.CRM.Data.ProjectTableInfo; // alias
using Sale = ZenreTix.CRM.Data.SaleTableInfo; // alias
using Ticket = ZenreTix.CRM.Data.TicketTableInfo; // alias
using TicketStatusHistory = ZenreTix.CRM.Data.TicketStatusHistoryTableInfo; // alias
using UserGroup = ZenreTix.CRM.Data.UserGroupTableInfo; // alias


namespace ZenreTix.CRM.Rows {
using System;
using ZenreTix.Collections;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Tuples;
using ZenreTix.Text;

#nullable disable
#pragma warning disable CS0618 // Type or member is obsolete

using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

/// <summary>
/// This class holds TicketStatusHistory data in the database.
/// </summary>
[ExcludeFromCodeCoverage()]
public class TicketStatusHistoryRow
	: TableRowBase
	{
	/// <exclude/>
	private TicketStatusHistoryTableInfo _tableInfo;

	/// <exclude/>
	protected int _persistedTicketStatusHistoryId;
	/// <exclude/>
	protected int _persistedTimespan;
	/// <exclude/>
	protected int _persistedRealTimespan;
	/// <exclude/>
	protected int _currentTicketStatusHistoryId;
	/// <exclude/>
	protected int _currentTimespan;
	/// <exclude/>
	protected int _currentRealTimespan;

	/// <summary>
	/// Allows you to access a field in the row by supplying its name.
	/// </summary>
	/// <param name="fieldName">name of the field, e.g. TicketStatusHistoryId</param>
	/// <returns>the value of the field, e.g. TicketStatusHistoryId</returns>
	public override object this[string fieldName] {
		get {
			// Matching ignores case and underscores, so "Ticket_Id", "TICKETID" and "ticketid" all
			// reach the same field, and "id" is a shorthand for the primary key.
			switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
				case "id":
				case "ticketstatushistoryid":
					return TicketStatusHistoryId;
				case "ticketid":
					return TicketId;
				case "ticketstatus":
					return TicketStatus;
				case "timespan":
					return Timespan;
				case "realtimespan":
					return RealTimespan;
				case "fromdatetime":
					return FromDatetime;
				case "todatetime":
					return ToDatetime;

				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		set {
			switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
				case "id":
				case "ticketstatushistoryid":
					// The key can be set only by SetPrimaryKey or an idx UpdateRow; assigning it
					// by name is always rejected.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "ticketid":
					// The value is cast directly, so it must be a boxed int; a long, a string or
					// null throws InvalidCastException.
					TicketId = (int) value;
					break;
				case "ticketstatus":
					TicketStatus = (int) value;
					break;
				case "timespan":
					Timespan = (int) value;
					break;
				case "realtimespan":
					RealTimespan = (int) value;
					break;
				case "fromdatetime":
					FromDatetime = (DateTime) value;
					break;
				case "todatetime":
					ToDatetime = (DateTime) value;
					break;

				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

	/// <exclude/>
	protected override void InternalSetValue(string fieldName, object value) {
		// Uses the same name matching and key rule as the indexer setter, so both paths accept and
		// reject the same field names.
		switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
			case "id":
			case "ticketstatushistoryid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "ticketid":
				TicketId = (int) value;
				break;
			case "ticketstatus":
				TicketStatus = (int) value;
				break;
			case "timespan":
				Timespan = (int) value;
				break;
			case "realtimespan":
				RealTimespan = (int) value;
				break;
			case "fromdatetime":
				FromDatetime = (DateTime) value;
				break;
			case "todatetime":
				ToDatetime = (DateTime) value;
				break;

			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

	/// <summary>
	/// Retrieve a field value as it currently exists in the database.
	/// </summary>
	/// <param name="field">the field you want to get a value from</param>
	/// <returns>the field's value in the database, or null if it is not possible to retrieve it</returns>
	public override object GetPersistedFieldValue(FieldInfo field) {
		// Persisted values are only given for fields of this exact table object on a loaded row,
		// or of the same table on a new row; a field of any other table returns null rather than
		// throwing.
		if ((field.Parent == TableInfo && !IsNew) ||
			 (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
			switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
				case "id":
					// When the caller lacks read right the value is masked with the same
					// placeholder the field has on a new row: 0 for the key and spans, -1 for
					// ticket id and status, DateTime.MinValue for dates.
					return _sentries.FieldRight(_tableInfo.TicketStatusHistoryId).CanDo(EFieldRight.Read) ? _persistedTicketStatusHistoryId : 0;
				case "ticketid":
					return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : -1;
				case "ticketstatus":
					return _sentries.FieldRight(_tableInfo.TicketStatus).CanDo(EFieldRight.Read) ? _persistedTicketStatus : -1;
				case "timespan":
					return _sentries.FieldRight(_tableInfo.Timespan).CanDo(EFieldRight.Read) ? _persistedTimespan : 0;
				case "realtimespan":
					return _sentries.FieldRight(_tableInfo.RealTimespan).CanDo(EFieldRight.Read) ? _persistedRealTimespan : 0;
				case "fromdatetime":
					return _sentries.FieldRight(_tableInfo.FromDatetime).CanDo(EFieldRight.Read) ? _persistedFromDatetime : System.DateTime.MinValue;
				case "todatetime":
					return _sentries.FieldRight(_tableInfo.ToDatetime).CanDo(EFieldRight.Read) ? _persistedToDatetime : System.DateTime.MinValue;
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

		return null;
		}

	/// <summary>
	/// Check if a field's value is known (is it is safe to access it without triggering a WrongFieldAccessException)
	/// </summary>
	/// <param name="field">the field you want to query about</param>
	/// <returns>true if the field's value is known, otherwise false</returns>
	public override bool IsPersistedFieldValueKnown(FieldInfo field) {
		if ((field.Parent == TableInfo && !IsNew) ||
			 (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
			switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
				case "id":
					return _sentries.FieldRight(_tableInfo.TicketStatusHistoryId).CanDo(EFieldRight.Read);
				case "ticketid":
					return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
				case "ticketstatus":
					return _sentries.FieldRight(_tableInfo.TicketStatus).CanDo(EFieldRight.Read);
				case "timespan":
					return _sentries.FieldRight(_tableInfo.Timespan).CanDo(EFieldRight.Read);
				case "realtimespan":
					return _sentries.FieldRight(_tableInfo.RealTimespan).CanDo(EFieldRight.Read);
				case "fromdatetime":
					return _sentries.FieldRight(_tableInfo.FromDatetime).CanDo(EFieldRight.Read);
				case "todatetime":
					return _sentries.FieldRight(_tableInfo.ToDatetime).CanDo(EFieldRight.Read);
				default:
					// Unlike GetPersistedFieldValue, an unknown field name here returns false
					// instead of throwing.
					return false;
				}
			}

		return false;
		}

	/// <exclude/>
	protected int _persistedTicketId = -1;
	/// <exclude/>
	protected int _persistedTicketStatus = -1;
	/// <exclude/>
	protected DateTime _persistedFromDatetime = DateTime.MinValue;
	/// <exclude/>
	protected DateTime _persistedToDatetime = DateTime.MinValue;
	/// <exclude/>
	protected int _currentTicketId = -1;
	/// <exclude/>
	protected int _currentTicketStatus = -1;
	/// <exclude/>
	protected DateTime _currentFromDatetime = DateTime.MinValue;
	/// <exclude/>
	protected DateTime _currentToDatetime = DateTime.MinValue;

	/// <exclude/>
	protected internal TicketStatusHistoryRow(TicketStatusHistoryRowIdxBase idx) : base(idx)
		{
		// A row built from an idx takes that idx's TableInfo, so its fields match the search's
		// restriction; without an idx the shared table info is used.
		if (idx != null)
			{
			_tableInfo = idx.TableInfo;
			}
		else
			{
			_tableInfo = TablesInfo.GetTicketStatusHistoryTableInfo();
			}
		}

	/// <summary>
	/// Factory method for instantiating a new ticket status history.
	/// </summary>
	/// <returns>the new ticket status history</returns>
	public static TicketStatusHistoryRow CreateNew() {
		return (TicketStatusHistoryRow)ClassFactory.Create(typeof(TicketStatusHistoryRow));
		}

	/// <summary>
	/// Factory method that returns a named ticket status history stored in a SoDataReader.
	/// </summary>
	/// <param name="reader">the SoDataReader that the row will be loaded from</param>
	/// <param name="tableInfo">the TicketStatusHistoryTableInfo</param>
	/// <returns>the loaded ticket status history</returns>
	public static TicketStatusHistoryRow GetFromReader(SoDataReader reader, TicketStatusHistoryTableInfo tableInfo) {
		var row = CreateNew();
		// A null key column means the reader holds no matching row, as with an unmatched outer
		// join; the row is then returned unloaded, with IsNew true and all placeholder values.
		if (reader[tableInfo.TicketStatusHistoryId] != null)
			{
			row.Load(reader, tableInfo);
			}

		return row;
		}

	/// <summary>
	/// Returns the first row from a custom search.
	/// </summary>
	/// <param name="query">the TicketStatusHistory.CustomSearch to use</param>
	/// <param name="cancellationToken">the cancellation token to use for the async actions in this methid</param>
	/// <returns>the first row in the query result, or null if the result is empty</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<TicketStatusHistoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
		return await query.ToTicketStatusHistoryRowAsync(cancellationToken);
	}

	/// <summary>
	/// Returns the first row from an IdxTicketStatusHistoryId search.
	/// </summary>
	/// <param name="ticketStatusHistoryId">the ticketStatusHistoryId value that you want to search for</param>
	/// <param name="cancellationToken">the cancellation token to use for the async actions in this methid</param>
	/// <returns>the first row in the query result, or null if the result is empty</returns>
	public static async Task<TicketStatusHistoryRow> GetFromIdxTicketStatusHistoryIdAsync(int ticketStatusHistoryId, CancellationToken cancellationToken = default) {
		IdxTicketStatusHistoryId search = new IdxTicketStatusHistoryId(ticketStatusHistoryId);
		return await search.ToTicketStatusHistoryRowAsync(cancellationToken);
	}

	/// <summary>
	/// Get the TableInfo for this row object.
	/// </summary>
	public override TableInfo TableInfo { get {
		return _tableInfo;
		}
	}

	/// <summary>
	/// Get the TableInfo as TicketStatusHistoryTableInfo for this TicketStatusHistoryRow object.
	/// </summary>
	public TicketStatusHistoryTableInfo TicketStatusHistoryTableInfo { get {
		return _tableInfo;
		}
	}

	/// <summary>
	/// Call row.SetDefaults(DefaulterStrategy strategy) before save to set defaults for all fields
	/// using the default value as described by the ticket status history table, optionally combined
	/// with some custom logic.
	/// </summary>
	/// <param name="strategy">A predefined IDefaulterStrategy (RowDefaulterStrategy, VirtualRowDefaulterStrategy, or MobileRowDefaulterStrategy)</param>
	/// <param name="cancellationToken">the cancellation token to use for the async actions in this methid</param>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

	/// <summary>
	/// Returns a String representation of the row's identity, state and primary key.
	/// </summary>
	/// <returns/>
	public override String ToString() {
		String ret = "TicketStatusHistory ";
		if (IsNew)
			{ ret += "[New] "; }
		if (IsDirty)
			{ ret += "[Dirty] "; }
		ret += "(" + TicketStatusHistoryId + ") ";
		return ret;
		}

	/// <exclude/>
	protected override Parameter InnerPrimaryKeyValue { get {
		// The current key is used, so on a new row this is the key about to be inserted, -1 after
		// SetRowAsNew.
		return S.Parameter(Convert.ToInt32(_currentTicketStatusHistoryId));
		}
	}

	/// <exclude/>
	protected override FieldInfo InnerPrimaryKey { get {
		return _tableInfo.TicketStatusHistoryId;
		}
	}

	/// <summary>
	/// Returns true if this is a new TicketStatusHistoryRow. The row will be persisted into the database
	/// as a new database row when it is saved.
	/// </summary>
	public override bool IsNew { get {
		// The row counts as new exactly while the persisted key is 0, so a freshly created row, or
		// one after SetRowAsNew, is inserted on save; once OnSavedAsync copies a nonzero key into
		// the persisted value, later saves become updates.
		return (_persistedTicketStatusHistoryId == 0);
		}
	}

	/// <summary>
	/// Call SetRowAsNew() to force this row into a new state (thus making it appear as a new ticket status history
	/// which will be persisted as a new database row when it is next saved). Note that this may
	/// lead to duplicate rows if the primary key hasn't been changed manually before saving.
	/// </summary>
	public override void SetRowAsNew() {
		_persistedTicketStatusHistoryId = 0;
		// The current key is set to -1 rather than 0 so that it differs from the persisted 0;
		// IsDirty therefore reports true at once, and the -1 goes into the INSERT unless
		// SetPrimaryKey or an idx UpdateRow sets another value first.
		_currentTicketStatusHistoryId = -1;
		}

	/// <summary>
	/// Returns true if this is a dirty row. If any fields have changed, the row is considered dirty, and should be persisted
	/// using a call to Save().
	/// </summary>
	public override bool IsDirty { get {
		// Any one differing pair makes the row dirty; a new row whose current key is 0 and fields
		// untouched is not dirty.
		return
			_currentTicketStatusHistoryId != _persistedTicketStatusHistoryId ||
			 _currentTicketId != _persistedTicketId ||
			 _currentTicketStatus != _persistedTicketStatus ||
			 _currentTimespan != _persistedTimespan ||
			 _currentRealTimespan != _persistedRealTimespan ||
			 _currentFromDatetime != _persistedFromDatetime ||
			 _currentToDatetime != _persistedToDatetime;
		}
	}

	/// <exclude/>
	protected override ArgumentParameterCollection InnerFieldValuePairs { get {
		 ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
		// A new row sends every field, including the current key and the -1 and DateTime.MinValue
		// placeholders of fields that were never set.
		if (IsNew)
		{
			fieldValuePairs[_tableInfo.TicketStatusHistoryId] = S.Parameter(_currentTicketStatusHistoryId);
			fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
			fieldValuePairs[_tableInfo.TicketStatus] = S.Parameter(_currentTicketStatus);
			fieldValuePairs[_tableInfo.Timespan] = S.Parameter(_currentTimespan);
			fieldValuePairs[_tableInfo.RealTimespan] = S.Parameter(_currentRealTimespan);
			fieldValuePairs[_tableInfo.FromDatetime] = S.Parameter(_currentFromDatetime);
			fieldValuePairs[_tableInfo.ToDatetime] = S.Parameter(_currentToDatetime);
		}
		else
		{
			// An UPDATE is keyed on the persisted identity, so a changed current key cannot be
			// written; on a loaded row only SetPrimaryKey or an idx UpdateRow can make the two
			// differ, and both end here.
			if (_currentTicketStatusHistoryId != _persistedTicketStatusHistoryId)
				throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketStatusHistory.TicketStatusHistoryId) should be the same for an SQL UPDATE command!", true);

			// For an existing row only fields whose current value differs from the persisted one
			// are sent, so an update that changes only Timespan writes one column; an unchanged
			// row yields an empty collection.
			if (_currentTicketId != _persistedTicketId)
				fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
			if (_currentTicketStatus != _persistedTicketStatus)
				fieldValuePairs[_tableInfo.TicketStatus] = S.Parameter(_currentTicketStatus);
			if (_currentTimespan != _persistedTimespan)
				fieldValuePairs[_tableInfo.Timespan] = S.Parameter(_currentTimespan);
			if (_currentRealTimespan != _persistedRealTimespan)
				fieldValuePairs[_tableInfo.RealTimespan] = S.Parameter(_currentRealTimespan);
			if (_currentFromDatetime != _persistedFromDatetime)
				fieldValuePairs[_tableInfo.FromDatetime] = S.Parameter(_currentFromDatetime);
			if (_currentToDatetime != _persistedToDatetime)
				fieldValuePairs[_tableInfo.ToDatetime] = S.Parameter(_currentToDatetime);
		}
		return fieldValuePairs;
		}
	}

	/// <summary>
	/// Get the value of TicketStatusHistoryId (TicketStatusHistoryId)
	/// </summary>
	/// <value>the value of TicketStatusHistoryId</value>
	public virtual int TicketStatusHistoryId { get {
		return _currentTicketStatusHistoryId;
		}
	}

	/// <summary>
	/// Get or set the value of TicketId (TicketId)
	/// </summary>
	/// <return>the value of TicketId</return>
	public virtual int TicketId { get {
		return _currentTicketId;
		}
		set {
		// The equality check only skips a redundant write; dirtiness comes from comparing against
		// the persisted value, so setting a field back to its saved value makes the row clean
		// again.
		if (_currentTicketId != value)
			{
			_currentTicketId = value;
			}
		}
	}

	/// <summary>
	/// Get or set the value of TicketStatus (TicketStatus)
	/// </summary>
	/// <return>the value of TicketStatus</return>
	public virtual int TicketStatus { get {
		return _currentTicketStatus;
		}
		set {
		if (_currentTicketStatus != value)
			{
			_currentTicketStatus = value;
			}
		}
	}

	/// <summary>
	/// Get or set the value of Timespan (Timespan)
	/// </summary>
	/// <return>the value of Timespan</return>
	public virtual int Timespan { get {
		return _currentTimespan;
		}
		set {
		if (_currentTimespan != value)
			{
			_currentTimespan = value;
			}
		}
	}

	/// <summary>
	/// Get or set the value of RealTimespan (RealTimespan)
	/// </summary>
	/// <return>the value of RealTimespan</return>
	public virtual int RealTimespan { get {
		return _currentRealTimespan;
		}
		set {
		if (_currentRealTimespan != value)
			{
			_currentRealTimespan = value;
			}
		}
	}

	/// <summary>
	/// Get or set the value of FromDatetime (FromDatetime)
	/// </summary>
	/// <return>the value of FromDatetime</return>
	public virtual DateTime FromDatetime { get {
		return _currentFromDatetime;
		}
		set {
		if (_currentFromDatetime != value)
			{
			_currentFromDatetime = value;
			}
		}
	}

	/// <summary>
	/// Get or set the value of ToDatetime (ToDatetime)
	/// </summary>
	/// <return>the value of ToDatetime</return>
	public virtual DateTime ToDatetime { get {
		return _currentToDatetime;
		}
		set {
		if (_currentToDatetime != value)
			{
			_currentToDatetime = value;
			}
		}
	}

	/// <exclude/>
	protected override void Reset() {
		// Discards unsaved changes by copying every persisted value back, including the key.
		_currentTicketStatusHistoryId = _persistedTicketStatusHistoryId;
		_currentTicketId = _persistedTicketId;
		_currentTicketStatus = _persistedTicketStatus;
		_currentTimespan = _persistedTimespan;
		_currentRealTimespan = _persistedRealTimespan;
		_currentFromDatetime = _persistedFromDatetime;
		_currentToDatetime = _persistedToDatetime;
		}

	/// <exclude/>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
		// The cast fails with InvalidCastException if a TableInfo of another type is passed; a
		// derived TicketStatusHistoryTableInfo is accepted and replaces the one chosen in the
		// constructor.
		_tableInfo = (TicketStatusHistoryTableInfo)tableInfo; // allow change in derived row
		// Each column is unboxed with a direct cast, so a DBNull or a value of another type in the
		// reader throws InvalidCastException here rather than becoming a default.
		_persistedTicketStatusHistoryId = (int)reader[_tableInfo.TicketStatusHistoryId];
		_persistedTicketId = (int)reader[_tableInfo.TicketId];
		_persistedTicketStatus = (int)reader[_tableInfo.TicketStatus];
		_persistedTimespan = (int)reader[_tableInfo.Timespan];
		_persistedRealTimespan = (int)reader[_tableInfo.RealTimespan];
		_persistedFromDatetime = (DateTime)reader[_tableInfo.FromDatetime];
		_persistedToDatetime = (DateTime)reader[_tableInfo.ToDatetime];
		// Reset runs last so that every current value equals the newly loaded persisted value and
		// the row starts out clean.
		Reset();
		}

	/// <exclude/>
	protected override void SetPrimaryKey(int primaryKey) {
		_currentTicketStatusHistoryId = primaryKey;
		}

	/// <exclude/>
	protected override async Task OnSaveAsync(BatchSave batchSave) {
		await base.OnSaveAsync(batchSave);
		}

	/// <exclude/>
	protected override async Task OnSavedAsync(bool bSucceeded) {
		if (bSucceeded)
		{
			// Persisted values are copied only after a successful insert or update, so IsDirty
			// becomes false and IsNew turns false once the key is nonzero; after a failure or any
			// other SQL type the current values stay pending and the next save retries them.
			if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				_persistedTicketStatusHistoryId = _currentTicketStatusHistoryId;
				_persistedTicketId = _currentTicketId;
				_persistedTicketStatus = _currentTicketStatus;
				_persistedTimespan = _currentTimespan;
				_persistedRealTimespan = _currentRealTimespan;
				_persistedFromDatetime = _currentFromDatetime;
				_persistedToDatetime = _currentToDatetime;
			}
		}

		// The base handler runs after the persisted values are updated, so anything it triggers
		// already sees the row as clean.
		await base.OnSavedAsync(bSucceeded);
		}

	/// <exclude/>
	public override void Validate(RowValidator rowValidator) {
		// Fields are passed by ref so the validator can replace the current value in place, which
		// may change IsDirty and what gets saved.
		rowValidator.ValidateField(ref _currentTicketStatusHistoryId, _tableInfo.TicketStatusHistoryId);
		rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
		rowValidator.ValidateField(ref _currentTicketStatus, _tableInfo.TicketStatus);
		rowValidator.ValidateField(ref _currentTimespan, _tableInfo.Timespan);
		rowValidator.ValidateField(ref _currentRealTimespan, _tableInfo.RealTimespan);
		rowValidator.ValidateField(ref _currentFromDatetime, _tableInfo.FromDatetime);
		rowValidator.ValidateField(ref _currentToDatetime, _tableInfo.ToDatetime);
		}

	/// <summary>
	/// Returns the first row from a custom search.
	/// </summary>
	/// <param name="query">the TicketStatusHistory.CustomSearch to use</param>
	/// <returns>the first row in the query result, or null if the result is empty</returns>
	public static TicketStatusHistoryRow GetFromCustomSearch(CustomSearch query) {
		return query.ToTicketStatusHistoryRow();
	}

	/// <summary>
	/// Abstract idx class for implementing different kinds (idx) searches for ticket status histories.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public abstract class TicketStatusHistoryRowIdxBase : IdxBase<TicketStatusHistoryTableInfo>
		{
		public static implicit operator TicketStatusHistoryRow(TicketStatusHistoryRowIdxBase pThis)
		{
		    return pThis.ToTicketStatusHistoryRow();
		}

		public static implicit operator TicketStatusHistoryRows(TicketStatusHistoryRowIdxBase pThis)
		{
		    return pThis.ToTicketStatusHistoryRows();
		}

		/// <exclude/>
		protected TicketStatusHistoryRowIdxBase() : base(TablesInfo.GetTicketStatusHistoryTableInfo()) { }

		/// <summary>
		/// Returns the TicketStatusHistoryTableInfo for this TicketStatusHistoryRowIdxBase object.
		/// </summary>
		[Obsolete("Use the inherited TableInfo property instead.")]
		public TicketStatusHistoryTableInfo TicketStatusHistoryTableInfo { get {
			return TableInfo;
			}
		}

		/// <summary>
		/// Returns the first row from this idx search.
		/// </summary>
		/// <param name="cancellationToken">the cancellation token to use for the async actions in this methid</param>
		/// <returns>the first row in the query result, or null if the result is empty</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public async Task<TicketStatusHistoryRow> ToTicketStatusHistoryRowAsync(CancellationToken cancellationToken = default) {
			// A null handler selects the ordinary way of loading the row.
			return await ToTicketStatusHistoryRowAsync(null, cancellationToken);
		}

		/// <summary>
		/// Returns the first row from this idx search, using an ITableRowLoadHandler to load it.
		/// </summary>
		/// <param name="handler">the ITableRowLoadHandler to use for this row, or null if the traditional
		/// way of loading a row should be used</param>
		/// <param name="cancellationToken">the cancellation token to use for the async actions in this method</param>
		/// <returns>the first row in the query result, or null if the result is empty</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public async Task<TicketStatusHistoryRow> ToTicketStatusHistoryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
			// The idx is passed to the row constructor so the row takes over its TableInfo, and
			// RowLoadAsync can run the idx's restriction.
			TicketStatusHistoryRow row = (TicketStatusHistoryRow)ClassFactory.Create(typeof(TicketStatusHistoryRow), new object[] { this } );
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		/// <summary>
		/// Returns the ticket status histories from a query as an SoTableRows object.
		/// This method is used when a row is created using idx objects (e.g. new TicketStatusHistoryRow.CustomSearch().ToTicketStatusHistoryRows())
		/// </summary>
		/// <param name="cancellationToken">the cancellation token to use for the async actions in this methid</param>
		/// <returns>the rows from the query</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public async Task<TicketStatusHistoryRows> ToTicketStatusHistoryRowsAsync(CancellationToken cancellationToken = default) {
			return await ToTicketStatusHistoryRowsAsync(null, cancellationToken);
		}

		/// <summary>
		/// Returns the ticket status histories from a query as an SoTableRows object, using an ITableRowLoadHandlerFactory to create a new ITableRowLoadHandler
		/// for each SoTableRow this class handles.
		/// This method is used when a row object is created using idx objects (e.g. new TicketStatusHistoryRow.CustomSearch().ToTicketStatusHistoryRows(new TicketStatusHistoryRowLoadHandlerFactory()))
		/// </summary>
		/// <param name="tableRowHandlerFactory">the ITableRowLoadHandlerFactory that will be used to create a new ITableRowLoadHandler for each SoTableRow this class handles,
		/// or null if the traditional way of loading a row should be used</param>
		/// <param name="cancellationToken">the cancellation token to use for the async actions in this method</param>
		/// <returns>the rows from the query</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public async Task<TicketStatusHistoryRows> ToTicketStatusHistoryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
			TicketStatusHistoryRows rows = new TicketStatusHistoryRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <summary>
		/// Returns the first row from this idx search.
		/// </summary>
		/// <returns>the first row in the query result, or null if the result is empty</returns>
		public TicketStatusHistoryRow ToTicketStatusHistoryRow() {
			return ToTicketStatusHistoryRow(null);
		}

		/// <summary>
		/// Returns the first row from this idx search, using an ITableRowLoadHandler to load it.
		/// </summary>
		/// <param name="handler">the ITableRowLoadHandler to use for this row, or null if the traditional
		/// way of loading a row should be used</param>
		/// <returns>the first row in the query result, or null if the result is empty</returns>
		public TicketStatusHistoryRow ToTicketStatusHistoryRow(ITableRowLoadHandler handler) {
			TicketStatusHistoryRow row = (TicketStatusHistoryRow)ClassFactory.Create(typeof(TicketStatusHistoryRow), new object[] { this } );
			row.RowLoad(handler);
			return row;
		}

		/// <summary>
		/// Returns the ticket status histories from a query as an SoTableRows object.
		/// This method is used when a row is created using idx objects (e.g. new TicketStatusHistoryRow.CustomSearch().ToTicketStatusHistoryRows())
		/// </summary>
		/// <returns>the rows from the query</returns>
		public TicketStatusHistoryRows ToTicketStatusHistoryRows() {
			return ToTicketStatusHistoryRows(null);
		}

		/// <summary>
		/// Returns the ticket status histories from a query as an SoTableRows object, using an ITableRowLoadHandlerFactory to create a new ITableRowLoadHandler
		/// for each SoTableRow this class handles.
		/// This method is used when a row object is created using idx objects (e.g. new TicketStatusHistoryRow.CustomSearch().ToTicketStatusHistoryRows(new TicketStatusHistoryRowLoadHandlerFactory()))
		/// </summary>
		/// <param name="tableRowHandlerFactory">the ITableRowLoadHandlerFactory that will be used to create a new ITableRowLoadHandler for each SoTableRow this class handles,
		/// or null if the traditional way of loading a row should be used</param>
		/// <returns>the rows from the query</returns>
		public TicketStatusHistoryRows ToTicketStatusHistoryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
			TicketStatusHistoryRows rows = new TicketStatusHistoryRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
	}

	/// <summary>
	/// Class for creating idx objects.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public abstract class TicketStatusHistoryRowIdx : TicketStatusHistoryRowIdxBase
		{
		/// <exclude/>
		protected TicketStatusHistoryRowIdx() { }
		}

	/// <summary>
	/// Idx Search class for TicketStatusHistory.TicketStatusHistoryId. Used for finding rows by searching the TicketStatusHistory.TicketStatusHistoryId field.
	/// </summary>
	/// <remarks>Search constructor arguments:
	/// ticketStatusHistoryId = the value to search for in the TicketStatusHistory.TicketStatusHistoryId field
	/// </remarks>
	[ExcludeFromCodeCoverage()]
	public class IdxTicketStatusHistoryId : TicketStatusHistoryRowIdx
		{
		private int _ticketStatusHistoryId;

		/// <exclude/>
		public IdxTicketStatusHistoryId(int ticketStatusHistoryId) {
			this._ticketStatusHistoryId = ticketStatusHistoryId;
			}

		/// <exclude/>
		public override void UpdateRow(TableRowBase baseRow) {
			var row = (TicketStatusHistoryRow)baseRow;
			// Setting the current key from the search value lets a row that was not found still
			// carry the sought key, which is inserted if it is saved as new.
			row._currentTicketStatusHistoryId = _ticketStatusHistoryId;
			}

		/// <exclude/>
		protected override Restriction InnerRestriction { get {
			 return TableInfo.TicketStatusHistoryId.Equal(S.Parameter(_ticketStatusHistoryId));
				}
			}
		}

	/// <summary>
	/// CustomSearch class. Used for writing custom searches using the available fields in TicketStatusHistory.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public sealed class CustomSearch : TicketStatusHistoryRowIdx
		{
		private ZenreTix.Data.SQL.Restriction _restriction;
		private ZenreTix.Data.SQL.OrderBy _orderBy;

		/// <exclude/>
		public CustomSearch() : base() {
			// The order-by starts empty; the restriction stays null until set, which the base
			// search treats as no restriction.
			_orderBy = PrivateSelect.CreateOrderBy();
			}

		/// <exclude/>
		public override void UpdateRow(TableRowBase row) {
			// no ticket status history primary key
			}

		/// <exclude/>
		protected override Restriction InnerRestriction { get {
				return _restriction;
				}
			}

		/// <exclude/>
		protected override OrderBy InnerOrderBy { get {
				return _orderBy;
				}
			}

		/// <summary>
		/// Get or set the WHERE clause (restriction) for this TicketStatusHistory.CustomSearch. 
		/// The column names must correspond to those in the ticket status history table and the
		/// OrderBy for this search.
		/// Be careful when using this property, as it will override the current restriction without asking!
		/// </summary>
		public Restriction Restriction { get {
				return _restriction;
				}
			set {
				// Replaces any restriction built by RestrictionAnd or RestrictionOr; assigning
				// null removes them all.
				_restriction = value;
				}
			}

		/// <summary>
		/// Returns the SoOrderBy object for this search, allowing you to add order by columns from the
		/// ticket status history table to this search.
		/// </summary>
		public OrderBy OrderBy { get {
				return _orderBy;
				}
			}

		/// <summary>
		/// Adds a restriction to this TicketStatusHistory.CustomSearch using an and-clause, combining the current
		/// restriction (leftHandSide) and the new restriction (new rightHandSide) into one restriction.
		/// The column names must correspond to those in the ticket status history table and the OrderBy
		/// for this search.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide) {
			// The first restriction added is stored as is, so with one call And and Or give the
			// same result; later calls wrap the whole prior restriction, so Or after And yields (a
			// AND b) OR c.
			if (_restriction == null) {
				_restriction = rightHandSide;
				} else {
				_restriction = _restriction.And(rightHandSide);
				}
			}

		/// <summary>
		/// Adds a restriction to this TicketStatusHistory.CustomSearch using an or-clause, combining the current
		/// restriction (leftHandSide) and the new restriction (new rightHandSide) into one restriction.
		/// The column names must correspond to those in the ticket status history table and the OrderBy
		/// for this search.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide) {
			if (_restriction == null) {
				_restriction = rightHandSide;
				} else {
				_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}

/// <summary>
/// TicketStatusHistoryRecordData class.
/// </summary>
[ExcludeFromCodeCoverage()]
public class TicketStatusHistoryRecordData
	{
	/// <exclude/>
	public int TicketStatusHistoryId;
	/// <exclude/>
	public int Timespan;
	/// <exclude/>
	public int RealTimespan;
	/// <exclude/>
	public int TicketId = -1;
	/// <exclude/>
	public int TicketStatus = -1;
	/// <exclude/>
	public DateTime FromDatetime = DateTime.MinValue; 
	/// <exclude/>
	public DateTime ToDatetime = DateTime.MinValue; 
	}
}
