namespace ZenreTix.CRM.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Represents the QuoteDenyReasonGroupLink_Table
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("QuoteDenyReasonGroupLink")]
    public class QuoteDenyReasonGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Field mapping: quotedenyreasongrouplink_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("quotedenyreasongrouplink_id")]
        readonly Int32FieldInfo _quoteDenyReasonGroupLinkId;

        /// <summary>
        /// Field mapping: quotedenyreason_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("quotedenyreason_id")]
        readonly Int32FieldInfo _quotedenyreasonId;

        /// <summary>
        /// Field mapping: group_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("group_id")]
        readonly Int32FieldInfo _groupId;

        /// <summary>
        /// Field mapping: registered
        /// Field type: 15
        /// </summary>
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// Field mapping: registered_associate_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// Field mapping: updated
        /// Field type: 15
        /// </summary>
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// Field mapping: updated_associate_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// Field mapping: updatedCount
        /// Field type: 7
        /// </summary>
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Defines the 'QuoteDenyReasonGroupLink' constant
        /// </summary>
        public const string DictionaryTableName = "QuoteDenyReasonGroupLink";

        /// <summary>
        /// Cached dictionary definition. It stays null until Definition is first read, so building
        /// this object never touches the dictionary.
        /// </summary>
        SoTable _definition;
        /// <summary>
        /// Per-instance lock object that guards the assignment of _definition.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// The the table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Table dictionary definition
        /// <para>Use <see cref="Definition"/> instead</para>
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Gets the dictionary table definition from the underlying QuadaDor.
        /// </summary>
        public override SoTable Definition
        {
            // The lookup is deferred to first use, so the table can be constructed before the
            // current QuadaDor dictionary is available. The cache is per instance and is never
            // reset.
            get
            {
                // Once _definition is set, reads return it straight away, without taking the lock
                // or looking it up again.
                if (_definition == null)
                {
                    // Several threads that see null at the same time each take the lock in turn
                    // and repeat the lookup. They assign the same named table, so the cached
                    // result does not depend on which one writes last.
                    lock (_defLock)
                    {
                        // The lookup uses DictionaryTableName, so it has to stay the same as the
                        // DatabaseTable attribute on this class.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // Whatever the dictionary indexer returned for the name is cached and returned
                // unchanged.
                return _definition;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteDenyReasonGroupLinkTableInfo" /> class
        /// </summary>
        internal QuoteDenyReasonGroupLinkTableInfo() : base(DictionaryTableName)
        {
            // Each column name string repeats its DatabaseField attribute, and the two must be
            // renamed together. The id columns are declared as Long in the dictionary, but C#
            // exposes them as Int32.
            _quoteDenyReasonGroupLinkId = new Int32FieldInfo(this, FieldDataType.Long, "quotedenyreasongrouplink_id");
            _quotedenyreasonId = new Int32FieldInfo(this, FieldDataType.Long, "quotedenyreason_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Long, "group_id");
            // The registered and updated timestamps are declared as untyped fixed-length binary in
            // the dictionary, and DateTimeFieldInfo presents them as DateTime.
            _registered = new DateTimeFieldInfo(this, FieldDataType.UntypedFixedLengthBinary, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UntypedFixedLengthBinary, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            // updatedCount is a Short in the dictionary and is exposed as UInt16, so it holds
            // values from 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

            // Only fields listed here are registered with the base TableInfo. A new column needs a
            // field, a constructor line and an entry in this list.
            RegisterFields(new FieldInfo[]{
                _quoteDenyReasonGroupLinkId,
                _quotedenyreasonId,
                _groupId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
            });
        }

        #region Properties

        /// <summary>
        /// QuoteDenyReasonGroupLinkId field 
        /// <para>quotedenyreasongrouplink_id</para>
        /// </summary>
        public Int32FieldInfo QuoteDenyReasonGroupLinkId => _quoteDenyReasonGroupLinkId;

        /// <summary>
        /// QuotedenyreasonId field 
        /// <para>quotedenyreason_id</para>
        /// </summary>
        public Int32FieldInfo QuotedenyreasonId => _quotedenyreasonId;

        /// <summary>
        /// GroupId field 
        /// <para>group_id</para>
        /// </summary>
        public Int32FieldInfo GroupId => _groupId;

        /// <summary>
        /// Registered field 
        /// <para>registered</para>
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;

        /// <summary>
        /// RegisteredAssociateId field 
        /// <para>registered_associate_id</para>
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        /// <summary>
        /// Updated field 
        /// <para>updated</para>
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;

        /// <summary>
        /// UpdatedAssociateId field 
        /// <para>updated_associate_id</para>
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        /// <summary>
        /// UpdatedCount field 
        /// <para>updatedCount</para>
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;

        #endregion

        #region Targeted Joins

        /// <summary>
        /// Join definition for QuotedenyreasonId -> QuoteDenyReason
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<QuoteDenyReasonTableInfo> QuotedenyreasonId_InnerJoin_QuoteDenyReason
        {
            // A new join object is built on every read, so callers never share one instance.
            get
            {
                // The target table info comes from TablesInfo, not from a new instance.
                QuoteDenyReasonTableInfo table = TablesInfo.GetQuoteDenyReasonTableInfo();
                // This is an inner join, so link rows whose quotedenyreason_id has no matching
                // QuoteDenyReason row are dropped from the result.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<QuoteDenyReasonTableInfo>(this.QuotedenyreasonId.Equal(table.QuoteDenyReasonId));
            }
        }

        /// <summary>
        /// Join definition for GroupId -> UserGroup
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            // Like the other joins, this one is built on each access.
            get
            {
                UserGroupTableInfo table = TablesInfo.GetUserGroupTableInfo();
                // group_id is matched against the UserGroup primary id. Link rows without a
                // matching group are dropped by the inner join.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(table.UserGroupId));
            }
        }

        /// <summary>
        /// Join definition for RegisteredAssociateId -> Associate
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Both associate joins target the same AssociateTableInfo type. They differ only in
            // which link column feeds the join condition.
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // This join matches the associate who created the row. Rows whose
                // registered_associate_id has no Associate row are excluded.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        /// <summary>
        /// Join definition for UpdatedAssociateId -> Associate
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // This is the same target as the registered join, but it is keyed on the last updater.
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // This join matches updated_associate_id against the associate id. It is an inner
                // join, so unmatched rows drop out.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        #endregion
    }
}
