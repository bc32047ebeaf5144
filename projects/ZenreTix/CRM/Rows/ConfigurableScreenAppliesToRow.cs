/*
 * Holds one record of the ConfigurableScreenAppliesTo table as a row object that keeps two copies
 * of its eight columns: the persisted values last read or saved, and the current values callers
 * edit. OnLoad fills the persisted copy from a reader and then Reset copies it into the current
 * one. IsNew and IsDirty are worked out by comparing the two copies, and InnerFieldValuePairs
 * turns the differences into insert or update parameters. After a successful insert or update,
 * OnSavedAsync copies current into persisted. Nested index classes describe queries; their loaders
 * build a row or row container bound to the index and ask it to load, and CustomSearch lets
 * callers combine their own restrictions.
 */
namespace ZenreTix.CRM.Rows
{
    #pragma warning disable 1591
    #pragma warning disable 1998
    #pragma warning disable 108
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.Functions;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    
    [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
    public class ConfigurableScreenAppliesToRow : TableRowBase
    {
        /// <summary>
        /// Lets callers reach columns by name; both accessors use the same name normalisation and
        /// the same eight cases as InternalSetValue, so a new column must be added to all three
        /// switches.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Lower-casing and removing underscores lets "Recipe_Id", "RECIPEID" and
                // "recipeId" all match the "recipeid" case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "configurablescreenappliestoid": return ConfigurableScreenAppliesToId;
                    case "recipeid": return RecipeId;
                    case "appliestokey": return AppliesToKey;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    // Unlike IsPersistedFieldValueKnown, which returns false, an unknown name here
                    // throws.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can't be changed by name; it changes only through SetPrimaryKey,
                    // OnLoad, SetRowAsNew or an index's UpdateRow.
                    case "configurablescreenappliestoid": throw new SoException("It is not possible assign a value to the primary key.", true); 
                    // These are unboxing casts, so the value's type must match exactly: a boxed
                    // int given for UpdatedCount, or a DateTime given for RecipeId, throws
                    // InvalidCastException instead of being converted.
                    case "recipeid": RecipeId = (string) value;  break;
                    case "appliestokey": AppliesToKey = (string) value;  break;
                    case "registered": Registered = (DateTime) value;  break;
                    case "registeredassociateid": RegisteredAssociateId = (int) value;  break;
                    case "updated": Updated = (DateTime) value;  break;
                    case "updatedassociateid": UpdatedAssociateId = (int) value;  break;
                    case "updatedcount": UpdatedCount = (short) value;  break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        /// <summary>
        /// Same mapping and casts as the indexer setter, reached through the overridable base hook
        /// rather than the public indexer.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "configurablescreenappliestoid": throw new SoException("It is not possible assign a value to the primary key.", true); 
                case "recipeid": RecipeId = (string) value;  break;
                case "appliestokey": AppliesToKey = (string) value;  break;
                case "registered": Registered = (DateTime) value;  break;
                case "registeredassociateid": RegisteredAssociateId = (int) value;  break;
                case "updated": Updated = (DateTime) value;  break;
                case "updatedassociateid": UpdatedAssociateId = (int) value;  break;
                case "updatedcount": UpdatedCount = (short) value;  break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <inheritdoc/>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only answers for this row's own table: a field from another table gives null below.
            // A loaded row needs the exact TableInfo instance, while a new row accepts any
            // TableInfo for which IsSameTable is true.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each case returns the persisted copy only if _sentries gives a Read right on
                    // that field; otherwise it returns the type's empty value (0, String.Empty,
                    // DateTime.MinValue or a short 0), so a caller can't tell a hidden value from
                    // an empty one here.
                    case "configurablescreenappliestoid": return _sentries.FieldRight(_tableInfo.ConfigurableScreenAppliesToId).CanDo(EFieldRight.Read) ? _persistedConfigurableScreenAppliesToId : 0;
                    case "recipeid": return _sentries.FieldRight(_tableInfo.RecipeId).CanDo(EFieldRight.Read) ? _persistedRecipeId : String.Empty;
                    case "appliestokey": return _sentries.FieldRight(_tableInfo.AppliesToKey).CanDo(EFieldRight.Read) ? _persistedAppliesToKey : String.Empty;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                    // A field of this table whose name matches no case throws here.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached when the field's table is not this row's table, not when the field is
            // unknown.
            return null;
        }
        
        /// <inheritdoc/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table check as GetPersistedFieldValue, so the two methods agree on which fields
            // they cover.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Known means the caller has Read right; this matches GetPersistedFieldValue
                    // returning the real persisted value only in that case.
                    case "configurablescreenappliestoid": return _sentries.FieldRight(_tableInfo.ConfigurableScreenAppliesToId).CanDo(EFieldRight.Read);
                    case "recipeid": return _sentries.FieldRight(_tableInfo.RecipeId).CanDo(EFieldRight.Read);
                    case "appliestokey": return _sentries.FieldRight(_tableInfo.AppliesToKey).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;    // this default is used when this field/row is not part of an inner product or when the field is unknown.
        }
        
