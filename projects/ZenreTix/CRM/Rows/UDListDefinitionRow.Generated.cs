/*
 * Holds one row of the user-defined list definition table as two copies of every column: the
 * persisted values, as last loaded or saved, and the current values, which callers edit. OnLoad
 * fills the persisted copy from a reader and then calls Reset so the current copy matches. The
 * property setters and the name-based indexer change only the current copy, and IsDirty compares
 * the two copies. InnerFieldValuePairs turns the difference into SQL parameters, and OnSavedAsync
 * copies current into persisted after a successful insert or update. The nested index classes
 * describe a lookup (by id, by name, or by a free restriction) and build a loaded row or row
 * collection from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    
    [ExcludeFromCodeCoverage]
    public partial class UDListDefinitionRow : TableRowBase
    {
        #region Member Variables
        /// <summary>
        /// Table metadata used for every column lookup in this row. The constructor sets it from
        /// the index or from the default table info, and OnLoad replaces it with the table info the
        /// reader was built for.
        /// </summary>
        UDListDefinitionTableInfo _tableInfo;
        
        // persisted / original values
        protected int _persistedUDListDefinitionId;
        /// <summary>
        /// Persisted copy: strings start empty, dates start at DateTime.MinValue and numbers at
        /// zero. A persisted id of zero is exactly what IsNew treats as an unsaved row, so this
        /// field also carries the new/loaded state.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected short _persistedListTableId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected string _persistedRequiredLicense = string.Empty;
        
        // internal / current values
        protected int _currentUDListDefinitionId;
        /// <summary>
        /// Current copy: the setters, Validate (by ref) and the index classes' UpdateRow write
        /// here. Reset copies the persisted values over these, and OnSavedAsync copies these back
        /// into the persisted fields.
        /// </summary>
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected short _currentListTableId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected string _currentRequiredLicense = string.Empty;
        #endregion
        
        #region Indexed Property
        /// <summary>
        /// Name-based access to the current values. The name is lower-cased and its underscores are
        /// removed before matching, so "List_Table_Id", "ListTableId" and "listtableid" all reach
        /// the same case.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current value boxed as object, or throws ArgumentException for a name
            // that matches no column.
            get
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistdefinitionid": return UDListDefinitionId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "listtableid": return ListTableId;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "requiredlicense": return RequiredLicense;
                }
                
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            // The casts are unboxing casts, so the boxed value must have the column's exact type.
            // For example, a boxed int 5 assigned to "rank" throws InvalidCastException, because
            // Rank is a short and needs (short)5.
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is read-only through this path. It only changes through
                    // SetPrimaryKey, SetRowAsNew, OnLoad, OnSavedAsync or an id index's UpdateRow.
                    case "udlistdefinitionid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name =  (string)value; return;
                    case "rank": Rank =  (short)value; return;
                    case "tooltip": Tooltip =  (string)value; return;
                    case "deleted": Deleted =  (short)value; return;
                    case "listtableid": ListTableId =  (short)value; return;
                    case "registered": Registered =  (DateTime)value; return;
                    case "registeredassociateid": RegisteredAssociateId =  (int)value; return;
                    case "updated": Updated =  (DateTime)value; return;
                    case "updatedassociateid": UpdatedAssociateId =  (int)value; return;
                    case "updatedcount": UpdatedCount =  (short)value; return;
                    case "requiredlicense": RequiredLicense =  (string)value; return;
                }
                
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Same name normalisation, unboxing casts, key rejection and unknown-name exception as the
        /// indexer setter. The base class reaches the setters through this override.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistdefinitionid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name =  (string)value; return;
                    case "rank": Rank =  (short)value; return;
                    case "tooltip": Tooltip =  (string)value; return;
                    case "deleted": Deleted =  (short)value; return;
                    case "listtableid": ListTableId =  (short)value; return;
                    case "registered": Registered =  (DateTime)value; return;
                    case "registeredassociateid": RegisteredAssociateId =  (int)value; return;
                    case "updated": Updated =  (DateTime)value; return;
                    case "updatedassociateid": UpdatedAssociateId =  (int)value; return;
                    case "updatedcount": UpdatedCount =  (short)value; return;
                    case "requiredlicense": RequiredLicense =  (string)value; return;
            }
            
            throw new ArgumentException("Unknown field: " + fieldName);
        }
        #endregion
        
        #region GetPersistedFieldValue / IsPersistedFieldValueKnown
        /// <summary>
        /// Returns the value as last loaded or saved, not the edited one. The field must belong to
        /// this exact TableInfo instance when the row is loaded, or only to the same table when the
        /// row is new; otherwise the result is null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && !IsNew) || 
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When the read right is missing, the result is the type's default (0, empty
                    // string or DateTime.MinValue). That is indistinguishable from a stored
                    // default, so IsPersistedFieldValueKnown is the way to tell the two apart.
                    case "udlistdefinitionid": return (_sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read)) ? _persistedUDListDefinitionId : default;
                    case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? _persistedName : string.Empty;
                    case "rank": return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _persistedRank : default;
                    case "tooltip": return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) ? _persistedTooltip : string.Empty;
                    case "deleted": return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) ? _persistedDeleted : default;
                    case "listtableid": return (_sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read)) ? _persistedListTableId : default;
                    case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : default;
                    case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : default;
                    case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : default;
                    case "requiredlicense": return (_sentries.FieldRight(_tableInfo.RequiredLicense).CanDo(EFieldRight.Read)) ? _persistedRequiredLicense : string.Empty;
                }
                
                // Reached only when the field passed the table test but its name matches no
                // column.
                throw new ArgumentException("Unknown field: " + field.Name);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and answers with the read right for
        /// the column. Unlike that method, a field from another table or an unknown name gives
        /// false instead of null or an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && !IsNew) || 
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistdefinitionid": return _sentries.FieldRight(_tableInfo.UDListDefinitionId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "listtableid": return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "requiredlicense": return _sentries.FieldRight(_tableInfo.RequiredLicense).CanDo(EFieldRight.Read);
                }
            }
            
            return false;
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Index-created rows receive the index, so their field objects are the index's TableInfo.
        /// Without an index the default table info from TablesInfo is used.
        /// </summary>
        internal protected UDListDefinitionRow(UDListDefinitionRowIdxBase idx)
            : base(idx)
        {
            // The null branch covers construction without an index.
            _tableInfo = idx == null ? TablesInfo.GetUDListDefinitionTableInfo() : idx.TableInfo;
        }
        #endregion
        
        #region CreateNew
        public static UDListDefinitionRow CreateNew()
        {
            // Construction goes through ClassFactory rather than new. The cast throws if the
            // factory's object for this type is not a UDListDefinitionRow.
            return (UDListDefinitionRow)ClassFactory.Create(typeof(UDListDefinitionRow));
        }
        #endregion
        
        #region GetFromReader, GetFromQuery
        /// <summary>
        /// Builds a row from the reader's current record. A null id column (for example from a join
        /// that found no match) returns the created row without loading it, so no column is read.
        /// </summary>
        public static UDListDefinitionRow GetFromReader(SoDataReader reader, UDListDefinitionTableInfo tableInfo)
        {
            UDListDefinitionRow row = CreateNew();
            if(reader[tableInfo.UDListDefinitionId] != null)
            {
                row.Load(reader, tableInfo);
            }
            
            return row;
        }
        
        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking twin of this async
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UDListDefinitionRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Delegates to the search, which creates a row bound to it and loads it with no load
            // handler.
            return await query.ToUDListDefinitionRowAsync(cancellationToken);
        }
        
        public static UDListDefinitionRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUDListDefinitionRow();
        }
        
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UDListDefinitionRow> GetFromIdxUDListDefinitionIdAsync(int uDListDefinitionId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Looks up by primary key: the index restricts on the id column and the row is loaded
            // through it.
            UDListDefinitionRow.IdxUDListDefinitionId search = new UDListDefinitionRow.IdxUDListDefinitionId(uDListDefinitionId);
            return await search.ToUDListDefinitionRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UDListDefinitionRow> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Looks up by the Name column with an equality restriction on the given string.
            UDListDefinitionRow.IdxName search = new UDListDefinitionRow.IdxName(name);
            return await search.ToUDListDefinitionRowAsync(cancellationToken);
        }
        
        #endregion
        
        #region TableInfo / UDListDefinitionTableInfo
        /// <summary>
        /// Both this and UDListDefinitionTableInfo return the same instance; this one is typed as
        /// the base TableInfo for the base class.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        
        public UDListDefinitionTableInfo UDListDefinitionTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        #endregion
        
        #region SetDefaults
        /// <summary>
        /// Hands the row and strategy to RowDefaulter, which decides which defaults apply.
        /// </summary>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion
        
        #region ToString
        /// <summary>
        /// Example: a loaded, unchanged row with id 12, Name "Colors" and an empty Tooltip and
        /// RequiredLicense gives "UDListDefinition (12) Colors, ". The trailing comma and space
        /// stay, and the "[New] " and "[Dirty] " tags come before the id.
        /// </summary>
        public override string ToString()
        {
            string value = "UDListDefinition ";
            if(IsNew) value += "[New] ";
            if(IsDirty) value += "[Dirty] ";
            value += "(" + UDListDefinitionId.ToString() + ") ";
            if (_currentName != string.Empty) value += _currentName + ", ";
            if (_currentTooltip != string.Empty) value += _currentTooltip + ", ";
            if (_currentRequiredLicense != string.Empty) value += _currentRequiredLicense + ", ";
            return value;
        }
        #endregion
        
        #region IsNew / SetRowAsNew
        /// <summary>
        /// The key used to address the row in SQL is the current id, not the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentUDListDefinitionId)); }
        }
        
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UDListDefinitionId; }
        }
        
        /// <summary>
        /// Only the persisted id decides newness. A row whose current id was set by SetPrimaryKey
        /// stays new until OnSavedAsync copies that id into the persisted field.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedUDListDefinitionId == 0;
            }
        }
        
        /// <summary>
        /// Setting persisted to 0 makes IsNew true. Setting current to -1 makes the ids differ, so
        /// IsDirty is true, and an insert built by InnerFieldValuePairs would send -1 as the key
        /// unless SetPrimaryKey replaces it first.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUDListDefinitionId = 0;
            _currentUDListDefinitionId = -1;
        }
        #endregion
        
        #region IsDirty / FieldValuePairs

        /// <summary>
        /// String columns use C#'s value comparison for strings. Setting Name from "A" to "B" and
        /// back to "A" therefore leaves the row clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    _currentUDListDefinitionId != _persistedUDListDefinitionId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentDeleted != _persistedDeleted
                    || _currentListTableId != _persistedListTableId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentRequiredLicense != _persistedRequiredLicense;
            }
        }
        
        /// <summary>
        /// Builds the column/parameter set for the next save. A new row lists all twelve columns,
        /// key included. A loaded row lists only the columns whose current value differs from the
        /// persisted one, so an unchanged loaded row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvpc = new ArgumentParameterCollection();
                
                if (IsNew)
                {
                    fvpc[_tableInfo.UDListDefinitionId] = S.Parameter(_currentUDListDefinitionId);
                    fvpc[_tableInfo.Name] = S.Parameter(_currentName);
                    fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fvpc[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
                    fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fvpc[_tableInfo.RequiredLicense] = S.Parameter(_currentRequiredLicense);
                }
                else
                {
                    // An update needs the same key on both copies. After SetPrimaryKey on a loaded
                    // row, the ids differ and this throws before any parameter is added.
                    if (_currentUDListDefinitionId != _persistedUDListDefinitionId)  throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. UDListDefinition.UDListDefinitionId) should be the same for an SQL UPDATE command!", true);
                    // Each changed column is added on its own, so an update with only Rank changed
                    // carries just the Rank parameter.
                    if (_currentName != _persistedName)  fvpc[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank)  fvpc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip)  fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted)  fvpc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentListTableId != _persistedListTableId)  fvpc[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
                    if (_currentRegistered != _persistedRegistered)  fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)  fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)  fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)  fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)  fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentRequiredLicense != _persistedRequiredLicense)  fvpc[_tableInfo.RequiredLicense] = S.Parameter(_currentRequiredLicense);
                }
                
                return fvpc;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// The value is generated by ZenreTix' ID's table.
        /// This property is the Primary Key of this row.
        /// </summary>
        public virtual int UDListDefinitionId
        {
            // No setter: the key changes only through the paths listed at the indexer's key
            // rejection.
            get { return _currentUDListDefinitionId; }
        }
        
        /// <summary>
        /// Max char count = 50
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // The comparison only skips a same-value write. Dirtiness comes from comparing
                // against the persisted copy, not from anything this setter records.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        
        /// <summary>
        /// Indicates the position that the UDList has in the list of user defined lists.
        /// </summary>
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                // Any short is accepted; the setter does no range check.
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }
        
        /// <summary>
        /// Max char count = 50
        /// </summary>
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
        
        /// <summary>
        /// Indicates that an UDList has been deleted. Should not
        /// be used any more, but must remain for reason of compatibility.
        /// 
        /// This should always have the value 0, as the value is no longer
        /// part of the user interface.
        /// </summary>
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                // Stored as given with no check for the value the documentation expects.
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }
        
        public virtual short ListTableId
        {
            get { return _currentListTableId; }
            set
            {
                if (_currentListTableId != value)
                {
                    // Stored as is; like the other columns, a change only shows through IsDirty
                    // and InnerFieldValuePairs.
                    _currentListTableId = value;
                }
            }
        }
        
        /// <summary>
        /// The value is automatically maintained by ZenreTix. This field indicates when the row has been registered in the database.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    // The setter accepts any value; the Registered and Updated columns are set the
                    // same way as the rest.
                    _currentRegistered = value;
                }
            }
        }
        
        /// <summary>
        /// The value is automatically maintained by ZenreTix. This field points to the associate who originally registered the row.
        /// </summary>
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
        
        /// <summary>
        /// The value is automatically maintained by ZenreTix. This value indicates when the row last was updated.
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
        
        /// <summary>
        /// The value is automatically maintained by ZenreTix. This field indicates when the associate who last updated the row.
        /// </summary>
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
        
        /// <summary>
        /// The value is automatically maintained by ZenreTix. This indicates the number of times the row has been updated. This value is increased with one every time the row is saved.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    // Nothing here increments the counter; the setter stores whatever value it is
                    // given.
                    _currentUpdatedCount = value;
                }
            }
        }
        
        /// <summary>
        /// Max char count = 50
        /// </summary>
        public virtual string RequiredLicense
        {
            get { return _currentRequiredLicense; }
            set
            {
                if (_currentRequiredLicense != value)
                {
                    _currentRequiredLicense = value;
                }
            }
        }
        #endregion

        #region Reset
        /// <summary>
        /// Discards every edit by copying persisted over current. Afterwards IsDirty is false
        /// unless SetPrimaryKey or SetRowAsNew run again.
        /// </summary>
        protected override void Reset()
        {
            _currentUDListDefinitionId = _persistedUDListDefinitionId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentListTableId = _persistedListTableId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentRequiredLicense = _persistedRequiredLicense;
        }
        #endregion
        
        #region OnLoad / OnSave
        /// <summary>
        /// Switches to the reader's table info before reading, so column lookups use the same field
        /// objects the reader was built with.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (UDListDefinitionTableInfo)tableInfo;
            // Unboxing casts again: each column must come back as exactly int, short, string or
            // DateTime. A different type, or a null for a numeric or date column, makes the cast
            // throw.
            _persistedUDListDefinitionId = (int)reader[_tableInfo.UDListDefinitionId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedListTableId = (short)reader[_tableInfo.ListTableId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedRequiredLicense = (string)reader[_tableInfo.RequiredLicense];
            // Resets so the freshly loaded row starts with current equal to persisted, that is,
            // not dirty.
            Reset();
        }
        
        /// <summary>
        /// Changes only the current id; the persisted id, and thus IsNew, stays as it was until a
        /// successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUDListDefinitionId = primaryKey;
        }
        
        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected async override System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// On a successful insert or update, current becomes the new persisted state. After that
        /// IsDirty is false, and IsNew is false whenever the saved id is non-zero.
        /// </summary>
        protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Other statement kinds and failed saves leave the persisted copy untouched, so
                // the row keeps its pending differences.
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedUDListDefinitionId = _currentUDListDefinitionId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedListTableId = _currentListTableId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedRequiredLicense = _currentRequiredLicense;
                }
            }
            
            // Runs for both success and failure, after the copy.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
        
        #region Validate
        /// <summary>
        /// Each current field is passed by ref, so the validator may rewrite it in place. The
        /// persisted copy is untouched, so such a rewrite shows up as a dirty column.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentUDListDefinitionId, _tableInfo.UDListDefinitionId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentListTableId, _tableInfo.ListTableId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentRequiredLicense, _tableInfo.RequiredLicense);
        }
        #endregion
        
        [ExcludeFromCodeCoverage]
        public abstract partial class UDListDefinitionRowIdxBase : IdxBase<UDListDefinitionTableInfo>
        {
            /// <summary>
            /// Lets an index be assigned directly to a row or collection variable; the conversion
            /// runs the synchronous load at assignment time.
            /// </summary>
            public static implicit operator UDListDefinitionRow(UDListDefinitionRowIdxBase pThis)
            {
                return pThis.ToUDListDefinitionRow();
            }

            public static implicit operator UDListDefinitionRows(UDListDefinitionRowIdxBase pThis)
            {
                return pThis.ToUDListDefinitionRows();
            }

            #region UDListDefinitionRowIdxBase Constructors
            /// <summary>
            /// Every index of this table is built on the default UDListDefinition table info.
            /// </summary>
            protected UDListDefinitionRowIdxBase()
                : base(TablesInfo.GetUDListDefinitionTableInfo()) {}
            #endregion
            
            #region TableInfo / UDListDefinitionTableInfo
            /// <summary>
            /// Returns the same object as the inherited TableInfo, only typed.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDListDefinitionTableInfo UDListDefinitionTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            #endregion
            
            #region ToRow / ToRows
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UDListDefinitionRow> ToUDListDefinitionRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Passes no load handler.
                return await this.ToUDListDefinitionRowAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UDListDefinitionRow> ToUDListDefinitionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The index is passed as the constructor argument, so the row's _tableInfo is this
                // index's TableInfo before RowLoadAsync runs with the given handler.
                UDListDefinitionRow row = (UDListDefinitionRow)ClassFactory.Create(typeof(UDListDefinitionRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UDListDefinitionRows> ToUDListDefinitionRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await this.ToUDListDefinitionRowsAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UDListDefinitionRows> ToUDListDefinitionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is tied to this index before loading with the optional handler
                // factory.
                UDListDefinitionRows rows = new UDListDefinitionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterpart with no handler, also used by the implicit conversion to a row.
            /// </summary>
            public UDListDefinitionRow ToUDListDefinitionRow()
            {
                return this.ToUDListDefinitionRow(null);
            }

            /// <summary>
            /// Same steps as the async version, but with RowLoad instead of RowLoadAsync.
            /// </summary>
            public UDListDefinitionRow ToUDListDefinitionRow(ITableRowLoadHandler handler)
            {
                UDListDefinitionRow row = (UDListDefinitionRow)ClassFactory.Create(typeof(UDListDefinitionRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public UDListDefinitionRows ToUDListDefinitionRows()
            {
                return this.ToUDListDefinitionRows(null);
            }

            public UDListDefinitionRows ToUDListDefinitionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same collection setup as the async version, loaded synchronously.
                UDListDefinitionRows rows = new UDListDefinitionRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }
        
        /// <summary>
        /// Common abstract base of the id, name and custom-search indexes; it adds nothing beyond
        /// calling the base constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDListDefinitionRowIdx : UDListDefinitionRowIdxBase
        {
            protected UDListDefinitionRowIdx()
                : base()
            {
            }
        }
        
        [ExcludeFromCodeCoverage]
        public class IdxUDListDefinitionId : UDListDefinitionRowIdx
        {
            /// <summary>
            /// Key value the index searches for and stamps into rows.
            /// </summary>
            int _uDListDefinitionId;
            
            public IdxUDListDefinitionId(int uDListDefinitionId)
            : base()
            {
                _uDListDefinitionId = uDListDefinitionId;
            }
            
            /// <summary>
            /// Writes the searched key straight into the row's current id, going past the read-only
            /// property. The persisted id is not touched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDListDefinitionRow row = (UDListDefinitionRow)baseRow;
                
                row._currentUDListDefinitionId = _uDListDefinitionId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restriction: the id column equals the stored key, passed as a parameter.
                    return TableInfo.UDListDefinitionId.Equal(S.Parameter(_uDListDefinitionId));
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        public class IdxName : UDListDefinitionRowIdx
        {
            string _name;
            
            public IdxName(string name)
            : base()
            {
                _name = name;
            }
            
            /// <summary>
            /// Copies the searched name into the row's current Name field only.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDListDefinitionRow row = (UDListDefinitionRow)baseRow;
                
                row._currentName = _name;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restriction: the Name column equals the stored name, passed as a parameter.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }
        
        /// <summary>
        /// This class is used to search for UDListDefinitions in a custom like fashion. Add the search restrictions that state what you are looking for in the where clause. Sort criteria are set to determine sort order.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDListDefinitionRowIdx
        {
            /// <summary>
            /// The restriction starts null until set or combined. The order-by is created in the
            /// constructor and is never replaced.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;
            
            public CustomSearch()
            : base()
            {
                // Callers add sort columns to this object through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Left empty: a free-form search has no single column value to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }
            
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The column(s) you specify for filtering (where-clause)
            /// </summary>
            public Restriction Restriction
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
            
            /// <summary>
            /// The column(s) you specify for sorting
            /// </summary>
            public OrderBy OrderBy
            {
                // No setter; sorting is changed by modifying the returned object.
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Logically AND the rightHandSide with the current restriction
            /// </summary>
            /// <param name="rightHandSide">restriction of the other value</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the restriction as is, and later calls chain onto the
                // existing one. For example, RestrictionAnd(a), then RestrictionOr(b), then
                // RestrictionAnd(c) gives (a.Or(b)).And(c), grouped by call order. Assigning the
                // Restriction property replaces whatever was built.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            /// <summary>
            /// Logically OR the rightHandSide with the current restriction
            /// </summary>
            /// <param name="rightHandSide">the restriction to OR with the current restriction</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same first-call rule as RestrictionAnd. For example, RestrictionOr(a) followed
                // by RestrictionOr(b) gives a.Or(b).
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
