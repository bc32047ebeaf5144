/*
 * Describes the s_sent_message table for the SQL layer, with one typed field object per column,
 * built and registered in the constructor and exposed through read-only properties. The dictionary
 * definition is resolved from the current QuadaDor on the first read of Definition and then cached
 * on the instance. Three inner-join properties link shipment_id, message_id and customer_id to the
 * key columns of the shipment, message and person tables taken from TablesInfo.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///  Data object for table 's_sent_message'
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("s_sent_message")]
    [ExcludeFromCodeCoverage]
    public class SSentMessageTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Per-instance lock around the assignment of _definition.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        public const string DictionaryTableName = "s_sent_message";
        /// <summary>
        /// Reads Definition, so the first use triggers the dictionary lookup and needs a current
        /// QuadaDor.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Use instance property  'Definition' or static member DictionaryTableNumber
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Obsolete with the error flag set, so referencing it does not compile.
            get => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }

        ///<inheritDoc />
        public override SoTable Definition {
            get {
                // The lookup runs only while the cache is null, and later reads return the stored
                // definition unchanged.
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        [DatabaseField("id")]
        private readonly Int32FieldInfo _sSentMessageId;
        [DatabaseField("shipment_id")]
        private readonly Int32FieldInfo _shipmentId;
        [DatabaseField("message_id")]
        private readonly Int32FieldInfo _messageId;
        [DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;
        [DatabaseField("email")]
        private readonly StringFieldInfo _email;
        [DatabaseField("when_sent")]
        private readonly DateTimeFieldInfo _whenSent;
        [DatabaseField("when_read")]
        private readonly DateTimeFieldInfo _whenRead;


        /// <summary>
        /// Internal constructor, so only code in this assembly can create instances.
        /// </summary>
        internal SSentMessageTableInfo() : base("s_sent_message")
        {
            _sSentMessageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "id");
            _shipmentId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "shipment_id");
            _messageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "message_id");
            _customerId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Id, "customer_id");
            _email = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "email");
            // when_sent and when_read are declared DateTime, not the UtcDateTime type used for the
            // timestamps in s_picture_folder.
            _whenSent = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "when_sent");
            _whenRead = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "when_read");
            // Registers all seven fields in column order.
            RegisterFields(new FieldInfo[] { _sSentMessageId, _shipmentId, _messageId, _customerId, _email, _whenSent, _whenRead });
        }

        public Int32FieldInfo SSentMessageId => _sSentMessageId;

        public Int32FieldInfo ShipmentId => _shipmentId;

        public Int32FieldInfo MessageId => _messageId;

        public Int32FieldInfo CustomerId => _customerId;

        public StringFieldInfo Email => _email;

        public DateTimeFieldInfo WhenSent => _whenSent;

        public DateTimeFieldInfo WhenRead => _whenRead;

        /// <summary>
        /// SShipmentTableInfo.SShipmentId
        /// </summary>
        public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment
        {
            get 
            {
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetSShipmentTableInfo();
                // Builds a new join on each read. As an inner join, it drops sent messages whose
                // shipment_id has no row in the shipment table.
                return new TargetedInnerJoin<SShipmentTableInfo>(ShipmentId.Equal(valueColumnInfo.SShipmentId));
            }
        }

        /// <summary>
        /// SMessageTableInfo.SMessageId
        /// </summary>
        public TargetedInnerJoin<SMessageTableInfo> MessageId_InnerJoin_SMessage
        {
            get 
            {
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetSMessageTableInfo();
                // Same pattern, matching message_id against the message table's key.
                return new TargetedInnerJoin<SMessageTableInfo>(MessageId.Equal(valueColumnInfo.SMessageId));
            }
        }

        /// <summary>
        /// PersonTableInfo.PersonId
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            get 
            {
                var valueColumnInfo = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                // customer_id is matched against the person table's key, so rows whose customer_id
                // has no person row fall out of the join.
                return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(valueColumnInfo.PersonId));
            }
        }

    }
}
