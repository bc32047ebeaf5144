namespace ZenreTix.CRM.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Represents the QuoteDenyReasonHeadingLink_Table
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("QuoteDenyReasonHeadingLink")]
    public class QuoteDenyReasonHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Field mapping: quotedenyreasonheadinglink_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("quotedenyreasonheadinglink_id")]
        readonly Int32FieldInfo _quoteDenyReasonHeadingLinkId;

        /// <summary>
        /// Field mapping: quotedenyreason_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("quotedenyreason_id")]
        readonly Int32FieldInfo _quotedenyreasonId;

        /// <summary>
        /// Field mapping: heading_id
        /// Field type: 5
        /// </summary>
        [DatabaseField("heading_id")]
        readonly Int32FieldInfo _headingId;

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
        /// Defines the 'QuoteDenyReasonHeadingLink' constant
        /// </summary>
        public const string DictionaryTableName = "QuoteDenyReasonHeadingLink";

        /// <summary>
        /// Cached dictionary definition. It stays null until Definition is first read.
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
            // The definition is looked up lazily, on first read, through the current QuadaDor. The
            // value is kept for the life of this instance and is never cleared.
            get
            {
                // After the first successful lookup, the cached value is returned without locking.
                if (_definition == null)
                {
                    // Threads that find the cache empty together take the lock in turn, and each
                    // repeats the same lookup by name. The stored result is the same whichever one
                    // assigns last.
                    lock (_defLock)
                    {
                        // The key is DictionaryTableName, which must match the DatabaseTable
                        // attribute on this class.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // The definition is returned exactly as the dictionary indexer produced it.
                return _definition;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteDenyReasonHeadingLinkTableInfo" /> class
        /// </summary>
        internal QuoteDenyReasonHeadingLinkTableInfo() : base(DictionaryTableName)
        {
            // The column name strings duplicate the DatabaseField attributes and must change
            // together with them. The id columns are Long in the dictionary and are surfaced as
            // Int32.
            _quoteDenyReasonHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Long, "quotedenyreasonheadinglink_id");
            _quotedenyreasonId = new Int32FieldInfo(this, FieldDataType.Long, "quotedenyreason_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Long, "heading_id");
            // Timestamps are stored as untyped fixed-length binary and are read through
            // DateTimeFieldInfo.
            _registered = new DateTimeFieldInfo(this, FieldDataType.UntypedFixedLengthBinary, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UntypedFixedLengthBinary, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            // updatedCount is a Short column surfaced as UInt16, with a range of 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

            // The base TableInfo knows only the fields registered here. Adding a column means
            // adding a field, a constructor line and a list entry.
            RegisterFields(new FieldInfo[]{
                _quoteDenyReasonHeadingLinkId,
                _quotedenyreasonId,
                _headingId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
            });
        }

        #region Properties

        /// <summary>
        /// QuoteDenyReasonHeadingLinkId field 
        /// <para>quotedenyreasonheadinglink_id</para>
        /// </summary>
        public Int32FieldInfo QuoteDenyReasonHeadingLinkId => _quoteDenyReasonHeadingLinkId;

        /// <summary>
        /// QuotedenyreasonId field 
        /// <para>quotedenyreason_id</para>
        /// </summary>
        public Int32FieldInfo QuotedenyreasonId => _quotedenyreasonId;

        /// <summary>
        /// HeadingId field 
        /// <para>heading_id</para>
        /// </summary>
        public Int32FieldInfo HeadingId => _headingId;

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
            // Every read builds a fresh join object.
            get
            {
                // The target table info is taken from TablesInfo.
                QuoteDenyReasonTableInfo table = TablesInfo.GetQuoteDenyReasonTableInfo();
                // Because this is an inner join, link rows whose reason id has no QuoteDenyReason
                // row are not returned.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<QuoteDenyReasonTableInfo>(this.QuotedenyreasonId.Equal(table.QuoteDenyReasonId));
            }
        }

        /// <summary>
        /// Join definition for HeadingId -> Heading
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            // This join is also rebuilt on each access.
            get
            {
                // HeadingTableInfo is looked up through TablesInfo.
                HeadingTableInfo table = TablesInfo.GetHeadingTableInfo();
                // heading_id is matched against the Heading id. Unmatched link rows drop out
                // because the join is inner.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(table.HeadingId));
            }
        }

        /// <summary>
        /// Join definition for RegisteredAssociateId -> Associate
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Both associate joins point at AssociateTableInfo and differ only in the source
            // column.
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // This join uses the creator's associate id. Rows without a matching associate are
                // excluded.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        /// <summary>
        /// Join definition for UpdatedAssociateId -> Associate
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // This join has the same target as the registered join, but it is keyed on the last
            // updater.
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // updated_associate_id is matched against the associate id. Because the join is
                // inner, rows with no match are dropped.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        #endregion
    }
}
