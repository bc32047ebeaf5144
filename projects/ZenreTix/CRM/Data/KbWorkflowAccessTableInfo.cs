/*
 * Describes the kb_workflow_access table to the data layer so queries can name its columns and
 * join it to other tables. The constructor builds one typed descriptor per column and registers
 * them with the TableInfo base, and read-only properties hand out those same descriptors. The
 * table's dictionary definition is looked up through QuadaDor.GetCurrent() only when first needed
 * and is then cached. Each join property pairs a referencing column here with the key column of a
 * descriptor obtained from TablesInfo.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("kb_workflow_access")]
    [ExcludeFromCodeCoverage]
    public class KbWorkflowAccessTableInfo : TableInfo
    {
        [DatabaseField("id")]
        readonly Int32FieldInfo _kbWorkflowAccessId;
        [DatabaseField("kb_workflow")]
        readonly Int32FieldInfo _kbWorkflow;
        [DatabaseField("user_id")]
        readonly Int32FieldInfo _userId;
        [DatabaseField("kb_access")]
        readonly UInt16FieldInfo _kbAccess;
        SoTable _definition;
        public const string DictionaryTableName = "kb_workflow_access";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any reference to this static
        /// property fails to compile.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// The first read looks up the definition in the current database's dictionary by
        /// DictionaryTableName and stores it, and later reads return the stored object.
        /// DictionaryTableNumber reads through this property, so it also needs a current database
        /// the first time it is used.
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

        object _defLock = new object();
        /// <summary>
        /// Internal, so only this assembly can create the descriptor. Each field gets this table as
        /// its owner and the same column name its DatabaseField attribute carries, and
        /// RegisterFields then receives all four.
        /// </summary>
        internal KbWorkflowAccessTableInfo() : base("kb_workflow_access")
        {
            _kbWorkflowAccessId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _kbWorkflow = new Int32FieldInfo(this, FieldDataType.Int32, "kb_workflow");
            _userId = new Int32FieldInfo(this, FieldDataType.Int32, "user_id");
            _kbAccess = new UInt16FieldInfo(this, FieldDataType.UInt16, "kb_access");
            RegisterFields(new FieldInfo[] { _kbWorkflowAccessId, _kbWorkflow, _userId, _kbAccess });
        }

        public Int32FieldInfo KbWorkflowAccessId => _kbWorkflowAccessId;

        public Int32FieldInfo KbWorkflow => _kbWorkflow;

        public Int32FieldInfo UserId => _userId;

        public UInt16FieldInfo KbAccess => _kbAccess;

        public TargetedInnerJoin<KbWorkflowTableInfo> KbWorkflow_InnerJoin_KbWorkflow
        {
            get
            {
                KbWorkflowTableInfo table = TablesInfo.GetKbWorkflowTableInfo();
                // Each read asks TablesInfo for the kb_workflow descriptor and builds a new join
                // whose condition is this table's kb_workflow column equal to that table's id.
                return new TargetedInnerJoin<KbWorkflowTableInfo>(KbWorkflow.Equal(table.KbWorkflowId));
            }
        }

        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                EjuserTableInfo table = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(table.EjuserId));
            }
        }
    }
}
