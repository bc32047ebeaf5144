/*
 * Maps one search criteria table row to an object that keeps two copies of each of its fourteen
 * columns: the persisted values last loaded or saved, and the current values that callers edit.
 * Loading from a reader fills the persisted copy and then mirrors it into the current one. IsDirty
 * and the column/value pairs for an INSERT or UPDATE both come from comparing the two copies, and
 * a successful insert or update copies current back to persisted. Rows are obtained through nested
 * index classes, either a primary key lookup or a CustomSearch with a caller-built restriction,
 * which create a row through ClassFactory and load it. Field access by name normalizes the name by
 * lowercasing it and removing underscores.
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

[ExcludeFromCodeCoverage]
public partial class SearchCriteriaRow : TableRowBase
{
    /// <summary>
    /// Table metadata that every column lookup in this class goes through. It is set in the
    /// constructor and replaced by whatever table info OnLoad receives.
    /// </summary>
    SearchCriteriaTableInfo _tableInfo;
    /// <summary>
    /// Persisted fields hold the values last loaded or successfully saved, and each has a current
    /// twin below. Comparison, reset, save and load all work pair by pair. A persisted id of 0 is
    /// what makes IsNew true.
    /// </summary>
    protected int _persistedSearchCriteriaId;
    protected string _persistedName = string.Empty;
    protected int _persistedTextId;
    protected short _persistedOwnerType;
    protected short _persistedOwnerTable;
    protected int _persistedOwnerId;
    /// <summary>
    /// DateTime.MinValue is also what GetPersistedFieldValue returns for a date the caller has no
    /// read right to, so a hidden date and an empty date look the same.
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    protected string _persistedOwnerName = string.Empty;
    protected string _persistedOwnerGuiName = string.Empty;
    protected string _persistedDisplayName = string.Empty;
    /// <summary>
    /// Current fields are the editable copy that the properties, the indexer and Validate change.
    /// They start equal to the persisted defaults, so a freshly created row is new but not dirty.
    /// </summary>
    protected int _currentSearchCriteriaId;
    protected string _currentName = string.Empty;
    protected int _currentTextId;
    protected short _currentOwnerType;
    protected short _currentOwnerTable;
    protected int _currentOwnerId;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    protected string _currentOwnerName = string.Empty;
    protected string _currentOwnerGuiName = string.Empty;
    protected string _currentDisplayName = string.Empty;

    /// <summary>
    /// Takes the table info from the index that will load this row, or from TablesInfo when there
    /// is no index, as with CreateNew; idx may be null.
    /// </summary>
    protected internal SearchCriteriaRow(SearchCriteriaRowIdxBase? idx) : base(idx)
    {
        if (idx != null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = TablesInfo.GetSearchCriteriaTableInfo();
    }

    /// <summary>
    /// Creates an empty row through ClassFactory without an index, so _tableInfo comes from
    /// TablesInfo. The row is new because its persisted id is 0.
    /// </summary>
    public static SearchCriteriaRow CreateNew()
    {
        return (SearchCriteriaRow)ClassFactory.Create(typeof(SearchCriteriaRow));
    }

    /// <summary>
    /// Builds a row from the reader's current record. When the primary key column reads as null,
    /// the row is returned unloaded, still new and holding only default values, instead of failing.
    /// </summary>
    public static SearchCriteriaRow GetFromReader(SoDataReader reader, SearchCriteriaTableInfo tableInfo)
    {
        SearchCriteriaRow row = CreateNew();
        if (reader[tableInfo.SearchCriteriaId] != null)
            row.Load(reader, tableInfo);
        return row;
    }

    /// <summary>
    /// Zomp.SyncMethodGenerator emits a synchronous counterpart from this attribute; the load
    /// itself is done by the query's ToSearchCriteriaRowAsync.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<SearchCriteriaRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSearchCriteriaRowAsync(cancellationToken);
    }

    /// <summary>
    /// Wraps the id in an IdxSearchCriteriaId, whose restriction matches SearchCriteriaId equal to
    /// it, and loads through that index; a sync version is generated from the attribute.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<SearchCriteriaRow> GetFromIdxSearchCriteriaIdAsync(int searchCriteriaId, CancellationToken cancellationToken = default)
    {
        IdxSearchCriteriaId idx = new(searchCriteriaId);
        return await idx.ToSearchCriteriaRowAsync(cancellationToken);
    }

    /// <summary>
    /// Hand-written synchronous form that loads through the query's blocking ToSearchCriteriaRow.
    /// </summary>
    public static SearchCriteriaRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToSearchCriteriaRow();
    }

    /// <summary>
    /// This property and SearchCriteriaTableInfo return the same _tableInfo. This one is typed for
    /// the base class; the other keeps the specific type so callers can reach its columns.
    /// </summary>
    public override ZenreTix.Data.SQL.TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    public SearchCriteriaTableInfo SearchCriteriaTableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    ///  Set defaults and automatic values for the row.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // All defaulting logic lives in RowDefaulter; this override only forwards the row, the
        // strategy and the token.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Builds a debug label from state flags, the current id and any non-empty text fields, each
    /// followed by a comma. Example: a fresh row whose Name was set to "X" gives "SearchCriteria
    /// [New] [Dirty] (0) X, ".
    /// </summary>
    public override string ToString()
    {
        string str = "SearchCriteria ";
        if (IsNew)
            str += "[New] ";
        if (IsDirty)
            str += "[Dirty] ";
        str += "(" + SearchCriteriaId + ") ";
        if (_currentName != string.Empty)
            str += _currentName + ", ";
        if (_currentOwnerName != string.Empty)
            str += _currentOwnerName + ", ";
        if (_currentOwnerGuiName != string.Empty)
            str += _currentOwnerGuiName + ", ";
        if (_currentDisplayName != string.Empty)
            str += _currentDisplayName + ", ";
        return str;
    }

    /// <summary>
    /// The key value for the base class is the current id, not the persisted one. It therefore
    /// reflects an id set by SetPrimaryKey or by an index's UpdateRow before saving.
    /// </summary>
    protected override Parameter? InnerPrimaryKeyValue
    {
        get { return S.Parameter(Convert.ToInt32(_currentSearchCriteriaId)); }
    }

    /// <summary>
    /// Names the primary key column whose value InnerPrimaryKeyValue supplies.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.SearchCriteriaId; }
    }

    /// <summary>
    /// A row counts as new until a load or a successful insert gives it a nonzero persisted id. A
    /// row loaded with id 0 would also count as new.
    /// </summary>
    public override bool IsNew
    {
        get { return _persistedSearchCriteriaId == 0; }
    }

    /// <summary>
    /// Zeroing the persisted id makes IsNew true. Setting the current id to -1 keeps it different
    /// from the persisted one, so IsDirty is also true. InnerFieldValuePairs then takes the new-row
    /// branch and returns every column. Example: a loaded row with id 42 ends up with persisted 0
    /// and current -1.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedSearchCriteriaId = 0;
        _currentSearchCriteriaId = -1;
    }

    /// <summary>
    /// Check if one or more fields in the row have been changed.
    /// </summary>
    /// <value>
    /// True if the row is dirty; otherwise, false.
    /// </value>
    public override bool IsDirty
    {
        get
        {
            // Compares each current field with its persisted twin. Strings compare by value with
            // !=, so assigning an equal string does not make the row dirty. Example: load Name "A"
            // and set "B", and this is true; set it back to "A" and it is false again.
            return _currentSearchCriteriaId != _persistedSearchCriteriaId ||
                   _currentName != _persistedName ||
                   _currentTextId != _persistedTextId ||
                   _currentOwnerType != _persistedOwnerType ||
                   _currentOwnerTable != _persistedOwnerTable ||
                   _currentOwnerId != _persistedOwnerId ||
                   _currentRegistered != _persistedRegistered ||
                   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                   _currentUpdated != _persistedUpdated ||
                   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                   _currentUpdatedCount != _persistedUpdatedCount ||
                   _currentOwnerName != _persistedOwnerName ||
                   _currentOwnerGuiName != _persistedOwnerGuiName ||
                   _currentDisplayName != _persistedDisplayName;
        }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            // For a new row every column is sent, including the current id. For an existing row,
            // only columns whose current value differs from the persisted one are sent. Example: a
            // loaded row where only DisplayName changed yields a single pair, DisplayName.
            ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
            if (IsNew)
            {
                fieldValuePairs[_tableInfo.SearchCriteriaId] = S.Parameter(_currentSearchCriteriaId);
                fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
                // The short columns OwnerType, OwnerTable and UpdatedCount are the only ones built
                // with the two-argument S.Parameter overload, in both branches.
                fieldValuePairs[_tableInfo.OwnerType] = S.Parameter(_currentOwnerType, true);
                fieldValuePairs[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                fieldValuePairs[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
                fieldValuePairs[_tableInfo.OwnerGuiName] = S.Parameter(_currentOwnerGuiName);
                fieldValuePairs[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
            }
            else
            {
                // An update is keyed by the unchanged id, so a current id that differs from the
                // persisted one is refused here. Rows given a new id by SetRowAsNew never reach
                // this branch, because their persisted id is 0 and they count as new.
                if (_currentSearchCriteriaId != _persistedSearchCriteriaId)
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. SearchCriteria.SearchCriteriaId) should be the same for an SQL UPDATE command!", true);

                if (_currentName != _persistedName)
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                if (_currentTextId != _persistedTextId)
                    fieldValuePairs[_tableInfo.TextId] = S.Parameter(_currentTextId);
                if (_currentOwnerType != _persistedOwnerType)
                    fieldValuePairs[_tableInfo.OwnerType] = S.Parameter(_currentOwnerType, true);
                if (_currentOwnerTable != _persistedOwnerTable)
                    fieldValuePairs[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                if (_currentOwnerId != _persistedOwnerId)
                    fieldValuePairs[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
                if (_currentRegistered != _persistedRegistered)
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                if (_currentOwnerName != _persistedOwnerName)
                    fieldValuePairs[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
                if (_currentOwnerGuiName != _persistedOwnerGuiName)
                    fieldValuePairs[_tableInfo.OwnerGuiName] = S.Parameter(_currentOwnerGuiName);
                if (_currentDisplayName != _persistedDisplayName)
                    fieldValuePairs[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
            }
            // For an existing row with no changes, the collection is empty.
            return fieldValuePairs;
        }
    }

    /// <summary>
    /// The unique SearchCriteria id
    /// </summary>
    public virtual int SearchCriteriaId
    {
        // Read-only here. The id changes only through SetPrimaryKey, an index's UpdateRow,
        // SetRowAsNew, OnLoad via Reset, or Validate.
        get { return _currentSearchCriteriaId; }
    }

    /// <summary>
    /// The name of the search criteria
    /// </summary>
    public virtual string Name
    {
        get { return _currentName; }
        // All setters follow one pattern: assign only when the value differs. Dirtiness is not
        // tracked here but recomputed by IsDirty from the persisted copy. A null string is stored
        // as given.
        set
        {
            if (_currentName != value)
                _currentName = value;
        }
    }

    /// <summary>
    /// Reference to TextBlob RowId for search query text
    /// </summary>
    public virtual int TextId
    {
        // Holds an id number only; nothing in this class loads or checks what it refers to.
        get { return _currentTextId; }
        set
        {
            if (_currentTextId != value)
                _currentTextId = value;
        }
    }

    /// <summary>
    /// OwnerType and OwnerTable are short columns. Setting them through the indexer needs a boxed
    /// short, and a boxed int throws InvalidCastException.
    /// </summary>
    public virtual short OwnerType
    {
        get { return _currentOwnerType; }
        set
        {
            if (_currentOwnerType != value)
                _currentOwnerType = value;
        }
    }

    public virtual short OwnerTable
    {
        get { return _currentOwnerTable; }
        set
        {
            if (_currentOwnerTable != value)
                _currentOwnerTable = value;
        }
    }

    public virtual int OwnerId
    {
        get { return _currentOwnerId; }
        set
        {
            if (_currentOwnerId != value)
                _currentOwnerId = value;
        }
    }

    /// <summary>
    /// Registered and Updated are plain stored values; nothing in this class sets them
    /// automatically.
    /// </summary>
    public virtual DateTime Registered
    {
        get { return _currentRegistered; }
        set
        {
            if (_currentRegistered != value)
                _currentRegistered = value;
        }
    }

    /// <summary>
    /// ID of the associate that created the row
    /// </summary>
    public virtual int RegisteredAssociateId
    {
        get { return _currentRegisteredAssociateId; }
        set
        {
            if (_currentRegisteredAssociateId != value)
                _currentRegisteredAssociateId = value;
        }
    }

    /// <summary>
    /// Timestamp updated on each update
    /// </summary>
    public virtual DateTime Updated
    {
        get { return _currentUpdated; }
        set
        {
            if (_currentUpdated != value)
                _currentUpdated = value;
        }
    }

    /// <summary>
    /// ID of the associate updated the timestamp
    /// </summary>
    public virtual int UpdatedAssociateId
    {
        get { return _currentUpdatedAssociateId; }
        set
        {
            if (_currentUpdatedAssociateId != value)
                _currentUpdatedAssociateId = value;
        }
    }

    /// <summary>
    /// Usage count
    /// </summary>
    public virtual short UpdatedCount
    {
        // Nothing in this class increments this count, so it changes only when set.
        get { return _currentUpdatedCount; }
        set
        {
            if (_currentUpdatedCount != value)
                _currentUpdatedCount = value;
        }
    }

    /// <summary>
    /// Name of object (computer, person etc) that created this SearchCriteria
    /// </summary>
    public virtual string OwnerName
    {
        get { return _currentOwnerName; }
        set
        {
            if (_currentOwnerName != value)
                _currentOwnerName = value;
        }
    }

    /// <summary>
    /// Name of object (computer, person etc) that created this SearchCriteria as shown in GUI
    /// </summary>
    public virtual string OwnerGuiName
    {
        get { return _currentOwnerGuiName; }
        set
        {
            if (_currentOwnerGuiName != value)
                _currentOwnerGuiName = value;
        }
    }

    /// <summary>
    /// Name of search criteria shown in GUI
    /// </summary>
    public virtual string DisplayName
    {
        get { return _currentDisplayName; }
        set
        {
            if (_currentDisplayName != value)
                _currentDisplayName = value;
        }
    }

    /// <summary>
    /// Looks up a field by name after lowercasing it with the invariant culture and removing
    /// underscores. "Owner_Gui_Name", "OWNERGUINAME" and "ownerGuiName" therefore all reach the
    /// same case. A null name throws NullReferenceException from ToLowerInvariant.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriteriaid": return SearchCriteriaId;
                case "name": return Name;
                case "textid": return TextId;
                case "ownertype": return OwnerType;
                case "ownertable": return OwnerTable;
                case "ownerid": return OwnerId;
                case "registered": return Registered;
                case "registeredassociateid": return RegisteredAssociateId;
                case "updated": return Updated;
                case "updatedassociateid": return UpdatedAssociateId;
                case "updatedcount": return UpdatedCount;
                case "ownername": return OwnerName;
                case "ownerguiname": return OwnerGuiName;
                case "displayname": return DisplayName;
                default:
                    // Unknown names throw ArgumentException rather than returning null.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        set
        {
            // The setter goes through the typed properties, so a value must be boxed as the exact
            // column type. (short)value unboxes only a boxed short. A null value is stored for
            // string fields but throws for value-type fields.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriteriaid":
                    // The primary key cannot be set by name; it changes only through
                    // SetPrimaryKey, an index or SetRowAsNew.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value; return;
                case "textid": TextId = (int)value; return;
                case "ownertype": OwnerType = (short)value; return;
                case "ownertable": OwnerTable = (short)value; return;
                case "ownerid": OwnerId = (int)value; return;
                case "registered": Registered = (DateTime)value; return;
                case "registeredassociateid": RegisteredAssociateId = (int)value; return;
                case "updated": Updated = (DateTime)value; return;
                case "updatedassociateid": UpdatedAssociateId = (int)value; return;
                case "updatedcount": UpdatedCount = (short)value; return;
                case "ownername": OwnerName = (string)value; return;
                case "ownerguiname": OwnerGuiName = (string)value; return;
                case "displayname": DisplayName = (string)value; return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Base-class hook with the same name normalization, casts and primary key refusal as the
    /// indexer setter.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "searchcriteriaid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name": Name = (string)value; return;
            case "textid": TextId = (int)value; return;
            case "ownertype": OwnerType = (short)value; return;
            case "ownertable": OwnerTable = (short)value; return;
            case "ownerid": OwnerId = (int)value; return;
            case "registered": Registered = (DateTime)value; return;
            case "registeredassociateid": RegisteredAssociateId = (int)value; return;
            case "updated": Updated = (DateTime)value; return;
            case "updatedassociateid": UpdatedAssociateId = (int)value; return;
            case "updatedcount": UpdatedCount = (short)value; return;
            case "ownername": OwnerName = (string)value; return;
            case "ownerguiname": OwnerGuiName = (string)value; return;
            case "displayname": DisplayName = (string)value; return;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns null for a field of another table. For a loaded row, the field's table info must be
    /// this very instance; for a new row, IsSameTable decides instead. Within the table, each
    /// column returns its persisted value if the read right allows it. Otherwise it returns the
    /// type's empty value (0, (short)0, DateTime.MinValue or string.Empty), so a hidden value
    /// cannot be told from an empty one.
    /// </summary>
    public override object? GetPersistedFieldValue(FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew)
            ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriteriaid":
                    // The object cast gives the conditional the type object, so an int or string
                    // is boxed as is. The short cases need no cast because both branches are short
                    // and box as short.
                    return _sentries.FieldRight(_tableInfo.SearchCriteriaId).CanDo(EFieldRight.Read) ? (object)_persistedSearchCriteriaId : 0;
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : string.Empty;
                case "textid":
                    return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read) ? (object)_persistedTextId : 0;
                case "ownertype":
                    return _sentries.FieldRight(_tableInfo.OwnerType).CanDo(EFieldRight.Read) ? _persistedOwnerType : (short)0;
                case "ownertable":
                    return _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read) ? _persistedOwnerTable : (short)0;
                case "ownerid":
                    return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read) ? (object)_persistedOwnerId : 0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                case "ownername":
                    return _sentries.FieldRight(_tableInfo.OwnerName).CanDo(EFieldRight.Read) ? (object)_persistedOwnerName : string.Empty;
                case "ownerguiname":
                    return _sentries.FieldRight(_tableInfo.OwnerGuiName).CanDo(EFieldRight.Read) ? (object)_persistedOwnerGuiName : string.Empty;
                case "displayname":
                    return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? (object)_persistedDisplayName : string.Empty;
                default:
                    // A field of this table with an unrecognized name throws, unlike in
                    // IsPersistedFieldValueKnown, which returns false.
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Uses the same table test and name normalization as GetPersistedFieldValue and answers
    /// whether the read right allows the persisted value. An unknown name or a field of another
    /// table gives false.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew)
            ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriteriaid": return _sentries.FieldRight(_tableInfo.SearchCriteriaId).CanDo(EFieldRight.Read);
                case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                case "textid": return _sentries.FieldRight(_tableInfo.TextId).CanDo(EFieldRight.Read);
                case "ownertype": return _sentries.FieldRight(_tableInfo.OwnerType).CanDo(EFieldRight.Read);
                case "ownertable": return _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read);
                case "ownerid": return _sentries.FieldRight(_tableInfo.OwnerId).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                case "ownername": return _sentries.FieldRight(_tableInfo.OwnerName).CanDo(EFieldRight.Read);
                case "ownerguiname": return _sentries.FieldRight(_tableInfo.OwnerGuiName).CanDo(EFieldRight.Read);
                case "displayname": return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
            }
        }
        return false;
    }

    /// <summary>
    /// Copies each persisted value back to its current twin and discards edits, after which IsDirty
    /// is false. OnLoad calls it last so that a freshly loaded row starts clean.
    /// </summary>
    protected override void Reset()
    {
        _currentSearchCriteriaId = _persistedSearchCriteriaId;
        _currentName = _persistedName;
        _currentTextId = _persistedTextId;
        _currentOwnerType = _persistedOwnerType;
        _currentOwnerTable = _persistedOwnerTable;
        _currentOwnerId = _persistedOwnerId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentOwnerName = _persistedOwnerName;
        _currentOwnerGuiName = _persistedOwnerGuiName;
        _currentDisplayName = _persistedDisplayName;
    }

    /// <summary>
    /// Switches the table info first, because every column lookup below uses it. It then reads each
    /// column into the persisted fields and mirrors them into the current fields via Reset.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        _tableInfo = (SearchCriteriaTableInfo)tableInfo;
        // Each value is unboxed to the exact column type. A database null or a differently typed
        // value in any column throws, so every column must be non-null and of that type.
        _persistedSearchCriteriaId = (int)reader[_tableInfo.SearchCriteriaId]!;
        _persistedName = (string)reader[_tableInfo.Name]!;
        _persistedTextId = (int)reader[_tableInfo.TextId]!;
        _persistedOwnerType = (short)reader[_tableInfo.OwnerType]!;
        _persistedOwnerTable = (short)reader[_tableInfo.OwnerTable]!;
        _persistedOwnerId = (int)reader[_tableInfo.OwnerId]!;
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered]!;
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId]!;
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated]!;
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId]!;
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount]!;
        _persistedOwnerName = (string)reader[_tableInfo.OwnerName]!;
        _persistedOwnerGuiName = (string)reader[_tableInfo.OwnerGuiName]!;
        _persistedDisplayName = (string)reader[_tableInfo.DisplayName]!;
        Reset();
    }

    /// <summary>
    /// Sets only the current id. The persisted id stays unchanged until OnSavedAsync copies it
    /// after a successful insert, so IsNew remains true until then.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentSearchCriteriaId = primaryKey;
    }

    /// <summary>
    /// Only forwards to the base class.
    /// </summary>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// After a successful insert or update, the current values become the persisted ones, so IsNew
    /// and IsDirty turn false and the next save sends only later edits. On failure, or for other
    /// SQL types, nothing is copied and the pending differences remain. The base handler runs after
    /// the copy, so it sees the row already synchronized.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
                _persistedSearchCriteriaId = _currentSearchCriteriaId;
                _persistedName = _currentName;
                _persistedTextId = _currentTextId;
                _persistedOwnerType = _currentOwnerType;
                _persistedOwnerTable = _currentOwnerTable;
                _persistedOwnerId = _currentOwnerId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedOwnerName = _currentOwnerName;
                _persistedOwnerGuiName = _currentOwnerGuiName;
                _persistedDisplayName = _currentDisplayName;
            }
        }
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Validate the values in the row and modify to a legal value if possible.
    /// A warning and/or data losss error is generated is rowValidator if it has been enabled.
    /// </summary>
    /// <param name="rowValidator">Object with the parameters controling the validation.</param>
    public override void Validate(RowValidator rowValidator)
    {
        // Passes each current field, the key included, by reference, so the validator can replace
        // a value in place. Persisted fields are untouched, so any correction makes the row dirty.
        rowValidator.ValidateField(ref _currentSearchCriteriaId, _tableInfo.SearchCriteriaId);
        rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
        rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
        rowValidator.ValidateField(ref _currentOwnerType, _tableInfo.OwnerType);
        rowValidator.ValidateField(ref _currentOwnerTable, _tableInfo.OwnerTable);
        rowValidator.ValidateField(ref _currentOwnerId, _tableInfo.OwnerId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        rowValidator.ValidateField(ref _currentOwnerName, _tableInfo.OwnerName);
        rowValidator.ValidateField(ref _currentOwnerGuiName, _tableInfo.OwnerGuiName);
        rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName);
    }

    [ExcludeFromCodeCoverage]
    public abstract partial class SearchCriteriaRowIdxBase : IdxBase<SearchCriteriaTableInfo>
    {
        /// <summary>
        /// Converting an index to a row runs a synchronous load through ToSearchCriteriaRow. A
        /// plain assignment such as SearchCriteriaRow r = new IdxSearchCriteriaId(5) therefore
        /// performs the load.
        /// </summary>
        public static implicit operator SearchCriteriaRow(SearchCriteriaRowIdxBase pThis)
        {
            return pThis.ToSearchCriteriaRow();
        }

        /// <summary>
        /// Likewise, converting to a collection synchronously loads a SearchCriteriaRows built
        /// around this index.
        /// </summary>
        public static implicit operator SearchCriteriaRows(SearchCriteriaRowIdxBase pThis)
        {
            return pThis.ToSearchCriteriaRows();
        }

        /// <summary>
        /// Every index gets its table info from TablesInfo.GetSearchCriteriaTableInfo().
        /// </summary>
        protected SearchCriteriaRowIdxBase() : base(TablesInfo.GetSearchCriteriaTableInfo()) { }

        [Obsolete("Use the inherited TableInfo property instead.")]
        public SearchCriteriaTableInfo SearchCriteriaTableInfo => this.TableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriteriaRow> ToSearchCriteriaRowAsync(CancellationToken cancellationToken = default)
        {
            // Overloads without a handler pass null, so the handler stays optional down to the
            // load call.
            return await ToSearchCriteriaRowAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriteriaRow> ToSearchCriteriaRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
        {
            // The row is made through ClassFactory with this index as argument, matching the row
            // constructor that takes an index, and is then loaded with the optional handler.
            SearchCriteriaRow row = (SearchCriteriaRow)ClassFactory.Create(typeof(SearchCriteriaRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriteriaRows> ToSearchCriteriaRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToSearchCriteriaRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriteriaRows> ToSearchCriteriaRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is constructed around this index and then filled by RowsLoadAsync
            // with the optional handler factory.
            SearchCriteriaRows rows = new(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        public SearchCriteriaRow ToSearchCriteriaRow()
        {
            return ToSearchCriteriaRow(null);
        }

        /// <summary>
        /// Same steps as ToSearchCriteriaRowAsync, but using the blocking RowLoad.
        /// </summary>
        public SearchCriteriaRow ToSearchCriteriaRow(ITableRowLoadHandler? handler)
        {
            SearchCriteriaRow row = (SearchCriteriaRow)ClassFactory.Create(typeof(SearchCriteriaRow), this);
            row.RowLoad(handler);
            return row;
        }

        public SearchCriteriaRows ToSearchCriteriaRows()
        {
            return ToSearchCriteriaRows(null);
        }

        public SearchCriteriaRows ToSearchCriteriaRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
        {
            SearchCriteriaRows rows = new(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    /// <summary>
    /// Abstract layer between the index base and the concrete indexes; it adds no members.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SearchCriteriaRowIdx : SearchCriteriaRowIdxBase
    {
        protected SearchCriteriaRowIdx()
        {
        }
    }

    /// <summary>
    /// Index that selects one row by its primary key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxSearchCriteriaId : SearchCriteriaRowIdx
    {
        /// <summary>
        /// Id to match, also copied into a row by UpdateRow.
        /// </summary>
        int _searchCriteriaId;

        public IdxSearchCriteriaId(int searchCriteriaId)
        {
            _searchCriteriaId = searchCriteriaId;
        }

        /// <summary>
        /// Copies the index's id into the row's current id, writing the protected field directly
        /// because this class is nested in SearchCriteriaRow; the persisted id is left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
            row._currentSearchCriteriaId = _searchCriteriaId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            // The restriction is SearchCriteriaId equal to the parameterized id. Example: id 5
            // compares SearchCriteriaId with 5, sent as a parameter.
            get { return TableInfo.SearchCriteriaId.Equal(S.Parameter(_searchCriteriaId)); }
        }
    }

    /// <summary>
    /// Index whose restriction and ordering are built by the caller before loading.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SearchCriteriaRowIdx
    {
        /// <summary>
        /// Null until it is set or combined; InnerRestriction hands it to the base class as is.
        /// </summary>
        Restriction? _restriction;
        OrderBy _orderBy;

        public CustomSearch()
        {
            // The ordering object is created once here and exposed without a setter, so callers
            // add ordering to this instance.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no key to copy into the row, so this does nothing.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        { }

        protected override Restriction? InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction? Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Combines with AND in call order; the first call on an empty search just stores the
        /// argument. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) leaves
        /// a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Same as RestrictionAnd but with OR. Assigning Restriction directly replaces everything
        /// combined so far.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

}
