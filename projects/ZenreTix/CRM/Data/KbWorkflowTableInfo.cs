/*
 * Describes the kb_workflow table to the data layer; its rows point at other kb_workflow rows
 * through the next and previous columns. Four column descriptors are built and registered in the
 * constructor and exposed through read-only properties, and the dictionary definition is resolved
 * on first use and cached. The join properties run in two directions. Two inner joins start from
 * next or previous and match a kb_workflow id. Three left outer joins start from this table's id
 * and match it against referencing columns in the KbEntry, KbWorkflowAccess and RoleWorkflow
 * descriptors.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("kb_workflow")]
    [ExcludeFromCodeCoverage]
    public class KbWorkflowTableInfo : TableInfo
    {
        [DatabaseField("id")]
        readonly Int32FieldInfo _kbWorkflowId;
        [DatabaseField("next")]
        readonly Int32FieldInfo _next;
        [DatabaseField("previous")]
        readonly Int32FieldInfo _previous;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        SoTable _definition;
        public const string DictionaryTableName = "kb_workflow";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Compiling any reference to this property is an error, because the Obsolete attribute's
        /// error flag is true.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Looks up the definition in the current database's dictionary on first read, then returns
        /// the cached object. The first read therefore needs QuadaDor.GetCurrent() to have a
        /// database to return.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return _definition;
            }
        }

        /// <summary>
        /// Instance field initializers run before the constructor body, so this lock object already
        /// exists by the time Definition can be read.
        /// </summary>
        object _defLock = new object();
        internal KbWorkflowTableInfo() : base("kb_workflow")
        {
            _kbWorkflowId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _next = new Int32FieldInfo(this, FieldDataType.Int32, "next");
            _previous = new Int32FieldInfo(this, FieldDataType.Int32, "previous");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // All four descriptors are listed here. Adding a column takes a field with its
            // attribute, a construction line above and an entry in this array.
            RegisterFields(new FieldInfo[] { _kbWorkflowId, _next, _previous, _name });
        }

        public Int32FieldInfo KbWorkflowId => _kbWorkflowId;

        public Int32FieldInfo Next => _next;

        public Int32FieldInfo Previous => _previous;

        public StringFieldInfo Name => _name;

        public TargetedInnerJoin<KbWorkflowTableInfo> Next_InnerJoin_KbWorkflow
        {
            get
            {
                KbWorkflowTableInfo table = TablesInfo.GetKbWorkflowTableInfo();
                // The target type is this same table type, so this is a self-join. A row with next
                // = 7 matches the row whose id is 7.
                return new TargetedInnerJoin<KbWorkflowTableInfo>(Next.Equal(table.KbWorkflowId));
            }
        }

        public TargetedInnerJoin<KbWorkflowTableInfo> Previous_InnerJoin_KbWorkflow
        {
            get
            {
                KbWorkflowTableInfo table = TablesInfo.GetKbWorkflowTableInfo();
                // Mirrors the next join for the previous column. A row with previous = 3 matches
                // the row whose id is 3.
                return new TargetedInnerJoin<KbWorkflowTableInfo>(Previous.Equal(table.KbWorkflowId));
            }
        }

        public TargetedLeftOuterJoin<KbEntryTableInfo> LeftOuterJoin_KbEntry_WorkflowPhase
        {
            get
            {
                KbEntryTableInfo table = TablesInfo.GetKbEntryTableInfo();
                // Unlike the inner joins above, the condition starts from this table's id and
                // compares it with kb_entry's WorkflowPhase column. Here the other table holds the
                // reference.
                return new TargetedLeftOuterJoin<KbEntryTableInfo>(KbWorkflowId.Equal(table.WorkflowPhase));
            }
        }

        public TargetedLeftOuterJoin<KbWorkflowAccessTableInfo> LeftOuterJoin_KbWorkflowAccess_KbWorkflow
        {
            get
            {
                KbWorkflowAccessTableInfo table = TablesInfo.GetKbWorkflowAccessTableInfo();
                // kb_workflow_access rows refer back through their kb_workflow column, the same
                // column KbWorkflowAccessTableInfo uses for its inner join to this table.
                return new TargetedLeftOuterJoin<KbWorkflowAccessTableInfo>(KbWorkflowId.Equal(table.KbWorkflow));
            }
        }

        public TargetedLeftOuterJoin<RoleWorkflowTableInfo> LeftOuterJoin_RoleWorkflow_WorkflowId
        {
            get
            {
                RoleWorkflowTableInfo table = TablesInfo.GetRoleWorkflowTableInfo();
                // The RoleWorkflow descriptor's WorkflowId is the referencing column, matched
                // against this table's id.
                return new TargetedLeftOuterJoin<RoleWorkflowTableInfo>(KbWorkflowId.Equal(table.WorkflowId));
            }
        }
    }
}
