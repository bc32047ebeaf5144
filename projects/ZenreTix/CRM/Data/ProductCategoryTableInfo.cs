/*
 * Describes the columns of the ProductCategory table: id, name, rank, tooltip, deleted and the
 * audit columns. It offers joins to the associate table and to both product category link tables.
 * The constructor creates the ten fields bound to this instance and registers them with the base
 * class. Definition loads the table entry from the dictionary of QuadaDor.GetCurrent() once and
 * caches it. The link joins compare the same column pair that the link tables join on from their
 * side, with this table on the left.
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
	/// The table name appears in this attribute, in DictionaryTableName and in the base
	/// constructor. ExcludeFromCodeCoverage keeps the class out of coverage reports.
	/// </summary>
	[DatabaseTable("ProductCategory")]
    [ExcludeFromCodeCoverage]
    public class ProductCategoryTableInfo : TableInfo
    {
        /// <summary>
        /// Dictionary key for Definition and RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "ProductCategory";

        /// <summary>
        /// The column name in each DatabaseField attribute is passed again as a string when the
        /// constructor creates the field.
        /// </summary>
        [DatabaseField("productcategory_id")]
        private readonly Int32FieldInfo _productCategoryId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        /// <summary>
        /// rank and deleted use UInt16FieldInfo over SoShortInteger, the same pairing as
        /// updatedCount.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;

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
        /// Holds the dictionary entry after the first Definition read; null before that.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Instance lock taken only for the assignment in Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Reads through Definition, so the first access performs the lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with the error flag, so any use is a compile error. It does a direct lookup
        /// each time and does not use the cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get {
                // The null test is made outside the lock, and only the lookup and the store are
                // inside it.
                if( _definition == null )
                {
                        lock( _defLock )
                        {
                            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                        }
                }
                // When the dictionary yields null, nothing is cached and the next read looks up
                // again.
                return _definition;
             }
        }

        /// <summary>
        /// Internal, so only this assembly can construct instances.
        /// </summary>
        internal ProductCategoryTableInfo() : base( "ProductCategory" )
        {
            // Each field is bound to this instance with a storage type and column name. name and
            // tooltip use SoString, the ids SoInteger, the timestamps SoDate, and rank, deleted
            // and updatedCount SoShortInteger.
            _productCategoryId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productcategory_id" );
            _name = new StringFieldInfo( this, FieldDataType.SoString, "name" );
            _rank = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "rank" );
            _tooltip = new StringFieldInfo( this, FieldDataType.SoString, "tooltip" );
            _deleted = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "deleted" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.SoDate, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.SoDate, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "updatedCount" );

            // Registers all ten fields in declaration order. A field omitted here would exist but
            // not be known to the base class.
            RegisterFields( new FieldInfo[] {
                _productCategoryId,
                _name,
                _rank,
                _tooltip,
                _deleted,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount} );
        }

        /// <summary>
        /// Accessors return the single field object built in the constructor, so conditions from
        /// repeated reads share it.
        /// </summary>
        public Int32FieldInfo ProductCategoryId
        {
            get { return _productCategoryId; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public UInt16FieldInfo Rank
        {
            get { return _rank; }
        }

        public StringFieldInfo Tooltip
        {
            get { return _tooltip; }
        }

        public UInt16FieldInfo Deleted
        {
            get { return _deleted; }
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
        /// Each read gets the Associate table info from TablesInfo and builds a new inner join on
        /// registered_associate_id equal to AssociateId.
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
        /// Same target as the registered join, with updated_associate_id on the left.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var joinedTable_AssociateX = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>( UpdatedAssociateId.Equal( joinedTable_AssociateX.AssociateId ) );
            }
        }

        /// <summary>
        /// Left outer join from this table's ProductCategoryId to the group link table's
        /// productcategory_id. This is the same column pair that ProductCategoryGroupLinkTableInfo
        /// joins in the other direction.
        /// </summary>
        public TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo> LeftOuterJoin_ProductCategoryGroupLink_ProductCategoryId
        {
            get
            {
                var joinedTable_ProductCategoryGroupLinkX = TablesInfo.GetProductCategoryGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>( ProductCategoryId.Equal( joinedTable_ProductCategoryGroupLinkX.ProductCategoryId ) );
            }
        }

        /// <summary>
        /// Same pattern for the heading link table: ProductCategoryId here equals its
        /// productcategory_id. A new join object is built on every read.
        /// </summary>
        public TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo> LeftOuterJoin_ProductCategoryHeadingLink_ProductCategoryId
        {
            get
            {
                var joinedTable_ProductCategoryHeadingLinkX = TablesInfo.GetProductCategoryHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo>( ProductCategoryId.Equal( joinedTable_ProductCategoryHeadingLinkX.ProductCategoryId ) );
            }
        }

    }

}
