/*
 * Represents one UDList record as two parallel sets of eleven column values: persisted values, as
 * last read by OnLoad or confirmed by OnSavedAsync, and current values that callers edit through
 * the properties or the name-based indexer. IsDirty compares the two sets. InnerFieldValuePairs
 * turns them into parameters: every column for a new row, only the changed columns otherwise.
 * After a successful insert or update, OnSavedAsync copies current values to persisted, which
 * makes the row clean. Rows are usually created through ClassFactory around an index object
 * (IdxUDListId or CustomSearch), whose restriction selects the record and whose UpdateRow can
 * write key values into the row. Name-based reads of persisted values are gated by the column read
 * rights reported by _sentries.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// As an IMDOListElement, the row itself can be an entry in an MDO list: Key yields UDListId for
/// item and heading types, and Value yields the row.
/// </summary>
[ExcludeFromCodeCoverage]
public class UDListRow : TableRowBase, IMDOListElement
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UDListRow"/> class.
    /// Accepts an index instance to indicate what row to retrieve from the database.
    /// </summary>
    /// <param name="idx">The index to use. Must be a type derived from <see cref="UDListRow.UDListRowIdxBase" />. Can be null in which case there is no criterium.</param>
    protected internal UDListRow(UDListRowIdxBase idx)
        : base(idx)
    {
        // Store the provided index or store a reference to the static instance.
        if (idx != null)
        {
            // Taking the index's table info keeps the row's column lookups on the same instance
            // the index was built with; IsPersistedFieldValueKnown later tests field.Parent ==
            // TableInfo for rows that are not new.
            _tableInfo = idx.TableInfo;
        }
        else
        {
            // With no index, the shared UDList table info from TablesInfo is used.
            _tableInfo = TablesInfo.GetUDListTableInfo();
        }
    }

    #endregion

    #region Static Construction

    /// <summary>
    /// Construction is left to ClassFactory; the cast throws InvalidCastException if the factory
    /// returns something that is not a UDListRow.
    /// </summary>
    public static UDListRow CreateNew()
    {
        return (UDListRow)ClassFactory.Create(typeof (UDListRow));
    }

    /// <summary>
    /// When the reader's UDListId value is null, the freshly created row is returned unloaded,
    /// keeping its default values (current and persisted id 0, so IsNew is true); otherwise Load
    /// fills it from the reader.
    /// </summary>
    public static UDListRow GetFromReader(SoDataReader reader, UDListTableInfo tableInfo)
    {
        UDListRow row = CreateNew();

        // Only populate when there's data available
        if (reader[tableInfo.UDListId] != null)
        {
            // Call the virtual Load override to initialize all values
            row.Load(reader, tableInfo);
        }

        return row;
    }

    /// <summary>
    /// Gets an instance of <see cref="UDListRow" /> using the provided query applied to the UDList table..
    /// </summary>
    /// <param name="query">The query to apply to the UDList table.</param>
    /// <param name="cancellationToken">The token to monitor for cancellation requests.</param>
    /// <return> An instance of <see cref="UDListRow" /> loaded from the database.</return>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<UDListRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToUDListRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets instance of <see cref="UDListRow" /> using the supplied IdxUDListId.
    /// </summary>
    /// <param name="uDListId"> Filtering criterium.</param>
    /// <param name="cancellationToken">The token to monitor for cancellation requests.</param>
    /// <return> An instance of <see cref="UDListRow" />.</return>
    public static async Task<UDListRow> GetFromIdxUDListIdAsync(Int32 uDListId, CancellationToken cancellationToken = default)
    {
        // The index gives the restriction UDListId = uDListId, and its UpdateRow can write the
        // same id into the row's current key.
        IdxUDListId idx = new IdxUDListId(uDListId);
        return await idx.ToUDListRowAsync(cancellationToken);
    }

    /// <summary>
    /// Synchronous path; it loads through the CustomSearch's ToUDListRow.
    /// </summary>
    public static UDListRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToUDListRow();
    }
    #endregion

    #region Overridables

    /// <summary>
    /// Gets a reference to the TableInfo instance for the UDList table.
    /// </summary>
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Typed view of the same _tableInfo, so callers reach UDList columns without casting from
    /// TableInfo.
    /// </summary>
    public UDListTableInfo UDListTableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Updates the row's defaults based on the user's database login or process request identity as well as the cache and services available.
    /// Managed fields are defaulted using the supplied <see cref="DefaulterStrategy" /> object.
    /// This allows for partial re-defaulting of the managed fields. If null is provided, all managed fields are redefaulted.
    /// After this call, the row is fixed up and ready to be saved.
    /// </summary>
    /// <param name="strategy">The strategy object that specifies which managed fields to redefault. Leave null to redefault all managed fields.</param>
    /// <param name="cancellationToken">The token to monitor for cancellation requests.</param>
    /// <returns>A task that completes when all managed fields have been re-defaulted.</returns>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Perform the managed field defaulting.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Builds a short debug label. A row just after SetRowAsNew gives "UDList [New] [Dirty] (-1) ",
    /// because its current id -1 differs from persisted 0. A clean loaded row with id 7, Name
    /// "Colours" and an empty Tooltip gives "UDList (7) Colours, ".
    /// </summary>
    public override string ToString()
    {
        string s = "UDList ";
        if (IsNew)
        {
            s += "[New] ";
        }
        if (IsDirty)
        {
            s += "[Dirty] ";
        }
        s += "(" + UDListId + ") ";
        // The test is != string.Empty, so a null name is also appended, producing just ", ".
        if (_currentName != string.Empty)
        {
            s += _currentName + ", ";
        }
        if (_currentTooltip != string.Empty)
        {
            s += _currentTooltip + ", ";
        }
        return s;
    }

    #endregion

    #region IMDOListElement Members

    /// <summary>
    /// Stored only; nothing in this class assigns it, so it stays at default(MDOListElementType)
    /// until a caller sets it, and Key depends on it.
    /// </summary>
    public MDOListElementType ElementType
    {
        get { return _nodeType; }
        set { _nodeType = value; }
    }

    /// <summary>
    /// Only the Item, Heading and HeadingLink node types have a key, which is the UDListId; any
    /// other ElementType makes reading Key throw SoException.
    /// </summary>
    public int Key
    {
        get { 
            switch(_nodeType){
                case MDOListElementType.Item:
                case MDOListElementType.Heading:
                case MDOListElementType.HeadingLink:
                    return UDListId;
                default:
                    throw new SoException("The nodetype was of the wrong type! Source: "+GetType().FullName,true); 
            }
        }
    }

    /// <summary>
    /// Returns the row object itself, not a snapshot of its values.
    /// </summary>
    public object Value
    {
        get { return this; }
    }
		
    #endregion

    #region Overrides of TableRowBase


    /// <summary>
    /// Converts the current id into a parameter; for a new row this is 0 before any key is set, and
    /// -1 after SetRowAsNew.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
        get
        {
            return S.Parameter(Convert.ToInt32(_currentUDListId));
        }
    }
    
    /// <summary>
    /// The UDListId column is the key column that InnerPrimaryKeyValue supplies a value for.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.UDListId;
        }
    }

    /// <summary>
    /// A persisted id of 0 marks a row that was never loaded or saved; OnSavedAsync copies the
    /// current id into it after a successful insert or update.
    /// </summary>
    public override bool IsNew
    {
        get { return _persistedUDListId == 0; }
    }

    /// <summary>
    /// Setting current to -1 against persisted 0 makes the key pair differ, so IsDirty is true
    /// right after this call even when no other field differs.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedUDListId = 0;
        _currentUDListId = -1;
    }

    /// <summary>
    /// Dirtiness is derived, not flagged: it is true as soon as any current value differs from its
    /// persisted value. Strings compare by value, so assigning the original text back makes the row
    /// clean again.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return
                _currentUDListId != _persistedUDListId ||
                _currentName != _persistedName ||
                _currentRank != _persistedRank ||
                _currentTooltip != _persistedTooltip ||
                _currentDeleted != _persistedDeleted ||
                _currentUDListDefinitionId != _persistedUDListDefinitionId ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount;
        }
    }

    /// <summary>
    /// For a new row every column is sent, including the current id. For an existing row only
    /// columns whose current value differs from the persisted one are sent, so an unchanged row
    /// yields an empty collection. Example: a row loaded with Rank 3 and Name "A", after Rank is
    /// set to 5, yields only the Rank pair.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

            if (IsNew)
            {
                fieldValuePairs[_tableInfo.UDListId] = S.Parameter(_currentUDListId);
                fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                // The extra true argument is passed only for the three Int16 columns: Rank,
                // Deleted and UpdatedCount.
                fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                fieldValuePairs[_tableInfo.UDListDefinitionId] = S.Parameter(_currentUDListDefinitionId);
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                //Primary key cannot change!
                if (_currentUDListId != _persistedUDListId)
                {
                    // Reached when SetPrimaryKey or IdxUDListId.UpdateRow changed the current id
                    // of a row that is not new; no pairs are returned in that case.
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDList.UDListId) should be the same for an SQL UPDATE command!", true);
                }

                if (_currentName != _persistedName)
                {
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                }
                if (_currentRank != _persistedRank)
                {
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                }
                if (_currentTooltip != _persistedTooltip)
                {
                    fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                }
                if (_currentDeleted != _persistedDeleted)
                {
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                }
                if (_currentUDListDefinitionId != _persistedUDListDefinitionId)
                {
                    fieldValuePairs[_tableInfo.UDListDefinitionId] = S.Parameter(_currentUDListDefinitionId);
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
            }
            return fieldValuePairs;
        }
    }

    #endregion

    #region Implementation of IValidationSubject

    /// <summary>
    /// The field must belong to this row's table: for an existing row its Parent must equal
    /// TableInfo, and for a new row any table info that IsSameTable accepts will do. The name is
    /// matched case-insensitively with underscores removed, so "UD_List_Id" hits the udlistid case.
    /// The result is the read right that _sentries reports for that column. An unknown name or a
    /// foreign table gives false.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        if (field.Parent == TableInfo && !IsNew
            ||
            field.Parent.IsSameTable(TableInfo) && IsNew)
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "udlistid":
                    return _sentries.FieldRight(_tableInfo.UDListId).CanDo(EFieldRight.Read);
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                case "tooltip":
                    return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                case "deleted":
                    return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                case "udlistdefinitionid":
                    return _sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read);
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
                default:
                    return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Uses the same table and name matching as IsPersistedFieldValueKnown, but returns the
    /// persisted value. When reading is not allowed it returns the type's empty value (0, (short)0,
    /// String.Empty or DateTime.MinValue), so a denied read looks like a stored zero, and only
    /// IsPersistedFieldValueKnown tells them apart. An unknown name throws ArgumentException; a
    /// field from another table returns null.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        if (field.Parent == TableInfo && !IsNew
            ||
            field.Parent.IsSameTable(TableInfo) && IsNew)
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "udlistid":
                    return _sentries.FieldRight(_tableInfo.UDListId).CanDo(EFieldRight.Read) ? _persistedUDListId : 0;
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                case "rank":
                    // The (short)0 keeps the boxed result an Int16, the same type as a real Rank
                    // value.
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                case "tooltip":
                    return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;
                case "deleted":
                    return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                case "udlistdefinitionid":
                    return _sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read) ? _persistedUDListDefinitionId : 0;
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
        else
        {
            return null;
        }
    }

    #endregion


    #region IndexProperty Accessors

    /// <summary>
    /// Name-based access to the current (possibly unsaved) values, using the same case- and
    /// underscore-insensitive matching as the persisted-value methods.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "udlistid":
                    return UDListId;
                case "name":
                    return Name;
                case "rank":
                    return Rank;
                case "tooltip":
                    return Tooltip;
                case "deleted":
                    return Deleted;
                case "udlistdefinitionid":
                    return UDListDefinitionId;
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
        // Assigns through the typed properties using unboxing casts, which do not convert. A boxed
        // int passed for Rank throws InvalidCastException. A null passed for a numeric or date
        // column throws NullReferenceException, while null is accepted for Name and Tooltip.
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // UDListId is refused by name as well, so the key can only change through
                // SetPrimaryKey, OnLoad or Reset, SetRowAsNew, or an index's UpdateRow.
                case "udlistid":
                    //Primary key cannot change!
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (Int16)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (Int16)value;
                    break;
                case "udlistdefinitionid":
                    UDListDefinitionId = (Int32)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }
    #endregion

    #region IndexProperty Mutator

    /// <summary>
    /// Override of the base's name-based setter; it follows the same rules as the indexer setter,
    /// including the SoException for UDListId and the unboxing casts.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "udlistid":
                //Primary key cannot change!
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name":
                Name = (string)value;
                break;
            case "rank":
                Rank = (Int16)value;
                break;
            case "tooltip":
                Tooltip = (string)value;
                break;
            case "deleted":
                Deleted = (Int16)value;
                break;
            case "udlistdefinitionid":
                UDListDefinitionId = (Int32)value;
                break;
            case "registered":
                Registered = (DateTime)value;
                break;
            case "registeredassociateid":
                RegisteredAssociateId = (Int32)value;
                break;
            case "updated":
                Updated = (DateTime)value;
                break;
            case "updatedassociateid":
                UpdatedAssociateId = (Int32)value;
                break;
            case "updatedcount":
                UpdatedCount = (Int16)value;
                break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Persisted values, as last read by OnLoad or confirmed by OnSavedAsync. IsDirty,
    /// InnerFieldValuePairs, Reset and OnSavedAsync all compare or copy each column's
    /// persisted/current pair, so adding a column means touching each of them.
    /// </summary>
    protected string _persistedName = String.Empty;
    protected string _persistedTooltip = String.Empty;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected DateTime _persistedUpdated = DateTime.MinValue;

    /// <summary>
    /// Set in the constructor and replaced by OnLoad with the table info used for reading; the
    /// row's own column lookups go through it.
    /// </summary>
    private UDListTableInfo _tableInfo;
    protected Int32 _persistedUDListId;
    protected Int16 _persistedRank;
    protected Int16 _persistedDeleted;
    protected Int32 _persistedUDListDefinitionId;
    protected Int32 _persistedRegisteredAssociateId;
    protected Int32 _persistedUpdatedAssociateId;
    protected Int16 _persistedUpdatedCount;

    /// <summary>
    /// Current values behind the public properties; Validate receives them by ref and can overwrite
    /// them in place.
    /// </summary>
    protected string _currentName = String.Empty;
    protected string _currentTooltip = String.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected DateTime _currentUpdated = DateTime.MinValue;

    protected Int32 _currentUDListId;
    protected Int16 _currentRank;
    protected Int16 _currentDeleted;
    protected Int32 _currentUDListDefinitionId;
    protected Int32 _currentRegisteredAssociateId;
    protected Int32 _currentUpdatedAssociateId;
    protected Int16 _currentUpdatedCount;

    /// <summary>
    /// List element type for IMDOListElement; Key reads it to decide whether a key exists.
    /// </summary>
    protected MDOListElementType _nodeType;


    /// <summary>
    /// Read-only for callers; the key changes only through SetPrimaryKey, OnLoad or Reset,
    /// SetRowAsNew, or IdxUDListId.UpdateRow.
    /// </summary>
    public virtual Int32 UDListId
    {
        get { return _currentUDListId; }
    }

    /// <summary>
    /// Each setter stores only a differing value and records no flag, so a change counts only
    /// through IsDirty's comparison with the persisted value.
    /// </summary>
    public virtual string Name
    {
        get { return _currentName; }
        set
        {
            if (_currentName != value)
            {
                _currentName = value;
            }
        }
    }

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

    public virtual string Tooltip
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

    public virtual Int32 UDListDefinitionId
    {
        get { return _currentUDListDefinitionId; }
        set
        {
            if (_currentUDListDefinitionId != value)
            {
                _currentUDListDefinitionId = value;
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

    #region Methods and Functions

    /// <summary>
    /// Reset all current values to their corresponding persisted values.
    /// </summary>
    protected override void Reset()
    {
        // Discards every unsaved edit, including a changed key; afterwards IsDirty is false.
        _currentUDListId = _persistedUDListId;
        _currentName = _persistedName;
        _currentRank = _persistedRank;
        _currentTooltip = _persistedTooltip;
        _currentDeleted = _persistedDeleted;
        _currentUDListDefinitionId = _persistedUDListDefinitionId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Fills the persisted values straight from the reader with direct casts. A null for any
    /// numeric or date column makes its unboxing cast throw NullReferenceException, while a null
    /// Name or Tooltip is stored as null.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // Adopts the caller's table info so the lookups below use the reader's column
        // descriptions; the cast throws if it is not a UDListTableInfo.
        _tableInfo = (UDListTableInfo)tableInfo;

        _persistedUDListId = (Int32)reader[_tableInfo.UDListId];
        _persistedName = (string)reader[_tableInfo.Name];
        _persistedRank = (Int16)reader[_tableInfo.Rank];
        _persistedTooltip = (string)reader[_tableInfo.Tooltip];
        _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
        _persistedUDListDefinitionId = (Int32)reader[_tableInfo.UDListDefinitionId];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

        // Copying the loaded values into the current set makes a freshly loaded row clean.
        Reset();
    }

    protected override void SetPrimaryKey(int primaryKey)
    {
            // Changes only the current key. On a new row it supplies the id sent with the insert.
            // On an existing row the key pair then differs, so InnerFieldValuePairs throws.
            _currentUDListId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        // Adds nothing beyond the base save.
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// On a successful insert or update, copies every current value to persisted, so the row
    /// becomes clean; after an insert with key 42, persisted id goes from 0 to 42 and IsNew turns
    /// false. On failure, or for any other SqlType, both sets are left unchanged and the row stays
    /// dirty. The base is awaited only after the copy.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            if (SqlType == SqlType.IsInsert ||
                SqlType == SqlType.IsUpdate)
            {
                //UDListId cannot change. It is ready only!
                _persistedUDListId = _currentUDListId;
                _persistedName = _currentName;
                _persistedRank = _currentRank;
                _persistedTooltip = _currentTooltip;
                _persistedDeleted = _currentDeleted;
                _persistedUDListDefinitionId = _currentUDListDefinitionId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
        }
        await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    #region Implementation of IValidationSubject
    public override void Validate(RowValidator rowValidator)
    {
        // Each current field is passed by ref, so the validator can replace it in place; a
        // replaced value then shows up as an edit in IsDirty.
        rowValidator.ValidateField(ref _currentUDListId, _tableInfo.UDListId);
        rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
        rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
        rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
        rowValidator.ValidateField(ref _currentUDListDefinitionId, _tableInfo.UDListDefinitionId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    #endregion

    #region UDListRowIndices

    /// <summary>
    /// Acts as a base class for row indices into the UDList table.
    /// Can contain multiple fields which are AND'ed together.
    /// See <see cref="TableRowIdxBase"/> for more info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UDListRowIdxBase : IdxBase<UDListTableInfo>
    {
        /// <summary>
        /// Lets an index be assigned directly to a UDListRow variable. Each conversion runs a
        /// synchronous load, and a null index throws NullReferenceException.
        /// </summary>
        public static implicit operator UDListRow(UDListRowIdxBase pThis)
        {
            return pThis.ToUDListRow();
        }

        /// <summary>
        /// Same for UDListRows: the conversion synchronously loads every matching row.
        /// </summary>
        public static implicit operator UDListRows(UDListRowIdxBase pThis)
        {
            return pThis.ToUDListRows();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UDListRow.UDListRowIdxBase"/> class.
        /// </summary>
        protected UDListRowIdxBase()
            : base(TablesInfo.GetUDListTableInfo())
        {
        }

        /// <summary>
        /// Returns the same object as the inherited TableInfo property.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public UDListTableInfo UDListTableInfo { get { return TableInfo; } } 

        #region Load/Save
        
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDListRow> ToUDListRowAsync(CancellationToken cancellationToken = default)
        {
            return await ToUDListRowAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDListRow> ToUDListRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // The index is passed to the factory as the constructor argument, so the new row takes
            // this index's table info before RowLoadAsync runs with the optional handler.
            UDListRow row = (UDListRow)ClassFactory.Create(typeof(UDListRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDListRows> ToUDListRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToUDListRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDListRows> ToUDListRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is built around this index and then loaded, with an optional factory
            // for per-row load handlers.
            UDListRows rows = new UDListRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// The synchronous methods mirror the async ones step for step, using RowLoad and RowsLoad.
        /// </summary>
        public UDListRow ToUDListRow()
        {
            return ToUDListRow(null);
        }

        public UDListRow ToUDListRow(ITableRowLoadHandler handler)
        {
            UDListRow row = (UDListRow)ClassFactory.Create(typeof(UDListRow), this);
            row.RowLoad(handler);
            return row;
        }

        public UDListRows ToUDListRows()
        {
            return ToUDListRows(null);
        }

        public UDListRows ToUDListRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            UDListRows rows = new UDListRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
        #endregion
    }

    /// <summary>
    /// Is the base class for all row indices into the UDList table. Use this class
    /// whenever adding new indexes to the UDList table as functionality is added.
    /// Can contain multiple fields which are AND'ed together.
    /// See <see cref="TableRowIdxBase"/> for more info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UDListRowIdx : UDListRowIdxBase
    {
    }

    /// <summary>
    /// Primary-key index: its restriction is UDListId equal to the given id, and UpdateRow writes
    /// that id into a row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxUDListId : UDListRowIdx
    {
        public IdxUDListId(Int32 uDListId)
        {
            _uDListId = uDListId;
        }

        private Int32 _uDListId;

        public override void UpdateRow(TableRowBase baseRow)
        {
            // The cast throws InvalidCastException for any row that is not a UDListRow.
            UDListRow row = (UDListRow)baseRow;
            // Writes only the current key. On a row that is not new with a different persisted id,
            // a later InnerFieldValuePairs throws.
            row._currentUDListId = _uDListId;
        }

        #region Implementation of IdxBase

        protected override Restriction InnerRestriction
        {
            get
            {
                // Built on the index's own TableInfo, which UDListRowIdxBase obtains from
                // TablesInfo.
                return TableInfo.UDListId.Equal(S.Parameter(_uDListId));
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides a mechanism for constructing a compound restriction
    /// for querying the UDList table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : UDListRowIdx
    {
        #region Constructors

        public CustomSearch()
        {
            // The order-by is created once here; OrderBy has no setter, so callers add terms to
            // this same instance.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        #endregion

        #region Implementation of IdxBase

        /// <summary>
        /// A custom search writes no values into the rows it loads.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            // Stays null until Restriction is assigned or RestrictionAnd or RestrictionOr is
            // called.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        #endregion

        #region Properties
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }
        #endregion

        #region Protected and Private Member Variables
        private Restriction _restriction;
        private OrderBy _orderBy;

        #endregion

        #region Functions and Methods
        /// <summary>
        /// The first term becomes the restriction as it is; each later call wraps everything built
        /// so far. Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields
        /// (a Or b) And c.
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
        /// Same pattern as RestrictionAnd but combines with Or; if the first term passed is null,
        /// the restriction stays null.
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
        #endregion
    }
    #endregion

}
