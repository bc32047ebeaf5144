using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info class that contains all the type safe meta data about this specific table.
    /// </summary>
    [DatabaseTable("ProductFamilyHeadingLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductFamilyHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// This name is the key used to look up the runtime dictionary entry, so it must match the
        /// table name passed to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "ProductFamilyHeadingLink";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The error flag set to true makes any use a compile error, so callers must move to the
        /// instance members.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The null check outside the lock lets later reads skip locking. Two threads that
                // both see null may both run the lookup, and the later result overwrites the
                // earlier one.
                if (_definition is null)
                {
                    lock (_defLock)
                    {
                        // The definition comes from the current QuadaDor instance at the time of
                        // the first read and is then cached for the life of this object.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Each instance has its own lock object, so only threads reading the same instance wait on
        /// each other.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// Constructor for ProductFamilyHeadingLinkTableInfo. Do not call this directly since
        /// its an internal part of the framework.
        /// </summary>
        ///
        internal ProductFamilyHeadingLinkTableInfo()
            : base("ProductFamilyHeadingLink")
        {
            // Fields
            _productFamilyHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "productfamilyheadinglink_id");
            // The column names given here must match the DatabaseField attribute on each backing
            // field below.
            _productFamilyId = new Int32FieldInfo(this, FieldDataType.Int32, "productfamily_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // The column name keeps the mixed case "updatedCount", unlike the other column names,
            // which are lower case with underscores.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The link id is registered first, followed by the two keys and then the audit
            // columns.
            RegisterFields(_productFamilyHeadingLinkId, _productFamilyId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        // field info properties
        public Int32FieldInfo ProductFamilyHeadingLinkId { get { return _productFamilyHeadingLinkId; } }
        public Int32FieldInfo ProductFamilyId { get { return _productFamilyId; } }
        public Int32FieldInfo HeadingId { get { return _headingId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        // inner join properties
        public TargetedInnerJoin<ProductFamilyTableInfo> ProductFamilyId_InnerJoin_ProductFamily
        {
            get
            {
                // A table info is fetched for every read, so each access returns a new join
                // object.
                ProductFamilyTableInfo tn = TablesInfo.GetProductFamilyTableInfo();
                return new TargetedInnerJoin<ProductFamilyTableInfo>(
                    ProductFamilyId.Equal(tn.ProductFamilyId));
            }
        }
        /// <summary>
        /// This join ties the link row to its heading row through heading_id.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo tn = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(
                    HeadingId.Equal(tn.HeadingId));
            }
        }
        /// <summary>
        /// The registering associate and the updating associate both join to the Associate table,
        /// so a query that uses both must tell the two references apart.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo tn = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    RegisteredAssociateId.Equal(tn.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo tn = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    UpdatedAssociateId.Equal(tn.AssociateId));
            }
        }

        // field members of type fieldinfo
        /// <summary>
        /// (meta-data): Field info for ProductFamilyHeadingLinkId.
        /// </summary>
        [DatabaseField("productfamilyheadinglink_id")]
        private readonly Int32FieldInfo _productFamilyHeadingLinkId;

        /// <summary>
        /// (meta-data): Field info for ProductFamilyId.
        /// </summary>
        [DatabaseField("productfamily_id")]
        private readonly Int32FieldInfo _productFamilyId;

        /// <summary>
        /// (meta-data): Field info for HeadingId.
        /// </summary>
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;

        /// <summary>
        /// (meta-data): Field info for Registered.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// (meta-data): Field info for RegisteredAssociateId.
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// (meta-data): Field info for Updated.
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// (meta-data): Field info for UpdatedAssociateId.
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// (meta-data): Field info for UpdatedCount.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
    }
}
