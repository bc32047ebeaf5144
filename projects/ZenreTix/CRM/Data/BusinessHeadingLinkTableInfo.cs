/*
 * Describes the BusinessHeadingLink table for the query layer. It holds a typed descriptor for
 * each of its eight columns, fetches the table's dictionary definition on first use, and offers
 * inner joins from its foreign-key columns to Business, Heading and Associate. The constructor
 * builds the descriptors and registers them with the TableInfo base before any property hands them
 * out. Each join property pairs one of these descriptors with the matching key descriptor of the
 * other table.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("BusinessHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class BusinessHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Each attribute repeats the column name that the constructor passes to the descriptor, so
        /// renaming a column means changing both strings.
        /// </summary>
        [DatabaseField("businessheadinglink_id")]
        private readonly Int32FieldInfo _businessheadinglinkId;
        [DatabaseField("business_id")]
        private readonly Int32FieldInfo _businessId;
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;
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
        /// Cached dictionary definition, null until Definition is first read and then kept for the
        /// life of this instance.
        /// </summary>
        private SoTable _definition;
        private object _defLock = new object();
        public const string DictionaryTableName = "BusinessHeadingLink";
        /// <summary>
        /// Reads through Definition, so the first call also does the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// Obsolete with error set to true, so any reference to it fails to compile. Unlike
        /// Definition, it looks the table up again on every call.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
            get 
            { 
                // Only reads that find the cache null take the lock and query the current QuadaDor
                // dictionary by table name. Later reads return the cached SoTable without locking.
                if(_definition == null) lock(_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
                return _definition;
            }
        }
        /// <summary>
        /// Internal, so only this assembly can create an instance. Each descriptor is built with
        /// this table as owner, a FieldDataType and its column name, and all eight are registered
        /// in one array in declaration order.
        /// </summary>
        internal BusinessHeadingLinkTableInfo() : base(DictionaryTableName) 
        {
            _businessheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "businessheadinglink_id");
            _businessId = new Int32FieldInfo(this, FieldDataType.Int32, "business_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            RegisterFields(new FieldInfo[] {
                _businessheadinglinkId,
                _businessId,
                _headingId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }
        public Int32FieldInfo BusinessheadinglinkId { get { return _businessheadinglinkId; } }
        public Int32FieldInfo BusinessId { get { return _businessId; } }
        public Int32FieldInfo HeadingId { get { return _headingId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Each read gets the Business table info from TablesInfo and returns a new join whose
        /// condition is business_id equal to that table's BusinessId. Nothing is cached between
        /// reads.
        /// </summary>
        public TargetedInnerJoin<BusinessTableInfo> BusinessId_InnerJoin_Business
        {
            get
            {
                BusinessTableInfo to = TablesInfo.GetBusinessTableInfo();
                return new TargetedInnerJoin<BusinessTableInfo>(BusinessId.Equal(to.BusinessId));
            }
        }
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo to = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(to.HeadingId));
            }
        }
        /// <summary>
        /// Both associate joins target the same Associate table, this one through
        /// registered_associate_id and the next through updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo to = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(to.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo to = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(to.AssociateId));
            }
        }
    }
}
