/*
 * Describes the Tags table to the query layer: ten typed field objects, inner-join relations to
 * Associate for the registering and updating associate, and left outer joins from tags_id to the
 * TagsGroupLink and TagsHeadingLink tables. The constructor creates every field object with this
 * instance as its owner and registers them in one array, so the properties keep returning those
 * same objects. The definition comes lazily from the current QuadaDor's dictionary and is cached
 * for this instance, and DictionaryTableNumber depends on that lookup. Each relation property
 * builds a fresh join from the other table's info on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data 
{
    #region TagsTableInfo

    /// <summary>
    /// Lightweight database information about the "Tags" Table.
    /// </summary>
    [DatabaseTable("Tags")]
    [ExcludeFromCodeCoverage]
    public class TagsTableInfo : TableInfo 
    {
        #region Public facade
        /// <summary>
        /// The name "Tags" in the Dictionary.
        /// </summary>
        public const string DictionaryTableName = "Tags";
        
        /// <summary>
        /// The table number of the underlying table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The definition of the "Tags" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Looks up the definition on every call without caching. The Obsolete error flag is
            // true, so references to this property do not compile.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The definition of the "Tags" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        override public SoTable Definition
        {
            // Resolves the definition by DictionaryTableName on the first read and returns the
            // stored value afterwards.
            get
            {
                // The null test sits outside the lock, so reads after the first assignment take no
                // lock.
                if (_definition == null)
                     lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }
        /// <summary>
        /// Cache for Definition, null until Definition or DictionaryTableNumber is first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object for this instance only.
        /// </summary>
        private object _defLock = new object();
                
        #endregion

        #region Table fields defined
        /// <summary>
        /// For each field below, the column name in the DatabaseField attribute matches the string
        /// the constructor passes.
        /// </summary>
        [DatabaseField("tags_id")]
        private readonly Int32FieldInfo _tagsId;
        
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        
        /// <summary>
        /// deleted is held as a UInt16 number, not as a boolean type.
        /// </summary>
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
        #endregion

        #region Database constructor
        /// <summary>
        /// Constructs an instance of TagsTableInfo for the QuadaDor at accessTime.
        /// </summary>
        internal TagsTableInfo() : base("Tags")
        {
            // Fields
            _tagsId = new Int32FieldInfo(this, FieldDataType.LongInteger, "tags_id");
            _name = new StringFieldInfo(this, FieldDataType.Text, "name");
            // rank, deleted and updatedCount are all UInt16 fields paired with
            // FieldDataType.Integer.
            _rank = new UInt16FieldInfo(this, FieldDataType.Integer, "rank");
            // name and tooltip are both stored as FieldDataType.Text.
            _tooltip = new StringFieldInfo(this, FieldDataType.Text, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.Integer, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");

            // Passes all ten field objects to the base class together; a field missing from this
            // array is not given to RegisterFields.
            RegisterFields(new FieldInfo[] {
                _tagsId,
                _name,
                _rank,
                _tooltip,
                _deleted,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
            });
        }
        #endregion
        
        #region Field properties
        /// <summary>
        /// tags_id is exposed as TagsId, and the two outer-join relations below match on it.
        /// </summary>
        public Int32FieldInfo TagsId { get { return _tagsId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        /// <summary>
        /// Returns the readonly deleted field, so callers can build restrictions on it like on any
        /// other column.
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        #endregion

        #region Relation accessors

        /// <summary>
        /// Relation from Tags to Associate using foreign key RegisteredAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate 
        {
            get {
                // The Associate table info is fetched again and a new inner join is built on every
                // read.
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Condition: this table's registered_associate_id equals Associate's AssociateId
                // key.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            }
        }

        /// <summary>
        /// Relation from Tags to Associate using foreign key UpdatedAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate 
        {
            get {
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Same as the registered relation, but it compares updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            }
        }

        /// <summary>
        /// Relation to TagsGroupLink from Tags on key TagsId. Left outer join.
        /// </summary>
        public TargetedLeftOuterJoin<TagsGroupLinkTableInfo> LeftOuterJoin_TagsGroupLink_TagsId
        {
            get {
                // Unlike the Associate relations, this one is declared as a left outer join.
                TagsGroupLinkTableInfo other = TablesInfo.GetTagsGroupLinkTableInfo();
                // Both operands are named TagsId, but the left one belongs to this Tags object and
                // the right one to the TagsGroupLink table info.
                return new TargetedLeftOuterJoin<TagsGroupLinkTableInfo>(this.TagsId.Equal(other.TagsId));
            }
        }

        /// <summary>
        /// Relation to TagsHeadingLink from Tags on key TagsId. Left outer join.
        /// </summary>
        public TargetedLeftOuterJoin<TagsHeadingLinkTableInfo> LeftOuterJoin_TagsHeadingLink_TagsId
        {
            get {
                TagsHeadingLinkTableInfo other = TablesInfo.GetTagsHeadingLinkTableInfo();
                // Same shape as the TagsGroupLink relation, but it targets TagsHeadingLink and
                // compares that table's TagsId.
                return new TargetedLeftOuterJoin<TagsHeadingLinkTableInfo>(this.TagsId.Equal(other.TagsId));
            }
        }

            #endregion
    }

    #endregion
}
