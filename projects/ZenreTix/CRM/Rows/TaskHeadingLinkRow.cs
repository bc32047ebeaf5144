/*
 * Each row object keeps two parallel copies of every column: persisted values, taken from the last
 * load or successful save, and current values, which callers edit. IsDirty compares the two
 * copies, InnerFieldValuePairs turns them into INSERT or UPDATE parameters, and Reset copies
 * persisted over current. A row is filled either through OnLoad from a reader or by an index
 * object (IdxTaskheadinglinkId or CustomSearch), which creates the row through ClassFactory with
 * itself as constructor argument and then asks the row to load. After a successful insert or
 * update, OnSavedAsync copies current into persisted so the row turns clean. IsNew depends only on
 * the persisted primary key being 0.
 */
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TaskHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Set in the constructor from the index or from TablesInfo, then replaced in OnLoad by the
        /// reader's table info. Every field lookup, rights check and save parameter in this class
        /// goes through it.
        /// </summary>
        TaskHeadingLinkTableInfo _tableInfo;

        //persisted field values
        protected int _persistedTaskheadinglinkId;
        /// <summary>
        /// Only OnLoad, OnSavedAsync and SetRowAsNew (which touches just the key) write this set;
        /// no property setter does. The gap between this set and the current set is what IsDirty
        /// and the UPDATE branch of InnerFieldValuePairs detect.
        /// </summary>
        protected int _persistedTaskId;
        protected int _persistedHeadingId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        //current field values
        protected int _currentTaskheadinglinkId;
        /// <summary>
        /// Changed by the public properties, both indexers, Validate (by ref) and
        /// IdxTaskheadinglinkId.UpdateRow. Reset overwrites all of them from the persisted set.
        /// </summary>
        protected int _currentTaskId;
        protected int _currentHeadingId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <exclude/>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores, so "Task_Id", "TASKID" and "taskid" all
                // reach the TaskId case. Any other name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskheadinglinkid":
                        return this.TaskheadinglinkId;
                    case "taskid":
                        return this.TaskId;
                    case "headingid":
                        return this.HeadingId;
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                // The key is refused here; it changes only through SetPrimaryKey, SetRowAsNew,
                // OnLoad, Reset or an index's UpdateRow. The casts are plain unboxing, so value
                // must be boxed as exactly the field's type: a boxed long for TaskId throws
                // InvalidCastException, and null throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskheadinglinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "taskid":
                        this.TaskId = (int)value;
                        return;
                    case "headingid":
                        this.HeadingId = (int)value;
                        return;
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        return;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        return;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <exclude/>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name matching, key refusal and unboxing rules as the indexer setter, for the
            // base class's internal write path.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "taskheadinglinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "taskid":
                    this.TaskId = (int)value;
                    return;
                case "headingid":
                    this.HeadingId = (int)value;
                    return;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    return;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    return;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <exclude/>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Because && binds tighter than ||, this reads (same TableInfo instance and row
            // already loaded) or (IsSameTable and row new). A field belonging to another table, or
            // to another instance of this table on a loaded row, skips the switch and gets null.
            if ((object)field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskheadinglinkid":
                        // Without read right on the field, the type's default (0, (short)0 or
                        // DateTime.MinValue) is returned in place of the stored value. A hidden
                        // value therefore looks like a real zero; IsPersistedFieldValueKnown tells
                        // the two apart.
                        return _sentries.FieldRight(_tableInfo.TaskheadinglinkId).CanDo(EFieldRight.Read) ? _persistedTaskheadinglinkId : 0;
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read) ? _persistedTaskId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null; // unknown table, the table related to this field is not associated with this row!
        }

        /// <exclude/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table match and name handling as GetPersistedFieldValue. Here the switch has no
            // default, so an unknown name returns false instead of throwing.
            if ((object)field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.TaskheadinglinkId).CanDo(EFieldRight.Read);
                    case "taskid":
                        return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read);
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
                }
            }

            return false;
        }

        /// <exclude/>
        protected internal TaskHeadingLinkRow(TaskHeadingLinkRowIdxBase idx)
            : base(idx)
        {
            // Without an index the shared table info from TablesInfo is used. Otherwise the
            // index's own TableInfo is taken, so the row and the index's restriction refer to the
            // same table instance.
            if (idx == null)
            {
                _tableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();
            }
            else
            {
                _tableInfo = idx.TableInfo;
            }
        }

        /// <exclude/>
        public static new TaskHeadingLinkRow CreateNew()
        {
            // The row comes from ClassFactory rather than a constructor call. The cast throws if
            // the factory hands back anything that is not a TaskHeadingLinkRow.
            return (TaskHeadingLinkRow) ClassFactory.Create(typeof(TaskHeadingLinkRow));
        }

        /// <exclude/>
        public static TaskHeadingLinkRow GetFromReader(SoDataReader reader, TaskHeadingLinkTableInfo tableInfo)
        {
            //Handle the situation you are using an InnerJoin from left to right and one parameter in my select is null
            TaskHeadingLinkRow row = TaskHeadingLinkRow.CreateNew();
            // When the key column reads as null, the row is returned without loading. Its
            // persisted key then stays 0, so the caller gets a row whose IsNew is true.
            if (reader[tableInfo.TaskheadinglinkId] != null) //RowLoad will handle null
                row.Load(reader, tableInfo);
            return row;
        }

        /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="GetFromCustomSearchAsync"]/*' />
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TaskHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search's restriction and order decide which row is loaded; this method only
            // forwards the call.
            return await query.ToTaskHeadingLinkRowAsync(cancellationToken);
        }

        /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="GetFromIdxTaskheadinglinkIdAsync"]/*' />
        public static async Task<TaskHeadingLinkRow> GetFromIdxTaskheadinglinkIdAsync(int taskheadinglinkId, CancellationToken cancellationToken = default)
        {
            // Builds a restriction of TaskheadinglinkId equal to the given value, then loads
            // through that index.
            var idx = new IdxTaskheadinglinkId(taskheadinglinkId);
            return await idx.ToTaskHeadingLinkRowAsync(cancellationToken);
        }

        #region SoDb specific implementation of TableRowBase-abstracts and virtuals

        /// <exclude/>
        public override TableInfo TableInfo => _tableInfo;

        /// <exclude/>
        public TaskHeadingLinkTableInfo TaskHeadingLinkTableInfo => _tableInfo;

        /// <exclude/>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <exclude/>
        public override string ToString()
        {
            // Example: right after SetRowAsNew, persisted key is 0 and current key is -1, so the
            // text is "TaskHeadingLink [New] [Dirty] (-1) ".
            string text = "TaskHeadingLink ";
            if (this.IsNew)
                text += "[New] ";
            if (this.IsDirty)
                text += "[Dirty] ";
            text += "(" + this.TaskheadinglinkId + ") ";
            return text;
        }

        /// <exclude/>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentTaskheadinglinkId));

        /// <exclude/>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.TaskheadinglinkId;

        /// <exclude/>
        public override bool IsNew => _persistedTaskheadinglinkId == 0;

        /// <exclude/>
        public override void SetRowAsNew()
        {
            // Persisted 0 makes IsNew true. Current -1 differs from it, so IsDirty is true even
            // when no other field changed, and an INSERT built now carries -1 as the key
            // parameter.
            _persistedTaskheadinglinkId = 0;
            _currentTaskheadinglinkId = -1;
        }

        /// <exclude/>
        public override bool IsDirty =>
                   _currentTaskheadinglinkId != _persistedTaskheadinglinkId
                || _currentTaskId != _persistedTaskId
                || _currentHeadingId != _persistedHeadingId
                || _currentRegistered != _persistedRegistered
                || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                || _currentUpdated != _persistedUpdated
                || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                || (_currentUpdatedCount != _persistedUpdatedCount)
               ;

        /// <exclude/>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();
                // For a new row every column is sent, the key included, exactly as the current set
                // holds it.
                if (IsNew)
                {
                    arguments[_tableInfo.TaskheadinglinkId] = S.Parameter(_currentTaskheadinglinkId);
                    arguments[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    arguments[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    return arguments;
                }
                else
                {
                    // An UPDATE targets the row by its key, so a current key that differs from the
                    // persisted one throws. After that, only columns whose current value differs
                    // are added: if only HeadingId went from 5 to 7, the collection holds just
                    // HeadingId = 7.
                    if (_currentTaskheadinglinkId != _persistedTaskheadinglinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TaskHeadingLink.TaskheadinglinkId) should be the same for an SQL UPDATE command!", true);

                    if (_currentTaskId != _persistedTaskId)
                        arguments[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
                    if (_currentHeadingId != _persistedHeadingId)
                        arguments[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered)
                        arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
                }
                // On the UPDATE path this collection is empty when no column changed.
                return arguments;
            }
        }
        #endregion SoDb specific implementation of TableRowBase-abstracts

        #region data properties
        /// <exclude/>
        public virtual int TaskheadinglinkId => _currentTaskheadinglinkId;

        /// <exclude/>
        public virtual int TaskId
        {
            get
            {
                return _currentTaskId;
            }

            set
            {
                // The comparison only skips an identical assignment; no dirty flag is set.
                // Dirtiness is always recomputed from the persisted copy, so setting a field back
                // to its loaded value makes the row clean again.
                if (_currentTaskId != value)
                {
                    _currentTaskId = value;
                }
            }
        }

        /// <exclude/>
        public virtual int HeadingId
        {
            get
            {
                return _currentHeadingId;
            }

            set
            {
                // Same pattern as TaskId: only the current value changes, and the persisted copy
                // stays until a successful save.
                if (_currentHeadingId != value)
                {
                    _currentHeadingId = value;
                }
            }
        }

        /// <exclude/>
        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }

            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <exclude/>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }

            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <exclude/>
        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }

            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <exclude/>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }

            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <exclude/>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }

            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion data properties

        #region SoDb specific virtuals

        /// <exclude/>
        protected override void Reset()
        {
            // Every current field, the key included, takes its persisted value, so IsDirty becomes
            // false. On a row after SetRowAsNew this also moves the current key from -1 back to 0.
            _currentTaskheadinglinkId = _persistedTaskheadinglinkId;
            _currentTaskId = _persistedTaskId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <exclude/>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The reader's table info replaces the one chosen at construction. Each read below is
            // plain unboxing, so a column value not boxed as exactly the target type throws
            // InvalidCastException.
            _tableInfo = (TaskHeadingLinkTableInfo)tableInfo;
            _persistedTaskheadinglinkId = (int)reader[_tableInfo.TaskheadinglinkId];
            _persistedTaskId = (int)reader[_tableInfo.TaskId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Filling only the persisted set and then copying it over makes a freshly loaded row
            // start with IsDirty false.
            Reset();
        }

        /// <exclude/>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key follows at OnSavedAsync, so until a
            // successful save IsNew stays true.
            _currentTaskheadinglinkId = primaryKey;
        }

        /// <exclude/>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <exclude/>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update adopts the current values as persisted. After a
            // failure, or any other SqlType, both sets stay as they were, so the row remains dirty
            // and a new row stays new. Example: if the current key is 42 when an insert succeeds,
            // the persisted key becomes 42 and IsNew turns false.
            if (bSucceeded)
            {
                if ((SqlType == SqlType.IsInsert) || ((SqlType == SqlType.IsUpdate)))
                {
                    _persistedTaskheadinglinkId = _currentTaskheadinglinkId;
                    _persistedTaskId = _currentTaskId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base is called after the copy, and whether or not the save succeeded.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion SoDb specific virtuals

        #region validation

        /// <exclude/>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can rewrite it. Any change it
            // makes shows up in IsDirty and in the save parameters.
            rowValidator.ValidateField(ref _currentTaskheadinglinkId, _tableInfo.TaskheadinglinkId);
            rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion validation

        /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="GetFromCustomSearch"]/*' />
        public static TaskHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, going through the search's
            // synchronous load.
            return query.ToTaskHeadingLinkRow();
        }

        /// <exclude/>
        [ExcludeFromCodeCoverage]
        public abstract class TaskHeadingLinkRowIdxBase : IdxBase<TaskHeadingLinkTableInfo>
        {
            /// <summary>
            /// These conversions run a database load. Assigning an index to a TaskHeadingLinkRow or
            /// TaskHeadingLinkRows variable therefore queries at that point.
            /// </summary>
            public static implicit operator TaskHeadingLinkRow(TaskHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToTaskHeadingLinkRow();
            }

            public static implicit operator TaskHeadingLinkRows(TaskHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToTaskHeadingLinkRows();
            }

            /// <exclude/>
            protected TaskHeadingLinkRowIdxBase() : base(TablesInfo.GetTaskHeadingLinkTableInfo()) { }

            /// <exclude/>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public TaskHeadingLinkTableInfo TaskHeadingLinkTableInfo => TableInfo;

            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRowAsync"]/*' />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskHeadingLinkRow> ToTaskHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no row load handler.
                return await ToTaskHeadingLinkRowAsync(null, cancellationToken);
            }
            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRowAsync"]/*' />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskHeadingLinkRow> ToTaskHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to the constructor makes the row take the index's TableInfo.
                // The load itself happens in RowLoadAsync after construction.
                TaskHeadingLinkRow row = (TaskHeadingLinkRow)ClassFactory.Create(typeof(TaskHeadingLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRowsAsync"]/*' />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskHeadingLinkRows> ToTaskHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTaskHeadingLinkRowsAsync(null, cancellationToken);
            }
            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRowsAsync"]/*' />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskHeadingLinkRows> ToTaskHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is given this index, which supplies its restriction and order for
                // the load.
                TaskHeadingLinkRows rows = new TaskHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRow"]/*' />
            public TaskHeadingLinkRow ToTaskHeadingLinkRow()
            {
                // Loads with no row load handler, through the synchronous path.
                return ToTaskHeadingLinkRow((ITableRowLoadHandler)null);
            }

            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRow"]/*' />
            public TaskHeadingLinkRow ToTaskHeadingLinkRow(ITableRowLoadHandler handler)
            {
                // Same steps as the async version, with the synchronous RowLoad.
                TaskHeadingLinkRow row = (TaskHeadingLinkRow)ClassFactory.Create(typeof(TaskHeadingLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRows"]/*' />
            public TaskHeadingLinkRows ToTaskHeadingLinkRows()
            {
                // Loads with no handler factory.
                return ToTaskHeadingLinkRows((ITableRowLoadHandlerFactory)null);
            }

            /// <include file='doc_rows_generic.xml' path='doc/entries/entry[@name="ToTaskHeadingLinkRows"]/*' />
            public TaskHeadingLinkRows ToTaskHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TaskHeadingLinkRows rows = new TaskHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <exclude/>
        [ExcludeFromCodeCoverage]
        public abstract class TaskHeadingLinkRowIdx : TaskHeadingLinkRowIdxBase
        {
        }

        /// <exclude/>
        [ExcludeFromCodeCoverage]
        public class IdxTaskheadinglinkId : TaskHeadingLinkRowIdx
        {
            /// <summary>
            /// Key value this index restricts on and writes into rows in UpdateRow.
            /// </summary>
            int _taskheadinglinkId;
            /// <exclude/>
            public IdxTaskheadinglinkId(int taskheadinglinkId)
            {
                _taskheadinglinkId = taskheadinglinkId;
            }

            /// <exclude/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TaskHeadingLinkRow row = (TaskHeadingLinkRow)baseRow;
                // Writes only the row's current key and leaves the persisted key alone. As a
                // nested class, the index can reach the protected field directly.
                row._currentTaskheadinglinkId = _taskheadinglinkId;
            }

            /// <exclude/>
            protected override Restriction InnerRestriction => this.TableInfo.TaskheadinglinkId.Equal(S.Parameter(_taskheadinglinkId));
        }

        /// <exclude/>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TaskHeadingLinkRowIdx
        {
            /// <summary>
            /// Starts null. RestrictionAnd and RestrictionOr treat null as "nothing yet" and take
            /// the first restriction as it is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <exclude/>
            public CustomSearch()
            {
                // Created once here and exposed without a setter, so it is never null. Callers add
                // sort terms to this same object through OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <exclude/>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <exclude/>
            protected override Restriction InnerRestriction => _restriction;

            /// <exclude/>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <exclude/>
            public Restriction Restriction
            {
                // The setter replaces the whole restriction, dropping anything built up by
                // RestrictionAnd or RestrictionOr.
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <exclude/>
            public OrderBy OrderBy => _orderBy;

            /// <exclude/>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Each call puts the existing restriction on the left. RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <exclude/>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, combining with Or.
                if (_restriction == null)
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
