namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    /// <summary>Represents a generated row strongly typed in the CRM</summary>
    public partial class ResourceOverrideRow : TableRowBase
    {
        /// <summary>
        /// This is set by the constructor and replaced by OnLoad. It is the instance TableInfo
        /// returns and that GetPersistedFieldValue compares against.
        /// </summary>
        private ResourceOverrideTableInfo _tableInfo;
        /// <summary>
        /// Each column has a persisted copy, holding the last loaded or saved value, and a current
        /// copy, holding the pending edit.
        /// </summary>
        protected int _persistedResourceOverrideId;
        protected string _persistedResourceName = string.Empty;
        protected string _persistedCulture = string.Empty;
        protected string _persistedResourceValue = string.Empty;
        protected short _persistedIsActive;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentResourceOverrideId;
        protected string _currentResourceName = string.Empty;
        protected string _currentCulture = string.Empty;
        protected string _currentResourceValue = string.Empty;
        protected short _currentIsActive;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>See base-class for documentation.</summary>
        public override object this[string fieldName] {
            get {
                // Field names match case-insensitively and ignore underscores. "Resource_Name",
                // "RESOURCENAME" and "resourcename" all reach ResourceName.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "resourceoverrideid": return ResourceOverrideId;
                    case "resourcename": return ResourceName;
                    case "culture": return Culture;
                    case "resourcevalue": return ResourceValue;
                    case "isactive": return IsActive;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    // The key can only change through loading, SetPrimaryKey, an index, or
                    // SetRowAsNew, never through a field name.
                    case "resourceoverrideid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "resourcename": ResourceName = (string)value; break;
                    case "culture": Culture = (string)value; break;
                    case "resourcevalue": ResourceValue = (string)value; break;
                    // The unboxing casts need the exact boxed type. An int passed for IsActive or
                    // UpdatedCount throws InvalidCastException even when the value is small, for
                    // example (object)1 instead of (short)1.
                    case "isactive": IsActive = (short)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This duplicates the indexer setter. Both switches must list the same fields and casts.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "resourceoverrideid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "resourcename": ResourceName = (string)value; break;
                case "culture": Culture = (string)value; break;
                case "resourcevalue": ResourceValue = (string)value; break;
                case "isactive": IsActive = (short)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>See base-class for documentation.</summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            // A loaded row only answers for the exact TableInfo instance it was loaded with, while
            // a new row accepts any TableInfo for the same table. For any other table the method
            // returns null rather than throwing.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    // Without read rights the caller gets the type's default (0, empty string,
                    // DateTime.MinValue), not the stored value. So a zero or empty result does not
                    // prove the column holds that value.
                    case "resourceoverrideid": return _sentries.FieldRight(_tableInfo.ResourceOverrideId).CanDo(EFieldRight.Read) ? _persistedResourceOverrideId : 0;
                    case "resourcename": return _sentries.FieldRight(_tableInfo.ResourceName).CanDo(EFieldRight.Read) ? _persistedResourceName : string.Empty;
                    case "culture": return _sentries.FieldRight(_tableInfo.Culture).CanDo(EFieldRight.Read) ? _persistedCulture : string.Empty;
                    case "resourcevalue": return _sentries.FieldRight(_tableInfo.ResourceValue).CanDo(EFieldRight.Read) ? _persistedResourceValue : string.Empty;
                    case "isactive": return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read) ? _persistedIsActive : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>See base-class for documentation.</summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // This uses the same table test as GetPersistedFieldValue. Both methods must agree on
            // which fields are readable.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "resourceoverrideid": return _sentries.FieldRight(_tableInfo.ResourceOverrideId).CanDo(EFieldRight.Read);
                    case "resourcename": return _sentries.FieldRight(_tableInfo.ResourceName).CanDo(EFieldRight.Read);
                    case "culture": return _sentries.FieldRight(_tableInfo.Culture).CanDo(EFieldRight.Read);
                    case "resourcevalue": return _sentries.FieldRight(_tableInfo.ResourceValue).CanDo(EFieldRight.Read);
                    case "isactive": return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // An unknown field name or a foreign table reports false here, where
            // GetPersistedFieldValue would throw or return null.
            return false;
        }

        /// <summary>INTERNAL PROTECTED: Creates a new row.</summary>
        /// <remarks>External callers must use the <see cref="CreateNew"/> function.</remarks>
        protected internal ResourceOverrideRow(ResourceOverrideRowIdxBase idx) : base(idx) {
            // A row built from an index takes that index's TableInfo. That instance is what
            // GetPersistedFieldValue compares against once the row is loaded. Without an index,
            // the shared ResourceOverride table info is used.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetResourceOverrideTableInfo();
        }

        /// <summary>Create a new row (you must call SoSession.Save to add it into the database)</summary>
        public static ResourceOverrideRow CreateNew() {
            // The factory may return a derived type registered for this row. The cast assumes it
            // is a ResourceOverrideRow or a subclass.
            return (ResourceOverrideRow)ClassFactory.Create(typeof(ResourceOverrideRow));
        }

        /// <summary>Returns a row from the reader (see TableRowBase.GetFromReader for remarks about the use)</summary>
        public static ResourceOverrideRow GetFromReader(SoDataReader reader, ResourceOverrideTableInfo tableInfo) {
            ResourceOverrideRow row = ResourceOverrideRow.CreateNew();
            // When the key column is null, for example in an outer join with no match, the caller
            // gets an empty new row, not null. Callers must test IsNew rather than null.
            if (reader[tableInfo.ResourceOverrideId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>Retrieves the first row from the database based on the provided query. Will return null if no row could be found.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ResourceOverrideRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
            return await query.ToResourceOverrideRowAsync(cancellationToken);
        }

        /// <summary>Loads a row based on the index. Will return null if no row could be found.</summary>
        public static async Task<ResourceOverrideRow> GetFromIdxResourceOverrideIdAsync(int resourceOverrideId, CancellationToken cancellationToken = default(CancellationToken)) {
            // The lookup is by primary key. A missing id gives null, as the summary states.
            IdxResourceOverrideId idx = new IdxResourceOverrideId(resourceOverrideId);
            return await idx.ToResourceOverrideRowAsync(cancellationToken);
        }

        /// <summary>Loads a row based on the index. Will return null if no row could be found.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ResourceOverrideRow> GetFromIdxResourceNameCultureAsync(string resourceName, string culture, CancellationToken cancellationToken = default(CancellationToken)) {
            // Name and culture together select one row. The summary states null when nothing
            // matches.
            IdxResourceNameCulture idx = new IdxResourceNameCulture(resourceName, culture);
            return await idx.ToResourceOverrideRowAsync(cancellationToken);
        }


        /// <summary>This property provides a way to access the TableInfo for the IsA "ResourceOverride". It is exactly the same as the ResourceOverrideTableInfo property.</summary>
        /// <remarks>Note that the property is not strictly typed while the ResourceOverrideTableInfo property is.</remarks>
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }

        /// <summary>Gets the table info for the table CRM.Row.ResourceOverride</summary>
        public ResourceOverrideTableInfo ResourceOverrideTableInfo {
            get { return _tableInfo; }
        }


        /// <summary>See base-class for documentation.</summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
            // Which defaults apply is decided by RowDefaulter and the strategy. Calling this
            // before an insert avoids saving the zero and MinValue placeholders.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>See base-class for documentation.</summary>
        public override string ToString() {
            string s = "ResourceOverride ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            // For a new row this prints the current key, which is 0 on a fresh row and -1 after
            // SetRowAsNew.
            s += "(" + ResourceOverrideId.ToString() + ") ";
            // Empty strings are left out. Each included text field is followed by ", ", so the
            // result ends with a separator whenever any text is present.
            if (_currentResourceName != string.Empty)
                s += _currentResourceName + ", ";
            if (_currentCulture != string.Empty)
                s += _currentCulture + ", ";
            if (_currentResourceValue != string.Empty)
                s += _currentResourceValue + ", ";
            return s;
        }

        /// <summary>See base-class for documentation.</summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                // The current key is used, not the persisted one. For a row reset by SetRowAsNew
                // this yields -1.
                return S.Parameter(Convert.ToInt32(_currentResourceOverrideId));
            }
        }

        /// <summary>See base-class for documentation.</summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.ResourceOverrideId;
            }
        }

        /// <summary>See base-class for documentation.</summary>
        public override bool IsNew {
            get {
                // Zero in the persisted key is the only marker of a row not yet in the database.
                // Any code that writes a nonzero persisted key turns the row into an update
                // target.
                return _persistedResourceOverrideId == 0;
            }
        }

        /// <summary>See base-class for documentation.</summary>
        public override void SetRowAsNew() {
            // This makes IsNew true again so the next save inserts instead of updating.
            _persistedResourceOverrideId = 0; // changing from new (false) to new (true)
            // The current key becomes -1 while the persisted key is 0. Because they differ,
            // IsDirty stays true even if no other field changed, and the insert sends -1 as the
            // key value.
            _currentResourceOverrideId = -1;
        }

        /// <summary>See base-class for documentation.</summary>
        public override bool IsDirty {
            get {
                // Dirtiness is computed by comparing every current field with its persisted copy,
                // not kept as a flag. Setting a field back to its loaded value makes the row clean
                // again. Any field added to the class must also be added here.
                return
                    _currentResourceOverrideId != _persistedResourceOverrideId ||
                    _currentResourceName != _persistedResourceName ||
                    _currentCulture != _persistedCulture ||
                    _currentResourceValue != _persistedResourceValue ||
                    _currentIsActive != _persistedIsActive ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>See base-class for documentation.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();

                // An insert sends every column, including the current primary key and fields still
                // at their defaults. For example, a fresh row sends IsActive 0 and Registered as
                // DateTime.MinValue unless defaults were applied first.
                if (IsNew) {
                    fvp[_tableInfo.ResourceOverrideId] = S.Parameter(_currentResourceOverrideId);
                    fvp[_tableInfo.ResourceName] = S.Parameter(_currentResourceName);
                    fvp[_tableInfo.Culture] = S.Parameter(_currentCulture);
                    fvp[_tableInfo.ResourceValue] = S.Parameter(_currentResourceValue);
                    fvp[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // An update is keyed on the persisted id. A changed current id would make the
                    // UPDATE target a row other than the one shown, so this throws instead.
                    if (_currentResourceOverrideId != _persistedResourceOverrideId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ResourceOverride.ResourceOverrideId) should be the same for an SQL UPDATE command!", true);
                    // Only changed columns go into an update. A loaded row with no edits yields an
                    // empty collection.
                    if (_currentResourceName != _persistedResourceName)
                        fvp[_tableInfo.ResourceName] = S.Parameter(_currentResourceName);
                    if (_currentCulture != _persistedCulture)
                        fvp[_tableInfo.Culture] = S.Parameter(_currentCulture);
                    if (_currentResourceValue != _persistedResourceValue)
                        fvp[_tableInfo.ResourceValue] = S.Parameter(_currentResourceValue);
                    if (_currentIsActive != _persistedIsActive)
                        fvp[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
                    if (_currentRegistered != _persistedRegistered)
                        fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return fvp;
            }
        }

        /// <summary>Gets the primary key</summary>
        public virtual int ResourceOverrideId {
            get { return _currentResourceOverrideId; }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.ResourceName</summary>
        public virtual string ResourceName {
            get { return _currentResourceName; }
            // The compare-before-assign keeps no separate change record. Dirtiness always comes
            // from comparing against the persisted fields. A null value is stored as given.
            set {
                if (_currentResourceName != value)
                    _currentResourceName = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.Culture</summary>
        public virtual string Culture {
            get { return _currentCulture; }
            set {
                if (_currentCulture != value)
                    _currentCulture = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.ResourceValue</summary>
        public virtual string ResourceValue {
            get { return _currentResourceValue; }
            set {
                if (_currentResourceValue != value)
                    _currentResourceValue = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.IsActive</summary>
        public virtual short IsActive {
            get { return _currentIsActive; }
            set {
                if (_currentIsActive != value)
                    _currentIsActive = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.Registered</summary>
        public virtual DateTime Registered {
            get { return _currentRegistered; }
            set {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.RegisteredAssociateId</summary>
        public virtual int RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.Updated</summary>
        public virtual DateTime Updated {
            get { return _currentUpdated; }
            set {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.UpdatedAssociateId</summary>
        public virtual int UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }

        /// <summary>Gets or sets CRM.Field.ResourceOverride.UpdatedCount</summary>
        public virtual short UpdatedCount {
            get { return _currentUpdatedCount; }
            set {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }


        /// <summary>See base-class for documentation.</summary>
        protected override void Reset() {
            _currentResourceOverrideId = _persistedResourceOverrideId;
            _currentResourceName = _persistedResourceName;
            _currentCulture = _persistedCulture;
            _currentResourceValue = _persistedResourceValue;
            _currentIsActive = _persistedIsActive;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>See base-class for documentation.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            _tableInfo = (ResourceOverrideTableInfo)tableInfo;
            // Every column is cast directly from the reader. A database null or an unexpected
            // column type throws InvalidCastException here instead of falling back to a default.
            _persistedResourceOverrideId = (int)reader[_tableInfo.ResourceOverrideId];
            _persistedResourceName = (string)reader[_tableInfo.ResourceName];
            _persistedCulture = (string)reader[_tableInfo.Culture];
            _persistedResourceValue = (string)reader[_tableInfo.ResourceValue];
            _persistedIsActive = (short)reader[_tableInfo.IsActive];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset must run after all persisted fields are set, so the freshly loaded row is not
            // dirty.
            Reset();
        }

        /// <summary>See base-class for documentation.</summary>
        protected override void SetPrimaryKey(int primaryKey) {
            // Only the current key changes. The persisted key is set after a successful save, in
            // OnSavedAsync, and that is what ends IsNew.
            _currentResourceOverrideId = primaryKey;
        }

        /// <summary>See base-class for documentation.</summary>
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>See base-class for documentation.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded)
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) { // We prefer this flag over IsNew (which works too). The reason/benefit here is that we always know exactly what we are dealing with (instead of depending on another member to throw or not throw an exception when itempotent calls are made).
                    // Current values become persisted only after a successful insert or update,
                    // which makes IsDirty false. After a failed save or a delete both copies stay
                    // as they were, so the row still reports its pending changes.
                    _persistedResourceOverrideId = _currentResourceOverrideId;
                    _persistedResourceName = _currentResourceName;
                    _persistedCulture = _currentCulture;
                    _persistedResourceValue = _currentResourceValue;
                    _persistedIsActive = _currentIsActive;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            // The base handler runs after the persisted copy is updated, so anything it triggers
            // already sees a clean row.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>See base-class for documentation.</summary>
        public override void Validate(RowValidator rowValidator) {
            // Fields are passed by reference, so the validator may rewrite current values. Any
            // change it makes counts toward IsDirty and the next save.
            rowValidator.ValidateField(ref _currentResourceOverrideId, _tableInfo.ResourceOverrideId);
            rowValidator.ValidateField(ref _currentResourceName, _tableInfo.ResourceName);
            rowValidator.ValidateField(ref _currentCulture, _tableInfo.Culture);
            rowValidator.ValidateField(ref _currentResourceValue, _tableInfo.ResourceValue);
            rowValidator.ValidateField(ref _currentIsActive, _tableInfo.IsActive);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        [ExcludeFromCodeCoverage]
        /// <summary>We divide the Idx-based code into two classes to isolate the members that you use when you wish to select and load a row. So in this case this is a Base-class for the *use ones*. The specific members can be found in the sub-class ResourceOverrideRowIdx. The reason for the division is that we want to hide unnecessary members that will confuse a user of the API.</summary>
        public abstract partial class ResourceOverrideRowIdxBase : IdxBase<ResourceOverrideTableInfo>
        {
            /// <summary>InnerClassConstructor</summary>
            protected ResourceOverrideRowIdxBase() : base(TablesInfo.GetResourceOverrideTableInfo()) {}


            /// <summary>Returns the table info for the IsA 'ResourceOverride' table</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ResourceOverrideTableInfo ResourceOverrideTableInfo {
                get { return TableInfo; }
            }

            /// <summary>Creates a row matching the index. This function will return null if no row was found.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ResourceOverrideRow> ToResourceOverrideRowAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                return await ToResourceOverrideRowAsync(null, cancellationToken);
            }

            /// <summary>Creates a row matching the index.
            /// <para>This function will return null if no row was found.</para>
            /// <para>The ITableRowLoadHandler is called during the load process (AFTER the row has been hydrated). 
            /// Note that if the row is null because a row could not be found the handler is not called.</para>
            /// <para>Hence, the ITableRowLoadHandler is ideal for configuring the loaded row (e.g. setting up data bindings).</para>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ResourceOverrideRow> ToResourceOverrideRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken)) {
                // The index is passed into the row constructor, so the loaded row shares this
                // index's TableInfo. The row returned here is null when RowLoadAsync finds
                // nothing, as the summary states.
                ResourceOverrideRow row = (ResourceOverrideRow)ClassFactory.Create(typeof(ResourceOverrideRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>Creates a rows matching the index.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ResourceOverrideRows> ToResourceOverrideRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) {
                return await ToResourceOverrideRowsAsync(null, cancellationToken);
            }

            /// <summary>Creates a rows matching the index.
            /// The ITableRowHandlerFactory is called during the load process (BEFORE a row has been hydrated). 
            /// As such it is best used to create specialized derived classes of the row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ResourceOverrideRows> ToResourceOverrideRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken)) {
                // The rows collection keeps this index and uses it as the query for the load.
                ResourceOverrideRows rows = new ResourceOverrideRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        /// <summary>Provides access to the ResourceOverride indexes which may be used to load rows via the methods: ToResourceOverrideRow or ToResourceOverrideRows.
        /// <para>IMPORTANT: You cannot use this class to configure the query, either construct it inline for the load call (e.g. <code>IdxColumn(..parameters..).ToResourceOverrideRow()</code>) or call the constructor in the base FIRST (so no intelli-sense for setup showing up).</para>
        /// </summary>
        public abstract class ResourceOverrideRowIdx : ResourceOverrideRowIdxBase
        {
            /// <summary>InnerClassConstructor</summary>
            protected ResourceOverrideRowIdx() {}
        }

        /// <summary>Represents a strongly typed index into the ResourceOverride table. Use this to perform strongly typed loads of rows.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxResourceOverrideId : ResourceOverrideRowIdx
        {
            private int _resourceOverrideId;


            /// <summary>Represents the index: IdxResourceOverrideId</summary>
            public IdxResourceOverrideId(int resourceOverrideId) {
                _resourceOverrideId = resourceOverrideId;
            }


            /// <summary>Updates the base (IdxResourceOverrideId) with the custom settings</summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ResourceOverrideRow row = (ResourceOverrideRow)baseRow;
                // Setting the current key lets a row created through this index carry the searched
                // id even when no database row matched.
                row._currentResourceOverrideId = _resourceOverrideId;
            }


            /// <summary>See base-class for documentation</summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.ResourceOverrideId.Equal(S.Parameter(_resourceOverrideId));
                }
            }
        }

        /// <summary>Represents a strongly typed index into the ResourceOverride table. Use this to perform strongly typed loads of rows.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxResourceNameCulture : ResourceOverrideRowIdx
        {
            private string _resourceName;
            private string _culture;


            /// <summary>Represents the index: IdxResourceNameCulture</summary>
            public IdxResourceNameCulture(string resourceName, string culture) {
                _resourceName = resourceName;
                _culture = culture;
            }


            /// <summary>Updates the base (IdxResourceNameCulture) with the custom settings</summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ResourceOverrideRow row = (ResourceOverrideRow)baseRow;
                // Setting these current fields lets a row created through this index carry the
                // searched name and culture even when no database row matched.
                row._currentResourceName = _resourceName;
                row._currentCulture = _culture;
            }


            /// <summary>See base-class for documentation</summary>
            protected override Restriction InnerRestriction {
                get {
                    // Both name and culture must match. A null argument is passed as a parameter
                    // unchanged.
                    return TableInfo.ResourceName.Equal(S.Parameter(_resourceName))
                        .And(TableInfo.Culture.Equal(S.Parameter(_culture)));
                }
            }
        }

        /// <summary>Represents a strongly typed query into the ResourceOverride table. Use this to perform strongly typed loads of rows. </summary>
        /// <remarks>
        /// Because we dynamically mutate the underlying query this class should only be used once and directly. An example:
        /// <para>var row = new CustomSearch().AddRestriction(TableInfo.FriendlyCompanyName.Equal("ZenreTix")).CustomLoadRow(statement);</para>
        /// </remarks>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ResourceOverrideRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;


            /// <summary>CustomSearchConstructor</summary>
            public CustomSearch() : base() {
                // The order-by starts empty but is never null, so callers add columns to it
                // instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>UpdateRow-prototype</summary>
            public override void UpdateRow(TableRowBase row) {}


            /// <summary>Returns the custom restrictions (if any were setup)</summary>
            /// <remarks>See base-class for documentation</remarks>
            protected override Restriction InnerRestriction {
                // Until a restriction is set or added this returns null.
                get { return _restriction; }
            }

            /// <summary>Returns the custom order-by (if any was setup)</summary>
            /// <remarks>See base-class for documentation</remarks>
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }


            /// <summary>Get or set the custom restriction (use this to setup your own restrictions)</summary>
            /// <remarks>
            /// <para>Note that if you use the default index creation code (in the base-class) the initial value will be what was applied there. </para>
            /// <para>You can remove any defaults (but keep in mind this may have security risks) by assigning a null to this property.</para>
            /// </remarks>
            public Restriction Restriction {
                get { return _restriction; }
                // Assigning null drops every restriction set so far, including ones built with
                // RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>Get the custom order by (use this to specify custom columns and wat they should be ordered by)</summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }


            /// <summary>And the existing restriction with the specified one</summary>
            /// <remarks>
            /// <para>The point of this function is that you can easily build complex conditions. An example:</para>
            /// <para>new CustomSearch().Restriction.And(a).OrOpenParenthesis().And(b).And(c).ClosedParenthesis().ToResourceOverrideRow(); -> A AND (B OR C)</para>
            /// </remarks>
            public void RestrictionAnd(Restriction rightHandSide) {
                // On the first call the right-hand side becomes the whole restriction. Later calls
                // wrap the existing one. For example, RestrictionAnd(a) then RestrictionOr(b)
                // gives a OR b.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Or the existing restriction with the specified one</summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // This works like RestrictionAnd. With no existing restriction the argument is
                // taken as it stands.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>As an alternative to creating a row (which can be costly due to the data binding that is built into row objects), you can use the record structure directly (a thinner/ligther weight object)</summary>
    [ExcludeFromCodeCoverage]
    public class ResourceOverrideRecordData
    {
        /// <summary>
        /// The starting values match the row's own field defaults. An unfilled record therefore
        /// looks like a fresh row: empty strings, zeros and DateTime.MinValue.
        /// </summary>
        public int ResourceOverrideId;
        public string ResourceName = string.Empty;
        public string Culture = string.Empty;
        public string ResourceValue = string.Empty;
        public short IsActive;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
