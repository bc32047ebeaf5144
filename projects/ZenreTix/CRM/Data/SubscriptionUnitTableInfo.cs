/*
 * Describes the SubscriptionUnit table so queries can use typed column objects for its id, name,
 * rank, tooltip, deleted flag and audit columns. The constructor creates and registers one field
 * per column with the base TableInfo. Inner joins reach the registering and updating associates,
 * while left outer joins reach the group and heading link tables that refer back to a unit through
 * their SubscriptionUnitId column. The table definition is read from the current QuadaDor
 * dictionary on first use and kept for later reads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("SubscriptionUnit")]
    [ExcludeFromCodeCoverage]
    public class SubscriptionUnitTableInfo : TableInfo
    {
        #region Metadata

        public const string DictionaryTableName = "SubscriptionUnit";
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// Marked obsolete with error set to true, so any caller fails to compile; it also skips
        /// the cache and looks the table up on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        public override SoTable Definition { get
            {
                // The first read, while _definition is null, fetches the table from the current
                // dictionary by DictionaryTableName; afterwards the stored object is returned
                // directly.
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
        /// Each field is bound to this table with its database type and column name, and those
        /// names are repeated in the DatabaseField attributes below.
        /// </summary>
        internal SubscriptionUnitTableInfo()
            : base("SubscriptionUnit")
        {
            _subscriptionUnitId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "subscriptionunit_id");
            // Name and tooltip are the only text columns here, built as string fields over
            // DbVarChar, while rank and deleted are 16-bit unsigned fields.
            _name = new StringFieldInfo(this, FieldDataType.DbVarChar, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.DbVarChar, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "updatedCount");
            // Registers all ten fields with the base class in creation order; a new column needs
            // both a field created above and an entry in this call.
            RegisterFields(_subscriptionUnitId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #endregion

        #region Properties

        [DatabaseField("subscriptionunit_id")]
        private readonly Int32FieldInfo _subscriptionUnitId;
        public Int32FieldInfo SubscriptionUnitId { get { return _subscriptionUnitId; } }

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        public StringFieldInfo Name { get { return _name; } }

        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        public UInt16FieldInfo Rank { get { return _rank; } }

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
        public UInt16FieldInfo Deleted { get { return _deleted; } }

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
        /// Each getter creates a new inner join object on every read, comparing either the
        /// registering or the updating associate column with AssociateId.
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

        #region LeftOuterJoins

        /// <summary>
        /// Here the join runs the other way: the link table's SubscriptionUnitId points at this
        /// table, and a left outer join keeps every unit, so a unit with no group links still
        /// appears once, with the link columns empty.
        /// </summary>
        public TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo> LeftOuterJoin_SubscriptionUnitGroupLink_SubscriptionUnitId
        {
            get
            {
                SubscriptionUnitGroupLinkTableInfo joinTable = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo>(SubscriptionUnitId.Equal(joinTable.SubscriptionUnitId));
            }
        }

        /// <summary>
        /// Same pattern for heading links; a unit with three heading links yields three joined
        /// rows, and one with none yields a single row.
        /// </summary>
        public TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo> LeftOuterJoin_SubscriptionUnitHeadingLink_SubscriptionUnitId
        {
            get
            {
                SubscriptionUnitHeadingLinkTableInfo joinTable = TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo>(SubscriptionUnitId.Equal(joinTable.SubscriptionUnitId));
            }
        }
        #endregion
    }
}