        // Persisted field values
        protected int _persistedConfigurableScreenAppliesToId = 0;
        /// <summary>
        /// Persisted copy: values last read from the database or last saved. A zero id in this copy
        /// is what makes IsNew true.
        /// </summary>
        protected string _persistedRecipeId = string.Empty;
        protected string _persistedAppliesToKey = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount;
        
        // Current field values
        protected int _currentConfigurableScreenAppliesToId = 0;
        /// <summary>
        /// Current copy: values as edited. IsDirty and InnerFieldValuePairs compare each of these
        /// with its persisted twin.
        /// </summary>
        protected string _currentRecipeId = string.Empty;
        protected string _currentAppliesToKey = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount;
        
        /// <summary>
        /// Set in the constructor and replaced by OnLoad with the TableInfo passed to it; every
        /// column lookup in this class goes through it.
        /// </summary>
        private ConfigurableScreenAppliesToTableInfo _tableInfo;
        
        /// <summary> 
        /// This constructor shouldn't be used when creating instances of this class. Use the factory <see cref=" CreateNew"/> method instead.
        /// The method is created to support unit testing, where specialized instances of the class can be set via the ClassFactory.
        /// </summary>
        protected internal ConfigurableScreenAppliesToRow(ConfigurableScreenAppliesToRowIdxBase idx) : base(idx)
        { 
            // A row built by an index query shares that index's TableInfo; without an index it
            // falls back to the table's shared description from TablesInfo.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetConfigurableScreenAppliesToTableInfo(); 
        }
  
        /// <summary>
        /// Creates a new instance of <see cref="ConfigurableScreenAppliesToRow"/>
        /// </summary>
        public static ConfigurableScreenAppliesToRow CreateNew()
        {
            // Goes through ClassFactory, so any instance registered there is returned in place of
            // a plain row.
            return (ConfigurableScreenAppliesToRow)ClassFactory.Create(typeof(ConfigurableScreenAppliesToRow));
        }
        
        /// <summary> 
        /// Initialize Row from reader.
        /// </summary>
        public static new ConfigurableScreenAppliesToRow GetFromReader(SoDataReader reader, ConfigurableScreenAppliesToTableInfo tableInfo)
        {
            // The row is created first, so a row always comes back even when nothing is loaded.
            ConfigurableScreenAppliesToRow row = CreateNew();
            // A null key column means the reader has no record for this table, so the row stays
            // empty with persisted id 0 and reads as new.
            if (reader[tableInfo.ConfigurableScreenAppliesToId] != null)
                row.Load(reader, tableInfo);
                
            return row;
        }
        
