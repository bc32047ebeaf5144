/*
 * Represents one target group record as an editable row object. Each column has a persisted field
 * and a current field. OnLoad fills the persisted fields from a data reader and copies them over
 * the current ones. Edits made through properties or indexers touch only the current fields. After
 * a successful insert or update, OnSavedAsync copies the current fields back to the persisted
 * ones. The nested index classes select rows by key or by a custom restriction. Each passes itself
 * to the row constructor, so the row takes the index's table info, and then loads a row or a
 * TargetGroupRows collection. TargetGroupRecordData holds the same columns as plain fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Carries the same ten columns as TargetGroupRow as plain public fields, with no rights
    /// checks, no persisted copy and no dirty tracking.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TargetGroupRecordData {
        
        public int TargetGroupId;
        
        public int Year;
        
        public ZenreTix.Data.TargetEntityType EntityType;
        
        public ZenreTix.Data.TargetPeriodType PeriodType;
        
        /// <summary>
        /// DateTime.MinValue equals default(DateTime). It is also what the row's Registered and
        /// Updated getters return without read right, so an unset date and a hidden one read alike.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        
        public int RegisteredAssociateId;
        
        public DateTime Updated = DateTime.MinValue;
        
        public int UpdatedAssociateId;
        
        public short UpdatedCount;
        
        public int TargetDimensionId;
    }
}

namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Keeps two copies of every column: the persisted copy as last loaded or saved, and the
    /// current copy callers edit. Dirty checks, UPDATE column lists and Reset all come from
    /// comparing the two.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TargetGroupRow : TableRowBase {

        /// <summary>
        /// Persisted fields hold the values as last read by OnLoad or stored by OnSavedAsync. In
        /// this class only those two methods and SetRowAsNew write them, and
        /// _persistedTargetGroupId alone decides IsNew.
        /// </summary>
        protected int _persistedTargetGroupId;

        protected int _persistedYear;

        protected ZenreTix.Data.TargetEntityType _persistedEntityType;

        protected ZenreTix.Data.TargetPeriodType _persistedPeriodType;

        protected int _persistedRegisteredAssociateId;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        protected int _persistedTargetDimensionId;

        /// <summary>
        /// Current fields hold the values callers edit. Reset copies the persisted fields over
        /// them, Validate passes them by ref, and InnerFieldValuePairs reads them directly without
        /// any read-right check.
        /// </summary>
        protected int _currentTargetGroupId;

        protected int _currentYear;

        protected ZenreTix.Data.TargetEntityType _currentEntityType;

        protected ZenreTix.Data.TargetPeriodType _currentPeriodType;

        protected int _currentRegisteredAssociateId;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        protected int _currentTargetDimensionId;  
        /// <summary>
        /// Starts as the index's table info or the shared one, and OnLoad replaces it. Every
        /// field-right lookup and every SQL column key in the row's own members goes through this
        /// instance.
        /// </summary>
        private ZenreTix.CRM.Data.TargetGroupTableInfo _tableInfo;
        
        /// <summary>
        /// Reads go through the public properties, so each value comes back boxed and with the same
        /// right rules the property applies. For example, row["Entity_Type"] normalizes to
        /// "entitytype" and returns the EntityType property, which is TargetEntityType.None without
        /// read right.
        /// </summary>
        public override object this[string fieldName] {
            get {
                // Field names match case-insensitively with underscores ignored, so
                // "Target_Group_Id" and "targetgroupid" find the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "targetgroupid":
                        return this.TargetGroupId;
                    case "year":
                        return this.Year;
                    case "entitytype":
                        return this.EntityType;
                    case "periodtype":
                        return this.PeriodType;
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
                    case "targetdimensionid":
                        return this.TargetDimensionId;
                    default:
                        // The message repeats the name as the caller gave it, before lower-casing
                        // and underscore removal.
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
            // Writes go through the property setters, so the write right is demanded only when the
            // new value differs from the current one. TargetDimensionId is set with no right check
            // at all.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "targetgroupid":
                        // Thrown for the key column however it is spelled, so "TARGET_GROUP_ID" is
                        // refused the same way as "TargetGroupId".
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "year":
                        // These are direct casts from object, so the boxed type must match
                        // exactly. A boxed long for Year, for example, throws
                        // InvalidCastException.
                        this.Year = ((int)(value));
                        break;
                    case "entitytype":
                        this.EntityType = ((ZenreTix.Data.TargetEntityType)(value));
                        break;
                    case "periodtype":
                        this.PeriodType = ((ZenreTix.Data.TargetPeriodType)(value));
                        break;
                    case "registered":
                        this.Registered = ((System.DateTime)(value));
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        this.Updated = ((System.DateTime)(value));
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = ((int)(value));
                        break;
                    case "updatedcount":
                        // UpdatedCount needs a boxed short. A boxed int, such as the 5 from an
                        // unsuffixed integer literal, fails this cast.
                        this.UpdatedCount = ((short)(value));
                        break;
                    case "targetdimensionid":
                        this.TargetDimensionId = ((int)(value));
                        break;
                    default:
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
        }
        
        /// <summary>
        /// Follows the same name rules and casts as the indexer setter, and still goes through the
        /// rights-checked properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "targetgroupid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "year":
                    this.Year = ((int)(value));
                    break;
                case "entitytype":
                    this.EntityType = ((ZenreTix.Data.TargetEntityType)(value));
                    break;
                case "periodtype":
                    this.PeriodType = ((ZenreTix.Data.TargetPeriodType)(value));
                    break;
                case "registered":
                    this.Registered = ((System.DateTime)(value));
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = ((int)(value));
                    break;
                case "updated":
                    this.Updated = ((System.DateTime)(value));
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = ((int)(value));
                    break;
                case "updatedcount":
                    this.UpdatedCount = ((short)(value));
                    break;
                case "targetdimensionid":
                    this.TargetDimensionId = ((int)(value));
                    break;
                default:
                    // As in the indexer, an unrecognized name throws ArgumentException instead of
                    // being ignored.
                    throw new System.ArgumentException(("Unknown field: " + fieldName));
            }
        }
        
        /// <summary>
        /// Reads the persisted copy, not the current one, so it reports the value before unsaved
        /// edits. Take a row loaded with Year 2023 and then set to 2024: this returns 2023 while
        /// the Year property returns 2024, until a save succeeds.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            // A persisted value is answered for a loaded row only when the field belongs to this
            // very table instance. For a new row any field of the same table qualifies. Any other
            // field yields null.
            if ((object.ReferenceEquals(field.Parent, this.TableInfo) && (this.IsNew == false))
                        || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
                // Uses the same name normalization as the indexers, applied to the FieldInfo's
                // Name.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "targetgroupid":
                        // Without read right the default comes back instead of the stored value,
                        // the same way the property getters behave.
                        return ((Sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read) ? this._persistedTargetGroupId : 0));
                    case "year":
                        return ((Sentries.FieldRight(_tableInfo.Year).CanDo(EFieldRight.Read) ? this._persistedYear : 0));
                    case "entitytype":
                        return ((Sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read) ? this._persistedEntityType : TargetEntityType.None));
                    case "periodtype":
                        return ((Sentries.FieldRight(_tableInfo.PeriodType).CanDo(EFieldRight.Read) ? this._persistedPeriodType : TargetPeriodType.None));
                    case "registered":
                        return ((Sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue));
                    case "registeredassociateid":
                        return ((Sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0));
                    case "updated":
                        return ((Sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue));
                    case "updatedassociateid":
                        return ((Sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0));
                    case "updatedcount":
                        // The substitute for UpdatedCount is boxed as a short, the same type as
                        // the stored value, so a caller unboxing as short succeeds whether or not
                        // the right is granted.
                        return ((Sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : ((short)(0))));
                    case "targetdimensionid":
                        return ((Sentries.FieldRight(_tableInfo.TargetDimensionId).CanDo(EFieldRight.Read) ? this._persistedTargetDimensionId : 0));
                    default:
                        // Reached only for a field that passes the table check but whose name
                        // matches no column of this row.
                        throw new System.ArgumentException(("Unknown field: " + field.Name));
                }
            }
            // Null, not a default such as 0, marks a field that fails the table check above. For a
            // loaded row that includes the same table under a different table info instance.
            return null;
        }
        
        /// <summary>
        /// Returns true only in the cases where GetPersistedFieldValue returns the real persisted
        /// value, rather than null or a default given for a missing read right.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            if ((object.ReferenceEquals(field.Parent, this.TableInfo) && (this.IsNew == false))
                        || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
                // An unknown field name falls through and returns false here, while
                // GetPersistedFieldValue throws for the same name.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "targetgroupid":
                        // The key column is right-checked here, although the TargetGroupId
                        // property itself never checks read right.
                        return Sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read);
                    case "year":
                        return Sentries.FieldRight(_tableInfo.Year).CanDo(EFieldRight.Read);
                    case "entitytype":
                        return Sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read);
                    case "periodtype":
                        return Sentries.FieldRight(_tableInfo.PeriodType).CanDo(EFieldRight.Read);
                    case "registered":
                        return Sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return Sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return Sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return Sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return Sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "targetdimensionid":
                        return Sentries.FieldRight(_tableInfo.TargetDimensionId).CanDo(EFieldRight.Read);
                }
            }
            // Also reached for any field that fails the table check.
            return false;
        }
        /// <summary>
        /// Both copies of Registered and Updated start at MinValue, so on a new row they compare
        /// equal and leave IsDirty false until one is set.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Takes its table info from idx when one is passed. CreateNew builds the row through
        /// ClassFactory without arguments, while index lookups pass the index itself.
        /// </summary>
        protected internal TargetGroupRow(TargetGroupRowIdxBase idx)
                    : 
                    base(idx) {
            // Rows created by an index take that index's table info. Without an index the shared
            // table info is used. The sentry is built from whichever one is chosen.
            if ((idx != null)) {
                this._tableInfo = idx.TableInfo;
            }
            else {
                this._tableInfo = ZenreTix.Data.TablesInfo.GetTargetGroupTableInfo();
            }
            // One sentry is created per row from the chosen table info and added to _sentries
            // before the constructor returns.
            Sentry sentry = Sentry.CreateSentry(this._tableInfo);
            _sentries.Add(sentry);
        }
        
        /// <summary>
        /// Registers the row with its own sentries for lookup before it is handed out.
        /// </summary>
        public static TargetGroupRow CreateNew() {
            // ClassFactory.Create supplies the instance for typeof(TargetGroupRow), and the cast
            // requires it to be a TargetGroupRow or a subclass.
            TargetGroupRow row = ((TargetGroupRow)(ClassFactory.Create(typeof(TargetGroupRow))));
            row.Sentries.AddLookup(row);
            return row;
        }
        
        /// <summary>
        /// The row comes from CreateNew, so when the key column is null it is returned as a new
        /// row: persisted key 0 and default current values.
        /// </summary>
        public static TargetGroupRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TargetGroupTableInfo tableInfo) {
            TargetGroupRow row = CreateNew();
            // A null key column means the reader has no matching row, so an empty new row is
            // returned instead of loading one.
            if ((reader[tableInfo.TargetGroupId] != null)) {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static async Task<TargetGroupRow> GetFromCustomSearchAsync(TargetGroupRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // The query's restriction and order decide which record is loaded, and the returned
            // row is built with the query as its index.
            return await query.ToTargetGroupRowAsync(cancellationToken);
        }
        
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TargetGroupRow> GetFromIdxTargetGroupIdAsync(int targetGroupId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // Wraps the key in a key index whose restriction compares TargetGroupId for equality,
            // then loads the row through that index.
            TargetGroupRow.IdxTargetGroupId idxTargetGroupId = new TargetGroupRow.IdxTargetGroupId(targetGroupId);
            return await idxTargetGroupId.ToTargetGroupRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// This property and TargetGroupTableInfo return the same _tableInfo instance, so both
        /// change together when OnLoad swaps it.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo {
            get {
                return this._tableInfo;
            }
        }
        
        public ZenreTix.CRM.Data.TargetGroupTableInfo TargetGroupTableInfo {
            get {
                return this._tableInfo;
            }
        }
        
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // The defaulting itself is done by RowDefaulter; this override only passes the row and
            // the strategy on.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString() {
            // The key is read through the property, which has no read-right check, so the real
            // current key is always shown.
            string s = "TargetGroup ";
            if (this.IsNew) {
                s = (s + "[New] ");
            }
            if (this.IsDirty) {
                s = (s + "[Dirty] ");
            }
            // Gives, for example, "TargetGroup [New] [Dirty] (-1) " for a row after SetRowAsNew.
            s = (s + ((("(" 
                        + (this.TargetGroupId.ToString() + ") ")))));
            return s;
        }
        
        /// <summary>
        /// Uses the current key, which InnerFieldValuePairs requires to equal the persisted key
        /// before it builds an update.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter(Convert.ToInt32(this._currentTargetGroupId));
            }
        }
        
        /// <summary>
        /// Comes from the row's current table info, so after OnLoad it is the key column of the
        /// instance passed to the loader.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return this._tableInfo.TargetGroupId;
            }
        }
        
        public override bool IsNew {
            get {
                // A row counts as new exactly while its persisted key is 0, so after a load or a
                // successful save that stores a nonzero key it switches to update mode.
                return (this._persistedTargetGroupId == 0);
            }
        }
        
        /// <summary>
        /// Persisted key 0 makes IsNew true, and current key -1 makes IsDirty true because -1
        /// differs from 0. The row will therefore be inserted again as a new record. Write right on
        /// the key field is demanded first.
        /// </summary>
        public override void SetRowAsNew() {
            // The right is demanded before either field changes, so a denied call throws and
            // leaves the row as it was.
            this.Sentries.FieldRight(this._tableInfo.TargetGroupId).DemandRight(EFieldRight.Write);
            this._persistedTargetGroupId = 0;
            this._currentTargetGroupId = -1;
        }
        
        /// <summary>
        /// Reads the fields directly, so read rights play no part. A row fresh from CreateNew has
        /// every current value equal to its persisted one, so it is new but not dirty until a
        /// property changes. SetRowAsNew, or a change to Year, makes it dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                return ((this._currentTargetGroupId != this._persistedTargetGroupId) 
                            || ((this._currentYear != this._persistedYear) 
                                || ((this._currentEntityType != this._persistedEntityType) 
                                    || ((this._currentPeriodType != this._persistedPeriodType) 
                                        || ((this._currentRegistered != this._persistedRegistered) 
                                            || ((this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) 
                                                || ((this._currentUpdated != this._persistedUpdated) 
                                                    || ((this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) 
                                                        || ((this._currentUpdatedCount != this._persistedUpdatedCount) 
                                                            || (this._currentTargetDimensionId != this._persistedTargetDimensionId))))))))));
            }
        }

        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // An insert sends every column. An update sends only the columns whose current
                // value differs from the persisted one, so an unchanged row produces an empty
                // collection.
                if (IsNew) {
                    // The current key is sent as it stands: 0 on a fresh row, -1 after
                    // SetRowAsNew, or a value placed by SetPrimaryKey or an index's UpdateRow.
                    fieldValuePairs[_tableInfo.TargetGroupId] = S.Parameter(_currentTargetGroupId);
                    fieldValuePairs[_tableInfo.Year] = S.Parameter(_currentYear);
                    // Both enum columns are written and read as Int16. OnLoad casts through Int16
                    // as well, so the enum values must stay within the short range.
                    fieldValuePairs[_tableInfo.EntityType] = S.Parameter((Int16)_currentEntityType, true);
                    fieldValuePairs[_tableInfo.PeriodType] = S.Parameter((Int16)_currentPeriodType, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValuePairs[_tableInfo.TargetDimensionId] = S.Parameter(_currentTargetDimensionId);
                } else {
                    // An UPDATE is addressed by the primary key. If the current key drifted from
                    // the persisted one, the statement could hit a different record, so this
                    // throws instead.
                    if (_currentTargetGroupId != _persistedTargetGroupId) {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. "
                                        + "TargetGroup.TargetGroupId) should be the same for an SQL UPDATE c" + "ommand!", true);
                    }
                    // Example: a loaded row whose Year moved from 2023 to 2024, with every other
                    // column unchanged, yields a collection holding Year alone.
                    if (_currentYear != _persistedYear) {
                        fieldValuePairs[_tableInfo.Year] = S.Parameter(_currentYear);
                    }
                    if (_currentEntityType != _persistedEntityType) {
                        // A changed enum is sent by itself, converted to Int16 as on insert.
                        fieldValuePairs[_tableInfo.EntityType] = S.Parameter((Int16)_currentEntityType, true);
                    }
                    if (_currentPeriodType != _persistedPeriodType) {
                        fieldValuePairs[_tableInfo.PeriodType] = S.Parameter((Int16)_currentPeriodType, true);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentTargetDimensionId != _persistedTargetDimensionId) {
                        fieldValuePairs[_tableInfo.TargetDimensionId] = S.Parameter(_currentTargetDimensionId);
                    }
                }
                // On insert the collection always holds all ten columns. On update it holds zero
                // to nine, and the key is never among them.
                return fieldValuePairs;
            }
        }
        
        /// <summary>
        /// Has no setter. The key changes only through SetPrimaryKey, SetRowAsNew, OnLoad or an
        /// index's UpdateRow, and the indexers throw when asked to assign it.
        /// </summary>
        public virtual int TargetGroupId {
            get {
                // No read-right check here, unlike the right-guarded properties that follow.
                return this._currentTargetGroupId;
            }
        }
        
        /// <summary>
        /// The right-guarded properties below repeat this getter and setter pattern. They differ
        /// only in the default returned without read right.
        /// </summary>
        public virtual int Year {
            get {
                // While the row is being saved, the read right is skipped so the real value
                // reaches the database. Otherwise a field without read right looks like its
                // default (0, Unknown or MinValue).
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.Year).CanDo(EFieldRight.Read)) {
                        return 0;
                }
                return this._currentYear;
            }
            set {
                // The write right is demanded only when the value actually changes. Assigning the
                // same value never throws, even without write rights.
                if (this._currentYear != value) {
                    this.Sentries.FieldRight(this._tableInfo.Year).DemandRight(EFieldRight.Write);
                    // The field is assigned only after DemandRight returns, so a denied write
                    // throws and keeps the old value.
                    this._currentYear = value;
                }
            }
        }
        
        /// <summary>
        /// Outside a save and without read right, this reads as TargetEntityType.None whatever
        /// value is stored.
        /// </summary>
        public virtual ZenreTix.Data.TargetEntityType EntityType {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.EntityType).CanDo(EFieldRight.Read)) {
                        return TargetEntityType.None;
                }
                return this._currentEntityType;
            }
            set {
                if (this._currentEntityType != value) {
                    this.Sentries.FieldRight(this._tableInfo.EntityType).DemandRight(EFieldRight.Write);
                    this._currentEntityType = value;
                }
            }
        }
        
        /// <summary>
        /// Same rule, with TargetPeriodType.None as the value seen without read right.
        /// </summary>
        public virtual ZenreTix.Data.TargetPeriodType PeriodType {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.PeriodType).CanDo(EFieldRight.Read)) {
                        return TargetPeriodType.None;
                }
                return this._currentPeriodType;
            }
            set {
                if (this._currentPeriodType != value) {
                    this.Sentries.FieldRight(this._tableInfo.PeriodType).DemandRight(EFieldRight.Write);
                    this._currentPeriodType = value;
                }
            }
        }
        
        /// <summary>
        /// Registered and Updated read as DateTime.MinValue without read right, which is also their
        /// value before anything is set.
        /// </summary>
        public virtual DateTime Registered {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read)) {
                        return DateTime.MinValue;
                }
                return this._currentRegistered;
            }
            set {
                if (this._currentRegistered != value) {
                    this.Sentries.FieldRight(this._tableInfo.Registered).DemandRight(EFieldRight.Write);
                    this._currentRegistered = value;
                }
            }
        }
        
        public virtual int RegisteredAssociateId {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) {
                        return 0;
                }
                return this._currentRegisteredAssociateId;
            }
            set {
                if (this._currentRegisteredAssociateId != value) {
                    this.Sentries.FieldRight(this._tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        
        public virtual DateTime Updated {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read)) {
                        return DateTime.MinValue;
                }
                return this._currentUpdated;
            }
            set {
                if (this._currentUpdated != value) {
                    this.Sentries.FieldRight(this._tableInfo.Updated).DemandRight(EFieldRight.Write);
                    this._currentUpdated = value;
                }
            }
        }
        
        public virtual int UpdatedAssociateId {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) {
                        return 0;
                }
                return this._currentUpdatedAssociateId;
            }
            set {
                if (this._currentUpdatedAssociateId != value) {
                    this.Sentries.FieldRight(this._tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        
        /// <summary>
        /// The short type carries through the indexers, the loader and the parameters, so an
        /// assignment by name must box a short.
        /// </summary>
        public virtual short UpdatedCount {
            get {
                if ((this.IsSaving == false) && !this.Sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) {
                        return ((short)(0));
                }
                return this._currentUpdatedCount;
            }
            set {
                if (this._currentUpdatedCount != value) {
                    this.Sentries.FieldRight(this._tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    this._currentUpdatedCount = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the other fields, this one is read and written with no field-right check.
        /// </summary>
        public virtual int TargetDimensionId {
            get {
                return this._currentTargetDimensionId;
            }
            set {
                if (this._currentTargetDimensionId != value) {
                    this._currentTargetDimensionId = value;
                }
            }
        }

        /// <summary>
        /// Writes the fields directly, so it needs no rights and undoes every unsaved edit, the key
        /// included. A key moved by SetPrimaryKey returns to the persisted value.
        /// </summary>
        protected override void Reset() {
            this._currentTargetGroupId = this._persistedTargetGroupId;
            this._currentYear = this._persistedYear;
            this._currentEntityType = this._persistedEntityType;
            this._currentPeriodType = this._persistedPeriodType;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentTargetDimensionId = this._persistedTargetDimensionId;
        }

        /// <summary>
        /// Each column must arrive as exactly the boxed type cast here. Ids and Year are Int32 and
        /// the dates are DateTime. UpdatedCount and both enums are Int16, and the enums are unboxed
        /// as Int16 before conversion.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
            // The table info is replaced by the one passed in, so field lookups after loading use
            // the reader's instance.
            this._tableInfo = ((ZenreTix.CRM.Data.TargetGroupTableInfo)(tableInfo));
            this._persistedTargetGroupId = ((int)(reader[this._tableInfo.TargetGroupId]));
            this._persistedYear = ((int)(reader[this._tableInfo.Year]));
            this._persistedEntityType = ((ZenreTix.Data.TargetEntityType)(((System.Int16)(reader[this._tableInfo.EntityType]))));
            this._persistedPeriodType = ((ZenreTix.Data.TargetPeriodType)(((System.Int16)(reader[this._tableInfo.PeriodType]))));
            this._persistedRegistered = ((System.DateTime)(reader[this._tableInfo.Registered]));
            this._persistedRegisteredAssociateId = ((int)(reader[this._tableInfo.RegisteredAssociateId]));
            this._persistedUpdated = ((System.DateTime)(reader[this._tableInfo.Updated]));
            this._persistedUpdatedAssociateId = ((int)(reader[this._tableInfo.UpdatedAssociateId]));
            this._persistedUpdatedCount = ((System.Int16)(reader[this._tableInfo.UpdatedCount]));
            this._persistedTargetDimensionId = ((int)(reader[this._tableInfo.TargetDimensionId]));
            // Copies the loaded values into the current fields, so a freshly loaded row is never
            // dirty.
            this.Reset();
        }
        
        /// <summary>
        /// Only the current key moves. The persisted key, and with it IsNew, changes once
        /// OnSavedAsync copies the values after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentTargetGroupId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// Only after a successful insert or update do the current values become persisted, which
        /// clears IsDirty and makes IsNew false once a key is set. A failed save keeps the changes
        /// pending.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                // Any other SqlType leaves the persisted fields as they were.
                if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate) {
                    // The key is copied as well, so an inserted row that received its key through
                    // SetPrimaryKey stops being new at this point.
                    this._persistedTargetGroupId = this._currentTargetGroupId;
                    this._persistedYear = this._currentYear;
                    this._persistedEntityType = this._currentEntityType;
                    this._persistedPeriodType = this._currentPeriodType;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                    this._persistedTargetDimensionId = this._currentTargetDimensionId;
                }
            }
            // The base call runs after the copy, so by then a saved insert or update already reads
            // as not dirty.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator may change the values before they
        /// are saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            // Fields are validated in column order, key first. Whatever the validator leaves in a
            // field is what InnerFieldValuePairs later sends.
            rowValidator.ValidateField(ref this._currentTargetGroupId, this._tableInfo.TargetGroupId);
            rowValidator.ValidateField(ref this._currentYear, this._tableInfo.Year);
            rowValidator.ValidateField(ref this._currentEntityType, this._tableInfo.EntityType);
            rowValidator.ValidateField(ref this._currentPeriodType, this._tableInfo.PeriodType);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref this._currentTargetDimensionId, this._tableInfo.TargetDimensionId);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync, loading through the query's
        /// ToTargetGroupRow.
        /// </summary>
        public static TargetGroupRow GetFromCustomSearch(TargetGroupRow.CustomSearch query) {
            return query.ToTargetGroupRow();
        }

        [ExcludeFromCodeCoverage]
        public abstract class TargetGroupRowIdxBase : IdxBase<ZenreTix.CRM.Data.TargetGroupTableInfo> {
            /// <summary>
            /// Lets an index stand where a row is expected and loads synchronously on conversion.
            /// For example, TargetGroupRow row = new TargetGroupRow.IdxTargetGroupId(42); runs the
            /// lookup at once.
            /// </summary>
            public static implicit operator TargetGroupRow(TargetGroupRowIdxBase pThis)
            {
                return pThis.ToTargetGroupRow();
            }

            /// <summary>
            /// Does the same for a collection, loading through ToTargetGroupRows.
            /// </summary>
            public static implicit operator TargetGroupRows(TargetGroupRowIdxBase pThis)
            {
                return pThis.ToTargetGroupRows();
            }


            /// <summary>
            /// Index instances use the shared table info, and the rows they create take it over in
            /// the row constructor.
            /// </summary>
            protected TargetGroupRowIdxBase() :
                        base(ZenreTix.Data.TablesInfo.GetTargetGroupTableInfo()) {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.TargetGroupTableInfo TargetGroupTableInfo {
                get {
                    // Same instance as TableInfo, already typed as TargetGroupTableInfo.
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetGroupRow> ToTargetGroupRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // A null handler is passed on to the overload below and from there to
                // RowLoadAsync.
                return await this.ToTargetGroupRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetGroupRow> ToTargetGroupRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // The index is passed to the constructor, so the row takes the index's table info
                // and is loaded through it.
                TargetGroupRow row = ((TargetGroupRow)(ClassFactory.Create(typeof(TargetGroupRow), new object[] { this })));
                // The row is returned only after RowLoadAsync has completed.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetGroupRows> ToTargetGroupRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return await this.ToTargetGroupRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<TargetGroupRows> ToTargetGroupRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // The collection is built around this index and then loaded with the given handler
                // factory, which may be null.
                TargetGroupRows rows = new TargetGroupRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// The synchronous methods below mirror the async ones step for step, calling RowLoad
            /// and RowsLoad instead.
            /// </summary>
            public TargetGroupRow ToTargetGroupRow() {
                return this.ToTargetGroupRow(null);
            }

            public TargetGroupRow ToTargetGroupRow(ITableRowLoadHandler handler) {
                TargetGroupRow row = ((TargetGroupRow)(ClassFactory.Create(typeof(TargetGroupRow), new object[] { this })));
                row.RowLoad(handler);
                return row;
            }

            public TargetGroupRows ToTargetGroupRows() {
                return this.ToTargetGroupRows(null);
            }

            public TargetGroupRows ToTargetGroupRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                TargetGroupRows rows = new TargetGroupRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Adds no members. It is the common base of the key index and the custom search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TargetGroupRowIdx : TargetGroupRowIdxBase {
        }

        [ExcludeFromCodeCoverage]
        public class IdxTargetGroupId : TargetGroupRowIdx {

            /// <summary>
            /// The key being looked up, fixed at construction.
            /// </summary>
            private int _targetGroupId;

            /// <summary>
            /// Any int is accepted here, 0 and negatives included.
            /// </summary>
            public IdxTargetGroupId(int targetGroupId) {
                this._targetGroupId = targetGroupId;
            }

            /// <summary>
            /// Copies the searched key into the row's current key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((TargetGroupRow)(baseRow))._currentTargetGroupId = this._targetGroupId;
            }

            /// <summary>
            /// Example: new IdxTargetGroupId(42) restricts on TargetGroupId equal to a parameter
            /// holding 42, using the index's own table info.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return (TableInfo.TargetGroupId.Equal(S.Parameter(_targetGroupId)));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TargetGroupRowIdx {

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is first
            /// called.
            /// </summary>
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch() {
                // The order-by object exists from construction and has no setter, so callers add
                // ordering to this one instance through OrderBy.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom query has no single key, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

            protected override Restriction InnerRestriction {
                // When nothing has been set, null is passed on as is.
                get {
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy {
                get {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Assigning replaces whatever RestrictionAnd and RestrictionOr have built, and
            /// assigning null clears it.
            /// </summary>
            public Restriction Restriction {
                get {
                    return this._restriction;
                }
                set {
                    this._restriction = value;
                }
            }

            public OrderBy OrderBy {
                get {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first restriction added is used as it stands. Later ones are combined with the
            /// existing restriction. With no restriction at all, InnerRestriction is null.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (this._restriction == null) {
                    this._restriction = rightHandSide;
                    return;
                }
                // Example: RestrictionAnd(a) followed by RestrictionAnd(b) leaves a.And(b).
                this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines like RestrictionAnd, but with OR. Mixing the two calls groups them left to
            /// right in call order.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (this._restriction == null) {
                    this._restriction = rightHandSide;
                    return;
                }
                // Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds
                // a.Or(b).And(c), that is (a OR b) AND c.
                this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
