/*
 * Describes the ten columns of the SearchCat table as typed field objects that the ZenreTix SQL
 * layer uses to build queries. The constructor binds the field objects to this instance and
 * registers them with the TableInfo base, and the properties return those instances. Definition
 * caches the dictionary entry after its first successful lookup. Two inner join helpers reach the
 * associate table through the registered and updated associate ids. Three left outer join helpers
 * start from this table and match SearchCat_id against the foreign key in the Selection,
 * SearchCatGroupLink and SearchCatHeadingLink tables.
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
    /// Wrapper for the dictionary table <b>SearchCat</b> 
    /// </summary>
    [DatabaseTable("SearchCat")]
    [ExcludeFromCodeCoverage()]
    public class SearchCatTableInfo : TableInfo
    {
        /// <summary>
        /// The key column is spelled SearchCat_id, with capitals, in both the attribute and the
        /// constructor; SearchCatGroupLink refers to it through its own searchcat_id column.
        /// </summary>
        [DatabaseField("SearchCat_id")]
        private readonly Int32FieldInfo _searchCatId;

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


        /// <summary>
        /// _defLock only serializes the dictionary lookup; once _definition is set, Definition
        /// returns it without locking.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        public const string DictionaryTableName = "SearchCat";

        /// <summary>
        /// Calls Definition, which performs the lookup on first use; a null result surfaces here as
        /// a NullReferenceException.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Passing true to Obsolete turns any use into a compile error, so callers have to use the
        /// instance members instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Looks up "SearchCat" in the current QuadaDor dictionary on first access and caches it.
        /// If nothing is found, the cache stays empty and the lookup is repeated on the next call.
        /// The name keeps its mixed case, matching DictionaryTableName.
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
        /// All ten field objects are created before RegisterFields is called, because the array
        /// must be built after assignment or it would register null entries. Adding a column means
        /// adding a field, an attribute, an assignment, an array entry and a property.
        /// </summary>
        internal SearchCatTableInfo():base(DictionaryTableName) 
        {
            _searchCatId = new Int32FieldInfo(this, FieldDataType.ULong, "SearchCat_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.Short, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.Short, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.ULong, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.ULong, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
          RegisterFields(new FieldInfo[] {
             _searchCatId,
             _name,
             _rank,
             _tooltip,
             _deleted,
             _registered,
             _registeredAssociateId,
             _updated,
             _updatedAssociateId,
             _updatedCount
          });
        }

        public Int32FieldInfo SearchCatId
        {
            get
            {
                return _searchCatId;
            }
        }

        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }

        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }

        public StringFieldInfo Tooltip
        {
            get
            {
                return _tooltip;
            }
        }

        public UInt16FieldInfo Deleted
        {
            get
            {
                return _deleted;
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
        /// Inner join on registered_associate_id equal to AssociateId; each read makes a new join
        /// object and a fresh TablesInfo lookup.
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
        /// The updated variant differs only in using updated_associate_id as the source column.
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
    #region Left Outer Join Helpers
        /// <summary>
        /// Joins outward from SearchCat. The condition compares this table's SearchCat_id with
        /// Selection's SearchCatId, so this table is the side referenced by the other table's key.
        /// </summary>
        public TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_SearchCatId
        {
            get
            {
                SelectionTableInfo selectiontable = TablesInfo.GetSelectionTableInfo();
                return new TargetedLeftOuterJoin<SelectionTableInfo>(SearchCatId.Equal(selectiontable.SearchCatId));
            }
        }
        /// <summary>
        /// Builds the same equality as SearchCatGroupLink's SearchCatId_InnerJoin_SearchCat, but
        /// from this table's side and as a left outer join.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo> LeftOuterJoin_SearchCatGroupLink_SearchCatId
        {
            get
            {
                SearchCatGroupLinkTableInfo searchcatgrouplinktable = TablesInfo.GetSearchCatGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo>(SearchCatId.Equal(searchcatgrouplinktable.SearchCatId));
            }
        }
        /// <summary>
        /// Matches SearchCat_id against SearchCatHeadingLinkTableInfo.SearchCatId and creates a new
        /// join object each time it is read.
        /// </summary>
        public TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo> LeftOuterJoin_SearchCatHeadingLink_SearchCatId
        {
            get
            {
                SearchCatHeadingLinkTableInfo searchcatheadinglinktable = TablesInfo.GetSearchCatHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo>(SearchCatId.Equal(searchcatheadinglinktable.SearchCatId));
            }
        }
    #endregion
    }
}