        /// <summary>
        /// Gets a <see cref="ConfigurableScreenAppliesToRow"/> via a custom search query
        /// </summary>
        /// <param name="query">used to filter out database results</param>
        /// <returns>Resulting <see cref="ConfigurableScreenAppliesToRow"/> of the search query</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)] 
        public static async System.Threading.Tasks.Task<ConfigurableScreenAppliesToRow> GetFromCustomSearchAsync(CustomSearch query,System.Threading.CancellationToken cancellationToken = new ())
        {
            // The query builds the row and loads it from the database.
            return await query.ToConfigurableScreenAppliesToRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a <see cref="ConfigurableScreenAppliesToRow"/> via an index query
        /// </summary>
        /// <returns>Resulting <see cref="ConfigurableScreenAppliesToRow"/> of the search query</returns>
        public static async System.Threading.Tasks.Task<ConfigurableScreenAppliesToRow> GetFromIdxConfigurableScreenAppliesToIdAsync(int configurableScreenAppliesToId,System.Threading.CancellationToken cancellationToken = new ())
        {
            // Builds a lookup by primary key, so at most the record with that id is matched; see
            // IdxConfigurableScreenAppliesToId.
            var query = new IdxConfigurableScreenAppliesToId(configurableScreenAppliesToId);
            return await query.ToConfigurableScreenAppliesToRowAsync(cancellationToken);
        }
	    
        /// <inheritdoc/>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        /// <summary>
        /// TableInfo property
        /// </summary>
        public ConfigurableScreenAppliesToTableInfo ConfigurableScreenAppliesToTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        
        /// <inheritdoc/>
         public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = new ())
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <inheritdoc/>
        public override string ToString()
        {
            // Example: a loaded, unchanged row with id 5, RecipeId "abc" and an empty AppliesToKey
            // gives "ConfigurableScreenAppliesTo (5) abc, ", trailing separator included.
            string s = "ConfigurableScreenAppliesTo ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";

            // Uses the current id, so a row after SetRowAsNew shows "(-1)" and a never-loaded row
            // shows "(0)".
            s += "(" + ConfigurableScreenAppliesToId.ToString() + ") " ;

            // Empty strings are left out; a null value is not String.Empty and still gets appended
            // with its separator.
            if (_currentRecipeId != string.Empty)
                s += _currentRecipeId + ", ";
            if (_currentAppliesToKey != string.Empty)
                s += _currentAppliesToKey + ", ";
            return s;
        }
        
        /// <inheritdoc/>
        protected override Parameter InnerPrimaryKeyValue
        { 
            get
            {
                // Sends the current key, which is what an index's UpdateRow or SetPrimaryKey has
                // written.
                return S.Parameter(Convert.ToInt32(_currentConfigurableScreenAppliesToId));
            }
        }

