/*
 * Describes the workflow table to the data layer. The constructor builds one typed descriptor per
 * column (integers, strings, UInt16 flags, dates and int arrays) and registers all of them in a
 * single call. Read-only properties expose the descriptors. The table's dictionary definition is
 * resolved by name on first access and cached per instance. Join properties build fresh conditions
 * on each read. There are inner joins from this table's foreign-key columns to the associate,
 * user-group, time-zone-location and workflow tables. There are also left outer joins from
 * workflow_id to tables that point back at a workflow. Three index methods turn array arguments
 * into equality restrictions matching the columns of named indexes.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Workflow table info
    /// </summary>
    [DatabaseTable("workflow")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class WorkflowTableInfo : TableInfo
    {
        /// <summary>
        /// The physical name of the table
        /// </summary>
        public const string DictionaryTableName = "workflow";

        /// <summary>
        /// Fields
        /// 
        /// Static object defining the WorkflowId field.
        /// </summary>
        [DatabaseField("workflow_id")]
        readonly Int32FieldInfo _workflowId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the Name field.
        /// </summary>
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the Description field.
        /// </summary>
        [DatabaseField("description")]
        readonly StringFieldInfo _description;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the Status field.
        /// </summary>
        [DatabaseField("status")]
        readonly WorkflowDefinitionStatusFieldInfo _status;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the AssociateId field.
        /// </summary>
        [DatabaseField("associate_id")]
        readonly Int32FieldInfo _associateId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the GroupId field.
        /// </summary>
        [DatabaseField("group_id")]
        readonly Int32FieldInfo _groupId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the StartOnlyOnce field.
        /// </summary>
        [DatabaseField("start_only_once")]
        readonly UInt16FieldInfo _startOnlyOnce;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the JumpToFinish field.
        /// </summary>
        [DatabaseField("jump_to_finish")]
        readonly UInt16FieldInfo _jumpToFinish;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the VisibleForAll field.
        /// </summary>
        [DatabaseField("visible_for_all")]
        readonly UInt16FieldInfo _visibleForAll;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the VisibleForAssociates field.
        /// </summary>
        [DatabaseField("visible_for_associates")]
        readonly Int32ArrayFieldInfo _visibleForAssociates;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the VisibleForGroups field.
        /// </summary>
        [DatabaseField("visible_for_groups")]
        readonly Int32ArrayFieldInfo _visibleForGroups;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the Registered field.
        /// </summary>
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the RegisteredAssociateId field.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the Updated field.
        /// </summary>
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the UpdatedAssociateId field.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the UpdatedCount field.
        /// </summary>
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the UseWorkflowStart field.
        /// </summary>
        [DatabaseField("use_workflow_start")]
        readonly UInt16FieldInfo _useWorkflowStart;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the WorkflowStart field.
        /// </summary>
        [DatabaseField("workflow_start")]
        readonly DateTimeFieldInfo _workflowStart;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the UseEnrollmentEnd field.
        /// </summary>
        [DatabaseField("use_enrollment_end")]
        readonly UInt16FieldInfo _useEnrollmentEnd;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the EnrollmentEnd field.
        /// </summary>
        [DatabaseField("enrollment_end")]
        readonly DateTimeFieldInfo _enrollmentEnd;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the TzLocationId field.
        /// </summary>
        [DatabaseField("tzLocationId")]
        readonly Int32FieldInfo _tzLocationId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the RemoveFromFlows field.
        /// </summary>
        [DatabaseField("remove_from_flows")]
        readonly Int32ArrayFieldInfo _removeFromFlows;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the BlockLists field.
        /// </summary>
        [DatabaseField("block_lists")]
        readonly Int32ArrayFieldInfo _blockLists;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the ExitFlowId field.
        /// </summary>
        [DatabaseField("exit_flow_id")]
        readonly Int32FieldInfo _exitFlowId;
        /// <summary>
        /// Fields
        /// 
        /// Static object defining the ExitSuccessFlowId field.
        /// </summary>
        [DatabaseField("exit_success_flow_id")]
        readonly Int32FieldInfo _exitSuccessFlowId;

        /// <summary>
        /// Cached dictionary definition; null until Definition is first read.
        /// </summary>
        ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>
        /// Lazily resolves the definition: on the first read it locks _defLock and looks up
        /// "workflow" in the current QuadaDor dictionary, and afterwards it returns the stored
        /// reference without taking the lock.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The lookup key is the DictionaryTableName constant, which is the same
                        // string passed to the base constructor and to the DatabaseTable
                        // attribute.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Goes through Definition, so reading the table number also performs and caches the
        /// dictionary lookup on first use.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return (Definition.TableNumber);
            }
        }

        /// <summary>
        /// Marked Obsolete with error set to true, so referencing it is a compile error; unlike
        /// Definition it looks the table up again on every call.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Lock object used only by the Definition getter; it is created by a field initializer,
        /// which runs before the constructor body.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// Table constructor based on future dictionary
        /// </summary>
        internal WorkflowTableInfo()
        : base("workflow")
        {
            // Each descriptor receives this table as its owner, a FieldDataType and the physical
            // column name, which must match its DatabaseField attribute.
            _workflowId = new Int32FieldInfo(this, FieldDataType.Int32, "workflow_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            // Status is stored as UInt16 but exposed through a dedicated status descriptor type
            // instead of a plain UInt16FieldInfo.
            _status = new WorkflowDefinitionStatusFieldInfo(this, FieldDataType.UInt16, "status");
            _associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            // start_only_once, jump_to_finish and visible_for_all are plain UInt16 columns; no
            // boolean type is used for these flags here.
            _startOnlyOnce = new UInt16FieldInfo(this, FieldDataType.UInt16, "start_only_once");
            _jumpToFinish = new UInt16FieldInfo(this, FieldDataType.UInt16, "jump_to_finish");
            _visibleForAll = new UInt16FieldInfo(this, FieldDataType.UInt16, "visible_for_all");
            // Visibility lists are Int32Array columns, so a single column holds a whole set of
            // associate or group ids.
            _visibleForAssociates = new Int32ArrayFieldInfo(this, FieldDataType.Int32Array, "visible_for_associates");
            _visibleForGroups = new Int32ArrayFieldInfo(this, FieldDataType.Int32Array, "visible_for_groups");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _useWorkflowStart = new UInt16FieldInfo(this, FieldDataType.UInt16, "use_workflow_start");
            _workflowStart = new DateTimeFieldInfo(this, FieldDataType.DateTime, "workflow_start");
            _useEnrollmentEnd = new UInt16FieldInfo(this, FieldDataType.UInt16, "use_enrollment_end");
            _enrollmentEnd = new DateTimeFieldInfo(this, FieldDataType.DateTime, "enrollment_end");
            // The time-zone location column name is camel-cased like updatedCount, unlike the
            // snake_case names of the other columns.
            _tzLocationId = new Int32FieldInfo(this, FieldDataType.Int32, "tzLocationId");
            // remove_from_flows and block_lists are also Int32Array columns, each holding a list
            // of ids.
            _removeFromFlows = new Int32ArrayFieldInfo(this, FieldDataType.Int32Array, "remove_from_flows");
            _blockLists = new Int32ArrayFieldInfo(this, FieldDataType.Int32Array, "block_lists");
            // exit_flow_id and exit_success_flow_id refer to other workflow rows, as the
            // self-joins further down show.
            _exitFlowId = new Int32FieldInfo(this, FieldDataType.Int32, "exit_flow_id");
            _exitSuccessFlowId = new Int32FieldInfo(this, FieldDataType.Int32, "exit_success_flow_id");
            // Registers all 25 descriptors in column order; a new column needs a field, an
            // initializer, an entry here and an accessor property.
            RegisterFields(_workflowId, _name, _description, _status, _associateId, _groupId, _startOnlyOnce, _jumpToFinish, _visibleForAll, _visibleForAssociates, _visibleForGroups, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _useWorkflowStart, _workflowStart, _useEnrollmentEnd, _enrollmentEnd, _tzLocationId, _removeFromFlows, _blockLists, _exitFlowId, _exitSuccessFlowId);
        }
        /// <summary>
        /// Accessors return the descriptors created in the constructor; they are the entry points
        /// for building restrictions and joins on each column.
        /// </summary>
        public Int32FieldInfo WorkflowId { get { return _workflowId; } }
        public StringFieldInfo Name { get { return _name; } }
        public StringFieldInfo Description { get { return _description; } }
        public WorkflowDefinitionStatusFieldInfo Status { get { return _status; } }
        public Int32FieldInfo AssociateId { get { return _associateId; } }
        public Int32FieldInfo GroupId { get { return _groupId; } }
        public UInt16FieldInfo StartOnlyOnce { get { return _startOnlyOnce; } }
        public UInt16FieldInfo JumpToFinish { get { return _jumpToFinish; } }
        public UInt16FieldInfo VisibleForAll { get { return _visibleForAll; } }
        public Int32ArrayFieldInfo VisibleForAssociates { get { return _visibleForAssociates; } }
        public Int32ArrayFieldInfo VisibleForGroups { get { return _visibleForGroups; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public UInt16FieldInfo UseWorkflowStart { get { return _useWorkflowStart; } }
        public DateTimeFieldInfo WorkflowStart { get { return _workflowStart; } }
        public UInt16FieldInfo UseEnrollmentEnd { get { return _useEnrollmentEnd; } }
        public DateTimeFieldInfo EnrollmentEnd { get { return _enrollmentEnd; } }
        public Int32FieldInfo TzLocationId { get { return _tzLocationId; } }
        public Int32ArrayFieldInfo RemoveFromFlows { get { return _removeFromFlows; } }
        public Int32ArrayFieldInfo BlockLists { get { return _blockLists; } }
        public Int32FieldInfo ExitFlowId { get { return _exitFlowId; } }
        public Int32FieldInfo ExitSuccessFlowId { get { return _exitSuccessFlowId; } }

        /// <summary>
        /// Inner join to the associate table on associate_id; a new join condition is built on each
        /// read, and workflow rows without a matching associate drop out.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(_table.AssociateId));
            }
        }

        /// <summary>
        /// Inner join on group_id against the user group table's UserGroupId column.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo _table = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(_table.UserGroupId));
            }
        }

        /// <summary>
        /// Inner join to the associate table on the associate who registered the workflow.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(_table.AssociateId));
            }
        }

        /// <summary>
        /// Inner join to the associate table on the associate who last updated the workflow.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(_table.AssociateId));
            }
        }

        /// <summary>
        /// Inner join on tzLocationId against the TZLocation table's TZLocationId column.
        /// </summary>
        public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
        {
            get
            {
                TZLocationTableInfo _table = TablesInfo.GetTZLocationTableInfo();
                return new TargetedInnerJoin<TZLocationTableInfo>(TzLocationId.Equal(_table.TZLocationId));
            }
        }

        /// <summary>
        /// Self-join: matches exit_flow_id against workflow_id in the workflow table, so the result
        /// pairs a workflow with the workflow named as its exit flow.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> ExitFlowId_InnerJoin_Workflow
        {
            get
            {
                WorkflowTableInfo _table = TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(ExitFlowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Self-join on exit_success_flow_id, built the same way as the exit flow join above.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> ExitSuccessFlowId_InnerJoin_Workflow
        {
            get
            {
                WorkflowTableInfo _table = TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(ExitSuccessFlowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// The left outer joins run the other way: this workflow_id is matched against a column in
        /// another table, and workflows with no matching rows remain in the result with null
        /// columns from that table.
        /// </summary>
        public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_ModifiedByWorkflowId
        {
            get
            {
                PersonTableInfo _table = TablesInfo.GetPersonTableInfo();
                // The person table's ModifiedByWorkflowId is the matched column, linking people to
                // the workflow that modified them.
                return new TargetedLeftOuterJoin<PersonTableInfo>(WorkflowId.Equal(_table.ModifiedByWorkflowId));
            }
        }

        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_CreatedByWorkflowId
        {
            get
            {
                AppointmentTableInfo _table = TablesInfo.GetAppointmentTableInfo();
                // Appointments, sales and tickets are each matched through their
                // CreatedByWorkflowId column.
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(WorkflowId.Equal(_table.CreatedByWorkflowId));
            }
        }

        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_CreatedByWorkflowId
        {
            get
            {
                SaleTableInfo _table = TablesInfo.GetSaleTableInfo();
                return new TargetedLeftOuterJoin<SaleTableInfo>(WorkflowId.Equal(_table.CreatedByWorkflowId));
            }
        }

        public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_CreatedByWorkflowId
        {
            get
            {
                TicketTableInfo _table = TablesInfo.GetTicketTableInfo();
                return new TargetedLeftOuterJoin<TicketTableInfo>(WorkflowId.Equal(_table.CreatedByWorkflowId));
            }
        }

        /// <summary>
        /// The email flow table is joined through its own WorkflowId column.
        /// </summary>
        public TargetedLeftOuterJoin<EmailFlowTableInfo> LeftOuterJoin_EmailFlow_WorkflowId
        {
            get
            {
                EmailFlowTableInfo _table = TablesInfo.GetEmailFlowTableInfo();
                return new TargetedLeftOuterJoin<EmailFlowTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Outer join to the workflow instance table on its WorkflowId column.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowInstanceTableInfo> LeftOuterJoin_WorkflowInstance_WorkflowId
        {
            get
            {
                WorkflowInstanceTableInfo _table = TablesInfo.GetWorkflowInstanceTableInfo();
                return new TargetedLeftOuterJoin<WorkflowInstanceTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Outer join to the workflow goal table; it uses the same column pair as
        /// WorkflowGoalTableInfo.WorkflowId_InnerJoin_Workflow, but keeps workflows that have no
        /// goals.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowGoalTableInfo> LeftOuterJoin_WorkflowGoal_WorkflowId
        {
            get
            {
                WorkflowGoalTableInfo _table = TablesInfo.GetWorkflowGoalTableInfo();
                return new TargetedLeftOuterJoin<WorkflowGoalTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        public TargetedLeftOuterJoin<WorkflowTriggerTableInfo> LeftOuterJoin_WorkflowTrigger_WorkflowId
        {
            get
            {
                WorkflowTriggerTableInfo _table = TablesInfo.GetWorkflowTriggerTableInfo();
                return new TargetedLeftOuterJoin<WorkflowTriggerTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Outer joins to the trigger and root-step-link tables both match on their WorkflowId
        /// columns.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowRootStepLinkTableInfo> LeftOuterJoin_WorkflowRootStepLink_WorkflowId
        {
            get
            {
                WorkflowRootStepLinkTableInfo _table = TablesInfo.GetWorkflowRootStepLinkTableInfo();
                return new TargetedLeftOuterJoin<WorkflowRootStepLinkTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Index Info
        /// 
        /// Returns a restriction for the idx_visible_for_associates index
        /// The idx_visible_for_associates index was defined on
        ///     VisibleForAssociates field
        /// </summary>
        public Restriction IdxVisibleForAssociates(int[] visibleForAssociates)
        {
            // The array is cast to object so it is passed to S.Parameter as a single parameter
            // value, and the column is compared with it as a whole by Equal.
            return (VisibleForAssociates.Equal(S.Parameter((object)visibleForAssociates)));
        }
        /// <summary>
        /// Index Info
        /// 
        /// Returns a restriction for the idx_visible_associates_groups index
        /// The idx_visible_associates_groups index was defined on
        ///     VisibleForAssociates and VisibleForGroups fields
        /// </summary>
        public Restriction IdxVisibleForAssociatesVisibleForGroups(int[] visibleForAssociates, int[] visibleForGroups)
        {
            // Combines two whole-array equality tests with And, so both the associate list and the
            // group list must match their parameters, in the column order of the named index.
            return (VisibleForAssociates.Equal(S.Parameter((object)visibleForAssociates))
                .And(VisibleForGroups.Equal(S.Parameter((object)visibleForGroups))));
        }
        /// <summary>
        /// Index Info
        /// 
        /// Returns a restriction for the idx_visible_associates_groups_remove index
        /// The idx_visible_associates_groups_remove index was defined on
        ///     VisibleForAssociates and VisibleForGroups and RemoveFromFlows fields
        /// </summary>
        public Restriction IdxVisibleForAssociatesVisibleForGroupsRemoveFromFlows(int[] visibleForAssociates, int[] visibleForGroups, int[] removeFromFlows)
        {
            // Extends the two-column restriction with a third equality on remove_from_flows, and
            // all three conditions must hold.
            return (VisibleForAssociates.Equal(S.Parameter((object)visibleForAssociates))
                .And(VisibleForGroups.Equal(S.Parameter((object)visibleForGroups)))
                .And(RemoveFromFlows.Equal(S.Parameter((object)removeFromFlows))));
        }

    }
}
