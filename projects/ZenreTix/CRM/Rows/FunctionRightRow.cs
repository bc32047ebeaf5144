/*
 * Keeps one FunctionRight table row as two matching sets of field values: the values last read
 * from or written to the database, and the values being edited in memory. OnLoad fills the
 * persisted set from a reader and then copies it into the current set through Reset, while the
 * property setters change only the current set. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns them into column/parameter pairs: every column for a new row, and
 * only the changed columns for an existing row. After a successful insert or update, OnSavedAsync
 * copies the current values into the persisted set so the row compares clean again. A persisted
 * key of zero is what marks the row as new.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Representation of a row in table FunctionRight.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class FunctionRightRow : TableRowBase {
        /// <summary>
        /// Column metadata used for every field lookup in this row. It comes from the index that
        /// created the row, or from the shared table info when no index is given, and OnLoad
        /// replaces it with the table info it is passed.
        /// </summary>
        private FunctionRightTableInfo _tableInfo;

        /* Variable(s) to remember the value(s) persisted between loads, updates and saves.
        */
        protected System.Int32 _persistedFunctionRightId;
        /// <summary>
        /// The persisted set mirrors what was last loaded or saved. A persisted FunctionRightId of
        /// zero is what IsNew tests, so it stays zero until OnLoad reads a row or a save succeeds.
        /// </summary>
        protected System.String _persistedName = String.Empty;
        protected System.Int16 _persistedRightType;
        protected System.Int16 _persistedIsBuiltIn;
        protected System.String _persistedEncryptedCheck = String.Empty;
        protected System.String _persistedRequiredModuleName = String.Empty;
        protected System.DateTime _persistedRegistered = DateTime.MinValue;
        protected System.Int32 _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = DateTime.MinValue;
        protected System.Int32 _persistedUpdatedAssociateId;
        protected System.Int16 _persistedUpdatedCount;

        /* Variable(s) to remember the value(s) in memory until the next save.
        */
        protected System.Int32 _currentFunctionRightId;
        /// <summary>
        /// After OnLoad or Reset the current values equal the persisted ones. Any difference from
        /// the matching persisted field makes IsDirty true and, for an existing row, puts that
        /// column into the update parameters.
        /// </summary>
        protected System.String _currentName = String.Empty;
        protected System.Int16 _currentRightType;
        protected System.Int16 _currentIsBuiltIn;
        protected System.String _currentEncryptedCheck = String.Empty;
        protected System.String _currentRequiredModuleName = String.Empty;
        protected System.DateTime _currentRegistered = DateTime.MinValue;
        protected System.Int32 _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = DateTime.MinValue;
        protected System.Int32 _currentUpdatedAssociateId;
        protected System.Int16 _currentUpdatedCount;

        protected internal FunctionRightRow(FunctionRightRowIdxBase idx) : base(idx)
        {
            // Without an index the row falls back to the shared FunctionRight table info, so field
            // lookups still work before any load.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetFunctionRightTableInfo();
        }

        /// <summary>
        /// Create a new row of type FunctionRightRow.
        /// </summary>
        /// <returns>Created FunctionRightRow.</returns>
        public static FunctionRightRow CreateNew(){
            // The factory result is cast to FunctionRightRow, so an InvalidCastException is thrown
            // if the factory returns another type.
            return (FunctionRightRow)ZenreTix.Factory.ClassFactory.Create(typeof(FunctionRightRow));
        }

        /// <summary>
        /// Populate a row from an SQL reader.
        /// </summary>
        /// <returns>FunctionRightRow.</returns>
        public static FunctionRightRow GetFromReader(SoDataReader reader, FunctionRightTableInfo tableInfo)
        {
            FunctionRightRow row = CreateNew();

            // When the key column reads null the row is not loaded, so the caller gets an empty
            // row whose persisted key is zero and whose IsNew is therefore true.
            if (reader[tableInfo.FunctionRightId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// The Zomp attribute has the source generator emit a synchronous GetFromCustomSearch next
        /// to this async method; the work itself is done by the search object's loader.
        /// </summary>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<FunctionRightRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToFunctionRightRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the index by primary key: idxFunctionRightId.
        /// </summary>
        public static async Task<FunctionRightRow> GetFromIdxFunctionRightIdAsync(int functionRightId, System.Threading.CancellationToken cancellationToken = default) {
            // Builds a primary-key index for the given id and lets that index create and load the
            // row.
            IdxFunctionRightId idx = new IdxFunctionRightId(functionRightId);
            return await idx.ToFunctionRightRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo{
            get { return _tableInfo;}
        }

        public FunctionRightTableInfo FunctionRightTableInfo{
            get { return _tableInfo;}
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debug label from the state flags, the current key and the non-empty text
        /// fields. For example, a new row whose Name was set to "Admin" gives "FunctionRight [New]
        /// [Dirty] (0) Admin, ": IsNew holds because the persisted key is 0, and the row is dirty
        /// because Name differs from its empty persisted value. Empty text fields are skipped and
        /// the trailing ", " is kept.
        /// </summary>
        public override String ToString()
        {
            String s = "FunctionRight ";
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";
            s += "(" + FunctionRightId + ") ";
            if (_currentName != String.Empty) s += _currentName + ", ";
            if (_currentEncryptedCheck != String.Empty) s += _currentEncryptedCheck + ", ";
            if (_currentRequiredModuleName != String.Empty) s += _currentRequiredModuleName + ", ";

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue {
            get{
                // Built from the current key rather than the persisted one, so after SetPrimaryKey
                // or SetRowAsNew it carries the new value.
                return S.Parameter(Convert.ToInt32(_currentFunctionRightId));
            }
            }

        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.FunctionRightId;
            }
        }

        public override bool IsNew {
            get {
                // A row counts as new only while its persisted key is zero. OnLoad or a successful
                // insert sets that key, and SetRowAsNew clears it again.
                return _persistedFunctionRightId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
            // differ from 0, so IsDirty is also true. The -1 is then the FunctionRightId that
            // InnerFieldValuePairs sends for the new row, unless SetPrimaryKey replaces it first.
            _persistedFunctionRightId = 0;
            _currentFunctionRightId = -1;
        }

        public override bool IsDirty {
            get {
                // No separate dirty flag is kept, only the pairwise comparison. For example, a row
                // loaded with Name "A" becomes dirty when Name is set to "B", and clean again when
                // it is set back to "A".
                return (
                    _currentFunctionRightId != _persistedFunctionRightId ||
                    _currentName != _persistedName ||
                    _currentRightType != _persistedRightType ||
                    _currentIsBuiltIn != _persistedIsBuiltIn ||
                    _currentEncryptedCheck != _persistedEncryptedCheck ||
                    _currentRequiredModuleName != _persistedRequiredModuleName ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount
                );
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fvPairs = new ArgumentParameterCollection();

                // For a new row every column goes in, the key included, so all eleven current
                // values are written. The Int16 columns pass true as a second argument to
                // S.Parameter, in both the insert and the update branch.
                if (IsNew){
                    fvPairs[_tableInfo.FunctionRightId] = S.Parameter(_currentFunctionRightId);
                    fvPairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fvPairs[_tableInfo.RightType] = S.Parameter(_currentRightType, true);
                    fvPairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                    fvPairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    fvPairs[_tableInfo.RequiredModuleName] = S.Parameter(_currentRequiredModuleName);
                    fvPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update may not change the key. If SetPrimaryKey or an index's UpdateRow
                    // altered the current key after a load, building the pairs throws
                    // SoIllegalOperationException instead of returning them.
                    if (_currentFunctionRightId != _persistedFunctionRightId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. FunctionRight.FunctionRightId) should be the same for an SQL UPDATE command!", true);

                    // Only columns whose current value differs from the persisted one are added.
                    // For example, changing just RightType from 1 to 2 yields a single RightType
                    // pair, and an unchanged row yields an empty collection.
                    if (_currentName != _persistedName)
                        fvPairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRightType != _persistedRightType)
                        fvPairs[_tableInfo.RightType] = S.Parameter(_currentRightType, true);
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                        fvPairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                    if (_currentEncryptedCheck != _persistedEncryptedCheck)
                        fvPairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    if (_currentRequiredModuleName != _persistedRequiredModuleName)
                        fvPairs[_tableInfo.RequiredModuleName] = S.Parameter(_currentRequiredModuleName);
                    if (_currentRegistered != _persistedRegistered)
                        fvPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fvPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        fvPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fvPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fvPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fvPairs;
            }
        }

        /// <summary>
        /// Gets or sets the current value of a field by its name.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <exception cref="System.ArgumentException">
        /// Thrown when the requested field is unknown.
        /// </exception>
        public override object this[string fieldName]
        {
            get {
                // Names are matched case-insensitively with underscores removed, so "Right_Type",
                // "RIGHTTYPE" and "rightType" all reach RightType, and "requiredmodule" is an
                // alias for RequiredModuleName. A null fieldName fails on ToLowerInvariant with a
                // NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightid":
                        return FunctionRightId;
                    case "name":
                        return Name;
                    case "righttype":
                        return RightType;
                    case "isbuiltin":
                        return IsBuiltIn;
                    case "encryptedcheck":
                        return EncryptedCheck;
                    case "requiredmodule":
                    case "requiredmodulename":
                        return RequiredModuleName;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                InternalSetValue(fieldName, value);
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation as the indexer. Values are unboxed with direct
            // casts, so for example a boxed int passed for an Int16 column throws
            // InvalidCastException instead of being converted. The key cannot be set by name at
            // all.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "functionrightid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (System.String)value;
                    break;
                case "righttype":
                    RightType = (System.Int16)value;
                    break;
                case "isbuiltin":
                    IsBuiltIn = (System.Int16)value;
                    break;
                case "encryptedcheck":
                    EncryptedCheck = (System.String)value;
                    break;
                case "requiredmodule":
                case "requiredmodulename":
                    RequiredModuleName = (System.String)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the value of the persisted field.
        /// </summary>
        /// <returns>The value of the persisted field.</returns>
        /// <param name="field">The field to get the persisted value for.</param>
        /// <remarks>If the field cannot be found in this table, null is returned.</remarks>
        /// <exception cref="System.ArgumentException"> 
        /// Thrown when the requested field is unknown.
        /// </exception>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are returned only for fields of this table. A loaded row checks
            // that the field's parent equals its TableInfo through ==, and a new row uses
            // IsSameTable; a field of any other table gets null instead of an exception.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "functionrightid":
                        // Each value is gated by the read right from _sentries. Without that right
                        // the type's default (0, an empty string or DateTime.MinValue) is
                        // returned, which looks the same as a stored default;
                        // IsPersistedFieldValueKnown reports which case applies.
                        return _sentries.FieldRight(_tableInfo.FunctionRightId).CanDo(EFieldRight.Read) ? _persistedFunctionRightId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                    case "righttype":
                        return _sentries.FieldRight(_tableInfo.RightType).CanDo(EFieldRight.Read) ? _persistedRightType : (System.Int16)0;
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (System.Int16)0;
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : String.Empty;
                    case "requiredmodule":
                        return _sentries.FieldRight(_tableInfo.RequiredModuleName).CanDo(EFieldRight.Read) ? _persistedRequiredModuleName : String.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else 
            {
                return null;
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table and read-right checks as GetPersistedFieldValue, but an unknown
            // field name returns false instead of throwing.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "functionrightid": 
                        return _sentries.FieldRight(_tableInfo.FunctionRightId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "righttype":
                        return _sentries.FieldRight(_tableInfo.RightType).CanDo(EFieldRight.Read);
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
                    case "requiredmodule":
                        return _sentries.FieldRight(_tableInfo.RequiredModuleName).CanDo(EFieldRight.Read);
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
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Read-only: the key changes only through OnLoad, SetPrimaryKey, SetRowAsNew or an index's
        /// UpdateRow.
        /// </summary>
        public virtual System.Int32 FunctionRightId {
            get {
                return _currentFunctionRightId;
            }
        }

        /// <summary>
        /// Setters change only the current value; the persisted value stays as it was until a
        /// successful save, so IsDirty shows the edit. Setting an equal value has no effect.
        /// </summary>
        public virtual System.String Name {
            set {
                if (_currentName != value)
                    _currentName = value;
            }
            get {
                return _currentName;
            }
        }

        public virtual System.Int16 RightType {
            set {
                if (_currentRightType != value)
                    _currentRightType = value;
            }
            get {
                return _currentRightType;
            }
        }

        public virtual System.Int16 IsBuiltIn {
            set {
                if (_currentIsBuiltIn != value)
                    _currentIsBuiltIn = value;
            }
            get {
                return _currentIsBuiltIn;
            }
        }

        public virtual System.String EncryptedCheck {
            set {
                if (_currentEncryptedCheck != value)
                    _currentEncryptedCheck = value;
            }
            get {
                return _currentEncryptedCheck;
            }
        }

        public virtual System.String RequiredModuleName {
            set {
                if (_currentRequiredModuleName != value)
                    _currentRequiredModuleName = value;
            }
            get {
                return _currentRequiredModuleName;
            }
        }

        public virtual System.DateTime Registered {
            set {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
            get {
                return _currentRegistered;
            }
        }

        public virtual System.Int32 RegisteredAssociateId {
            set {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
            get {
                return _currentRegisteredAssociateId;
            }
        }

        public virtual System.DateTime Updated {
            set {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
            get {
                return _currentUpdated;
            }
        }

        public virtual System.Int32 UpdatedAssociateId {
            set {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
            get {
                return _currentUpdatedAssociateId;
            }
        }

        public virtual System.Int16 UpdatedCount {
            set {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
            get {
                return _currentUpdatedCount;
            }
        }

        /// <summary>
        /// Discards in-memory edits by copying every persisted value back into the current set,
        /// after which IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentFunctionRightId = _persistedFunctionRightId;
            _currentName = _persistedName;
            _currentRightType = _persistedRightType;
            _currentIsBuiltIn = _persistedIsBuiltIn;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRequiredModuleName = _persistedRequiredModuleName;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The table info passed in must be a FunctionRightTableInfo or the cast throws. Each
        /// reader value is then cast straight to its field type, so a column that yields another
        /// type throws. Reset runs last so the current values start equal to what was read.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (FunctionRightTableInfo)tableInfo;

            _persistedFunctionRightId = (Int32)reader[_tableInfo.FunctionRightId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedRightType = (Int16)reader[_tableInfo.RightType];
            _persistedIsBuiltIn = (Int16)reader[_tableInfo.IsBuiltIn];
            _persistedEncryptedCheck = (String)reader[_tableInfo.EncryptedCheck];
            _persistedRequiredModuleName = (String)reader[_tableInfo.RequiredModuleName];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

            Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key catches up in OnSavedAsync after a
        /// successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentFunctionRightId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update copies the current values into the persisted set.
            // After a failed save, or a save of any other SqlType, the row keeps its pending
            // differences and stays dirty.
            if (bSucceeded)
            {
                if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
                {
                    _persistedFunctionRightId = _currentFunctionRightId;
                    _persistedName = _currentName;
                    _persistedRightType = _currentRightType;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
                    _persistedRequiredModuleName = _currentRequiredModuleName;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base handler runs after the persisted values are updated, so it sees a row that
            // already compares clean.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace the value in
            // place. The persisted values are not touched, so any replaced value shows up in
            // IsDirty.
            rowValidator.ValidateField(ref _currentFunctionRightId, _tableInfo.FunctionRightId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRightType, _tableInfo.RightType);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
            rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentRequiredModuleName, _tableInfo.RequiredModuleName);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }
}
