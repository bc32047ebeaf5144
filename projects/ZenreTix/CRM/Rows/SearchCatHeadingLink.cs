/*
 * Maps one table row to two in-memory copies of its eight columns: the persisted values last read
 * or saved, and the current values that callers edit. Loading fills the persisted set and then
 * copies it into the current set. The row is dirty when the two sets differ in any column. Saving
 * sends every column for a new row, or only the changed columns for an existing one, and a
 * successful insert or update then copies current into persisted. Nested Idx classes describe how
 * rows are found, by primary key or by a restriction and order the caller builds, and they create
 * and load SearchCatHeadingLinkRow or SearchCatHeadingLinkRows instances through themselves.
 */
namespace ZenreTix.CRM.Rows;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;
/// <summary>
/// Row class for database table SearchCatHeadingLink (see also the abstract base class).
/// </summary>
[ExcludeFromCodeCoverage]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This file is auto-generated code. Coupling is not a concern.")]
public class SearchCatHeadingLinkRecordData {
	public int SearchcatheadinglinkId;
	public int SearchCatId;
	public int HeadingId;
	/// <summary>
	/// The DateTime fields start at DateTime.MinValue, the same defaults the row class uses, so an
	/// unset date reads as MinValue.
	/// </summary>
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
}
[ExcludeFromCodeCoverage]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This file is auto-generated code. Coupling is not a concern.")]
public class SearchCatHeadingLinkRow : TableRowBase 
{
	/// <summary>
	/// Supplies the column descriptors used as keys for reader lookups, parameters and field
	/// rights. The constructor sets it, and OnLoad replaces it with the table info passed in
	/// alongside the reader.
	/// </summary>
	SearchCatHeadingLinkTableInfo _tableInfo;
	#region Persisted val definitions 
	/// <summary>
	/// The persisted values mirror the database as last loaded or saved, and only OnLoad,
	/// OnSavedAsync and SetRowAsNew assign them.
	/// </summary>
	protected int 		_persistedSearchcatheadinglinkId;
	protected int 		_persistedSearchCatId;
	protected int 		_persistedHeadingId;
	protected DateTime 	_persistedRegistered = DateTime.MinValue;
	protected int 		_persistedRegisteredAssociateId;
	protected DateTime 	_persistedUpdated = DateTime.MinValue;
	protected int 		_persistedUpdatedAssociateId;
	protected short 	_persistedUpdatedCount;
	#endregion
	#region Current val definitions
	/// <summary>
	/// Callers read and write the current values through the properties. IsDirty,
	/// InnerFieldValuePairs and Reset compare or copy them against the persisted set one field at a
	/// time.
	/// </summary>
	protected int 		_currentSearchcatheadinglinkId;
	protected int 		_currentSearchCatId;
	protected int 		_currentHeadingId;
	protected DateTime 	_currentRegistered = DateTime.MinValue;
	protected int 		_currentRegisteredAssociateId;
	protected DateTime 	_currentUpdated = DateTime.MinValue;
	protected int 		_currentUpdatedAssociateId;
	protected short 	_currentUpdatedCount;
	#endregion
	/// <summary>
	/// When no idx is given, the row falls back to the table info from TablesInfo, so the
	/// constructor never leaves _tableInfo unassigned.
	/// </summary>
	protected internal SearchCatHeadingLinkRow(SearchCatHeadingLinkRowIdxBase idx) : base(idx)
	{
		if(idx != null) {
			_tableInfo = idx.TableInfo;
		} else {
			_tableInfo = TablesInfo.GetSearchCatHeadingLinkTableInfo();
		}
	}
	public static SearchCatHeadingLinkRow CreateNew() 
	{
		return (SearchCatHeadingLinkRow)ClassFactory.Create(typeof(SearchCatHeadingLinkRow));
	}
	/// <summary>
	/// When the reader's primary key column is null, this returns a blank new row without calling
	/// Load. Otherwise the row loads from the reader through Load.
	/// </summary>
	public static SearchCatHeadingLinkRow GetFromReader(SoDataReader reader, SearchCatHeadingLinkTableInfo tableInfo) 
	{
		var row = SearchCatHeadingLinkRow.CreateNew();
		if (reader[tableInfo.SearchcatheadinglinkId] != null) {
			row.Load(reader, tableInfo);
		}
		return row;
	}
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<SearchCatHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) 
	{
		return await query.ToSearchCatHeadingLinkRowAsync(cancellationToken);
	}
	/// <summary>
	/// The idx restricts the lookup to SearchcatheadinglinkId equal to the given value and passes
	/// no load handler.
	/// </summary>
	public static async Task<SearchCatHeadingLinkRow> GetFromIdxSearchcatheadinglinkIdAsync(int searchcatheadinglinkId, CancellationToken cancellationToken = default)
	{
		var idx = new IdxSearchcatheadinglinkId(searchcatheadinglinkId);
		return await idx.ToSearchCatHeadingLinkRowAsync(cancellationToken);
	}
	
	public override TableInfo TableInfo {
		get {
			return _tableInfo;
		}
	}
	
	public SearchCatHeadingLinkTableInfo SearchCatHeadingLinkTableInfo {
		get {
			return _tableInfo;
		}
	}
	
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) 
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}
	
	/// <summary>
	/// Example: after SetRowAsNew the persisted id is 0 and the current id is -1, so this prints
	/// "SearchCatHeadingLink [New] [Dirty] (-1) ".
	/// </summary>
	public override string ToString() 
	{
		string str = "SearchCatHeadingLink ";
		if(IsNew) str += "[New] ";
		if(IsDirty) str += "[Dirty] ";
		str += "(" + SearchcatheadinglinkId.ToString() + ") ";
		return str;
	}
	
	/// <summary>
	/// The value is built from the current key, which can differ from the persisted key.
	/// InnerFieldValuePairs refuses to build an update when the two keys differ.
	/// </summary>
	protected override Parameter InnerPrimaryKeyValue {
		get {
			return S.Parameter(System.Convert.ToInt32(_currentSearchcatheadinglinkId));
		}
	}

	protected override FieldInfo InnerPrimaryKey {
		get {
			return _tableInfo.SearchcatheadinglinkId;
		}
	}

    /// <summary>
    /// A row counts as new exactly while its persisted key is 0. A loaded row with a nonzero key is
    /// therefore existing, and a saved insert stops being new once OnSavedAsync copies the current
    /// key into the persisted one.
    /// </summary>
    public override bool IsNew 
	{
        get 
		{
			return _persistedSearchcatheadinglinkId == 0;
        }
    }
	
    /// <summary>
    /// Setting the current key to -1 while the persisted key is 0 makes the row both new and dirty,
    /// because the key pair now differs even if no other field changed.
    /// </summary>
    public override void SetRowAsNew() 
	{
		_persistedSearchcatheadinglinkId = 0;
		_currentSearchcatheadinglinkId = -1;
    }

	/// <summary>
	/// A mismatch in any one column makes the row dirty, and the check covers every column,
	/// including the key and UpdatedCount.
	/// </summary>
	public override bool IsDirty {
		get {
			return  (_currentSearchcatheadinglinkId != _persistedSearchcatheadinglinkId) ||
					(_currentSearchCatId != _persistedSearchCatId) ||
					(_currentHeadingId != _persistedHeadingId) ||
					(_currentRegistered != _persistedRegistered) ||
					(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
					(_currentUpdated != _persistedUpdated) ||
					(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
					(_currentUpdatedCount != _persistedUpdatedCount);

		}
	}
	/// <summary>
	/// A new row gets every column, including the current key and any unchanged values. An existing
	/// row gets only the columns whose current value differs from the persisted one. For example,
	/// changing only HeadingId from 5 to 7 yields a single HeadingId pair, and an unchanged
	/// existing row yields an empty collection.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs {
		get {
			var pairs = new ArgumentParameterCollection();
			if (IsNew) 
			{
				pairs[_tableInfo.SearchcatheadinglinkId] = S.Parameter(_currentSearchcatheadinglinkId);
				pairs[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);
				pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				return pairs;
			}
			// On the update path the key column is never written, so the current and persisted
			// keys must match; a changed key throws instead of producing pairs.
			if (_currentSearchcatheadinglinkId != _persistedSearchcatheadinglinkId) {
				throw new SoIllegalOperationException("The persisted and current primary key (e.g. SearchCatHeadingLink.SearchcatheadinglinkId) should be the same for an SQL UPDATE command!", true);
			}
			if (_currentSearchCatId != _persistedSearchCatId) {
				pairs[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);
			}
			if (_currentHeadingId != _persistedHeadingId) {
				pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
			}
			if (_currentRegistered != _persistedRegistered) {
				pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
			}
			if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
				pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
			}
			if (_currentUpdated != _persistedUpdated) {
				pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
			}
			if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
				pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
			}
			if (_currentUpdatedCount != _persistedUpdatedCount) {
				pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			return pairs;
		}
	}
	
	/// <summary>
	/// Field names are matched after lowercasing and removing underscores, so "Search_Cat_Id",
	/// "SEARCHCATID" and "searchCatId" all select SearchCatId. An unknown name throws
	/// ArgumentException, and a null name throws when ToLowerInvariant is called on it.
	/// </summary>
	public override object this[string fieldName] {
		get {
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "searchcatheadinglinkid":
					return SearchcatheadinglinkId;
				case "searchcatid":
					return SearchCatId;
				case "headingid":
					return HeadingId;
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
		// The setter unboxes the value to the field's exact type. A value of another type, such as
		// a long for SearchCatId, throws InvalidCastException, and null for any of these
		// value-type fields also throws. Assigning to the primary key always throws.
		set {
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "searchcatheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "searchcatid":
					SearchCatId = (int) value;
					break;
				case "headingid":
					HeadingId = (int) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Uses the same name normalisation, casts and key refusal as the indexer setter. It writes
	/// through the properties, so values land only in the current set.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value) {
		switch (fieldName.ToLowerInvariant().Replace("_", "")) {
			case "searchcatheadinglinkid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "searchcatid":
                SearchCatId = (int) value;
            break;
			case "headingid":
                HeadingId = (int) value;
            break;
			case "registered":
                Registered = (DateTime) value;
            break;
			case "registeredassociateid":
                RegisteredAssociateId = (int) value;
            break;
			case "updated":
                Updated = (DateTime) value;
            break;
			case "updatedassociateid":
                UpdatedAssociateId = (int) value;
            break;
			case "updatedcount":
                UpdatedCount = (short) value;
            break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// Values come from the persisted set, not the current one. The field must belong to this
	/// table: matched by reference to this row's TableInfo for a loaded row, or by IsSameTable for
	/// a new row; any other field returns null. Without read right, the column's default (0,
	/// (short)0 or DateTime.MinValue) is returned in place of the stored value.
	/// </summary>
	public override object GetPersistedFieldValue(FieldInfo field) {
		if (ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew
			|| field.Parent.IsSameTable(this.TableInfo) && this.IsNew){
			switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "searchcatheadinglinkid":
					return _sentries.FieldRight(_tableInfo.SearchcatheadinglinkId).CanDo(EFieldRight.Read) ? _persistedSearchcatheadinglinkId : 0;
				case "searchcatid":
					return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read) ? _persistedSearchCatId : 0;
				case "headingid":
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
				case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
				case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
				default:
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}

		return null;
	}

	/// <summary>
	/// Uses the same table check as GetPersistedFieldValue but returns the read right itself.
	/// Unlike that method, an unknown field name returns false instead of throwing.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field) {
		if (ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew
			|| field.Parent.IsSameTable(this.TableInfo) && this.IsNew){
			switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "searchcatheadinglinkid":
					return _sentries.FieldRight(_tableInfo.SearchcatheadinglinkId).CanDo(EFieldRight.Read);
				case "searchcatid":
					return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read);
				case "headingid":
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
	
	/// <summary>
	/// The key has no public setter. It changes through SetPrimaryKey,
	/// IdxSearchcatheadinglinkId.UpdateRow, SetRowAsNew, Reset and OnLoad, and Validate passes it
	/// to the validator by reference.
	/// </summary>
	public virtual int SearchcatheadinglinkId {
		get { 
			return _currentSearchcatheadinglinkId; 
		}
	}
	
	/// <summary>
	/// The setters write only the current value. A change reaches the database through
	/// InnerFieldValuePairs on the next save, and Reset discards it.
	/// </summary>
	public virtual int SearchCatId {
		get { 
			return _currentSearchCatId; 
		}
		
		set {
			if (_currentSearchCatId != value) { 
				_currentSearchCatId = value;
			}
		}
	}
	
	public virtual int HeadingId {
		get { 
			return _currentHeadingId; 
		}
		
		set {
			if (_currentHeadingId != value) { 
				_currentHeadingId = value;
			}
		}
	}
	
	public virtual DateTime Registered {
		get { 
			return _currentRegistered; 
		}
		
		set {
			if (_currentRegistered != value) { 
				_currentRegistered = value;
			}
		}
	}
	
	public virtual int RegisteredAssociateId {
		get { 
			return _currentRegisteredAssociateId; 
		}
		
		set {
			if (_currentRegisteredAssociateId != value) { 
				_currentRegisteredAssociateId = value;
			}
		}
	}
	
	public virtual DateTime Updated {
		get { 
			return _currentUpdated; 
		}
		
		set {
			if (_currentUpdated != value) { 
				_currentUpdated = value;
			}
		}
	}
	
	public virtual int UpdatedAssociateId {
		get { 
			return _currentUpdatedAssociateId; 
		}
		
		set {
			if (_currentUpdatedAssociateId != value) { 
				_currentUpdatedAssociateId = value;
			}
		}
	}
	
	/// <summary>
	/// This field is a short, so passing a boxed int for it through the indexer setter or
	/// InternalSetValue fails the cast.
	/// </summary>
	public virtual short UpdatedCount {
		get { 
			return _currentUpdatedCount; 
		}
		
		set {
			if (_currentUpdatedCount != value) { 
				_currentUpdatedCount = value;
			}
		}
	}
	
	/// <summary>
	/// Copies every persisted value into the current set, which undoes unsaved edits and leaves
	/// IsDirty false.
	/// </summary>
	protected override void Reset() 
	{
		_currentSearchcatheadinglinkId = _persistedSearchcatheadinglinkId;
		_currentSearchCatId = _persistedSearchCatId;
		_currentHeadingId = _persistedHeadingId;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
	}
	
	/// <summary>
	/// The cast throws unless tableInfo is a SearchCatHeadingLinkTableInfo. Each reader value is
	/// unboxed to the column's exact type, so the reader must return int, short and DateTime values
	/// matching these fields. Calling Reset last leaves the freshly loaded row clean.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
        _tableInfo = (SearchCatHeadingLinkTableInfo)tableInfo;
		
		_persistedSearchcatheadinglinkId = (int)reader[_tableInfo.SearchcatheadinglinkId];
		_persistedSearchCatId = (int)reader[_tableInfo.SearchCatId];
		_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
		_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

		Reset();
	}
	/// <summary>
	/// Only the current key is set here. The persisted key, and with it IsNew, changes after a
	/// successful save in OnSavedAsync.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey) 
	{
			_currentSearchcatheadinglinkId = primaryKey;
		}

	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
			await base.OnSaveAsync(batchSave);
	}

	/// <summary>
	/// Only a successful insert or update copies current into persisted. A failed save keeps the
	/// old persisted values, so the row stays dirty. The copy happens before the base call, so when
	/// the base method runs the row is already clean and, after an insert, no longer new.
	/// </summary>
	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded) {
			if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)) {
				_persistedSearchcatheadinglinkId = _currentSearchcatheadinglinkId;
				_persistedSearchCatId = _currentSearchCatId;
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
	
	/// <summary>
	/// Each current value is passed by reference, so the validator can replace it. The persisted
	/// values are left untouched.
	/// </summary>
	public override void Validate(RowValidator rowValidator) 
	{
		rowValidator.ValidateField(ref _currentSearchcatheadinglinkId, _tableInfo.SearchcatheadinglinkId);
		rowValidator.ValidateField(ref _currentSearchCatId, _tableInfo.SearchCatId);
		rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	}
	
	/// <summary>
	/// This is a shortcut for the CustomSearch object in the SearchCatHeadingLinkRow.
	/// The result will return the first row that matches the criteria of the query, or null if no row is found.
	/// </summary>
	
	public static SearchCatHeadingLinkRow GetFromCustomSearch(CustomSearch query) 
	{
		return query.ToSearchCatHeadingLinkRow();
	}
	#region SearchCatHeadingLinkRowIdx classes
	/// <summary>
	/// Base class for the Idx family of classes for row/table SearchCatHeadingLink.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class SearchCatHeadingLinkRowIdxBase : IdxBase<SearchCatHeadingLinkTableInfo> {
		/// <summary>
		/// Converting an idx to a row, or to a row collection below, runs the synchronous load
		/// immediately. An assignment such as SearchCatHeadingLinkRow row = new
		/// IdxSearchcatheadinglinkId(5); therefore loads right away.
		/// </summary>
		public static implicit operator SearchCatHeadingLinkRow(SearchCatHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToSearchCatHeadingLinkRow();
		}

		public static implicit operator SearchCatHeadingLinkRows(SearchCatHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToSearchCatHeadingLinkRows();
		}

		/// <summary>
		/// Every idx binds to the table info from TablesInfo, and a row created with that idx takes
		/// its table info from it in the row constructor.
		/// </summary>
		protected SearchCatHeadingLinkRowIdxBase() : base(TablesInfo.GetSearchCatHeadingLinkTableInfo())
		{
		}

		[Obsolete("Use the inherited TableInfo property instead.")]
		public new SearchCatHeadingLinkTableInfo SearchCatHeadingLinkTableInfo { get => TableInfo; }
	
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<SearchCatHeadingLinkRow> ToSearchCatHeadingLinkRowAsync(CancellationToken cancellationToken = default)
		{
			return await ToSearchCatHeadingLinkRowAsync(null, cancellationToken);
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<SearchCatHeadingLinkRow> ToSearchCatHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
		{
			// The row is created with this idx, so its constructor takes the table info from it.
			// The parameterless overload passes a null handler.
			var row = (SearchCatHeadingLinkRow)ClassFactory.Create(typeof(SearchCatHeadingLinkRow), this);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}
	
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<SearchCatHeadingLinkRows> ToSearchCatHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
		{
			return await ToSearchCatHeadingLinkRowsAsync(null, cancellationToken);
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<SearchCatHeadingLinkRows> ToSearchCatHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
			// The collection is built with this idx and loads through it. The overload without a
			// factory passes a null handler factory.
			var rows = new SearchCatHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}
	
		public SearchCatHeadingLinkRow ToSearchCatHeadingLinkRow()
		{
			return ToSearchCatHeadingLinkRow(null);
		}
		public SearchCatHeadingLinkRow ToSearchCatHeadingLinkRow(ITableRowLoadHandler handler)
		{
			var row = (SearchCatHeadingLinkRow)ClassFactory.Create(typeof(SearchCatHeadingLinkRow), this);
			row.RowLoad(handler);
			return row;
		}
	
		public SearchCatHeadingLinkRows ToSearchCatHeadingLinkRows()
		{
			return ToSearchCatHeadingLinkRows(null);
		}
		public SearchCatHeadingLinkRows ToSearchCatHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			var rows = new SearchCatHeadingLinkRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
	}
	
	/// <summary>
	/// Idx classes for row/table SearchCatHeadingLink that work like an index for the purpose of loading a SearchCatHeadingLinkRow.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class SearchCatHeadingLinkRowIdx : SearchCatHeadingLinkRowIdxBase {
		protected SearchCatHeadingLinkRowIdx() : base()
		{
		}
	}
	
	
	[ExcludeFromCodeCoverage]
	public class IdxSearchcatheadinglinkId : SearchCatHeadingLinkRowIdx {
		private int _searchcatheadinglinkId;
	
		public IdxSearchcatheadinglinkId(int searchcatheadinglinkId) : base()
		{
			_searchcatheadinglinkId = searchcatheadinglinkId;
		}
	
		/// <summary>
		/// Writes the searched key into the row's current key. For example, new
		/// IdxSearchcatheadinglinkId(42) sets it to 42; on a row whose persisted key is still 0,
		/// that leaves the row both new and dirty.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			// The cast throws if the row passed in is not a SearchCatHeadingLinkRow.
			var row = (SearchCatHeadingLinkRow)baseRow;
			row._currentSearchcatheadinglinkId = _searchcatheadinglinkId;
		}
	
		protected override Restriction InnerRestriction {
			get {
                // The key is compared as a query parameter built from the stored id.
                return TableInfo.SearchcatheadinglinkId.Equal(S.Parameter(_searchcatheadinglinkId));
			}
		}
	}
	
	/// <summary>
	/// You can use this object to create a customized search where you can specify a Restriction or an OrderBy clause.
    /// There is no need to declare one of those object. Simply assign your custom Restriction to the Table.Restriction
    /// property, for instance:
    /// 
	/// rows.Search.Restriction = fieldA == 123 && fieldB == 456
    /// 
	/// Or assign the the orderBy clause:
	/// 
	/// rows.Search.OrderBy.Add(Table.Column.Descending)
	/// 
    /// Or use it in combination with a custom view:
    /// 
    /// rows.Search.Restriction == Table.ViewName.FieldName
    /// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : SearchCatHeadingLinkRowIdx {
		/// <summary>
		/// The restriction starts as null. RestrictionAnd and RestrictionOr treat null as empty and
		/// take the first right-hand side unchanged.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch() : base()
		{
			// The order-by object is created once and has no setter, so callers add to this
			// instance instead of replacing it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// CustomSearch holds no key value, so there is nothing to copy into the row.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			// do nothing
		}

		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

		public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
		public OrderBy OrderBy { get { return _orderBy; } }
		/// <summary>
		/// Calls combine strictly in call order with no precedence. For example, RestrictionAnd(a),
		/// then RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide) {
			if (_restriction  == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.And(rightHandSide);
			}
		}
		public void RestrictionOr(Restriction rightHandSide) {
			if (_restriction  == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
}
