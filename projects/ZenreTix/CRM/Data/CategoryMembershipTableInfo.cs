using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// TableClass used for executing queries against the database CategoryMembership table.
    /// <br/>
    /// <b>Definition:</b> Holds category membership.
    /// <br/>
    /// <br/>
    /// <para>Use TablesInfo.GetCategoryMembershipTableInfo to get strongly typed reference to this instance.</para>
    /// <para>Example:<c> TablesInfo.GetCategoryMembershipTableInfo().CategoryMembershipId</c> for getting id field descriptor.
    /// </para>
    /// </summary>
    [DatabaseTable("category_membership")]
    [ExcludeFromCodeCoverage]
    public class CategoryMembershipTableInfo : TableInfo
    {
        /// <summary>
        /// The column is just "id" while the property is CategoryMembershipId. Attribute,
        /// constructor and property must keep to this pairing.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _categoryMembershipId;
        [DatabaseField("category_id")]
        private readonly Int32FieldInfo _categoryId;
        [DatabaseField("user_id")]
        private readonly Int32FieldInfo _userId;
        [DatabaseField("weight")]
        private readonly Int16FieldInfo _weight;
        [DatabaseField("is_defined_by_usergroup")]
        private readonly UInt16FieldInfo _isDefinedByUsergroup;
        #region Dictionary definition
        /// <summary>
        /// Cached on first read of Definition. The table is looked up under its lower-case
        /// underscore name.
        /// </summary>
        private SoTable _definition;
        public const string DictionaryTableName = "category_membership";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Compiling any use of this fails. It bypasses the cache on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The lock is per instance, and the null check sits outside it.
        /// </summary>
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// The first read resolves "category_membership" from the current dictionary, and later
        /// reads reuse that result.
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
        /// The base class gets the underscore name, which is also what Definition looks up.
        /// </summary>
        internal CategoryMembershipTableInfo() : base(DictionaryTableName)
        {

            _categoryMembershipId = new Int32FieldInfo(this, FieldDataType.User32, "id");
            _categoryId = new Int32FieldInfo(this, FieldDataType.User32, "category_id");
            _userId = new Int32FieldInfo(this, FieldDataType.User32, "user_id");
            // The weight uses a signed Int16, unlike the User16 flag below, so the -1 documented
            // for null fits its range.
            _weight = new Int16FieldInfo(this, FieldDataType.Int16, "weight");
            _isDefinedByUsergroup = new UInt16FieldInfo(this, FieldDataType.User16, "is_defined_by_usergroup");
            // Only these five fields are registered. This table has no registered, updated or
            // updatedCount columns.
            RegisterFields(
_categoryMembershipId,
_categoryId,
_userId,
_weight,
_isDefinedByUsergroup);
        }


        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field id
        /// <br/>
        /// <b>Definition:</b> ID of the category link
        /// </summary>
        public Int32FieldInfo CategoryMembershipId => _categoryMembershipId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field category_id
        /// <br/>
        /// <b>Definition:</b> ID of the category
        /// </summary>
        public Int32FieldInfo CategoryId => _categoryId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field user_id
        /// <br/>
        /// <b>Definition:</b> ID of the user (between 1 and 32767 for Associate and over 32767 for Contact)
        /// </summary>
        public Int32FieldInfo UserId => _userId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int16FieldInfo"/> describing the field weight
        /// <br/>
        /// <b>Definition:</b> -1=NULL
        /// 
        ///  This weight field holds a value between 0 and 4  (as a float or integer).It stands for the weight of the category membership.
        /// 0="NotInterested"; 1="Interested"; 2="Uncertain"; 3="Prospect"; 4="Customer";
        /// 
        /// Note that e.g. a member with weight 0 will not show up when selecting members with weight 3 without selecting the weight field in the query (which will enable comparison on the left side also).
        /// </summary>
        public Int16FieldInfo Weight => _weight;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="UInt16FieldInfo"/> describing the field is_defined_by_usergroup
        /// <br/>
        /// <b>Definition:</b> 1 indicates it is defined by a user group membership. 0 or null indicate that it is user defined (although the field may be set to 1 if it also defined by membership of a user group.  
        /// 
        /// An example of user group defined category memberhips that gets generated this way is by CRM.Babelfish.
        /// 
        /// To get the category membership suite update work, this attribute needs to be set corectly, i.e when user groups are edited, category memberhips that are defined by user groups need to be deleted, and new ones generated.
        /// </summary>
        public UInt16FieldInfo IsDefinedByUsergroup => _isDefinedByUsergroup;
        /// <summary>
        /// Category_id is joined to EjCategory rather than to the category table the link tables
        /// use.
        /// </summary>
        public TargetedInnerJoin<EjCategoryTableInfo> CategoryId_InnerJoin_EjCategory
        {
            get
            {
                EjCategoryTableInfo target = TablesInfo.GetEjCategoryTableInfo();
                return new TargetedInnerJoin<EjCategoryTableInfo>(CategoryId.Equal(target.EjCategoryId));
            }
        }

        /// <summary>
        /// User_id is joined to EjuserId. The inner join drops memberships whose user has no
        /// matching row.
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                EjuserTableInfo target = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(target.EjuserId));
            }
        }
    }
}
