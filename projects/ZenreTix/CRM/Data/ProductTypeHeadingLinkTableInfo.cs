/*
 * Describes the ProductTypeHeadingLink table to the data layer. The constructor creates eight
 * typed column descriptors and hands them to the TableInfo base. Read-only properties expose those
 * descriptors, and further properties build inner-join conditions to ProductType, Heading and
 * Associate. The table's dictionary entry is looked up through QuadaDor.GetCurrent() on the first
 * read of Definition, then cached on the instance, and DictionaryTableNumber reads through that
 * cache.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The name in DatabaseTable is the same string as DictionaryTableName, which is the key
    /// Definition uses for its dictionary lookup. ExcludeFromCodeCoverage keeps the class out of
    /// coverage results.
    /// </summary>
    [DatabaseTable("ProductTypeHeadingLink")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductTypeHeadingLinkTableInfo : TableInfo
    {
        public const string                           DictionaryTableName = "ProductTypeHeadingLink";
        /// <summary>
        /// Goes through Definition, so the first read needs a current QuadaDor with this table in
        /// its dictionary.
        /// </summary>
        public int                                    DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The obsolete flag is set to true, so any reference to this property is a compile error
        /// rather than a warning. Unlike Definition, it would repeat the dictionary lookup on every
        /// read instead of caching the result.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Stays null until Definition is first read, then holds that entry for the life of this
        /// instance.
        /// </summary>
        private SoTable _definition;

        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // Only a read that finds the cache empty does the lookup; later reads skip the
                // lock entirely. The null test sits outside the lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        #region Field definitions declaration

        [DatabaseField("producttypeheadinglink_id")]
        private readonly Int32FieldInfo                 _productTypeHeadingLinkId;

        [DatabaseField("producttype_id")]
        private readonly Int32FieldInfo                 _productTypeId;

        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo                 _headingId;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo              _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo                 _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo              _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo                 _updatedAssociateId;

        /// <summary>
        /// The descriptor is typed UInt16, so the values it carries range from 0 to 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo                _updatedCount;

        #endregion Field definitions declaration

        #region Constructors

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create instances.
        /// Each descriptor gets this table as its owner, a FieldDataType and a column name, and
        /// that name is identical to the field's DatabaseField attribute.
        /// </summary>
        internal ProductTypeHeadingLinkTableInfo() : base(DictionaryTableName)
        {

            this._productTypeHeadingLinkId      = new Int32FieldInfo(this, FieldDataType.Int32, "producttypeheadinglink_id");
            this._productTypeId                 = new Int32FieldInfo(this, FieldDataType.Int32, "producttype_id");
            this._headingId                     = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            this._registered                    = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId         = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            this._updated                       = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId            = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            this._updatedCount                  = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // All eight descriptors are passed here in declaration order. A field added above
            // stays out of this call until it is also listed here.
            this.RegisterFields(_productTypeHeadingLinkId, _productTypeId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #endregion Constructors

        #region Field property accessors

        public Int32FieldInfo                         ProductTypeHeadingLinkId
        {
            get { return _productTypeHeadingLinkId; }
        }
        public Int32FieldInfo                         ProductTypeId
        {
            get { return _productTypeId; }
        }
        public Int32FieldInfo                         HeadingId
        {
            get { return _headingId; }
        }
        public DateTimeFieldInfo                      Registered
        {
            get { return _registered; }
        }
        public Int32FieldInfo                         RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }
        public DateTimeFieldInfo                      Updated
        {
            get { return _updated; }
        }
        public Int32FieldInfo                         UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }
        public UInt16FieldInfo                        UpdatedCount
        {
            get { return _updatedCount; }
        }

        #endregion Field property accessors

        #region Joins to this table
        
        /// <summary>
        /// A new join is built on every read. It fetches the ProductType descriptor from TablesInfo
        /// and matches on equal ids. For example, a link row with producttype_id 7 pairs with the
        /// product type whose ProductTypeId is 7, and a link row with no matching product type
        /// drops out of an inner join.
        /// </summary>
        public TargetedInnerJoin<ProductTypeTableInfo> ProductTypeId_InnerJoin_ProductType
        {
            get
            {
                var joinTable = TablesInfo.GetProductTypeTableInfo();
                return new TargetedInnerJoin<ProductTypeTableInfo>(ProductTypeId.Equal(joinTable.ProductTypeId));
            }
        }
        
        /// <summary>
        /// Works the same way for the heading column: heading_id here must equal Heading's
        /// HeadingId for a row to survive.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                var joinTable = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(joinTable.HeadingId));
            }
        }
        
        /// <summary>
        /// This join and the next both target AssociateTableInfo. This one matches through
        /// registered_associate_id, and the next matches through updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }
        
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }

        #endregion Joins to this table
    }
}
