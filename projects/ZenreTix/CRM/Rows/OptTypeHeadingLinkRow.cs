/*
 * Maps one row of the OptTypeHeadingLink table to an object that keeps two copies of every column:
 * the values last read from or saved to the database, and the values being edited. Index classes
 * nested in the row describe how to find records. Converting an index to a row builds the row
 * through ClassFactory and calls RowLoad, while OnLoad fills the persisted copy from a reader and
 * then resets the current copy to match. Property setters change only the current copy and raise
 * change events. Saving builds parameters from the differences, and a successful insert or update
 * copies the current values over the persisted ones.
 */
namespace ZenreTix.CRM.Rows {
	using Permissions = global::ZenreTix.Security.Permissions; // ZenreTix.CRM.Permissions would hide it
    using System;
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Security.Permissions;

    /// <summary>
    /// Because the attribute's second argument is true, code that references this class fails to
    /// compile unless it sits inside a member that is itself marked obsolete. The same marker is on
    /// the static factories and on both concrete index classes.
    /// </summary>
    [Obsolete("Table OptTypeHeadingLink is no longer in use", true)]
    public class OptTypeHeadingLinkRow : TableRowBase {

        /// <summary>
        /// Column metadata for the table. It comes from the index at construction, or from
        /// TablesInfo when there is no index, and OnLoad replaces it with whatever table info it
        /// receives, so field lookups follow the table info the data was read with.
        /// </summary>
        private OptTypeHeadingLinkTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or saved to the database. IsNew tests only the persisted key,
        /// IsDirty compares each of these with its current twin, Reset copies them onto the current
        /// fields, and OnSaved copies the current fields back after a successful insert or update.
        /// </summary>
        protected int _persistedOpttypeheadinglinkId = 0;
        protected int _persistedOptTypeId = 0;
        protected int _persistedHeadingId = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// Values as edited through the properties, the indexer, Validate or the key index's
        /// UpdateRow. The field initializers give both copies the same starting values, so nothing
        /// counts as dirty until one of these fields changes.
        /// </summary>
        protected int _currentOpttypeheadinglinkId = 0;
        protected int _currentOptTypeId = 0;
        protected int _currentHeadingId = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// Takes the table info from the index that is building the row; a null index falls back to
        /// the shared table info from TablesInfo.
        /// </summary>
        protected internal OptTypeHeadingLinkRow(OptTypeHeadingLinkRowIdxBase idx)
            : base(idx) {

            if (idx != null) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = TablesInfo.GetOptTypeHeadingLinkTableInfo();
            }
        }

        [Obsolete("Table OptTypeHeadingLink is no longer in use", true)]
        public static OptTypeHeadingLinkRow CreateNew() {
            OptTypeHeadingLinkRow row = (OptTypeHeadingLinkRow)ClassFactory.Create(typeof(OptTypeHeadingLinkRow));
            return row;
        }

        [Obsolete("Table OptTypeHeadingLink is no longer in use", true)]
        public static OptTypeHeadingLinkRow GetFromReader(SoDataReader reader, OptTypeHeadingLinkTableInfo tableInfo) {
            OptTypeHeadingLinkRow row = CreateNew();
            if (reader[tableInfo.OpttypeheadinglinkId] != null)
                row.Load(reader, tableInfo);
            return row;
        }


        [Obsolete("Table OptTypeHeadingLink is no longer in use", true)]
        public static OptTypeHeadingLinkRow GetFromCustomSearch(CustomSearch query) {
            // The cast to the index base type selects that class's implicit conversion, which
            // builds a row through ClassFactory and runs RowLoad with no handler. The search
            // supplies its Restriction and OrderBy as the index's inner restriction and order.
            OptTypeHeadingLinkRow row = (OptTypeHeadingLinkRowIdxBase)query;
            return row;
        }

