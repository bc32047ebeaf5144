/*
 * Describes the ErpConnection table to the query layer: fourteen typed column descriptors, a
 * lazily fetched dictionary definition, three inner joins and five left outer joins. The
 * constructor creates each descriptor bound to this instance and registers all fourteen with the
 * TableInfo base, after which the properties return those same objects. The inner joins run
 * outward from this table's ErpConnectorId and audit associate columns to the ErpConnector and
 * associate tables. The left outer joins run the other way, matching this table's erpconnection_id
 * to an ErpConnectionId column on five other tables. Definition resolves the table by name from
 * the current dictionary and caches it.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [ExcludeFromCodeCoverage]
    [DatabaseTable("ErpConnection")]
    public class ErpConnectionTableInfo : TableInfo
    {
        /// <summary>
        /// The DatabaseField attribute and the constructor both carry this column name, so both
        /// must change together.
        /// </summary>
        [DatabaseField("erpconnection_id")]
        readonly Int32FieldInfo _erpConnectionId;
        [DatabaseField("ErpConnectorId")]
        readonly Int32FieldInfo _erpConnectorId;
        [DatabaseField("DisplayName")]
        readonly StringFieldInfo _displayName;
        [DatabaseField("DisplayDescription")]
        readonly StringFieldInfo _displayDescription;
        [DatabaseField("Active")]
        readonly UInt16FieldInfo _active;
        [DatabaseField("ConnectionId")]
        readonly StringFieldInfo _connectionId;
        [DatabaseField("MostRecentTimestamp")]
        readonly StringFieldInfo _mostRecentTimestamp;
        [DatabaseField("AllAccess")]
        readonly UInt16FieldInfo _allAccess;
        [DatabaseField("Deleted")]
        readonly UInt16FieldInfo _deleted;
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

        public const string DictionaryTableName = "ErpConnection";

        /// <summary>
        /// Reads through Definition, so the first access can trigger the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// With the error flag set, code that references this member does not compile.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // The dictionary is consulted only while the cached value is null; afterwards the
                // stored table is returned without locking.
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
        /// Per-instance lock, so lookups on different instances are not serialized against each
        /// other.
        /// </summary>
        private readonly object _defLock = new object();

        /// <summary>
        /// Internal, so instances can be created only inside this assembly.
        /// </summary>
        internal ErpConnectionTableInfo() : base(DictionaryTableName)
        {
            _erpConnectionId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "erpconnection_id");
            _erpConnectorId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "ErpConnectorId");
            _displayName = new StringFieldInfo(this, FieldDataType.String, "DisplayName");
            _displayDescription = new StringFieldInfo(this, FieldDataType.String, "DisplayDescription");
            _active = new UInt16FieldInfo(this, FieldDataType.Boolean, "Active");
            _connectionId = new StringFieldInfo(this, FieldDataType.String, "ConnectionId");
            _mostRecentTimestamp = new StringFieldInfo(this, FieldDataType.String, "MostRecentTimestamp");
            _allAccess = new UInt16FieldInfo(this, FieldDataType.Boolean, "AllAccess");
            _deleted = new UInt16FieldInfo(this, FieldDataType.Boolean, "Deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.ServerLogged, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.ServerLogged, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // Registers all fourteen descriptors in declaration order; one built but left out of
            // this array is never passed to the base class.
            RegisterFields(new FieldInfo[] { _erpConnectionId, _erpConnectorId, _displayName, _displayDescription, _active, _connectionId, _mostRecentTimestamp, _allAccess, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, });
        }

        public Int32FieldInfo ErpConnectionId => _erpConnectionId;

        public Int32FieldInfo ErpConnectorId => _erpConnectorId;

        public StringFieldInfo DisplayName => _displayName;

        public StringFieldInfo DisplayDescription => _displayDescription;

        public UInt16FieldInfo Active => _active;

        public StringFieldInfo ConnectionId => _connectionId;

        public StringFieldInfo MostRecentTimestamp => _mostRecentTimestamp;

        public UInt16FieldInfo AllAccess => _allAccess;

        public UInt16FieldInfo Deleted => _deleted;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;


        /// <summary>
        /// Each read asks TablesInfo for the connector table descriptor and returns a new join on
        /// this table's ErpConnectorId equal to that table's ErpConnectorId.
        /// </summary>
        public TargetedInnerJoin<ErpConnectorTableInfo> ErpConnectorId_InnerJoin_ErpConnector
        {
            get
            {
                ErpConnectorTableInfo table = TablesInfo.GetErpConnectorTableInfo();

                return new TargetedInnerJoin<ErpConnectorTableInfo>(ErpConnectorId.Equal(table.ErpConnectorId));
            }
        }

        /// <summary>
        /// Matches registered_associate_id to the associate key; the next property uses the same
        /// target table but the updated_associate_id column.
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
        /// Builds a fresh join object on every read, like the other join properties here.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();

                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }

        /// <summary>
        /// Under standard left outer join semantics the join does not require a matching
        /// QuoteConnection row; the condition pairs this table's erpconnection_id with
        /// QuoteConnection's ErpConnectionId.
        /// </summary>
        public TargetedLeftOuterJoin<QuoteConnectionTableInfo> LeftOuterJoin_QuoteConnection_ErpConnectionId
        {
            get
            {
                QuoteConnectionTableInfo table = TablesInfo.GetQuoteConnectionTableInfo();

                return new TargetedLeftOuterJoin<QuoteConnectionTableInfo>(ErpConnectionId.Equal(table.ErpConnectionId));
            }
        }

        /// <summary>
        /// Same pattern as the QuoteConnection join, keyed on ErpConnectionActorType's
        /// ErpConnectionId.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo> LeftOuterJoin_ErpConnectionActorType_ErpConnectionId
        {
            get
            {
                ErpConnectionActorTypeTableInfo table = TablesInfo.GetErpConnectionActorTypeTableInfo();

                return new TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo>(ErpConnectionId.Equal(table.ErpConnectionId));
            }
        }

        /// <summary>
        /// Built the same way, with ErpConnectionAccess as the target and its ErpConnectionId as
        /// the matched column.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectionAccessTableInfo> LeftOuterJoin_ErpConnectionAccess_ErpConnectionId
        {
            get
            {
                ErpConnectionAccessTableInfo table = TablesInfo.GetErpConnectionAccessTableInfo();

                return new TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>(ErpConnectionId.Equal(table.ErpConnectionId));
            }
        }

        /// <summary>
        /// Here the target is ConnectionConfigField, matched through its ErpConnectionId column to
        /// this table's key.
        /// </summary>
        public TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo> LeftOuterJoin_ConnectionConfigField_ErpConnectionId
        {
            get
            {
                ConnectionConfigFieldTableInfo table = TablesInfo.GetConnectionConfigFieldTableInfo();

                return new TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>(ErpConnectionId.Equal(table.ErpConnectionId));
            }
        }

        /// <summary>
        /// The last of the five left outer joins, pairing this table's erpconnection_id with
        /// ErpExternalKey's ErpConnectionId.
        /// </summary>
        public TargetedLeftOuterJoin<ErpExternalKeyTableInfo> LeftOuterJoin_ErpExternalKey_ErpConnectionId
        {
            get
            {
                ErpExternalKeyTableInfo table = TablesInfo.GetErpExternalKeyTableInfo();

                return new TargetedLeftOuterJoin<ErpExternalKeyTableInfo>(ErpConnectionId.Equal(table.ErpConnectionId));
            }
        }
    }
}
