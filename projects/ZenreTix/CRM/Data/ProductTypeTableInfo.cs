using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info class that contains all the type safe meta data about this specific table.
    /// </summary>
    [DatabaseTable("ProductType")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductTypeTableInfo : TableInfo
    {
        /// <summary>
        /// This name is the key used to look up the runtime dictionary entry, so it must match the
        /// table name passed to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "ProductType";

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
                // The null check outside the lock lets later reads skip locking. Threads that race
                // on the first read may each run the lookup, and the last one to finish wins.
                if (_definition is null)
                {
                    lock (_defLock)
                    {
                        // The definition is taken from the current QuadaDor instance on the first
                        // read and is then kept.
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
        /// Constructor for ProductTypeTableInfo. Do not call this directly since
        /// its an internal part of the framework.
        /// </summary>
        ///
        internal ProductTypeTableInfo()
            : base("ProductType")
        {
            // Fields
            _productTypeId = new Int32FieldInfo(this, FieldDataType.Int32, "producttype_id");
            // The name and tooltip are string columns. Rank and deleted are unsigned 16-bit
            // columns, so their values range from 0 to 65535.
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            // Deleted is stored as a number rather than a boolean. Queries that filter on it
            // compare against numeric values.
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // The column name keeps the mixed case "updatedCount", unlike the other column names,
            // which are lower case with underscores.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The registration order matches the order of the assignments above, with the id first
            // and the audit columns last.
            RegisterFields(_productTypeId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        // field info properties
        public Int32FieldInfo ProductTypeId { get { return _productTypeId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        // inner join properties
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // A table info is fetched for every read, so each access builds a new join object.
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

        // left outer join properties
        public TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo> LeftOuterJoin_ProductTypeGroupLink_ProductTypeId
        {
            // This is a left outer join, so a product type that has no group links still appears,
            // with null link columns.
            get
            {
                ProductTypeGroupLinkTableInfo tn = TablesInfo.GetProductTypeGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>(
                    ProductTypeId.Equal(tn.ProductTypeId));
            }
        }
        public TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo> LeftOuterJoin_ProductTypeHeadingLink_ProductTypeId
        {
            // This is a left outer join, so a product type that has no heading links still appears
            // in the result.
            get
            {
                ProductTypeHeadingLinkTableInfo tn = TablesInfo.GetProductTypeHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo>(
                    ProductTypeId.Equal(tn.ProductTypeId));
            }
        }

        // field members of type fieldinfo
        /// <summary>
        /// (meta-data): Field info for ProductTypeId.
        /// </summary>
        [DatabaseField("producttype_id")]
        private readonly Int32FieldInfo _productTypeId;

        /// <summary>
        /// (meta-data): Field info for Name.
        /// </summary>
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        /// <summary>
        /// (meta-data): Field info for Rank.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        /// <summary>
        /// (meta-data): Field info for Tooltip.
        /// </summary>
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;

        /// <summary>
        /// (meta-data): Field info for Deleted.
        /// </summary>
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;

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
