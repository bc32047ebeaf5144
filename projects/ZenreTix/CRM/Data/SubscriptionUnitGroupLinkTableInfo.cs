/*
 * Describes the SubscriptionUnitGroupLink table, whose rows pair a subscription unit with a user
 * group, so queries can use typed column objects. The constructor builds one field per column and
 * registers them with the base TableInfo. Join properties connect the link row to its subscription
 * unit, its user group and the associates who registered and last updated it. The table definition
 * is looked up in the current QuadaDor dictionary on first use and kept for later reads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("SubscriptionUnitGroupLink")]
    [ExcludeFromCodeCoverage]
    public class SubscriptionUnitGroupLinkTableInfo : TableInfo
    {
        #region Metadata

        public const string DictionaryTableName = "SubscriptionUnitGroupLink";
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// Marked obsolete with error set to true, so any caller fails to compile; unlike
        /// Definition it looks the table up again on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        public override SoTable Definition { get
            {
                // The first read, while _definition is null, fetches the table from the current
                // dictionary by DictionaryTableName; later reads return the stored object.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            } }

        private SoTable _definition;
        private object _defLock = new object();


        #endregion

        #region Constructor

        /// <summary>
        /// Each field is created bound to this table with its database type and column name, and
        /// the same strings reappear in the DatabaseField attributes below.
        /// </summary>
        internal SubscriptionUnitGroupLinkTableInfo()
            : base("SubscriptionUnitGroupLink")
        {
            _subscriptionUnitGroupLinkId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "subscriptionunitgrouplink_id");
            _subscriptionUnitId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "subscriptionunit_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "updatedCount");
            // Registers all eight fields with the base class in creation order; a column added to
            // this class must be created above and added here as well.
            RegisterFields(_subscriptionUnitGroupLinkId, _subscriptionUnitId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The two foreign-key columns that follow hold the ids that the join properties match
        /// against SubscriptionUnit and UserGroup.
        /// </summary>
        [DatabaseField("subscriptionunitgrouplink_id")]
        private readonly Int32FieldInfo _subscriptionUnitGroupLinkId;
        public Int32FieldInfo SubscriptionUnitGroupLinkId { get { return _subscriptionUnitGroupLinkId; } }

        [DatabaseField("subscriptionunit_id")]
        private readonly Int32FieldInfo _subscriptionUnitId;
        public Int32FieldInfo SubscriptionUnitId { get { return _subscriptionUnitId; } }

        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;
        public Int32FieldInfo GroupId { get { return _groupId; } }

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        public DateTimeFieldInfo Registered { get { return _registered; } }

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        public DateTimeFieldInfo Updated { get { return _updated; } }

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        #endregion

        #region Joins

        /// <summary>
        /// Builds a new inner join object on each read, matching subscriptionunit_id here with
        /// SubscriptionUnitId in the target table, so link rows whose unit has no match are left
        /// out.
        /// </summary>
        public TargetedInnerJoin<SubscriptionUnitTableInfo> SubscriptionUnitId_InnerJoin_SubscriptionUnit
        {
            get
            {
                SubscriptionUnitTableInfo joinTable = TablesInfo.GetSubscriptionUnitTableInfo();
                return new TargetedInnerJoin<SubscriptionUnitTableInfo>(SubscriptionUnitId.Equal(joinTable.SubscriptionUnitId));
            }
        }

        /// <summary>
        /// The column here is named group_id but is compared with UserGroupId of the UserGroup
        /// table, so the column names on the two sides differ.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo joinTable = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(joinTable.UserGroupId));
            }
        }

        /// <summary>
        /// The associate table is reachable twice, once through the registering associate and once
        /// through the updating one; the two getters differ only in the column compared with
        /// AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }
        #endregion
    }
}
