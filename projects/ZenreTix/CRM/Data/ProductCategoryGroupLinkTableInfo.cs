/*
 * Describes the columns of the ProductCategoryGroupLink table as typed field objects for building
 * queries, and offers join conditions from its product category, group and associate columns to
 * the matching tables. The constructor creates every field bound to this instance and passes all
 * of them to the base class through RegisterFields. The runtime table definition is looked up by
 * name in the dictionary of QuadaDor.GetCurrent() on first use and then cached on the instance.
 * DictionaryTableNumber is read through that cached definition.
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
	/// The same table name appears in this attribute, in DictionaryTableName and in the base
	/// constructor call. ExcludeFromCodeCoverage keeps coverage tools from counting this class.
	/// </summary>
	[DatabaseTable("ProductCategoryGroupLink")]
    [ExcludeFromCodeCoverage]
    public class ProductCategoryGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Key for the dictionary lookup in Definition and RuntimeDefinition; as a const it is
        /// compiled into any caller that reads it.
        /// </summary>
        public const string DictionaryTableName = "ProductCategoryGroupLink";

        /// <summary>
        /// Each field carries its column name in a DatabaseField attribute, and the constructor
        /// passes the same name string again when it creates the field object.
        /// </summary>
        [DatabaseField("productcategorygrouplink_id")]
        private readonly Int32FieldInfo _productCategoryGroupLinkId;

        [DatabaseField("productcategory_id")]
        private readonly Int32FieldInfo _productCategoryId;

        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;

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
        /// Cache for the dictionary entry; it stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Per-instance lock object, taken only around the assignment inside Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Goes through Definition, so the first read here also triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with its error flag set to true makes any compiled use fail. Unlike Definition,
        /// it looks the table up on every call and caches nothing.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get {
                // The null check runs outside the lock, and the lock covers only the lookup and
                // the assignment.
                if( _definition == null )
                {
                        lock( _defLock )
                        {
                            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                        }
                }
                // If the dictionary returns null for the name, the cache stays empty and the next
                // read looks up again.
                return _definition;
             }
        }

        /// <summary>
        /// Internal, so instances are created only from inside this assembly.
        /// </summary>
        internal ProductCategoryGroupLinkTableInfo() : base( "ProductCategoryGroupLink" )
        {
            // Every field gets this instance as its owner, a storage type and the column name. The
            // ids use SoInteger, the two timestamps SoDate and updatedCount SoShortInteger.
            _productCategoryGroupLinkId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productcategorygrouplink_id" );
            _productCategoryId = new Int32FieldInfo( this, FieldDataType.SoInteger, "productcategory_id" );
            _groupId = new Int32FieldInfo( this, FieldDataType.SoInteger, "group_id" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.SoDate, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.SoDate, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.SoInteger, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.SoShortInteger, "updatedCount" );

            // All eight fields are registered in declaration order. A field created above but left
            // out of this array would not be passed to the base class.
            RegisterFields( new FieldInfo[] {
                _productCategoryGroupLinkId,
                _productCategoryId,
                _groupId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount} );
        }

        /// <summary>
        /// Accessors hand out the same field object on every read, so any condition built from them
        /// refers to this instance's fields.
        /// </summary>
        public Int32FieldInfo ProductCategoryGroupLinkId
        {
            get { return _productCategoryGroupLinkId; }
        }

        public Int32FieldInfo ProductCategoryId
        {
            get { return _productCategoryId; }
        }

        public Int32FieldInfo GroupId
        {
            get { return _groupId; }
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
        /// Each read fetches the ProductCategory table info from TablesInfo and builds a new inner
        /// join. Its condition is this table's productcategory_id equal to that table's
        /// ProductCategoryId.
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
        /// Joins group_id to UserGroupTableInfo.UserGroupId, a key whose name differs from this
        /// column's.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                var joinedTable_UserGroupX = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>( GroupId.Equal( joinedTable_UserGroupX.UserGroupId ) );
            }
        }

        /// <summary>
        /// The registered and updated associate ids both point at AssociateTableInfo.AssociateId.
        /// They are separate properties because their left-hand columns differ.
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
        /// Same target as the registered join, but with updated_associate_id on the left side of
        /// the equality.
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
