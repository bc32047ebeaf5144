/*
 * Maps the SubscriptionUnitHeadingLink table to typed column objects that queries use for
 * conditions and joins. The internal constructor builds one field per column and registers all
 * eight with the base TableInfo, and the accessors return those same instances. Definition fetches
 * the table's dictionary entry by name on first read and caches it. The join properties equate a
 * column here with the key of SubscriptionUnit, Heading or Associate.
 */
namespace ZenreTix.CRM.Data {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;


    [DatabaseTable("SubscriptionUnitHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class SubscriptionUnitHeadingLinkTableInfo : TableInfo {

        #region Field declarations
        /// <summary>
        /// The name in each DatabaseField attribute is repeated as the last constructor argument
        /// below, so renaming a column means changing both places.
        /// </summary>
        [DatabaseField("subscriptionunitheadinglink_id")] private readonly Int32FieldInfo _subscriptionUnitHeadingLinkId;
        [DatabaseField("subscriptionunit_id")] private readonly Int32FieldInfo _subscriptionUnitId;
        [DatabaseField("heading_id")] private readonly Int32FieldInfo _headingId;
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Null until Definition is first read; from then on it holds the dictionary table found by
        /// DictionaryTableName.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion
        #region Table definition members

        public const string DictionaryTableName = "SubscriptionUnitHeadingLink";
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        /// <summary>
        /// With the second argument true, any code that still references RuntimeDefinition fails to
        /// compile; unlike Definition, it would look the table up again on every call.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        public override ZenreTix.Data.Dictionary.SoTable Definition {
            get {
                // The null test happens before taking the lock, so once the cache is filled later
                // reads return without locking; the lookup itself runs inside the lock, one caller
                // at a time.
                if(this._definition == null) {
                    lock(this._defLock) {
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return this._definition;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the lock object exists before
        /// anything can read Definition.
        /// </summary>
        private object _defLock = new object();
        #endregion
#line hidden

        /// <exclude/>
        internal SubscriptionUnitHeadingLinkTableInfo()
            : base("SubscriptionUnitHeadingLink") {

            // The cast codes are passed through unchanged; every field of the same FieldInfo class
            // in this file uses the same code.
            this._subscriptionUnitHeadingLinkId = new Int32FieldInfo(this, (FieldDataType)5, "subscriptionunitheadinglink_id");
            this._subscriptionUnitId = new Int32FieldInfo(this, (FieldDataType)5, "subscriptionunit_id");
            this._headingId = new Int32FieldInfo(this, (FieldDataType)5, "heading_id");
            this._registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
            // Hands every field created above to the base class in a single array; a new column
            // needs a declaration, a construction line and an entry here.
            this.RegisterFields(new FieldInfo[] {
                        this._subscriptionUnitHeadingLinkId,
                        this._subscriptionUnitId,
                        this._headingId,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount});
        }
        #region Field accessor properties
        public Int32FieldInfo SubscriptionUnitHeadingLinkId { get { return this._subscriptionUnitHeadingLinkId; } }
        public Int32FieldInfo SubscriptionUnitId { get { return this._subscriptionUnitId; } }
        public Int32FieldInfo HeadingId { get { return this._headingId; } }
        public DateTimeFieldInfo Registered { get { return this._registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return this._updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }
        #endregion
        #region Convenience join accessors
        /// <summary>
        /// Each read builds a new join whose condition equates this table's subscriptionunit_id
        /// with the SubscriptionUnit table's key column, so link rows without a matching
        /// subscription unit are dropped.
        /// </summary>
        public TargetedInnerJoin<SubscriptionUnitTableInfo> SubscriptionUnitId_InnerJoin_SubscriptionUnit {
            get {
                var tableRef = TablesInfo.GetSubscriptionUnitTableInfo();
                return new TargetedInnerJoin<SubscriptionUnitTableInfo>(this.SubscriptionUnitId.Equal(tableRef.SubscriptionUnitId));
            }
        }
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading {
            get {
                var tableRef = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(tableRef.HeadingId));
            }
        }
        /// <summary>
        /// This and the next property both target the Associate table, one through
        /// registered_associate_id and the other through updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
                var tableRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tableRef.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
                var tableRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tableRef.AssociateId));
            }
        }

        #endregion
    }
}
