using System;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Storage;
using ZenreTix.Data;
using ZenreTix.Data.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Text;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Processing.Generators.PositionSchemes;
namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// A strongly typed view of a row retrieved from table NetServer.ConfigurableScreenDelta.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ConfigurableScreenDeltaRow : TableRowBase
    {
        private ConfigurableScreenDeltaTableInfo _tableInfo;

        #region Persisted data
        /// <summary>
        /// The value for ConfigurableScreenDeltaId in the latest persisted version of the underlying row.
        /// </summary>
        protected int _persistedConfigurableScreenDeltaId;
        /// <summary>
        /// The value for Name in the latest persisted version of the underlying row.
        /// </summary>
        protected string _persistedName = string.Empty;
        /// <summary>
        /// The value for Description in the latest persisted version of the underlying row.
        /// </summary>
        protected string _persistedDescription = string.Empty;
        /// <summary>
        /// The value for RecipeId in the latest persisted version of the underlying row.
        /// </summary>
        protected string _persistedRecipeId = string.Empty;
        /// <summary>
        /// The value for DeltaType in the latest persisted version of the underlying row.
        /// </summary>
        protected DeltaType _persistedDeltaType;
        /// <summary>
        /// The value for DeltaJson in the latest persisted version of the underlying row.
        /// </summary>
        protected string _persistedDeltaJson = string.Empty;
        /// <summary>
        /// The value for AppliesTo in the latest persisted version of the underlying row.
        /// </summary>
        protected string _persistedAppliesTo = string.Empty;
        /// <summary>
        /// The value for Registered in the latest persisted version of the underlying row.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// The value for RegisteredAssociateId in the latest persisted version of the underlying row.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// The value for Updated in the latest persisted version of the underlying row.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// The value for UpdatedAssociateId in the latest persisted version of the underlying row.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// The value for UpdatedCount in the latest persisted version of the underlying row.
        /// </summary>
        protected short _persistedUpdatedCount;
        /// <summary>
        /// The value for DeltaState in the latest persisted version of the underlying row.
        /// </summary>
        protected DeltaState _persistedDeltaState;
        #endregion
        #region Current data
        /// <summary>
        /// The value of the ConfigurableScreenDeltaId column as it may not yet be persisted.
        /// </summary>
        protected int _currentConfigurableScreenDeltaId;
        /// <summary>
        /// The value of the Name column as it may not yet be persisted.
        /// </summary>
        protected string _currentName = string.Empty;
        /// <summary>
        /// The value of the Description column as it may not yet be persisted.
        /// </summary>
        protected string _currentDescription = string.Empty;
        /// <summary>
        /// The value of the RecipeId column as it may not yet be persisted.
        /// </summary>
        protected string _currentRecipeId = string.Empty;
        /// <summary>
        /// The value of the DeltaType column as it may not yet be persisted.
        /// </summary>
        protected DeltaType _currentDeltaType;
        /// <summary>
        /// The value of the DeltaJson column as it may not yet be persisted.
        /// </summary>
        protected string _currentDeltaJson = string.Empty;
        /// <summary>
        /// The value of the AppliesTo column as it may not yet be persisted.
        /// </summary>
        protected string _currentAppliesTo = string.Empty;
        /// <summary>
        /// The value of the Registered column as it may not yet be persisted.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// The value of the RegisteredAssociateId column as it may not yet be persisted.
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// The value of the Updated column as it may not yet be persisted.
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// The value of the UpdatedAssociateId column as it may not yet be persisted.
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// The value of the UpdatedCount column as it may not yet be persisted.
        /// </summary>
        protected short _currentUpdatedCount;
        /// <summary>
        /// The value of the DeltaState column as it may not yet be persisted.
        /// </summary>
        protected DeltaState _currentDeltaState;
        #endregion
        #region Constructors
        /// <summary>
        /// Creates a new row based on the given index.
        /// </summary>
        /// <param name="idx">The index to use for retrieving the row.</param>
        protected internal ConfigurableScreenDeltaRow(ConfigurableScreenDeltaRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetConfigurableScreenDeltaTableInfo();
        }
        /// <summary>
        /// Instantiate a new ConfigurableScreenDeltaRow, not yet persisted.
        /// </summary>
        public static ConfigurableScreenDeltaRow CreateNew()
        {
            return (ConfigurableScreenDeltaRow)ClassFactory.Create(typeof(ConfigurableScreenDeltaRow));
        }
        #endregion
        #region Unified data access indexing
        /// <summary>
        /// Provides access to all row values through their public field names.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively and ignore underscores, so "Recipe_Id",
                // "recipeid" and "RECIPEID" all reach the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "configurablescreendeltaid":
                        return ConfigurableScreenDeltaId;
                    case "name":
                        return Name;
                    case "description":
                        return Description;
                    case "recipeid":
                        return RecipeId;
                    case "deltatype":
                        return DeltaType;
                    case "deltajson":
                        return DeltaJson;
                    case "appliesto":
                        return AppliesTo;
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
                    case "deltastate":
                        return DeltaState;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    // The key setter always throws; the key only changes through SetPrimaryKey, an
                    // index's UpdateRow, OnLoad or SetRowAsNew.
                    case "configurablescreendeltaid":
                        // Primary key is read only, since it values are fixed after table insert is executed.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // The cast throws InvalidCastException if the boxed value is of another
                        // type; a boxed int will not unbox to short for UpdatedCount, nor to an
                        // enum of a different underlying type without matching.
                        Name = (string)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "recipeid":
                        RecipeId = (string)value;
                        break;
                    case "deltatype":
                        DeltaType = (DeltaType)value;
                        break;
                    case "deltajson":
                        DeltaJson = (string)value;
                        break;
                    case "appliesto":
                        AppliesTo = (string)value;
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
                    case "deltastate":
                        DeltaState = (DeltaState)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        #endregion

        #region Inter data access indexing

        /// <summary>
        /// Set a value based on the fields logical name.
        /// </summary>
        /// <param name="fieldName">The logical name of the field.</param>
        /// <param name="value">The value to set.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Mirrors the public indexer setter, including the refusal to assign the primary key.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "configurablescreendeltaid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "recipeid":
                    RecipeId = (string)value;
                    break;
                case "deltatype":
                    DeltaType = (DeltaType)value;
                    break;
                case "deltajson":
                    DeltaJson = (string)value;
                    break;
                case "appliesto":
                    AppliesTo = (string)value;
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
                case "deltastate":
                    DeltaState = (DeltaState)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// Gets the persisted value of a field. Checks if the user has permission to read the field.
        /// </summary>
        /// <param name="field">The field to read.</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only a field of this row's own table info object is answered for a stored row; for a
            // new row any table info describing the same table is accepted. Any other field gives
            // null.
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "configurablescreendeltaid":
                        // When read right is missing, the column's type default is returned
                        // instead of the stored value, so callers cannot tell a hidden value from
                        // a real zero or empty string.
                        return _sentries.FieldRight(_tableInfo.ConfigurableScreenDeltaId).CanDo(EFieldRight.Read) ? (object)_persistedConfigurableScreenDeltaId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : string.Empty;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? (object)_persistedDescription : string.Empty;
                    case "recipeid":
                        return _sentries.FieldRight(_tableInfo.RecipeId).CanDo(EFieldRight.Read) ? (object)_persistedRecipeId : string.Empty;
                    case "deltatype":
                        return _sentries.FieldRight(_tableInfo.DeltaType).CanDo(EFieldRight.Read) ? (object)_persistedDeltaType : (DeltaType)0;
                    case "deltajson":
                        return _sentries.FieldRight(_tableInfo.DeltaJson).CanDo(EFieldRight.Read) ? (object)_persistedDeltaJson : string.Empty;
                    case "appliesto":
                        return _sentries.FieldRight(_tableInfo.AppliesTo).CanDo(EFieldRight.Read) ? (object)_persistedAppliesTo : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
                    case "deltastate":
                        return _sentries.FieldRight(_tableInfo.DeltaState).CanDo(EFieldRight.Read) ? (object)_persistedDeltaState : (DeltaState)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null here means the field does not belong to this row's table, which is different
            // from the default value returned when read right is missing.
            return null;
        }

        /// <summary>
        /// Determines if the persisted field of the current row is known.
        /// </summary>
        /// <param name="field">The field to check.</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table match as GetPersistedFieldValue, so a value is reported as known
            // exactly when that method would return the stored value rather than null or a
            // default.
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "configurablescreendeltaid":
                        return _sentries.FieldRight(_tableInfo.ConfigurableScreenDeltaId).CanDo(EFieldRight.Read) ? true : false;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? true : false;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? true : false;
                    case "recipeid":
                        return _sentries.FieldRight(_tableInfo.RecipeId).CanDo(EFieldRight.Read) ? true : false;
                    case "deltatype":
                        return _sentries.FieldRight(_tableInfo.DeltaType).CanDo(EFieldRight.Read) ? true : false;
                    case "deltajson":
                        return _sentries.FieldRight(_tableInfo.DeltaJson).CanDo(EFieldRight.Read) ? true : false;
                    case "appliesto":
                        return _sentries.FieldRight(_tableInfo.AppliesTo).CanDo(EFieldRight.Read) ? true : false;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? true : false;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? true : false;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? true : false;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? true : false;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? true : false;
                    case "deltastate":
                        return _sentries.FieldRight(_tableInfo.DeltaState).CanDo(EFieldRight.Read) ? true : false;
                    default:
                        // An unrecognised name reports unknown here, whereas
                        // GetPersistedFieldValue throws for the same name.
                        return false;
                }
            }
            return false;
        }
        #endregion
        #region Factory methods
        // Creates a new row and loads it from the reader, when the reader holds a row.
        public static ConfigurableScreenDeltaRow GetFromReader(SoDataReader reader, ConfigurableScreenDeltaTableInfo tableInfo)
        {
            ConfigurableScreenDeltaRow instance = CreateNew();
            // When the key column reads null the reader holds no row, and a blank new row is
            // returned instead of an exception.
            if (reader[tableInfo.ConfigurableScreenDeltaId] != null)
                instance.Load(reader, tableInfo);
            return instance;
        }

        /// <summary>
        /// Retrieves an instance of ConfigurableScreenDeltaRow using the custom query.
        /// </summary>
        /// <param name="query">The custom query</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ConfigurableScreenDeltaRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Gives a row instance even when the query matches nothing; what such a row holds
            // depends on RowLoadAsync.
            return await query.ToConfigurableScreenDeltaRowAsync(cancellationToken);
        }
        /// <summary>
        /// Retrieves the row with the given primary key.
        /// </summary>
        /// <param name="configurableScreenDeltaId">The primary key of the row.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ConfigurableScreenDeltaRow> GetFromIdxConfigurableScreenDeltaIdAsync(int configurableScreenDeltaId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The index seeds the new row's current key through UpdateRow before loading.
            var idx = new IdxConfigurableScreenDeltaId(configurableScreenDeltaId);
            return await idx.ToConfigurableScreenDeltaRowAsync(cancellationToken);
        }
        #endregion
        #region TableInfo properties
        /// <summary>
        /// The underlying ConfigurableScreenDelta table info object.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The underlying ConfigurableScreenDelta table info object.
        /// </summary>
        public ConfigurableScreenDeltaTableInfo ConfigurableScreenDeltaTableInfo
        {
            get { return _tableInfo; }
        }
        #endregion
        /// <summary>
        /// Set the default values.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Provides access to row values.
        /// </summary>

        public override string ToString()
        {
            // Only non-empty text columns are appended, each followed by ", ", so the result ends
            // with a separator when any is present, for example "ConfigurableScreenDelta (7) Main,
            // ".
            string s = "ConfigurableScreenDelta ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            // For a fresh row this shows the current key, so a new row prints "(-1)" after
            // SetRowAsNew.
            s += "(" + ConfigurableScreenDeltaId.ToString() + ") ";
            if (_currentName != string.Empty)
                s = s + _currentName + ", ";
            if (_currentDescription != string.Empty)
                s = s + _currentDescription + ", ";
            if (_currentRecipeId != string.Empty)
                s = s + _currentRecipeId + ", ";
            if (_currentDeltaJson != string.Empty)
                s = s + _currentDeltaJson + ", ";
            if (_currentAppliesTo != string.Empty)
                s = s + _currentAppliesTo + ", ";
            return s;
        }

        #region Primary Key
        // Provides access to the known value for the primary key column in DataUpdate and DataDelete.
        // Returns the known, current value of the primary key column.
        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key is used, so the update and delete target whatever key the row holds
            // now; InnerFieldValuePairs refuses an update where it differs from the stored key.
            get { return S.Parameter(Convert.ToInt32(_currentConfigurableScreenDeltaId)); }
        }
        // Provides access to the table info for the primary key column in DataUpdate and DataDelete
        // Returns the table info for the primary key.
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ConfigurableScreenDeltaId; }
        }
        #endregion

        #region IsNew and SetRowAsNew
        /// <summary>
        /// Determines if the row is new.
        /// <para>The row may still be marked as dirty.</para>
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new exactly while the persisted key is 0, so a row whose key has not
            // been saved yet stays new even if the current key is set; OnLoad and a successful
            // insert are what make it non-new.
            get { return _persistedConfigurableScreenDeltaId == 0; }
        }
        /// <summary>
        /// Sets the row as new and ready for an SQL INSERT.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedConfigurableScreenDeltaId = 0;
            // The current key is set to -1 so it differs from the persisted 0, which makes IsDirty
            // true for a fresh row even when no other column changed.
            _currentConfigurableScreenDeltaId = -1;
        }
        #endregion
        #region IsDirty and Reset
        /// <summary>
        /// Determines if row has any pending changes.
        /// <para>The row may still not be valid.</para>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Plain value comparison of each column pair; setting a column back to its stored
                // value makes the row clean again.
                return _currentConfigurableScreenDeltaId != _persistedConfigurableScreenDeltaId
                    || _currentName != _persistedName
                    || _currentDescription != _persistedDescription
                    || _currentRecipeId != _persistedRecipeId
                    || _currentDeltaType != _persistedDeltaType
                    || _currentDeltaJson != _persistedDeltaJson
                    || _currentAppliesTo != _persistedAppliesTo
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentDeltaState != _persistedDeltaState;
            }
        }
        #endregion
        #region FieldValuePairs for DataUpdate
        /// <summary>
        /// Field/value pairs for use in a DataUpdate.
        /// Automatically watches for changes, and only gives the neccessary changed fields/values back.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection updateArgument = new ArgumentParameterCollection();
                // A new row sends every column, including unchanged defaults, because an insert
                // needs a value for each NOT NULL column.
                if (IsNew)
                {
                    // For a fresh row this key is the -1 set by SetRowAsNew or the value set
                    // through SetPrimaryKey.
                    updateArgument[_tableInfo.ConfigurableScreenDeltaId] = S.Parameter(_currentConfigurableScreenDeltaId);
                    updateArgument[_tableInfo.Name] = S.Parameter(_currentName);
                    updateArgument[_tableInfo.Description] = S.Parameter(_currentDescription);
                    updateArgument[_tableInfo.RecipeId] = S.Parameter(_currentRecipeId);
                    // Enum columns are stored as SHORT, so they are cast to short before being
                    // bound; OnLoad reads them back as short and casts to the enum.
                    updateArgument[_tableInfo.DeltaType] = S.Parameter((short)_currentDeltaType, true);
                    updateArgument[_tableInfo.DeltaJson] = S.Parameter(_currentDeltaJson);
                    updateArgument[_tableInfo.AppliesTo] = S.Parameter(_currentAppliesTo);
                    updateArgument[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    updateArgument[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    updateArgument[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    updateArgument[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    updateArgument[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    updateArgument[_tableInfo.DeltaState] = S.Parameter((short)_currentDeltaState, true);
                }
                else
                {
                    // An update is keyed on the current primary key (InnerPrimaryKeyValue), so a
                    // key that drifted from the stored one would update a different row; this is
                    // refused instead.
                    if (_currentConfigurableScreenDeltaId != _persistedConfigurableScreenDeltaId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ConfigurableScreenDelta.ConfigurableScreenDeltaId) should be the same for an SQL UPDATE command!", true);
                    // Only columns whose current value differs from the persisted one are sent, so
                    // an unchanged row gives an empty collection.
                    if (_currentName != _persistedName)
                        updateArgument[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentDescription != _persistedDescription)
                        updateArgument[_tableInfo.Description] = S.Parameter(_currentDescription);
                    if (_currentRecipeId != _persistedRecipeId)
                        updateArgument[_tableInfo.RecipeId] = S.Parameter(_currentRecipeId);
                    if (_currentDeltaType != _persistedDeltaType)
                        updateArgument[_tableInfo.DeltaType] = S.Parameter((short)_currentDeltaType, true);
                    if (_currentDeltaJson != _persistedDeltaJson)
                        updateArgument[_tableInfo.DeltaJson] = S.Parameter(_currentDeltaJson);
                    if (_currentAppliesTo != _persistedAppliesTo)
                        updateArgument[_tableInfo.AppliesTo] = S.Parameter(_currentAppliesTo);
                    if (_currentRegistered != _persistedRegistered)
                        updateArgument[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        updateArgument[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        updateArgument[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        updateArgument[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        updateArgument[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentDeltaState != _persistedDeltaState)
                        updateArgument[_tableInfo.DeltaState] = S.Parameter((short)_currentDeltaState, true);
                }
                return updateArgument;
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// SQL type:INT IDENTITY(1, 1) NOT NULL, Default:
        /// </summary>
        public virtual int ConfigurableScreenDeltaId { get { return _currentConfigurableScreenDeltaId; } }

        /// <summary>
        /// SQL type:VARCHAR(100) NOT NULL, Default:''
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // The setters store any value, null included; no length or content rule is
                // enforced here, that is left to Validate.
                if (_currentName != value)
                    _currentName = value;
            }
        }

        /// <summary>
        /// SQL type:NVARCHAR(2000) NOT NULL, Default:''
        /// </summary>
        public virtual string Description
        {
            get { return _currentDescription; }
            set
            {
                if (_currentDescription != value)
                    _currentDescription = value;
            }
        }

        /// <summary>
        /// SQL type:VARCHAR(200) NOT NULL, Default:''
        /// </summary>
        public virtual string RecipeId
        {
            get { return _currentRecipeId; }
            set
            {
                if (_currentRecipeId != value)
                    _currentRecipeId = value;
            }
        }

        /// <summary>
        /// SQL type:SHORT NOT NULL, Default:
        /// </summary>
        public virtual DeltaType DeltaType
        {
            get { return _currentDeltaType; }
            set
            {
                if (_currentDeltaType != value)
                    _currentDeltaType = value;
            }
        }

        /// <summary>
        /// SQL type:NVARCHAR(MAX) NOT NULL, Default:''
        /// </summary>
        public virtual string DeltaJson
        {
            get { return _currentDeltaJson; }
            set
            {
                if (_currentDeltaJson != value)
                    _currentDeltaJson = value;
            }
        }

        /// <summary>
        /// SQL type:NVARCHAR(MAX) NOT NULL, Default:''
        /// </summary>
        public virtual string AppliesTo
        {
            get { return _currentAppliesTo; }
            set
            {
                if (_currentAppliesTo != value)
                    _currentAppliesTo = value;
            }
        }

        /// <summary>
        /// SQL type:DATETIME NOT NULL, Default:'01/01/0001 00:00:00'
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
        /// SQL type:INT NOT NULL, Default:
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
        /// SQL type:DATETIME NOT NULL, Default:'01/01/0001 00:00:00'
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
        /// SQL type:INT NOT NULL, Default:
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
        /// SQL type:SMALLINT NOT NULL, Default:
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }

        /// <summary>
        /// SQL type:SHORT NOT NULL, Default:
        /// </summary>
        public virtual DeltaState DeltaState
        {
            get { return _currentDeltaState; }
            set
            {
                if (_currentDeltaState != value)
                    _currentDeltaState = value;
            }
        }
        #endregion
        #region Reset, OnLoad

        /// <summary>
        /// Discard all changes done to the row.
        /// </summary>
        protected override void Reset()
        {
            _currentConfigurableScreenDeltaId = _persistedConfigurableScreenDeltaId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentRecipeId = _persistedRecipeId;
            _currentDeltaType = _persistedDeltaType;
            _currentDeltaJson = _persistedDeltaJson;
            _currentAppliesTo = _persistedAppliesTo;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentDeltaState = _persistedDeltaState;
        }
        /// <summary>
        /// Called when the row is loaded with the specified values.
        /// Sets the row as "not modified".
        /// </summary>
        /// <param name="reader">The reader holding the row values.</param>
        /// <param name="tableInfo">The table info used for reading the values.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info given by the loader replaces the one from construction, so later
            // field-right checks and parameters use the loader's table info.
            _tableInfo = (ConfigurableScreenDeltaTableInfo)tableInfo;
            _persistedConfigurableScreenDeltaId = (int)reader[_tableInfo.ConfigurableScreenDeltaId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedRecipeId = (string)reader[_tableInfo.RecipeId];
            // Enum columns come from the reader boxed as short and must be unboxed to short before
            // the enum cast; a direct enum unbox would throw.
            _persistedDeltaType = (DeltaType)(short)reader[_tableInfo.DeltaType];
            _persistedDeltaJson = (string)reader[_tableInfo.DeltaJson];
            _persistedAppliesTo = (string)reader[_tableInfo.AppliesTo];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedDeltaState = (DeltaState)(short)reader[_tableInfo.DeltaState];
            // Reset copies the loaded values into the current fields so a just-loaded row is not
            // dirty.
            Reset();
        }
        /// <summary>
        /// Sets the primary key by row and value.
        /// </summary>
        /// <param name="primaryKey">The new primary key value.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; IsNew stays true until OnSavedAsync copies it into the
            // persisted key after a successful insert.
            _currentConfigurableScreenDeltaId = primaryKey;
        }
        #endregion
        #region OnSaved event
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// Invoked from the base row when a row is successfully stored or deleted.
        /// Resets the internal state of the row.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so the pending values stay pending and the row stays
            // dirty for a retry.
            if (bSucceeded)
            {
                // Persisted values are refreshed only for insert and update; after a delete they
                // are left as they were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key first from current to persisted is what turns IsNew false
                    // after an insert.
                    _persistedConfigurableScreenDeltaId = _currentConfigurableScreenDeltaId;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedRecipeId = _currentRecipeId;
                    _persistedDeltaType = _currentDeltaType;
                    _persistedDeltaJson = _currentDeltaJson;
                    _persistedAppliesTo = _currentAppliesTo;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedDeltaState = _currentDeltaState;
                }
            }
            // The base handler runs after the persisted state is refreshed, so it sees the row as
            // clean.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
        #region Validates

        /// <summary>
        /// Validates the row.
        /// </summary>

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference so the validator can change the current values in
            // place; a change here can make the row dirty.
            rowValidator.ValidateField(ref _currentConfigurableScreenDeltaId, _tableInfo.ConfigurableScreenDeltaId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentRecipeId, _tableInfo.RecipeId);
            rowValidator.ValidateField(ref _currentDeltaType, _tableInfo.DeltaType);
            rowValidator.ValidateField(ref _currentDeltaJson, _tableInfo.DeltaJson);
            rowValidator.ValidateField(ref _currentAppliesTo, _tableInfo.AppliesTo);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentDeltaState, _tableInfo.DeltaState);
        }
        #endregion

        #region    Indexes
        /// <summary>
        /// Base index class
        /// </summary>
        [ExcludeFromCodeCoverage]

        public abstract partial class ConfigurableScreenDeltaRowIdxBase : IdxBase<ConfigurableScreenDeltaTableInfo>
        {
            /// <summary>
            /// Base index constructor. Creates an index based on the ConfigurableScreenDelta table.
            /// </summary>
            protected ConfigurableScreenDeltaRowIdxBase()
                : base(TablesInfo.GetConfigurableScreenDeltaTableInfo())
            { }


            /// <summary>
            /// The underlying ConfigurableScreenDelta table info object.
            /// </summary>
            /// <value>The table info.</value>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ConfigurableScreenDeltaTableInfo ConfigurableScreenDeltaTableInfo
            {
                get { return TableInfo; }
            }
            #region ToRow
            /// <summary>
            /// Retrieves the row using the index asynchronously.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ConfigurableScreenDeltaRow> ToConfigurableScreenDeltaRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToConfigurableScreenDeltaRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }


            /// <summary>
            /// Retrieves the row using the index asynchronously.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ConfigurableScreenDeltaRow> ToConfigurableScreenDeltaRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The row is built through the class factory with this index as the constructor
                // argument, so the row takes this index's table info and load restriction.
                ConfigurableScreenDeltaRow row = (ConfigurableScreenDeltaRow)ClassFactory.Create(typeof(ConfigurableScreenDeltaRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            #endregion
            #region ToRows
            /// <summary>
            /// Retrieves the rows using the index asynchronously.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ConfigurableScreenDeltaRows> ToConfigurableScreenDeltaRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToConfigurableScreenDeltaRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Retrieves the rows using the index.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ConfigurableScreenDeltaRows> ToConfigurableScreenDeltaRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is created from this index, so its restriction decides which rows
                // are loaded.
                ConfigurableScreenDeltaRows rows = new ConfigurableScreenDeltaRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #endregion
        }
        /// <summary>
        /// Index that points to a single row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ConfigurableScreenDeltaRowIdx : ConfigurableScreenDeltaRowIdxBase
        {
        }
        /// <summary>
        /// Index on: ConfigurableScreenDeltaId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxConfigurableScreenDeltaId : ConfigurableScreenDeltaRowIdx
        {
            private int _configurableScreenDeltaId;
            /// <summary>
            /// Constructor
            /// </summary>
            public IdxConfigurableScreenDeltaId(int configurableScreenDeltaId)
            {
                // Only the key is stored; the row is not fetched until one of the
                // ToConfigurableScreenDeltaRow methods is called.
                _configurableScreenDeltaId = configurableScreenDeltaId;
            }
            /// <summary>
            /// Updates the given row with the primary key from the index.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ConfigurableScreenDeltaRow)baseRow)._currentConfigurableScreenDeltaId = _configurableScreenDeltaId;
            }
            /// <summary>
            /// Gets the restriction that defines the index.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Built on each read, so the restriction always reflects the key passed to the
                    // constructor.
                    return TableInfo.ConfigurableScreenDeltaId.Equal(S.Parameter(_configurableScreenDeltaId));
                }
            }
        }
        #endregion
        #region   Select specific row

        /// <summary>
        /// Represents a custom search that can be used for retrieving ConfigurableScreenDelta rows from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConfigurableScreenDeltaRowIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            /// <summary>
            /// Create a query object for retrieving ConfigurableScreenDelta rows from the database.
            /// </summary>
            public CustomSearch()
            {
                // Ordering starts from a fresh OrderBy that callers fill through the OrderBy
                // property, since it has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Does nothing for this specific query object.
            /// </summary>
            /// <param name="row">The row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Get the restriction set in the custom query.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set.
                get { return _restriction; }
            }

            /// <summary>
            /// Get the ordering set in the custom query.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction.
            /// </summary>
            /// <value>The restriction.</value>
            public Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }

            /// <summary>
            /// Gets the order by.
            /// </summary>
            /// <value>The order by.</value>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Set restriction
            /// </summary>
            /// <param name="rightHandSide">The restriction to combine with AND.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction taken is used as given; later ones are combined with what
                // is already there. Mixing And and Or calls builds the expression in call order,
                // for example And(a), Or(b), And(c) gives ((a OR b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Set restriction.
            /// </summary>
            /// <param name="rightHandSide">The restriction to combine with OR.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd but combining with OR; the first call just stores the
                // restriction.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
