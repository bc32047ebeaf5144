/*
 * Describes the UDListGroupLink table, whose columns pair a udlist_id with a group_id, for
 * building queries. The constructor creates eight column descriptors and registers them with the
 * TableInfo base, and the properties return them. Four join properties link this table to the
 * UDList, UserGroup and Associate table infos. The dictionary definition is looked up on the first
 * read of Definition and then cached per instance.
 */
using System;
using ZenreTix.Collections;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// 
    /// This class contains meta data for the records contained in the 
    /// 'UDListGroupLink' table, and also provides an API for convenient access
    /// to the fields in the table.
    /// 
    /// The UDListGroupLink table is declared as follows:
    /// 
    ///   udlistgrouplink_id: Int32 8 NotNull 
    ///   udlist_id: Int32 8 NotNull 
    ///   group_id: Int32 8 NotNull 
    ///   registered: DateTime 
    ///   registered_associate_id: Int32 8 Default='0'
    ///   updated: DateTime 
    ///   updated_associate_id: Int32 8 Default='0'
    ///   updatedCount: UInt16 1 NotNull Default='0'
    /// 
    /// The database table UDListGroupLink has the following keys defined:
    /// 
    ///   PrimaryKey: udlistgrouplink_id
    ///   Index: group_id 
    /// 
    /// DO NOT MODIFY : This code is generated
    /// 
    [DatabaseTable("UDListGroupLink")]
    [ExcludeFromCodeCoverage]
    public class UDListGroupLinkTableInfo : TableInfo 
    {
        /// <summary>
        /// Stays null until the first read of Definition; after that it is returned as it is,
        /// without another dictionary lookup.
        /// </summary>
        private SoTable _definition;

        public const string DictionaryTableName = "UDListGroupLink";

        /// <summary>
        /// This goes through Definition, so the first read can trigger the lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        // Cache the result of the first access to the Dictionary SoTable
        private object _defLock = new object();
        
        /// <summary>
        /// Because the Obsolete attribute is flagged as an error, any use of this property fails to
        /// compile.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get {return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        
        public override SoTable Definition
        {
            get 
            {
                // The lookup runs under _defLock only while nothing is cached; once set, later
                // reads skip the lock.
                if (_definition == null)
                    lock (_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            } 
        }
        
        // Hide default constructor
        internal UDListGroupLinkTableInfo(): base("UDListGroupLink")
        {
            // The column names given here repeat those in the DatabaseField attributes below;
            // udlist_id and group_id are the non-key columns that the join properties match
            // against UDList and UserGroup.
            _udlistgrouplinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "udlistgrouplink_id" );
            _uDListId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "udlist_id" );
            _groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_id" );
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered" );
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated" );
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id" );
            // updatedCount is a one-byte column, so it is stored as FieldDataType.UInt8 while
            // being exposed through UInt16FieldInfo.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "updatedCount" );
            // Registers the eight descriptors in the column order of the table description.
            RegisterFields(new FieldInfo[] { _udlistgrouplinkId, _uDListId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        /// <summary>
        /// Each column pairs a private readonly descriptor, assigned only in the constructor, with
        /// a property that returns that same instance.
        /// </summary>
        [DatabaseField("udlistgrouplink_id")]
        private readonly Int32FieldInfo _udlistgrouplinkId;
        public Int32FieldInfo UdlistgrouplinkId { get { return _udlistgrouplinkId; } } 

        [DatabaseField("udlist_id")]
        private readonly Int32FieldInfo _uDListId;
        public Int32FieldInfo UDListId { get { return _uDListId; } } 

        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;
        public Int32FieldInfo GroupId { get { return _groupId; } } 

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        public DateTimeFieldInfo Registered { get { return _registered; } } 

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } } 

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        public DateTimeFieldInfo Updated { get { return _updated; } } 

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } } 

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } } 

        //
        // A S S O C I A T I O N S
        // 

        public TargetedInnerJoin<UDListTableInfo> UDListId_InnerJoin_UDList
        { 
            // Each read returns a new join whose condition is this table's udlist_id equal to
            // UDList's UDList_id; the property on both sides is named UDListId, but they are
            // different columns.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDListTableInfo();
                return new TargetedInnerJoin<UDListTableInfo>(this.UDListId.Equal(other.UDListId));
            } 
        }
        

        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        { 
            // Matches group_id against the UserGroup table info's UserGroupId field, so the name
            // on this side differs from the field it is compared with.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(other.UserGroupId));
            } 
        }
        

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        { 
            // Builds a new join on each read, comparing registered_associate_id with the Associate
            // table's AssociateId.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            } 
        }
        

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        { 
            // This is the same as the registered join, but it uses updated_associate_id.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            } 
        }
        
    }
}
