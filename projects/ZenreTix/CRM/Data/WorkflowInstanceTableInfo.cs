/*
 * Describes the workflow_instance table to the data layer: seventeen column descriptors, each
 * bound to this table with a data type and a column name, plus join conditions to the tables these
 * columns point at and to one table pointing back. The internal constructor builds the descriptors
 * and passes them together to RegisterFields, and the public properties return those same
 * instances for query code. Definition looks the runtime table up in QuadaDor's current dictionary
 * by DictionaryTableName on first use and keeps it, and DictionaryTableNumber reads through it.
 * The join properties take the other table's descriptor from TablesInfo.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    /// <summary>
    /// Definition of [workflow_instance] table.
    /// </summary>
    [DatabaseTable("workflow_instance")]
    [ExcludeFromCodeCoverage]
    public class WorkflowInstanceTableInfo : TableInfo
    {
        /// <summary>
        ///  workflow_instance_id
        /// </summary>
        [DatabaseField("workflow_instance_id")]
        private Int32FieldInfo _workflowInstanceId;
        /// <summary>
        ///  workflow_id
        /// </summary>
        [DatabaseField("workflow_id")]
        private Int32FieldInfo _workflowId;
        /// <summary>
        ///  status
        /// </summary>
        [DatabaseField("status")]
        private WorkflowInstanceStatusFieldInfo _status;
        /// <summary>
        ///  person_id
        /// </summary>
        [DatabaseField("person_id")]
        private Int32FieldInfo _personId;
        /// <summary>
        ///  contact_id
        /// </summary>
        [DatabaseField("contact_id")]
        private Int32FieldInfo _contactId;
        /// <summary>
        ///  variables
        /// </summary>
        [DatabaseField("variables")]
        private StringFieldInfo _variables;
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
        ///  current_step
        /// </summary>
        [DatabaseField("current_step")]
        private Int32FieldInfo _currentStep;
        /// <summary>
        ///  wait_until
        /// </summary>
        [DatabaseField("wait_until")]
        private DateTimeFieldInfo _waitUntil;
        /// <summary>
        ///  last_communication_step
        /// </summary>
        [DatabaseField("last_communication_step")]
        private Int32FieldInfo _lastCommunicationStep;
        /// <summary>
        ///  dropout_reason
        /// </summary>
        [DatabaseField("dropout_reason")]
        private StringFieldInfo _dropoutReason;
        /// <summary>
        ///  step_started
        /// </summary>
        [DatabaseField("step_started")]
        private DateTimeFieldInfo _stepStarted;
        /// <summary>
        ///  step_level
        /// </summary>
        [DatabaseField("step_level")]
        private Int32FieldInfo _stepLevel;
        /// <summary>
        /// Name of the table.
        /// </summary>
        public const string DictionaryTableName = "workflow_instance";
        /// <summary>
        /// Int value of the underlying runtime table number
        /// </summary>
        public int DictionaryTableNumber {
            // Goes through Definition, so the first read of the number also triggers the
            // dictionary lookup by table name and fills the cache.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true argument makes every reference to this property a compile error rather than a
        /// warning. The getter repeats the dictionary lookup on each read and stores nothing;
        /// instance code reads Definition instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Cached runtime table description, null until Definition first finds it.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// When a read finds _definition null, the getter takes _defLock, looks the table up by
        /// DictionaryTableName and stores the result. Once the field is non-null, reads return it
        /// with no lock and no lookup. If the dictionary hands back null, the field stays null and
        /// the next read repeats the lookup.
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
        /// Lock used only by Definition. As an instance field initialiser it runs before the
        /// constructor body, so it exists before any property read, and separate descriptor objects
        /// each lock their own.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// WorkflowInstanceTableInfo constructor
        /// </summary>
        internal WorkflowInstanceTableInfo()
            : base(DictionaryTableName)
        {
            // The base constructor has already been given DictionaryTableName. Each descriptor
            // here receives this table as owner, a FieldDataType and a column name that matches
            // the one in its DatabaseField attribute; the two strings are separate literals.
            this._workflowInstanceId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_instance_id");
            this._workflowId = new Int32FieldInfo(this, FieldDataType.Long, "workflow_id");
            // status gets its own WorkflowInstanceStatusFieldInfo wrapper over a Short column
            // rather than a plain integer descriptor, and its property exposes that type to query
            // code.
            this._status = new WorkflowInstanceStatusFieldInfo(this, FieldDataType.Short, "status");
            this._personId = new Int32FieldInfo(this, FieldDataType.Long, "person_id");
            this._contactId = new Int32FieldInfo(this, FieldDataType.Long, "contact_id");
            // variables is declared Text, while dropout_reason further down is NString. Both use
            // StringFieldInfo, so the wrapper type alone does not show which storage type a string
            // column has.
            this._variables = new StringFieldInfo(this, FieldDataType.Text, "variables");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            // updatedCount pairs UInt16FieldInfo with FieldDataType.Short; the same pairing
            // appears in the two other workflow table descriptors.
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            this._currentStep = new Int32FieldInfo(this, FieldDataType.Long, "current_step");
            // wait_until and step_started are ShortDateTime, whereas registered and updated are
            // DateTime; all four share the DateTimeFieldInfo wrapper.
            this._waitUntil = new DateTimeFieldInfo(this, FieldDataType.ShortDateTime, "wait_until");
            this._lastCommunicationStep = new Int32FieldInfo(this, FieldDataType.Long, "last_communication_step");
            this._dropoutReason = new StringFieldInfo(this, FieldDataType.NString, "dropout_reason");
            this._stepStarted = new DateTimeFieldInfo(this, FieldDataType.ShortDateTime, "step_started");
            // step_level is the only Int32FieldInfo in this table declared as FieldDataType.Int;
            // the other eight integer columns use Long.
            this._stepLevel = new Int32FieldInfo(this, FieldDataType.Int, "step_level");
            // All seventeen descriptors go to RegisterFields in a single call after they exist. A
            // descriptor created above but left out of this array would still be returned by its
            // property, yet it would never be passed to RegisterFields.
            this.RegisterFields(new FieldInfo[] {this._workflowInstanceId, this._workflowId, this._status, this._personId, this._contactId, this._variables, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount, this._currentStep, this._waitUntil, this._lastCommunicationStep, this._dropoutReason, this._stepStarted, this._stepLevel});
        }

        /// <summary>
        ///  workflow_instance_id getter
        /// </summary>
        public Int32FieldInfo WorkflowInstanceId {
            // Returns the instance built in the constructor, and repeated reads give the same
            // object. LeftOuterJoin_SShipmentAddr_WorkflowInstanceId uses it as its left side.
            get
            {
                return this._workflowInstanceId;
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
        ///  status getter
        /// </summary>
        public new WorkflowInstanceStatusFieldInfo Status {
            // The new modifier hides an inherited Status member of TableInfo, so code holding this
            // object through a TableInfo reference reaches the base member instead of this
            // descriptor. Registered, RegisteredAssociateId, Updated, UpdatedAssociateId and
            // UpdatedCount below hide base members the same way.
            get
            {
                return this._status;
            }
        }
        /// <summary>
        ///  person_id getter
        /// </summary>
        public Int32FieldInfo PersonId {
            get
            {
                return this._personId;
            }
        }
        /// <summary>
        ///  contact_id getter
        /// </summary>
        public Int32FieldInfo ContactId {
            get
            {
                return this._contactId;
            }
        }
        /// <summary>
        ///  variables getter
        /// </summary>
        public StringFieldInfo Variables {
            get
            {
                return this._variables;
            }
        }
        /// <summary>
        ///  registered getter
        /// </summary>
        public new DateTimeFieldInfo Registered {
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
        ///  current_step getter
        /// </summary>
        public Int32FieldInfo CurrentStep {
            get
            {
                return this._currentStep;
            }
        }
        /// <summary>
        ///  wait_until getter
        /// </summary>
        public DateTimeFieldInfo WaitUntil {
            get
            {
                return this._waitUntil;
            }
        }
        /// <summary>
        ///  last_communication_step getter
        /// </summary>
        public Int32FieldInfo LastCommunicationStep {
            get
            {
                return this._lastCommunicationStep;
            }
        }
        /// <summary>
        ///  dropout_reason getter
        /// </summary>
        public StringFieldInfo DropoutReason {
            get
            {
                return this._dropoutReason;
            }
        }
        /// <summary>
        ///  step_started getter
        /// </summary>
        public DateTimeFieldInfo StepStarted {
            get
            {
                return this._stepStarted;
            }
        }
        /// <summary>
        ///  step_level getter
        /// </summary>
        public Int32FieldInfo StepLevel {
            get
            {
                return this._stepLevel;
            }
        }

        /// <summary>
        /// Each read builds a new inner-join object whose condition equates this table's
        /// workflow_id with WorkflowId of the workflow table descriptor returned by TablesInfo.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> WorkflowId_InnerJoin_Workflow {
            get
            {
                WorkflowTableInfo t = TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(this.WorkflowId.Equal(t.WorkflowId));
            }
        }

        /// <summary>
        /// Same pattern, for person_id against the person table's PersonId.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person {
            get
            {
                PersonTableInfo t = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(t.PersonId));
            }
        }

        /// <summary>
        /// Same pattern, for contact_id against the contact table's ContactId.
        /// </summary>
        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact {
            get
            {
                ContactTableInfo t = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(t.ContactId));
            }
        }

        /// <summary>
        /// This property and the next both target the associate table and compare against its
        /// AssociateId, one from registered_associate_id and one from updated_associate_id.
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
        /// current_step and, in the next property, last_communication_step both join to
        /// workflow_step through its WorkflowStepId. WorkflowStepTableInfo offers the reverse
        /// direction of both as left outer joins.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepTableInfo> CurrentStep_InnerJoin_WorkflowStep {
            get
            {
                WorkflowStepTableInfo t = TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(this.CurrentStep.Equal(t.WorkflowStepId));
            }
        }

        public TargetedInnerJoin<WorkflowStepTableInfo> LastCommunicationStep_InnerJoin_WorkflowStep {
            get
            {
                WorkflowStepTableInfo t = TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(this.LastCommunicationStep.Equal(t.WorkflowStepId));
            }
        }

        /// <summary>
        /// Runs the other way from the joins above. SShipmentAddr carries a workflow_instance_id
        /// column, and this condition equates it with this table's workflow_instance_id, built as a
        /// left outer join rather than an inner one.
        /// </summary>
        public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_WorkflowInstanceId {
            get
            {
                SShipmentAddrTableInfo t = TablesInfo.GetSShipmentAddrTableInfo();
                return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(this.WorkflowInstanceId.Equal(t.WorkflowInstanceId));
            }
        }
    }
}
