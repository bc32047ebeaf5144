/*
 * Describes the columns of the ProductFamily table as typed field objects. It has the same column
 * layout as ProductCategory, with productfamily_id as its key. It provides inner joins from the
 * registered and updated associate ids to the associate table and left outer joins to the product
 * family group and heading link tables. The constructor binds the ten fields to this instance and
 * registers them. Definition loads the table's dictionary entry from QuadaDor.GetCurrent() on
 * first read and caches it for later reads and for DictionaryTableNumber.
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
	/// The same name appears here, in DictionaryTableName and in the base constructor.
	/// ExcludeFromCodeCoverage affects only coverage tooling.
	/// </summary>
	[DatabaseTable("ProductFamily")]
    [ExcludeFromCodeCoverage]
    public class ProductFamilyTableInfo : TableInfo
    {
        /// <summary>
        /// The key that Definition and RuntimeDefinition use to look up the dictionary.
        /// </summary>
        public const string DictionaryTableName = "ProductFamily";

        /// <summary>
        /// Column names in the DatabaseField attributes are repeated as strings in the constructor
        /// calls.
        /// </summary>
        [DatabaseField("productfamily_id")]
        private readonly Int32FieldInfo _productFamilyId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        /// <summary>
        /// rank and deleted are UInt16FieldInfo over SoShortInteger, like updatedCount.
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
        /// Null until Definition first stores the dictionary entry here.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object owned by this instance, used only around the assignment in Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Goes through Definition, so the first read triggers the lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Its obsolete error flag makes any use fail to compile. It looks the table up on each
        /// call and bypasses the cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get {
                // The null check runs before the lock is taken, and the lock wraps only the lookup
                // and the store.
                if( _definition == null )
                {
                        lock( _defLock )
                        {
                            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                        }
                }
                // A null result from the dictionary is not kept, so the next read retries.
                return _definition;
             }
        }

        /// <summary>
        /// Internal constructor, so only code in this assembly can create instances.
        /// </summary>
        internal ProductFamilyTableInfo() : base( "ProductFamily" )
        {
            // Each field receives this instance, a storage type and the column name. Strings use
            // SoString, ids SoInteger, timestamps SoDate, and rank, deleted and updatedCount
            // SoShortInteger.
            _productFamilyId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productfamily_id" );
            _name = new StringFieldInfo( this, FieldDataType.SoString, "name" );
            _rank = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "rank" );
            _tooltip = new StringFieldInfo( this, FieldDataType.SoString, "tooltip" );
            _deleted = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "deleted" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.SoDate, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.SoDate, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "updatedCount" );

            // All ten fields are registered in declaration order. Leaving one out of the array
            // would keep it from the base class.
            RegisterFields( new FieldInfo[] {
                _productFamilyId,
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
        /// Each accessor returns the field object created once in the constructor.
        /// </summary>
        public Int32FieldInfo ProductFamilyId
        {
            get { return _productFamilyId; }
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
        /// Builds a new inner join on each read: registered_associate_id equal to AssociateId of
        /// the table info from TablesInfo.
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
        /// Same target as the registered join, with updated_associate_id as the left column.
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
        /// Left outer join where this table's ProductFamilyId equals the ProductFamilyId field of
        /// the group link table info obtained from TablesInfo.
        /// </summary>
        public TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo> LeftOuterJoin_ProductFamilyGroupLink_ProductFamilyId
        {
            get
            {
                var joinedTable_ProductFamilyGroupLinkX = TablesInfo.GetProductFamilyGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>( ProductFamilyId.Equal( joinedTable_ProductFamilyGroupLinkX.ProductFamilyId ) );
            }
        }

        /// <summary>
        /// Same condition shape against the heading link table. A new join object is created on
        /// every read.
        /// </summary>
        public TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo> LeftOuterJoin_ProductFamilyHeadingLink_ProductFamilyId
        {
            get
            {
                var joinedTable_ProductFamilyHeadingLinkX = TablesInfo.GetProductFamilyHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo>( ProductFamilyId.Equal( joinedTable_ProductFamilyHeadingLinkX.ProductFamilyId ) );
            }
        }

    }

}
