/*
 * Describes the BusinessGroupLink table, whose columns pair a business_id with a group_id plus
 * registration and update audit columns. The constructor creates eight field descriptors owned by
 * this instance and registers them together, and properties hand those descriptors out. Definition
 * fetches the table's dictionary entry from QuadaDor on first use and caches it. Join properties
 * link business_id to Business's BusinessId, group_id to UserGroup's UserGroupId, and the two
 * audit associate columns to Associate's AssociateId.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data
{
    [DatabaseTable("BusinessGroupLink")]
    [ExcludeFromCodeCoverage]
    public class BusinessGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// DictionaryTableName is the informal name of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public const string DictionaryTableName = "BusinessGroupLink";
        /// <summary>
        /// DictionaryTableNumber is the table number of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Goes through Definition, so reading it performs the lazy lookup on first use.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// RuntimeDefinition gives direct, runtime access to the table's dictionary definition
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        static public SoTable RuntimeDefinition
        {
            // Passing true to Obsolete turns every reference into a compile error. The getter
            // looks the table up afresh each time rather than using _definition.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        SoTable _definition;
        /// <summary>
        /// Definition gives access to the SoTable instance that this class represents.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Only the first successful lookup takes the lock. A null result leaves
                // _definition null, so the next call looks it up again.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Initialized before the constructor body runs, so Definition always has a lock object to
        /// take.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Constructor.  Don't use this, since it's internal.
        /// </summary>
        internal BusinessGroupLinkTableInfo()
            : base("BusinessGroupLink")
        {
            // Names are the exact column strings. The key column is businessgrouplink_id, and the
            // property built on it is BusinessgrouplinkId.
            _businessgrouplinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "businessgrouplink_id");
            _businessId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "business_id");
            _groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "group_id");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
            // updatedCount pairs UInt16FieldInfo with FieldDataType.Byte and keeps its mixed-case
            // column name.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");

            // Registers all eight descriptors in declaration order; a column left out of this
            // array is never passed to RegisterFields.
            RegisterFields(new FieldInfo[]
                {
                    _businessgrouplinkId,
                    _businessId,
                    _groupId,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _updatedCount
                });
        }

#pragma warning disable 1591, 0612
        /// <summary>
        /// These two SuppressMessage attributes, like the DatabaseField attribute below, attach to
        /// the _businessgrouplinkId declaration only, because attributes apply to the next member
        /// despite the blank line.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Compatibility", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Generated code")]

        [DatabaseField("businessgrouplink_id")]
        readonly Int32FieldInfo _businessgrouplinkId;
        [DatabaseField("business_id")]
        readonly Int32FieldInfo _businessId;
        [DatabaseField("group_id")]
        readonly Int32FieldInfo _groupId;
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

        /// <summary>
        /// Each property returns the readonly descriptor from the constructor, so every read yields
        /// the same instance.
        /// </summary>
        public Int32FieldInfo BusinessgrouplinkId
        {
            get { return _businessgrouplinkId; }
        }
        public Int32FieldInfo BusinessId
        {
            get { return _businessId; }
        }
        public Int32FieldInfo GroupId
        {
            get { return _groupId; }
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

        /// <summary>
        /// Pairs this table's business_id with BusinessTableInfo.BusinessId.
        /// BusinessTableInfo.LeftOuterJoin_BusinessGroupLink_BusinessId compares the same two
        /// columns from the Business side.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.BusinessTableInfo> BusinessId_InnerJoin_Business
        {
            get
            {
                ZenreTix.CRM.Data.BusinessTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetBusinessTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.BusinessTableInfo>(
                    BusinessId.Equal(pointsAtTableInfo.BusinessId));
            }
        }
        /// <summary>
        /// The names differ on the two sides: group_id here is matched to the UserGroupId
        /// descriptor of the UserGroup table info.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                ZenreTix.CRM.Data.UserGroupTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.UserGroupTableInfo>(
                    GroupId.Equal(pointsAtTableInfo.UserGroupId));
            }
        }
        /// <summary>
        /// Both audit joins target Associate's AssociateId. Each read fetches the table info from
        /// TablesInfo and builds a new join object.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    RegisteredAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    UpdatedAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }
#pragma warning restore 1591, 0612
    }
}
