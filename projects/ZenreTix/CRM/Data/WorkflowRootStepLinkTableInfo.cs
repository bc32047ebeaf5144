/*
 * Describes the workflow_root_step_link table: nine column descriptors holding a workflow_id, a
 * workflow_step_id and a Rank alongside audit columns. The internal constructor registers them
 * together, and getters expose them. Definition fetches the runtime table from QuadaDor's current
 * dictionary on first read and keeps it, and DictionaryTableNumber reads through it. Four join
 * properties build fresh inner-join conditions from this table's workflow_id, workflow_step_id and
 * associate columns to the matching columns of descriptors taken from TablesInfo.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    /// <summary>
    /// Definition of [workflow_root_step_link] table.
    /// </summary>
    [DatabaseTable("workflow_root_step_link")]
    [ExcludeFromCodeCoverage]
    public class WorkflowRootStepLinkTableInfo : TableInfo
    {
        /// <summary>
        ///  workflow_root_step_link_id
        /// </summary>
        [DatabaseField("workflow_root_step_link_id")]
        private Int32FieldInfo _workflowRootStepLinkId;
        /// <summary>
        ///  workflow_id
        /// </summary>
        [DatabaseField("workflow_id")]
        private Int32FieldInfo _workflowId;
        /// <summary>
        ///  workflow_step_id
        /// </summary>
        [DatabaseField("workflow_step_id")]
        private Int32FieldInfo _workflowStepId;
        /// <summary>
        ///  Rank
        /// </summary>
        [DatabaseField("Rank")]
        private Int32FieldInfo _rank;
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
        public const string DictionaryTableName = "workflow_root_step_link";
        /// <summary>
        /// Int value of the underlying runtime table number
        /// </summary>
        public int DictionaryTableNumber {
            // The first read runs the dictionary lookup through Definition.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with the error flag, so any reference fails to compile. Its getter does an
        /// uncached lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        private SoTable _definition;
        /// <summary>
        /// When a read finds _definition null, it locks _defLock, fetches the table by
        /// DictionaryTableName and stores it; later reads return the stored object directly. A null
        /// result from the dictionary is not kept, so the lookup runs again next time.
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
        /// Instance-level lock used by Definition alone; each descriptor object has its own.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// WorkflowRootStepLinkTableInfo constructor
        /// </summary>
        internal WorkflowRootStepLinkTableInfo()
            : base(DictionaryTableName)
        {
            // The column names here repeat the DatabaseField attribute strings, and the table
            // itself reached the base constructor through DictionaryTableName.
            this._workflowRootStepLinkId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_root_step_link_id");
            this._workflowId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_id");
            this._workflowStepId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_step_id");
            // Rank keeps its capitalised column name in both this string and its attribute. It is
            // the only integer column here declared Int instead of Long.
            this._rank = new Int32FieldInfo(this, FieldDataType.Int, "Rank");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            // All nine descriptors are registered in one call once created, and the getters below
            // return these same instances.
            this.RegisterFields(new FieldInfo[] {this._workflowRootStepLinkId, this._workflowId, this._workflowStepId, this._rank, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});
        }

        /// <summary>
        ///  workflow_root_step_link_id getter
        /// </summary>
        public Int32FieldInfo WorkflowRootStepLinkId {
            get
            {
                return this._workflowRootStepLinkId;
            }
        }
        /// <summary>
        ///  workflow_id getter
        /// </summary>
        public Int32FieldInfo WorkflowId {
            get
            {
                return this._workflowId;
            }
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
        ///  Rank getter
        /// </summary>
        public Int32FieldInfo Rank {
            get
            {
                return this._rank;
            }
        }
        /// <summary>
        ///  registered getter
        /// </summary>
        public new DateTimeFieldInfo Registered {
            // The new modifier hides the inherited Registered of TableInfo, and the four
            // properties after it hide base members the same way. A TableInfo-typed reference
            // reaches the base members, not these descriptors.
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
        /// Builds a new inner-join object per read, equating this table's workflow_id with
        /// WorkflowId of the workflow table descriptor.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> WorkflowId_InnerJoin_Workflow {
            get
            {
                WorkflowTableInfo t = TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(this.WorkflowId.Equal(t.WorkflowId));
            }
        }

        /// <summary>
        /// Equates workflow_step_id with WorkflowStepId of the workflow_step descriptor.
        /// LeftOuterJoin_WorkflowRootStepLink_WorkflowStepId in WorkflowStepTableInfo uses the same
        /// two columns from the other side.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepTableInfo> WorkflowStepId_InnerJoin_WorkflowStep {
            get
            {
                WorkflowStepTableInfo t = TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(this.WorkflowStepId.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// This join and the next both compare against the associate table's AssociateId, from
        /// registered_associate_id here and from updated_associate_id below.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Same as above for updated_associate_id; each read again takes the associate descriptor
        /// from TablesInfo.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }
    }
}
