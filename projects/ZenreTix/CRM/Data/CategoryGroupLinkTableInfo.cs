using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// TableClass used for executing queries against the database CategoryGroupLink table.
    /// <br/>
    /// <b>Definition:</b> Links Usergroup and category.
    /// <br/>
    /// <br/>
    /// <para>Use TablesInfo.GetCategoryGroupLinkTableInfo to get strongly typed reference to this instance.</para>
    /// <para>Example:<c> TablesInfo.GetCategoryGroupLinkTableInfo().CategorygrouplinkId</c> for getting categorygrouplink_id field descriptor.
    /// </para>
    /// </summary>
    [DatabaseTable("CategoryGroupLink")]
    [ExcludeFromCodeCoverage]
    public class CategoryGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// The attribute names must stay identical to the names passed to the field constructors
        /// below.
        /// </summary>
        [DatabaseField("categorygrouplink_id")]
        private readonly Int32FieldInfo _categorygrouplinkId;
        [DatabaseField("category_id")]
        private readonly Int32FieldInfo _categoryId;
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
        #region Dictionary definition
        /// <summary>
        /// Filled lazily by Definition and never reset afterwards.
        /// </summary>
        private SoTable _definition;
        public const string DictionaryTableName = "CategoryGroupLink";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Unusable at compile time because of the error flag. Only Definition and
        /// DictionaryTableNumber are meant to be read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This lock is per instance. The null check runs outside it, so concurrent first reads can
        /// repeat the same lookup.
        /// </summary>
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// The first read looks up this table by name in the current database dictionary. Later
        /// reads return the cached value.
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
        /// This must be called through TablesInfo. The base class receives the same table name that
        /// Definition looks up.
        /// </summary>
        internal CategoryGroupLinkTableInfo() : base(DictionaryTableName)
        {

            _categorygrouplinkId = new Int32FieldInfo(this, FieldDataType.User32, "categorygrouplink_id");
            _categoryId = new Int32FieldInfo(this, FieldDataType.User32, "category_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.User32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.User16, "updatedCount");
            // The order here matches the declaration order. Every field built above must appear
            // here, or it is not registered.
            RegisterFields(
_categorygrouplinkId,
_categoryId,
_groupId,
_registered,
_registeredAssociateId,
_updated,
_updatedAssociateId,
_updatedCount);
        }


        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field categorygrouplink_id
        /// <br/>
        /// <b>Definition:</b> Unique identifier of the row.
        /// </summary>
        public Int32FieldInfo CategorygrouplinkId => _categorygrouplinkId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field category_id
        /// <br/>
        /// <b>Definition:</b> Id of the category.
        /// </summary>
        public Int32FieldInfo CategoryId => _categoryId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field group_id
        /// <br/>
        /// <b>Definition:</b> Id of the usergroup.
        /// </summary>
        public Int32FieldInfo GroupId => _groupId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field registered
        /// <br/>
        /// <b>Definition:</b> The registered date.Not available in the GUI.
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field registered_associate_id
        /// <br/>
        /// <b>Definition:</b> The registered associate.Not available in the GUI.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field updated
        /// <br/>
        /// <b>Definition:</b> The updated date.Not available in the GUI.
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field updated_associate_id
        /// <br/>
        /// <b>Definition:</b> The updated associate.Not available in the GUI.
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
        /// This is an inner join, so rows whose category_id has no matching category are dropped.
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
        /// The group_id column is joined to UserGroupId on the user group table, even though the
        /// two names differ.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo target = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(target.UserGroupId));
            }
        }

        /// <summary>
        /// Each read returns a new join object. It matches the registering associate to
        /// AssociateId.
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
        /// Joins on the associate that last updated the row. Rows without a match are dropped by
        /// the inner join.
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