        [Obsolete("Table OptTypeHeadingLink is no longer in use", true)]
        public static OptTypeHeadingLinkRow GetFromIdxOpttypeheadinglinkId(int opttypeheadinglinkId) {
            // Returning the index where a row is expected invokes the implicit conversion, so the
            // lookup by key runs here on every call, and each call produces a separate row object.
            return new IdxOpttypeheadinglinkId(opttypeheadinglinkId);
        }

        /// <summary>
        /// This property and the typed one below return the same object; the typed one only saves
        /// callers a cast.
        /// </summary>
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }

        public OptTypeHeadingLinkTableInfo OptTypeHeadingLinkTableInfo {
            get { return _tableInfo; }
        }

        public override void SetDefaults() {
            RowDefaulter.SetDefaults(this);
        }

        public override string ToString() {
            // Example: a new row whose OptTypeId was set to 3 prints "OptTypeHeadingLink [New]
            // [Dirty] (0) ", and a loaded, unchanged row with key 42 prints "OptTypeHeadingLink
            // (42) ", trailing space included.
            string ret = "OptTypeHeadingLink ";
            if (IsNew)
                ret += "[New] ";
            if (IsDirty)
                ret += "[Dirty] ";
            ret += "(" + _currentOpttypeheadinglinkId + ") ";
            return ret;
        }

        /// <summary>
        /// Built from the current key, so on a new row it reads 0 until SetPrimaryKey stores the
        /// assigned value.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentOpttypeheadinglinkId)); } }
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.OpttypeheadinglinkId; } }

        public override bool IsNew {
            get {
                // Only the persisted key decides this. A row stays new after SetPrimaryKey until
                // OnSaved copies the key across, and a loaded record whose key is 0 would also
                // count as new.
                return _persistedOpttypeheadinglinkId == 0;
            }
        }

        public override bool IsDirty {
            get {
                // True as soon as any one of the eight current values differs from its persisted
                // twin. Setting a field back to its persisted value makes the row clean again,
                // because nothing records that a change happened.
                return
                    _currentOpttypeheadinglinkId != _persistedOpttypeheadinglinkId ||
                    _currentOptTypeId != _persistedOptTypeId ||
                    _currentHeadingId != _persistedHeadingId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        public override object this[string fieldName] {
            get {
                // Names are matched after removing underscores and lowercasing with the invariant
                // culture, so "Opt_Type_Id", "OPTTYPEID" and "optTypeId" all reach the same case;
                // a null name throws NullReferenceException.
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "opttypeheadinglinkid":
                        return OpttypeheadinglinkId;
                    case "opttypeid":
                        return OptTypeId;
                    case "headingid":
                        return HeadingId;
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
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            set {
                // Values are unboxed, not converted. OptTypeId needs a boxed int and UpdatedCount
                // a boxed short, so a boxed long, or a boxed int for UpdatedCount, throws
                // InvalidCastException even when the number fits. Each assignment goes through its
                // property setter, so the permission demand and the change events still apply.
                switch (fieldName.Replace("_", "").ToLowerInvariant()) {
                    case "opttypeheadinglinkid":
                        // Within this class the current key is written only by Reset,
                        // SetPrimaryKey, Validate and the key index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "opttypeid":
                        OptTypeId = (int)value;
                        break;
                    case "headingid":
                        HeadingId = (int)value;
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
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field) {
            // Persisted values are served in two cases: the field belongs to this exact table info
            // object and the row is not new, or the row is new and the field merely belongs to the
            // same table. Any other field returns null. Inside the switch, a field without read
            // right yields its type's default (0, (short)0 or DateTime.MinValue) instead of null,
            // so the return value alone cannot tell a hidden value from a stored zero.
            // IsPersistedFieldValueKnown answers that question.
            if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "opttypeheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.OpttypeheadinglinkId).CanDo(EFieldRight.Read) ? _persistedOpttypeheadinglinkId : 0;
                    case "opttypeid":
                        return _sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read) ? _persistedOptTypeId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast makes both branches short, so the boxed result always has the
                        // column's type.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            }
            else {
                return null; // Known to be null since parent row isn't available.
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            // Uses the same table test as GetPersistedFieldValue, but an unknown field name falls
            // through to false instead of throwing.
            if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.Replace("_", "").ToLowerInvariant()) {
                    case "opttypeheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.OpttypeheadinglinkId).CanDo(EFieldRight.Read);
                    case "opttypeid":
                        return _sentries.FieldRight(_tableInfo.OptTypeId).CanDo(EFieldRight.Read);
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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


        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
            get {
                // A fresh collection is built on every read of this property.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // An insert sends all eight columns, the key included, even those still at their
                // defaults; an update sends only the changed columns. Example: a loaded row whose
                // HeadingId went from 5 to 7, with nothing else changed, yields one pair,
                // HeadingId = 7.
                if (IsNew) {
                    fieldValuePairs[_tableInfo.OpttypeheadinglinkId] = S.Parameter(_currentOpttypeheadinglinkId);
                    fieldValuePairs[_tableInfo.OptTypeId] = S.Parameter(_currentOptTypeId);
                    fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is widened to int before becoming a parameter, here and in the
                    // update branch.
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }
                else {
                    // This check runs before any pair is added, so a changed key aborts building
                    // the update instead of yielding a partial set of pairs.
                    if (_currentOpttypeheadinglinkId != _persistedOpttypeheadinglinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptTypeHeadingLink.OpttypeheadinglinkId) should be the same for an SQL UPDATE command!");

                    if (_currentOptTypeId != _persistedOptTypeId)
                        fieldValuePairs[_tableInfo.OptTypeId] = S.Parameter(_currentOptTypeId);
                    if (_currentHeadingId != _persistedHeadingId)
                        fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered)
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }

                return fieldValuePairs;
            }
        }

        #region Members of OptTypeHeadingLink

        /// <summary>
        /// There is no setter; the indexer also refuses to assign the key.
        /// </summary>
        public virtual int OpttypeheadinglinkId {
            get {
                return _currentOpttypeheadinglinkId;
            }
        }

        public virtual int OptTypeId {
            get {
                return _currentOptTypeId;
            }
            set {
                // The demand runs before the equality check, so even assigning the current value
                // requires the permission. Handlers run before the field is written: the row-wide
                // handler first, then the field-specific one, each receiving the persisted, old
                // current and new values. If a handler throws, the field keeps its old value.
                Permissions.SoStrongName.Permission.Demand();

                if (_currentOptTypeId != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.OptTypeId, _persistedOptTypeId, _currentOptTypeId, value);
                    if (_onOptTypeIdChange != null)
                        _onOptTypeIdChange(this, _persistedOptTypeId, _currentOptTypeId, value);
                    _currentOptTypeId = value;
                }
            }
        }

        public virtual int HeadingId {
            get {
                return _currentHeadingId;
            }
            set {
                // Same order as OptTypeId: demand, compare, both handlers, then assignment.
                Permissions.SoStrongName.Permission.Demand();

                if (_currentHeadingId != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.HeadingId, _persistedHeadingId, _currentHeadingId, value);
                    if (_onHeadingIdChange != null)
                        _onHeadingIdChange(this, _persistedHeadingId, _currentHeadingId, value);
                    _currentHeadingId = value;
                }
            }
        }

        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                // Like the other setters, this compares the DateTime values exactly, so any
                // difference in ticks counts as a change.
                Permissions.SoStrongName.Permission.Demand();

                if (_currentRegistered != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                Permissions.SoStrongName.Permission.Demand();

                if (_currentRegisteredAssociateId != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                Permissions.SoStrongName.Permission.Demand();

                if (_currentUpdated != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                Permissions.SoStrongName.Permission.Demand();

                if (_currentUpdatedAssociateId != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                // The comparison and the events use short throughout, matching the column type
                // that UpdatedCount is read and saved with.
                Permissions.SoStrongName.Permission.Demand();

                if (_currentUpdatedCount != value) {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// The setters invoke these backing events directly; the public events below only forward
        /// add and remove to them.
        /// </summary>
        protected event OnFieldChange<int> _onOptTypeIdChange;
        protected event OnFieldChange<int> _onHeadingIdChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;

        public event OnFieldChange<int> OnOptTypeIdChange {
            add { _onOptTypeIdChange += value; }
            remove { _onOptTypeIdChange -= value; }
        }
        public event OnFieldChange<int> OnHeadingIdChange {
            add { _onHeadingIdChange += value; }
            remove { _onHeadingIdChange -= value; }
        }
        public event OnFieldChange<DateTime> OnRegisteredChange {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        public event OnFieldChange<int> OnRegisteredAssociateIdChange {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        public event OnFieldChange<DateTime> OnUpdatedChange {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        public event OnFieldChange<int> OnUpdatedAssociateIdChange {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        public event OnFieldChange<short> OnUpdatedCountChange {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        #endregion

        /// <summary>
        /// Discards edits by copying every persisted value onto its current twin, after which
        /// IsDirty is false. No permission demand or change event is involved, because the fields
        /// are written directly.
        /// </summary>
        protected override void Reset() {
            _currentOpttypeheadinglinkId = _persistedOpttypeheadinglinkId;
            _currentOptTypeId = _persistedOptTypeId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
            // Replaces the table info chosen by the constructor; a table info of another class
            // throws InvalidCastException.
            _tableInfo = (OptTypeHeadingLinkTableInfo)tableInfo;
            // Each value is unboxed to the exact column type, so a reader value of another type,
            // such as a long for an int column, throws InvalidCastException, and a null value also
            // throws.
            _persistedOpttypeheadinglinkId = (int)reader[_tableInfo.OpttypeheadinglinkId];
            _persistedOptTypeId = (int)reader[_tableInfo.OptTypeId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset must come last so the current copy matches the persisted values just read and
            // the loaded row starts clean.
            Reset();
        }

        /// <summary>
        /// Only the current key changes, so the row stays new, and the key stays out of the
        /// persisted copy, until OnSaved.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentOpttypeheadinglinkId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave) {
            base.OnSave(batchSave);
        }

        protected override void OnSaved(bool bSucceeded) {
            // Persisted values are updated only after a successful insert or update. On failure,
            // or for any other SQL type, the differences remain, so IsDirty and IsNew still show
            // what is unsaved. This step runs before the base call, so on success the base call
            // sees the row already clean.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)) {
                _persistedOpttypeheadinglinkId = _currentOpttypeheadinglinkId;
                _persistedOptTypeId = _currentOptTypeId;
                _persistedHeadingId = _currentHeadingId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }

            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator) {
            // Each current value is passed by reference so the validator can replace it in place;
            // such a replacement bypasses the setters, so it triggers no permission demand and no
            // change events.
            rowValidator.ValidateField<int>(ref _currentOpttypeheadinglinkId, _tableInfo.OpttypeheadinglinkId);
            rowValidator.ValidateField<int>(ref _currentOptTypeId, _tableInfo.OptTypeId);
            rowValidator.ValidateField<int>(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField<DateTime>(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField<int>(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField<DateTime>(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField<int>(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField<short>(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Common base for the indexes over this table. It fixes the table info and turns an index
        /// into a loaded row or into a rows collection.
        /// </summary>
        public abstract class OptTypeHeadingLinkRowIdxBase : IdxBase<OptTypeHeadingLinkTableInfo> {
            protected OptTypeHeadingLinkRowIdxBase()
                : base(TablesInfo.GetOptTypeHeadingLinkTableInfo()) {
            }

            /// <summary>
            /// The false argument makes uses of this property warnings, not errors; it returns the
            /// same object as TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public OptTypeHeadingLinkTableInfo OptTypeHeadingLinkTableInfo {
                get { return TableInfo; }
            }

            public OptTypeHeadingLinkRow ToOptTypeHeadingLinkRow() {
                return ToOptTypeHeadingLinkRow(null);
            }

            public OptTypeHeadingLinkRow ToOptTypeHeadingLinkRow(ITableRowLoadHandler handler) {
                // The assert comes before both the factory call and RowLoad. Passing this index to
                // the factory is what gives the new row this index's table info through the row
                // constructor.
                Permissions.SoStrongName.Permission.Assert();
                OptTypeHeadingLinkRow row = (OptTypeHeadingLinkRow)ClassFactory.Create(typeof(OptTypeHeadingLinkRow), this);
                // The parameterless overload passes a null handler straight through to here.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Every conversion builds and loads a new row, so converting the same index twice
            /// reads twice; a null pThis throws NullReferenceException.
            /// </summary>
            public static implicit operator OptTypeHeadingLinkRow (OptTypeHeadingLinkRowIdxBase pThis) {
                return pThis.ToOptTypeHeadingLinkRow();
            }

            public OptTypeHeadingLinkRows ToOptTypeHeadingLinkRows() {
                return ToOptTypeHeadingLinkRows(null);
            }

            public OptTypeHeadingLinkRows ToOptTypeHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                Permissions.SoStrongName.Permission.Assert();
                // Unlike the single-row path, no load call happens here; the index and the handler
                // factory go to the collection that ClassFactory creates.
                OptTypeHeadingLinkRows rows = (OptTypeHeadingLinkRows)ClassFactory.Create(typeof(OptTypeHeadingLinkRows), this, tableRowHandlerFactory);
                return rows;
            }

            public static implicit operator OptTypeHeadingLinkRows (OptTypeHeadingLinkRowIdxBase pThis) {
                return pThis.ToOptTypeHeadingLinkRows();
            }
        }

        /// <summary>
        /// Intermediate abstract level from which both concrete indexes derive; it adds nothing to
        /// the base.
        /// </summary>
        public abstract class OptTypeHeadingLinkRowIdx : OptTypeHeadingLinkRowIdxBase {
            protected OptTypeHeadingLinkRowIdx() : base() {
            }
        }

        [Obsolete("This table is no longer in use!", true)]
        public class IdxOpttypeheadinglinkId : OptTypeHeadingLinkRowIdx {

            /// <summary>
            /// The key value searched for, which UpdateRow also writes into a row.
            /// </summary>
            private int _opttypeheadinglinkId;

            [Obsolete("This table is no longer in use!", true)]
            public IdxOpttypeheadinglinkId(int opttypeheadinglinkId) {
                _opttypeheadinglinkId = opttypeheadinglinkId;
            }

            public override void UpdateRow(TableRowBase row) {
                OptTypeHeadingLinkRow typedRow = (OptTypeHeadingLinkRow)row;
                // Writes the searched key straight into the row's current key field, skipping any
                // setter; the cast throws InvalidCastException for a row of another type.
                typedRow._currentOpttypeheadinglinkId = _opttypeheadinglinkId;
            }

            protected override Restriction InnerRestriction {
                // Matches the record whose key equals the stored value.
                get { return TableInfo.OpttypeheadinglinkId.Equal(S.Parameter(_opttypeheadinglinkId)); }
            }
        }

        [Obsolete("This table is no longer in use!", true)]
        public sealed class CustomSearch : OptTypeHeadingLinkRowIdx {

            /// <summary>
            /// Null until Restriction is set or one of the combining methods is called.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            [Obsolete("This table is no longer in use!", true)]
            public CustomSearch() {
                // The order-by object exists from construction and has no setter, so every read of
                // OrderBy returns this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty: unlike the key index, a free-form search has no column value to copy
            /// into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// The first restriction added is stored as it is, so it makes no difference whether it
            /// came through RestrictionAnd or RestrictionOr. Example: RestrictionAnd(a) followed by
            /// RestrictionOr(b) gives a.Or(b), and a further RestrictionAnd(c) gives
            /// (a.Or(b)).And(c), because each call wraps the whole existing restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd, combining with Or; with no restriction yet, the
            /// argument simply becomes the restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
