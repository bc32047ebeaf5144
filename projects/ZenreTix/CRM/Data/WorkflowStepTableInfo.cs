/*
 * Describes the workflow_step table: eight column descriptors, among them a step_type with its own
 * wrapper type and a Text settings column. The internal constructor creates and registers them,
 * and getters return them. Definition caches the runtime table from QuadaDor's current dictionary
 * on first read. Two inner joins lead from the audit columns to the associate table. Seven left
 * outer joins lead from this table's workflow_step_id to tables that reference it, including the
 * reverse of joins defined in WorkflowInstanceTableInfo and WorkflowRootStepLinkTableInfo.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    /// <summary>
    /// Definition of [workflow_step] table.
    /// </summary>
    [DatabaseTable("workflow_step")]
    [ExcludeFromCodeCoverage]
    public class WorkflowStepTableInfo : TableInfo
    {
        /// <summary>
        ///  workflow_step_id
        /// </summary>
        [DatabaseField("workflow_step_id")]
        private Int32FieldInfo _workflowStepId;
        /// <summary>
        ///  step_type
        /// </summary>
        [DatabaseField("step_type")]
        private WorkflowStepTypeFieldInfo _stepType;
        /// <summary>
        ///  settings
        /// </summary>
        [DatabaseField("settings")]
        private StringFieldInfo _settings;
        /// <summary>
        ///  registered
        /// </summary>
        [DatabaseField("registered")]
        private DateTimeFieldInfo _registered;
        /// <summary>
        ///  registered_associate_id
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private Int32FieldInfo _registeredAssociateId;
        /// <summary>
        ///  updated
        /// </summary>
        [DatabaseField("updated")]
        private DateTimeFieldInfo _updated;
        /// <summary>
        ///  updated_associate_id
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private Int32FieldInfo _updatedAssociateId;
        /// <summary>
        ///  updatedCount
        /// </summary>
        [DatabaseField("updatedCount")]
        private UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Name of the table.
        /// </summary>
        public const string DictionaryTableName = "workflow_step";
        /// <summary>
        /// Int value of the underlying runtime table number
        /// </summary>
        public int DictionaryTableNumber {
            // Reads through Definition, so it performs the dictionary lookup if nothing is cached
            // yet.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Any use is a compile-time error because of the true flag. The getter looks the table up
        /// anew on each read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        private SoTable _definition;
        /// <summary>
        /// When _definition is null, the getter locks _defLock, looks the table up by
        /// DictionaryTableName and stores it; reads that find it non-null skip both steps. A null
        /// lookup result leaves the cache empty, so the lookup repeats.
        /// </summary>
        public override SoTable Definition {
            get {
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Per-object lock, taken only inside Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// WorkflowStepTableInfo constructor
        /// </summary>
        internal WorkflowStepTableInfo()
            : base(DictionaryTableName)
        {
            // Each descriptor is owned by this table and named with the same string as its
            // DatabaseField attribute.
            this._workflowStepId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_step_id");
            // step_type uses a WorkflowStepTypeFieldInfo wrapper over a Short column, as status
            // does in the workflow instance table.
            this._stepType = new WorkflowStepTypeFieldInfo(this, FieldDataType.Short, "step_type");
            // settings is a Text column, like variables in the instance table.
            this._settings = new StringFieldInfo(this, FieldDataType.Text, "settings");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            // All eight descriptors are registered together. A descriptor created above but left
            // out of this array would not be passed to RegisterFields.
            this.RegisterFields(new FieldInfo[] {this._workflowStepId, this._stepType, this._settings, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});
        }

        /// <summary>
        ///  workflow_step_id getter
        /// </summary>
        public Int32FieldInfo WorkflowStepId {
            get
            {
                return this._workflowStepId;
            }
        }
        /// <summary>
        ///  step_type getter
        /// </summary>
        public WorkflowStepTypeFieldInfo StepType {
            get
            {
                return this._stepType;
            }
        }
        /// <summary>
        ///  settings getter
        /// </summary>
        public StringFieldInfo Settings {
            get
            {
                return this._settings;
            }
        }
        /// <summary>
        ///  registered getter
        /// </summary>
        public new DateTimeFieldInfo Registered {
            // The new modifier hides the inherited Registered member, and the four properties
            // after it hide base members the same way. A TableInfo-typed reference therefore does
            // not reach these descriptors.
            get
            {
                return this._registered;
            }
        }
        /// <summary>
        ///  registered_associate_id getter
        /// </summary>
        public new Int32FieldInfo RegisteredAssociateId {
            get
            {
                return this._registeredAssociateId;
            }
        }
        /// <summary>
        ///  updated getter
        /// </summary>
        public new DateTimeFieldInfo Updated {
            get
            {
                return this._updated;
            }
        }
        /// <summary>
        ///  updated_associate_id getter
        /// </summary>
        public new Int32FieldInfo UpdatedAssociateId {
            get
            {
                return this._updatedAssociateId;
            }
        }
        /// <summary>
        ///  updatedCount getter
        /// </summary>
        public new UInt16FieldInfo UpdatedCount {
            get
            {
                return this._updatedCount;
            }
        }

        /// <summary>
        /// This join and the next are inner joins from the two associate columns to the associate
        /// table's AssociateId, one per column, each built fresh on every read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// From here on, every join starts at this table's workflow_step_id and is built as a left
        /// outer join towards a table holding a column that refers to it. This one uses
        /// SShipmentAddr's WorkflowStepId.
        /// </summary>
        public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_WorkflowStepId {
            get
            {
                SShipmentAddrTableInfo t = TablesInfo.GetSShipmentAddrTableInfo();
                return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// Reverse of CurrentStep_InnerJoin_WorkflowStep in WorkflowInstanceTableInfo. It uses the
        /// same columns, with this table on the left side and a left outer join instead of an inner
        /// one.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowInstanceTableInfo> LeftOuterJoin_WorkflowInstance_CurrentStep {
            get
            {
                WorkflowInstanceTableInfo t = TablesInfo.GetWorkflowInstanceTableInfo();
                return new TargetedLeftOuterJoin<WorkflowInstanceTableInfo>(this.WorkflowStepId.Equal(t.CurrentStep));
            }
        }

        /// <summary>
        /// Reverse of LastCommunicationStep_InnerJoin_WorkflowStep, using the instance table's
        /// LastCommunicationStep column instead of CurrentStep. The two joins target the same table
        /// through different columns.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowInstanceTableInfo> LeftOuterJoin_WorkflowInstance_LastCommunicationStep {
            get
            {
                WorkflowInstanceTableInfo t = TablesInfo.GetWorkflowInstanceTableInfo();
                return new TargetedLeftOuterJoin<WorkflowInstanceTableInfo>(this.WorkflowStepId.Equal(t.LastCommunicationStep));
            }
        }

        /// <summary>
        /// Matches workflow_step_id against the step option table's WorkflowStepId.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowStepOptionTableInfo> LeftOuterJoin_WorkflowStepOption_WorkflowStepId {
            get
            {
                WorkflowStepOptionTableInfo t = TablesInfo.GetWorkflowStepOptionTableInfo();
                return new TargetedLeftOuterJoin<WorkflowStepOptionTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// Matches against WorkflowStepId of the step option link table.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowStepOptionLinkTableInfo> LeftOuterJoin_WorkflowStepOptionLink_WorkflowStepId {
            get
            {
                WorkflowStepOptionLinkTableInfo t = TablesInfo.GetWorkflowStepOptionLinkTableInfo();
                return new TargetedLeftOuterJoin<WorkflowStepOptionLinkTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// Matches against WorkflowStepId of the WorkflowWaitForAction descriptor.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowWaitForActionTableInfo> LeftOuterJoin_WorkflowWaitForAction_WorkflowStepId {
            get
            {
                WorkflowWaitForActionTableInfo t = TablesInfo.GetWorkflowWaitForActionTableInfo();
                return new TargetedLeftOuterJoin<WorkflowWaitForActionTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// Reverse of WorkflowStepId_InnerJoin_WorkflowStep in WorkflowRootStepLinkTableInfo, over
        /// the same pair of columns.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowRootStepLinkTableInfo> LeftOuterJoin_WorkflowRootStepLink_WorkflowStepId {
            get
            {
                WorkflowRootStepLinkTableInfo t = TablesInfo.GetWorkflowRootStepLinkTableInfo();
                return new TargetedLeftOuterJoin<WorkflowRootStepLinkTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }
    }
}
