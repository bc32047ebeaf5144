using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// TableClass used for executing queries against the database CategoryHeadingLink table.
    /// <br/>
    /// <b>Definition:</b> Links table CATEGORYHEADING and CATEGORY.
    /// <br/>
    /// <br/>
    /// <para>Use TablesInfo.GetCategoryHeadingLinkTableInfo to get strongly typed reference to this instance.</para>
    /// <para>Example:<c> TablesInfo.GetCategoryHeadingLinkTableInfo().CategoryheadinglinkId</c> for getting categoryheadinglink_id field descriptor.
    /// </para>
    /// </summary>
    [DatabaseTable("CategoryHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class CategoryHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// The column name in each attribute must equal the one given to its constructor below.
        /// </summary>
        [DatabaseField("categoryheadinglink_id")]
        private readonly Int32FieldInfo _categoryheadinglinkId;
        [DatabaseField("category_id")]
        private readonly Int32FieldInfo _categoryId;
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
        #region Dictionary definition
        /// <summary>
        /// Stays null until the first read of Definition, then keeps the first value it resolved.
        /// </summary>
        private SoTable _definition;
        public const string DictionaryTableName = "CategoryHeadingLink";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Marked as a compile error. It repeats the lookup on every call and never uses the cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Used only while filling the cache, and only within this instance.
        /// </summary>
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// Lazy lookup by table name. Readers that race before it is set may each do the lookup and
        /// overwrite the value.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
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
        /// <summary>
        /// Only this assembly can construct it. TablesInfo hands out the instance.
        /// </summary>
        internal CategoryHeadingLinkTableInfo() : base(DictionaryTableName)
        {

            _categoryheadinglinkId = new Int32FieldInfo(this, FieldDataType.User32, "categoryheadinglink_id");
            _categoryId = new Int32FieldInfo(this, FieldDataType.User32, "category_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.User32, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.User16, "updatedCount");
            // Registers all eight fields built above. A new column needs both a constructor line
            // and an entry here.
            RegisterFields(
_categoryheadinglinkId,
_categoryId,
_headingId,
_registered,
_registeredAssociateId,
_updated,
_updatedAssociateId,
_updatedCount);
        }


        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field categoryheadinglink_id
        /// <br/>
        /// <b>Definition:</b> Unique Id for the link.
        /// </summary>
        public Int32FieldInfo CategoryheadinglinkId => _categoryheadinglinkId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field category_id
        /// <br/>
        /// <b>Definition:</b> Category_Id of the category in the link.
        /// </summary>
        public Int32FieldInfo CategoryId => _categoryId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field heading_id
        /// <br/>
        /// <b>Definition:</b> Heading_Id of the category heading in the link.
        /// </summary>
        public Int32FieldInfo HeadingId => _headingId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field registered
        /// <br/>
        /// <b>Definition:</b> The registered date.
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field registered_associate_id
        /// <br/>
        /// <b>Definition:</b> The registered associate.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field updated
        /// <br/>
        /// <b>Definition:</b> The updated date.
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field updated_associate_id
        /// <br/>
        /// <b>Definition:</b> The updated associate.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="UInt16FieldInfo"/> describing the field updatedCount
        /// <br/>
        /// <b>Definition:</b> Hidden field that is used for concurency control
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        /// <summary>
        /// This inner join keeps only the links whose category_id exists in the category table.
        /// </summary>
        public TargetedInnerJoin<CategoryTableInfo> CategoryId_InnerJoin_Category
        {
            get
            {
                CategoryTableInfo target = TablesInfo.GetCategoryTableInfo();
                return new TargetedInnerJoin<CategoryTableInfo>(CategoryId.Equal(target.CategoryId));
            }
        }

        /// <summary>
        /// Joins heading_id to the heading table's HeadingId. Links to a missing heading are
        /// dropped.
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo target = TablesInfo.GetHeadingTableInfo();
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(target.HeadingId));
            }
        }

        /// <summary>
        /// The registering associate is matched through AssociateId, and a new join is built on
        /// every read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// The last updating associate is matched the same way as the registering one.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }
    }
}
