/*
 * Models one row of the ProbGroupLink table as two sets of fields: persisted values that match
 * what the database last held, and current values the caller edits. Loading fills the persisted
 * set and copies it into the current set. Comparing the two sets gives IsNew, IsDirty and the
 * column list for an INSERT, or for an UPDATE that sends only changed columns. A successful save
 * copies the current values back to the persisted set. Nested index classes describe which rows to
 * fetch, either by primary key or by a restriction and order the caller builds, and they create
 * and load single rows or row collections synchronously or asynchronously.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Scripting.Rows;
using ZenreTix.Scripting.Collections;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row of the ProbGroupLink table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ProbGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used to name every column. It is set from the index at construction, and
        /// OnLoad replaces it with the table info the reader was read against.
        /// </summary>
        private ProbGroupLinkTableInfo _tableInfo;

        // Values obtained from and saved to the database.
        protected int       _persistedProbgrouplinkId;
        /// <summary>
        /// These persisted fields, together with the persisted key above, change only in OnLoad and
        /// after a successful insert or update in OnSavedAsync. Reset and IsDirty treat them as the
        /// baseline.
        /// </summary>
        protected int       _persistedProbId;
        protected int       _persistedGroupId;
        protected int       _persistedRegisteredAssociateId;
        protected int       _persistedUpdatedAssociateId;
        protected short     _persistedUpdatedCount;

        // Values which can be changed/read by the user before save.
        protected int       _currentProbgrouplinkId;
        /// <summary>
        /// The property setters below write only these fields. The current key has no setter and
        /// changes only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad, Validate or an index's
        /// UpdateRow.
        /// </summary>
        protected int       _currentProbId;
        protected int       _currentGroupId;
        protected int       _currentRegisteredAssociateId;
        protected int       _currentUpdatedAssociateId;
        protected short     _currentUpdatedCount;


        /// <summary>
        /// Lets callers reach fields by a string name. Both the getter and the setter go through
        /// the typed properties, so they read and write the current values. Names match regardless
        /// of case and ignore underscores, so "Group_Id", "GROUPID" and "groupId" all reach
        /// GroupId.
        /// </summary>
        public override object this[string fieldName]
        {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "probgrouplinkid":                 return this.ProbgrouplinkId;
                    case "probid":                          return this.ProbId;
                    case "groupid":                         return this.GroupId;
                    case "registered":                      return this.Registered;
                    case "registeredassociateid":           return this.RegisteredAssociateId;
                    case "updated":                         return this.Updated;
                    case "updatedassociateid":              return this.UpdatedAssociateId;
                    case "updatedcount":                    return this.UpdatedCount;
                    default:                                throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    // The key has no public setter and comes only from loading or saving, so
                    // assigning it by name throws instead of being silently ignored.
                    case "probgrouplinkid":                 throw new SoException("It is not possible assign a value to the primary key.", true);
                    // These casts unbox the value, so it must already be boxed as the column's
                    // exact type. A boxed long or a string given for ProbId throws
                    // InvalidCastException, and null throws as well, because every column here is
                    // a value type.
                    case "probid":                          ProbId = (System.Int32)value; return;
                    case "groupid":                         GroupId = (System.Int32)value; return;
                    case "registered":                      Registered = (System.DateTime)value; return;
                    case "registeredassociateid":           RegisteredAssociateId = (System.Int32)value; return;
                    case "updated":                         Updated = (System.DateTime)value; return;
                    case "updatedassociateid":              UpdatedAssociateId = (System.Int32)value; return;
                    case "updatedcount":                    UpdatedCount = (System.Int16)value; return;
                    default:                                throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Matches the indexer setter case for case: the same name normalization, the same refusal
        /// to set the key and the same exact-type casts apply. A change to one of the two lists has
        /// to be made to the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "probgrouplinkid":                 throw new SoException("It is not possible assign a value to the primary key.", true);
                case "probid":                          ProbId = (System.Int32)value; return;
                case "groupid":                         GroupId = (System.Int32)value; return;
                case "registered":                      Registered = (System.DateTime)value; return;
                case "registeredassociateid":           RegisteredAssociateId = (System.Int32)value; return;
                case "updated":                         Updated = (System.DateTime)value; return;
                case "updatedassociateid":              UpdatedAssociateId = (System.Int32)value; return;
                case "updatedcount":                    UpdatedCount = (System.Int16)value; return;
                default:                                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// Returns what the database last held for a field, not the edited value. For a loaded row,
        /// the field's parent must be the exact TableInfo instance this row uses. For a new row,
        /// any table info describing the same table is accepted. Fields that fail this test get
        /// null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && IsNew == false) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {

                // When the read right for the field is denied, a type default replaces the value:
                // 0 for the integer columns, DateTime.MinValue for the dates and a boxed short 0
                // for UpdatedCount. The boxed type therefore matches the column's type either way.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "probgrouplinkid":                 return _sentries.FieldRight(_tableInfo.ProbgrouplinkId).CanDo(EFieldRight.Read) ? _persistedProbgrouplinkId : 0;
                    case "probid":                          return _sentries.FieldRight(_tableInfo.ProbId).CanDo(EFieldRight.Read) ? _persistedProbId : 0;
                    case "groupid":                         return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered":                      return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":           return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":                         return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":              return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                    // A field that passes the table test but matches none of these names throws
                    // here, whereas IsPersistedFieldValueKnown returns false for the same input.
                    default:                                throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }


        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real stored value. It returns true
        /// only for a field of this table, under the same instance or same-table test, whose read
        /// right is granted.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && IsNew == false) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {

                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "probgrouplinkid":                 return _sentries.FieldRight(_tableInfo.ProbgrouplinkId).CanDo(EFieldRight.Read);
                    case "probid":                          return _sentries.FieldRight(_tableInfo.ProbId).CanDo(EFieldRight.Read);
                    case "groupid":                         return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                    case "registered":                      return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":           return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":                         return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":              return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            // Reached for fields of other tables, for denied reads and for names that none of the
            // cases match.
            return false;
        }


        // Values obtained from and saved to the database.
        protected DateTime  _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// The date fields start at DateTime.MinValue in both sets, so a newly created row is not
        /// dirty because of them until one of them is set.
        /// </summary>
        protected DateTime  _persistedUpdated = DateTime.MinValue;


        // Values which can be changed/read by the user before save.
        protected DateTime  _currentRegistered = DateTime.MinValue;
        protected DateTime  _currentUpdated = DateTime.MinValue;


        /// <summary>
        /// Used to initialize a new instance of the class.
        /// </summary>
        protected internal ProbGroupLinkRow(ProbGroupLinkRowIdxBase idx) : base(idx)
        {
            // A row built with an index takes the index's table info, so the index and the row
            // name columns through the same instance. Without an index, the row uses the table
            // info from TablesInfo.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetProbGroupLinkTableInfo();
            }
        }


        /// <summary>
        /// Creates a new, empty ProbGroupLinkRow instance.
        /// </summary>
        public static ProbGroupLinkRow CreateNew()
        {
            // Creates the row through ClassFactory rather than by calling the constructor, so
            // callers get whatever type the factory produces for ProbGroupLinkRow. The cast throws
            // if that type is not a ProbGroupLinkRow.
            return (ProbGroupLinkRow)ClassFactory.Create(typeof(ProbGroupLinkRow));
        }


        /// <summary>
        /// Used to initialize a new instance of the ProbGroupLinkRow class from a data reader.
        /// </summary>
        public static ProbGroupLinkRow GetFromReader(SoDataReader reader, ProbGroupLinkTableInfo tableInfo)
        {
            ProbGroupLinkRow newInstance = ProbGroupLinkRow.CreateNew();

            // When the reader's primary key column is null, the row is left unloaded. Its
            // persisted key stays 0, so the caller gets an empty row that reports IsNew.
            if (reader[tableInfo.ProbgrouplinkId] != null) {
                newInstance.Load(reader, tableInfo);
            }

            return newInstance;
        }


        /// <summary>
        /// Used to initialize a new instance of the ProbGroupLinkRow class from a custom search.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ProbGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The CreateSyncVersion attribute makes the Zomp source generator emit a synchronous
            // version of this method. The query's own restriction and order decide which row is
            // loaded.
            return await query.ToProbGroupLinkRowAsync(cancellationToken);
        }


        /// <summary>
        /// Can be used to create a RowFromIdx instance.
        /// </summary>
        public static async System.Threading.Tasks.Task<ProbGroupLinkRow> GetFromIdxProbgrouplinkIdAsync(System.Int32 probgrouplinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index both restricts the query to this key and, through its UpdateRow, writes
            // the key into the row's current key.
            IdxProbgrouplinkId idx = new IdxProbgrouplinkId(probgrouplinkId);
            return await idx.ToProbGroupLinkRowAsync(cancellationToken);
        }
        #region Generated code
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }


        /// <summary>
        /// Typed (for use when writing plugins) version of the TableInfo property.
        /// </summary>
        public ProbGroupLinkTableInfo ProbGroupLinkTableInfo {
            // Returns the same object as TableInfo, already typed, so callers need no cast.
            get { return _tableInfo; }
        }


        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Filling of defaults is handed to RowDefaulter; which fields get filled depends on
            // the strategy passed in.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        public override string ToString()
        {
            string toString = "ProbGroupLink ";
            if (IsNew) { toString += "[New] "; }
            if (IsDirty) { toString += "[Dirty] "; }
            // Example: after SetRowAsNew the current key is -1 and the persisted key is 0, which
            // gives "ProbGroupLink [New] [Dirty] (-1) ". A loaded, unchanged row with key 7 gives
            // "ProbGroupLink (7) ".
            toString += "(" + ProbgrouplinkId.ToString() + ") ";
            return toString;
        }


        protected override Parameter InnerPrimaryKeyValue {
            // Uses the current key. For an update this equals the persisted key, because
            // InnerFieldValuePairs refuses to build an update when the two differ.
            get { return S.Parameter(Convert.ToInt32(_currentProbgrouplinkId)); }
        }


        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.ProbgrouplinkId; }
        }


        /// <summary>
        /// Newness depends only on the persisted key being 0. A row therefore still counts as new
        /// after SetPrimaryKey, until OnSavedAsync copies the key into the persisted set.
        /// </summary>
        public override bool IsNew { get { return _persistedProbgrouplinkId == 0; } }


        public override void SetRowAsNew()
        {
            // A current key of -1 against a persisted key of 0 makes the row both new and dirty,
            // so the next save treats it as an insert even if no other field changed.
            _persistedProbgrouplinkId = 0;
            _currentProbgrouplinkId = -1;
        }


        public override bool IsDirty {
            get {
                // Compares the two sets field by field, with no separate changed flag. Setting a
                // field back to its persisted value therefore removes its contribution to the
                // dirty state.
                return _currentProbgrouplinkId != _persistedProbgrouplinkId ||
                    _currentProbId != _persistedProbId ||
                    _currentGroupId != _persistedGroupId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }


        /// <summary>
        /// Builds the column and parameter pairs for the SQL statement, choosing between the insert
        /// form and the update form from IsNew.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew == true) {
                    // An insert sends every column, including the current key, whether or not the
                    // value was changed.
                    fieldValuePairs[_tableInfo.ProbgrouplinkId] = S.Parameter(_currentProbgrouplinkId);
                    fieldValuePairs[_tableInfo.ProbId] = S.Parameter(_currentProbId);
                    fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                } else {
                    // An update is identified by the key, so a current key that differs from the
                    // persisted one would target a different row; the code throws instead of
                    // building that statement.
                    if (_currentProbgrouplinkId != _persistedProbgrouplinkId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProbGroupLink.ProbgrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only columns whose current value differs from the persisted value are sent,
                    // and with nothing changed the collection comes back empty. Example: a loaded
                    // row where only GroupId went from 3 to 5 yields a single GroupId pair.
                    if (_currentProbId != _persistedProbId) {
                        fieldValuePairs[_tableInfo.ProbId] = S.Parameter(_currentProbId);
                    }

                    if (_currentGroupId != _persistedGroupId) {
                        fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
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
                }

                return fieldValuePairs;
            }
        }


        /// <summary>
        /// Read-only; the current-key field above lists the ways its value can change.
        /// </summary>
        public virtual System.Int32 ProbgrouplinkId {
            get { return _currentProbgrouplinkId; }
        }


        public virtual System.Int32 ProbId {
            get { return _currentProbId; }
            set {
                // The equality check makes assigning the same value do nothing. Dirtiness comes
                // only from comparing with the persisted value, not from the setter.
                if (_currentProbId != value) {
                    _currentProbId = value;
                }
            }
        }


        public virtual System.Int32 GroupId {
            get { return _currentGroupId; }
            set {
                if (_currentGroupId != value) {
                    _currentGroupId = value;
                }
            }
        }


        public virtual System.DateTime Registered {
            get { return _currentRegistered; }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }


        public virtual System.Int32 RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }


        public virtual System.DateTime Updated {
            get { return _currentUpdated; }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }


        public virtual System.Int32 UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }


        public virtual System.Int16 UpdatedCount {
            get { return _currentUpdatedCount; }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }


        /// <summary>
        /// Undos all changes in the current fields that is after the last call to SetAsPersisted.
        /// </summary>
        protected override void Reset()
        {
            // Copies the persisted set over the current set, discarding edits made since the last
            // load or successful save. On a row marked new with SetRowAsNew, this also moves the
            // current key back from -1 to 0.
            _currentProbgrouplinkId = _persistedProbgrouplinkId;
            _currentProbId = _persistedProbId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }


        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires a ProbGroupLinkTableInfo. Replacing _tableInfo here means later
            // column lookups use the instance the reader was built for.
            _tableInfo = (ProbGroupLinkTableInfo)tableInfo;
            // Each column is cast to its exact type. If the reader returns DBNull or a value of
            // another type for a column, the cast throws.
            _persistedProbgrouplinkId = (System.Int32)reader[_tableInfo.ProbgrouplinkId];
            _persistedProbId = (System.Int32)reader[_tableInfo.ProbId];
            _persistedGroupId = (System.Int32)reader[_tableInfo.GroupId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
            // Without this step the current set would keep its old values, and a freshly loaded
            // row could appear dirty.
            Reset();
        }


        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key. The persisted key, and with it IsNew, changes only when
            // OnSavedAsync runs after a successful insert.
            _currentProbgrouplinkId = primaryKey;
        }


        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
             // Adds no row-specific work to the base save.
             await base.OnSaveAsync(batchSave);
        }


        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded) {
                // After a successful insert or update, the database holds the current values, so
                // they become the new baseline and IsDirty turns false. Other statement kinds and
                // failed saves leave both sets unchanged, so the row stays dirty with its edits
                // intact.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedProbgrouplinkId = _currentProbgrouplinkId;
                    _persistedProbId = _currentProbId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs after the baseline is updated. After a successful insert or
            // update, it therefore sees a row that is neither new nor dirty.
            await base.OnSavedAsync(bSucceeded);
        }


        public override void Validate(RowValidator rowValidator)
        {
            // Current fields are passed by reference, so the validator can correct them as well as
            // check them. Persisted values are not touched, so any correction shows up as a
            // change.
            rowValidator.ValidateField(ref _currentProbgrouplinkId, _tableInfo.ProbgrouplinkId);
            rowValidator.ValidateField(ref _currentProbId, _tableInfo.ProbId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        /// <summary>
        /// This CustomSearch class is used with the GetFromCustomSearch static method (ie. if you need
        /// to fill a database row with data using a custom restriction and/or order by).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProbGroupLinkRowIdx
        {
            /// <summary>
            /// Stays null until the caller sets or combines a restriction, since a search may have
            /// none.
            /// </summary>
            private Restriction? _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;


            /// <summary>
            /// This constructor can be used to create a RowFromQuery instance that can be used
            /// by certain methods of the ProbGroupLinkRow (ie. the GetFromCustomSearch method).
            /// </summary>
            public CustomSearch()
            {
                // The order-by object comes from PrivateSelect and has no setter. Ordering is
                // added by changing the object that the OrderBy property returns.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }


            // This method does nothing when using this class (it is only used by the framework).
            public override void UpdateRow(TableRowBase row)
            {
                // Intentional no code.
            }


            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }


            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get { return _orderBy; }
            }


            /// <summary>
            /// Replaces whatever restriction has been built so far, including one combined through
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }


            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get { return _orderBy; }
            }


            /// <summary>
            /// The first call simply takes the given restriction. Later calls combine from the left
            /// onto the existing one, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
            /// builds a.Or(b).And(c), not a combined with b.And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }


            /// <summary>
            /// Combines the same way as RestrictionAnd, but joins with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }


        /// <summary>
        /// This IdxBase class is used to create a ProbGroupLinkRow instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProbGroupLinkRowIdxBase : IdxBase<ProbGroupLinkTableInfo>
        {
            /// <summary>
            /// These implicit conversions load from the database synchronously, so assigning an
            /// index to a row or rows variable runs a query.
            /// </summary>
            public static implicit operator ProbGroupLinkRow(ProbGroupLinkRowIdxBase pThis)
            {
                return pThis.ToProbGroupLinkRow();
            }

            public static implicit operator ProbGroupLinkRows(ProbGroupLinkRowIdxBase pThis)
            {
                return pThis.ToProbGroupLinkRows();
            }

            /// <summary>
            /// Every index gets the ProbGroupLink table info from TablesInfo, and the row
            /// constructor then adopts it through the index.
            /// </summary>
            protected ProbGroupLinkRowIdxBase()
                : base(TablesInfo.GetProbGroupLinkTableInfo())
            {
            }


            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProbGroupLinkTableInfo ProbGroupLinkTableInfo {
                get { return this.TableInfo; }
            }


            public async System.Threading.Tasks.Task<ProbGroupLinkRow> ToProbGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToProbGroupLinkRowAsync(null, cancellationToken);
            }


            /// <summary>
            /// Passing this index to ClassFactory.Create lets the row constructor take the index's
            /// table info. RowLoadAsync then loads the row, with the handler possibly null when
            /// called through the overload above.
            /// </summary>
            public async System.Threading.Tasks.Task<ProbGroupLinkRow> ToProbGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                ProbGroupLinkRow row = (ProbGroupLinkRow)ClassFactory.Create(typeof(ProbGroupLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            public async System.Threading.Tasks.Task<ProbGroupLinkRows> ToProbGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToProbGroupLinkRowsAsync(null, cancellationToken);
            }


            public async System.Threading.Tasks.Task<ProbGroupLinkRows> ToProbGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is given this index so it can use the same restriction and order;
                // nothing is loaded until RowsLoadAsync runs.
                ProbGroupLinkRows rows = new ProbGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            /// <summary>
            /// Used to initialize a new instance of the ProbGroupLinkRow class with data from the database.
            /// </summary>
            public ProbGroupLinkRow ToProbGroupLinkRow()
            {
                return ToProbGroupLinkRow(null);
            }


            /// <summary>
            /// Used to initialize a new instance of the ProbGroupLinkRow class with data from the database.
            /// </summary>
            public ProbGroupLinkRow ToProbGroupLinkRow(ITableRowLoadHandler? handler)
            {
                // Synchronous version of ToProbGroupLinkRowAsync; it creates and loads the row in
                // the same order.
                ProbGroupLinkRow row = (ProbGroupLinkRow)ClassFactory.Create(typeof(ProbGroupLinkRow), this);
                row.RowLoad(handler);
                return row;
            }


            /// <summary>
            /// Used to initialize an ProbGroupLinkRows instance with data from the database (using this IdxBase instance).
            /// </summary>
            public ProbGroupLinkRows ToProbGroupLinkRows()
            {
                return ToProbGroupLinkRows(null);
            }


            /// <summary>
            /// Used to initialize an ProbGroupLinkRows instance with data from the
            /// database (using this IdxBase instance).
            /// </summary>
            public ProbGroupLinkRows ToProbGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                // Synchronous version of ToProbGroupLinkRowsAsync; the collection is built from
                // this index and then loaded.
                ProbGroupLinkRows rows = new ProbGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }


        /// <summary>
        /// This IdxBase class is used to create a ProbGroupLinkRow instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProbGroupLinkRowIdx : ProbGroupLinkRowIdxBase
        {
            /// <summary>
            /// Adds nothing to its base class; IdxProbgrouplinkId and CustomSearch derive from it.
            /// </summary>
            protected ProbGroupLinkRowIdx()
            {
            }
        }


        /// <summary>
        /// This RowFromIdx class is used to create a ProbGroupLinkRow instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxProbgrouplinkId : ProbGroupLinkRowIdx
        {
            /// <summary>
            /// The key to look up, fixed at construction.
            /// </summary>
            private int _probgrouplinkId;


            /// <summary>
            /// Constructor for the IdxProbgrouplinkId class.
            /// </summary>
            public IdxProbgrouplinkId(int probgrouplinkId)
            {
                _probgrouplinkId = probgrouplinkId;
            }


            /// <summary>
            /// This method does any required update of the given row so that the row can be
            /// loaded into the row (you do not need to call this code yourself since this code
            /// will be called by the framework).
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProbGroupLinkRow row = (ProbGroupLinkRow)baseRow;
                // Writes the requested key into the row's current key only; the persisted key is
                // not changed here.
                row._currentProbgrouplinkId = _probgrouplinkId;
            }


            protected override Restriction InnerRestriction {
                // Limits the query to rows whose key equals the stored value, which is passed as a
                // parameter rather than written into the SQL text.
                get { return TableInfo.ProbgrouplinkId.Equal(S.Parameter(_probgrouplinkId)); }
            }
        }
        #endregion
    }
}