        /// <inheritdoc/>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            { 
                return _tableInfo.ConfigurableScreenAppliesToId;
            }
        }

        /// <inheritdoc/>
        public override bool IsNew
        {
            get
            { 
                // Newness depends only on the persisted key: a row loaded with id 42 is not new
                // even if every current value has been edited.
                return _persistedConfigurableScreenAppliesToId == 0;
            }
        }
        
        /// <inheritdoc/>
        public override void SetRowAsNew()
        {   // No row exists in database with new values row. Default is: create a new row.
            // Making persisted 0 and current -1 makes IsNew true and IsDirty true together, since
            // the two keys now differ; a save then inserts instead of updating.
            _persistedConfigurableScreenAppliesToId = 0;
            _currentConfigurableScreenAppliesToId = -1;    // any value <> 0

        }

        /// <inheritdoc/>
        public override bool IsDirty
        {
            get
            {
                // Each current value is compared with its persisted one; any difference, including
                // the key, makes the row dirty. A row with only default values right after
                // creation is not dirty.
                return (_currentConfigurableScreenAppliesToId != _persistedConfigurableScreenAppliesToId)
                        || (_currentRecipeId != _persistedRecipeId)
                        || (_currentAppliesToKey != _persistedAppliesToKey)
                        || (_currentRegistered != _persistedRegistered)
                        || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        || (_currentUpdated != _persistedUpdated)
                        || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        
        /// <inheritdoc/>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on each read, so it always reflects the values at
                // that moment.
                ArgumentParameterCollection a = new ArgumentParameterCollection();

                // An insert sends every column, the current key included; an update sends only the
                // changed non-key columns.
                if (IsNew)
                {
                    // For an insert the key sent is whatever the current key holds at this point.
                    a[_tableInfo.ConfigurableScreenAppliesToId] = S.Parameter(_currentConfigurableScreenAppliesToId);
                    a[_tableInfo.RecipeId] = S.Parameter(_currentRecipeId);
                    a[_tableInfo.AppliesToKey] = S.Parameter(_currentAppliesToKey);
                    a[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    a[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    a[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    a[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only column whose parameter gets a second argument, here
                    // and in the update branch.
                    a[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is matched by key, so a changed current key means the row can't be
                    // updated; Reset or a save resolves the mismatch.
                    if (_currentConfigurableScreenAppliesToId != _persistedConfigurableScreenAppliesToId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ConfigurableScreenAppliesTo.ConfigurableScreenAppliesToId) should be the same for an SQL UPDATE command!", true);
                    // Example: loaded with RecipeId "a" and changed to "b", with nothing else
                    // edited, the collection holds only the RecipeId pair set to "b".
                    if (_currentRecipeId != _persistedRecipeId)
                        a[_tableInfo.RecipeId] = S.Parameter(_currentRecipeId);
                    if (_currentAppliesToKey != _persistedAppliesToKey)
                        a[_tableInfo.AppliesToKey] = S.Parameter(_currentAppliesToKey);
                    if (_currentRegistered != _persistedRegistered)
                        a[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        a[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        a[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        a[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        a[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                
                return a;
            }
        } 

 
        /// <summary>
        /// Gets the ConfigurableScreenAppliesToId field value
        /// </summary>
        public virtual int ConfigurableScreenAppliesToId
        {
            get
            { 
                return _currentConfigurableScreenAppliesToId;
            }
        }
 
        /// <summary>
        /// Gets or sets the RecipeId field value
        /// </summary>
        public virtual string RecipeId
        {
            get
            { 
                return _currentRecipeId;
            }
            set
            {
                // The comparison only skips writing an equal value; dirty state comes from IsDirty
                // comparing with the persisted copy, so setting a value back to its loaded value
                // makes the row clean again.
                if (_currentRecipeId != value) 
                    _currentRecipeId = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the AppliesToKey field value
        /// </summary>
        public virtual string AppliesToKey
        {
            get
            { 
                return _currentAppliesToKey;
            }
            set
            {
                if (_currentAppliesToKey != value) 
                    _currentAppliesToKey = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the Registered field value
        /// </summary>
        public virtual DateTime Registered
        {
            get
            { 
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value) 
                    _currentRegistered = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the RegisteredAssociateId field value
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            { 
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value) 
                    _currentRegisteredAssociateId = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the Updated field value
        /// </summary>
        public virtual DateTime Updated
        {
            get
            { 
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value) 
                    _currentUpdated = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the UpdatedAssociateId field value
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            { 
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value) 
                    _currentUpdatedAssociateId = value;
            }
        }
 
        /// <summary>
        /// Gets or sets the UpdatedCount field value
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            { 
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value) 
                    _currentUpdatedCount = value;
            }
        }
 
        /// <inheritdoc/>
        protected override void Reset()
        {
            // Drops all edits by copying persisted into current, the key included; on a new row
            // this sets the current key back to 0.
            _currentConfigurableScreenAppliesToId = _persistedConfigurableScreenAppliesToId;
            _currentRecipeId = _persistedRecipeId;
            _currentAppliesToKey = _persistedAppliesToKey;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <inheritdoc/>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
        {
            // Replaces the TableInfo given at construction, so column lookups after a load use the
            // one the reader was read with.
            _tableInfo = (ConfigurableScreenAppliesToTableInfo) tableInfo;
            // Direct casts on the reader values: each column must come back as exactly int,
            // string, DateTime or short, or the cast throws.
            _persistedConfigurableScreenAppliesToId = (int) reader[_tableInfo.ConfigurableScreenAppliesToId];
            _persistedRecipeId = (string) reader[_tableInfo.RecipeId];
            _persistedAppliesToKey = (string) reader[_tableInfo.AppliesToKey];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Must run after every persisted field is set, so the current copy matches and the row
            // is clean after loading.
            Reset();
        }
        
        /// <inheritdoc/>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; the persisted key takes this value in OnSavedAsync
            // after a successful save.
            _currentConfigurableScreenAppliesToId = primaryKey;
        }
        
        /// <inheritdoc/>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <inheritdoc/>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a failure, or after a save that was neither insert nor update, the persisted
            // copy is left as it was, so the row stays dirty and can be saved again.
            if (bSucceeded)
            {
                // Once this row is successfully saved (inserted or updated) to the database, the current values become the persisted ones
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) 
                {
                    // Copying the key too makes IsNew false after an insert, as long as the key is
                    // no longer 0, and IsDirty false.
                    _persistedConfigurableScreenAppliesToId = _currentConfigurableScreenAppliesToId;
                    _persistedRecipeId = _currentRecipeId;
                    _persistedAppliesToKey = _currentAppliesToKey;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                } 
            }
            
            // Runs after the copy, so by the time the base call runs IsNew and IsDirty already
            // reflect the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <inheritdoc/>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator may replace the value stored
            // in the row, key included.
            rowValidator.ValidateField(ref _currentConfigurableScreenAppliesToId, _tableInfo.ConfigurableScreenAppliesToId);  
            rowValidator.ValidateField(ref _currentRecipeId, _tableInfo.RecipeId);  
            rowValidator.ValidateField(ref _currentAppliesToKey, _tableInfo.AppliesToKey);  
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);  
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);  
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);  
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);  
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);  
        }
        /// <inheritdoc />
        public static ConfigurableScreenAppliesToRow GetFromCustomSearch(CustomSearch query)
        {
            // Runs the custom search and loads the matching row.
            return query.ToConfigurableScreenAppliesToRow();
        }
        #region Indexes
        /// <exclude/>
        [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
        public abstract class ConfigurableScreenAppliesToRowIdxBase : IdxBase<ConfigurableScreenAppliesToTableInfo> 
        {
            /// <summary>
            /// Converting an index object to a row runs the query at once and loads the row
            /// synchronously.
            /// </summary>
            public static implicit operator ConfigurableScreenAppliesToRow(ConfigurableScreenAppliesToRowIdxBase pThis)
            {
                return pThis.ToConfigurableScreenAppliesToRow();
            }

            /// <summary>
            /// Converting to the container type loads every matching row synchronously.
            /// </summary>
            public static implicit operator ConfigurableScreenAppliesToRows(ConfigurableScreenAppliesToRowIdxBase pThis)
            {
                return pThis.ToConfigurableScreenAppliesToRows();
            }

            /// <summary>
            /// Each index binds to the table's shared TableInfo, which rows built from the index
            /// then take over in their constructor.
            /// </summary>
            protected ConfigurableScreenAppliesToRowIdxBase() : base(TablesInfo.GetConfigurableScreenAppliesToTableInfo()) 
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ConfigurableScreenAppliesToTableInfo ConfigurableScreenAppliesToTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Returns the first/single row
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<ConfigurableScreenAppliesToRow> ToConfigurableScreenAppliesToRowAsync(System.Threading.CancellationToken cancellationToken = new ())
            {
                // A null handler means the row loads with no load handler.
                return await ToConfigurableScreenAppliesToRowAsync(null, cancellationToken);
            }
        
            /// <summary>
            /// Returns the first/single row
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<ConfigurableScreenAppliesToRow> ToConfigurableScreenAppliesToRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = new ())
            {
                // Passing this index as the constructor argument gives the row the index's
                // TableInfo.
                var row = (ConfigurableScreenAppliesToRow) ClassFactory.Create(typeof(ConfigurableScreenAppliesToRow), new object[] { this });
                // The row loads itself from the index's query; when nothing matches, the row is
                // still returned.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
        
            /// <summary>
            /// Fill in all rows of an Index query to the container <paramref name="ConfigurableScreenAppliesToRows"/>
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<ConfigurableScreenAppliesToRows> ToConfigurableScreenAppliesToRowsAsync(System.Threading.CancellationToken cancellationToken = new ())
            {
                return await ToConfigurableScreenAppliesToRowsAsync(null, cancellationToken);
            }
        
            /// <summary>
            /// Fill in all rows of an Index query to the container <paramref name="ConfigurableScreenAppliesToRows"/>
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)] 
            public async Task<ConfigurableScreenAppliesToRows> ToConfigurableScreenAppliesToRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = new ())
            {
                // The container gets this index so that its load runs this query.
                var ConfigurableScreenAppliesToRows = new ConfigurableScreenAppliesToRows(this);
                await ConfigurableScreenAppliesToRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return ConfigurableScreenAppliesToRows;
            }
        
            /// <summary>
            /// Returns the first/single row
            /// </summary>
            public ConfigurableScreenAppliesToRow ToConfigurableScreenAppliesToRow()
            {
                return ToConfigurableScreenAppliesToRow(null);
            }
        
            /// <summary>
            /// Returns the first/single row
            /// </summary>
            public ConfigurableScreenAppliesToRow ToConfigurableScreenAppliesToRow(ITableRowLoadHandler handler)
            {
                // Same build-then-load order as the async version, with the blocking RowLoad.
                var row = (ConfigurableScreenAppliesToRow) ClassFactory.Create(typeof(ConfigurableScreenAppliesToRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
        
            /// <summary>
            /// Fill in all rows of an Index query to the container <paramref name="ConfigurableScreenAppliesToRows"/>
            /// </summary>
            public ConfigurableScreenAppliesToRows ToConfigurableScreenAppliesToRows()
            {
                return ToConfigurableScreenAppliesToRows(null);
            }
        
            /// <summary>
            /// Fill in all rows of an Index query to the container <paramref name="ConfigurableScreenAppliesToRows"/>
            /// </summary>
            public ConfigurableScreenAppliesToRows ToConfigurableScreenAppliesToRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var ConfigurableScreenAppliesToRows = new ConfigurableScreenAppliesToRows(this);
                ConfigurableScreenAppliesToRows.RowsLoad(tableRowHandlerFactory);
                return ConfigurableScreenAppliesToRows;
            }
        }

        /// <exclude/>
        [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
        public abstract class ConfigurableScreenAppliesToRowIdx : ConfigurableScreenAppliesToRowIdxBase 
        {
            /// <summary>
            /// Adds nothing to the base; the concrete index types and CustomSearch derive from it.
            /// </summary>
            protected ConfigurableScreenAppliesToRowIdx():base()
            {
            }
        }
		
        /// <exclude/>
        [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
        public class IdxConfigurableScreenAppliesToId : ConfigurableScreenAppliesToRowIdx
        {
            /// <summary>
            /// Kept so it can drive both the query restriction and UpdateRow.
            /// </summary>
            private int _configurableScreenAppliesToId;

            public IdxConfigurableScreenAppliesToId(int configurableScreenAppliesToId)
            {
                _configurableScreenAppliesToId = configurableScreenAppliesToId;
            }
            
            /// <summary>
            /// Writes the looked-up id into the row's current key, so a row built from this index
            /// carries that id in its current key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ConfigurableScreenAppliesToRow) baseRow)._currentConfigurableScreenAppliesToId = _configurableScreenAppliesToId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose key equals the given id.
                    return TableInfo.ConfigurableScreenAppliesToId.Equal(S.Parameter(_configurableScreenAppliesToId));
                }
            }
        }        
        #endregion Indexes
        #region CustomSearch
        /// <summary>
        /// CustomSearch Query
        /// </summary>
        /// <exclude/>
        [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
        public sealed class CustomSearch : ConfigurableScreenAppliesToRowIdx
        {
            /// <summary>
            /// Null means no restriction, so the query has no filter.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// OrderBy has no setter, so the instance made in the constructor is the one the query
            /// always uses.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch(): base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom query has no single key to copy into a row, so rows are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // no update needed
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction; 
                }
            } 

            /// <inheritdoc/>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Default is no restriction. Setting Restriction=null, will clear any restriction.
            /// </summary>
            public Restriction Restriction
            {
                get
                { 
                    return _restriction;
                }
                set
                {
                    // Assigning replaces any restriction built with RestrictionAnd or
                    // RestrictionOr.
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
        
            /// <summary>
            /// Sets the AND-Restriction of the query.
            /// This is an additional restriction to the Restriction property.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the argument simply becomes the restriction.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing expression, so the restrictions nest in call
                    // order: And(a), And(b), Or(c) gives (a AND b) OR c.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
        
            /// <summary>
            /// Sets the OR-Restriction of the query.
            /// This is an additional restriction to the Restriction property.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Uses the same nesting as RestrictionAnd, so mixing the two depends on call
                    // order rather than on AND binding tighter.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        } 

        #endregion CustomSearch
    }
    
    /// <summary>
    /// This class is only intended to be used for unit testing!
    /// This class is used to define the database record and can be used to fx stub a mock of the class.
    /// This mock can then be processed by the class ConfigurableScreenAppliesToRows.GetTestReverseTable, 
    /// through ClassFactory.SetInstance to test your class
    /// </summary>
    [ExcludeFromCodeCoverageAttribute()]    // this class should not be unit tested
    public class ConfigurableScreenAppliesToRecordData
    {
        /// <summary>
        /// Public fields with the same defaults as the row's fields: 0, String.Empty and
        /// DateTime.MinValue.
        /// </summary>
        public int ConfigurableScreenAppliesToId;
        public string RecipeId = string.Empty;
        public string AppliesToKey = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

    }
    #pragma warning restore 1591
}
