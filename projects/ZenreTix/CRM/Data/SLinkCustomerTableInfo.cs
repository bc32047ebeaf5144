using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// <para>
    ///     For internal lookup of tableinfo class by dictionary table number.
    /// </para>
    /// </summary>
    [DatabaseTable("s_link_customer")]
    [ExcludeFromCodeCoverage]
    public class SLinkCustomerTableInfo : TableInfo
    {
        /// <summary>
        /// Builds the column handles for the s_link_customer table. It is internal, so instances
        /// come from within this assembly; the join helpers obtain other tables through TablesInfo.
        /// </summary>
        internal SLinkCustomerTableInfo()
            : base("s_link_customer")
        {
            // Each handle is bound to this instance and its database column name. The key column
            // is named "id", so SQL built from SLinkCustomerId refers to s_link_customer.id.
            _sLinkCustomerId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            _customerId = new Int32FieldInfo(this, FieldDataType.Integer, "customer_id");
            _linkId = new Int32FieldInfo(this, FieldDataType.Integer, "link_id");
            _shipmentId = new Int32FieldInfo(this, FieldDataType.Integer, "shipment_id");
            // Declared as DateAndTime. The documented default of 1 January 1601 is the value to
            // filter against for an unset click time.
            _pressed = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "pressed");
            // Uses a dedicated field type, so comparisons and parameters take ShipmentLinkType
            // values instead of raw integers. IdxLinkType depends on this.
            _linkType = new ShipmentLinkTypeFieldInfo(this, FieldDataType.Enumerator, "link_type");
            // Page is declared as Number, not Integer, although it is read through an Int32
            // handle.
            _page = new Int32FieldInfo(this, FieldDataType.Number, "page");
            _httpUserAgent = new StringFieldInfo(this, FieldDataType.String, "http_user_agent");

            // Every handle must be passed here, because only registered fields are known to the
            // base table. A handle created above but left out of this call would not be
            // registered.
            RegisterFields(_sLinkCustomerId, _customerId, _linkId, _shipmentId, _pressed, _linkType, _page, 
                           _httpUserAgent);
        }

        /// <summary>
        /// <para>
        /// Dictionary table number for this table
        /// </para>
        /// </summary>
        public const string DictionaryTableName = "s_link_customer";        /// <summary>
                                                                             /// Runtime definition of the table
                                                                             /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// <para>
        /// SSqlDomTable structure containing virtual table definition for this table at
        /// the time that QuadaDor.DefaultUsedInstance() or QuadaDor.GetCurrent() was first called.
        /// </para>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <summary>
        /// Each instance has its own lock object and cache, so each instance looks up its own
        /// definition.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition = null;
        /// <summary>
        /// Runtime definition of the table
        /// </summary>
        public override SoTable Definition
        {
            // Resolves the dictionary entry for "s_link_customer" on first use. Later calls reuse
            // it, even if QuadaDor.GetCurrent() would return a different database by then.
            get
            {
                // The null check runs outside the lock. Two threads can both enter and each assign
                // the same lookup result; the last one written is kept.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // The lookup is by table name, not number. DictionaryTableNumber is
                        // therefore read from the definition found here.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                // Returns whatever the dictionary lookup gave. Nothing here checks for a missing
                // entry.
                return _definition;
            }
        }


        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sLinkCustomerId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo SLinkCustomerId { get { return _sLinkCustomerId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo CustomerId { get { return _customerId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("link_id")]
        private readonly Int32FieldInfo _linkId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo LinkId { get { return _linkId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("shipment_id")]
        private readonly Int32FieldInfo _shipmentId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo ShipmentId { get { return _shipmentId; } }

        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        [DatabaseField("pressed")]
        private readonly DateTimeFieldInfo _pressed;
        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        public DateTimeFieldInfo Pressed { get { return _pressed; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("link_type")]
        private readonly ShipmentLinkTypeFieldInfo _linkType;
        ///<summary>
        /// Column.
        ///</summary>
        public ShipmentLinkTypeFieldInfo LinkType { get { return _linkType; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("page")]
        private readonly Int32FieldInfo _page;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo Page { get { return _page; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("http_user_agent")]
        private readonly StringFieldInfo _httpUserAgent;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo HttpUserAgent { get { return _httpUserAgent; } }


        /// <summary>
        /// <para>Inner join FROM s_link_customer.customer_id WITH person.person_id</para>
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            // Each read creates a new join object; nothing is cached. The join matches customer_id
            // to the person table's key, so clicks with no matching person row drop out of the
            // result.
            get
            {
                // Resolved through TablesInfo, so the join uses the shared person table handle
                // rather than a new instance.
                PersonTableInfo table = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.CustomerId.Equal(table.PersonId));
            }
        }

        /// <summary>
        /// <para>Inner join FROM s_link_customer.link_id WITH s_link.s_link_id</para>
        /// </summary>
        public TargetedInnerJoin<SLinkTableInfo> LinkId_InnerJoin_SLink
        {
            get
            {
                // Clicks whose link_id has no s_link row are excluded by this inner join.
                SLinkTableInfo table = TablesInfo.GetSLinkTableInfo();
                return new TargetedInnerJoin<SLinkTableInfo>(this.LinkId.Equal(table.SLinkId));
            }
        }

        /// <summary>
        /// <para>Inner join FROM s_link_customer.shipment_id WITH s_shipment.s_shipment_id</para>
        /// </summary>
        public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment
        {
            get
            {
                // Clicks whose shipment_id has no s_shipment row are excluded by this inner join.
                SShipmentTableInfo table = TablesInfo.GetSShipmentTableInfo();
                return new TargetedInnerJoin<SShipmentTableInfo>(this.ShipmentId.Equal(table.SShipmentId));
            }
        }


        /// <summary>
        /// <para>Matches field: ( SLinkCustomerTableInfo . ShipmentId = @shipmentId )</para>
        /// </summary>
        /// <param name="shipmentId">ShipmentId =</param>
        /// <returns>A Restriction</returns>
        public Restriction IdxShipmentId(int shipmentId)
        {
            // The shipment number goes in as a bound parameter, not literal SQL, so any int value,
            // including 0 or a negative one, is just compared.
            return this.ShipmentId.Equal(S.Parameter(shipmentId));
        }


        /// <summary>
        /// <para>Matches field: ( SLinkCustomerTableInfo . LinkType = @linkType )</para>
        /// </summary>
        /// <param name="linkType">LinkType =</param>
        /// <returns>A Restriction</returns>
        public Restriction IdxLinkType(ShipmentLinkType linkType)
        {
            // The enum value is passed as a parameter and compared through the typed link_type
            // field.
            return this.LinkType.Equal(S.Parameter(linkType));
        }

    }
}
