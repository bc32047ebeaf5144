/*
 * Describes the columns of the ProductCategoryHeadingLink table as typed field objects and offers
 * join conditions from its product category, heading and associate columns to the matching tables.
 * Its shape matches the group link table, with heading_id in place of group_id. The constructor
 * builds the eight fields against this instance and registers them with the base class. Definition
 * resolves the table once from the dictionary of QuadaDor.GetCurrent() and keeps it, and
 * DictionaryTableNumber reads its TableNumber.
 */
namespace ZenreTix.CRM.Data
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Data;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// The name is repeated in this attribute, in DictionaryTableName and in the base constructor
	/// argument. ExcludeFromCodeCoverage only affects coverage tools.
	/// </summary>
	[DatabaseTable("ProductCategoryHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class ProductCategoryHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Used as the dictionary key by Definition and RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "ProductCategoryHeadingLink";

        /// <summary>
        /// The column names in the DatabaseField attributes are written again as strings in the
        /// constructor.
        /// </summary>
        [DatabaseField("productcategoryheadinglink_id")]
        private readonly Int32FieldInfo _productCategoryHeadingLinkId;

        [DatabaseField("productcategory_id")]
        private readonly Int32FieldInfo _productCategoryId;

        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Null until the first Definition read fills it from the dictionary.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Guards only the assignment in Definition; each table info instance has its own lock
        /// object.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Reading this resolves Definition first, so it does a dictionary lookup on first use.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete as an error, so code that uses it does not compile. It does a new lookup
        /// on each call and never touches the cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get {
                // The check for null happens before the lock is taken, and the lock wraps just the
                // lookup and the store.
                if( _definition == null )
                {
                        lock( _defLock )
                        {
                            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                        }
                }
                // A null lookup result is not cached, so the next read retries the dictionary.
                return _definition;
             }
        }

        /// <summary>
        /// Internal constructor: only code in this assembly can create instances.
        /// </summary>
        internal ProductCategoryHeadingLinkTableInfo() : base( "ProductCategoryHeadingLink" )
        {
            // Each field object gets this instance, a storage type and its column name. Ids use
            // SoInteger, the timestamps SoDate and updatedCount SoShortInteger.
            _productCategoryHeadingLinkId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productcategoryheadinglink_id" );
            _productCategoryId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productcategory_id" );
            _headingId = new Int32FieldInfo( this, FieldDataType.SoInteger, "heading_id" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.SoDate, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.SoDate, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "updatedCount" );

            // Registers all eight fields in declaration order. A field missing from this array
            // would be built but never handed to the base class.
            RegisterFields( new FieldInfo[] {
                _productCategoryHeadingLinkId,
                _productCategoryId,
                _headingId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount} );
        }

        /// <summary>
        /// Each accessor returns the one field object created in the constructor.
        /// </summary>
        public Int32FieldInfo ProductCategoryHeadingLinkId
        {
            get { return _productCategoryHeadingLinkId; }
        }

        public Int32FieldInfo ProductCategoryId
        {
            get { return _productCategoryId; }
        }

        public Int32FieldInfo HeadingId
        {
            get { return _headingId; }
        }

        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        /// <summary>
        /// Builds a fresh inner join on every read. The condition is productcategory_id here equal
        /// to ProductCategoryId in the table info from TablesInfo.GetProductCategoryTableInfo.
        /// </summary>
        public TargetedInnerJoin<ProductCategoryTableInfo> ProductCategoryId_InnerJoin_ProductCategory
        {
            get
            {
                var joinedTable_ProductCategoryX = TablesInfo.GetProductCategoryTableInfo();
                return new TargetedInnerJoin<ProductCategoryTableInfo>( ProductCategoryId.Equal( joinedTable_ProductCategoryX.ProductCategoryId ) );
            }
        }

        /// <summary>
        /// Joins heading_id to HeadingTableInfo.HeadingId, fetched from TablesInfo on every read.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                var joinedTable_HeadingX = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>( HeadingId.Equal( joinedTable_HeadingX.HeadingId ) );
            }
        }

        /// <summary>
        /// Registered and updated associate ids each get their own join to
        /// AssociateTableInfo.AssociateId, differing only in the left-hand column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinedTable_AssociateX = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>( RegisteredAssociateId.Equal( joinedTable_AssociateX.AssociateId ) );
            }
        }

        /// <summary>
        /// Uses updated_associate_id on the left; otherwise the same as the registered join.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinedTable_AssociateX = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>( UpdatedAssociateId.Equal( joinedTable_AssociateX.AssociateId ) );
            }
        }

    }

}
