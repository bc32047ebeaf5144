/*
 * Describes the s_shipment table to the ZenreTix data layer as a set of typed column objects that
 * queries are built from. The constructor creates one field-info object per column, tagged with
 * its column name and FieldDataType, and hands all of them to the base TableInfo through
 * RegisterFields; the read-only properties then expose those same objects. The join properties
 * take a column of this table and a key column of a related table fetched from TablesInfo, build
 * an equality restriction between them, and wrap it as an inner or left outer join. The table's
 * dictionary definition is read lazily from the current QuadaDor and cached per instance, and a
 * single index helper builds an equality restriction on the statistics-dirty column.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    
    /// <summary>DatabaseTable for dialect Sql (MS Sql): s_shipment.</summary>
    [DatabaseTable("s_shipment")]
    [ExcludeFromCodeCoverage]
    public class SShipmentTableInfo : TableInfo
    {
        #region Backing fields
        #pragma warning disable 169
        /// <summary>
        /// Each DatabaseField attribute names the database column that the field below it stands
        /// for, and the same string is passed again to the matching constructor call. The id column
        /// is the key that every left outer join further down compares against a child table's
        /// shipment column.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sShipmentId;
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        /// <summary>
        /// message_id is matched against SMessageId in the MessageId_InnerJoin_SMessage join.
        /// </summary>
        [DatabaseField("message_id")]
        private readonly Int32FieldInfo _messageId;
        [DatabaseField("start_date")]
        private readonly DateTimeFieldInfo _startDate;
        [DatabaseField("end_date")]
        private readonly DateTimeFieldInfo _endDate;
        [DatabaseField("from_addr")]
        private readonly StringFieldInfo _fromAddr;
        [DatabaseField("reply_addr")]
        private readonly StringFieldInfo _replyAddr;
        [DatabaseField("envelope_from")]
        private readonly StringFieldInfo _envelopeFrom;
        [DatabaseField("smtp_serv")]
        private readonly StringFieldInfo _smtpServ;
        [DatabaseField("smtp_port")]
        private readonly Int32FieldInfo _smtpPort;
        [DatabaseField("send_rate")]
        private readonly Int32FieldInfo _sendRate;
        /// <summary>
        /// status has its own ShipmentStatusFieldInfo type instead of a plain integer field, and
        /// the constructor builds it with FieldDataType.Enum.
        /// </summary>
        [DatabaseField("status")]
        private readonly ShipmentStatusFieldInfo _status;
        [DatabaseField("recipients")]
        private readonly Int32FieldInfo _recipients;
        [DatabaseField("actual_rate")]
        private readonly Int32FieldInfo _actualRate;
        [DatabaseField("actual_time")]
        private readonly DateTimeFieldInfo _actualTime;
        [DatabaseField("actual_count")]
        private readonly Int32FieldInfo _actualCount;
        [DatabaseField("current_sender")]
        private readonly Int32FieldInfo _currentSender;
        [DatabaseField("ticket_owner")]
        private readonly Int32FieldInfo _ticketOwner;
        [DatabaseField("ticket_category")]
        private readonly Int32FieldInfo _ticketCategory;
        /// <summary>
        /// flags is the only column held as the untyped FieldInfo base class; the constructor gives
        /// it FieldDataType.BitFlags.
        /// </summary>
        [DatabaseField("flags")]
        private readonly FieldInfo _flags;
        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;
        [DatabaseField("configuration")]
        private readonly Int32FieldInfo _configuration;
        [DatabaseField("selection_id")]
        private readonly Int32FieldInfo _selectionId;
        [DatabaseField("project_id")]
        private readonly Int32FieldInfo _projectId;
        [DatabaseField("generated_document_id")]
        private readonly Int32FieldInfo _generatedDocumentId;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// registered_associate_id and updated_associate_id both point at the Associate table, each
        /// through its own join property.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The column name is updatedCount in camel case, unlike the snake_case names of the other
        /// columns; the constructor passes exactly the same spelling, so both strings must match
        /// it.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        [DatabaseField("active_pane")]
        private readonly Int32FieldInfo _activePane;
        /// <summary>
        /// sorting, like status, has a dedicated field-info type, RecipientSortingFieldInfo, and is
        /// built with FieldDataType.Enum.
        /// </summary>
        [DatabaseField("sorting")]
        private readonly RecipientSortingFieldInfo _sorting;
        [DatabaseField("delivered_num")]
        private readonly Int32FieldInfo _deliveredNum;
        [DatabaseField("open_num")]
        private readonly Int32FieldInfo _openNum;
        /// <summary>
        /// The *_rate columns are DoubleFieldInfo while each matching *_num column is
        /// Int32FieldInfo; this class only describes the columns and derives neither value from the
        /// other.
        /// </summary>
        [DatabaseField("open_rate")]
        private readonly DoubleFieldInfo _openRate;
        [DatabaseField("click_num")]
        private readonly Int32FieldInfo _clickNum;
        [DatabaseField("click_rate")]
        private readonly DoubleFieldInfo _clickRate;
        [DatabaseField("hardbounce_num")]
        private readonly Int32FieldInfo _hardbounceNum;
        [DatabaseField("hardbounce_rate")]
        private readonly DoubleFieldInfo _hardbounceRate;
        [DatabaseField("softbounce_num")]
        private readonly Int32FieldInfo _softbounceNum;
        [DatabaseField("softbounce_rate")]
        private readonly DoubleFieldInfo _softbounceRate;
        [DatabaseField("totalbounce_num")]
        private readonly Int32FieldInfo _totalbounceNum;
        [DatabaseField("totalbounce_rate")]
        private readonly DoubleFieldInfo _totalbounceRate;
        /// <summary>
        /// are_statistics_dirty is the column behind the IdxAreStatisticsDirty restriction at the
        /// end of the class.
        /// </summary>
        [DatabaseField("are_statistics_dirty")]
        private readonly UInt16FieldInfo _areStatisticsDirty;
        [DatabaseField("sent_num")]
        private readonly Int32FieldInfo _sentNum;
        [DatabaseField("shipmenttype_id")]
        private readonly Int32FieldInfo _shipmenttypeId;
        #pragma warning restore 169
        /// <summary>
        /// Stays null until the Definition getter first runs; it is not readonly because that
        /// getter assigns it after construction.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion

        #region DictionaryTableName
        /// <summary>Equal to the lower-case value of the Transact-SQL name attribute, if it is set; otherwise, the
        /// lower-case of the class name.</summary>
        public const string DictionaryTableName = "s_shipment";
        /// <summary>Table number.</summary>
        public int DictionaryTableNumber
        {
            // Reading this triggers the lazy Definition load, so it needs a current QuadaDor on
            // first access.
            get { return Definition.TableNumber; }
        }
        #endregion

        #region RuntimeDefinition
        /// <summary>Get runtime dictionary definition for current database. This makes it possible to write code that
        /// runs against multiple Dialects. For example do not use column names, instead use <see
        /// cref="IndexInfoBase"/> instances on <see cref="TableInfo"/> instances. Example: ti.FirstName. In addition to
        /// the columns defined by <see cref="DatabaseFieldAttribute"/>, all Dictionary columns are
        /// available as properties on <see cref="TableInfo"/> instances. Example: ti.syncitime. Result (if name begins
        /// with underscore the _ is replaced with F): n1.f_syncitime.<seealso
        /// cref="ZenreTix.Data.Dictionary.RuntimeDefinition"/></summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete with the error flag set, so any code that names this property fails
            // to build. Unlike Definition, its getter does a fresh dictionary lookup on the
            // current QuadaDor on every read and caches nothing.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        #endregion

        #region Definition
        /// <summary>
        /// Per-instance lock object used only by the Definition getter; each table-info instance
        /// has its own lock and its own cached definition.
        /// </summary>
        private object _defLock = new object();
        /// <summary>Table definition, includes every field and index that exists in the
        /// Dictionary.</summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // The cached table comes from whichever QuadaDor is current at the first read; if
            // another instance becomes current later, this object keeps returning the earlier
            // table. DictionaryTableNumber reads through this getter as well.
            get
            {
                // The dictionary definition is looked up on first use and then cached in
                // _definition, so later reads return the stored table without calling QuadaDor
                // again. The lock only serialises the lookups that do happen.
                if (_definition == null)
                {
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                // If the dictionary lookup gave null, _definition is still null here, so the next
                // read repeats the lookup rather than caching the miss.
                return _definition;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Internal, so only code in this assembly can create the table info. The base constructor
        /// receives "s_shipment", the same value as DictionaryTableName. Every field-info object is
        /// assigned before RegisterFields runs, so none of the registered fields is null at that
        /// point.
        /// </summary>
        internal SShipmentTableInfo()
            : base("s_shipment")
        {
            // Each field-info object receives this table as its owner, a FieldDataType and its
            // column name. The id and the foreign-key columns (message, selection, project,
            // generated document, both associates, shipment type) use Int32U, while counters,
            // port, rates stored as integers and the other plain numbers use Int32.
            _sShipmentId = new Int32FieldInfo(this, FieldDataType.Int32U, "id");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            _messageId = new Int32FieldInfo(this, FieldDataType.Int32U, "message_id");
            // start_date, end_date and actual_time are typed UtcOrLocalTimestamp, whereas
            // registered and updated further down are typed Date, although all five are
            // DateTimeFieldInfo objects.
            _startDate = new DateTimeFieldInfo(this, FieldDataType.UtcOrLocalTimestamp, "start_date");
            _endDate = new DateTimeFieldInfo(this, FieldDataType.UtcOrLocalTimestamp, "end_date");
            _fromAddr = new StringFieldInfo(this, FieldDataType.String, "from_addr");
            _replyAddr = new StringFieldInfo(this, FieldDataType.String, "reply_addr");
            _envelopeFrom = new StringFieldInfo(this, FieldDataType.String, "envelope_from");
            _smtpServ = new StringFieldInfo(this, FieldDataType.String, "smtp_serv");
            _smtpPort = new Int32FieldInfo(this, FieldDataType.Int32, "smtp_port");
            _sendRate = new Int32FieldInfo(this, FieldDataType.Int32, "send_rate");
            // status is created through ShipmentStatusFieldInfo with FieldDataType.Enum, so its
            // values are handled through that type rather than as a bare Int32.
            _status = new ShipmentStatusFieldInfo(this, FieldDataType.Enum, "status");
            _recipients = new Int32FieldInfo(this, FieldDataType.Int32, "recipients");
            _actualRate = new Int32FieldInfo(this, FieldDataType.Int32, "actual_rate");
            _actualTime = new DateTimeFieldInfo(this, FieldDataType.UtcOrLocalTimestamp, "actual_time");
            _actualCount = new Int32FieldInfo(this, FieldDataType.Int32, "actual_count");
            _currentSender = new Int32FieldInfo(this, FieldDataType.Int32, "current_sender");
            _ticketOwner = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_owner");
            _ticketCategory = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_category");
            // flags is constructed as the base FieldInfo with BitFlags, so callers get no
            // column-specific typed wrapper for it.
            _flags = new FieldInfo(this, FieldDataType.BitFlags, "flags");
            _folderId = new Int32FieldInfo(this, FieldDataType.Int32, "folder_id");
            _configuration = new Int32FieldInfo(this, FieldDataType.Int32, "configuration");
            _selectionId = new Int32FieldInfo(this, FieldDataType.Int32U, "selection_id");
            _projectId = new Int32FieldInfo(this, FieldDataType.Int32U, "project_id");
            _generatedDocumentId = new Int32FieldInfo(this, FieldDataType.Int32U, "generated_document_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32U, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32U, "updated_associate_id");
            // updatedCount and are_statistics_dirty are UInt16FieldInfo objects tagged
            // FieldDataType.Enum rather than an integer data type.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Enum, "updatedCount");
            _activePane = new Int32FieldInfo(this, FieldDataType.Int32, "active_pane");
            _sorting = new RecipientSortingFieldInfo(this, FieldDataType.Enum, "sorting");
            _deliveredNum = new Int32FieldInfo(this, FieldDataType.Int32, "delivered_num");
            _openNum = new Int32FieldInfo(this, FieldDataType.Int32, "open_num");
            // Each rate column is a DoubleFieldInfo with FieldDataType.Float, created right after
            // its count column.
            _openRate = new DoubleFieldInfo(this, FieldDataType.Float, "open_rate");
            _clickNum = new Int32FieldInfo(this, FieldDataType.Int32, "click_num");
            _clickRate = new DoubleFieldInfo(this, FieldDataType.Float, "click_rate");
            _hardbounceNum = new Int32FieldInfo(this, FieldDataType.Int32, "hardbounce_num");
            _hardbounceRate = new DoubleFieldInfo(this, FieldDataType.Float, "hardbounce_rate");
            _softbounceNum = new Int32FieldInfo(this, FieldDataType.Int32, "softbounce_num");
            _softbounceRate = new DoubleFieldInfo(this, FieldDataType.Float, "softbounce_rate");
            _totalbounceNum = new Int32FieldInfo(this, FieldDataType.Int32, "totalbounce_num");
            _totalbounceRate = new DoubleFieldInfo(this, FieldDataType.Float, "totalbounce_rate");
            _areStatisticsDirty = new UInt16FieldInfo(this, FieldDataType.Enum, "are_statistics_dirty");
            _sentNum = new Int32FieldInfo(this, FieldDataType.Int32, "sent_num");
            _shipmenttypeId = new Int32FieldInfo(this, FieldDataType.Int32U, "shipmenttype_id");
            // All 46 column objects are registered, in the same order as the backing-field
            // declarations and the constructor calls above; a new column needs a field, an
            // attribute, a constructor line and an entry here.
            RegisterFields(
                _sShipmentId,
                _description,
                _messageId,
                _startDate,
                _endDate,
                _fromAddr,
                _replyAddr,
                _envelopeFrom,
                _smtpServ,
                _smtpPort,
                _sendRate,
                _status,
                _recipients,
                _actualRate,
                _actualTime,
                _actualCount,
                _currentSender,
                _ticketOwner,
                _ticketCategory,
                _flags,
                _folderId,
                _configuration,
                _selectionId,
                _projectId,
                _generatedDocumentId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _activePane,
                _sorting,
                _deliveredNum,
                _openNum,
                _openRate,
                _clickNum,
                _clickRate,
                _hardbounceNum,
                _hardbounceRate,
                _softbounceNum,
                _softbounceRate,
                _totalbounceNum,
                _totalbounceRate,
                _areStatisticsDirty,
                _sentNum,
                _shipmenttypeId);
        }
        #endregion

        #region Properties

        /// <summary>Getter for _sShipmentId</summary>
        public Int32FieldInfo SShipmentId { get { return _sShipmentId; } }
        /// <summary>Getter for _description</summary>
        public StringFieldInfo Description { get { return _description; } }
        /// <summary>Getter for _messageId</summary>
        public Int32FieldInfo MessageId { get { return _messageId; } }
        /// <summary>Getter for _startDate</summary>
        public DateTimeFieldInfo StartDate { get { return _startDate; } }
        /// <summary>Getter for _endDate</summary>
        public DateTimeFieldInfo EndDate { get { return _endDate; } }
        /// <summary>Getter for _fromAddr</summary>
        public StringFieldInfo FromAddr { get { return _fromAddr; } }
        /// <summary>Getter for _replyAddr</summary>
        public StringFieldInfo ReplyAddr { get { return _replyAddr; } }
        /// <summary>Getter for _envelopeFrom</summary>
        public StringFieldInfo EnvelopeFrom { get { return _envelopeFrom; } }
        /// <summary>Getter for _smtpServ</summary>
        public StringFieldInfo SmtpServ { get { return _smtpServ; } }
        /// <summary>Getter for _smtpPort</summary>
        public Int32FieldInfo SmtpPort { get { return _smtpPort; } }
        /// <summary>Getter for _sendRate</summary>
        public Int32FieldInfo SendRate { get { return _sendRate; } }
        /// <summary>Getter for _status</summary>
        public ShipmentStatusFieldInfo Status { get { return _status; } }
        /// <summary>Getter for _recipients</summary>
        public Int32FieldInfo Recipients { get { return _recipients; } }
        /// <summary>Getter for _actualRate</summary>
        public Int32FieldInfo ActualRate { get { return _actualRate; } }
        /// <summary>Getter for _actualTime</summary>
        public DateTimeFieldInfo ActualTime { get { return _actualTime; } }
        /// <summary>Getter for _actualCount</summary>
        public Int32FieldInfo ActualCount { get { return _actualCount; } }
        /// <summary>Getter for _currentSender</summary>
        public Int32FieldInfo CurrentSender { get { return _currentSender; } }
        /// <summary>Getter for _ticketOwner</summary>
        public Int32FieldInfo TicketOwner { get { return _ticketOwner; } }
        /// <summary>Getter for _ticketCategory</summary>
        public Int32FieldInfo TicketCategory { get { return _ticketCategory; } }
        /// <summary>Getter for _flags</summary>
        public FieldInfo Flags { get { return _flags; } }
        /// <summary>Getter for _folderId</summary>
        public Int32FieldInfo FolderId { get { return _folderId; } }
        /// <summary>Getter for _configuration</summary>
        public Int32FieldInfo Configuration { get { return _configuration; } }
        /// <summary>Getter for _selectionId</summary>
        public Int32FieldInfo SelectionId { get { return _selectionId; } }
        /// <summary>Getter for _projectId</summary>
        public Int32FieldInfo ProjectId { get { return _projectId; } }
        /// <summary>Getter for _generatedDocumentId</summary>
        public Int32FieldInfo GeneratedDocumentId { get { return _generatedDocumentId; } }
        /// <summary>Getter for _registered</summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>Getter for _registeredAssociateId</summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>Getter for _updated</summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>Getter for _updatedAssociateId</summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>Getter for _updatedCount</summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>Getter for _activePane</summary>
        public Int32FieldInfo ActivePane { get { return _activePane; } }
        /// <summary>Getter for _sorting</summary>
        public RecipientSortingFieldInfo Sorting { get { return _sorting; } }
        /// <summary>Getter for _deliveredNum</summary>
        public Int32FieldInfo DeliveredNum { get { return _deliveredNum; } }
        /// <summary>Getter for _openNum</summary>
        public Int32FieldInfo OpenNum { get { return _openNum; } }
        /// <summary>Getter for _openRate</summary>
        public DoubleFieldInfo OpenRate { get { return _openRate; } }
        /// <summary>Getter for _clickNum</summary>
        public Int32FieldInfo ClickNum { get { return _clickNum; } }
        /// <summary>Getter for _clickRate</summary>
        public DoubleFieldInfo ClickRate { get { return _clickRate; } }
        /// <summary>Getter for _hardbounceNum</summary>
        public Int32FieldInfo HardbounceNum { get { return _hardbounceNum; } }
        /// <summary>Getter for _hardbounceRate</summary>
        public DoubleFieldInfo HardbounceRate { get { return _hardbounceRate; } }
        /// <summary>Getter for _softbounceNum</summary>
        public Int32FieldInfo SoftbounceNum { get { return _softbounceNum; } }
        /// <summary>Getter for _softbounceRate</summary>
        public DoubleFieldInfo SoftbounceRate { get { return _softbounceRate; } }
        /// <summary>Getter for _totalbounceNum</summary>
        public Int32FieldInfo TotalbounceNum { get { return _totalbounceNum; } }
        /// <summary>Getter for _totalbounceRate</summary>
        public DoubleFieldInfo TotalbounceRate { get { return _totalbounceRate; } }
        /// <summary>Getter for _areStatisticsDirty</summary>
        public UInt16FieldInfo AreStatisticsDirty { get { return _areStatisticsDirty; } }
        /// <summary>Getter for _sentNum</summary>
        public Int32FieldInfo SentNum { get { return _sentNum; } }
        /// <summary>Getter for _shipmenttypeId</summary>
        public Int32FieldInfo ShipmenttypeId { get { return _shipmenttypeId; } }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<SMessageTableInfo> MessageId_InnerJoin_SMessage
        {
            // Each read builds a new join object; nothing is cached on this instance.
            get
            {
                // The related table info comes from TablesInfo, and the Equal restriction between
                // this table's MessageId and the message table's SMessageId is the join condition
                // handed to TargetedInnerJoin.
                SMessageTableInfo ti = TablesInfo.GetSMessageTableInfo();
                return new TargetedInnerJoin<SMessageTableInfo>(this.MessageId.Equal(ti.SMessageId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<SelectionTableInfo> SelectionId_InnerJoin_Selection
        {
            get
            {
                // selection_id on this table is compared with SelectionId on the selection table.
                SelectionTableInfo ti = TablesInfo.GetSelectionTableInfo();
                return new TargetedInnerJoin<SelectionTableInfo>(this.SelectionId.Equal(ti.SelectionId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                // project_id is compared with ProjectId on the project table.
                ProjectTableInfo ti = TablesInfo.GetProjectTableInfo();
                return new TargetedInnerJoin<ProjectTableInfo>(this.ProjectId.Equal(ti.ProjectId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<DocumentTableInfo> GeneratedDocumentId_InnerJoin_Document
        {
            get
            {
                // generated_document_id is matched against DocumentId on the document table, so
                // the property name and the key name differ here.
                DocumentTableInfo ti = TablesInfo.GetDocumentTableInfo();
                return new TargetedInnerJoin<DocumentTableInfo>(this.GeneratedDocumentId.Equal(ti.DocumentId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Both associate joins target the same AssociateTableInfo type; this one goes
                // through registered_associate_id.
                AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(ti.AssociateId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                // Identical to the registered-associate join except that the column on this side
                // is updated_associate_id.
                AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(ti.AssociateId));
            }
        }
        /// <summary>Inner join filtered by parent/child relationship</summary>
        public TargetedInnerJoin<ShipmentTypeTableInfo> ShipmenttypeId_InnerJoin_ShipmentType
        {
            get
            {
                // shipmenttype_id is compared with ShipmentTypeId on the shipment type table.
                ShipmentTypeTableInfo ti = TablesInfo.GetShipmentTypeTableInfo();
                return new TargetedInnerJoin<ShipmentTypeTableInfo>(this.ShipmenttypeId.Equal(ti.ShipmentTypeId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SLinkCustomerTableInfo> LeftOuterJoin_SLinkCustomer_ShipmentId
        {
            // The left outer joins run the other way: this table's id is the parent key and the
            // related table's ShipmentId is the child column, so a shipment row with no matching
            // child rows is still kept, with that table's columns left NULL.
            get
            {
                SLinkCustomerTableInfo ti = TablesInfo.GetSLinkCustomerTableInfo();
                return new TargetedLeftOuterJoin<SLinkCustomerTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SLinkCustomerStaticalTableInfo> LeftOuterJoin_SLinkCustomerStatical_ShipmentId
        {
            get
            {
                // Same parent/child condition as the join above, against the statistical
                // link-customer table.
                SLinkCustomerStaticalTableInfo ti = TablesInfo.GetSLinkCustomerStaticalTableInfo();
                return new TargetedLeftOuterJoin<SLinkCustomerStaticalTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SBounceShipmentTableInfo> LeftOuterJoin_SBounceShipment_ShipmentId
        {
            get
            {
                // Bounce rows are linked to a shipment through their ShipmentId column.
                SBounceShipmentTableInfo ti = TablesInfo.GetSBounceShipmentTableInfo();
                return new TargetedLeftOuterJoin<SBounceShipmentTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_ShipmentId
        {
            get
            {
                // Address rows for the shipment, joined on their ShipmentId.
                SShipmentAddrTableInfo ti = TablesInfo.GetSShipmentAddrTableInfo();
                return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SListShipmentTableInfo> LeftOuterJoin_SListShipment_ShipmentId
        {
            get
            {
                // List rows for the shipment, joined on their ShipmentId.
                SListShipmentTableInfo ti = TablesInfo.GetSListShipmentTableInfo();
                return new TargetedLeftOuterJoin<SListShipmentTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SmsTableInfo> LeftOuterJoin_Sms_ShipmentId
        {
            get
            {
                // Sms rows carry the shipment id in ShipmentId, like the other child tables.
                SmsTableInfo ti = TablesInfo.GetSmsTableInfo();
                return new TargetedLeftOuterJoin<SmsTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SSmtpServersTableInfo> LeftOuterJoin_SSmtpServers_ShipmentId
        {
            get
            {
                // SMTP server rows are joined per shipment, which is separate from the smtp_serv
                // and smtp_port columns held on this table.
                SSmtpServersTableInfo ti = TablesInfo.GetSSmtpServersTableInfo();
                return new TargetedLeftOuterJoin<SSmtpServersTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<SSentMessageTableInfo> LeftOuterJoin_SSentMessage_ShipmentId
        {
            get
            {
                // Sent-message rows are joined to the shipment through ShipmentId.
                SSentMessageTableInfo ti = TablesInfo.GetSSentMessageTableInfo();
                return new TargetedLeftOuterJoin<SSentMessageTableInfo>(this.SShipmentId.Equal(ti.ShipmentId));
            }
        }
        /// <summary>Left outer join filtered by parent/child relationship</summary>
        public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_ResponseShipmentId
        {
            // Unlike the other left outer joins, the child column on the form table is
            // ResponseShipmentId rather than ShipmentId.
            get
            {
                FormTableInfo ti = TablesInfo.GetFormTableInfo();
                // The condition still uses this table's id as the parent key; only the column on
                // the form side differs.
                return new TargetedLeftOuterJoin<FormTableInfo>(this.SShipmentId.Equal(ti.ResponseShipmentId));
            }
        }
        #endregion

        #region Indexes

        /// <summary>Create index constraint for _areStatisticsDirty</summary>
        public Restriction IdxAreStatisticsDirty(short areStatisticsDirty) { return AreStatisticsDirty.Equal(S.Parameter(areStatisticsDirty, true)); }
        #endregion
    }
}
