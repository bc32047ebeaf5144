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
    [DatabaseTable("s_link_customer_statical")]
    [ExcludeFromCodeCoverage]
    public class SLinkCustomerStaticalTableInfo : TableInfo
    {
        /// <summary>
        /// Same layout as s_link_customer, except that clicks here are keyed by an email string
        /// instead of a customer id. For that reason this table has no join to person.
        /// </summary>
        internal SLinkCustomerStaticalTableInfo()
            : base("s_link_customer_statical")
        {
            // As in the sibling table, the key column is named "id".
            _sLinkCustomerStaticalId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            // A plain string column with no join. Matching a person by email must be done with an
            // explicit condition.
            _email = new StringFieldInfo(this, FieldDataType.String, "email");
            _linkId = new Int32FieldInfo(this, FieldDataType.Integer, "link_id");
            _shipmentId = new Int32FieldInfo(this, FieldDataType.Integer, "shipment_id");
            // Uses the same 1 January 1601 default as other date columns, which means no time has
            // been set.
            _pressed = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "pressed");
            _linkType = new ShipmentLinkTypeFieldInfo(this, FieldDataType.Enumerator, "link_type");
            _page = new Int32FieldInfo(this, FieldDataType.Number, "page");
            _httpUserAgent = new StringFieldInfo(this, FieldDataType.String, "http_user_agent");

            // Only fields passed here are registered with the base table; keep this list in step
            // with the constructor.
            RegisterFields(_sLinkCustomerStaticalId, _email, _linkId, _shipmentId, _pressed, _linkType, _page, 
                           _httpUserAgent);
        }

        /// <summary>
        /// <para>
        /// Dictionary table number for this table
        /// </para>
        /// </summary>
        public const string DictionaryTableName = "s_link_customer_statical";        /// <summary>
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
        /// Each instance has its own lock and cache for its dictionary definition.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition = null;
        /// <summary>
        /// Runtime definition of the table
        /// </summary>
        public override SoTable Definition
        {
            // Looks up "s_link_customer_statical" on first use and keeps it for the life of this
            // instance.
            get
            {
                // The check runs outside the lock. Concurrent first calls may each do the lookup;
                // they store the same entry.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // Looked up by name in the current database's dictionary.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                // The value is returned as found; a missing entry is not checked here.
                return _definition;
            }
        }


        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sLinkCustomerStaticalId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo SLinkCustomerStaticalId { get { return _sLinkCustomerStaticalId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("email")]
        private readonly StringFieldInfo _email;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo Email { get { return _email; } }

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
        /// <para>Inner join FROM s_link_customer_statical.link_id WITH s_link.s_link_id</para>
        /// </summary>
        public TargetedInnerJoin<SLinkTableInfo> LinkId_InnerJoin_SLink
        {
            // Each read builds a new join. Rows whose link_id has no s_link row drop out.
            get
            {
                SLinkTableInfo table = TablesInfo.GetSLinkTableInfo();
                return new TargetedInnerJoin<SLinkTableInfo>(this.LinkId.Equal(table.SLinkId));
            }
        }

        /// <summary>
        /// <para>Inner join FROM s_link_customer_statical.shipment_id WITH s_shipment.s_shipment_id</para>
        /// </summary>
        public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment
        {
            get
            {
                // The s_shipment handle comes from TablesInfo, so the condition uses the shared
                // instance.
                SShipmentTableInfo table = TablesInfo.GetSShipmentTableInfo();
                // Inner join: clicks for a shipment_id that has no s_shipment row are excluded.
                return new TargetedInnerJoin<SShipmentTableInfo>(this.ShipmentId.Equal(table.SShipmentId));
            }
        }


        /// <summary>
        /// <para>Matches field: ( SLinkCustomerStaticalTableInfo . ShipmentId = @shipmentId )</para>
        /// </summary>
        /// <param name="shipmentId">ShipmentId =</param>
        /// <returns>A Restriction</returns>
        public Restriction IdxShipmentId(int shipmentId)
        {
            // Bound as a parameter; the value is compared as given, with no range check.
            return this.ShipmentId.Equal(S.Parameter(shipmentId));
        }


        /// <summary>
        /// <para>Matches field: ( SLinkCustomerStaticalTableInfo . LinkType = @linkType )</para>
        /// </summary>
        /// <param name="linkType">LinkType =</param>
        /// <returns>A Restriction</returns>
        public Restriction IdxLinkType(ShipmentLinkType linkType)
        {
            // Compared through the typed link_type field, so only ShipmentLinkType values are
            // accepted.
            return this.LinkType.Equal(S.Parameter(linkType));
        }

    }
}
