/*
 * Describes the Intent table to the query layer, with typed field objects for its ten columns, a
 * cached dictionary definition and join helpers. The constructor binds each field to this table
 * and registers the list with the base class, and the properties then hand out those same
 * instances. Two inner joins resolve the registered and updated associate ids against Associate.
 * Five left outer joins go from Intent_Id to the IntentId column of Task, DocTmpl, CounterValue,
 * IntentGroupLink and IntentHeadingLink. Every join property builds a new join object on each
 * read.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("Intent")]
    [ExcludeFromCodeCoverage]
    public class IntentTableInfo : TableInfo
    {
        public const string DictionaryTableName = "Intent";

        /// <summary>
        /// Depends on Definition, so its first read performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[IntentTableInfo.DictionaryTableName]; }
        }

        SoTable _definition;
        object _defLock = new object();
        /// <summary>
        /// Fills _definition from the dictionary of whichever database is current at the first
        /// read. Later reads return the stored entry without a lookup.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[IntentTableInfo.DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// The key column is spelled Intent_Id in both the attribute and the constructor.
        /// </summary>
        [DatabaseField("Intent_Id")]
        private readonly Int32FieldInfo _intentId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        /// <summary>
        /// rank and deleted are UInt16 columns, while name and tooltip are strings.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;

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

        internal IntentTableInfo()
            : base(IntentTableInfo.DictionaryTableName)
        {
            _intentId = new Int32FieldInfo(this, FieldDataType.Dynint, "Intent_Id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            // Unlike in the ImportRelation table info, registered and updated are declared here
            // with FieldDataType.Date, yet they are still wrapped in DateTimeFieldInfo.
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Dynint, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Dynint, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Registers all ten fields with the base class in declaration order.
            RegisterFields(new FieldInfo[]
                {
                    _intentId,
                    _name,
                    _rank,
                    _tooltip,
                    _deleted,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _updatedCount
                });
        }

        #pragma warning disable 1591
        /// <summary>
        /// Each property returns the instance created in the constructor, never a new one.
        /// </summary>
        public Int32FieldInfo IntentId
        {
            get { return _intentId; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public UInt16FieldInfo Rank
        {
            get { return _rank; }
        }

        public StringFieldInfo Tooltip
        {
            get { return _tooltip; }
        }

        public UInt16FieldInfo Deleted
        {
            get { return _deleted; }
        }

        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        #pragma warning restore 1591

        #region Explicit references
        /// <summary>
        /// Inner join on registered_associate_id = Associate.AssociateId, so intents whose
        /// registering associate is absent from Associate drop out of the result.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
            }
        }

        /// <summary>
        /// Same inner-join form, applied to updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
            }
        }

        /// <summary>
        /// Left outer join from Intent_Id to Task.IntentId, so every intent stays in the result. An
        /// intent with no tasks yields one row with null Task columns, and an intent with three
        /// tasks yields three rows.
        /// </summary>
        public TargetedLeftOuterJoin<TaskTableInfo> LeftOuterJoin_Task_IntentId
        {
            get
            {
                TaskTableInfo task = ZenreTix.Data.TablesInfo.GetTaskTableInfo();
                return new TargetedLeftOuterJoin<TaskTableInfo>(this.IntentId.Equal(task.IntentId));
            }
        }

        /// <summary>
        /// Same left outer pattern toward DocTmpl.IntentId.
        /// </summary>
        public TargetedLeftOuterJoin<DocTmplTableInfo> LeftOuterJoin_DocTmpl_IntentId
        {
            get
            {
                DocTmplTableInfo docTmpl = ZenreTix.Data.TablesInfo.GetDocTmplTableInfo();
                return new TargetedLeftOuterJoin<DocTmplTableInfo>(this.IntentId.Equal(docTmpl.IntentId));
            }
        }

        /// <summary>
        /// Same left outer pattern toward CounterValue.IntentId.
        /// </summary>
        public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_IntentId
        {
            get
            {
                CounterValueTableInfo counterValue = ZenreTix.Data.TablesInfo.GetCounterValueTableInfo();
                return new TargetedLeftOuterJoin<CounterValueTableInfo>(this.IntentId.Equal(counterValue.IntentId));
            }
        }

        /// <summary>
        /// IntentGroupLink rows are matched by their IntentId column, so an intent linked to
        /// several groups repeats once per link row.
        /// </summary>
        public TargetedLeftOuterJoin<IntentGroupLinkTableInfo> LeftOuterJoin_IntentGroupLink_IntentId
        {
            get
            {
                IntentGroupLinkTableInfo intentGroupLink = ZenreTix.Data.TablesInfo.GetIntentGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentGroupLinkTableInfo>(this.IntentId.Equal(intentGroupLink.IntentId));
            }
        }

        /// <summary>
        /// Same left outer pattern toward IntentHeadingLink.IntentId, with one result row per
        /// matching link row.
        /// </summary>
        public TargetedLeftOuterJoin<IntentHeadingLinkTableInfo> LeftOuterJoin_IntentHeadingLink_IntentId
        {
            get
            {
                IntentHeadingLinkTableInfo intentHeadingLink = ZenreTix.Data.TablesInfo.GetIntentHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<IntentHeadingLinkTableInfo>(this.IntentId.Equal(intentHeadingLink.IntentId));
            }
        }

        #endregion
    }
}
