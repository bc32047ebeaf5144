/*
 * Holds one row of the MailingDomains table as two copies of each of its ten columns: the values
 * last read from or saved to the database, and the values being edited. A load from a reader fills
 * the persisted copy and then calls Reset, so both copies match and the row starts clean.
 * Properties and the indexer change only the current copy. IsDirty and InnerFieldValuePairs
 * compare the two copies to decide what gets written, and OnSavedAsync copies current into
 * persisted after a successful insert or update. The nested index classes describe lookups by id,
 * by name or by a custom restriction; each builds a row bound to itself and loads it.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using ZenreTix.ComponentModel;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Licensing;
using ZenreTix.Text;
using ZenreTix.ApplicationDomain;
using ZenreTix.ApplicationDomain.Repository;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using Zomp.SyncMethodGenerator;

/// <summary>
/// A plain holder for the same ten columns, with the same defaults as the row class, but with no
/// persisted copy, no dirty tracking and no field-right checks.
/// </summary>
[ExcludeFromCodeCoverage]
public class MailingDomainsRecordData
{
    public int MailingDomainsId;
	public string Name = string.Empty;
	public short Rank;
	public string Tooltip = string.Empty;
	public short Deleted;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
}



/// <summary>
/// Class representing an row in the table 'MailingDomains'.
/// </summary>
[ExcludeFromCodeCoverage]
public partial class MailingDomainsRow : TableRowBase
{
    private MailingDomainsTableInfo _tableInfo;
	/// <summary>
	/// The persisted set is the baseline for change tracking. It is written only by OnLoad,
	/// SetRowAsNew and OnSavedAsync, and it is compared with the current set by IsDirty and
	/// InnerFieldValuePairs.
	/// </summary>
	protected Int32 _persistedMailingDomainsId;
	protected String _persistedName = String.Empty;
	protected Int16 _persistedRank;
	protected String _persistedTooltip = String.Empty;
	protected Int16 _persistedDeleted;
	protected DateTime _persistedRegistered = DateTime.MinValue;
	protected Int32 _persistedRegisteredAssociateId;
	protected DateTime _persistedUpdated = DateTime.MinValue;
	protected Int32 _persistedUpdatedAssociateId;
	protected Int16 _persistedUpdatedCount;

	/// <summary>
	/// The current set holds the edited values. Every public property, the indexer and Validate act
	/// on these fields, so an edit stays local until a save succeeds.
	/// </summary>
	protected Int32 _currentMailingDomainsId;
	protected String _currentName = String.Empty;
	protected Int16 _currentRank;
	protected String _currentTooltip = String.Empty;
	protected Int16 _currentDeleted;
	protected DateTime _currentRegistered = DateTime.MinValue;
	protected Int32 _currentRegisteredAssociateId;
	protected DateTime _currentUpdated = DateTime.MinValue;
	protected Int32 _currentUpdatedAssociateId;
	protected Int16 _currentUpdatedCount;

	public override object this[string fieldName]
	{
		get
		{
			// Field names are matched without regard to case or underscores, so
			// "Mailing_Domains_Id" and "MAILINGDOMAINSID" both become "mailingdomainsid". Any
			// other name throws ArgumentException.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                case "mailingdomainsid": return MailingDomainsId;
                case "name": return Name;
                case "rank": return Rank;
                case "tooltip": return Tooltip;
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
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                // The key is read-only here. It changes only through SetPrimaryKey, SetRowAsNew,
                // the id index's UpdateRow or a load, which keeps the key that an update targets
                // stable.
                case "mailingdomainsid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string) value; break;
                // These are unboxing casts, so the boxed value must have the exact column type. A
                // boxed int passed for "rank" throws InvalidCastException even when the number
                // fits in a short.
                case "rank": Rank = (short) value; break;
                case "tooltip": Tooltip = (string) value; break;
                case "deleted": Deleted = (short) value; break;
                case "registered": Registered = (DateTime) value; break;
                case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                case "updated": Updated = (DateTime) value; break;
                case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                case "updatedcount": UpdatedCount = (short) value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Has the same name matching and casts as the indexer setter, and it is the route the base
	/// class uses to assign a value by field name.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
            case "mailingdomainsid": throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name": Name = (string) value; break;
            case "rank": Rank = (short) value; break;
            case "tooltip": Tooltip = (string) value; break;
            case "deleted": Deleted = (short) value; break;
            case "registered": Registered = (DateTime) value; break;
            case "registeredassociateid": RegisteredAssociateId = (int) value; break;
            case "updated": Updated = (DateTime) value; break;
            case "updatedassociateid": UpdatedAssociateId = (int) value; break;
            case "updatedcount": UpdatedCount = (short) value; break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// Gets the value uppon which was executed SELECT upon loading
	/// the object.
	/// </summary>
	/// <param name="field">A 'FieldInfo' indicating which field the caller wants to
	///  retrieve a persisted value for.</param>
	/// <returns>The 'persisted value' of the field.</returns>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// Because && binds tighter than ||, values are returned in two cases. One is a loaded row
		// whose field belongs to this exact TableInfo instance. The other is a new row whose field
		// only needs IsSameTable to match. Any other field gets null instead of an exception.
		if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
                // When the caller lacks read rights on a column, the type's default (0, empty
                // string or DateTime.MinValue) is returned instead of the stored value. The caller
                // therefore cannot tell a hidden value from a real zero, and should use
                // IsPersistedFieldValueKnown to tell the two apart.
                case "mailingdomainsid": return _sentries.FieldRight(_tableInfo.MailingDomainsId).CanDo(EFieldRight.Read) ? _persistedMailingDomainsId : 0;
                case "name": return !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? string.Empty : _persistedName;
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (Int16) 0;
                case "tooltip": return !_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? string.Empty : _persistedTooltip;
                case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (Int16) 0;
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16) 0;
                default: throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Uses the same table and IsNew test as GetPersistedFieldValue. A column counts as known
		// only when the caller may read it, and an unknown field name gives false rather than
		// throwing.
		if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "mailingdomainsid": return _sentries.FieldRight(_tableInfo.MailingDomainsId).CanDo(EFieldRight.Read);
                case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                default: break;
			}
		}
		return false;
	}

    /// <summary>
    /// Initializes a new instance of the <see cref="MailingDomainsRow"/> class.
    /// </summary>
	internal protected MailingDomainsRow(MailingDomainsRowIdxBase idx) : base(idx)
	{
        // Rows built for an index take the index's table info, so the column FieldInfo objects
        // match the ones that index queries with. With no index, the shared table info from
        // TablesInfo is used.
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetMailingDomainsTableInfo();
        }
    }

    public static MailingDomainsRow CreateNew()
    {
        return (MailingDomainsRow) ClassFactory.Create(typeof(MailingDomainsRow));
    }

    public static MailingDomainsRow GetFromReader(SoDataReader reader, MailingDomainsTableInfo tableInfo)
	{
        // If the reader has no value in the key column, the row is returned unloaded. Its
        // persisted id stays 0, so IsNew reports true and the caller gets an empty new row instead
        // of null.
        MailingDomainsRow row = CreateNew();
		if (reader[tableInfo.MailingDomainsId] != null)
		{
            row.Load(reader, tableInfo);
		}
        return row;
	}

	/// <summary>
	/// The attribute asks for a synchronous counterpart of this method. The method only runs the
	/// search's own row loader, so the caller must set the restriction and order before calling it.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<MailingDomainsRow> GetFromCustomSearchAsync(MailingDomainsRow.CustomSearch query,
        CancellationToken cancellationToken = default)
	{
        return await query.ToMailingDomainsRowAsync(cancellationToken);
	}


    public static async Task<MailingDomainsRow> GetFromIdxMailingDomainsIdAsync(Int32 mailingDomainsId,
        CancellationToken cancellationToken = default)
	{
        // Builds an equality lookup on the key and loads the first matching row through the
        // index's loader.
        IdxMailingDomainsId query = new IdxMailingDomainsId(mailingDomainsId);
        return await query.ToMailingDomainsRowAsync(cancellationToken);
	}

    public static async Task<MailingDomainsRow> GetFromIdxNameAsync(string name,
        CancellationToken cancellationToken = default)
	{
        // Looks up by exact Name, using the same loader path as the id lookup.
        IdxName query = new IdxName(name);
        return await query.ToMailingDomainsRowAsync(cancellationToken);
	}




    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Returns the same object as TableInfo, but typed, so callers can reach the column FieldInfo
    /// members without casting.
    /// </summary>
    public MailingDomainsTableInfo MailingDomainsTableInfo
    {
        get { return _tableInfo; }
    }

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Leaves default values to RowDefaulter, which gets this row and the chosen strategy.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

	public override string ToString()
	{
        // For a loaded, unchanged row with id 7, Name "mail" and an empty Tooltip, the result is
        // "MailingDomains (7) mail, ". Empty names and tooltips are left out, but the trailing
        // separator is kept.
        string result = "MailingDomains ";
        if (IsNew)
            result = result + "[New] ";
        if (IsDirty)
            result = result + "[Dirty] ";

		result += "(" + MailingDomainsId.ToString() + ") ";
		if (_currentName != string.Empty)
			result += _currentName + ", ";
		if (_currentTooltip != string.Empty)
			result += _currentTooltip + ", ";

		return result;
	}

	#region IPhysicalData support - to make table API more friendly on a entire object basis, 
	#region the object can internally track state changes and decide whether to delete or insert or update the row.
    protected override Parameter InnerPrimaryKeyValue
    {
        // The parameter is built from the current id, so after SetPrimaryKey or SetRowAsNew it
        // reflects the new value before any save.
        get { return S.Parameter(Convert.ToInt32(_currentMailingDomainsId)); }
    }

    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.MailingDomainsId; }
    }

	public override bool IsNew
	{
		// A row is new only while its persisted key is 0. A row read from the database with id 0
		// would also count as new.
		get {return (_persistedMailingDomainsId == 0); }
	}

    public override void SetRowAsNew()
    {
		// Setting persisted to 0 makes IsNew true. Setting current to -1 makes the ids differ, so
		// IsDirty is also true even when no other field has changed.
		_persistedMailingDomainsId = 0;
        _currentMailingDomainsId = -1;
    }

	/// <summary>
	/// Checks if any field have been changed since first read. If this returns
	/// true it is safe to call 'Save'.
	/// </summary>
	/// <value><c>true</c> if dirty; otherwise, <c>false</c>.</value>
    public override bool IsDirty
	{
		get 
		{ 
            // Change tracking works by comparing values, not by flags. Setting a field back to its
            // loaded value makes the row clean again, and strings are compared by value.
            return (_currentMailingDomainsId != _persistedMailingDomainsId || 
                    _currentName != _persistedName || 
                    _currentRank != _persistedRank || 
                    _currentTooltip != _persistedTooltip || 
                    _currentDeleted != _persistedDeleted || 
                    _currentRegistered != _persistedRegistered || 
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                    _currentUpdated != _persistedUpdated || 
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                    _currentUpdatedCount != _persistedUpdatedCount); 
		}
	}

    /// <returns>Collection of field/current value pairs</returns>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection fvps = new ArgumentParameterCollection();
            // A new row sends all ten columns, including the current key, so the insert carries
            // every value.
            if (IsNew)
            {
				fvps[_tableInfo.MailingDomainsId] = S.Parameter(_currentMailingDomainsId);
				fvps[_tableInfo.Name] = S.Parameter(_currentName);
				fvps[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				fvps[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				fvps[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                // An update must target the row that was loaded. Changing the current key on a
                // loaded row makes building the update fail instead of writing to a different
                // record.
                if (_currentMailingDomainsId != _persistedMailingDomainsId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailingDomains.MailingDomainsId) should be the same for an SQL UPDATE command!", true);
                }
					// Only columns whose current value differs from the persisted one are added.
					// For example, if Rank was loaded as 3 and set to 5 and nothing else changed,
					// the collection holds just Rank = 5, and an unchanged row yields an empty
					// collection.
					if (_currentName != _persistedName)
						fvps[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						fvps[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						fvps[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						fvps[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRegistered != _persistedRegistered)
						fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            return fvps;
        }
    }
	#endregion
	#endregion

	#region Properties with publicly accessible unpersisted/cached "Current" values.
	/// <summary> Access the cached "Current" value for field <c>MailingDomainsId</c>, which maps to column <c>MailingDomains.MailingDomainsId</c>.
	/// </summary>
	public virtual Int32 MailingDomainsId
	{
		// There is no setter, so the key cannot be assigned through this property.
		get { return _currentMailingDomainsId; }
	}

	/// <summary> Access the cached "Current" value for field <c>Name</c>, which maps to column <c>MailingDomains.Name</c>.
	/// </summary>
	public virtual String Name
	{
		get { return _currentName; }
		set
		{
			// The equality check changes nothing observable, because dirtiness is worked out by
			// IsDirty comparing values, not by this setter.
			if (_currentName != value)
			{
				_currentName = value;
			}
		}
	}

	/// <summary> Access the cached "Current" value for field <c>Rank</c>, which maps to column <c>MailingDomains.Rank</c>.
	/// </summary>
	public virtual Int16 Rank
	{
		get { return _currentRank; }
		set
		{
			if (_currentRank != value)
			{
				_currentRank = value;
			}
		}
	}

	/// <summary> Access the cached "Current" value for field <c>Tooltip</c>, which maps to column <c>MailingDomains.Tooltip</c>.
	/// </summary>
	public virtual String Tooltip
	{
		get { return _currentTooltip; }
		set
		{
			if (_currentTooltip != value)
			{
				_currentTooltip = value;
			}
		}
	}

	/// <summary> Access the cached "Current" value for field <c>Deleted</c>, which maps to column <c>MailingDomains.Deleted</c>.
	/// </summary>
	public virtual Int16 Deleted
	{
		get { return _currentDeleted; }
		set
		{
			if (_currentDeleted != value)
			{
				_currentDeleted = value;
			}
		}
	}

	/// <summary> Access the cached "Current" value for field <c>Registered</c>, which maps to column <c>MailingDomains.Registered</c>.
	/// </summary>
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

	/// <summary> Access the cached "Current" value for field <c>RegisteredAssociateId</c>, which maps to column <c>MailingDomains.RegisteredAssociateId</c>.
	/// </summary>
	public virtual Int32 RegisteredAssociateId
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

	/// <summary> Access the cached "Current" value for field <c>Updated</c>, which maps to column <c>MailingDomains.Updated</c>.
	/// </summary>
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

	/// <summary> Access the cached "Current" value for field <c>UpdatedAssociateId</c>, which maps to column <c>MailingDomains.UpdatedAssociateId</c>.
	/// </summary>
	public virtual Int32 UpdatedAssociateId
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

	/// <summary> Access the cached "Current" value for field <c>UpdatedCount</c>, which maps to column <c>MailingDomains.UpdatedCount</c>.
	/// </summary>
	public virtual Int16 UpdatedCount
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

	/// <summary>
	/// Resets the row to the previoutly persisted values, thus overwriting any edits
	/// made since the row was last saved. Also known as "Rollback".
	/// </summary>
    protected override void Reset()
    {
		// Rolls back every edit, the key included, so IsDirty becomes false. OnLoad relies on this
		// to copy freshly read values into the current set.
		_currentMailingDomainsId = _persistedMailingDomainsId;
		_currentName = _persistedName;
		_currentRank = _persistedRank;
		_currentTooltip = _persistedTooltip;
		_currentDeleted = _persistedDeleted;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
    }

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The table info passed in replaces the one chosen in the constructor. It must be a
        // MailingDomainsTableInfo, or this cast throws.
        _tableInfo = (MailingDomainsTableInfo) tableInfo;
        // These are unboxing casts on the reader's values. If the reader yields null for a numeric
        // or date column, the cast throws, while a null for Name or Tooltip is stored as null.
        _persistedMailingDomainsId = (Int32) reader[_tableInfo.MailingDomainsId];
        _persistedName = (String) reader[_tableInfo.Name];
        _persistedRank = (Int16) reader[_tableInfo.Rank];
        _persistedTooltip = (String) reader[_tableInfo.Tooltip];
        _persistedDeleted = (Int16) reader[_tableInfo.Deleted];
        _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (Int32) reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (Int32) reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
        // Must run after all persisted fields are filled, so the current copy starts equal to what
        // was read.
        Reset();
    }

    protected override void SetPrimaryKey(int primaryKey)
    {
        // Sets only the current key. The persisted key catches up in OnSavedAsync after a
        // successful insert or update, and until then IsNew keeps its earlier answer.
        _currentMailingDomainsId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        // After a successful insert or update the current values become the new baseline, so
        // IsDirty turns false and IsNew turns false once a nonzero key is stored. A failed save,
        // or any other SqlType, leaves the persisted copy unchanged and the row stays dirty.
        if (bSucceeded)
        {
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
					_persistedMailingDomainsId = _currentMailingDomainsId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
            }
        }
        // Runs after the baseline is updated, so by the time the base handler runs, the row
        // already reports the saved state.
        await base.OnSavedAsync(bSucceeded);
    }

	#region Validate method
	/// <summary>
	/// Validates the fields in the row. This will also coerce the field values so
	/// that that within whatever is valid they are as close to the 'current value'
	/// as possible, e.g. a too high int value will be set to Int16.MaxValue, if the
	/// field is Int16.
    /// It is also on the basis of this validation method that string values are
    /// translated to enum values etc.
    /// The 'rowValidator' object need to know the fields and their lengths.
	/// </summary>
    public override void Validate(RowValidator rowValidator)
	{
		// Each field is passed by ref so the validator can coerce the current value in place. Any
		// coercion changes only the current copy and therefore shows up in IsDirty and in the next
		// save.
		rowValidator.ValidateField(ref _currentMailingDomainsId, _tableInfo.MailingDomainsId);
		rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
		rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
		rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
		rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	}
	#endregion

    [ExcludeFromCodeCoverage]
    public abstract class MailingDomainsRowIdxBase : IdxBase<MailingDomainsTableInfo>
    {
        /// <summary>
        /// Assigning an index object to a row variable runs the synchronous load straight away, so
        /// a plain assignment performs the query.
        /// </summary>
        public static implicit operator MailingDomainsRow(MailingDomainsRowIdxBase pThis)
        {
            return pThis.ToMailingDomainsRow();
        }

        public static implicit operator MailingDomainsRows(MailingDomainsRowIdxBase pThis)
        {
            return pThis.ToMailingDomainsRows();
        }

        /// <summary>
        /// Every index is bound to the shared MailingDomains table info. A row built from an index
        /// takes that same instance in its constructor.
        /// </summary>
        protected MailingDomainsRowIdxBase() : base(TablesInfo.GetMailingDomainsTableInfo())
        {
        }

        /// <summary>
        /// The false argument makes using this property a compiler warning rather than an error.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public MailingDomainsTableInfo MailingDomainsTableInfo
        {
            get { return TableInfo; }
        }


        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<MailingDomainsRow> ToMailingDomainsRowAsync(CancellationToken cancellationToken = default)
        {
            // A null handler is passed explicitly so the call resolves to the handler overload
            // below.
            return await ToMailingDomainsRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<MailingDomainsRow> ToMailingDomainsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // The factory is given this index as the constructor argument. This binds the row to
            // the index's table info and lets the load use the index's restriction.
            var row = (MailingDomainsRow) ClassFactory.Create(typeof(MailingDomainsRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<MailingDomainsRows> ToMailingDomainsRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToMailingDomainsRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<MailingDomainsRows> ToMailingDomainsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is built around this index, and the load that follows uses the
            // index's restriction and ordering.
            var rows = new MailingDomainsRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }


        public MailingDomainsRow ToMailingDomainsRow()
        {
            return ToMailingDomainsRow(null);
        }

        public MailingDomainsRow ToMailingDomainsRow(ITableRowLoadHandler handler)
        {
            // The synchronous version of the single-row load, following the same steps as
            // ToMailingDomainsRowAsync.
            var row = (MailingDomainsRow) ClassFactory.Create(typeof(MailingDomainsRow), new object[] { this });
            row.RowLoad(handler);
            return row;
        }

        public MailingDomainsRows ToMailingDomainsRows()
        {
            return ToMailingDomainsRows(null);
        }

        public MailingDomainsRows ToMailingDomainsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            // The synchronous version of the collection load, with the same construction and load
            // order as the async variant.
            var rows = new MailingDomainsRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    [ExcludeFromCodeCoverage]
    public abstract class MailingDomainsRowIdx : MailingDomainsRowIdxBase
    {
        protected MailingDomainsRowIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class IdxMailingDomainsId : MailingDomainsRowIdx
    {
        public IdxMailingDomainsId(int mailingDomainsId)
			{
			_mailingDomainsId = mailingDomainsId;
		}

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (MailingDomainsRow) baseRow;
			// Writes the looked-up key into the row's current id. The persisted id is left alone.
			row._currentMailingDomainsId = _mailingDomainsId;
        }
        private int _mailingDomainsId;

        protected override Restriction InnerRestriction
        {
            // The restriction is an equality on the key, so at most one row can match if
            // MailingDomainsId is unique in the table.
            get { return TableInfo.MailingDomainsId.Equal(S.Parameter(_mailingDomainsId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public class IdxName : MailingDomainsRowIdx
    {
        public IdxName(string name)
			{
			_name = name;
		}

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (MailingDomainsRow) baseRow;
			// Only the current Name is set. The other fields of the row are left as they are.
			row._currentName = _name;
        }
        private string _name;

        protected override Restriction InnerRestriction
        {
            // An exact equality on Name. No case folding or trimming happens here, and a null name
            // is passed through as the parameter value.
            get { return TableInfo.Name.Equal(S.Parameter(_name)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : MailingDomainsRowIdx
    {
        public CustomSearch()
        {
            // The order-by object is created once and exposed through OrderBy without a setter, so
            // callers add sort terms to this instance rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a custom search has no single key value to copy into a row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        private Restriction _restriction;

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        private OrderBy _orderBy;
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
            // The first condition added becomes the whole restriction. Later calls combine with
            // what has built up, so the order of calls decides the grouping. For example, And(a),
            // And(b), Or(c) builds a.And(b).Or(c).
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
            {
            // Works like RestrictionAnd, but joins with Or. When nothing has been added yet, the
            // given restriction is simply taken as it is.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
    }
}
