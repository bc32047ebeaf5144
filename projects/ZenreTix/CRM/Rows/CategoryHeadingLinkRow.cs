/*
 * Row object for one category-heading link record that keeps two copies of every column: a
 * persisted copy, as last loaded or saved, and a current copy, as edited. OnLoad fills the
 * persisted values from a reader and then calls Reset to copy them into the current ones. IsDirty
 * compares each pair. InnerFieldValuePairs sends every value for an insert but only the changed
 * ones for an update, and OnSavedAsync copies current back to persisted after a successful insert
 * or update. A persisted key of zero marks the row as new. The nested index classes say which rows
 * to load and build rows or row collections from that.
 */
using System;

using System.Threading.Tasks;
using System.Threading;

using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
/// <summary>
/// Row class whose state is the persisted/current field pairs declared below, with Registered and
/// Updated declared next to their properties.
/// </summary>
[ExcludeFromCodeCoverage]
public class CategoryHeadingLinkRow : TableRowBase
{
#pragma warning disable CS1591

	#region Fields

	/// <summary>
	/// Replaced in OnLoad by the table info the reader was read with, so later field lookups use
	/// the same instance.
	/// </summary>
	private CategoryHeadingLinkTableInfo _tableInfo;

	/// <summary>
	/// Persisted copies mirror the stored record; the base-class hooks overwrite them only in
	/// OnLoad and after a successful save.
	/// </summary>
	protected int _persistedCategoryheadinglinkId;
	protected int _persistedCategoryId;
	protected int _persistedHeadingId;
	protected int _persistedRegisteredAssociateId;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	/// <summary>
	/// Current copies hold edits; an edit counts as a change only while it differs from its
	/// persisted partner.
	/// </summary>
	protected int _currentCategoryheadinglinkId;
	protected int _currentCategoryId;
	protected int _currentHeadingId;
	protected int _currentRegisteredAssociateId;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;


#pragma warning restore CS1591

	#region Property indexers

	public override object this [string fieldName]
	{
		get 
		{
			// Field names match without regard to case or underscores, so "Category_Id",
			// "CATEGORYID" and "categoryid" all reach the same case.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "categoryheadinglinkid": return CategoryheadinglinkId;
				case "categoryid": return CategoryId;
				case "headingid": return HeadingId;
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
			// Each value is unboxed to the exact field type, so a boxed long for an int field
			// throws InvalidCastException and null throws NullReferenceException.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				// The key can only change through SetPrimaryKey or an index's UpdateRow, never by
				// name.
				case "categoryheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.");
				case "categoryid": CategoryId = (int)value; break;
				case "headingid": HeadingId = (int)value; break;
				case "registered": Registered = (System.DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (System.DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "updatedcount": UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// This method is the private variant of the indexer property, which should never be used within assemblies,
	/// as it circumvents the cache, security and the framework in general.
	/// </summary>
	/// <param name="fieldName">Name of field to get a value from. Case-insensitive.</param>
	/// <param name="value">New value of field.</param>
	protected override void InternalSetValue(string fieldName, object value)	{
		// Same mapping and casts as the indexer setter, including the refusal to set the key.
		switch (fieldName.ToLowerInvariant().Replace("_", "")) {
			case "categoryheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.");
			case "categoryid": CategoryId = (int)value; break;
			case "headingid": HeadingId = (int)value; break;
			case "registered": Registered = (System.DateTime)value; break;
			case "registeredassociateid": RegisteredAssociateId = (int)value; break;
			case "updated": Updated = (System.DateTime)value; break;
			case "updatedassociateid": UpdatedAssociateId = (int)value; break;
			case "updatedcount": UpdatedCount = (short)value; break;
			default: throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// A loaded row matches only its own TableInfo instance, while a new row also accepts
		// another instance for the same table; a field from any other table yields null.
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
			switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				// Without read rights the caller gets the type's default (0 or DateTime.MinValue)
				// instead of an exception, so that value can't be told apart from a real 0.
				case "categoryheadinglinkid": return _sentries.FieldRight(_tableInfo.CategoryheadinglinkId).CanDo(EFieldRight.Read) ? _persistedCategoryheadinglinkId : default(int);
				case "categoryid": return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : default(int);
				case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : default(int);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				// A field that passed the table check but has an unknown name is an error here,
				// unlike IsPersistedFieldValueKnown, which answers false.
				default: throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Uses the same table check as GetPersistedFieldValue, so true here means that method
		// returns the real persisted value and not a default.
		if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
			switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "categoryheadinglinkid": return _sentries.FieldRight(_tableInfo.CategoryheadinglinkId).CanDo(EFieldRight.Read);
				case "categoryid": return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
				case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
				case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
			}
		}
		return false;
	}

	#endregion

	/// <summary>
	/// Takes its table info from the index that loads it; with no index it falls back to the shared
	/// table info for this table.
	/// </summary>
	internal protected CategoryHeadingLinkRow(CategoryHeadingLinkRowIdxBase idx) : base(idx) 
	{
		if (idx != null)
		{
			_tableInfo = idx.TableInfo; 
		}
		else
		{
			_tableInfo = TablesInfo.GetCategoryHeadingLinkTableInfo(); 
		}
	}

	#region Factory methods

	public static CategoryHeadingLinkRow CreateNew()
	{
		// Builds the instance through ClassFactory and passes no index.
		return (CategoryHeadingLinkRow) ClassFactory.Create(typeof(CategoryHeadingLinkRow));
	}

	public static CategoryHeadingLinkRow GetFromReader(SoDataReader reader, CategoryHeadingLinkTableInfo tableInfo) 
	{
		CategoryHeadingLinkRow row = CreateNew();
		// Loads only when the reader's key column is non-null; otherwise the row comes back
		// unloaded, with persisted key 0, so IsNew is true.
		if (reader[tableInfo.CategoryheadinglinkId] != null) {
			row.Load(reader, tableInfo);
		} 
		return row;
	}

	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<CategoryHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)	{
		return await query.ToCategoryHeadingLinkRowAsync(cancellationToken);
	}

