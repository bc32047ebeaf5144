/*
 * Describes the Category table for the query layer with thirteen typed column descriptors, a
 * dictionary definition fetched once on first use, and ready-made join conditions to related
 * tables. The constructor builds every descriptor and registers it with the TableInfo base, and
 * the read-only properties hand out those same instances. Inner joins run from this table's
 * foreign-key columns to Associate and CategoryFamily. Left outer joins run the other way,
 * matching Category_id against a column on Contact, Person, CategoryGroupLink, CategoryHeadingLink
 * or AutomatedCategoryUpdate. Every join property builds a new join object on each read.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("Category")]
    [ExcludeFromCodeCoverage]
    public class CategoryTableInfo : TableInfo
    {
        [DatabaseField("Category_id")]
        private readonly Int32FieldInfo _categoryId;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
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
        [DatabaseField("CategoryFamily_id")]
        private readonly Int32FieldInfo _categoryFamilyId;
        /// <summary>
        /// category_group uses its own CategoryGroupFieldInfo descriptor class instead of a plain
        /// numeric one, and the constructor declares it as FieldDataType.UInt16.
        /// </summary>
        [DatabaseField("category_group")]
        private readonly CategoryGroupFieldInfo _categoryGroup;
        [DatabaseField("enable_lead_status")]
        private readonly UInt16FieldInfo _enableLeadStatus;
        /// <summary>
        /// Empty until Definition is first read, then holds the SoTable for the rest of this
        /// instance's life.
        /// </summary>
        private SoTable _definition;
        private object _defLock = new object();
        public const string DictionaryTableName = "Category";
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// Obsolete with error set to true, so any reference to it stops compilation. Callers read
        /// Definition or DictionaryTableNumber instead.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
            get 
            { 
                // Takes the lock only while no definition is cached, then asks the current
                // QuadaDor dictionary for the table named Category. Once the definition is cached,
                // reads skip the lock.
                if(_definition == null) lock(_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
                return _definition;
            }
        }
        /// <summary>
        /// Internal constructor. Each descriptor gets this table as owner, a FieldDataType and the
        /// same column name as its DatabaseField attribute, and all thirteen go to RegisterFields
        /// in declaration order.
        /// </summary>
        internal CategoryTableInfo() : base(DictionaryTableName) 
        {
            _categoryId = new Int32FieldInfo(this, FieldDataType.Int32, "Category_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _categoryFamilyId = new Int32FieldInfo(this, FieldDataType.Int32, "CategoryFamily_id");
            _categoryGroup = new CategoryGroupFieldInfo(this, FieldDataType.UInt16, "category_group");
            _enableLeadStatus = new UInt16FieldInfo(this, FieldDataType.UInt16, "enable_lead_status");
            RegisterFields(new FieldInfo[] {
                _categoryId,
                _name,
                _rank,
                _tooltip,
                _deleted,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _categoryFamilyId,
                _categoryGroup,
                _enableLeadStatus
            });
        }
        public Int32FieldInfo CategoryId { get { return _categoryId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public Int32FieldInfo CategoryFamilyId { get { return _categoryFamilyId; } }
        public CategoryGroupFieldInfo CategoryGroup { get { return _categoryGroup; } }
        public UInt16FieldInfo EnableLeadStatus { get { return _enableLeadStatus; } }
        /// <summary>
        /// Each inner-join property resolves the target table info through TablesInfo on every read
        /// and equates one of this table's foreign-key fields with the target's key. The two
        /// associate joins share a target table but use different columns.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo to = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(to.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo to = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(to.AssociateId));
            }
        }
        /// <summary>
        /// Joins category rows to their family by matching CategoryFamily_id with CategoryFamily's
        /// key.
        /// </summary>
        public TargetedInnerJoin<CategoryFamilyTableInfo> CategoryFamilyId_InnerJoin_CategoryFamily
        {
            get
            {
                CategoryFamilyTableInfo to = TablesInfo.GetCategoryFamilyTableInfo();
                return new TargetedInnerJoin<CategoryFamilyTableInfo>(CategoryFamilyId.Equal(to.CategoryFamilyId));
            }
        }
        /// <summary>
        /// Left outer joins start from this table's key. Here Category_id is matched to Contact's
        /// CategoryIdx, so the condition runs in the opposite direction to the inner joins above.
        /// </summary>
        public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_CategoryIdx
        {
            get
            {
                ContactTableInfo to = TablesInfo.GetContactTableInfo();
                return new TargetedLeftOuterJoin<ContactTableInfo>(CategoryId.Equal(to.CategoryIdx));
            }
        }
        /// <summary>
        /// Same shape as the Contact join, matching Category_id to Person's CategoryIdx.
        /// </summary>
        public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_CategoryIdx
        {
            get
            {
                PersonTableInfo to = TablesInfo.GetPersonTableInfo();
                return new TargetedLeftOuterJoin<PersonTableInfo>(CategoryId.Equal(to.CategoryIdx));
            }
        }
        /// <summary>
        /// CategoryGroupLink and CategoryHeadingLink both match Category_id to their own CategoryId
        /// field.
        /// </summary>
        public TargetedLeftOuterJoin<CategoryGroupLinkTableInfo> LeftOuterJoin_CategoryGroupLink_CategoryId
        {
            get
            {
                CategoryGroupLinkTableInfo to = TablesInfo.GetCategoryGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<CategoryGroupLinkTableInfo>(CategoryId.Equal(to.CategoryId));
            }
        }
        public TargetedLeftOuterJoin<CategoryHeadingLinkTableInfo> LeftOuterJoin_CategoryHeadingLink_CategoryId
        {
            get
            {
                CategoryHeadingLinkTableInfo to = TablesInfo.GetCategoryHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<CategoryHeadingLinkTableInfo>(CategoryId.Equal(to.CategoryId));
            }
        }
        /// <summary>
        /// Matches Category_id to AutomatedCategoryUpdate's DefaultCategory field, not to a column
        /// named for the category id.
        /// </summary>
        public TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo> LeftOuterJoin_AutomatedCategoryUpdate_DefaultCategory
        {
            get
            {
                AutomatedCategoryUpdateTableInfo to = TablesInfo.GetAutomatedCategoryUpdateTableInfo();
                return new TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo>(CategoryId.Equal(to.DefaultCategory));
            }
        }
    }
}
