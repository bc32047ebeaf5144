using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

using System;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Arrays;
using ZenreTix.Generics;
using ZenreTix.Util;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Cti;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Misc;

using S = ZenreTix.Data.S;

#region RejectReasonHeadingLinkRow

/// <summary>
/// A base table row for the RejectReasonHeadingLink table.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class RejectReasonHeadingLinkRow : TableRowBase
{
	#region TableRowBase overrides

	#region Get/Set

	/// <summary>
	/// Gets or sets the field with the corresponding name.
	/// </summary>
	/// <param name="fieldName">Name of the field to get/set.</param>
	/// <returns>The value of the field.</returns>
	/// <exception cref="System.ArgumentException" is thrown for unknown fields>
	public override object this[string fieldName]
	{
	    get
	    {
	        // Names match without regard to case or underscores, so "Heading_Id", "HEADINGID" and
	        // "headingId" all reach the same field.
	        switch (fieldName.ToLowerInvariant().Replace("_", ""))
	        {
	            case "rejectreasonheadinglinkid": return RejectreasonheadinglinkId;
	            case "rejectreasonid": return RejectreasonId;
	            case "headingid": return HeadingId;
	            case "registered": return Registered;
	            case "registeredassociateid": return RegisteredAssociateId;
	            case "updated": return Updated;
	            case "updatedassociateid": return UpdatedAssociateId;
	            case "updatedcount": return UpdatedCount;
	            default: throw new System.ArgumentException("Unknown field: " + fieldName);
	        }
	    }
	    set
	    {
	        switch (fieldName.ToLowerInvariant().Replace("_", ""))
	        {
	            // The key cannot be written by name. Only SetPrimaryKey, OnLoad or an index's
	            // UpdateRow change it.
	            case "rejectreasonheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
	            // These are unboxing casts. A null, or a value boxed as another type such as a
	            // long for an int field, throws InvalidCastException.
	            case "rejectreasonid": RejectreasonId = (int)value; break;
	            case "headingid": HeadingId = (int)value; break;
	            case "registered": Registered = (System.DateTime)value; break;
	            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
	            case "updated": Updated = (System.DateTime)value; break;
	            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
	            // This needs a boxed short. A boxed int 5 fails here even though the number fits.
	            case "updatedcount": UpdatedCount = (short)value; break;
	            default: throw new System.ArgumentException("Unknown field: " + fieldName);
	        }
	    }
	}

	/// <summary>
	/// Sets field with the corresponding name to the specified value.
	/// </summary>
	/// <param name="fieldName">Name of the field to set.</param>
	/// <param name="value">Value to set the field to.</param>
	/// <exception cref="System.ArgumentException" is thrown for unknown fields>
	protected override void InternalSetValue(string fieldName, object value)
	{
	    // This is the same name mapping and cast rule as the indexer setter, so both paths reject
	    // the key and unknown names alike.
	    switch (fieldName.ToLowerInvariant().Replace("_", ""))
	    {
	        case "rejectreasonheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
	        case "rejectreasonid": RejectreasonId = (int)value; break;
	        case "headingid": HeadingId = (int)value; break;
	        case "registered": Registered = (System.DateTime)value; break;
	        case "registeredassociateid": RegisteredAssociateId = (int)value; break;
	        case "updated": Updated = (System.DateTime)value; break;
	        case "updatedassociateid": UpdatedAssociateId = (int)value; break;
	        case "updatedcount": UpdatedCount = (short)value; break;
	        default: throw new System.ArgumentException("Unknown field: " + fieldName);
	    }
	}

	/// <summary>
	/// Gets the persisted field value.
	/// </summary>
	/// <param name="field">The field for which the value is requested.</param>
	/// <returns>
	/// A A boxed field value loaded from the database,
	/// or null if the FieldInfo does not belong to the table, or is null.
	/// A field value may also be null.
	/// </returns>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
	    // A loaded row only answers for its own TableInfo instance. A new row also answers for any
	    // TableInfo that IsSameTable matches. Any other table falls through to the null return.
	    if
	    (
	    	field.Parent == this.TableInfo && !IsNew
	    	||
	    	field.Parent.IsSameTable(this.TableInfo) && IsNew
	    )
	    {
	        switch (field.Name.ToLowerInvariant().Replace("_", ""))
	        {
	            case "rejectreasonheadinglinkid":
	                // Without read rights the type's default comes back instead of the stored
	                // value: 0 for ids, DateTime.MinValue for dates, (short)0 for the count. The
	                // caller cannot tell that from a real zero.
	                return !_sentries.FieldRight(_tableInfo.RejectreasonheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? 0 : _persistedRejectreasonheadinglinkId;
	            case "rejectreasonid":
	                return !_sentries.FieldRight(_tableInfo.RejectreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? 0 : _persistedRejectreasonId;
	            case "headingid":
	                return !_sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? 0 : _persistedHeadingId;
	            case "registered":
	                return !_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? System.DateTime.MinValue : _persistedRegistered;
	            case "registeredassociateid":
	                return !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? 0 : _persistedRegisteredAssociateId;
	            case "updated":
	                return !_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? System.DateTime.MinValue : _persistedUpdated;
	            case "updatedassociateid":
	                return !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? 0 : _persistedUpdatedAssociateId;
	            case "updatedcount":
	                // The cast keeps the boxed type as short in both branches, so a caller can
	                // unbox the result as short either way.
	                return !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (short)0 : _persistedUpdatedCount;
	            default: throw new System.ArgumentException("Unknown field: " + field.Name);
	        }
	    }
	    // This covers fields of another table. An unknown field name on this table throws instead.
	    return null;
	}

	/// <summary>
	/// Checks if the persistent value of the field is known (even if it is null).
	/// </summary>
	/// <param name="field">The field for which to check if the value is known.</param>
	/// <returns>True if the value of the referenced field is known (even if it is null), otherwise false.</returns>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
	    if
	    (
	    	field.Parent == this.TableInfo && !IsNew
	    	||
	    	field.Parent.IsSameTable(this.TableInfo) && IsNew
	    )
	    {
	        switch (field.Name.ToLowerInvariant().Replace("_", ""))
	        {
	            case "rejectreasonheadinglinkid":
	                // Read rights alone decide this. Every field of this table is treated as known
	                // once it is readable, for new rows as well.
	                return _sentries.FieldRight(_tableInfo.RejectreasonheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "rejectreasonid":
	                return _sentries.FieldRight(_tableInfo.RejectreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "headingid":
	                return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "registered":
	                return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "registeredassociateid":
	                return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "updated":
	                return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "updatedassociateid":
	                return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	            case "updatedcount":
	                return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) && true;
	        }
	    }
	    // Unknown names and foreign tables give false here, where GetPersistedFieldValue would
	    // throw or return null.
	    return false;
	}
    #endregion
	#endregion // TableRowBase overrides

    /// <summary>
    /// Persisted version of the RejectreasonheadinglinkIdProperty
    /// </summary>
    protected int _persistedRejectreasonheadinglinkId;
    /// <summary>
    /// Persisted version of the RejectreasonIdProperty
    /// </summary>
    protected int _persistedRejectreasonId;
    /// <summary>
    /// Persisted version of the HeadingIdProperty
    /// </summary>
    protected int _persistedHeadingId;
    /// <summary>
    /// Persisted version of the RegisteredAssociateIdProperty
    /// </summary>
    protected int _persistedRegisteredAssociateId;
    /// <summary>
    /// Persisted version of the UpdatedAssociateIdProperty
    /// </summary>
    protected int _persistedUpdatedAssociateId;
    /// <summary>
    /// Persisted version of the UpdatedCountProperty
    /// </summary>
    protected short _persistedUpdatedCount;
	/// <summary> Current version of the RejectreasonheadinglinkIdProperty</summary>
	protected int _currentRejectreasonheadinglinkId;
	/// <summary> Current version of the RejectreasonIdProperty</summary>
	protected int _currentRejectreasonId;
	/// <summary> Current version of the HeadingIdProperty</summary>
	protected int _currentHeadingId;
	/// <summary> Current version of the RegisteredAssociateIdProperty</summary>
	protected int _currentRegisteredAssociateId;
	/// <summary> Current version of the UpdatedAssociateIdProperty</summary>
	protected int _currentUpdatedAssociateId;
	/// <summary> Current version of the UpdatedCountProperty</summary>
	protected short _currentUpdatedCount;

    /// <summary>
    /// Persisted version of the RegisteredProperty
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;
    /// <summary>
    /// Persisted version of the UpdatedProperty
    /// </summary>
    protected DateTime _persistedUpdated = DateTime.MinValue;
	/// <summary> Current version of the RegisteredProperty</summary>
	protected DateTime _currentRegistered = DateTime.MinValue;
	/// <summary> Current version of the UpdatedProperty</summary>
	protected DateTime _currentUpdated = DateTime.MinValue;

	/// <summary>
	/// Constructor callable from AppServer.
	/// </summary>
	protected internal RejectReasonHeadingLinkRow(RejectReasonHeadingLinkRowIdxBase idx)
	    : base(idx)
	{
		// Without an index the row uses the shared table info for this table, so a row from
		// CreateNew still has field definitions.
		if (idx != null)
		{
		    _tableInfo = idx.TableInfo;
		}
		else
		{
            _tableInfo = TablesInfo.GetRejectReasonHeadingLinkTableInfo();
		}
	}

	#region Public factory methods

	/// <summary>
	/// Familiar factory method.
	/// </summary>
	public static RejectReasonHeadingLinkRow CreateNew()
	{
		// The row gets no index here, so the constructor falls back to the shared table info.
		return (RejectReasonHeadingLinkRow)ClassFactory.Create(typeof(RejectReasonHeadingLinkRow));
	}

	/// <summary>
	/// This method returns an object of type RejectReasonHeadingLinkRow if it is contained in a given
	/// SoDataReader. If it is not contained in it, it returns then 'null'.
	/// </summary>
	/// <param name="reader">SoDataReader with the data</param>
	/// <param name="tableInfo">Tableinfo of the object</param>
	/// <returns>Object of type RejectReasonHeadingLinkRow</returns>
	public static RejectReasonHeadingLinkRow GetFromReader(SoDataReader reader, RejectReasonHeadingLinkTableInfo tableInfo)
	{
		RejectReasonHeadingLinkRow row = CreateNew();
		// A null key column means the reader holds no row of this table, for example on an
		// unmatched outer join. The row is still returned, but unloaded, and IsNew is true.
		if (reader[tableInfo.RejectreasonheadinglinkId] != null)
		{
			// Load goes through the base, which reaches OnLoad below and leaves the row clean.
			row.Load(reader, tableInfo);
		}
		return row;
	}

	/// <summary>
	/// Task based implementation
	/// This method returns a row if it is contained by the given
	/// CustomSearch object.
	/// </summary>
	/// <param name="query">CustomSearch object for the database request.</param>
	/// <returns>RejectReasonHeadingLinkRow - requested by the object's parameters.</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<RejectReasonHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		// The search's restriction and order decide which row is loaded.
		return await query.ToRejectReasonHeadingLinkRowAsync(cancellationToken);
	}

	/// <summary>
	/// Task based implementation
	/// This method returns a row if it is contained by the given
	/// RejectreasonheadinglinkId object.
	/// </summary>
	/// <param name="rejectreasonheadinglinkId">RejectreasonheadinglinkId - criteria to execute the query.</param>
	/// <returns>RejectReasonHeadingLinkRow - requested by the object's parameters.</returns>
	public static async Task<RejectReasonHeadingLinkRow> GetFromIdxRejectreasonheadinglinkIdAsync(int rejectreasonheadinglinkId, CancellationToken cancellationToken = default)
	{
		IdxRejectreasonheadinglinkId query = new IdxRejectreasonheadinglinkId(rejectreasonheadinglinkId);
		// The index fixes the key restriction and, through UpdateRow, sets the key on the loaded
		// row.
		return await query.ToRejectReasonHeadingLinkRowAsync(cancellationToken);
	}
	#endregion

    /// <summary>
    /// Returns the table info for this table.
    /// </summary>
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

	/// <summary>
	/// TableInfo field.
	/// </summary>
	private RejectReasonHeadingLinkTableInfo _tableInfo;

    /// <summary>
    /// Returns the table info for this table.
    /// </summary>
    public RejectReasonHeadingLinkTableInfo RejectReasonHeadingLinkTableInfo
    {
        get { return _tableInfo; }
    }

	/// <summary>
	/// Task based implementation
	/// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
		// Default values come from RowDefaulter using the given strategy. This row adds no
		// defaults of its own.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

	/// <summary>
	/// Conversion to string
	/// </summary>
	public override string ToString()
	{
		// For a new unsaved row this gives "RejectReasonHeadingLink [New] [Dirty] (-1) ".
		String result = "RejectReasonHeadingLink ";

		if(IsNew)
			result += "[New] ";

		if(IsDirty)
			result += "[Dirty] ";

		// The current key is shown, not the stored one.
		result += "(" + 
			RejectreasonheadinglinkId.ToString() +
			") ";

		return result;
	}

	#region internal API

    /// <summary>
    /// Gets the primary key value (current).
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
        // Here the current key is used, so for a new row this may be -1 until a key is assigned.
        get { return S.Parameter(Convert.ToInt32(_currentRejectreasonheadinglinkId)); }
    }

    /// <summary>
    /// Gets the primary key.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.RejectreasonheadinglinkId; }
    }

	/// <summary>
	/// Indicates whether the row is new.
	/// </summary>
	public override bool IsNew
	{
	    // A row counts as new exactly while its stored key is 0. Loading a real row or a
	    // successful save replaces that 0, and SetRowAsNew puts it back.
	    get { return _persistedRejectreasonheadinglinkId == 0; }
	}

    /// <summary/>
    public override void SetRowAsNew()
    {
        _persistedRejectreasonheadinglinkId = 0;
        // The current key of -1 differs from the stored 0, so IsDirty is true right away. The
        // insert sends -1 as the key unless SetPrimaryKey has replaced it first.
        _currentRejectreasonheadinglinkId = -1; 
    }

	/// <summary>
	/// Indicated whether the row is dirty.
	/// </summary>
	public override bool IsDirty
	{
        get 
        { 
            // Dirty state is worked out from the values, not tracked by the setters. Setting a
            // field back to its stored value makes the row clean again.
            return
            _currentRejectreasonheadinglinkId != _persistedRejectreasonheadinglinkId ||
            _currentRejectreasonId != _persistedRejectreasonId ||
            _currentHeadingId != _persistedHeadingId ||
            _currentRegistered != _persistedRegistered ||
            _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            _currentUpdated != _persistedUpdated ||
            _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            _currentUpdatedCount != _persistedUpdatedCount   ;
        }
	}

	/// <summary>
	/// The zclass method builds an ArgumentParameterCollection with fields and 
	/// values for those fields that constitute an SQL INSERT or UPDATE statement.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
	    get
	    {
	        ArgumentParameterCollection result = new ArgumentParameterCollection();
	        // An insert sends every field, the current key included, whatever changed.
	        if (IsNew)
	        {
	            result[_tableInfo.RejectreasonheadinglinkId] = S.Parameter(_currentRejectreasonheadinglinkId);
	            result[_tableInfo.RejectreasonId] = S.Parameter(_currentRejectreasonId);
	            result[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
	            result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
	            result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
	            result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
	            result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
	            result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
	        }
	        else
	        {
	            // An update locates the row by its key, so a changed current key is rejected
	            // rather than written.
	            if(_currentRejectreasonheadinglinkId != _persistedRejectreasonheadinglinkId)
	            {
	                throw new SoIllegalOperationException("The persisted and current primary key (e.g. RejectReasonHeadingLink.RejectreasonheadinglinkId) should be the same for an SQL UPDATE command!", true);
	            }
	            // Only fields that differ go into an update. A clean loaded row yields an empty
	            // collection.
	            if(_currentRejectreasonId != _persistedRejectreasonId)
	            {
	                result[_tableInfo.RejectreasonId] = S.Parameter(_currentRejectreasonId);
	            }
	            if(_currentHeadingId != _persistedHeadingId)
	            {
	                result[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
	            }
	            if(_currentRegistered != _persistedRegistered)
	            {
	                result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
	            }
	            if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
	            {
	                result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
	            }
	            if(_currentUpdated != _persistedUpdated)
	            {
	                result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
	            }
	            if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
	            {
	                result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
	            }
	            if(_currentUpdatedCount != _persistedUpdatedCount)
	            {
	                result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
	            }
	        }
	        return result;
	    }
	}
	#endregion

	#region Public API

	#region Fields

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual int RejectreasonheadinglinkId
	{
	    get { return _currentRejectreasonheadinglinkId; }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual int RejectreasonId
	{
	    get { return _currentRejectreasonId; }
	    set
	    {
	        // Assigning an equal value is a no-op. No events fire, and IsDirty compares values
	        // anyway.
	        if(_currentRejectreasonId != value)
	        {
	            _currentRejectreasonId = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual int HeadingId
	{
	    get { return _currentHeadingId; }
	    set
	    {
	        if(_currentHeadingId != value)
	        {
	            _currentHeadingId = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual DateTime Registered
	{
	    get { return _currentRegistered; }
	    set
	    {
	        if(_currentRegistered != value)
	        {
	            _currentRegistered = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual int RegisteredAssociateId
	{
	    get { return _currentRegisteredAssociateId; }
	    set
	    {
	        if(_currentRegisteredAssociateId != value)
	        {
	            _currentRegisteredAssociateId = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual DateTime Updated
	{
	    get { return _currentUpdated; }
	    set
	    {
	        if(_currentUpdated != value)
	        {
	            _currentUpdated = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual int UpdatedAssociateId
	{
	    get { return _currentUpdatedAssociateId; }
	    set
	    {
	        if(_currentUpdatedAssociateId != value)
	        {
	            _currentUpdatedAssociateId = value;
	        }
	    }
	}

	/// <summary>
	/// Description missing (ZCS missing)
	/// </summary>
	public virtual short UpdatedCount
	{
	    get { return _currentUpdatedCount; }
	    set
	    {
	        if(_currentUpdatedCount != value)
	        {
	            _currentUpdatedCount = value;
	        }
	    }
	}
	#endregion

    /// <summary>
    /// Reset the row.
    /// </summary>
    protected override void Reset()
    {
		// This discards unsaved edits by copying stored values over current ones. The key is
		// restored too, so a key set by SetPrimaryKey is lost for a new row.
		_currentRejectreasonheadinglinkId = _persistedRejectreasonheadinglinkId;
		_currentRejectreasonId = _persistedRejectreasonId;
		_currentHeadingId = _persistedHeadingId;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Load.
    /// </summary>
    /// <param name="reader"> </param>
    /// <param name="tableInfo"> </param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
		// This cast throws if a TableInfo of another table type is passed in. The reads below then
		// use the new table info.
		_tableInfo = (RejectReasonHeadingLinkTableInfo)tableInfo;
		// Each read is an unboxing cast, so the column type must match exactly, and a null value
		// throws.
		_persistedRejectreasonheadinglinkId = (int)reader[_tableInfo.RejectreasonheadinglinkId];
		_persistedRejectreasonId = (int)reader[_tableInfo.RejectreasonId];
		_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
		_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
        // Current values are set equal to the stored ones, so a freshly loaded row is neither new
        // (key not 0) nor dirty.
        Reset();
    }

	/// <summary>
	/// Sets the primary key.
	/// </summary>
    /// <param name="primaryKey">The primary key.</param>
    protected override void SetPrimaryKey(int primaryKey)
    {
		// Only the current key changes. The stored key stays 0, so the row remains new until a
		// successful save copies the values over.
		_currentRejectreasonheadinglinkId = primaryKey;
    }

	/// <summary>
	/// Invoked before Save().
	/// </summary>
	/// <param name="batchSave">The BatchSave object passed to Save.</param>
	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

    /// <summary>
    /// Invoked after Save().
    /// </summary>
    /// <param name="bSucceeded">True if save succeeded, otherwise false.</param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
    	// Stored values are updated only after a successful insert or update. On failure the row
    	// stays dirty with its edits, and other statement kinds leave the stored values as they
    	// were.
    	if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
    	{
    		// After an insert this turns the stored key from 0 into the assigned one, which ends
    		// IsNew.
    		_persistedRejectreasonheadinglinkId = _currentRejectreasonheadinglinkId;
    		_persistedRejectreasonId = _currentRejectreasonId;
    		_persistedHeadingId = _currentHeadingId;
    		_persistedRegistered = _currentRegistered;
    		_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
    		_persistedUpdated = _currentUpdated;
    		_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
    		_persistedUpdatedCount = _currentUpdatedCount;
    	}
		// The base runs after the copy, so anything it triggers sees the row as saved and clean.
		await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Called by a RowValidator initiated by a call to Save(Transaction).
    /// </summary>
    /// <param name="rowValidator">The RowValidator used to validate the row.</param>
    public override void Validate(RowValidator rowValidator)
    {
		// Fields are passed by ref, so validation can change current values before they are
		// written.
		rowValidator.ValidateField(ref _currentRejectreasonheadinglinkId, _tableInfo.RejectreasonheadinglinkId);
		rowValidator.ValidateField(ref _currentRejectreasonId, _tableInfo.RejectreasonId);
		rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
	#endregion internal API

	#region RowInit

	#region IdxRejectreasonheadinglinkId

    /// <summary>
    /// RowInit for the IdxRejectreasonheadinglinkId index of the RejectReasonHeadingLink table.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxRejectreasonheadinglinkId : RejectReasonHeadingLinkRowIdx
	{
		int _rejectreasonheadinglinkId;

        /// <summary>
        /// Constructs the RowInit instance.
        /// </summary>
        public IdxRejectreasonheadinglinkId(int rejectreasonheadinglinkId)
        {
			_rejectreasonheadinglinkId = rejectreasonheadinglinkId;
        }

        /// <summary>
        /// Updates the specified base row.
        /// </summary>
        /// <param name="baseRow">The RowInit row to update.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RejectReasonHeadingLinkRow)baseRow)._currentRejectreasonheadinglinkId = _rejectreasonheadinglinkId;
        }

		/// <summary>
		/// Gets the inner restriction.
		/// </summary>
		/// <value>The inner restriction.</value>
        protected override Restriction InnerRestriction
        {
            // This matches on the key alone, so it finds at most one row.
            get { return TableInfo.RejectreasonheadinglinkId.Equal(S.Parameter(_rejectreasonheadinglinkId)); }
        }
    }

	#endregion

	#region CustomSearch

    /// <summary>
    /// Represents the SELECT part of the SQL query used by the RejectReasonHeadingLink.CustomSearch class. It is also an instance of the RejectReasonHeadingLink.RowInit base class.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : RejectReasonHeadingLinkRowIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

        /// <summary>
        /// Constructs the RowInit instance.
        /// </summary>
        public CustomSearch()
        {
    		// The OrderBy is created up front, so OrderBy is never null and callers can add to it
    		// straight away.
    		_orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates the specified row.
        /// </summary>
        /// <param name="row">The RowInit row to update.</param>
        public override void UpdateRow(TableRowBase row)
        {
        }

		/// <summary>
		/// Gets the inner restriction.
		/// </summary>
		/// <value>The inner restriction.</value>
		protected override Restriction InnerRestriction
		{
			get
			{
		        // This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
		        // called.
		        return _restriction;
			}
		}

		/// <summary>
		/// Represents the OrderBy statement of the SQL query. It can be manipulated outside of the class.
		/// </summary>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}


		/// <summary>
		/// Accesses the restriction of the query externally.
		/// </summary>
		public Restriction Restriction
		{
			get
			{
				return _restriction;
			}
			set
			{
				// Setting this replaces any restriction built so far by RestrictionAnd or
				// RestrictionOr.
				_restriction = value;
			}
		}

		/// <summary>
		/// Accesses the ORDER BY statement for use outside of the class.
		/// </summary>
		public new OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}


		/// <summary>
		/// Creates the restriction.
		/// </summary>
		/// <param name="rightHandSide">The right hand side of the Restriction statement.</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
		    // The first restriction is taken as is. Later ones are combined with what is already
		    // there, left to right.
		    if(_restriction == null)
		    {
				_restriction = rightHandSide;
		    }
		    else
		    {
				// Mixed calls nest in call order. For example, And(a), And(b), Or(c) gives (a And
				// b) Or c.
				_restriction = _restriction.And(rightHandSide);
		    }
		}

    	/// <summary>
    	/// Adds a Restriction between the specified left and right hand side.
    	/// </summary>
    	public void RestrictionOr(Restriction rightHandSide)
    	{
		    if(_restriction == null)
		    {
				_restriction = rightHandSide;
		    }
		    else
		    {
				// The existing restriction forms the left side, so Or(c) after a And b gives (a
				// And b) Or c.
				_restriction = _restriction.Or(rightHandSide);
		    }
    	}
	}
	#endregion

	#endregion

	#region IDXs
	/// <summary>
	/// Represents the WHERE part of a primary key SQL query.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class RejectReasonHeadingLinkRowIdxBase : IdxBase<RejectReasonHeadingLinkTableInfo>
    {
        public static implicit operator RejectReasonHeadingLinkRow(RejectReasonHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToRejectReasonHeadingLinkRow();
        }

        public static implicit operator RejectReasonHeadingLinkRows(RejectReasonHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToRejectReasonHeadingLinkRows();
        }

        /// <summary>
        /// The constructor sets the TableInfo property.
        /// </summary>
        protected RejectReasonHeadingLinkRowIdxBase() : base(TablesInfo.GetRejectReasonHeadingLinkTableInfo())
        {
        }

        /// <summary>
        /// The tableInfo.
        /// </summary>
		[System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
		public RejectReasonHeadingLinkTableInfo RejectReasonHeadingLinkTableInfo => TableInfo;

        /// <summary>
        /// Builds a RejectReasonHeadingLinkRow with data from an CustomSearch object.
        /// </summary>
        /// <returns>A RejectReasonHeadingLinkRow object if a corresponding row exists in the database, otherwise null.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RejectReasonHeadingLinkRow> ToRejectReasonHeadingLinkRowAsync(CancellationToken cancellationToken = default)
		{
			// A null handler means no load handler is attached to the row.
			return await ToRejectReasonHeadingLinkRowAsync(null, cancellationToken);
		}

        /// <summary>
        /// Builds a RejectReasonHeadingLinkRow with data from an CustomSearch object using a custom row handler. The method
        /// adds OnLoad and OnSaved event handlers to the RejectReasonHeadingLinkRow returned if an OnLoad or OnSaved method is 
        /// present in the provided RowHandler. This method will also call the virtual SetPartitionId
        /// method (through RowLoad).
        /// </summary>
        /// <param name="handler">An instance of a class that derives from TableRowHandler.</param>
        /// <returns>A RejectReasonHeadingLinkRow object if a corresponding row exists in the database, otherwise null.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RejectReasonHeadingLinkRow> ToRejectReasonHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
		{
			// The index is passed to the row, so the row takes its table info from this index.
			RejectReasonHeadingLinkRow row = (RejectReasonHeadingLinkRow)ClassFactory.Create(typeof(RejectReasonHeadingLinkRow), this);
			// The row always comes back. Whether data was found shows in its state after loading.
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

        /// <summary>
        /// Builds a RejectReasonHeadingLinkRows collection with rows from an  object.
        /// </summary>
        /// <returns>A RejectReasonHeadingLinkRows collection if a corresponding row exists in the database, otherwise an empty collection.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RejectReasonHeadingLinkRows> ToRejectReasonHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
		{
            // A null factory means no per-row handlers are created.
            return await ToRejectReasonHeadingLinkRowsAsync(null, cancellationToken);
		}

        /// <summary>
        /// Builds a RejectReasonHeadingLinkRows collection with rows from an object using a TableRowHandlerFactory to produce row handlers.
        /// The method adds OnLoad and OnSaved event handlers to the RejectReasonHeadingLinkRow returned if the row handler created by the provided
        /// row handler factory has an OnLoad or OnSaved method. This method will also call the virtual SetPartitionId
        /// method (through RowsLoad).
        /// </summary>
        /// <param name="tableRowHandlerFactory">An instance of a class that derives from ITableRowLoadHandlerFactory.</param>
        /// <returns>A RejectReasonHeadingLinkRows collection if a corresponding row exists in the database, otherwise an empty collection.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RejectReasonHeadingLinkRows> ToRejectReasonHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
			// The collection keeps this index, so its query determines which rows RowsLoadAsync
			// fetches.
			RejectReasonHeadingLinkRows rows = new RejectReasonHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

    }

	/// <summary>
	/// Represents the WHERE part of a primary key SQL query.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class RejectReasonHeadingLinkRowIdx : RejectReasonHeadingLinkRow.RejectReasonHeadingLinkRowIdxBase
    {
    }
    #endregion IDXs
}

/// <summary>
/// Structure with data used when moving away from SoDatarows.
/// Only used to GetData and SetData.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RejectReasonHeadingLinkRecordData
{
    /// <summary/>public int RejectreasonheadinglinkId;
    /// <summary/>public int RejectreasonId;
    /// <summary/>public int HeadingId;
    /// <summary/>public DateTime Registered = DateTime.MinValue;
    /// <summary/>public int RegisteredAssociateId;
    /// <summary/>public DateTime Updated = DateTime.MinValue;
    /// <summary/>public int UpdatedAssociateId;
    /// <summary/>public short UpdatedCount;
}
#endregion
