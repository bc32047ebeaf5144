using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info class that contains all the type safe meta data about this specific table.
    /// </summary>
    [DatabaseTable("ProductFamilyGroupLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductFamilyGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// This name is the key used to look up the runtime dictionary entry, so it must match the
        /// table name passed to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "ProductFamilyGroupLink";

        /// <summary>
        /// Reading this resolves Definition, so the first read also pays for the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The error flag set to true makes any use a compile error rather than a warning, so
        /// callers must move to the instance members.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The null check outside the lock lets later reads skip locking. Two threads that
                // both see null will each take the lock in turn and each run the lookup, and the
                // later result overwrites the earlier one.
                if (_definition is null)
                {
                    lock (_defLock)
                    {
                        // The lookup goes through the current QuadaDor instance, so the cached
                        // definition belongs to whichever instance was current on the first read.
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
        /// Constructor for ProductFamilyGroupLinkTableInfo. Do not call this directly since
        /// its an internal part of the framework.
        /// </summary>
        ///
        internal ProductFamilyGroupLinkTableInfo()
            : base("ProductFamilyGroupLink")
        {
            // Fields
            _productFamilyGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "productfamilygrouplink_id");
            // The column names given here must match the DatabaseField attribute on each backing
            // field below.
            _productFamilyId = new Int32FieldInfo(this, FieldDataType.Int32, "productfamily_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // The column name keeps the mixed case "updatedCount", unlike the other column names,
            // which are lower case with underscores.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // Fields are registered in this order, starting with the link id, so anything that
            // relies on column order sees this sequence.
            RegisterFields(_productFamilyGroupLinkId, _productFamilyId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        // field info properties
        public Int32FieldInfo ProductFamilyGroupLinkId { get { return _productFamilyGroupLinkId; } }
        public Int32FieldInfo ProductFamilyId { get { return _productFamilyId; } }
        public Int32FieldInfo GroupId { get { return _groupId; } }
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
                // A table info is fetched for every read, so each access builds a new join object.
                ProductFamilyTableInfo tn = TablesInfo.GetProductFamilyTableInfo();
                return new TargetedInnerJoin<ProductFamilyTableInfo>(
                    ProductFamilyId.Equal(tn.ProductFamilyId));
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
        /// Both the registering associate and the updating associate join to the Associate table. A
        /// query that uses both joins needs to tell the two Associate references apart.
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
        /// (meta-data): Field info for ProductFamilyGroupLinkId.
        /// </summary>
        [DatabaseField("productfamilygrouplink_id")]
        private readonly Int32FieldInfo _productFamilyGroupLinkId;

        /// <summary>
        /// (meta-data): Field info for ProductFamilyId.
        /// </summary>
        [DatabaseField("productfamily_id")]
        private readonly Int32FieldInfo _productFamilyId;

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
