/*
 * Represents one SearchCriteriaGroup table row as pairs of persisted and current values. Loading
 * fills the persisted values and Reset copies them to the current ones. Edits change only the
 * current values, and IsDirty and InnerFieldValuePairs compare the two sets to decide what a save
 * writes. OnSavedAsync copies current back into persisted after a successful insert or update, and
 * a persisted key of 0 marks the row as new. The nested index classes describe how to find rows,
 * by key or by a caller-built restriction and ordering. They create and load rows or row
 * collections, passing themselves so each row adopts their table info.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Adding or removing a column means editing every place that lists the columns one by one: the
    /// persisted and current fields, the indexer getter and setter, InternalSetValue,
    /// GetPersistedFieldValue, IsPersistedFieldValueKnown, IsDirty, InnerFieldValuePairs, the
    /// property, Reset, OnLoad, OnSavedAsync and Validate. A column left out of one of them is
    /// ignored or rejected by that step.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SearchCriteriaGroupRow : TableRowBase
    {

        /// <summary>
        /// Table metadata used to name columns in reads, writes and restrictions; set by the
        /// constructor and replaced by whatever table info OnLoad receives.
        /// </summary>
        private ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo _tableInfo;


        /// <summary>
        /// The _persisted fields hold the values as last read by OnLoad or confirmed by a
        /// successful save. They are the baseline that IsDirty, Reset and InnerFieldValuePairs
        /// compare against, and a persisted key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedSearchCriteriaGroupId;
        protected int _persistedSearchCriteriaId;

        protected int _persistedTextId;

        protected short _persistedDirection;

        protected short _persistedRank;

        protected short _persistedActive;

        protected int _persistedRegisteredAssociateId;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        /// <summary>
        /// The _current fields hold the values callers see and edit through the properties. Only
        /// these feed the field-value pairs built for a save, and they drift from the _persisted
        /// ones until a load, Reset or successful save brings the two sets together again.
        /// </summary>
        protected int _currentSearchCriteriaGroupId;

        protected int _currentSearchCriteriaId;

        protected int _currentTextId;

        protected short _currentDirection;

        protected short _currentRank;

        protected short _currentActive;

        protected int _currentRegisteredAssociateId;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        /// <summary>
        /// Gives untyped access to every column by name. The getter reads through the public
        /// properties, so it returns the edited current value, not the persisted one.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Case and underscores are ignored, so "SearchCriteriaGroupId",
                // "searchcriteriagroupid" and "Search_Criteria_Group_Id" all reach the same case.
                // Any other name throws ArgumentException rather than returning null, and a null
                // name fails at ToLowerInvariant with NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriteriagroupid":
                        return this.SearchCriteriaGroupId;
                    case "searchcriteriaid":
                        return this.SearchCriteriaId;
                    case "name":
                        return this.Name;
                    case "textid":
                        return this.TextId;
                    case "direction":
                        return this.Direction;
                    case "rank":
                        return this.Rank;
                    case "active":
                        return this.Active;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The setter unboxes with exact-type casts, so the boxed value must already be the
            // column's CLR type. Assigning a boxed int to "rank" or "direction" throws
            // InvalidCastException because those columns are Int16. A null value throws for every
            // value-type column, while "name" accepts it.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriteriagroupid":
                        // The key has no public setter and changes only through SetPrimaryKey,
                        // OnLoad with Reset, SetRowAsNew or an index's UpdateRow, so name-based
                        // writes to it are refused outright.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "searchcriteriaid":
                        this.SearchCriteriaId = (Int32)value;
                        break;
                    case "name":
                        this.Name = (String)value;
                        break;
                    case "textid":
                        this.TextId = (Int32)value;
                        break;
                    case "direction":
                        this.Direction = (Int16)value;
                        break;
                    case "rank":
                        this.Rank = (Int16)value;
                        break;
                    case "active":
                        this.Active = (Int16)value;
                        break;
                    case "registered":
                        this.Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (Int32)value;
                        break;
                    case "updated":
                        this.Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (Int32)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (Int16)value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and exact-type casts as the indexer setter, including the
        /// refusal of the primary key. The two switches are identical, so a change to one needs the
        /// same change in the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriteriagroupid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "searchcriteriaid":
                    this.SearchCriteriaId = (Int32)value;
                    break;
                case "name":
                    this.Name = (String)value;
                    break;
                case "textid":
                    this.TextId = (Int32)value;
                    break;
                case "direction":
                    this.Direction = (Int16)value;
                    break;
                case "rank":
                    this.Rank = (Int16)value;
                    break;
                case "active":
                    this.Active = (Int16)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (Int32)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (Int32)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (Int16)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored, not the edited, value of a column, masked by field-level read
        /// rights. When _sentries denies Read, the column's type default (0, empty string or
        /// DateTime.MinValue) comes back instead, so only IsPersistedFieldValueKnown tells a hidden
        /// value from a real zero.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Because && binds tighter than ||, this reads as (same TableInfo object and not new)
            // or (same table by IsSameTable and new). A field from another table, or from a
            // different TableInfo instance on a loaded row, skips the switch and gets null.
            if ((field.Parent == TableInfo) && !IsNew ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriteriagroupid":
                        // The (object) cast on the fallback makes both ternary branches object.
                        // The persisted value is therefore boxed as its own type: Int32 here,
                        // Int16 for the short columns.
                        return _sentries.FieldRight(_tableInfo.SearchCriteriaGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSearchCriteriaGroupId : (object)(Int32)0;
                    case "searchcriteriaid":
                        return _sentries.FieldRight(_tableInfo.SearchCriteriaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSearchCriteriaId : (object)(Int32)0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName : (object)string.Empty;
                    case "textid":
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTextId : (object)(Int32)0;
                    case "direction":
                        return _sentries.FieldRight(_tableInfo.Direction).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDirection : (object)(Int16)0;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank : (object)(Int16)0;
                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedActive : (object)(Int16)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : (object)DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : (object)(Int32)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : (object)DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : (object)(Int32)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (object)(Int16)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields outside this row's table yield null, whereas unknown names within the table
            // throw.
            return null;
        }

        /// <summary>
        /// Uses the same table gate and read-right checks as GetPersistedFieldValue to answer
        /// whether the value that method returns is real or a masked default. For example, with
        /// Read denied on Rank, GetPersistedFieldValue returns 0 and this returns false.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo) && !IsNew ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriteriagroupid":
                        return _sentries.FieldRight(_tableInfo.SearchCriteriaGroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "searchcriteriaid":
                        return _sentries.FieldRight(_tableInfo.SearchCriteriaId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "textid":
                        return _sentries.FieldRight(_tableInfo.TextId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "direction":
                        return _sentries.FieldRight(_tableInfo.Direction).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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

                    // Unknown names return false here, whereas GetPersistedFieldValue throws for
                    // them.
                    default:
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The string and DateTime fields start at string.Empty and DateTime.MinValue, the same
        /// values used as masked defaults above. A freshly constructed row's pairs therefore
        /// compare equal in IsDirty.
        /// </summary>
        protected string _persistedName = string.Empty;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected string _currentName = string.Empty;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Rows are built from an index so that they share its table metadata; with no index, the
        /// table info comes from TablesInfo. This constructor sets no column values itself.
        /// </summary>
        protected internal SearchCriteriaGroupRow(SearchCriteriaGroupRow.SearchCriteriaGroupRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetSearchCriteriaGroupTableInfo();
            }
        }

        /// <summary>
        /// Creation is delegated to ClassFactory and the result is cast back; the cast throws
        /// InvalidCastException if the factory returns anything other than a
        /// SearchCriteriaGroupRow.
        /// </summary>
        public new static SearchCriteriaGroupRow CreateNew()
        {
            return (SearchCriteriaGroupRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriteriaGroupRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. The row is returned even when nothing was
        /// loaded, so callers get an unloaded row rather than null.
        /// </summary>
        public new static SearchCriteriaGroupRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo tableInfo)
        {
            SearchCriteriaGroupRow row = (SearchCriteriaGroupRow)SearchCriteriaGroupRow.CreateNew();
            // The key column alone decides whether anything is loaded. When it reads null, none of
            // the other columns are read and the row stays as created.
            if (reader[tableInfo.SearchCriteriaGroupId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }


        /// <summary>
        /// Thin wrapper that runs the custom search's async load and returns the row it produced.
        /// </summary>
        public async static System.Threading.Tasks.Task<SearchCriteriaGroupRow> GetFromCustomSearchAsync(SearchCriteriaGroupRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSearchCriteriaGroupRowAsync(cancellationToken);
        }


        /// <summary>
        /// Loads by key through IdxSearchCriteriaGroupId and returns the row object that the index
        /// created and loaded.
        /// </summary>
        public async static System.Threading.Tasks.Task<SearchCriteriaGroupRow> GetFromIdxSearchCriteriaGroupIdAsync(System.Int32 searchCriteriaGroupId, CancellationToken cancellationToken = default)
        {
            return await new SearchCriteriaGroupRow.IdxSearchCriteriaGroupId(searchCriteriaGroupId).ToSearchCriteriaGroupRowAsync(cancellationToken);
        }

        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the same object as TableInfo, typed as SearchCriteriaGroupTableInfo so callers
        /// get the column properties without casting.
        /// </summary>
        public ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo SearchCriteriaGroupTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Default filling is delegated entirely to RowDefaulter with the given strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a loaded row with key 12 and Name "Open" gives "SearchCriteriaGroup (12) Open,
        /// ". A row whose keys are both 0 and whose Name was set to "Open" gives
        /// "SearchCriteriaGroup [New] [Dirty] (0) Open, ", dirty because the name differs from the
        /// empty persisted name.
        /// </summary>
        public override string ToString()
        {
            string result = "SearchCriteriaGroup ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            result += "(" + SearchCriteriaGroupId.ToString() + ") ";
            // Only a current name that differs from string.Empty is appended. A null name also
            // passes this test and concatenates as nothing, leaving just ", ".
            if (_currentName != string.Empty)
                result += _currentName + ", ";
            return result;
        }

        /// <summary>
        /// Builds the key parameter from the current value, so after SetPrimaryKey or an index's
        /// UpdateRow it reflects the new key before any save. Convert.ToInt32 on an int returns it
        /// unchanged.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentSearchCriteriaGroupId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SearchCriteriaGroupId;
            }
        }

        /// <summary>
        /// The persisted key is the only marker of newness: 0 means no stored record, so a loaded
        /// record whose key is 0 would also count as new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedSearchCriteriaGroupId == 0;
            }
        }

        /// <summary>
        /// Afterwards IsNew is true, and IsDirty is true as well because the keys now differ (0
        /// against -1). The other persisted values are left as they were, and the insert pairs take
        /// all current values, including key -1.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSearchCriteriaGroupId = 0;
            _currentSearchCriteriaGroupId = -1;
        }

        /// <summary>
        /// Dirtiness is recomputed from the field pairs on every call rather than tracked by a
        /// flag. Setting a property back to its persisted value therefore clears that field: Rank 3
        /// changed to 5 and then back to 3 leaves IsDirty false if nothing else changed. Strings
        /// compare by value here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    _currentSearchCriteriaGroupId != _persistedSearchCriteriaGroupId
                || _currentSearchCriteriaId != _persistedSearchCriteriaId
                || (_currentName != _persistedName)
                || _currentTextId != _persistedTextId
                || _currentDirection != _persistedDirection
                || _currentRank != _persistedRank
                || _currentActive != _persistedActive
                || (_currentRegistered != _persistedRegistered)
                || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                || (_currentUpdated != _persistedUpdated)
                || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                || _currentUpdatedCount != _persistedUpdatedCount
                ;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for a save. New rows send all twelve columns,
        /// including the current key. Existing rows send only changed columns: a loaded row whose
        /// Rank went from 3 to 5 yields a single Rank pair, and an unchanged row yields an empty
        /// collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection innerFieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // Insert path: there is nothing to compare against, so every column is included
                // even at its default, for example Active 0 and Registered DateTime.MinValue.
                if (IsNew)
                {
                    innerFieldValuePairs[_tableInfo.SearchCriteriaGroupId] = ZenreTix.Data.S.Parameter(_currentSearchCriteriaGroupId);
                    innerFieldValuePairs[_tableInfo.SearchCriteriaId] = ZenreTix.Data.S.Parameter(_currentSearchCriteriaId);
                    innerFieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    innerFieldValuePairs[_tableInfo.TextId] = ZenreTix.Data.S.Parameter(_currentTextId);
                    innerFieldValuePairs[_tableInfo.Direction] = ZenreTix.Data.S.Parameter(_currentDirection, true);
                    innerFieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    innerFieldValuePairs[_tableInfo.Active] = ZenreTix.Data.S.Parameter(_currentActive, true);
                    innerFieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    innerFieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    innerFieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // A loaded row whose current key no longer matches the persisted one cannot
                    // produce update pairs; this throws before any pair is added.
                    if (_currentSearchCriteriaGroupId != _persistedSearchCriteriaGroupId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SearchCriteriaGroup.SearchCriteriaGroupId) should be the same for an SQL UPDATE command!", true);
                    // Each column below is included only when its current value differs from the
                    // persisted one; untouched columns are omitted.
                    if (_currentSearchCriteriaId != _persistedSearchCriteriaId)
                    {
                        innerFieldValuePairs[_tableInfo.SearchCriteriaId] = ZenreTix.Data.S.Parameter(_currentSearchCriteriaId);
                    }
                    if (_currentName != _persistedName)
                    {
                        innerFieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    }
                    if (_currentTextId != _persistedTextId)
                    {
                        innerFieldValuePairs[_tableInfo.TextId] = ZenreTix.Data.S.Parameter(_currentTextId);
                    }
                    if (_currentDirection != _persistedDirection)
                    {
                        innerFieldValuePairs[_tableInfo.Direction] = ZenreTix.Data.S.Parameter(_currentDirection, true);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        innerFieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    }
                    if (_currentActive != _persistedActive)
                    {
                        innerFieldValuePairs[_tableInfo.Active] = ZenreTix.Data.S.Parameter(_currentActive, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        innerFieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        innerFieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        innerFieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return innerFieldValuePairs;
            }
        }

        /// <summary>
        /// Read-only: the key comes from loading, SetPrimaryKey or an index, never from a caller
        /// assignment.
        /// </summary>
        public virtual int SearchCriteriaGroupId
        {
            get
            {
                return _currentSearchCriteriaGroupId;
            }
        }
        /// <summary>
        /// Like each property below, the setter only stores into the current field and raises no
        /// notification or dirty flag. The equality check merely skips a redundant write, since
        /// IsDirty finds changes by comparison.
        /// </summary>
        public virtual int SearchCriteriaId
        {
            get
            {
                return _currentSearchCriteriaId;
            }
            set
            {
                if (_currentSearchCriteriaId != value)
                {
                    _currentSearchCriteriaId = value;
                }
            }
        }
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        public virtual int TextId
        {
            get
            {
                return _currentTextId;
            }
            set
            {
                if (_currentTextId != value)
                {
                    _currentTextId = value;
                }
            }
        }
        public virtual short Direction
        {
            get
            {
                return _currentDirection;
            }
            set
            {
                if (_currentDirection != value)
                {
                    _currentDirection = value;
                }
            }
        }
        public virtual short Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }
        public virtual short Active
        {
            get
            {
                return _currentActive;
            }
            set
            {
                if (_currentActive != value)
                {
                    _currentActive = value;
                }
            }
        }
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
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
            get
            {
                return _currentRegisteredAssociateId;
            }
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
            get
            {
                return _currentUpdated;
            }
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
            get
            {
                return _currentUpdatedAssociateId;
            }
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
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying each persisted value over its current counterpart, after which
        /// IsDirty is false. OnLoad calls it so that a freshly read row starts clean.
        /// </summary>
        protected override void Reset()
        {
            _currentSearchCriteriaGroupId = _persistedSearchCriteriaGroupId;
            _currentSearchCriteriaId = _persistedSearchCriteriaId;
            _currentName = _persistedName;
            _currentTextId = _persistedTextId;
            _currentDirection = _persistedDirection;
            _currentRank = _persistedRank;
            _currentActive = _persistedActive;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The casts unbox, so each column must come back as exactly its CLR type. A value of any
        /// other type throws InvalidCastException before Reset runs; the persisted fields read so
        /// far stay overwritten and the current fields stay unchanged.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The row adopts the table info it is given, so later column lookups use that same
            // instance; a TableInfo of another type fails this cast.
            _tableInfo = (ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo)tableInfo;
            _persistedSearchCriteriaGroupId = (Int32)reader[_tableInfo.SearchCriteriaGroupId];
            _persistedSearchCriteriaId = (Int32)reader[_tableInfo.SearchCriteriaId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedTextId = (Int32)reader[_tableInfo.TextId];
            _persistedDirection = (Int16)reader[_tableInfo.Direction];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedActive = (Int16)reader[_tableInfo.Active];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // Copies the freshly read values into the current fields so the loaded row is not
            // dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key changes. On a new row IsNew stays true until OnSavedAsync copies
        /// the key into the persisted one after a successful save. On a loaded row, the changed key
        /// makes InnerFieldValuePairs throw.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSearchCriteriaGroupId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// On failure nothing is copied, so the current values still differ and a retry builds the
        /// same pairs. A save of any SqlType other than insert or update also leaves the persisted
        /// values alone. After an insert, a nonzero current key copied across makes IsNew false.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // In case this was an insert, we now update the persisted properties with the
                // values which are now persisted in the database. This way, the user can keep
                // using the instance as before.
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedSearchCriteriaGroupId = _currentSearchCriteriaGroupId;
                    _persistedSearchCriteriaId = _currentSearchCriteriaId;
                    _persistedName = _currentName;
                    _persistedTextId = _currentTextId;
                    _persistedDirection = _currentDirection;
                    _persistedRank = _currentRank;
                    _persistedActive = _currentActive;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base hook runs last, after the persisted values already match, whether or not
            // the save succeeded.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator can replace values in place as
        /// well as check them; the key is passed too.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSearchCriteriaGroupId, _tableInfo.SearchCriteriaGroupId);
            rowValidator.ValidateField(ref _currentSearchCriteriaId, _tableInfo.SearchCriteriaId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            rowValidator.ValidateField(ref _currentDirection, _tableInfo.Direction);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static SearchCriteriaGroupRow GetFromCustomSearch(SearchCriteriaGroupRow.CustomSearch query)
        {
            return query.ToSearchCriteriaGroupRow();
        }


        /// <summary>
        /// Base for every way of locating rows: it fixes the table info and turns a query
        /// description into a loaded row or row collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SearchCriteriaGroupRowIdxBase : IdxBase<ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo>
        {
            /// <summary>
            /// These implicit conversions run the synchronous load. A plain assignment of an index
            /// to a SearchCriteriaGroupRow or SearchCriteriaGroupRows variable therefore performs
            /// the load on the calling thread.
            /// </summary>
            public static implicit operator SearchCriteriaGroupRow(SearchCriteriaGroupRowIdxBase pThis)
            {
                return pThis.ToSearchCriteriaGroupRow();
            }

            public static implicit operator SearchCriteriaGroupRows(SearchCriteriaGroupRowIdxBase pThis)
            {
                return pThis.ToSearchCriteriaGroupRows();
            }

            /// <summary>
            /// Table info always comes from TablesInfo here, and rows built from this index take it
            /// over in their constructor.
            /// </summary>
            protected SearchCriteriaGroupRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetSearchCriteriaGroupTableInfo())
            {
            }

            /// <summary>
            /// An obsolete alias of TableInfo. The false flag makes its use a compiler warning, not
            /// an error.
            /// </summary>
            [System.ObsoleteAttribute("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.SearchCriteriaGroupTableInfo SearchCriteriaGroupTableInfo
            {
                get
                {
                    return this.TableInfo;
                }
            }

            public async System.Threading.Tasks.Task<SearchCriteriaGroupRow> ToSearchCriteriaGroupRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCriteriaGroupRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            public async System.Threading.Tasks.Task<SearchCriteriaGroupRow> ToSearchCriteriaGroupRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index passes itself as the constructor argument, so the row takes this
                // index's table info. With the overload above, the handler is null.
                SearchCriteriaGroupRow _sttmp_row = (SearchCriteriaGroupRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriteriaGroupRow), new System.Object[] { this });
                // The row object is returned after the load whatever the load found, unless the
                // load throws.
                await _sttmp_row.RowLoadAsync(handler, cancellationToken);
                return _sttmp_row;
            }

            public async System.Threading.Tasks.Task<SearchCriteriaGroupRows> ToSearchCriteriaGroupRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCriteriaGroupRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            public async System.Threading.Tasks.Task<SearchCriteriaGroupRows> ToSearchCriteriaGroupRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built over this index and then loaded with the given handler
                // factory, which may be null.
                SearchCriteriaGroupRows _sttmp_rows = new SearchCriteriaGroupRows(this);
                await _sttmp_rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return _sttmp_rows;
            }

            public SearchCriteriaGroupRow ToSearchCriteriaGroupRow()
            {
                return ToSearchCriteriaGroupRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Synchronous twin of ToSearchCriteriaGroupRowAsync with the same construction; the
            /// caller waits for the load.
            /// </summary>
            public SearchCriteriaGroupRow ToSearchCriteriaGroupRow(ITableRowLoadHandler handler)
            {
                SearchCriteriaGroupRow result = (SearchCriteriaGroupRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriteriaGroupRow), new System.Object[] { this });
                result.RowLoad(handler);
                return result;
            }

            public SearchCriteriaGroupRows ToSearchCriteriaGroupRows()
            {
                return ToSearchCriteriaGroupRows((ITableRowLoadHandlerFactory)null);
            }

            public SearchCriteriaGroupRows ToSearchCriteriaGroupRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SearchCriteriaGroupRows result = new SearchCriteriaGroupRows(this);
                result.RowsLoad(tableRowHandlerFactory);
                return result;
            }
        }

        /// <summary>
        /// Shared abstract parent of IdxSearchCriteriaGroupId and CustomSearch; it adds nothing to
        /// SearchCriteriaGroupRowIdxBase.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SearchCriteriaGroupRowIdx : SearchCriteriaGroupRowIdxBase
        {
            protected SearchCriteriaGroupRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// Locates a single row by its SearchCriteriaGroupId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSearchCriteriaGroupId : SearchCriteriaGroupRowIdx
        {

            private int _searchCriteriaGroupId;

            public IdxSearchCriteriaGroupId(int searchCriteriaGroupId) : base()
            {
                _searchCriteriaGroupId = searchCriteriaGroupId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SearchCriteriaGroupRow row = (SearchCriteriaGroupRow)baseRow;
                // Writes the searched key into the row's current key only. The persisted key is
                // untouched, so IsNew is unaffected.
                row._currentSearchCriteriaGroupId = _searchCriteriaGroupId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts to rows whose SearchCriteriaGroupId equals the given value, sent
                    // as a parameter.
                    return this.TableInfo.SearchCriteriaGroupId.Equal(ZenreTix.Data.S.Parameter(_searchCriteriaGroupId));
                }
            }
        }

        /// <summary>
        /// A query assembled by the caller: the restriction is built piece by piece and the
        /// ordering is filled in place.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCriteriaGroupRowIdx
        {

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called;
            /// InnerRestriction passes a null restriction on as it is.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // Created up front so that OrderBy never returns null and callers can add ordering
                // to it directly.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search has no single key to copy, so the row is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Replaces the whole accumulated restriction; assigning null discards whatever
                // RestrictionAnd and RestrictionOr built.
                set
                {
                    _restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call on an empty restriction just stores its argument. Later calls put the
            /// accumulated restriction on the left, so calls in the order a, Or b, And c build (a
            /// Or b) And c, with grouping following call order.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Accumulates the same way as RestrictionAnd but with Or; the two can be mixed on one
            /// search.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