	/// <summary>
	/// Builds an index on the key and loads through it; that index's UpdateRow also writes the key
	/// into the row's current value.
	/// </summary>
	public static async Task<CategoryHeadingLinkRow> GetFromIdxCategoryheadinglinkIdAsync(int categoryheadinglinkId, CancellationToken cancellationToken = default)	{
		IdxCategoryheadinglinkId idx = new IdxCategoryheadinglinkId(categoryheadinglinkId);
		return await idx.ToCategoryHeadingLinkRowAsync(cancellationToken);
	}

	#endregion

	#region TableInfo

	public override TableInfo TableInfo
	{
		get { return _tableInfo; }
	}

	public CategoryHeadingLinkTableInfo CategoryHeadingLinkTableInfo
	{
		get { return _tableInfo; }
	}

	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{
		// Default values are applied by RowDefaulter, which gets this row and the given strategy.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	#endregion

	#region Various method implementations

	/// <summary>
	/// Example: after SetRowAsNew the row prints "CategoryHeadingLink [New] [Dirty] (-1) ", since
	/// the current key is -1 and the persisted key is 0.
	/// </summary>
	public override string ToString() {
		string ret = "CategoryHeadingLink ";
		if (IsNew) {
			ret += "[New] ";
		}
		if (IsDirty) {
			ret += "[Dirty] ";
		}
		ret += "(" + this.CategoryheadinglinkId.ToString() + ") ";

		return ret;
	}

	protected override Parameter InnerPrimaryKeyValue
	{
		// Uses the current key, so a key set by SetPrimaryKey or an index is used before it has
		// been persisted.
		get { return S.Parameter(Convert.ToInt32(_currentCategoryheadinglinkId)); }
	}

	protected override FieldInfo InnerPrimaryKey
	{
		get { return _tableInfo.CategoryheadinglinkId; }
	}

	public override bool IsNew
	{
		// Only the persisted key decides this: the row counts as new while that key is 0, whatever
		// its other values or its current key.
		get { return _persistedCategoryheadinglinkId == 0; }
	}

	/// <summary>
	/// Setting persisted to 0 makes IsNew true, and setting current to -1 makes it differ from
	/// persisted, so IsDirty is true as well; the -1 is what InnerFieldValuePairs sends for the key
	/// on the next insert.
	/// </summary>
	public override void SetRowAsNew() {
		_persistedCategoryheadinglinkId = 0;
		_currentCategoryheadinglinkId = -1;
		}

	public override bool IsDirty
	{
		get 
		{  
			// Compares all eight pairs, so putting a field back to its persisted value makes the
			// row clean again with no extra bookkeeping.
			return 
			    _currentCategoryheadinglinkId != _persistedCategoryheadinglinkId || 
				_currentCategoryId != _persistedCategoryId || 
				_currentHeadingId != _persistedHeadingId || 
				_currentRegistered != _persistedRegistered || 
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
				_currentUpdated != _persistedUpdated || 
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
				_currentUpdatedCount != _persistedUpdatedCount
			  ; 
		}
	}

	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get 
		{
			// New rows send every column, the key included; existing rows send only the columns
			// whose current value differs from the persisted one.
			ArgumentParameterCollection ret = new ArgumentParameterCollection();
			if (IsNew) {
				ret[_tableInfo.CategoryheadinglinkId] = S.Parameter(_currentCategoryheadinglinkId);
				ret[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
				ret[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			} else {
				// An update finds its row by the key, so a key changed after loading is refused
				// instead of being written.
				if (_currentCategoryheadinglinkId != _persistedCategoryheadinglinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. CategoryHeadingLink.CategoryheadinglinkId) should be the same for an SQL UPDATE command!");
				// Example: a loaded row whose CategoryId goes from 5 to 7 yields a collection
				// holding only CategoryId = 7; an unchanged loaded row yields an empty collection.
				if(_currentCategoryId != _persistedCategoryId)
					ret[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
				if(_currentHeadingId != _persistedHeadingId)
					ret[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				if(_currentRegistered != _persistedRegistered)
					ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				if(_currentUpdated != _persistedUpdated)
					ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				if(_currentUpdatedCount != _persistedUpdatedCount)
					ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			return ret;
		}
	}

	#endregion

	#region CategoryheadinglinkId

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.CATEGORYHEADINGLINK_ID.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual int CategoryheadinglinkId
	{
		// Read-only here; the current key changes only through SetPrimaryKey, SetRowAsNew, an
		// index's UpdateRow, Reset or OnLoad.
		get { return _currentCategoryheadinglinkId; }
	}

	#endregion

	#region CategoryId

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.CATEGORY_ID.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual int CategoryId
	{
		get { return _currentCategoryId; }
		set 
		{ 
			// Only the current value changes; the persisted value stays as loaded, which is how
			// IsDirty and InnerFieldValuePairs spot the edit.
			if (_currentCategoryId != value) {
				_currentCategoryId = value;
			}
		}
	}

	#endregion

	#region HeadingId

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.HEADING_ID.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual int HeadingId
	{
		get { return _currentHeadingId; }
		set 
		{ 
			if (_currentHeadingId != value) {
				_currentHeadingId = value;
			}
		}
	}

	#endregion

	#region Registered

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.REGISTERED.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual System.DateTime Registered {
		get { return _currentRegistered; }
		set {
			if (_currentRegistered != value) {
				_currentRegistered = value;
			}
		}
	}

	/// <summary>
	/// Both copies start at DateTime.MinValue, so a fresh row is not dirty on this column until a
	/// value is assigned.
	/// </summary>
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected DateTime _currentRegistered = DateTime.MinValue;

	#endregion

	#region RegisteredAssociateId

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.REGISTEREDASSOCIATE_ID.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual int RegisteredAssociateId
	{
		get { return _currentRegisteredAssociateId; }
		set 
		{ 
			if (_currentRegisteredAssociateId != value) {
				_currentRegisteredAssociateId = value;
			}
		}
	}

	#endregion

	#region Updated

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.UPDATED.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual System.DateTime Updated {
		get { return _currentUpdated; }
		set {
			if (_currentUpdated != value) {
				_currentUpdated = value;
			}
		}
	}

	/// <summary>
	/// Starts at DateTime.MinValue in both copies, like Registered, so an unset value is not a
	/// change.
	/// </summary>
	protected DateTime _persistedUpdated = DateTime.MinValue;
	protected DateTime _currentUpdated = DateTime.MinValue;

	#endregion

	#region UpdatedAssociateId

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.UPDATEDASSOCIATE_ID.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual int UpdatedAssociateId
	{
		get { return _currentUpdatedAssociateId; }
		set 
		{ 
			if (_currentUpdatedAssociateId != value) {
				_currentUpdatedAssociateId = value;
			}
		}
	}

	#endregion

	#region UpdatedCount

	/// <summary>
	/// The value of the field CATEGORYHEADINGLINK.UPDATEDCOUNT.
	/// </summary>
	/// <mandatory>This is a required field.</mandatory>
	public virtual short UpdatedCount
	{
		get { return _currentUpdatedCount; }
		set 
		{ 
			if (_currentUpdatedCount != value) {
				_currentUpdatedCount = value;
			}
		}
	}

	#endregion

	/// <summary>
	/// Throws away every edit by copying persisted onto current; OnLoad relies on this to make a
	/// freshly loaded row clean.
	/// </summary>
	protected override void Reset() 
	{
		_currentCategoryheadinglinkId = _persistedCategoryheadinglinkId;
		_currentCategoryId = _persistedCategoryId;
		_currentHeadingId = _persistedHeadingId;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
	}

	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
	{
		// The cast throws if a different TableInfo type is passed, and storing it keeps later
		// lookups on the same column mapping as the reader.
		var tinfo = (CategoryHeadingLinkTableInfo) tableInfo;
		_tableInfo = tinfo;

		// Each column must come back boxed as exactly the type it is cast to, or the unboxing
		// throws.
		_persistedCategoryheadinglinkId = (int) reader[_tableInfo.CategoryheadinglinkId];
		_persistedCategoryId = (int) reader[_tableInfo.CategoryId];
		_persistedHeadingId = (int) reader[_tableInfo.HeadingId];
		_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
		// Must run after all persisted values are set, so the current values match them and
		// IsDirty is false.
		Reset();
	}

	/// <summary>
	/// Sets only the current key, so the row stays new until OnSavedAsync copies the key into the
	/// persisted value.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey) {
		_currentCategoryheadinglinkId = primaryKey;
	}

	protected override async Task OnSaveAsync(BatchSave batchSave) {
		await base.OnSaveAsync(batchSave);
	}

	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		// On failure, or for any save that is neither an insert nor an update, the persisted
		// values stay as they were, so the row keeps its edits and stays dirty.
		if(bSucceeded) {
			// If this has been an insert/update - update our persisted variables
			if ((SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)) {
				// After an insert this makes the persisted key non-zero, so IsNew turns false and
				// later saves send only changed columns.
				_persistedCategoryheadinglinkId = _currentCategoryheadinglinkId;
				_persistedCategoryId = _currentCategoryId;
				_persistedHeadingId = _currentHeadingId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
		}
		// Runs after the copy, so the row is already clean when the base method runs.
		await base.OnSavedAsync(bSucceeded);
	}
	public override void Validate(RowValidator rowValidator) {
		// Each current value is passed by ref, so the validator can replace it in place; the
		// persisted values are never touched.
		rowValidator.ValidateField(ref _currentCategoryheadinglinkId, _tableInfo.CategoryheadinglinkId);
		rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
		rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	}

	#region Legacy code

	public static CategoryHeadingLinkRow GetFromCustomSearch(CustomSearch query)
	{
		// Blocking counterpart of GetFromCustomSearchAsync; it goes through the index's
		// synchronous ToCategoryHeadingLinkRow.
		return query.ToCategoryHeadingLinkRow();
	}

	#endregion

	#endregion
	#region CategoryHeadingLinkRowIndexer class

	/// <summary>
	/// Base for every index on this table; it binds the shared table info and turns an index into a
	/// loaded row or row collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class CategoryHeadingLinkRowIdxBase: IdxBase<CategoryHeadingLinkTableInfo>
	{
		/// <summary>
		/// The conversion loads at once, so assigning an index to a row variable runs a full load
		/// with no handler.
		/// </summary>
		public static implicit operator CategoryHeadingLinkRow(CategoryHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToCategoryHeadingLinkRow();
		}

		public static implicit operator CategoryHeadingLinkRows(CategoryHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToCategoryHeadingLinkRows();
		}

		protected CategoryHeadingLinkRowIdxBase() : base(TablesInfo.GetCategoryHeadingLinkTableInfo()) { }

		[Obsolete("Use the inherited TableInfo property instead.")]
		public CategoryHeadingLinkTableInfo CategoryHeadingLinkTableInfo => TableInfo;

		#region ToCategoryHeadingLinkRow
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CategoryHeadingLinkRow> ToCategoryHeadingLinkRowAsync(CancellationToken cancellationToken = default) {
			// A null handler gives the plain load; the overload below does the actual work.
			return await ToCategoryHeadingLinkRowAsync(null, cancellationToken);
		}


		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CategoryHeadingLinkRow> ToCategoryHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
			// The index is passed to ClassFactory, so the row's constructor takes this index's
			// table info.
			CategoryHeadingLinkRow row = (CategoryHeadingLinkRow) ClassFactory.Create(typeof(CategoryHeadingLinkRow), this);
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}
		
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CategoryHeadingLinkRows> ToCategoryHeadingLinkRowsAsync(CancellationToken cancellationToken = default) {
			return await ToCategoryHeadingLinkRowsAsync(null, cancellationToken);
		}



		[CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<CategoryHeadingLinkRows> ToCategoryHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
			// The collection is given this index and loads all matching rows through the optional
			// handler factory.
			CategoryHeadingLinkRows rows = new CategoryHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		
		public CategoryHeadingLinkRow ToCategoryHeadingLinkRow() {
			return ToCategoryHeadingLinkRow(null);
		}


		public CategoryHeadingLinkRow ToCategoryHeadingLinkRow(ITableRowLoadHandler handler) {
			// Same steps as ToCategoryHeadingLinkRowAsync, using the blocking RowLoad.
			CategoryHeadingLinkRow ret = (CategoryHeadingLinkRow) ClassFactory.Create(typeof(CategoryHeadingLinkRow), this);
			ret.RowLoad(handler);
			return ret;
		}
		
		public CategoryHeadingLinkRows ToCategoryHeadingLinkRows() {
			return ToCategoryHeadingLinkRows(null);
		}



		public CategoryHeadingLinkRows ToCategoryHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
			// Same steps as ToCategoryHeadingLinkRowsAsync, using the blocking RowsLoad.
			CategoryHeadingLinkRows ret = new CategoryHeadingLinkRows(this);
			ret.RowsLoad(tableRowHandlerFactory);
			return ret;
		}
		#endregion
	}

	[ExcludeFromCodeCoverage]
	public abstract class CategoryHeadingLinkRowIdx : CategoryHeadingLinkRowIdxBase
	{
		protected CategoryHeadingLinkRowIdx()
		{
		}
	}

	#endregion
	#region IdxCategoryheadinglinkId

	/// <summary>
	/// Index that picks the single row whose key equals the given id.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IdxCategoryheadinglinkId : CategoryHeadingLinkRowIdx
	{
		private int _categoryheadinglinkId;
		
		public IdxCategoryheadinglinkId(int categoryheadinglinkId)
		{
			_categoryheadinglinkId = categoryheadinglinkId;
		}
		
		public override void UpdateRow(TableRowBase baseRow)
		{
			CategoryHeadingLinkRow row = (CategoryHeadingLinkRow) baseRow;
			// Writes the id only into the current key, leaving the persisted key for the load to
			// set.
			row._currentCategoryheadinglinkId = _categoryheadinglinkId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// The id goes in as a parameter rather than as text in the query.
				return TableInfo.CategoryheadinglinkId.Equal(S.Parameter(_categoryheadinglinkId));
			}
		}
	}
	#endregion
	#region CustomSearch

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : CategoryHeadingLinkRowIdx
	{
		/// <summary>
		/// Starts as null until a restriction is set or combined in.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			// The order starts out as an empty OrderBy object; callers add terms through the
			// OrderBy property, which has no setter.
			_orderBy = PrivateSelect.CreateOrderBy();
		}


		#region Method implementations

		public override void UpdateRow(TableRowBase row)
		{
			// Should not be used - no need to implement
		}

		#endregion


		#region Property implementations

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
			// Assigning replaces whatever RestrictionAnd or RestrictionOr have built so far.
			set { _restriction = value; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}
		#endregion

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction is taken as it is; later ones are combined with what exists,
			// so call order sets the grouping: And(a), Or(b), And(c) gives (a Or b) And c.
			if(_restriction == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.And(rightHandSide);
			}
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
			// As in RestrictionAnd, a null restriction is replaced by rightHandSide instead of
			// being combined.
			if(_restriction == null) {
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
}
}
