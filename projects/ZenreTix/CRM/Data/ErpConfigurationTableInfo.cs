/*
 * Describes the ErpConfiguration table to the query layer with nine typed column descriptors, a
 * lazily fetched dictionary definition and two inner joins to the associate table. The constructor
 * creates every descriptor against this instance, then registers all nine with the TableInfo base;
 * the properties return those same objects. The two joins differ only in which audit column,
 * registered_associate_id or updated_associate_id, is matched to the associate key. Definition
 * resolves the table by name from the current dictionary and keeps the result for later reads.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [ExcludeFromCodeCoverage]
    [DatabaseTable("ErpConfiguration")]
    public class ErpConfigurationTableInfo : TableInfo
    {
        /// <summary>
        /// Each column name in a DatabaseField attribute is repeated as a string in the
        /// constructor, so renaming a column means changing both places.
        /// </summary>
        [DatabaseField("erpconfiguration_id")]
        readonly Int32FieldInfo _erpConfigurationId;
        [DatabaseField("ConnectionRank")]
        readonly StringFieldInfo _connectionRank;
        [DatabaseField("SyncInterval")]
        readonly Int32FieldInfo _syncInterval;
        [DatabaseField("SyncRunning")]
        readonly UInt16FieldInfo _syncRunning;
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;

        public const string DictionaryTableName = "ErpConfiguration";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The error flag on this attribute turns any use into a compile error, leaving the
        /// instance Definition as the way to reach the table.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // The null check keeps the dictionary lookup to the first reads;
                // DictionaryTableNumber goes through this property, so reading it can trigger that
                // lookup.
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
        /// The lock object belongs to each instance, so lookups are serialized only among threads
        /// reading the same instance.
        /// </summary>
        private readonly object _defLock = new object();

        /// <summary>
        /// Internal, so only code in the same assembly can create an instance.
        /// </summary>
        internal ErpConfigurationTableInfo() : base(DictionaryTableName)
        {
            _erpConfigurationId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "erpconfiguration_id");
            _connectionRank = new StringFieldInfo(this, FieldDataType.String, "ConnectionRank");
            _syncInterval = new Int32FieldInfo(this, FieldDataType.Integer, "SyncInterval");
            _syncRunning = new UInt16FieldInfo(this, FieldDataType.Boolean, "SyncRunning");
            _registered = new DateTimeFieldInfo(this, FieldDataType.ServerLogged, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.ServerLogged, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The array lists the nine descriptors in the order they are declared and built above.
            RegisterFields(new FieldInfo[] { _erpConfigurationId, _connectionRank, _syncInterval, _syncRunning, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, });
        }

        public Int32FieldInfo ErpConfigurationId => _erpConfigurationId;

        public StringFieldInfo ConnectionRank => _connectionRank;

        public Int32FieldInfo SyncInterval => _syncInterval;

        public UInt16FieldInfo SyncRunning => _syncRunning;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;


        /// <summary>
        /// Each read fetches the associate table descriptor and builds a new join on
        /// registered_associate_id equal to its AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();

                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        /// <summary>
        /// Same target table as the join above, but keyed on updated_associate_id, so it reaches
        /// the associate recorded for the last update.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();

                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
