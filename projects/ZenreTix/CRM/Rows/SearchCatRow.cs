/*
 * Maps one SearchCat table record to an object that keeps two copies of every column: a persisted
 * copy, last read from or written to the database, and a current copy that callers edit. OnLoad
 * fills the persisted copy from a reader, and Reset then copies it into the current one. IsDirty
 * and InnerFieldValuePairs compare the two copies to decide what an insert or update must send,
 * and OnSavedAsync copies current back to persisted after a successful save. Rows are fetched
 * through nested index classes that hold a lookup key or a free restriction, build a row through
 * the class factory and load it. SearchCatRecordData is a plain field bag with the same columns
 * and defaults.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Threading.Tasks;
using Rows = ZenreTix.CRM.Rows;
using ZenreTix;
using ZenreTix.Exceptions;
using Zoc = Zomp.SyncMethodGenerator.CreateSyncVersionAttribute;

namespace ZenreTix.CRM.Rows
{
    using Sql = ZenreTix.Data.SQL;
    [ExcludeFromCodeCoverage]
public partial class SearchCatRow: TableRowBase
    , IMDOListElement
    {
        /// <summary>
        /// Column metadata used by every field access, restriction and parameter pair. It is taken
        /// from the index passed to the constructor, or from TablesInfo when none is given, and it
        /// is replaced by whatever table info OnLoad receives.
        /// </summary>
        private ZenreTix.CRM.Data.SearchCatTableInfo _tableInfo;

        /// <summary>
        /// Persisted values as last loaded or saved. A persisted id of 0 is what makes IsNew true,
        /// so these defaults describe a row not yet in the database.
        /// </summary>
        protected int _persistedSearchCatId = default;
        protected short _persistedRank = default;
        protected short _persistedDeleted = default;
        protected int _persistedRegisteredAssociateId = default;
        protected int _persistedUpdatedAssociateId = default;
        protected short _persistedUpdatedCount = default;
        /// <summary>
        /// Current values that the properties read and write. They differ from the persisted copy
        /// only until Reset or a successful save copies one side over the other.
        /// </summary>
        protected int _currentSearchCatId = default;
        protected short _currentRank = default;
        protected short _currentDeleted = default;
        protected int _currentRegisteredAssociateId = default;
        protected int _currentUpdatedAssociateId = default;
        protected short _currentUpdatedCount = default;
        /// <summary>
        /// List element type read by Key. It is set only through ElementType.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Field-name lookup for generic callers. The name is lower-cased and stripped of
        /// underscores before matching, so "Registered_Associate_Id", "REGISTEREDASSOCIATEID" and
        /// "registeredAssociateId" all reach RegisteredAssociateId. Any other name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcatid":
                        return SearchCatId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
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
            
            // Writes through the typed property setters, so value must be the exact boxed type: a
            // boxed int given for "rank" fails the (short) unboxing with InvalidCastException. The
            // primary key cannot be set this way and throws SoException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcatid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value; break;
                    case "rank":
                        Rank = (short)value; break;
                    case "tooltip":
                        Tooltip = (string)value; break;
                    case "deleted":
                        Deleted = (short)value; break;
                    case "registered":
                        Registered = (DateTime)value; break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value; break;
                    case "updated":
                        Updated = (DateTime)value; break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value; break;
                    case "updatedcount":
                        UpdatedCount = (short)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name matching and casts as the indexer setter and lets the base class
        /// assign values by name. It also refuses the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcatid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value; break;
                case "rank":
                    Rank = (short)value; break;
                case "tooltip":
                    Tooltip = (string)value; break;
                case "deleted":
                    Deleted = (short)value; break;
                case "registered":
                    Registered = (DateTime)value; break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value; break;
                case "updated":
                    Updated = (DateTime)value; break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value; break;
                case "updatedcount":
                    UpdatedCount = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Returns the value last loaded or saved, not the edited one. For a loaded row the field's
        /// Parent must be the very same TableInfo instance, while a new row accepts any table info
        /// that IsSameTable reports as equal; otherwise the result is null. Without read right on
        /// the field, the type's empty value comes back instead, so a caller cannot tell a hidden
        /// value from a real 0, empty string or DateTime.MinValue without asking
        /// IsPersistedFieldValueKnown.
        /// </summary>
        public override object GetPersistedFieldValue(Sql.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcatid":
                        return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedSearchCatId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedRank : (short)0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedDeleted : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // A field from another table has no value on this row.
                return null;
            }
        }
        
        /// <summary>
        /// Pairs with GetPersistedFieldValue: it applies the same table test, then returns true
        /// only when the read right lets the value be seen. Unlike the getter, an unknown field
        /// name yields false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(Sql.FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcatid":
                        return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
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
        /// String and date values start as empty and MinValue rather than null. On a fresh row,
        /// current and persisted therefore compare equal, IsDirty stays false, and ToString's empty
        /// checks hold.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedTooltip = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _currentName = string.Empty;
        protected string _currentTooltip = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// The index classes call this through the class factory and pass themselves, so the row
        /// shares the index's table info. A null index falls back to the global SearchCat table
        /// info.
        /// </summary>
        protected internal SearchCatRow(SearchCatRowIdxBase idx): base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetSearchCatTableInfo();
            }
        }


        /// <summary>
        /// Goes through ClassFactory instead of new, so the caller receives whatever type the
        /// factory produces for SearchCatRow, cast back to SearchCatRow.
        /// </summary>
        public static SearchCatRow CreateNew()
        {
            return (SearchCatRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCatRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. When the SearchCatId column reads as
        /// null, Load is skipped and the caller gets an unloaded row whose persisted id is 0, so
        /// IsNew is true.
        /// </summary>
        public static SearchCatRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SearchCatTableInfo tableInfo)
        {
            SearchCatRow row = CreateNew();

            if (reader[tableInfo.SearchCatId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }
        
        /// <summary>
        /// Marks the method for the sync method generator that the Zoc alias points to.
        /// </summary>
        [Zoc(OmitNullableDirective = true)]

        public static async Task<SearchCatRow> GetFromCustomSearchAsync(SearchCatRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
            // Loading is delegated to the query itself, so its Restriction and OrderBy decide
            // which record is read.
            return await query.ToSearchCatRowAsync(cancellationToken);
        }
                
        /// <summary>
        /// Looks a row up by primary key through an IdxSearchCatId index, whose UpdateRow can copy
        /// the id onto the row.
        /// </summary>
        public static async Task<SearchCatRow> GetFromIdxSearchCatIdAsync(int searchCatId
            , System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxSearchCatId(
                searchCatId
                );
            
            return await idx.ToSearchCatRowAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern for a lookup by name, through IdxName, which matches the Name column with
        /// Equal.
        /// </summary>
        public static async Task<SearchCatRow> GetFromIdxNameAsync(string name
            , System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxName(
                name
                );
            
            return await idx.ToSearchCatRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same instance. SearchCatTableInfo only spares callers the
        /// cast from the base TableInfo type.
        /// </summary>
        public override Sql.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public Data.SearchCatTableInfo SearchCatTableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// RowDefaulter chooses the default values according to the strategy; this row only hands
        /// itself over.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds debug text from the state flags, the id, and any non-empty name and tooltip.
        /// Example: persisted id 0, current id -1 after SetRowAsNew, and Name "Abc" give "SearchCat
        /// [New] [Dirty] (-1) Abc, ", with the trailing comma kept.
        /// </summary>
        public override string ToString()
        {
            string stringValue = @"SearchCat ";

            if (IsNew)
            {
                stringValue += "[New] ";
            }

            if (IsDirty)
            {
                stringValue += "[Dirty] ";
            }

            stringValue += "(" + SearchCatId + ") ";

            if (_currentName != string.Empty) { stringValue += _currentName + ", "; };
            if (_currentTooltip != string.Empty) { stringValue += _currentTooltip + ", "; };
            
            return stringValue;
        }
        
        /// <summary>
        /// Set by whoever places the row in a list; Key depends on it.
        /// </summary>
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
        
        /// <summary>
        /// Element key for list use. Item, Heading and HeadingLink all map to SearchCatId, and any
        /// other element type throws SoException, so ElementType must be set to one of those three
        /// before Key is read.
        /// </summary>
        public int Key
        {
            get 
            {
                switch (_nodeType) 
                {
                     case MDOListElementType.Item: 
                     case MDOListElementType.Heading: 
                     case MDOListElementType.HeadingLink: 
                        return SearchCatId;
                    default: throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }
        
        /// <summary>
        /// The list element carries the row itself as its value.
        /// </summary>
        public object Value
        {
            get { return this; }
        }
        
        /// <summary>
        /// The base class uses this parameter as the primary key value. It holds the current id,
        /// not the persisted one, and Convert.ToInt32 leaves the int unchanged.
        /// </summary>
        protected override Sql.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentSearchCatId));
            }
        }

        /// <summary>
        /// Column that the base class pairs with InnerPrimaryKeyValue.
        /// </summary>
        protected override Sql.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SearchCatId;
            }
        }

        /// <summary>
        /// New means never persisted: only a persisted id of 0 counts, whatever the current id is.
        /// An edited current id alone therefore does not make a loaded row new.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedSearchCatId == 0; }
        }

        /// <summary>
        /// Marks the row for insert. The current id of -1 differs from the persisted 0, so IsDirty
        /// turns true even when no other field changed. InnerFieldValuePairs then sends -1 as the
        /// id unless SetPrimaryKey replaces it first.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSearchCatId = 0;
            _currentSearchCatId = -1;
        }

        /// <summary>
        /// Compares every current value with its persisted twin by value. Strings use ordinal
        /// equality, so changing "a" to "A" counts as a change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentSearchCatId != _persistedSearchCatId || 
                    _currentName != _persistedName ||
                    _currentRank != _persistedRank ||
                    _currentTooltip != _persistedTooltip ||
                    _currentDeleted != _persistedDeleted ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount 
                    ;
            }
        }
        
        /// <summary>
        /// Columns and parameters for the next SQL statement. A new row sends all ten columns,
        /// while a loaded row sends only those whose current value differs. For example, a row
        /// loaded with Rank 3 and then set to Rank 5 yields a single Rank pair, and an unchanged
        /// loaded row yields an empty collection.
        /// </summary>
        protected override Sql.ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                var fieldValuePairs = new Sql.ArgumentParameterCollection();
                
                if (IsNew)
                {
                    // The current id goes in as it is, so it must already hold the key to insert;
                    // SetPrimaryKey can set it beforehand.
                    fieldValuePairs[_tableInfo.SearchCatId] = ZenreTix.Data.S.Parameter(_currentSearchCatId);
                    fieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    fieldValuePairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    fieldValuePairs[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                
                else
                {
                    // An update is addressed by the key, so a changed current id cannot be written
                    // and aborts here with SoIllegalOperationException.
                    if (_currentSearchCatId != _persistedSearchCatId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SearchCat.SearchCatId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    if (_currentName != _persistedName)
                    {
                        fieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        fieldValuePairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        fieldValuePairs[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }
                
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// In this file the current id is written only by SetPrimaryKey, SetRowAsNew, Reset (also
        /// through OnLoad), Validate's by-ref call and IdxSearchCatId.UpdateRow.
        /// </summary>
        public virtual int SearchCatId

        {
            get { return _currentSearchCatId; }
        }

        /// <summary>
        /// The setters only write the current value and skip same-value writes. Dirtiness is not
        /// flagged here; IsDirty derives it later by comparing with the persisted copy.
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

        public virtual short Deleted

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
        /// Discards unsaved edits, including a current id set by SetPrimaryKey or SetRowAsNew, by
        /// copying every persisted value over its current one. OnLoad calls it so that a freshly
        /// loaded row is clean.
        /// </summary>
        protected override void Reset()
        {
            _currentSearchCatId = _persistedSearchCatId;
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

        /// <summary>
        /// Takes over the reader's table info before reading, so the column lookups and all later
        /// field accesses use the table info the query was built with. Each column is unboxed to
        /// its exact type, so a value of another type fails the cast. The closing Reset makes
        /// current equal persisted.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, Sql.TableInfo tableInfo)
        {
            _tableInfo = (Data.SearchCatTableInfo)tableInfo;
            _persistedSearchCatId = (int)reader[_tableInfo.SearchCatId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            
            Reset();
        }
        
        /// <summary>
        /// Sets only the current id. The persisted id stays 0, so IsNew remains true until
        /// OnSavedAsync copies the id after a successful insert.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSearchCatId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(Sql.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, which
        /// clears IsDirty. On failure, or for other statement kinds, the persisted copy is left as
        /// it is, so the row stays dirty and a retry builds the same field pairs. The base hook
        /// runs last, after the copy.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == Sql.SqlType.IsInsert || SqlType == Sql.SqlType.IsUpdate)
                {
                    // Copying the id too turns a key set through SetPrimaryKey into the persisted
                    // id, so a nonzero key makes IsNew false from here on.
                    _persistedSearchCatId = _currentSearchCatId;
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
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// Each current value is passed by ref together with its column, so the validator can
        /// adjust it in place. Any change it makes shows up in IsDirty and in the next field pairs.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSearchCatId, _tableInfo.SearchCatId);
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

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync, delegating to the query's
        /// ToSearchCatRow.
        /// </summary>
        public static SearchCatRow GetFromCustomSearch(SearchCatRow.CustomSearch query) 
        {
            return query.ToSearchCatRow(); 
        }

        #region SearchCatRowIdx


        /// <summary>
        /// Common base for every lookup on this table. It holds the SearchCat table info and turns
        /// itself into one row or a row collection, either synchronously or asynchronously.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SearchCatRowIdxBase: IdxBase<Data.SearchCatTableInfo>
        {
            /// <summary>
            /// These implicit conversions run a synchronous load each time they apply; for example,
            /// assigning an IdxName to a SearchCatRow variable calls ToSearchCatRow.
            /// </summary>
            public static implicit operator SearchCatRow(SearchCatRowIdxBase pThis)
            {
                return pThis.ToSearchCatRow();
            }

            public static implicit operator SearchCatRows(SearchCatRowIdxBase pThis)
            {
                return pThis.ToSearchCatRows();
            }

            /// <summary>
            /// Always starts from the global SearchCat table info, which rows built from this index
            /// then share.
            /// </summary>
            protected SearchCatRowIdxBase(): base(ZenreTix.Data.TablesInfo.GetSearchCatTableInfo())
            {
            }

             /// <summary>
             /// Returns the same object as the inherited TableInfo.
             /// </summary>
             [Obsolete("Use the inherited TableInfo property instead.")]
             public Data.SearchCatTableInfo SearchCatTableInfo
             {
                  get { return TableInfo; }
             }

            [Zoc(OmitNullableDirective = true)]
            public async Task<SearchCatRow> ToSearchCatRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCatRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Creates the row through the class factory with this index as the constructor
            /// argument, so the row takes this index's table info, then lets the row load itself.
            /// The handler, which may be null, is passed through to RowLoadAsync.
            /// </summary>
            [Zoc(OmitNullableDirective = true)]
            public async Task<SearchCatRow> ToSearchCatRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                var row = (SearchCatRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCatRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zoc(OmitNullableDirective = true)]
            public async Task<SearchCatRows> ToSearchCatRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCatRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Builds a collection bound to this index and loads it, passing the handler factory,
            /// possibly null, on to RowsLoadAsync.
            /// </summary>
            [Zoc(OmitNullableDirective = true)]
            public async Task<SearchCatRows> ToSearchCatRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                var rows = new SearchCatRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public SearchCatRow ToSearchCatRow()
            {
                return ToSearchCatRow(null);
            }

            /// <summary>
            /// Synchronous twin of ToSearchCatRowAsync, built through the same factory call with
            /// this index as the argument.
            /// </summary>
            public SearchCatRow ToSearchCatRow(ITableRowLoadHandler handler)
            {
                var row = (SearchCatRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCatRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public SearchCatRows ToSearchCatRows()
            {
                return ToSearchCatRows(null);
            }

            /// <summary>
            /// Synchronous twin of ToSearchCatRowsAsync.
            /// </summary>
            public SearchCatRows ToSearchCatRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new SearchCatRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate base for the concrete lookups below; it adds nothing to
        /// SearchCatRowIdxBase.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SearchCatRowIdx: SearchCatRowIdxBase
        {
            protected SearchCatRowIdx(): base()
            {
            }
        }

        #endregion
        
        #region IdxSearchCatId


        /// <summary>
        /// Lookup by primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSearchCatId: SearchCatRowIdx
        {
            private int _searchCatId;

            public IdxSearchCatId(int searchCatId)
            {
                _searchCatId = searchCatId;
            }

            /// <summary>
            /// Copies the searched id into the row's current id, the only field this index knows.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCatRow)(baseRow))._currentSearchCatId = _searchCatId;
            }

            /// <summary>
            /// Restricts to rows whose SearchCatId equals the stored id, passed as a parameter.
            /// </summary>
            protected override Sql.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SearchCatId.Equal(ZenreTix.Data.S.Parameter(_searchCatId));
                }
            }
        }
        
        #endregion


        #region IdxName


        /// <summary>
        /// Lookup by Name through an equality restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName: SearchCatRowIdx
        {
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Copies the searched name into the row's current name and leaves the persisted name
            /// untouched. If no load follows, IsDirty reports the name as changed whenever the two
            /// differ.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCatRow)(baseRow))._currentName = _name;
            }

            protected override Sql.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(_name));
                }
            }
        }
        
        #endregion

        #region CustomSearch


        /// <summary>
        /// Free-form lookup: callers build a restriction and an ordering before loading. Its
        /// UpdateRow does nothing, since there is no single key value to copy onto the row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SearchCatRowIdx
        {
            private Sql.Restriction _restriction;
            private Sql.OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering starts with an OrderBy created by PrivateSelect and is exposed
                // read-only, so callers add to this instance rather than replacing it.
                _orderBy = Sql.PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until a restriction is set or combined in.
            /// </summary>
            protected override Sql.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override Sql.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Replaces the whole restriction and discards anything combined so far.
            /// </summary>
            public Sql.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public Sql.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Combines with AND; the first call on an empty search simply takes the argument.
            /// Example: RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b).
            /// </summary>
            public void RestrictionAnd(Sql.Restriction rightHandSide)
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
            /// Combines with OR in call order, with no grouping beyond what And and Or build:
            /// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) leaves a.And(b).Or(c).
            /// </summary>
            public void RestrictionOr(Sql.Restriction rightHandSide)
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
        }
        #endregion
    }


    /// <summary>
    /// Plain data holder with one public field per SearchCat column and the same defaults as the
    /// row's fields. It has no change tracking, field-right checks or database access of its own.
    /// </summary>
    [ExcludeFromCodeCoverage]
public class SearchCatRecordData
{
    public int SearchCatId = default(int);
    public string Name = string.Empty;
    public short Rank = default(short);
    public string Tooltip = string.Empty;
    public short Deleted = default(short);
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = default(int);
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = default(int);
    public short UpdatedCount = default(short);

    public SearchCatRecordData()
    {
    }
}
}
