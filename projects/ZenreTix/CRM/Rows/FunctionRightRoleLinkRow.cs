/*
 * Maps one record of the FunctionRightRoleLink table to an object that keeps two copies of each of
 * its nine columns: the values last read from or written to the database, and the current values
 * that callers edit. Loading fills the persisted copies and Reset mirrors them into the current
 * ones. IsDirty compares each pair, InnerFieldValuePairs turns the differences into column/value
 * pairs for an insert or update, and OnSavedAsync copies current back into persisted after a
 * successful write. Nested index classes describe which rows to fetch, either by primary key or by
 * a caller-built restriction, and create and load rows or row collections from that description. A
 * plain record class holds the same columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows
{
    /// <summary>This class represents a row (or object) in the FunctionRightRoleLink table</summary>
    [ExcludeFromCodeCoverage]
    public class FunctionRightRoleLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to address every field in the reader, the rights checks and the
        /// value pairs. It is set by the constructor and replaced by whatever TableInfo OnLoad
        /// receives.
        /// </summary>
        private ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted values as last loaded or saved. A persisted primary key of 0 is what makes
        /// IsNew true, so this field also marks whether the row has been stored.
        /// </summary>
        protected int _persistedFunctionRightRoleLinkId;
        protected string _persistedEncryptedCheck = string.Empty;
        protected int _persistedRoleId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedFunctionRightId;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current values edited through the properties. Each differs from its persisted twin only
        /// until Reset or a successful save copies one onto the other.
        /// </summary>
        protected int _currentFunctionRightRoleLinkId;
        protected string _currentEncryptedCheck = string.Empty;
        protected int _currentRoleId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentFunctionRightId;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Gives generic code access to fields by name. Names are matched after lower-casing and
        /// removing underscores, so "Role_Id", "ROLEID" and "roleId" all reach RoleId. Any other
        /// name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightrolelinkid": {
                                return FunctionRightRoleLinkId;
                            }
                    case "roleid": {
                                return RoleId;
                            }
                    case "functionrightid": {
                                return FunctionRightId;
                            }
                    case "encryptedcheck": {
                                return EncryptedCheck;
                            }
                    case "registered": {
                                return Registered;
                            }
                    case "registeredassociateid": {
                                return RegisteredAssociateId;
                            }
                    case "updated": {
                                return Updated;
                            }
                    case "updatedassociateid": {
                                return UpdatedAssociateId;
                            }
                    case "updatedcount": {
                                return UpdatedCount;
                            }
                    default: {
                                throw new ArgumentException("Unknown field: " + fieldName);
                            }
                }
            }
            // Values are unboxed with direct casts, so the boxed type must match exactly. A boxed
            // long for RoleId or a boxed int for UpdatedCount throws InvalidCastException, and
            // null throws for every value-typed field. The primary key cannot be written here; it
            // changes only through SetPrimaryKey, an index's UpdateRow, SetRowAsNew, Reset or
            // loading.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightrolelinkid": {
                                throw new SoException("It is not possible assign a value to the primary key.", true);
                            }
                    case "roleid": {
                                RoleId = (int)value;
                                break;
                            }
                    case "functionrightid": {
                                FunctionRightId = (int)value;
                                break;
                            }
                    case "encryptedcheck": {
                                EncryptedCheck = (string)value;
                                break;
                            }
                    case "registered": {
                                Registered = (DateTime)value;
                                break;
                            }
                    case "registeredassociateid": {
                                RegisteredAssociateId = (int)value;
                                break;
                            }
                    case "updated": {
                                Updated = (DateTime)value;
                                break;
                            }
                    case "updatedassociateid": {
                                UpdatedAssociateId = (int)value;
                                break;
                            }
                    case "updatedcount": {
                                UpdatedCount = (short)value;
                                break;
                            }
                    default: {
                                throw new ArgumentException("Unknown field: " + fieldName);
                            }
                }
            }
        }

        /// <summary>
        /// Uses the same name matching and casts as the indexer setter, and likewise refuses the
        /// primary key. It assigns through the virtual properties, so overrides in subclasses still
        /// apply.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "functionrightrolelinkid": {
                            throw new SoException("It is not possible assign a value to the primary key.", true);
                        }
                case "roleid": {
                            RoleId = (int)value;
                            break;
                        }
                case "functionrightid": {
                            FunctionRightId = (int)value;
                            break;
                        }
                case "encryptedcheck": {
                            EncryptedCheck = (string)value;
                            break;
                        }
                case "registered": {
                            Registered = (DateTime)value;
                            break;
                        }
                case "registeredassociateid": {
                            RegisteredAssociateId = (int)value;
                            break;
                        }
                case "updated": {
                            Updated = (DateTime)value;
                            break;
                        }
                case "updatedassociateid": {
                            UpdatedAssociateId = (int)value;
                            break;
                        }
                case "updatedcount": {
                            UpdatedCount = (short)value;
                            break;
                        }
                default: {
                            throw new ArgumentException("Unknown field: " + fieldName);
                        }
            }
        }

        /// <summary>
        /// Returns the value in the persisted copy, not the edited one. For a loaded row the field
        /// must come from this row's own TableInfo instance; for a new row, any TableInfo for which
        /// IsSameTable holds is accepted. A field from another table gives null rather than an
        /// exception, while an unknown name within a matching table throws.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew))) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightrolelinkid": {
                                // Without read right on the field, the type's default is returned
                                // instead of the value. UpdatedCount returns a short zero, so
                                // callers unboxing the result to short do not fail.
                                return (this._sentries.FieldRight(_tableInfo.FunctionRightRoleLinkId).CanDo(EFieldRight.Read)) ? _persistedFunctionRightRoleLinkId : 0;
                            }
                    case "roleid": {
                                return (this._sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read)) ? _persistedRoleId : 0;
                            }
                    case "functionrightid": {
                                return (this._sentries.FieldRight(_tableInfo.FunctionRightId).CanDo(EFieldRight.Read)) ? _persistedFunctionRightId : 0;
                            }
                    case "encryptedcheck": {
                                return (this._sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)) ? _persistedEncryptedCheck : string.Empty;
                            }
                    case "registered": {
                                return (this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                            }
                    case "registeredassociateid": {
                                return (this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
                            }
                    case "updated": {
                                return (this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                            }
                    case "updatedassociateid": {
                                return (this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
                            }
                    case "updatedcount": {
                                return (this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
                            }
                    default: {
                                throw new ArgumentException("Unknown field: " + field.Name);
                            }
                }
            }
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real persisted value. That is
        /// true only when the table check passes and the caller has read right on that field.
        /// Unlike that method, an unrecognised field name falls through to false instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(TableInfo)) && (IsNew))) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightrolelinkid": {
                                return (this._sentries.FieldRight(_tableInfo.FunctionRightRoleLinkId).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "roleid": {
                                return (this._sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "functionrightid": {
                                return (this._sentries.FieldRight(_tableInfo.FunctionRightId).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "encryptedcheck": {
                                return (this._sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "registered": {
                                return (this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "registeredassociateid": {
                                return (this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "updated": {
                                return (this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "updatedassociateid": {
                                return (this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? true : false;
                            }
                    case "updatedcount": {
                                return (this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? true : false;
                            }
                }
            }
            return false;
        }

        /// <summary>
        /// idx is the index the row is built for, and its TableInfo is reused so field lookups
        /// match that index. When idx is null, the TableInfo from
        /// TablesInfo.GetFunctionRightRoleLinkTableInfo is used instead.
        /// </summary>
        protected internal FunctionRightRoleLinkRow(FunctionRightRoleLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetFunctionRightRoleLinkTableInfo();
            }
        }

        /// <summary>
        /// Builds an empty row through ClassFactory rather than the constructor and casts the
        /// result to this type.
        /// </summary>
        public static FunctionRightRoleLinkRow CreateNew()
        {
            return (FunctionRightRoleLinkRow)ClassFactory.Create(typeof(FunctionRightRoleLinkRow));
        }

        /// <summary>
        /// Loads only when the reader holds a non-null primary key column for the given tableInfo.
        /// Otherwise the row from CreateNew comes back unfilled, and callers tell it apart from a
        /// match by its key or IsNew.
        /// </summary>
        public static FunctionRightRoleLinkRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo tableInfo)
        {
            FunctionRightRoleLinkRow row = CreateNew();
            if (reader[tableInfo.FunctionRightRoleLinkId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Thin async wrapper that lets the search object create and load the row.
        /// </summary>
        public static async Task<FunctionRightRoleLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToFunctionRightRoleLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds an IdxFunctionRightRoleLinkId for the key and lets it create and load the row
        /// asynchronously.
        /// </summary>
        public static async Task<FunctionRightRoleLinkRow> GetFromIdxFunctionRightRoleLinkIdAsync(int functionRightRoleLinkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxFunctionRightRoleLinkId idx = new IdxFunctionRightRoleLinkId(functionRightRoleLinkId);
            return await idx.ToFunctionRightRoleLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// This property and the next return the same _tableInfo. This one has the base TableInfo
        /// type the base class expects; the next keeps the specific type so its column members can
        /// be reached.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        public ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo FunctionRightRoleLinkTableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Defaults are filled in by RowDefaulter according to the given strategy; the row adds
        /// nothing of its own.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A loaded, unchanged row with key 12 and EncryptedCheck "x" prints "FunctionRightRoleLink
        /// (12) x, ". An edited row gains "[Dirty] " before the key, and a row whose persisted key
        /// is 0 gains "[New] ". The check part is left out when the current value equals
        /// string.Empty.
        /// </summary>
        public override string ToString()
        {
            string text = "FunctionRightRoleLink ";
            if (IsNew) {
                text += "[New] ";
            }
            if (IsDirty) {
                text += "[Dirty] ";
            }
            text += "(" + FunctionRightRoleLinkId.ToString() + ") ";
            if (_currentEncryptedCheck != string.Empty) {
                text += _currentEncryptedCheck + ", ";
            }
            return text;
        }

        /// <summary>
        /// The base class takes the key parameter from the current key, not the persisted one;
        /// after SetRowAsNew that value is -1.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter(System.Convert.ToInt32(_currentFunctionRightRoleLinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.FunctionRightRoleLinkId;
            }
        }

        /// <summary>
        /// The persisted key alone decides newness: 0 means the row was never loaded or saved. A
        /// row loaded with key 12 is still not new even if its current key is changed.
        /// </summary>
        public override bool IsNew {
            get {
                return (_persistedFunctionRightRoleLinkId == 0) ? true : false;
            }
        }

        /// <summary>
        /// Forces an insert on the next save. The current key is set to -1 so that it differs from
        /// the persisted 0, which also makes IsDirty true even when no other column changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedFunctionRightRoleLinkId = 0;
            _currentFunctionRightRoleLinkId = -1;
        }

        /// <summary>
        /// True when any of the nine current values differs from its persisted value, with strings
        /// compared by content. Setting a property back to its old value makes the row clean again.
        /// </summary>
        public override bool IsDirty {
            get {
                return
                    _currentFunctionRightRoleLinkId != _persistedFunctionRightRoleLinkId ||
                    _currentRoleId != _persistedRoleId ||
                    _currentFunctionRightId != _persistedFunctionRightId ||
                    _currentEncryptedCheck != _persistedEncryptedCheck ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds the column/value pairs for the write. A new row sends all nine columns, including
        /// the current key. An existing row sends only the changed columns: for example, RoleId
        /// edited from 5 to 7 yields just the RoleId pair, and an unchanged row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fieldValuePair = new ArgumentParameterCollection();
                if (IsNew) {
                    fieldValuePair[_tableInfo.FunctionRightRoleLinkId] = S.Parameter(_currentFunctionRightRoleLinkId);
                    fieldValuePair[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
                    fieldValuePair[_tableInfo.FunctionRightId] = S.Parameter(_currentFunctionRightId);
                    fieldValuePair[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // Unlike the other columns, UpdatedCount is passed with a second argument of
                    // true, both here and in the update branch; the two branches should stay
                    // alike.
                    fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An update is keyed on the persisted row, so a changed current key cannot be
                    // written. Either the key is restored first or SetRowAsNew is used, which
                    // sends the row down the insert branch.
                    if (_currentFunctionRightRoleLinkId != _persistedFunctionRightRoleLinkId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. FunctionRightRoleLink.FunctionRightRoleLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentRoleId != _persistedRoleId) {
                        fieldValuePair[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
                    }
                    if (_currentFunctionRightId != _persistedFunctionRightId) {
                        fieldValuePair[_tableInfo.FunctionRightId] = S.Parameter(_currentFunctionRightId);
                    }
                    if (_currentEncryptedCheck != _persistedEncryptedCheck) {
                        fieldValuePair[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return fieldValuePair;
            }
        }

        /// <summary>
        /// Read-only here; the key changes only through SetPrimaryKey, an index's UpdateRow,
        /// SetRowAsNew, Reset or loading.
        /// </summary>
        public virtual int FunctionRightRoleLinkId {
            get {
                return _currentFunctionRightRoleLinkId;
            }
        }

        /// <summary>
        /// Each setter writes only the current value and leaves the persisted value alone. The
        /// change therefore shows in IsDirty and InnerFieldValuePairs until a save or Reset. The
        /// equality check skips the store when the value is the same.
        /// </summary>
        public virtual int RoleId {
            get {
                return _currentRoleId;
            }
            set {
                if (_currentRoleId != value) {
                    _currentRoleId = value;
                }
            }
        }

        public virtual int FunctionRightId {
            get {
                return _currentFunctionRightId;
            }
            set {
                if (_currentFunctionRightId != value) {
                    _currentFunctionRightId = value;
                }
            }
        }

        public virtual string EncryptedCheck {
            get {
                return _currentEncryptedCheck;
            }
            set {
                if (_currentEncryptedCheck != value) {
                    _currentEncryptedCheck = value;
                }
            }
        }

        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value into its current twin, which leaves
        /// IsDirty false. OnLoad relies on this so that a freshly read row starts clean.
        /// </summary>
        protected override void Reset()
        {
            _currentFunctionRightRoleLinkId = _persistedFunctionRightRoleLinkId;
            _currentRoleId = _persistedRoleId;
            _currentFunctionRightId = _persistedFunctionRightId;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads each column through the given tableInfo, stores it as persisted, then calls Reset
        /// to copy it to current. Because the casts are direct, a null or a value of another type
        /// in any column makes the cast throw. The TableInfo passed in replaces the one from the
        /// constructor for all later field lookups.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo)tableInfo;
            _persistedFunctionRightRoleLinkId = (int)reader[_tableInfo.FunctionRightRoleLinkId];
            _persistedRoleId = (int)reader[_tableInfo.RoleId];
            _persistedFunctionRightId = (int)reader[_tableInfo.FunctionRightId];
            _persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Only the current key is set. The persisted key stays as it was until OnSavedAsync copies
        /// it after a successful insert, so a row with persisted key 0 keeps reporting IsNew until
        /// then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentFunctionRightRoleLinkId = primaryKey;
        }

        /// <summary>
        /// No row-specific work; the base class handles the save.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, every current value is copied to persisted, so the
        /// row becomes clean and, with a non-zero key, no longer new. A failed save leaves
        /// persisted untouched, so the edits remain pending for another attempt. Other SQL types
        /// copy nothing, and the base handler runs afterwards either way.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded) {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedFunctionRightRoleLinkId = _currentFunctionRightRoleLinkId;
                    _persistedRoleId = _currentRoleId;
                    _persistedFunctionRightId = _currentFunctionRightId;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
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
        /// Fields are passed by reference, so the validator can replace current values as well as
        /// check them. The persisted values are not touched here.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentFunctionRightRoleLinkId, _tableInfo.FunctionRightRoleLinkId);
            rowValidator.ValidateField(ref _currentRoleId, _tableInfo.RoleId);
            rowValidator.ValidateField(ref _currentFunctionRightId, _tableInfo.FunctionRightId);
            rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static FunctionRightRoleLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToFunctionRightRoleLinkRow();
        }

        /// <summary>First level of restriction, holds the TableInfo object.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class FunctionRightRoleLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo>
        {
            /// <summary>
            /// Converting an index to a row or to a row collection calls the synchronous To
            /// methods. The conversion itself therefore creates and loads the result through
            /// RowLoad or RowsLoad.
            /// </summary>
            public static implicit operator FunctionRightRoleLinkRow(FunctionRightRoleLinkRowIdxBase pThis)
            {
                return pThis.ToFunctionRightRoleLinkRow();
            }

            public static implicit operator FunctionRightRoleLinkRows(FunctionRightRoleLinkRowIdxBase pThis)
            {
                return pThis.ToFunctionRightRoleLinkRows();
            }

            /// <summary>
            /// Every index is bound to the TableInfo returned by
            /// TablesInfo.GetFunctionRightRoleLinkTableInfo.
            /// </summary>
            protected FunctionRightRoleLinkRowIdxBase() : base(TablesInfo.GetFunctionRightRoleLinkTableInfo())
            {
            }
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.FunctionRightRoleLinkTableInfo FunctionRightRoleLinkTableInfo {
                get {
                    return TableInfo;
                }
            }
            /// <summary>
            /// Overloads without a handler pass null as the handler or handler factory.
            /// </summary>
            public async Task<FunctionRightRoleLinkRow> ToFunctionRightRoleLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToFunctionRightRoleLinkRowAsync(null, cancellationToken);
            }

            public async Task<FunctionRightRoleLinkRow> ToFunctionRightRoleLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Creates the row through ClassFactory with the type and this index, loads it with
                // the optional handler, and returns the same row object once loading finishes.
                FunctionRightRoleLinkRow row = (FunctionRightRoleLinkRow)ClassFactory.Create(typeof(FunctionRightRoleLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<FunctionRightRoleLinkRows> ToFunctionRightRoleLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToFunctionRightRoleLinkRowsAsync(null, cancellationToken);
            }

            public async Task<FunctionRightRoleLinkRows> ToFunctionRightRoleLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index and loaded with the optional handler
                // factory.
                FunctionRightRoleLinkRows rows = new FunctionRightRoleLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous versions of the load methods above, with the same null-handler defaults.
            /// </summary>
            public FunctionRightRoleLinkRow ToFunctionRightRoleLinkRow()
            {
                return ToFunctionRightRoleLinkRow(null);
            }

            public FunctionRightRoleLinkRow ToFunctionRightRoleLinkRow(ITableRowLoadHandler handler)
            {
                FunctionRightRoleLinkRow row = (FunctionRightRoleLinkRow)ClassFactory.Create(typeof(FunctionRightRoleLinkRow), this);
                row.RowLoad(handler);
                return row;
            }

            public FunctionRightRoleLinkRows ToFunctionRightRoleLinkRows()
            {
                return ToFunctionRightRoleLinkRows(null);
            }

            public FunctionRightRoleLinkRows ToFunctionRightRoleLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                FunctionRightRoleLinkRows rows = new FunctionRightRoleLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>Second level of restriction, ready for merging restrictions</summary>
        [ExcludeFromCodeCoverage]
        public abstract class FunctionRightRoleLinkRowIdx : FunctionRightRoleLinkRowIdxBase
        {
            /// <summary>
            /// Adds nothing to its base; the concrete indexes in this class derive from this level.
            /// </summary>
            protected FunctionRightRoleLinkRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxFunctionRightRoleLinkId : FunctionRightRoleLinkRowIdx
        {
            /// <summary>
            /// The key value, used both for the lookup restriction and for writing into a row
            /// through UpdateRow.
            /// </summary>
            private int _functionRightRoleLinkId;

            public IdxFunctionRightRoleLinkId(int functionRightRoleLinkId)
            {
                _functionRightRoleLinkId = functionRightRoleLinkId;
            }

            /// <summary>
            /// Writes the index's key into the row's current key field only; the persisted key is
            /// left alone. The cast throws if a row of another type is passed.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                FunctionRightRoleLinkRow row = (FunctionRightRoleLinkRow)baseRow;
                row._currentFunctionRightRoleLinkId = this._functionRightRoleLinkId;
            }

            /// <summary>
            /// Restricts the query to a single key value; for example, an index built with 42
            /// matches rows whose FunctionRightRoleLinkId equals 42.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return this.TableInfo.FunctionRightRoleLinkId.Equal(S.Parameter(_functionRightRoleLinkId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FunctionRightRoleLinkRowIdx
        {
            /// <summary>
            /// Null until Restriction is set or one of the combine methods is called.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // The order-by is created once from PrivateSelect and exposed only through a
                // getter, so it cannot be replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a free-form search has no single value to write into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the restriction, and later calls wrap what is already
            /// there. A, then B, then C gives (A and B) and C. Mixing with RestrictionOr also
            /// builds left to right: A, And B, Or C gives (A and B) or C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction is null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or; when nothing is set yet, the argument
            /// is stored as it is.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction is null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }

    // Record definition class
    [ExcludeFromCodeCoverage]
    public class FunctionRightRoleLinkRecordData 
    {
        /// <summary>
        /// Plain holder for one record's column values, with the same starting defaults as the
        /// row's fields: zero, an empty string and DateTime.MinValue.
        /// </summary>
        public int FunctionRightRoleLinkId;
        public string EncryptedCheck = string.Empty;
        public int RoleId;
        public DateTime Registered = DateTime.MinValue;
        public int FunctionRightId;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
