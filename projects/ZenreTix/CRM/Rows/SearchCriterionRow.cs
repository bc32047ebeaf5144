/*
 * Holds one search criterion record as two parallel sets of fields: the values last read from or
 * written to the database, and the values being edited. Loading fills the persisted set from a
 * reader and then copies it into the current set. Property and indexer writes change only the
 * current set. IsDirty and InnerFieldValuePairs compare the two sets to decide what an INSERT or
 * UPDATE sends, and a successful save copies current back to persisted. IsNew rests entirely on
 * the persisted key being zero, and the nested index classes find rows by key or by a free
 * restriction with ordering.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ClassFactory = ZenreTix.Factory.ClassFactory;

namespace ZenreTix.CRM.Rows;
using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it

using ZenreTix.CRM.Data;
using Data = ZenreTix.Data;

[ExcludeFromCodeCoverage]
public partial class SearchCriterionRow : TableRowBase
{
    #region Members

    /// <summary>
    /// Column descriptors used for every reader lookup, write parameter and rights check. The
    /// constructor sets it from the index or from the shared table info, and OnLoad replaces it
    /// with whatever table info the load used.
    /// </summary>
    private SearchCriterionTableInfo _tableInfo;

    /// <summary>
    /// Values as last loaded or saved. They change only in OnLoad, SetRowAsNew and a successful
    /// OnSavedAsync, so they are the baseline that IsDirty and the UPDATE column list compare
    /// against. A zero key here is what makes IsNew true.
    /// </summary>
    protected int _persistedSearchCriterionId;
    protected int _persistedSearchCriteriaGroupId;
    protected int _persistedCriterionId;
    protected int _persistedExtraId;
    protected int _persistedUdefIdentity;
    protected short _persistedOperatorId;
    protected short _persistedLinkType;
    protected short _persistedActive;
    protected short _persistedRank;
    /// <summary>
    /// Starts at DateTime.MinValue like its current twin, so a freshly created row compares equal
    /// on this column and does not count as dirty.
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    /// <summary>
    /// Strings start empty on both sides rather than null, so a new row compares equal and
    /// ToString's empty checks skip them until a value is set.
    /// </summary>
    protected string _persistedColumnName = string.Empty;
    protected string _persistedOperatorName = string.Empty;
    protected int _persistedUniqueKey;
    protected short _persistedParenthesis;

    /// <summary>
    /// Values being edited. Property setters, the indexer and InternalSetValue write here, and
    /// Reset overwrites them from the persisted set. The initial values mirror the persisted ones,
    /// so a row straight from CreateNew is clean.
    /// </summary>
    protected int _currentSearchCriterionId;
    protected int _currentSearchCriteriaGroupId;
    protected int _currentCriterionId;
    protected int _currentExtraId;
    protected int _currentUdefIdentity;
    protected short _currentOperatorId;
    protected short _currentLinkType;
    protected short _currentActive;
    protected short _currentRank;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    protected string _currentColumnName = string.Empty;
    protected string _currentOperatorName = string.Empty;
    protected int _currentUniqueKey;
    protected short _currentParenthesis;

    #endregion

    #region Database column mapping

    /// <summary>
    /// Gives name-based access to every column. The name is lowercased and stripped of underscores
    /// before matching, so "Search_Criterion_Id", "SEARCHCRITERIONID" and "searchCriterionId" all
    /// reach the same case. Reads return the current value, boxed as the column's own type.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            // A null name fails here on ToLowerInvariant before any case is tried.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriterionid":
                    return SearchCriterionId;
                case "searchcriteriagroupid":
                    return SearchCriteriaGroupId;
                case "criterionid":
                    return CriterionId;
                case "extraid":
                    return ExtraId;
                case "udefidentity":
                    return UdefIdentity;
                case "operatorid":
                    return OperatorId;
                case "linktype":
                    return LinkType;
                case "active":
                    return Active;
                case "rank":
                    return Rank;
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
                case "columnname":
                    return ColumnName;
                case "operatorname":
                    return OperatorName;
                case "uniquekey":
                    return UniqueKey;
                case "parenthesis":
                    return Parenthesis;
                default:
                    // Unknown names throw rather than return null, so a misspelt column surfaces
                    // at once instead of reading as an empty value.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        // Writes go through the public properties, so they land in the current set only and the
        // persisted baseline is kept for IsDirty and the UPDATE column list.
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriterionid":
                    // The key cannot be set by name. On an existing row InnerFieldValuePairs
                    // refuses an UPDATE whose current key differs from the persisted one, and keys
                    // arrive through SetPrimaryKey or an index's UpdateRow instead.
                    throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "searchcriteriagroupid":
                    // The casts unbox, so value must be boxed as exactly the column type. A boxed
                    // long for an int column throws InvalidCastException, and a null for any
                    // value-type column throws NullReferenceException.
                    SearchCriteriaGroupId = (int)value;
                    break;
                case "criterionid":
                    CriterionId = (int)value;
                    break;
                case "extraid":
                    ExtraId = (int)value;
                    break;
                case "udefidentity":
                    UdefIdentity = (int)value;
                    break;
                case "operatorid":
                    OperatorId = (short)value;
                    break;
                case "linktype":
                    LinkType = (short)value;
                    break;
                case "active":
                    Active = (short)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                case "columnname":
                    // The string casts accept null, which is then stored as the current value.
                    ColumnName = (string)value;
                    break;
                case "operatorname":
                    OperatorName = (string)value;
                    break;
                case "uniquekey":
                    UniqueKey = (int)value;
                    break;
                case "parenthesis":
                    Parenthesis = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Follows the same name matching, key refusal and unboxing rules as the indexer setter, and
    /// also routes through the public properties.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "searchcriterionid":
                throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "searchcriteriagroupid":
                SearchCriteriaGroupId = (int)value;
                break;
            case "criterionid":
                CriterionId = (int)value;
                break;
            case "extraid":
                ExtraId = (int)value;
                break;
            case "udefidentity":
                UdefIdentity = (int)value;
                break;
            case "operatorid":
                OperatorId = (short)value;
                break;
            case "linktype":
                LinkType = (short)value;
                break;
            case "active":
                Active = (short)value;
                break;
            case "rank":
                Rank = (short)value;
                break;
            case "registered":
                Registered = (DateTime)value;
                break;
            case "registeredassociateid":
                RegisteredAssociateId = (int)value;
                break;
            case "updated":
                Updated = (DateTime)value;
                break;
            case "updatedassociateid":
                UpdatedAssociateId = (int)value;
                break;
            case "updatedcount":
                UpdatedCount = (short)value;
                break;
            case "columnname":
                ColumnName = (string)value;
                break;
            case "operatorname":
                OperatorName = (string)value;
                break;
            case "uniquekey":
                UniqueKey = (int)value;
                break;
            case "parenthesis":
                Parenthesis = (short)value;
                break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the value last loaded or saved for a column. It returns null when the field does not
    /// belong to this row's table in the way the check below requires.
    /// </summary>
    public override object GetPersistedFieldValue(Data.SQL.FieldInfo field)
    {
        // For a stored row the field must come from this exact TableInfo instance. For a new row,
        // any table info that IsSameTable accepts is allowed. Every other field falls through to
        // the null at the end.
        if ((field.Parent == TableInfo && IsNew == false) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew == true))
        {
            // Names are matched on field.Name rather than on the FieldInfo instance, using the
            // same lowercasing and underscore removal as the indexer.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriterionid":
                    // Without read right on the column, the type's default is returned in place of
                    // the stored value. A caller cannot tell a hidden zero from a real zero here;
                    // IsPersistedFieldValueKnown answers that.
                    return _sentries.FieldRight(_tableInfo.SearchCriterionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedSearchCriterionId
                        : 0;
                case "searchcriteriagroupid":
                    return _sentries.FieldRight(_tableInfo.SearchCriteriaGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedSearchCriteriaGroupId
                        : 0;
                case "criterionid":
                    return _sentries.FieldRight(_tableInfo.CriterionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedCriterionId
                        : 0;
                case "extraid":
                    return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedExtraId
                        : 0;
                case "udefidentity":
                    return _sentries.FieldRight(_tableInfo.UdefIdentity).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedUdefIdentity
                        : 0;
                case "operatorid":
                    return _sentries.FieldRight(_tableInfo.OperatorId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedOperatorId
                        : (short)0;
                case "linktype":
                    return _sentries.FieldRight(_tableInfo.LinkType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedLinkType
                        : (short)0;
                case "active":
                    return _sentries.FieldRight(_tableInfo.Active).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedActive
                        : (short)0;
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedRank
                        : (short)0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedRegistered
                        : DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedRegisteredAssociateId
                        : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedUpdated
                        : DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedUpdatedAssociateId
                        : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedUpdatedCount
                        : (short)0;
                case "columnname":
                    return _sentries.FieldRight(_tableInfo.ColumnName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedColumnName
                        : string.Empty;
                case "operatorname":
                    return _sentries.FieldRight(_tableInfo.OperatorName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedOperatorName
                        : string.Empty;
                case "uniquekey":
                    return _sentries.FieldRight(_tableInfo.UniqueKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedUniqueKey
                        : 0;
                case "parenthesis":
                    return _sentries.FieldRight(_tableInfo.Parenthesis).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true
                        ? _persistedParenthesis
                        : (short)0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        return null;
    }

    /// <summary>
    /// Reports whether GetPersistedFieldValue would hand back a real value. It is true only when
    /// the table check passes and read right on the column is granted.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(Data.SQL.FieldInfo field)
    {
        if ((field.Parent == TableInfo && IsNew == false) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew == true))
        {
            // Uses the same name normalisation as the other lookups, so every column name accepted
            // there is recognised here too.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriterionid":
                    return _sentries.FieldRight(_tableInfo.SearchCriterionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "searchcriteriagroupid":
                    return _sentries.FieldRight(_tableInfo.SearchCriteriaGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "criterionid":
                    return _sentries.FieldRight(_tableInfo.CriterionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "extraid":
                    return _sentries.FieldRight(_tableInfo.ExtraId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "udefidentity":
                    return _sentries.FieldRight(_tableInfo.UdefIdentity).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "operatorid":
                    return _sentries.FieldRight(_tableInfo.OperatorId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "linktype":
                    return _sentries.FieldRight(_tableInfo.LinkType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "active":
                    return _sentries.FieldRight(_tableInfo.Active).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "columnname":
                    return _sentries.FieldRight(_tableInfo.ColumnName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "operatorname":
                    return _sentries.FieldRight(_tableInfo.OperatorName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "uniquekey":
                    return _sentries.FieldRight(_tableInfo.UniqueKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "parenthesis":
                    return _sentries.FieldRight(_tableInfo.Parenthesis).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
            }
        }
        // Reached both for a field from another table and for a name that no case matches. Unlike
        // GetPersistedFieldValue, an unknown column gives false instead of an exception.
        return false;
    }
    #endregion

    #region Helper constructors, destructors

    /// <summary>
    /// A row built from an index takes the index's table info, so its later lookups use the same
    /// descriptors as the query. Without an index, the shared search criterion table info is used.
    /// </summary>
    protected internal SearchCriterionRow(SearchCriterionRowIdxBase? idx) : base(idx)
    {
        if (idx != null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = Data.TablesInfo.GetSearchCriterionTableInfo();
    }

    public static SearchCriterionRow CreateNew()
    {
        // The cast throws InvalidCastException if ClassFactory returns anything that is not a
        // SearchCriterionRow.
        return (SearchCriterionRow)ClassFactory.Create(typeof(SearchCriterionRow));
    }

    /// <summary>
    /// Builds a row from the reader's current record. When the key column reads as null, the row is
    /// returned unloaded: still new, with every field at its default.
    /// </summary>
    public static SearchCriterionRow GetFromReader(Data.SoDataReader reader, SearchCriterionTableInfo tableInfo)
    {
        var obj = CreateNew();

        if (reader[tableInfo.SearchCriterionId] != null)
        {
            // Load receives the caller's table info, and OnLoad then adopts it as _tableInfo, so
            // later lookups use the same descriptors as the read.
            obj.Load(reader, tableInfo);
        }

        return obj;
    }

    /// <summary>
    /// Runs the caller's custom restriction and order to load one row. The attribute asks
    /// Zomp.SyncMethodGenerator for a synchronous GetFromCustomSearch alongside this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<SearchCriterionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSearchCriterionRowAsync(cancellationToken);
    }

    /// <summary>
    /// Wraps the key in an IdxSearchCriterionId, whose restriction matches the key column for
    /// equality, and loads one row from it.
    /// </summary>
    public static async Task<SearchCriterionRow> GetFromIdxSearchCriterionIdAsync(int searchCriterionId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxSearchCriterionId(searchCriterionId);
        return await idx.ToSearchCriterionRowAsync(cancellationToken);
    }
    #endregion

    #region Properties get

    /// <summary>
    /// Both properties return the same object. This one satisfies the base type, and the next gives
    /// callers the typed column descriptors.
    /// </summary>
    public override Data.SQL.TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    public SearchCriterionTableInfo SearchCriterionTableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Hands this row and the chosen strategy to RowDefaulter, so any defaults land through
    /// whatever that class writes into the row.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Builds a short label for debugging. A loaded, unchanged row with key 42, column name "Name"
    /// and an empty operator name gives "SearchCriterion (42) Name, ", keeping the trailing comma
    /// and space. The key shown is the current one, so a row after SetRowAsNew shows (-1).
    /// </summary>
    public override string ToString()
    {
        var str = "SearchCriterion ";
        if (IsNew == true) str += "[New] ";
        if (IsDirty == true) str += "[Dirty] ";
        str += "(" + SearchCriterionId.ToString() + ") ";
        if (_currentColumnName != string.Empty)
        {
            str += _currentColumnName + ", ";
        }
        if (_currentOperatorName != string.Empty)
        {
            str += _currentOperatorName + ", ";
        }
        return str;
    }

    protected override Data.SQL.Parameter InnerPrimaryKeyValue
    {
        // Uses the current key, so after SetPrimaryKey it already reflects the new id while the
        // persisted key is still zero. Convert.ToInt32 returns an int unchanged.
        get { return Data.S.Parameter(Convert.ToInt32(_currentSearchCriterionId)); }
    }

    protected override Data.SQL.FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.SearchCriterionId; }
    }

    /// <summary>
    /// A row stays new after SetPrimaryKey until OnSavedAsync copies the key across, because only
    /// the persisted key is consulted.
    /// </summary>
    public override bool IsNew
    {
        get { return _persistedSearchCriterionId == 0; }
    }

    /// <summary>
    /// Zeroes the persisted key so IsNew becomes true, and sets the current key to -1. Because -1
    /// differs from 0, IsDirty is also true. Other fields keep their values and will all go out in
    /// the next INSERT.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedSearchCriterionId = 0;
        _currentSearchCriterionId = -1;
    }

    public override bool IsDirty
    {
        get
        {
            // True when any current field differs from its persisted twin. Strings compare by
            // value with !=, so an equal string held in a different instance does not count as a
            // change.
            return _currentSearchCriterionId != _persistedSearchCriterionId
                || _currentSearchCriteriaGroupId != _persistedSearchCriteriaGroupId
                || _currentCriterionId != _persistedCriterionId
                || _currentExtraId != _persistedExtraId
                || _currentUdefIdentity != _persistedUdefIdentity
                || _currentOperatorId != _persistedOperatorId
                || _currentLinkType != _persistedLinkType
                || _currentActive != _persistedActive
                || _currentRank != _persistedRank
                || _currentRegistered != _persistedRegistered
                || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                || _currentUpdated != _persistedUpdated
                || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                || _currentUpdatedCount != _persistedUpdatedCount
                || _currentColumnName != _persistedColumnName
                || _currentOperatorName != _persistedOperatorName
                || _currentUniqueKey != _persistedUniqueKey
                || _currentParenthesis != _persistedParenthesis
                ;
        }
    }

    /// <summary>
    /// Builds the column-to-value set for the next write: every column for a new row, and only the
    /// changed columns for an existing one.
    /// </summary>
    protected override Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            // A new row sends all eighteen columns, including the current key whatever its value.
            // The short columns pass an extra true argument that the int, date and string columns
            // do not.
            var parameterCol = new Data.SQL.ArgumentParameterCollection(); if (IsNew == true)
            {
                parameterCol[_tableInfo.SearchCriterionId] = Data.S.Parameter(_currentSearchCriterionId);
                parameterCol[_tableInfo.SearchCriteriaGroupId] = Data.S.Parameter(_currentSearchCriteriaGroupId);
                parameterCol[_tableInfo.CriterionId] = Data.S.Parameter(_currentCriterionId);
                parameterCol[_tableInfo.ExtraId] = Data.S.Parameter(_currentExtraId);
                parameterCol[_tableInfo.UdefIdentity] = Data.S.Parameter(_currentUdefIdentity);
                parameterCol[_tableInfo.OperatorId] = Data.S.Parameter(_currentOperatorId, true);
                parameterCol[_tableInfo.LinkType] = Data.S.Parameter(_currentLinkType, true);
                parameterCol[_tableInfo.Active] = Data.S.Parameter(_currentActive, true);
                parameterCol[_tableInfo.Rank] = Data.S.Parameter(_currentRank, true);
                parameterCol[_tableInfo.Registered] = Data.S.Parameter(_currentRegistered);
                parameterCol[_tableInfo.RegisteredAssociateId] = Data.S.Parameter(_currentRegisteredAssociateId);
                parameterCol[_tableInfo.Updated] = Data.S.Parameter(_currentUpdated);
                parameterCol[_tableInfo.UpdatedAssociateId] = Data.S.Parameter(_currentUpdatedAssociateId);
                parameterCol[_tableInfo.UpdatedCount] = Data.S.Parameter(_currentUpdatedCount, true);
                parameterCol[_tableInfo.ColumnName] = Data.S.Parameter(_currentColumnName);
                parameterCol[_tableInfo.OperatorName] = Data.S.Parameter(_currentOperatorName);
                parameterCol[_tableInfo.UniqueKey] = Data.S.Parameter(_currentUniqueKey);
                parameterCol[_tableInfo.Parenthesis] = Data.S.Parameter(_currentParenthesis, true);
            }
            else
            {
                // An UPDATE is addressed by key, so a changed current key is refused outright
                // rather than sent as a column change.
                if (_currentSearchCriterionId != _persistedSearchCriterionId)
                    throw new Exceptions.SoIllegalOperationException(
                          "The persisted and current primary key (e.g. SearchCriterion.SearchCriterionId) should be the same for an SQL UPDATE command!",
                          true);
                // Each later column is added only when it differs. For example, persisted Rank 2
                // and current Rank 3 with nothing else changed yields a collection holding just
                // Rank, so the UPDATE touches that one column.
                if (_currentSearchCriteriaGroupId != _persistedSearchCriteriaGroupId)
                {
                    parameterCol[_tableInfo.SearchCriteriaGroupId] = Data.S.Parameter(_currentSearchCriteriaGroupId);
                }
                if (_currentCriterionId != _persistedCriterionId)
                {
                    parameterCol[_tableInfo.CriterionId] = Data.S.Parameter(_currentCriterionId);
                }
                if (_currentExtraId != _persistedExtraId)
                {
                    parameterCol[_tableInfo.ExtraId] = Data.S.Parameter(_currentExtraId);
                }
                if (_currentUdefIdentity != _persistedUdefIdentity)
                {
                    parameterCol[_tableInfo.UdefIdentity] = Data.S.Parameter(_currentUdefIdentity);
                }
                if (_currentOperatorId != _persistedOperatorId)
                {
                    parameterCol[_tableInfo.OperatorId] = Data.S.Parameter(_currentOperatorId, true);
                }
                if (_currentLinkType != _persistedLinkType)
                {
                    parameterCol[_tableInfo.LinkType] = Data.S.Parameter(_currentLinkType, true);
                }
                if (_currentActive != _persistedActive)
                {
                    parameterCol[_tableInfo.Active] = Data.S.Parameter(_currentActive, true);
                }
                if (_currentRank != _persistedRank)
                {
                    parameterCol[_tableInfo.Rank] = Data.S.Parameter(_currentRank, true);
                }
                if (_currentRegistered != _persistedRegistered)
                {
                    parameterCol[_tableInfo.Registered] = Data.S.Parameter(_currentRegistered);
                }
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    parameterCol[_tableInfo.RegisteredAssociateId] = Data.S.Parameter(_currentRegisteredAssociateId);
                }
                if (_currentUpdated != _persistedUpdated)
                {
                    parameterCol[_tableInfo.Updated] = Data.S.Parameter(_currentUpdated);
                }
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    parameterCol[_tableInfo.UpdatedAssociateId] = Data.S.Parameter(_currentUpdatedAssociateId);
                }
                if (_currentUpdatedCount != _persistedUpdatedCount)
                {
                    parameterCol[_tableInfo.UpdatedCount] = Data.S.Parameter(_currentUpdatedCount, true);
                }
                if (_currentColumnName != _persistedColumnName)
                {
                    parameterCol[_tableInfo.ColumnName] = Data.S.Parameter(_currentColumnName);
                }
                if (_currentOperatorName != _persistedOperatorName)
                {
                    parameterCol[_tableInfo.OperatorName] = Data.S.Parameter(_currentOperatorName);
                }
                if (_currentUniqueKey != _persistedUniqueKey)
                {
                    parameterCol[_tableInfo.UniqueKey] = Data.S.Parameter(_currentUniqueKey);
                }
                if (_currentParenthesis != _persistedParenthesis)
                {
                    parameterCol[_tableInfo.Parenthesis] = Data.S.Parameter(_currentParenthesis, true);
                }
            }
            // An unchanged existing row yields an empty collection.
            return parameterCol;
        }
    }
    #endregion

    #region Properties set get

    /// <summary>
    /// Read-only. The key changes only through SetPrimaryKey, an index's UpdateRow, OnLoad, Reset
    /// or SetRowAsNew.
    /// </summary>
    public virtual int SearchCriterionId
    {
        get { return _currentSearchCriterionId; }
    }

    /// <summary>
    /// Setters store into the current set only when the value differs. Writing the same value is a
    /// no-op, and whether the row is dirty is decided later by IsDirty, not here.
    /// </summary>
    public virtual int SearchCriteriaGroupId
    {
        get { return _currentSearchCriteriaGroupId; }
        set
        {
            if (_currentSearchCriteriaGroupId != value)
            {
                _currentSearchCriteriaGroupId = value;
            }
        }
    }

    public virtual int CriterionId
    {
        get { return _currentCriterionId; }
        set
        {
            if (_currentCriterionId != value)
            {
                _currentCriterionId = value;
            }
        }
    }

    public virtual int ExtraId
    {
        get { return _currentExtraId; }
        set
        {
            if (_currentExtraId != value)
            {
                _currentExtraId = value;
            }
        }
    }

    public virtual int UdefIdentity
    {
        get { return _currentUdefIdentity; }
        set
        {
            if (_currentUdefIdentity != value)
            {
                _currentUdefIdentity = value;
            }
        }
    }

    public virtual short OperatorId
    {
        get { return _currentOperatorId; }
        set
        {
            if (_currentOperatorId != value)
            {
                _currentOperatorId = value;
            }
        }
    }

    public virtual short LinkType
    {
        get { return _currentLinkType; }
        set
        {
            if (_currentLinkType != value)
            {
                _currentLinkType = value;
            }
        }
    }

    public virtual short Active
    {
        get { return _currentActive; }
        set
        {
            if (_currentActive != value)
            {
                _currentActive = value;
            }
        }
    }

    public virtual short Rank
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

    /// <summary>
    /// Compared with string !=, so assigning an equal string changes nothing.
    /// </summary>
    public virtual string ColumnName
    {
        get { return _currentColumnName; }
        set
        {
            if (_currentColumnName != value)
            {
                _currentColumnName = value;
            }
        }
    }

    public virtual string OperatorName
    {
        get { return _currentOperatorName; }
        set
        {
            if (_currentOperatorName != value)
            {
                _currentOperatorName = value;
            }
        }
    }

    public virtual int UniqueKey
    {
        get { return _currentUniqueKey; }
        set
        {
            if (_currentUniqueKey != value)
            {
                _currentUniqueKey = value;
            }
        }
    }

    public virtual short Parenthesis
    {
        get { return _currentParenthesis; }
        set
        {
            if (_currentParenthesis != value)
            {
                _currentParenthesis = value;
            }
        }
    }
    #endregion

    #region Database interaction methods (virtual)

    /// <summary>
    /// Discards edits by copying every persisted value over its current twin. Afterwards IsDirty is
    /// false and the current key equals the persisted key.
    /// </summary>
    protected override void Reset()
    {
        _currentSearchCriterionId = _persistedSearchCriterionId;
        _currentSearchCriteriaGroupId = _persistedSearchCriteriaGroupId;
        _currentCriterionId = _persistedCriterionId;
        _currentExtraId = _persistedExtraId;
        _currentUdefIdentity = _persistedUdefIdentity;
        _currentOperatorId = _persistedOperatorId;
        _currentLinkType = _persistedLinkType;
        _currentActive = _persistedActive;
        _currentRank = _persistedRank;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentColumnName = _persistedColumnName;
        _currentOperatorName = _persistedOperatorName;
        _currentUniqueKey = _persistedUniqueKey;
        _currentParenthesis = _persistedParenthesis;
    }

    /// <summary>
    /// Reads one record into the persisted set and then mirrors it into the current set, leaving
    /// the row clean and not new unless the stored key is zero.
    /// </summary>
    protected override void OnLoad(Data.SoDataReader reader, Data.SQL.TableInfo tableInfo)
    {
        // The cast requires a SearchCriterionTableInfo. Any other TableInfo throws
        // InvalidCastException before a single field is read.
        _tableInfo = (SearchCriterionTableInfo)tableInfo;

        // Each column is unboxed to its exact field type, so a value boxed as a different type
        // throws InvalidCastException. Fields already read keep their new values, and Reset is not
        // reached.
        _persistedSearchCriterionId = (int)reader[_tableInfo.SearchCriterionId];
        _persistedSearchCriteriaGroupId = (int)reader[_tableInfo.SearchCriteriaGroupId];
        _persistedCriterionId = (int)reader[_tableInfo.CriterionId];
        _persistedExtraId = (int)reader[_tableInfo.ExtraId];
        _persistedUdefIdentity = (int)reader[_tableInfo.UdefIdentity];
        _persistedOperatorId = (short)reader[_tableInfo.OperatorId];
        _persistedLinkType = (short)reader[_tableInfo.LinkType];
        _persistedActive = (short)reader[_tableInfo.Active];
        _persistedRank = (short)reader[_tableInfo.Rank];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
        _persistedColumnName = (string)reader[_tableInfo.ColumnName];
        _persistedOperatorName = (string)reader[_tableInfo.OperatorName];
        _persistedUniqueKey = (int)reader[_tableInfo.UniqueKey];
        _persistedParenthesis = (short)reader[_tableInfo.Parenthesis];
        // Must come last so the current set copies the freshly read values. Without it, IsDirty
        // would report changes against whatever the current set held before.
        Reset();
    }

    /// <summary>
    /// Only the current key changes. The persisted key stays zero, so IsNew stays true until
    /// OnSavedAsync copies the key over after a successful insert.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentSearchCriterionId = primaryKey;
    }

    /// <summary>
    /// Only forwards to the base save. The state copy happens afterwards, in OnSavedAsync.
    /// </summary>
    protected override async Task OnSaveAsync(Data.SQL.BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// After a successful INSERT or UPDATE, copies current to persisted, so the row becomes clean
    /// and, once its key is non-zero, no longer new. A failed save leaves both sets as they were,
    /// so pending changes remain for another attempt.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded == true)
        {
            // Any other SqlType leaves the persisted values untouched even on success.
            if (SqlType == Data.SQL.SqlType.IsInsert || SqlType == Data.SQL.SqlType.IsUpdate)
            {
                _persistedSearchCriterionId = _currentSearchCriterionId;
                _persistedSearchCriteriaGroupId = _currentSearchCriteriaGroupId;
                _persistedCriterionId = _currentCriterionId;
                _persistedExtraId = _currentExtraId;
                _persistedUdefIdentity = _currentUdefIdentity;
                _persistedOperatorId = _currentOperatorId;
                _persistedLinkType = _currentLinkType;
                _persistedActive = _currentActive;
                _persistedRank = _currentRank;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedColumnName = _currentColumnName;
                _persistedOperatorName = _currentOperatorName;
                _persistedUniqueKey = _currentUniqueKey;
                _persistedParenthesis = _currentParenthesis;
            }
        }

        // The base handler runs after the copy, so the row is already clean when it does.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Each current field is passed by ref, so the validator may replace a value in place. The
    /// persisted set is never touched, so a replaced value then counts toward IsDirty and the
    /// UPDATE column list.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentSearchCriterionId, _tableInfo.SearchCriterionId);
        rowValidator.ValidateField(ref _currentSearchCriteriaGroupId, _tableInfo.SearchCriteriaGroupId);
        rowValidator.ValidateField(ref _currentCriterionId, _tableInfo.CriterionId);
        rowValidator.ValidateField(ref _currentExtraId, _tableInfo.ExtraId);
        rowValidator.ValidateField(ref _currentUdefIdentity, _tableInfo.UdefIdentity);
        rowValidator.ValidateField(ref _currentOperatorId, _tableInfo.OperatorId);
        rowValidator.ValidateField(ref _currentLinkType, _tableInfo.LinkType);
        rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);
        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        rowValidator.ValidateField(ref _currentColumnName, _tableInfo.ColumnName);
        rowValidator.ValidateField(ref _currentOperatorName, _tableInfo.OperatorName);
        rowValidator.ValidateField(ref _currentUniqueKey, _tableInfo.UniqueKey);
        rowValidator.ValidateField(ref _currentParenthesis, _tableInfo.Parenthesis);
    }
    #endregion

    #region Nested IDX classes

    [ExcludeFromCodeCoverage]
    public abstract partial class SearchCriterionRowIdxBase : Rows.IdxBase<SearchCriterionTableInfo>
    {
        /// <summary>
        /// Assigning an index to a SearchCriterionRow variable runs the synchronous single-row
        /// load, so a plain assignment reaches the database.
        /// </summary>
        public static implicit operator SearchCriterionRow(SearchCriterionRowIdxBase pThis)
        {
            return pThis.ToSearchCriterionRow();
        }

        /// <summary>
        /// Likewise, assigning to a SearchCriterionRows variable loads the whole matching
        /// collection synchronously.
        /// </summary>
        public static implicit operator SearchCriterionRows(SearchCriterionRowIdxBase pThis)
        {
            return pThis.ToSearchCriterionRows();
        }

        /// <summary>
        /// Every index starts with the shared search criterion table info, which the rows created
        /// from it then adopt in their constructor.
        /// </summary>
        protected SearchCriterionRowIdxBase() : base(Data.TablesInfo.GetSearchCriterionTableInfo())
        {
        }

        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public SearchCriterionTableInfo SearchCriterionTableInfo
        {
            get { return TableInfo; }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriterionRow> ToSearchCriterionRowAsync(CancellationToken cancellationToken = default)
        {
            // The named null argument selects the handler overload.
            return await ToSearchCriterionRowAsync(handler: null, cancellationToken);
        }

        /// <summary>
        /// The row is created with this index as its constructor argument, so it takes the index's
        /// table info, and RowLoadAsync then fills it. The handler may be null, as the shorter
        /// overload passes.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriterionRow> ToSearchCriterionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            var row = (SearchCriterionRow)ClassFactory.Create(typeof(SearchCriterionRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriterionRows> ToSearchCriterionRowsAsync(CancellationToken cancellationToken = default)
        {
            // The named null argument selects the factory overload.
            return await ToSearchCriterionRowsAsync(tableRowHandlerFactory: null, cancellationToken);
        }

        /// <summary>
        /// The collection is built over this index and loaded in one call. A null factory is what
        /// the shorter overload passes.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SearchCriterionRows> ToSearchCriterionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            var rows = new SearchCriterionRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
    }

    /// <summary>
    /// Adds nothing to the base. IdxSearchCriterionId and CustomSearch derive from it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SearchCriterionRowIdx : SearchCriterionRowIdxBase
    {
        protected SearchCriterionRowIdx() : base()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class IdxSearchCriterionId : SearchCriterionRowIdx
    {
        /// <summary>
        /// The key to match, fixed when the index is constructed.
        /// </summary>
        private int _searchCriterionId;

        public IdxSearchCriterionId(int searchCriterionId)
        {
            _searchCriterionId = searchCriterionId;
        }

        /// <summary>
        /// Copies the searched key into the row's current key. The nested class can reach the
        /// protected field directly. The cast throws InvalidCastException for any row that is not a
        /// SearchCriterionRow.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (SearchCriterionRow)baseRow;
            row._currentSearchCriterionId = _searchCriterionId;
        }

        protected override Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // Equality on the key column against the stored id. For example, id 42 gives a
                // restriction matching only the record whose key is 42.
                return TableInfo.SearchCriterionId.Equal(
                       Data.S.Parameter(_searchCriterionId));
            }
        }
    }

    /// <summary>
    /// Carries a caller-built restriction and ordering instead of a fixed key, for searches on any
    /// column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SearchCriterionRowIdx
    {
        /// <summary>
        /// Starts null. With no restriction set, InnerRestriction returns null.
        /// </summary>
        private Data.SQL.Restriction _restriction;
        private Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // Created once here and exposed read-only, so callers add ordering to this same
            // instance rather than replacing it.
            _orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Empty, because a free restriction has no single key to copy into the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        protected override Data.SQL.Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override Data.SQL.OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Data.SQL.Restriction Restriction
        {
            get { return _restriction; }
            // Replaces any restriction built up by earlier RestrictionAnd or RestrictionOr calls.
            set { _restriction = value; }
        }

        public Data.SQL.OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Combines left to right with no precedence: RestrictionAnd(a), then RestrictionOr(b),
        /// then RestrictionAnd(c) yields (a Or b) And c. The first call on an empty search simply
        /// adopts its argument.
        /// </summary>
        public void RestrictionAnd(Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Follows the same building rule with Or. A null right-hand side on an empty search leaves
        /// the restriction null.
        /// </summary>
        public void RestrictionOr(Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion
}
