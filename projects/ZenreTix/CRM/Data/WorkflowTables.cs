/*
 * Describes four workflow tables as query metadata, one class per table, for the option, option
 * link, trigger and wait-for-action tables. Each class builds one typed field object per column in
 * its constructor and passes all of them to the TableInfo base through RegisterFields. Each class
 * resolves its dictionary definition lazily from QuadaDor.GetCurrent() the first time Definition
 * is read. Join properties ask TablesInfo for the other table's instance and build an equality
 * condition between a column here and a column there. Field objects exist once construction ends,
 * but Definition and DictionaryTableNumber need a current dictionary that contains the table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

//lint:file-ignore-start

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Metadata for the workflow_step_option table: ten columns, each held as a readonly typed
    /// field created once in the constructor. It adds inner joins to the step and associate tables
    /// and a left outer join to the option link table.
    /// </summary>
    [DatabaseTable("workflow_step_option")]
    [ExcludeFromCodeCoverage]
    public class WorkflowStepOptionTableInfo: TableInfo
    {
        //Add field definition
        [DatabaseField("workflow_step_option_id")]
        private readonly Int32FieldInfo _workflowStepOptionId;

        /// <summary>
        /// Foreign key to the step table; WorkflowStepId_InnerJoin_WorkflowStep compares it with
        /// WorkflowStepTableInfo.WorkflowStepId.
        /// </summary>
        [DatabaseField("workflow_step_id")]
        private readonly Int32FieldInfo _workflowStepId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("rank")]
        private readonly Int32FieldInfo _rank;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// Both associate id columns point at the associate table, each through its own join
        /// property, so a query can pick either the registering or the updating associate.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// The column name is spelled "updatedCount" in camel case, unlike the snake_case columns
        /// around it; the attribute and the constructor argument use the same spelling.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Of the four tables here, only this one has a key_id column, and no join property is
        /// built on it.
        /// </summary>
        [DatabaseField("key_id")]
        private readonly Int32FieldInfo _keyId;

        //lint -e{485,960} Symbol 'Definition' is not referenced, but it is public. DictionaryTableNumber causes lazy initialization of Definition. Static initialization is not OK due to possible circular initialization
        private SoTable _definition;
        /// <summary>
        /// The same string is passed to the base constructor and the DatabaseTable attribute, and
        /// it is the key for the dictionary lookup in Definition and RuntimeDefinition.
        /// </summary>
        public const String DictionaryTableName="workflow_step_option";

        /// <summary>
        /// Reading this forces Definition to resolve, so the first call depends on
        /// QuadaDor.GetCurrent() having a dictionary that holds this table.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any reference to this property
        /// fails to compile; unlike Definition, it would repeat the dictionary lookup on every read
        /// and cache nothing.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The first read looks the table up by DictionaryTableName in the dictionary of
        /// QuadaDor.GetCurrent() and stores the result in _definition. Later reads return the
        /// stored SoTable, so this instance keeps the definition from the dictionary that was
        /// current at first use.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    // The lock covers only the lookup and store; because the null test comes
                    // before it, reads after the first return without taking the lock.
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so the lock object exists before
        /// any code can read Definition.
        /// </summary>
        private object _defLock = new Object();

        /// <summary>
        /// Internal, so instances are created only within this assembly. Every field object gets
        /// this table, a storage type and the column name, and all of them must exist before
        /// RegisterFields receives them.
        /// </summary>
        internal WorkflowStepOptionTableInfo() : base("workflow_step_option")
        {
            // Every id column, whether it is a primary or a foreign key, uses FieldDataType.Key;
            // rank uses Integer and the timestamps use Timestamp.
            this._workflowStepOptionId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_option_id");

            this._workflowStepId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_id");

            this._name = new StringFieldInfo( this, FieldDataType.Text, "name");

            this._rank = new Int32FieldInfo( this, FieldDataType.Integer, "rank");

            this._registered = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "registered");

            this._registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "registered_associate_id");

            this._updated = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "updated");

            this._updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "updated_associate_id");

            // The update counter is stored as TinyInteger but exposed through UInt16FieldInfo.
            this._updatedCount = new UInt16FieldInfo( this, FieldDataType.TinyInteger, "updatedCount");

            this._keyId = new Int32FieldInfo( this, FieldDataType.Key, "key_id");

            // The array lists the fields in declaration order. A field created above but left out
            // of this array would still be reachable through its property, but it would not be
            // passed to the base.
            RegisterFields(new FieldInfo[] {this._workflowStepOptionId,this._workflowStepId,this._name,this._rank,this._registered,this._registeredAssociateId,this._updated,this._updatedAssociateId,this._updatedCount,this._keyId});

        }

        /// <summary>
        /// Each property returns the single field instance built in the constructor, so expressions
        /// built from it refer to this table object.
        /// </summary>
        public Int32FieldInfo WorkflowStepOptionId
        {
            get
            {
                return this._workflowStepOptionId;
            }
        }
        public Int32FieldInfo WorkflowStepId
        {
            get
            {
                return this._workflowStepId;
            }
        }
        public StringFieldInfo Name
        {
            get
            {
                return this._name;
            }
        }
        public Int32FieldInfo Rank
        {
            get
            {
                return this._rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }

        public Int32FieldInfo KeyId
        {
            get
            {
                return this._keyId;
            }
        }

        
        
        /// <summary>
        /// Each read fetches the step table from TablesInfo and builds a new inner join on
        /// this.WorkflowStepId equal to step.WorkflowStepId. An option row whose step id has no
        /// match drops out of the result.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepTableInfo> WorkflowStepId_InnerJoin_WorkflowStep
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(WorkflowStepId.Equal(joinTable.WorkflowStepId));
            }
        }
        
        /// <summary>
        /// Matches registered_associate_id with the associate table's AssociateId; for example, a
        /// value of 7 pairs the row with the associate row whose AssociateId is 7.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        /// <summary>
        /// Same shape as the registered join but compares updated_associate_id, so the two
        /// properties differ only in the column used.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

        
        /// <summary>
        /// The left outer join keeps every option row even when it has no link rows, and link
        /// columns then come back empty. An option that matches three link rows appears three
        /// times.
        /// </summary>
        public TargetedLeftOuterJoin<WorkflowStepOptionLinkTableInfo> LeftOuterJoin_WorkflowStepOptionLink_WorkflowStepOptionId
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowStepOptionLinkTableInfo();
                return new TargetedLeftOuterJoin<WorkflowStepOptionLinkTableInfo>(WorkflowStepOptionId.Equal(joinTable.WorkflowStepOptionId));
            }
        }
    }
    /// <summary>
    /// Metadata for workflow_step_option_link: nine columns that pair an option id with a step id
    /// and a rank, plus audit columns. There is no key_id column here.
    /// </summary>
    [DatabaseTable("workflow_step_option_link")]
    [ExcludeFromCodeCoverage]
    public class WorkflowStepOptionLinkTableInfo: TableInfo
    {
        //Add field definition
        [DatabaseField("workflow_step_option_link_id")]
        private readonly Int32FieldInfo _workflowStepOptionLinkId;

        [DatabaseField("workflow_step_option_id")]
        private readonly Int32FieldInfo _workflowStepOptionId;

        [DatabaseField("workflow_step_id")]
        private readonly Int32FieldInfo _workflowStepId;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// This column is spelled "Rank" with a capital letter, while the option and wait tables
        /// use "rank"; the attribute, constructor argument and DatabaseField agree on it.
        /// </summary>
        [DatabaseField("Rank")]
        private readonly Int32FieldInfo _rank;

        //lint -e{485,960} Symbol 'Definition' is not referenced, but it is public. DictionaryTableNumber causes lazy initialization of Definition. Static initialization is not OK due to possible circular initialization
        private SoTable _definition;
        public const String DictionaryTableName="workflow_step_option_link";

        /// <summary>
        /// Reading this resolves Definition first, so it needs a current dictionary that holds
        /// workflow_step_option_link.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// Compile-time error on any use, as in the option table; the lookup inside it is not
        /// cached.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Same lazy pattern as the option table: the first read stores the lookup result in this
        /// instance and later reads return it without locking.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Created by its field initializer before the constructor runs, so Definition can lock on
        /// it at any time after construction.
        /// </summary>
        private object _defLock = new Object();

        /// <summary>
        /// Builds the nine field objects before registering them; the column strings here must
        /// match the DatabaseField attributes above.
        /// </summary>
        internal WorkflowStepOptionLinkTableInfo() : base("workflow_step_option_link")
        {
            this._workflowStepOptionLinkId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_option_link_id");

            this._workflowStepOptionId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_option_id");

            this._workflowStepId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_id");

            this._registered = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "registered");

            this._registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "registered_associate_id");

            this._updated = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "updated");

            this._updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "updated_associate_id");

            this._updatedCount = new UInt16FieldInfo( this, FieldDataType.TinyInteger, "updatedCount");

            this._rank = new Int32FieldInfo( this, FieldDataType.Integer, "Rank");

            // Rank is registered last here, while the option table registers it right after name;
            // the base receives each table's own order.
            RegisterFields(new FieldInfo[] {this._workflowStepOptionLinkId,this._workflowStepOptionId,this._workflowStepId,this._registered,this._registeredAssociateId,this._updated,this._updatedAssociateId,this._updatedCount,this._rank});

        }

        public Int32FieldInfo WorkflowStepOptionLinkId
        {
            get
            {
                return this._workflowStepOptionLinkId;
            }
        }
        public Int32FieldInfo WorkflowStepOptionId
        {
            get
            {
                return this._workflowStepOptionId;
            }
        }
        public Int32FieldInfo WorkflowStepId
        {
            get
            {
                return this._workflowStepId;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }
        public Int32FieldInfo Rank
        {
            get
            {
                return this._rank;
            }
        }

        
        
        /// <summary>
        /// Inner join from a link row back to its option on WorkflowStepOptionId. Unlike the left
        /// outer join on the option side, it drops link rows whose option id matches nothing.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepOptionTableInfo> WorkflowStepOptionId_InnerJoin_WorkflowStepOption
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowStepOptionTableInfo();
                return new TargetedInnerJoin<WorkflowStepOptionTableInfo>(WorkflowStepOptionId.Equal(joinTable.WorkflowStepOptionId));
            }
        }
        
        /// <summary>
        /// Joins the link's own workflow_step_id to the step table, separate from any step reached
        /// through the option.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepTableInfo> WorkflowStepId_InnerJoin_WorkflowStep
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(WorkflowStepId.Equal(joinTable.WorkflowStepId));
            }
        }
        
        /// <summary>
        /// Compares registered_associate_id with AssociateTableInfo.AssociateId, building a new
        /// join object on each read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        /// <summary>
        /// Same as the registered join but on updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

    
    }
    /// <summary>
    /// Metadata for workflow_trigger: eight columns that attach a trigger type to a workflow
    /// through workflow_id, with inner joins to the workflow and associate tables.
    /// </summary>
    [DatabaseTable("workflow_trigger")]
    [ExcludeFromCodeCoverage]
    public class WorkflowTriggerTableInfo: TableInfo
    {
        //Add field definition
        [DatabaseField("workflow_trigger_id")]
        private readonly Int32FieldInfo _workflowTriggerId;

        [DatabaseField("workflow_id")]
        private readonly Int32FieldInfo _workflowId;

        /// <summary>
        /// The trigger_type column uses WorkflowTriggerTypeFieldInfo instead of a plain integer
        /// field, so its values are read through that type.
        /// </summary>
        [DatabaseField("trigger_type")]
        private readonly WorkflowTriggerTypeFieldInfo _triggerType;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        //lint -e{485,960} Symbol 'Definition' is not referenced, but it is public. DictionaryTableNumber causes lazy initialization of Definition. Static initialization is not OK due to possible circular initialization
        private SoTable _definition;
        /// <summary>
        /// Lookup key for Definition and the name given to the base constructor.
        /// </summary>
        public const String DictionaryTableName="workflow_trigger";

        /// <summary>
        /// Resolves Definition on first use and returns its TableNumber, so it fails the same way
        /// Definition does if the dictionary has no such table.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The first read fetches and stores the dictionary entry for workflow_trigger, and later
        /// reads return the stored entry.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new Object();

        /// <summary>
        /// Creates the eight field objects, giving trigger_type TinyInteger storage, and then
        /// registers them all at once.
        /// </summary>
        internal WorkflowTriggerTableInfo() : base("workflow_trigger")
        {
            this._workflowTriggerId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_trigger_id");

            this._workflowId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_id");

            this._triggerType = new WorkflowTriggerTypeFieldInfo( this, FieldDataType.TinyInteger, "trigger_type");

            this._registered = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "registered");

            this._registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "registered_associate_id");

            this._updated = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "updated");

            this._updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "updated_associate_id");

            this._updatedCount = new UInt16FieldInfo( this, FieldDataType.TinyInteger, "updatedCount");

            // The registration order follows the declaration order, with trigger type third.
            RegisterFields(new FieldInfo[] {this._workflowTriggerId,this._workflowId,this._triggerType,this._registered,this._registeredAssociateId,this._updated,this._updatedAssociateId,this._updatedCount});

        }

        public Int32FieldInfo WorkflowTriggerId
        {
            get
            {
                return this._workflowTriggerId;
            }
        }
        public Int32FieldInfo WorkflowId
        {
            get
            {
                return this._workflowId;
            }
        }
        public WorkflowTriggerTypeFieldInfo TriggerType
        {
            get
            {
                return this._triggerType;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }

        
        
        /// <summary>
        /// Builds an inner join on this.WorkflowId equal to WorkflowTableInfo.WorkflowId, so
        /// triggers without a matching workflow drop out.
        /// </summary>
        public TargetedInnerJoin<WorkflowTableInfo> WorkflowId_InnerJoin_Workflow
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(WorkflowId.Equal(joinTable.WorkflowId));
            }
        }
        
        /// <summary>
        /// Joins the registering associate by comparing registered_associate_id with AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        /// <summary>
        /// Joins the updating associate through updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

    
    }
    /// <summary>
    /// Metadata for workflow_wait_for_action: nine columns that hold an action type and a rank for
    /// each workflow step, joined to the step and associate tables.
    /// </summary>
    [DatabaseTable("workflow_wait_for_action")]
    [ExcludeFromCodeCoverage]
    public class WorkflowWaitForActionTableInfo: TableInfo
    {
        //Add field definition
        [DatabaseField("workflow_wait_for_action_id")]
        private readonly Int32FieldInfo _workflowWaitForActionId;

        [DatabaseField("workflow_step_id")]
        private readonly Int32FieldInfo _workflowStepId;

        /// <summary>
        /// The column is spelled "ActionType" in Pascal case, unlike the snake_case columns around
        /// it, and it is read through WorkflowWaitForActionTypeFieldInfo.
        /// </summary>
        [DatabaseField("ActionType")]
        private readonly WorkflowWaitForActionTypeFieldInfo _actionType;

        [DatabaseField("rank")]
        private readonly Int32FieldInfo _rank;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        //lint -e{485,960} Symbol 'Definition' is not referenced, but it is public. DictionaryTableNumber causes lazy initialization of Definition. Static initialization is not OK due to possible circular initialization
        private SoTable _definition;
        /// <summary>
        /// Used as the dictionary key by Definition and matches the base constructor argument.
        /// </summary>
        public const String DictionaryTableName="workflow_wait_for_action";

        /// <summary>
        /// Triggers the lazy Definition lookup and returns the number of the resolved table.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Cached per instance after the first lookup in QuadaDor.GetCurrent().Dictionary; the lock
        /// is taken only while the cache is empty.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new Object();

        /// <summary>
        /// Builds the field objects in the same order as the declarations and registers them
        /// afterwards.
        /// </summary>
        internal WorkflowWaitForActionTableInfo() : base("workflow_wait_for_action")
        {
            this._workflowWaitForActionId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_wait_for_action_id");

            this._workflowStepId = new Int32FieldInfo( this, FieldDataType.Key, "workflow_step_id");

            // The action type gets TinyInteger storage, like the update counter and the trigger
            // type.
            this._actionType = new WorkflowWaitForActionTypeFieldInfo( this, FieldDataType.TinyInteger, "ActionType");

            this._rank = new Int32FieldInfo( this, FieldDataType.Integer, "rank");

            this._registered = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "registered");

            this._registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "registered_associate_id");

            this._updated = new DateTimeFieldInfo( this, FieldDataType.Timestamp, "updated");

            this._updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Key, "updated_associate_id");

            this._updatedCount = new UInt16FieldInfo( this, FieldDataType.TinyInteger, "updatedCount");

            // The array holds all nine fields, with the action type and rank before the audit
            // columns.
            RegisterFields(new FieldInfo[] {this._workflowWaitForActionId,this._workflowStepId,this._actionType,this._rank,this._registered,this._registeredAssociateId,this._updated,this._updatedAssociateId,this._updatedCount});

        }

        public Int32FieldInfo WorkflowWaitForActionId
        {
            get
            {
                return this._workflowWaitForActionId;
            }
        }
        public Int32FieldInfo WorkflowStepId
        {
            get
            {
                return this._workflowStepId;
            }
        }
        public WorkflowWaitForActionTypeFieldInfo ActionType
        {
            get
            {
                return this._actionType;
            }
        }
        public Int32FieldInfo Rank
        {
            get
            {
                return this._rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }

        
        
        /// <summary>
        /// Inner join on workflow_step_id, so a wait entry with no matching step is excluded.
        /// </summary>
        public TargetedInnerJoin<WorkflowStepTableInfo> WorkflowStepId_InnerJoin_WorkflowStep
        {
            get
            {
                var joinTable =  TablesInfo.GetWorkflowStepTableInfo();
                return new TargetedInnerJoin<WorkflowStepTableInfo>(WorkflowStepId.Equal(joinTable.WorkflowStepId));
            }
        }
        
        /// <summary>
        /// Compares registered_associate_id with the associate table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        /// <summary>
        /// Compares updated_associate_id with the associate table's AssociateId and returns a new
        /// join on each read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable =  TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

    
    }
}
