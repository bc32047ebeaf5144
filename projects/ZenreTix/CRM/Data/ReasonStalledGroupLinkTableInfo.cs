/*
 * Describes the ReasonStalledGroupLink table for the query layer. Each column becomes a typed
 * field descriptor. Four properties build inner-join conditions from this table's columns to the
 * ReasonStalled, UserGroup and Associate descriptors. The internal constructor creates the eight
 * field descriptors, each owned by this instance, and then passes them to the TableInfo base in
 * one array. The public properties return those same descriptor objects. The dictionary definition
 * is fetched on first use and cached per instance, and DictionaryTableNumber reads through that
 * cache.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
        /// <summary>
        /// Tabledescriptor-class for the Reasonstalledgrouplink
    [DatabaseTable("ReasonStalledGroupLink")]
    [ExcludeFromCodeCoverage]
    public class ReasonStalledGroupLinkTableInfo : TableInfo
    {
    
                /// <summary>
                /// Dictionary-table name.
        /// </summary>
        public const string DictionaryTableName = "ReasonStalledGroupLink";
        
        /// <summary>
        /// Table number in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <summary>
        /// Get the dictionary SoTable class representation.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Per-instance lock object. Only the Definition getter below locks on it.
        /// </summary>
        private Object _defLock = new Object();
        /// <summary>
        /// Looks up this table's SoTable entry in the dictionary of QuadaDor.GetCurrent() and
        /// caches it. An instance that has already cached its entry does not see a later change of
        /// the current QuadaDor.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Only an empty cache triggers the lookup. If the lookup itself returns null,
                // _definition stays null and every later read repeats the lookup.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The key is DictionaryTableName, the same text as the name passed to the
                        // base constructor. This keeps the cached definition and the descriptor on
                        // one table name.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // DictionaryTableNumber reads through this getter, so the first read of the table
                // number also performs the lookup.
                return _definition;
            }
        }

        /// <summary>
        /// ReasonStalledGroupLink_Id field.
        /// </summary>
        [DatabaseField("reasonstalledgrouplink_id")]
        private readonly Int32FieldInfo _reasonStalledGroupLinkId;

        /// <summary>
        /// ReasonStalled_Id field.
        /// </summary>
        [DatabaseField("reasonstalled_id")]
        private readonly Int32FieldInfo _reasonStalledId;

        /// <summary>
        /// Group_Id field.
        /// </summary>
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;

        /// <summary>
        /// registered field.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// registered_associate_id field.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// updated field.
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// updated_associate_id field.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// updatedCount field.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Constructor for the descriptor field.
        /// </summary>
        internal ReasonStalledGroupLinkTableInfo() :
            #region  super-call For the TableInfo class.
            base
            (
                "ReasonStalledGroupLink"
            #endregion
            )
        {
            #region TableField-instances for TableInfo
            // Each descriptor gets this instance as owner, a FieldDataType that matches its
            // wrapper class, and a column name equal to its DatabaseField attribute. When renaming
            // a column, change both strings together.
            _reasonStalledGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "reasonstalledgrouplink_id");
            // This is the column that ReasonStalledId_InnerJoin_ReasonStalled compares with the
            // key of the ReasonStalled table.
            _reasonStalledId = new Int32FieldInfo(this, FieldDataType.Int32, "reasonstalled_id");
            // GroupId_InnerJoin_UserGroup compares this column with UserGroup's UserGroupId.
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            // This and updated are the two DateTimeFieldInfo columns; the remaining columns use
            // integer descriptors.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            // RegisteredAssociateId_InnerJoin_Associate compares this column with the Associate
            // key.
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            // UpdatedAssociateId_InnerJoin_Associate compares this column with the Associate key.
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // This is the only unsigned 16-bit column of the table, so its descriptor type holds
            // values from 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            #endregion

            #region RegisterFields-call For the TableInfo class.
            // This runs after all eight readonly fields are assigned; if it ran earlier, the array
            // would capture null references. A new column needs both a construction line above and
            // an entry in this array, which lists the descriptors in declaration order.
            RegisterFields(new FieldInfo[]
            {
                _reasonStalledGroupLinkId
                , _reasonStalledId
                , _groupId
                , _registered
                , _registeredAssociateId
                , _updated
                , _updatedAssociateId
                , _updatedCount
            });
            #endregion
        }

        /// <summary>
        /// ReasonStalledGroupLinkId field.
        /// </summary>
        public Int32FieldInfo ReasonStalledGroupLinkId { get { return _reasonStalledGroupLinkId; } }

        /// <summary>
        /// ReasonStalledId field.
        /// </summary>
        public Int32FieldInfo ReasonStalledId { get { return _reasonStalledId; } }

        /// <summary>
        /// GroupId field.
        /// </summary>
        public Int32FieldInfo GroupId { get { return _groupId; } }

        /// <summary>
        /// Registered field.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// RegisteredAssociateId field.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Updated field.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// UpdatedAssociateId field.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// UpdatedCount field.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Innerjoin-clause for the ReasonStalledId-field.
        /// </summary>
        public TargetedInnerJoin<ReasonStalledTableInfo> ReasonStalledId_InnerJoin_ReasonStalled
        {
            // Each read builds a new join object rather than returning a cached one.
            get
            {
                // Fetches the ReasonStalled descriptor from TablesInfo to reach its
                // ReasonStalledId field.
                var joinTable = TablesInfo.GetReasonStalledTableInfo();
                // The condition is equality of this table's reasonstalled_id with ReasonStalled's
                // key. A link row holding 7 pairs with the reason whose id is 7, and as an inner
                // join a link row with no such reason drops out.
                return new TargetedInnerJoin<ReasonStalledTableInfo>(ReasonStalledId.Equal(joinTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the GroupId-field.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                // The target key is exposed as UserGroupId, while the matching column here is
                // group_id.
                var joinTable = TablesInfo.GetUserGroupTableInfo();
                // A link row with group_id 3 matches the UserGroup row whose UserGroupId is 3.
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(joinTable.UserGroupId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the RegisteredAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // The registered and updated joins both target the Associate descriptor but
                // compare different columns of this table.
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // Pairs registered_associate_id with AssociateId, so a row registered by associate
                // 12 joins to associate 12.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin-clause for the UpdatedAssociateId-field.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                // This uses the same Associate descriptor lookup as the registered join above.
                var joinTable = TablesInfo.GetAssociateTableInfo();
                // Pairs updated_associate_id with AssociateId. A row created by one associate and
                // later changed by another therefore joins to different associates here and in the
                // registered join.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

    }
}
