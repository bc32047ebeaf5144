/*
 * Describes the SearchCatGroupLink table, which pairs searchcat_id with group_id, as typed field
 * objects for the ZenreTix SQL layer. The constructor binds eight field objects to this instance
 * and registers them with the TableInfo base, and the properties expose those instances for
 * building conditions. Definition resolves the table from the current QuadaDor dictionary once and
 * caches it. Four join helpers produce inner joins: searchcat_id to SearchCat, group_id to
 * UserGroup, and the registered and updated associate ids to Associate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Sqlture;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Wrapper for the dictionary table <b>SearchCatGroupLink</b> 
    /// </summary>
    [DatabaseTable("SearchCatGroupLink")]
    [ExcludeFromCodeCoverage()]
    public class SearchCatGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// The DatabaseField names keep the table's mixed casing, such as updatedCount, and the
        /// constructor passes the same strings.
        /// </summary>
        [DatabaseField("searchcatgrouplink_id")]
        private readonly Int32FieldInfo _searchcatgrouplinkId;

        [DatabaseField("searchcat_id")]
        private readonly Int32FieldInfo _searchCatId;

        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;

        /// <summary>
        /// registered and updated are DateTime fields, each paired with an associate id column that
        /// has its own join helper below.
        /// </summary>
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
        /// _definition stays null until a dictionary lookup in Definition succeeds; _defLock is
        /// used only by that getter.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        public const string DictionaryTableName = "SearchCatGroupLink";

        /// <summary>
        /// Goes through Definition, so a missing dictionary entry shows up here as a
        /// NullReferenceException on TableNumber.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Referencing this property is a compile error because the Obsolete attribute passes true;
        /// its getter would look up the table without caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Looks up "SearchCatGroupLink" in the current QuadaDor dictionary on first access and
        /// caches it. An empty result is looked up again on the next call.
        /// </summary>
        public override SoTable Definition 
        {
            get {
              if (_definition == null)
              {
                 lock(_defLock)
                 {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                 }
              }
              return _definition;
            }
        }

        /// <summary>
        /// The field objects must be assigned before RegisterFields, which receives them as an
        /// array in declaration order; a field left unassigned would be registered as null.
        /// </summary>
        internal SearchCatGroupLinkTableInfo():base(DictionaryTableName) 
        {
            _searchcatgrouplinkId = new Int32FieldInfo(this, FieldDataType.ULong, "searchcatgrouplink_id");
            _searchCatId = new Int32FieldInfo(this, FieldDataType.ULong, "searchcat_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.ULong, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.ULong, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.ULong, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
          RegisterFields(new FieldInfo[] {
             _searchcatgrouplinkId,
             _searchCatId,
             _groupId,
             _registered,
             _registeredAssociateId,
             _updated,
             _updatedAssociateId,
             _updatedCount
          });
        }

        public Int32FieldInfo SearchcatgrouplinkId
        {
            get
            {
                return _searchcatgrouplinkId;
            }
        }

        public Int32FieldInfo SearchCatId
        {
            get
            {
                return _searchCatId;
            }
        }

        public Int32FieldInfo GroupId
        {
            get
            {
                return _groupId;
            }
        }

        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }

        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }


    #region Join Helpers
        /// <summary>
        /// Creates a new inner join on each read, with searchcat_id equal to
        /// SearchCatTableInfo.SearchCatId, which is that table's SearchCat_id column.
        /// </summary>
        public TargetedInnerJoin<SearchCatTableInfo> SearchCatId_InnerJoin_SearchCat
        {
            get
            {
                SearchCatTableInfo searchcattable = TablesInfo.GetSearchCatTableInfo();
                return new TargetedInnerJoin<SearchCatTableInfo>(SearchCatId.Equal(searchcattable.SearchCatId));
            }
        }
        /// <summary>
        /// group_id is matched to UserGroupTableInfo.UserGroupId, a key with a different name on
        /// the target table.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo usergrouptable = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(usergrouptable.UserGroupId));
            }
        }
        /// <summary>
        /// Both associate joins target the same AssociateTableInfo.AssociateId and differ only in
        /// the source column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associatetable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associatetable.AssociateId));
            }
        }
        /// <summary>
        /// Matches updated_associate_id against AssociateId, fetching the associate table info
        /// afresh on each read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associatetable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associatetable.AssociateId));
            }
        }
    #endregion
    }
}
