using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info class that contains all the type safe meta data about this specific table.
    /// </summary>
    [DatabaseTable("ProductTypeGroupLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductTypeGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// This name is the key used to look up the runtime dictionary entry, so it must match the
        /// table name passed to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "ProductTypeGroupLink";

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
                // The null check outside the lock lets later reads skip locking. Racing first
                // reads may each run the lookup, and the last one to finish wins.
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
        /// Constructor for ProductTypeGroupLinkTableInfo. Do not call this directly since
        /// its an internal part of the framework.
        /// </summary>
        ///
        internal ProductTypeGroupLinkTableInfo()
            : base("ProductTypeGroupLink")
        {
            // Fields
            _productTypeGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "producttypegrouplink_id");
            // The column names given here must match the DatabaseField attribute on each backing
            // field below.
            _productTypeId = new Int32FieldInfo(this, FieldDataType.Int32, "producttype_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // The column name keeps the mixed case "updatedCount", unlike the other column names,
            // which are lower case with underscores.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The link id is registered first, followed by the two keys and then the audit
            // columns.
            RegisterFields(_productTypeGroupLinkId, _productTypeId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        // field info properties
        public Int32FieldInfo ProductTypeGroupLinkId { get { return _productTypeGroupLinkId; } }
        public Int32FieldInfo ProductTypeId { get { return _productTypeId; } }
        public Int32FieldInfo GroupId { get { return _groupId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        // inner join properties
        public TargetedInnerJoin<ProductTypeTableInfo> ProductTypeId_InnerJoin_ProductType
        {
            get
            {
                // This inner join is the reverse of ProductType's left outer join to this table,
                // so it only returns link rows that have a matching product type.
                ProductTypeTableInfo tn = TablesInfo.GetProductTypeTableInfo();
                return new TargetedInnerJoin<ProductTypeTableInfo>(
                    ProductTypeId.Equal(tn.ProductTypeId));
            }
        }
        /// <summary>
        /// The link table stores the user group key in a column named group_id, and the join
        /// matches it to UserGroupId.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo tn = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(
                    GroupId.Equal(tn.UserGroupId));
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
        /// (meta-data): Field info for ProductTypeGroupLinkId.
        /// </summary>
        [DatabaseField("producttypegrouplink_id")]
        private readonly Int32FieldInfo _productTypeGroupLinkId;

        /// <summary>
        /// (meta-data): Field info for ProductTypeId.
        /// </summary>
        [DatabaseField("producttype_id")]
        private readonly Int32FieldInfo _productTypeId;

        /// <summary>
        /// (meta-data): Field info for GroupId.
        /// </summary>
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;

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
