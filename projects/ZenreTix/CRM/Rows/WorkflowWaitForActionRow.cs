using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

#nullable enable

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    using Data = ZenreTix.Data;

    /// <summary>
    /// A row within the internal table <see cref="ZenreTix.Data.TablesInfo.WorkflowWaitForAction"/>.
    /// Do not use this row class directly. Instead use the subclass found in the shared namespace ZenreTix.CRM.Entities.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class WorkflowWaitForActionRow : TableRowBase
    {
        private WorkflowWaitForActionTableInfo _tableInfo;
        #region Ctors

        /// <summary>
        /// Has to be an ordinary class capable of being created by the ClassFactory. Use <see cref="GetFromReader"/> or other static methods instead.
        /// </summary>
        protected internal WorkflowWaitForActionRow(WorkflowWaitForActionRowIdxBase? idx) : base(idx)
        {
            // Rows built from an index object share that index's table info. Without one, the
            // default table info is used, and OnLoad may replace it later.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetWorkflowWaitForActionTableInfo();
            }
        }

        /// <summary>
        /// Creates the most specialized (but common) instance that can be found during initialization. Can possibly return an instance of an
        /// internal subclass that is not accessible by the caller. Avoid using this method if possible.
        /// </summary>
        public static WorkflowWaitForActionRow CreateNew()
        {
            // The factory may return a registered subclass, so this result should be treated only
            // as a WorkflowWaitForActionRow.
            return (WorkflowWaitForActionRow)ClassFactory.Create(typeof(WorkflowWaitForActionRow));
        }

        /// <summary>
        /// A possible way to create an instance of a row, out of a reader. Normally, use a query or index object for this using ToRow().
        /// </summary>
        /// <param name="reader">The reader after having requested a Read() to get a valid row. </param>
        /// <param name="tableInfo">The table info that belongs to the reader. </param>
        /// 
        public static WorkflowWaitForActionRow GetFromReader(Data.SoDataReader reader, WorkflowWaitForActionTableInfo tableInfo)
        {
            WorkflowWaitForActionRow row = CreateNew();
            // The row is loaded only when the primary key column is not null. If it is null, for
            // example from an outer join with no match, the row stays new and empty.
            if (reader[tableInfo.WorkflowWaitForActionId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Executes a synchronous query. Same as calling <c>query.ToWorkflowWaitForActionRow()</c>.
        /// </summary>
        /// <param name="query">The query that is going to execute. </param>
        /// <returns>The first row found, or <c>null</c> if no matching row was found. </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<WorkflowWaitForActionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWorkflowWaitForActionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Executes a synchronous query. Same as calling <c>new IdxWorkflowWaitForActionId(value).ToWorkflowWaitForActionRow()</c>.
        /// </summary>
        /// <param name="workflowWaitForActionId">The value used to find the row. </param>
        /// <returns>The first row found, or null if no matching row was found. </returns>
        public static async Task<WorkflowWaitForActionRow> GetFromIdxWorkflowWaitForActionIdAsync(int workflowWaitForActionId, CancellationToken cancellationToken = default)
        {
            IdxWorkflowWaitForActionId idx = new IdxWorkflowWaitForActionId(workflowWaitForActionId);
            return await idx.ToWorkflowWaitForActionRowAsync(cancellationToken);
        }
        #endregion
        public override Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public WorkflowWaitForActionTableInfo WorkflowWaitForActionTableInfo
        {
            get { return _tableInfo; }
        }

        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively and with underscores removed, so
                // "Workflow_Step_Id" and "WORKFLOWSTEPID" both reach the same case. Every getter
                // still goes through the read-right check of its property.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowwaitforactionid":
                        return WorkflowWaitForActionId;
                    case "workflowstepid":
                        return WorkflowStepId;
                    case "actiontype":
                        return ActionType;
                    case "rank":
                        return Rank;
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
                }

                throw new ArgumentException("Unknown field: " + fieldName);
            }

            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowwaitforactionid":
                        // The primary key has no setter and cannot be assigned by name. It only
                        // changes through loading, SetPrimaryKey, SetRowAsNew or an index object's
                        // UpdateRow.
                        throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "workflowstepid":
                        // The value must already be of the exact field type. A boxed long or a
                        // boxed int for UpdatedCount fails the unboxing cast with an
                        // InvalidCastException instead of being converted.
                        WorkflowStepId = (int)value;
                        return;
                    case "actiontype":
                        ActionType = (Data.WorkflowWaitForActionType)value;
                        return;
                    case "rank":
                        Rank = (int)value;
                        return;
                    case "registered":
                        Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;

                }

                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// This follows the same name rules and the same casts as the indexer setter. Because it
        /// goes through the properties, write rights are still demanded for any value that changes.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "workflowwaitforactionid":
                    throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "workflowstepid":
                    WorkflowStepId = (int)value;
                    return;
                case "actiontype":
                    ActionType = (Data.WorkflowWaitForActionType)value;
                    return;
                case "rank":
                    Rank = (int)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;

            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }

        public override object? GetPersistedFieldValue(Data.SQL.FieldInfo field)
        {
            // An existing row accepts only fields whose Parent is this exact TableInfo instance. A
            // new row accepts any field from the same table, because its TableInfo may not be the
            // instance the field was built from. Fields from any other table give null here.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowwaitforactionid":
                        // A field without read right reports the type default, 0 or
                        // DateTime.MinValue, instead of the stored value. Callers cannot tell this
                        // apart from a real 0. IsPersistedFieldValueKnown exists to make that
                        // distinction.
                        return _sentries.FieldRight(_tableInfo.WorkflowWaitForActionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedWorkflowWaitForActionId : 0;
                    case "workflowstepid":
                        return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedWorkflowStepId : 0;
                    case "actiontype":
                        return _sentries.FieldRight(_tableInfo.ActionType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedActionType : 0;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : default(short);

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        public override bool IsPersistedFieldValueKnown(Data.SQL.FieldInfo field)
        {
            // This uses the same table test and the same read-right test as
            // GetPersistedFieldValue. A true result means the value returned there is the stored
            // one and not a masked default.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowwaitforactionid":
                        return _sentries.FieldRight(_tableInfo.WorkflowWaitForActionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "workflowstepid":
                        return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "actiontype":
                        return _sentries.FieldRight(_tableInfo.ActionType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                    default:
                        // An unknown field name gives false here, while GetPersistedFieldValue
                        // throws for the same name.
                        return false;
                }
            }

            return false;
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a summary of the row. Useful for debugging purposes.
        /// </summary>
        /// <returns>A summary of the row. </returns>
        public override string ToString()
        {
            string s = "WorkflowWaitForAction ";

            if (IsNew)
                s += "[New] ";

            if (IsDirty)
                s += "[Dirty] ";

            // The id shown is the current key, so a new row shows 0, or -1 after SetRowAsNew.
            s += "(" + WorkflowWaitForActionId.ToString() + ") ";

            return s;
        }

        #region Primary key

        /// <returns>The value of the primary key for the current state of the row. </returns>
        protected override Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The key parameter is taken from the current value, not the persisted one. For an
            // UPDATE both are equal, which InnerFieldValuePairs enforces.
            get { return S.Parameter(Convert.ToInt32(_currentWorkflowWaitForActionId)); }
        }

        protected override Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.WorkflowWaitForActionId; }
        }

        public override bool IsNew
        {
            // A row counts as new exactly when its persisted primary key is 0. That single value
            // therefore decides between INSERT and UPDATE in InnerFieldValuePairs, and it decides
            // which table-info check GetPersistedFieldValue uses. Loading a row from the reader
            // with a nonzero id makes the row existing.
            get { return (_persistedWorkflowWaitForActionId == default(int)); }
        }

        /// <summary>
        /// Used to mark an object as new when the actual object is discovered in the back-end e.g. due to concurrency conflicts. For internal use only.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. Setting the current key to -1, which
            // differs from the persisted 0, makes IsDirty true even when every other field
            // matches, so the row is sent again as an INSERT.
            _persistedWorkflowWaitForActionId = default(int);
            _currentWorkflowWaitForActionId = -1;
        }

        #endregion
        #region Fields

        protected int _persistedWorkflowWaitForActionId;
        protected int _persistedWorkflowStepId;
        protected Data.WorkflowWaitForActionType _persistedActionType;
        protected int _persistedRank;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentWorkflowWaitForActionId;
        protected int _currentWorkflowStepId;
        protected Data.WorkflowWaitForActionType _currentActionType;
        protected int _currentRank;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        #endregion
        public override bool IsDirty
        {
            get
            {
                return ((_currentWorkflowWaitForActionId != _persistedWorkflowWaitForActionId) ||
                        (_currentWorkflowStepId != _persistedWorkflowStepId) ||
                        (_currentActionType != _persistedActionType) ||
                        (_currentRank != _persistedRank) ||
                        (_currentRegistered != _persistedRegistered) ||
                        (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                        (_currentUpdated != _persistedUpdated) ||
                        (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                        (_currentUpdatedCount != _persistedUpdatedCount));
            }
        }

        protected override Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                Data.SQL.ArgumentParameterCollection coll = new Data.SQL.ArgumentParameterCollection();

                // A new row sends every field, including the current primary key, so the INSERT
                // carries a full column set. An existing row sends only the fields whose current
                // value differs from the persisted one. An unchanged existing row yields an empty
                // collection.
                if (IsNew)
                {
                    coll[_tableInfo.WorkflowWaitForActionId] = S.Parameter(_currentWorkflowWaitForActionId);
                    coll[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    // ActionType travels to the database as a short, matching the short cast used
                    // when OnLoad reads it back. Changing either side alone breaks the round trip.
                    coll[_tableInfo.ActionType] = S.Parameter((short)_currentActionType, true);
                    coll[_tableInfo.Rank] = S.Parameter(_currentRank);
                    coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted primary key. A current key that has
                    // drifted away from it, for example through SetPrimaryKey, would update a
                    // different row than the one that was loaded, so this case throws instead of
                    // saving.
                    if (_currentWorkflowWaitForActionId != _persistedWorkflowWaitForActionId)
                        throw new Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowWaitForAction.WorkflowWaitForActionId) should be the same for an SQL UPDATE command!", true);

                    if (_currentWorkflowStepId != _persistedWorkflowStepId)
                        coll[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    if (_currentActionType != _persistedActionType)
                        coll[_tableInfo.ActionType] = S.Parameter((short)_currentActionType, true);
                    if (_currentRank != _persistedRank)
                        coll[_tableInfo.Rank] = S.Parameter(_currentRank);
                    if (_currentRegistered != _persistedRegistered)
                        coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return coll;
            }
        }

        #region Property WorkflowWaitForActionId

        /// <summary>
        /// The primary key of <see cref="WorkflowWaitForActionRow"/>. Note that upon saving this value will change if <c>IsNew</c> is true. Please do not use this property for binding.
        /// </summary>
        public virtual int WorkflowWaitForActionId
        {
            get { return _currentWorkflowWaitForActionId; }
        }

        #endregion

        #region Property WorkflowStepId

        /// <summary>
        /// The value of field <c>WorkflowStepId</c>. 
        /// </summary>
        public virtual int WorkflowStepId
        {
            get
            {
                // While the row is saving, the read right is skipped so that the real value
                // reaches the database. Otherwise an unreadable field reports its default.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(int);

                return _currentWorkflowStepId;
            }
            set
            {
                // The write right is demanded only when the value actually changes. Assigning the
                // current value again succeeds even without write right.
                if (_currentWorkflowStepId != value)
                {
                    _sentries.FieldRight(_tableInfo.WorkflowStepId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentWorkflowStepId = value;
                }
            }
        }

        #endregion

        #region Property ActionType

        /// <summary>
        /// The value of field <c>ActionType</c>. 
        /// </summary>
        public virtual Data.WorkflowWaitForActionType ActionType
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ActionType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(Data.WorkflowWaitForActionType);

                return _currentActionType;
            }
            set
            {
                if (_currentActionType != value)
                {
                    _sentries.FieldRight(_tableInfo.ActionType).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentActionType = value;
                }
            }
        }

        #endregion

        #region Property Rank

        /// <summary>
        /// The value of field <c>Rank</c>. 
        /// </summary>
        public virtual int Rank
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(int);

                return _currentRank;
            }
            set
            {
                if (_currentRank != value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRank = value;
                }
            }
        }

        #endregion

        #region Property Registered

        /// <summary>
        /// The value of field <c>Registered</c>. 
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return DateTime.MinValue;

                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRegistered = value;
                }
            }
        }

        #endregion

        #region Property RegisteredAssociateId

        /// <summary>
        /// The value of field <c>RegisteredAssociateId</c>. 
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(int);

                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        #endregion

        #region Property Updated

        /// <summary>
        /// The value of field <c>Updated</c>. 
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return DateTime.MinValue;

                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdated = value;
                }
            }
        }

        #endregion

        #region Property UpdatedAssociateId

        /// <summary>
        /// The value of field <c>UpdatedAssociateId</c>. 
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(int);

                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        #endregion

        #region Property UpdatedCount

        /// <summary>
        /// The value of field <c>UpdatedCount</c>. 
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                    return default(short);

                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion

        protected override void Reset()
        {
            _currentWorkflowWaitForActionId = _persistedWorkflowWaitForActionId;
            _currentWorkflowStepId = _persistedWorkflowStepId;
            _currentActionType = _persistedActionType;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(Data.SoDataReader reader, Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (WorkflowWaitForActionTableInfo)tableInfo;
            // Each column is unboxed to its exact CLR type, with ActionType read as a short, so a
            // database NULL or a different column type throws here. Reset then copies the loaded
            // values into the current fields, leaving the row clean.
            _persistedWorkflowWaitForActionId = (int)reader[_tableInfo.WorkflowWaitForActionId];
            _persistedWorkflowStepId = (int)reader[_tableInfo.WorkflowStepId];
            _persistedActionType = (Data.WorkflowWaitForActionType)(short)reader[_tableInfo.ActionType];
            _persistedRank = (int)reader[_tableInfo.Rank];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }


        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentWorkflowWaitForActionId = primaryKey;
        }


        /// <summary>
        /// Saving adds nothing beyond the base class. Any custom hook for this row goes after the
        /// base call so that it runs once the base save work is in place.
        /// </summary>
        protected override async Task OnSaveAsync(Data.SQL.BatchSave batchSave)
        {
            // append custom hooks after base class
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful INSERT or UPDATE makes the current values persisted, which clears
            // IsDirty and, after an insert with an assigned key, clears IsNew. A failed save
            // leaves the pending changes in place so they can be retried.
            if (bSucceeded)
            {
                if (SqlType == Data.SQL.SqlType.IsInsert || SqlType == Data.SQL.SqlType.IsUpdate)
                {
                    _persistedWorkflowWaitForActionId = _currentWorkflowWaitForActionId;
                    _persistedWorkflowStepId = _currentWorkflowStepId;
                    _persistedActionType = _currentActionType;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // append custom hooks after base class
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may rewrite the current value in
            // place.
            rowValidator.ValidateField(ref _currentWorkflowWaitForActionId, _tableInfo.WorkflowWaitForActionId);
            rowValidator.ValidateField(ref _currentWorkflowStepId, _tableInfo.WorkflowStepId);
            rowValidator.ValidateField(ref _currentActionType, _tableInfo.ActionType);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>Contains members that otherwise would not fit inside file splitting.</summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class WorkflowWaitForActionRowIdxBase : IdxBase<WorkflowWaitForActionTableInfo>
        {
            public static implicit operator WorkflowWaitForActionRow(WorkflowWaitForActionRowIdxBase pThis)
            {
                return pThis.ToWorkflowWaitForActionRow();
            }

            public static implicit operator WorkflowWaitForActionRows(WorkflowWaitForActionRowIdxBase pThis)
            {
                return pThis.ToWorkflowWaitForActionRows();
            }

            protected WorkflowWaitForActionRowIdxBase()
                : base(TablesInfo.GetWorkflowWaitForActionTableInfo())
            {
            }


            /// <summary>
            /// For internal use only.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public WorkflowWaitForActionTableInfo WorkflowWaitForActionTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<WorkflowWaitForActionRow> ToWorkflowWaitForActionRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler loads the row without load events.
                return await ToWorkflowWaitForActionRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Creates a functional WorkflowWaitForActionRow using the result from the current query. Often the return value is <c>default</c> or <c>null!</c> if there are no rows in the result. Other types are initialized as usual.
            /// </summary>
            /// <param name="handler">ITableRowLoadHandler instance to handle load events. </param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<WorkflowWaitForActionRow> ToWorkflowWaitForActionRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                WorkflowWaitForActionRow row = (WorkflowWaitForActionRow)ClassFactory.Create(typeof(WorkflowWaitForActionRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// <inheritdoc cref="ToWorkflowWaitForActionRowsAsync(ITableRowLoadHandlerFactory, CancellationToken)"/>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<WorkflowWaitForActionRows> ToWorkflowWaitForActionRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToWorkflowWaitForActionRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Creates a functional WorkflowWaitForActionRows instance using the result from the current query. Other types are initialized as usual.
            /// </summary>
            /// <param name="tableRowHandlerFactory">ITableRowHandlerFactory instance to handle load events. </param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<WorkflowWaitForActionRows> ToWorkflowWaitForActionRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows share this index object, so they use its restriction and order.
                WorkflowWaitForActionRows rows = new WorkflowWaitForActionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

        }
        /// <summary>
        /// Defines a generic index (Idx) object for WorkflowWaitForAction. Not to be used for custom queries (CustomSearch is better suitedfor this). Subclass this class and configure it carefully to define your new index object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WorkflowWaitForActionRowIdx : WorkflowWaitForActionRowIdxBase
        {
            protected WorkflowWaitForActionRowIdx() : base() { }
        }
        /// <summary>
        /// This index object is used to create a new object from PK. The column(s) configured for this index object are all normal primary keys. Modifiable by hand.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxWorkflowWaitForActionId : WorkflowWaitForActionRowIdx
        {
            private int _workflowWaitForActionId;

            /// <summary>
            /// The index object key constructor. Create the key to use when searching for a WorkflowWaitForActionRow.
            /// </summary>
            /// <param name="workflowWaitForActionId"> </param>
            public IdxWorkflowWaitForActionId(int workflowWaitForActionId) : base()
            {
                _workflowWaitForActionId = workflowWaitForActionId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((WorkflowWaitForActionRow)baseRow)._currentWorkflowWaitForActionId = _workflowWaitForActionId;
            }

            /// <summary>
            /// Returns a restriction that is used to search the database, given the data of the index object.
            /// </summary>
            protected override Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.WorkflowWaitForActionId.Equal(S.Parameter(_workflowWaitForActionId));
                }
            }
        }

        /// <summary>
        /// Defines an index object that is used to create custom search queries for tables that are connected to entities that have rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowWaitForActionRowIdx
        {
            private Data.SQL.Restriction? _restriction;
            private Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaving the row untouched gives a fresh row for each result, which matters when many
            /// rows are iterated.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Note by not updating the row we have a new row each time which is important when iterating through many rows.
            }

            /// <summary>
            /// Returns a restriction that is used to search the database, given the data of the index object.
            /// </summary>
            protected override Data.SQL.Restriction? InnerRestriction
            {
                get
                {
                    // A null restriction places no filter on the search.
                    return _restriction;
                }
            }

            protected override Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Data.SQL.Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Used to create the order by clause used to search the database. Properties defined in this member are all case-sensitive.
            /// </summary>
            public Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The given restriction is e.g. SurrogateId.BiggerOrEqual(value). If there already exists an existing restriction, the restrictions are combined using and.
            /// </summary>
            /// <param name="rightHandSide">The created restriction should be e.g. SurrogateId.BiggerOrEqual(value). </param>
            public void RestrictionAnd(Data.SQL.Restriction rightHandSide)
            {
                // The first restriction becomes the whole restriction. Later calls wrap the
                // existing one, so for A, then And B, then Or C the result is (A And B) Or C,
                // following call order without operator precedence.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// The given restriction is e.g. SurrogateId.BiggerOrEqual(value). If there already exists an existing restriction, the restrictions are combined using or.
            /// </summary>
            /// <param name="rightHandSide">The created restriction should be e.g. SurrogateId.BiggerOrEqual(value). </param>
            public void RestrictionOr(Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }

    }
}
