/*
 * Describes the workflow_goal table to the data layer. The constructor creates one typed field
 * descriptor per column and registers them in order. The accessor properties expose those
 * descriptors for building restrictions. The table's dictionary definition is looked up by its
 * physical name on first use and kept on the instance. Three join properties pair this table's key
 * columns with the workflow and associate tables, and each builds a fresh join condition every
 * time it is read.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Workflow goal table info
    /// </summary>
    [DatabaseTable("workflow_goal")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class WorkflowGoalTableInfo : TableInfo
    {
        /// <summary>
        /// The physical name of the table
        /// </summary>
        public const string DictionaryTableName = "workflow_goal";

        /// <summary>
        /// Fields
        /// 
        /// Static object defining the WorkflowGoalId field.
        /// </summary>
        [DatabaseField("workflow_goal_id")]
        readonly Int32FieldInfo _workflowGoalId;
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
        /// Static object defining the GoalType field.
        /// </summary>
        [DatabaseField("goal_type")]
        readonly WorkflowGoalTypeFieldInfo _goalType;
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
        /// Holds the dictionary definition once Definition has resolved it; it stays null until the
        /// first read.
        /// </summary>
        ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>
        /// Resolves the definition lazily: the first read takes _defLock and fetches the entry
        /// named "workflow_goal" from the current QuadaDor dictionary, and later reads return the
        /// stored object without locking.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Reads Definition, so the first access here also triggers and caches the dictionary
        /// lookup; the number comes from that definition, not from a constant.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return (Definition.TableNumber);
            }
        }

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any code that references this
        /// property fails to compile; the getter repeats the dictionary lookup on every call and
        /// caches nothing.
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
        /// Per-instance lock object for the Definition lookup; field initializers run before any
        /// constructor code, so it exists before Definition can be read.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// Table constructor based on future dictionary
        /// </summary>
        internal WorkflowGoalTableInfo()
        : base("workflow_goal")
        {
            // Each descriptor is bound to this table and gets a storage type and a column name
            // that match its DatabaseField attribute.
            _workflowGoalId = new Int32FieldInfo(this, FieldDataType.Int32, "workflow_goal_id");
            _workflowId = new Int32FieldInfo(this, FieldDataType.Int32, "workflow_id");
            // The goal type column is declared as UInt16 storage but wrapped in a dedicated
            // goal-type descriptor rather than a plain UInt16FieldInfo.
            _goalType = new WorkflowGoalTypeFieldInfo(this, FieldDataType.UInt16, "goal_type");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // All eight descriptors are registered in column order; a column added above must also
            // be added to this call.
            RegisterFields(_workflowGoalId, _workflowId, _goalType, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }
        public Int32FieldInfo WorkflowGoalId { get { return _workflowGoalId; } }
        public Int32FieldInfo WorkflowId { get { return _workflowId; } }
        public WorkflowGoalTypeFieldInfo GoalType { get { return _goalType; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Builds a new inner join to the workflow table on every read, matching this row's
        /// workflow_id against workflow.workflow_id, so goal rows with no matching workflow are
        /// excluded.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> WorkflowId_InnerJoin_Workflow
        {
            get
            {
                WorkflowTableInfo _table = TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(WorkflowId.Equal(_table.WorkflowId));
            }
        }

        /// <summary>
        /// Inner join to the associate table on the associate who registered the goal row.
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
        /// Same join as above, but keyed on the associate who last updated the row instead of the
        /// one who registered it.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(_table.AssociateId));
            }
        }

    }
}
