/*
 * Holds one row of a table linking tasks to groups, keeping two copies of every column: the
 * persisted value as last loaded or saved, and the current value being edited. A row is
 * constructed with an index object that describes how to find it. IdxTaskgrouplinkId finds a row
 * by primary key and CustomSearch by any restriction and order; the index then loads the row
 * through RowLoadAsync. GetFromReader fills a row from an already positioned reader instead.
 * Comparing current against persisted values drives IsDirty and the column list written on save,
 * and OnSavedAsync copies current into persisted after a successful save. Per-field read rights
 * decide what the persisted-value accessors reveal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows {

    [ExcludeFromCodeCoverage]
    public partial class TaskGroupLinkRow : TableRowBase {
        /// <summary>
        /// Field names are matched after lowercasing and removing underscores, so "Task_Id",
        /// "TASKID" and "taskId" all select TaskId; any other name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "taskgrouplinkid":
                        return TaskgrouplinkId;
                    case "taskid":
                        return TaskId;
                    case "groupid":
                        return GroupId;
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
            // Values are unboxed with direct casts, so the boxed type must match exactly:
            // UpdatedCount needs a boxed short, and a boxed int 3 throws InvalidCastException. A
            // null value throws NullReferenceException for every one of these value-type columns.
            // The primary key cannot be set here.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "taskgrouplinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "taskid":
                        TaskId = (int)value;
                        break;
                    case "groupid":
                        GroupId = (int)value;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Applies the same name matching, primary key refusal and exact-type unboxing rules as the
        /// indexer's setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "taskgrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "taskid":
                    TaskId = (int)value;
                    break;
                case "groupid":
                    GroupId = (int)value;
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
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// The &amp;&amp; binds tighter than ||, so the test is (same TableInfo instance and
        /// loaded) or (same table by IsSameTable and new). Fields of any other table return null.
        /// The method returns the persisted value, not the edited one, and substitutes a
        /// type-appropriate zero when the field's read right is missing. For example, an unreadable
        /// Registered comes back as DateTime.MinValue, which cannot be told apart from a stored
        /// MinValue without IsPersistedFieldValueKnown.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "taskgrouplinkid":
                        return _sentries.FieldRight(_tableInfo.TaskgrouplinkId).CanDo(EFieldRight.Read) ? _persistedTaskgrouplinkId : 0;
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read) ? _persistedTaskId : 0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        // Reached only for a field that passed the table check but is not one of
                        // the eight columns.
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and returns true exactly when that
        /// method would return a real value rather than a placeholder. Unlike that method, an
        /// unknown field name yields false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "taskgrouplinkid":
                        return _sentries.FieldRight(_tableInfo.TaskgrouplinkId).CanDo(EFieldRight.Read);
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
                }
            }
            return false;
        }
        /// <summary>
        /// Set by the constructor and replaced by OnLoad, so all later field lookups use whatever
        /// table info the row was last loaded with.
        /// </summary>
        private TaskGroupLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted values as last read from the database or accepted by a save. A persisted key
        /// of zero is what makes the row count as new.
        /// </summary>
        protected int _persistedTaskgrouplinkId = 0;
        protected int _persistedTaskId = 0;
        protected int _persistedGroupId = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// Edited values. The difference between these and the persisted values is the whole of the
        /// dirty state; there is no separate changed flag.
        /// </summary>
        protected int _currentTaskgrouplinkId = 0;
        protected int _currentTaskId = 0;
        protected int _currentGroupId = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// The index passed in here is the one that later loads the row. With a null index the row
        /// falls back to the shared table info from TablesInfo.
        /// </summary>
        protected internal TaskGroupLinkRow(TaskGroupLinkRowIdxBase idx)
            : base(idx) {
            _tableInfo = (idx != null) ? (TaskGroupLinkTableInfo)idx.TableInfo : TablesInfo.GetTaskGroupLinkTableInfo();
        }
        /// <summary>
        /// Creates an empty row through ClassFactory. Its persisted key stays 0, so the row reads
        /// as new until it is loaded or saved.
        /// </summary>
        public static new TaskGroupLinkRow CreateNew() {
            return (TaskGroupLinkRow)ClassFactory.Create(typeof(TaskGroupLinkRow));
        }
        /// <summary>
        /// The row is filled only when the reader has a non-null primary key. For example, a result
        /// row with no matching link gives back an empty new row, not null.
        /// </summary>
        public static TaskGroupLinkRow GetFromReader(SoDataReader reader, TaskGroupLinkTableInfo tableInfo) {
            TaskGroupLinkRow row = TaskGroupLinkRow.CreateNew();
            if (reader[tableInfo.TaskgrouplinkId] != null) {
                row.Load(reader, (TableInfo)tableInfo);
            }
            return row;
        }
        /// <summary>
        /// The CreateSyncVersion attribute has the generator emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TaskGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToTaskGroupLinkRowAsync(cancellationToken);
        }
        /// <summary>
        /// Builds a primary-key index and loads through it. That index's UpdateRow writes the
        /// requested key into the row's current key.
        /// </summary>
        public static async Task<TaskGroupLinkRow> GetFromIdxTaskgrouplinkIdAsync(int taskgrouplinkId, CancellationToken cancellationToken = default) {
            var idx = new IdxTaskgrouplinkId(taskgrouplinkId);
            return await idx.ToTaskGroupLinkRowAsync(cancellationToken);
        }
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Same object as TableInfo, exposed with its specific type so callers can reach the column
        /// descriptors without casting.
        /// </summary>
        public TaskGroupLinkTableInfo TaskGroupLinkTableInfo {
            get { return (TaskGroupLinkTableInfo)_tableInfo; }
        }
        /// <summary>
        /// All defaulting logic lives in RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        /// <summary>
        /// After SetRowAsNew the text is "TaskGroupLink [New] [Dirty] (-1) ". A clean loaded row
        /// with key 42 gives "TaskGroupLink (42) ".
        /// </summary>
        public override string ToString() {
            string retValue = "TaskGroupLink ";
            if (IsNew)
                retValue += "[New] ";
            if (IsDirty)
                retValue += "[Dirty] ";
            retValue += "(" + TaskgrouplinkId + ") ";
            return retValue;
        }

        /// <summary>
        /// Built from the current key, not the persisted one, so a key assigned through
        /// SetPrimaryKey is used before it has been saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get { return S.Parameter(_currentTaskgrouplinkId); }
        }
        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.TaskgrouplinkId; }
        }

        /// <summary>
        /// Newness depends only on the persisted key. A row loaded with key 0 would therefore also
        /// count as new.
        /// </summary>
        public override bool IsNew {
            get { return (_persistedTaskgrouplinkId == 0); }
        }
        /// <summary>
        /// Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes it
        /// differ from 0, so IsDirty is true and an insert writes -1 as the key. The other columns
        /// keep both of their values.
        /// </summary>
        public override void SetRowAsNew() {
            _persistedTaskgrouplinkId = 0;
            _currentTaskgrouplinkId = -1;
        }
        /// <summary>
        /// A field set back to its loaded value stops counting as changed, because this compares
        /// values rather than tracking assignments.
        /// </summary>
        public override bool IsDirty {
            get {
                return (_currentTaskgrouplinkId != _persistedTaskgrouplinkId ||
                    _currentTaskId != _persistedTaskId ||
                    _currentGroupId != _persistedGroupId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount);
            }
        }
        /// <summary>
        /// A new row sends all eight columns, the key included, for an insert. A loaded row sends
        /// only the columns whose current value differs from the persisted one. For example,
        /// changing TaskId from 5 to 7 on a loaded row yields a single TaskId pair.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                var fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew) {
                    fieldValuePairs[_tableInfo.TaskgrouplinkId] = S.Parameter(_currentTaskgrouplinkId);
                    fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // An update is addressed by the persisted key, so a loaded row whose current
                    // key was changed, for example through SetPrimaryKey or an index's UpdateRow,
                    // is refused here rather than written.
                    if (_currentTaskgrouplinkId != _persistedTaskgrouplinkId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TaskGroupLink.TaskgrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentTaskId != _persistedTaskId) {
                        fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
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
        /// Read-only to callers. Within this file, the current key is written only by SetRowAsNew,
        /// Reset, SetPrimaryKey, IdxTaskgrouplinkId.UpdateRow and Validate's by-ref call.
        /// </summary>
        public virtual int TaskgrouplinkId {
            get { return _currentTaskgrouplinkId; }
        }
        /// <summary>
        /// These setters only store the value. Dirtiness is worked out later by comparing against
        /// the persisted field, so no notification or flag is involved.
        /// </summary>
        public virtual int TaskId {
            get { return _currentTaskId; }
            set {
                if (_currentTaskId != value) {
                    _currentTaskId = value;
                }
            }
        }
        public virtual int GroupId {
            get { return _currentGroupId; }
            set {
                if (_currentGroupId != value) {
                    _currentGroupId = value;
                }
            }
        }
        public virtual DateTime Registered {
            get { return _currentRegistered; }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }
        public virtual int RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual DateTime Updated {
            get { return _currentUpdated; }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        public virtual short UpdatedCount {
            get { return _currentUpdatedCount; }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards all edits by copying the persisted values back. OnLoad calls it so that a
        /// freshly loaded row starts clean.
        /// </summary>
        protected override void Reset() {
            _currentTaskgrouplinkId = _persistedTaskgrouplinkId;
            _currentTaskId = _persistedTaskId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so the reader must return exactly int,
        /// DateTime or short for the matching column. Only the persisted fields are filled; Reset
        /// then copies them into the current ones.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            _tableInfo = (TaskGroupLinkTableInfo)tableInfo;
            _persistedTaskgrouplinkId = (int)reader[_tableInfo.TaskgrouplinkId];
            _persistedTaskId = (int)reader[_tableInfo.TaskId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }
        /// <summary>
        /// Changes only the current key. The persisted key stays 0, so the row remains new until
        /// OnSavedAsync copies the values across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentTaskgrouplinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// The values are copied only when the save succeeded and SqlType is zero or IsUpdate; any
        /// other SqlType leaves the persisted values as they were. The copy happens before
        /// base.OnSavedAsync, so the base logic already sees the row as clean, with IsDirty false.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                if ((int)SqlType == 0 || SqlType == SqlType.IsUpdate) {
                    _persistedTaskgrouplinkId = _currentTaskgrouplinkId;
                    _persistedTaskId = _currentTaskId;
                    _persistedGroupId = _currentGroupId;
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
        /// Each current field is passed by reference, so the validator may replace values in place,
        /// the primary key included. The persisted values are not touched.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentTaskgrouplinkId, _tableInfo.TaskgrouplinkId);
            rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class TaskGroupLinkRowIdxBase : IdxBase<TaskGroupLinkTableInfo> {
            /// <summary>
            /// Converting an index to a row runs the synchronous load, so a plain assignment from
            /// an index issues a database query.
            /// </summary>
            public static implicit operator TaskGroupLinkRow(TaskGroupLinkRowIdxBase pThis)
            {
                return pThis.ToTaskGroupLinkRow();
            }

            /// <summary>
            /// Converting to the collection type likewise runs a query through the synchronous
            /// loader.
            /// </summary>
            public static implicit operator TaskGroupLinkRows(TaskGroupLinkRowIdxBase pThis)
            {
                return pThis.ToTaskGroupLinkRows();
            }

            /// <summary>
            /// Every index for this table uses the shared table info from TablesInfo.
            /// </summary>
            protected TaskGroupLinkRowIdxBase() : base(TablesInfo.GetTaskGroupLinkTableInfo()) {
            }
            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TaskGroupLinkTableInfo TaskGroupLinkTableInfo {
                get { return TableInfo; }
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskGroupLinkRow> ToTaskGroupLinkRowAsync(CancellationToken cancellationToken = default) {
                return await ToTaskGroupLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is created with this index as its constructor argument, and RowLoadAsync
            /// then loads it. The handler may be null, as the overload without a handler passes.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskGroupLinkRow> ToTaskGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
                var row = (TaskGroupLinkRow)ClassFactory.Create(typeof(TaskGroupLinkRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskGroupLinkRows> ToTaskGroupLinkRowsAsync(CancellationToken cancellationToken = default) {
                return await ToTaskGroupLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is bound to this index and loads all matching rows. The handler
            /// factory may be null.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskGroupLinkRows> ToTaskGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                var rows = new TaskGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class TaskGroupLinkRowIdx : TaskGroupLinkRowIdxBase {
        }
        /// <summary>
        /// Selects at most one row by primary key equality.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTaskgrouplinkId : TaskGroupLinkRowIdx {
            private int _taskgrouplinkId;
            public IdxTaskgrouplinkId(int taskgrouplinkId)
                : base() {
                _taskgrouplinkId = taskgrouplinkId;
            }
            /// <summary>
            /// Writes the searched key into the row's current key only; the persisted key is left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                var row = (TaskGroupLinkRow)baseRow;
                row._currentTaskgrouplinkId = _taskgrouplinkId;
            }
            protected override Restriction InnerRestriction {
                get { return (TableInfo.TaskgrouplinkId.Equal(S.Parameter(_taskgrouplinkId))); }
            }
        }
        /// <summary>
        /// Class <c>TaskGroupLinkRow.CustomSearch</c> is used to search for TaskGroupLink rows matching a specific restriction an with a specific order by.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TaskGroupLinkRowIdx {
            /// <summary>
            /// Starts as null, meaning no restriction until one is set or combined in.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            /// <summary>
            /// The order starts as an empty OrderBy from PrivateSelect. Because the OrderBy
            /// property has no setter, callers add sort terms to this object in place.
            /// </summary>
            public CustomSearch() {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Does nothing because a free-form search carries no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call on an empty restriction simply stores the argument. Later calls nest
            /// from left to right, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds
            /// ((a OR b) AND c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>
            /// Follows the same rule: with no restriction yet, the argument is stored as it is;
            /// otherwise it is ORed onto the existing one.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
  }

    /// <summary>
    /// Holds the eight columns as public fields with the same defaults as the row's fields. Nothing
    /// in this file reads or fills it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TaskGroupLinkRecordData {
        public int TaskgrouplinkId = 0;
        public int TaskId = 0;
        public int GroupId = 0;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }
}
