/*
 * Holds one WorkflowRootStepLink record in memory as paired persisted and current copies of its
 * nine columns, and supplies the index classes that load such records. An index object, either
 * IdxWorkflowRootStepLinkId for a key lookup or CustomSearch for a built-up restriction, is passed
 * to the row constructor, and RowLoad or RowLoadAsync then fills the row. When data is loaded,
 * OnLoad copies reader values into the persisted fields and Reset mirrors them into the current
 * ones. Setters change only the current copy; IsDirty and InnerFieldValuePairs compare the two
 * copies to decide what to write, and OnSavedAsync folds current back into persisted after a
 * successful insert or update. Property reads and writes are gated by per-field rights held in
 * _sentries.
 */
#pragma warning disable CS0108, SYSLIB1054

namespace ZenreTix.CRM.Rows
{
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Util;
    using ZenreTix.Util.AspNet;
    using System;
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.CRM.AppModel;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Security;

    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Provides access to a row in the WorkflowRootStepLink table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowRootStepLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup and rights check. It comes from the index in
        /// the constructor and is replaced by whatever table info OnLoad receives.
        /// </summary>
        private WorkflowRootStepLinkTableInfo _tableInfo;

        /// <summary>
        /// The _persisted fields hold the values last read from or written to the database. IsNew,
        /// IsDirty, InnerFieldValuePairs and GetPersistedFieldValue all read them, and only OnLoad,
        /// SetRowAsNew and a successful OnSavedAsync change them.
        /// </summary>
        protected int _persistedWorkflowRootStepLinkId;
        protected int _persistedWorkflowId;
        protected int _persistedWorkflowStepId;
        protected int _persistedRank;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// The _current fields hold the in-memory values that the properties expose and that a save
        /// would write. Reset makes them equal to the persisted copies again.
        /// </summary>
        protected int _currentWorkflowRootStepLinkId;
        protected int _currentWorkflowId;
        protected int _currentWorkflowStepId;
        protected int _currentRank;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Initializer that can be accessed relfectively. Use ClassFactory or socreate.UC
        /// to create a new WorkflowRootStepLink.
        /// </summary>
        protected internal WorkflowRootStepLinkRow(WorkflowRootStepLinkRowIdxBase idx)
            : base(idx)
        {
            // A row built from an index shares that index's table info. A row built without one,
            // for example through a factory call that passes null, falls back to the shared
            // WorkflowRootStepLink table info from TablesInfo.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetWorkflowRootStepLinkTableInfo();
            }
        }

        /// <summary>
        /// Creating a new WorkflowRootStepLinkRow gives it a valid ZenreTix primary key.
        /// </summary>
        public static WorkflowRootStepLinkRow CreateNew()
        {
            // Creation goes through ClassFactory rather than the constructor, so any type
            // substituted for WorkflowRootStepLinkRow in the factory is what callers receive, and
            // the cast fails if that type does not derive from it.
            return (WorkflowRootStepLinkRow)ClassFactory.Create(typeof(WorkflowRootStepLinkRow));
        }

        /// <summary>
        /// Gives access by column name for generic callers. Reads go through the rights-checked
        /// properties, so a caller without read right gets 0 or DateTime.MinValue rather than an
        /// exception.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and stripped of underscores before matching, so
                // "Workflow_Step_Id", "WORKFLOWSTEPID" and "workflowStepId" all resolve to the
                // WorkflowStepId case. Any other name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowrootsteplinkid": return WorkflowRootStepLinkId;
                    case "workflowid": return WorkflowId;
                    case "workflowstepid": return WorkflowStepId;
                    case "rank": return Rank;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can only be set through SetPrimaryKey or an index's UpdateRow, never
                    // by name, so a name-based write to it always throws.
                    case "workflowrootsteplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Each value is unboxed to the exact column type. A boxed long or a null
                    // passed for an int column throws, and UpdatedCount needs a boxed short, not
                    // an int.
                    case "workflowid": WorkflowId = (int) value; break;
                    case "workflowstepid": WorkflowStepId = (int) value; break;
                    case "rank": Rank = (int) value; break;
                    case "registered": Registered = (DateTime) value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                    case "updated": Updated = (DateTime) value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                    case "updatedcount": UpdatedCount = (short) value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation and casts as the indexer setter. It writes through the
        /// properties, so write rights are still demanded whenever the value actually changes.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "workflowrootsteplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "workflowid": WorkflowId = (int) value; break;
                case "workflowstepid": WorkflowStepId = (int) value; break;
                case "rank": Rank = (int) value; break;
                case "registered": Registered = (DateTime) value; break;
                case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                case "updated": Updated = (DateTime) value; break;
                case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                case "updatedcount": UpdatedCount = (short) value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are handed out only for a field of this row's own table. A stored
            // row needs the very same TableInfo object, while a new row accepts any TableInfo that
            // IsSameTable reports as the same table.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each case returns the stored value only when the read right allows it, and
                    // otherwise a zero of matching type. Unlike the properties, there is no
                    // IsSaving bypass here.
                    case "workflowrootsteplinkid": return _sentries.FieldRight(_tableInfo.WorkflowRootStepLinkId).CanDo(EFieldRight.Read) ? (object)_persistedWorkflowRootStepLinkId : 0;
                    case "workflowid": return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read) ? (object)_persistedWorkflowId : 0;
                    case "workflowstepid": return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read) ? (object)_persistedWorkflowStepId : 0;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : (object)DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : (object)DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    // The fallback is cast to short so that callers get a boxed Int16 whether or
                    // not they have read rights, matching the column's type.
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (object)(short) 0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // A field from another table gets null, which differs from the zero that a known
                // field returns when the read right is missing.
                return null;
            }
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return a real value: true only for a field
        /// of this table that the caller may read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // This switch has no default case, so an unknown column name drops through to
                // false instead of throwing as GetPersistedFieldValue does.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "workflowrootsteplinkid": return _sentries.FieldRight(_tableInfo.WorkflowRootStepLinkId).CanDo(EFieldRight.Read);
                    case "workflowid": return _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read);
                    case "workflowstepid": return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        /// <summary>
        /// The date fields start at DateTime.MinValue, the same value the date getters return
        /// without read rights. A new row's dates therefore compare equal in IsDirty until one is
        /// set. Field initialisers run before the constructor body, wherever they are declared.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Return a new instance of this row type loaded from
        /// a database reader.
        /// </summary>
        public static WorkflowRootStepLinkRow GetFromReader(SoDataReader reader, WorkflowRootStepLinkTableInfo tableInfo)
        {
            // The row is created first so that a row is returned even when the reader's key column
            // yields null. In that case the row is not loaded and keeps its initial values.
            WorkflowRootStepLinkRow newRow = CreateNew();

            if (reader[tableInfo.WorkflowRootStepLinkId] != null)
                newRow.Load(reader, tableInfo);

            return newRow;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<WorkflowRootStepLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Loading is delegated to the CustomSearch, which builds a row from itself and loads
            // it with its restriction and ordering.
            return await query.ToWorkflowRootStepLinkRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<WorkflowRootStepLinkRow> GetFromIdxWorkflowRootStepLinkIdAsync(int workflowRootStepLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Wraps the key in a one-column index whose restriction matches WorkflowRootStepLinkId
            // exactly, then loads through the shared index path.
            IdxWorkflowRootStepLinkId resolver = new IdxWorkflowRootStepLinkId(workflowRootStepLinkId);
            return await resolver.ToWorkflowRootStepLinkRowAsync(cancellationToken);
        }


        /// <summary>
        /// Both properties expose the same object: one typed for base-class callers, one typed for
        /// callers that need the table-specific field members.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }
        public WorkflowRootStepLinkTableInfo WorkflowRootStepLinkTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Sets all NULL values and all default values for the defaultStrategy. If the DefaulterStrategy is RecordCreation,
        /// only Not Null columns should be set.
        /// </summary>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // All defaulting logic lives in RowDefaulter; this row only hands itself over with the
            // chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Produces a short debug label. For example, a loaded row with key 42 and a changed Rank
        /// gives "WorkflowRootStepLink [Dirty] (42) ".
        /// </summary>
        public override string ToString()
        {
            string res = "WorkflowRootStepLink ";
            if (IsNew)
                res = res + "[New] ";

            if (IsDirty)
                res = res + "[Dirty] ";

            // Uses the key property, which has no rights check, so the label always shows the real
            // current key.
            res = res + "(" + WorkflowRootStepLinkId + ") ";
            return res;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key, not the persisted one, is used, so a key assigned through
            // SetPrimaryKey or UpdateRow is what identifies the row.
            get { return S.Parameter(Convert.ToInt32(_currentWorkflowRootStepLinkId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.WorkflowRootStepLinkId; }
        }

        public override bool IsNew
        {
            // A persisted key of 0 is the sole test for newness. After a successful insert,
            // OnSavedAsync copies the current key in, so the row stops being new only if that key
            // is non-zero.
            get { return _persistedWorkflowRootStepLinkId == 0; }
        }

        public override void SetRowAsNew()
        {
            _persistedWorkflowRootStepLinkId = 0;
            // Clearing the persisted key makes IsNew true. Giving the current key -1 makes it
            // differ from the persisted 0, so IsDirty also becomes true.
            _currentWorkflowRootStepLinkId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Any single column whose current value differs from its persisted value marks the
                // row dirty. After Reset or a successful save every pair is equal, so the result
                // is false.
                return _currentWorkflowRootStepLinkId != _persistedWorkflowRootStepLinkId ||
                       _currentWorkflowId != _persistedWorkflowId ||
                       _currentWorkflowStepId != _persistedWorkflowStepId ||
                       _currentRank != _persistedRank ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Builds the column-to-value set for the next SQL command. A new row sends every
                // column for an insert, while a stored row sends only the columns that changed,
                // for an update.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {

                    // On insert the key is sent exactly as it currently stands, including a value
                    // set by SetPrimaryKey or UpdateRow.
                    fieldValuePairs[_tableInfo.WorkflowRootStepLinkId] = S.Parameter(_currentWorkflowRootStepLinkId);
                    fieldValuePairs[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
                    fieldValuePairs[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {

                    // An update is addressed by key, so a current key that differs from the
                    // persisted one stops the command from being built at all.
                    if (_currentWorkflowRootStepLinkId != _persistedWorkflowRootStepLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowRootStepLink.WorkflowRootStepLinkId) should be the same for an SQL UPDATE command!", true);


                    // Each column is added only if it changed. For example, if a row was loaded
                    // with Rank 3 and Rank is then set to 5, the collection holds just Rank with
                    // 5. An unchanged row yields an empty collection.
                    if (_currentWorkflowId != _persistedWorkflowId)
                    {
                        fieldValuePairs[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
                    }
                    if (_currentWorkflowStepId != _persistedWorkflowStepId)
                    {
                        fieldValuePairs[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                // The caller receives a fresh collection each time, so changes made to it do not
                // affect the row.
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// The value of the WorkflowRootStepLinkId column in the current Row.
        /// </summary>
        public virtual int WorkflowRootStepLinkId { get { return _currentWorkflowRootStepLinkId; } }

        /// <summary>
        /// The value of the WorkflowId column in the current Row.
        /// </summary>
        public virtual int WorkflowId
        {
            // While the row is saving, the real value is always returned so that the save sees
            // every column. Otherwise a caller without read right sees 0.
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.WorkflowId).CanDo(EFieldRight.Read)) ? _currentWorkflowId : 0; }
            // The write right is demanded only when the value changes, so assigning the current
            // value never throws. A caller without read right who writes back the 0 they saw does
            // change the value and triggers the check.
            set { if (_currentWorkflowId != value) { _sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(EFieldRight.Write); _currentWorkflowId = value; } }
        }

        /// <summary>
        /// The value of the WorkflowStepId column in the current Row.
        /// </summary>
        public virtual int WorkflowStepId
        {
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read)) ? _currentWorkflowStepId : 0; }
            set { if (_currentWorkflowStepId != value) { _sentries.FieldRight(_tableInfo.WorkflowStepId).DemandRight(EFieldRight.Write); _currentWorkflowStepId = value; } }
        }

        /// <summary>
        /// The value of the Rank column in the current Row.
        /// </summary>
        public virtual int Rank
        {
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _currentRank : 0; }
            set { if (_currentRank != value) { _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write); _currentRank = value; } }
        }

        /// <summary>
        /// The value of the Registered column in the current Row.
        /// </summary>
        public virtual DateTime Registered
        {
            // The date columns follow the same pattern, with DateTime.MinValue standing in for an
            // unreadable value.
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _currentRegistered : DateTime.MinValue; }
            set { if (_currentRegistered != value) { _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write); _currentRegistered = value; } }
        }

        /// <summary>
        /// The value of the RegisteredAssociateId column in the current Row.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _currentRegisteredAssociateId : 0; }
            set { if (_currentRegisteredAssociateId != value) { _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write); _currentRegisteredAssociateId = value; } }
        }

        /// <summary>
        /// The value of the Updated column in the current Row.
        /// </summary>
        public virtual DateTime Updated
        {
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _currentUpdated : DateTime.MinValue; }
            set { if (_currentUpdated != value) { _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write); _currentUpdated = value; } }
        }

        /// <summary>
        /// The value of the UpdatedAssociateId column in the current Row.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _currentUpdatedAssociateId : 0; }
            set { if (_currentUpdatedAssociateId != value) { _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write); _currentUpdatedAssociateId = value; } }
        }

        /// <summary>
        /// The value of the UpdatedCount column in the current Row.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            // UpdatedCount is a 16-bit column, so assignments must fit in a short, and the
            // unreadable fallback is a short 0.
            get { return (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _currentUpdatedCount : (short) 0; }
            set { if (_currentUpdatedCount != value) { _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write); _currentUpdatedCount = value; } }
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back into its current field,
        /// which leaves IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            _currentWorkflowRootStepLinkId = _persistedWorkflowRootStepLinkId;
            _currentWorkflowId = _persistedWorkflowId;
            _currentWorkflowStepId = _persistedWorkflowStepId;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the table info belongs to another row type. Storing it here lets
            // later field lookups use the info the reader was built with.
            _tableInfo = (WorkflowRootStepLinkTableInfo) tableInfo;

            // Every column is unboxed to its exact type, so a null or wrongly typed reader value
            // throws rather than being converted.
            _persistedWorkflowRootStepLinkId = (int) reader[_tableInfo.WorkflowRootStepLinkId];
            _persistedWorkflowId = (int) reader[_tableInfo.WorkflowId];
            _persistedWorkflowStepId = (int) reader[_tableInfo.WorkflowStepId];
            _persistedRank = (int) reader[_tableInfo.Rank];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];

            // Loading sets only the persisted side, so Reset is needed to give the current side
            // the same values. Without it the freshly loaded row would look dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes, so a new row stays new (persisted key 0) until a
            // successful save copies this key over.
            _currentWorkflowRootStepLinkId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save; types derived from this row override it to add save
        /// steps.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // this makes only sense for specific types (often overriden).
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On failure the persisted values stay as they were, so the row remains dirty and a
            // retry builds the same field set.
            if (bSucceeded)
            {
                // Only inserts and updates make the in-memory values match the database. Other
                // command types leave the persisted side untouched.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // After this copy every pair is equal, so IsDirty turns false and later
                    // updates send only further changes.
                    _persistedWorkflowRootStepLinkId = _currentWorkflowRootStepLinkId;
                    _persistedWorkflowId = _currentWorkflowId;
                    _persistedWorkflowStepId = _currentWorkflowStepId;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // this makes only sense for specific types (often overriden).
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Calls the Validate() method of each field of the row.
        /// Add new validate calls if you introduce new fields.
        /// Override the method to add more advanced field validation!
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may replace a current value as well
            // as check it. Columns added later need their own call here.
            rowValidator.ValidateField(ref _currentWorkflowRootStepLinkId, _tableInfo.WorkflowRootStepLinkId);
            rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
            rowValidator.ValidateField(ref _currentWorkflowStepId, _tableInfo.WorkflowStepId);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Loads a WorkflowRootStepLink object based on the information
        /// defined in the provided query.
        /// <para>
        /// <seealso cref="CustomSearch"/>
        /// </para>
        /// </summary>
        public static WorkflowRootStepLinkRow GetFromCustomSearch(CustomSearch query)
        {
            // The synchronous counterpart of GetFromCustomSearchAsync. It blocks on the same
            // CustomSearch load.
            return query.ToWorkflowRootStepLinkRow();
        }

        /// <summary>
        /// This class implements the base row resolver for WorkflowRootStepLink rows related tables.
        /// This row resolver will not try to retrieve anything but instead just returns new row when requested.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WorkflowRootStepLinkRowIdxBase : IdxBase<WorkflowRootStepLinkTableInfo>
        {
            /// <summary>
            /// Converting an index to a row performs a synchronous database load through
            /// ToWorkflowRootStepLinkRow, so a plain assignment runs a query.
            /// </summary>
            public static implicit operator WorkflowRootStepLinkRow(WorkflowRootStepLinkRowIdxBase pThis)
            {
                return pThis.ToWorkflowRootStepLinkRow();
            }

            /// <summary>
            /// Likewise, converting to the rows collection loads all matching rows synchronously.
            /// </summary>
            public static implicit operator WorkflowRootStepLinkRows(WorkflowRootStepLinkRowIdxBase pThis)
            {
                return pThis.ToWorkflowRootStepLinkRows();
            }

            /// <summary>
            /// Each index starts with the shared WorkflowRootStepLink table info, which rows built
            /// from the index then adopt in their constructor.
            /// </summary>
            protected WorkflowRootStepLinkRowIdxBase()
                : base(TablesInfo.GetWorkflowRootStepLinkTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as TableInfo and is kept only for older callers.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public WorkflowRootStepLinkTableInfo WorkflowRootStepLinkTableInfo  => TableInfo;

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLink.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<WorkflowRootStepLinkRow> ToWorkflowRootStepLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler, so no load notifications are raised.
                return await ToWorkflowRootStepLinkRowAsync((ITableRowLoadHandler) null, cancellationToken);
            }

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLink.
            /// </summary>
            /// <param name="handler">The handler which gets notified before and after the resolver resolves to a row.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<WorkflowRootStepLinkRow> ToWorkflowRootStepLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index itself is passed as the constructor argument, so the new row takes its
                // table info and loads through this index's restriction.
                WorkflowRootStepLinkRow row = (WorkflowRootStepLinkRow)ClassFactory.Create(typeof(WorkflowRootStepLinkRow), new object[] { this });

                // Loading happens after construction, so the handler is notified around the load
                // of an already created row.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLinkRows.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<WorkflowRootStepLinkRows> ToWorkflowRootStepLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Without a factory, no per-row handlers are created during the load.
                return await ToWorkflowRootStepLinkRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
            }

            /// <summary>
            /// Resolve all rows that match with this IdxWorkflowRootStepLinkId to a WorkflowRootStepLinkRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory that is used to create a handler for each row.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<WorkflowRootStepLinkRows> ToWorkflowRootStepLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index, so its load uses the same restriction and
                // ordering as a single-row resolve.
                WorkflowRootStepLinkRows rows = new WorkflowRootStepLinkRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLink.
            /// </summary>
            public WorkflowRootStepLinkRow ToWorkflowRootStepLinkRow() => ToWorkflowRootStepLinkRow((ITableRowLoadHandler) null);

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLink.
            /// </summary>
            /// <param name="handler">The handler which gets notified before and after the resolver resolves to a row.</param>
            public WorkflowRootStepLinkRow ToWorkflowRootStepLinkRow(ITableRowLoadHandler handler)
            {
                // Mirrors the asynchronous resolve but blocks on RowLoad. It is also what the
                // implicit row conversion calls.
                WorkflowRootStepLinkRow row = (WorkflowRootStepLinkRow)ClassFactory.Create(typeof(WorkflowRootStepLinkRow), new object[] { this });

                row.RowLoad(handler);

                return row;
            }

            /// <summary>
            /// Resolve this IdxWorkflowRootStepLinkId to a WorkflowRootStepLinkRows.
            /// </summary>
            public WorkflowRootStepLinkRows ToWorkflowRootStepLinkRows() => ToWorkflowRootStepLinkRows((ITableRowLoadHandlerFactory) null);

            /// <summary>
            /// Resolve all rows that match with this IdxWorkflowRootStepLinkId to a WorkflowRootStepLinkRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory that is used to create a handler for each row.</param>
            public WorkflowRootStepLinkRows ToWorkflowRootStepLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of the rows resolve, also used by the implicit
                // conversion to the rows collection.
                WorkflowRootStepLinkRows rows = new WorkflowRootStepLinkRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }
        /// <summary>
        /// Base class for all WorkflowRootStepLink index classes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WorkflowRootStepLinkRowIdx : WorkflowRootStepLinkRowIdxBase
        {
            /// <summary>
            /// Adds nothing to its base; the key index and CustomSearch both derive from it.
            /// </summary>
            protected WorkflowRootStepLinkRowIdx()
            {
            }
        }
        /// <summary>
        /// The default IDX object for WorkflowRootStepLink rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxWorkflowRootStepLinkId : WorkflowRootStepLinkRowIdx
        {
            /// <summary>
            /// The key to look up. Each IdxWorkflowRootStepLinkId instance is fixed to a single
            /// key.
            /// </summary>
            private int _workflowRootStepLinkId;

            public IdxWorkflowRootStepLinkId(int workflowRootStepLinkId)
            {
                _workflowRootStepLinkId = workflowRootStepLinkId;
            }

            /// <summary>
            /// Writes the looked-up key into the row's current key, so the row knows its identity
            /// even before any data is loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((WorkflowRootStepLinkRow)baseRow)._currentWorkflowRootStepLinkId = _workflowRootStepLinkId;
            }

            /// <summary>
            /// Restricts the query to the single row whose key equals the stored value.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.WorkflowRootStepLinkId.Equal(S.Parameter(_workflowRootStepLinkId));
        }
        /// <summary>
        /// Dynamic query protocol used to access WorkflowRootStepLink rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowRootStepLinkRowIdx
        {
            /// <summary>
            /// Starts out null until a restriction is assigned or combined in; the null value is
            /// passed on as the query restriction.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The ordering object is created once and only exposed for reading, so callers add
                // sort terms to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing: a search has no single key to write into the row, unlike
            /// IdxWorkflowRootStepLinkId.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Both members hand the live objects to the base query, so changes made to Restriction
            /// or OrderBy before loading take effect.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Assigning here replaces any restriction built up by RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Adds the restriction rhs to the current restriction (if it exists)
            /// and stores the resulting And restriction in Restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as it is. Later calls combine left to right, so
                // A, then And(B), then Or(C) results in A.And(B).Or(C), and call order sets the
                // nesting.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds the restriction rhs to the current restriction (if it exists)
            /// and stores the resulting Or restriction in Restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // As in RestrictionAnd, a null current restriction is simply replaced rather
                    // than combined.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }

    /// <summary>
    /// A data structure containing the persisted properties of a WorkflowRootStepLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowRootStepLinkRecordData
    {
        /// <summary>
        /// Plain public fields with no rights checks or dirty tracking; they copy the column set of
        /// WorkflowRootStepLinkRow.
        /// </summary>
        public int WorkflowRootStepLinkId;
        public int WorkflowId;
        public int WorkflowStepId;
        /// <summary>
        /// The dates default to DateTime.MinValue, the same starting value the row uses for its
        /// date fields.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int Rank;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int16 UpdatedCount;
    }
}
