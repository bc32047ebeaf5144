/*
 * Describes the UDList table for building queries. The constructor builds eleven column
 * descriptors and registers them with the TableInfo base, and properties expose them. The join
 * properties link each list row up to its UDListDefinition and to Associate, and down to the
 * UDListGroupLink and UDListHeadingLink rows that carry its id. The dictionary definition is read
 * once, on first use of Definition, and then cached.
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
    /// 'UDList' table, and also provides an API for convenient access
    /// to the fields in the table.
    /// 
    /// The UDList table is declared as follows:
    /// 
    ///   UDList_Id: Int32 8 NotNull 
    ///   name: String 50 Default=''''
    ///   rank: UInt16 1 NotNull Default='0'
    ///   tooltip: String 50 
    ///   deleted: UInt16 1 NotNull Default='0'
    ///   UDListDefinition_Id: Int32 8 
    ///   registered: DateTime 
    ///   registered_associate_id: Int32 8 Default='0'
    ///   updated: DateTime 
    ///   updated_associate_id: Int32 8 Default='0'
    ///   updatedCount: UInt16 1 NotNull Default='0'
    /// 
    /// The database table UDList has the following keys defined:
    /// 
    ///   PrimaryKey: UDList_Id
    ///   Index: UDListDefinition_Id 
    /// 
    /// DO NOT MODIFY : This code is generated
    /// 
    [DatabaseTable("UDList")]
    [ExcludeFromCodeCoverage]
    public class UDListTableInfo : TableInfo 
    {
        /// <summary>
        /// Null until Definition is first read; after that it holds the dictionary table from
        /// whatever QuadaDor.GetCurrent() returned at that moment.
        /// </summary>
        private SoTable _definition;

        public const string DictionaryTableName = "UDList";

        /// <summary>
        /// Reading this property goes through Definition, so it can cause the first dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        // Cache the result of the first access to the Dictionary SoTable
        private object _defLock = new object();
        
        /// <summary>
        /// The Obsolete error flag makes any reference to this property a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get {return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        
        public override SoTable Definition
        {
            get 
            {
                // Only an uncached read takes _defLock and queries the dictionary; once
                // _definition is set, the lock is skipped.
                if (_definition == null)
                    lock (_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            } 
        }
        
        // Hide default constructor
        internal UDListTableInfo(): base("UDList")
        {
            // Each descriptor's column name is the same string as in its DatabaseField attribute
            // below.
            _uDListId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "UDList_id" );
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.StringFixed, "name" );
            // The one-byte columns rank, deleted and updatedCount are stored as
            // FieldDataType.UInt8 behind UInt16FieldInfo, which fits size 1 in the table
            // description.
            _rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "rank" );
            _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.StringFixed, "tooltip" );
            _deleted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "deleted" );
            // This is the indexed reference to UDListDefinition, and the join properties below
            // compare it with that table's primary key.
            _uDListDefinitionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "UDListDefinition_id" );
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered" );
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated" );
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "updatedCount" );
            // Registers all eleven descriptors in the column order of the table description.
            RegisterFields(new FieldInfo[] { _uDListId, _name, _rank, _tooltip, _deleted, _uDListDefinitionId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        /// <summary>
        /// Each column pairs a private readonly descriptor, set only in the constructor, with a
        /// property that returns that same instance.
        /// </summary>
        [DatabaseField("UDList_id")]
        private readonly Int32FieldInfo _uDListId;
        public Int32FieldInfo UDListId { get { return _uDListId; } } 

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        public StringFieldInfo Name { get { return _name; } } 

        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        public UInt16FieldInfo Rank { get { return _rank; } } 

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        public StringFieldInfo Tooltip { get { return _tooltip; } } 

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
        public UInt16FieldInfo Deleted { get { return _deleted; } } 

        [DatabaseField("UDListDefinition_id")]
        private readonly Int32FieldInfo _uDListDefinitionId;
        public Int32FieldInfo UDListDefinitionId { get { return _uDListDefinitionId; } } 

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

        public TargetedInnerJoin<UDListDefinitionTableInfo> UDListDefinitionId_InnerJoin_UDListDefinition
        { 
            // Each read builds a new join on this table's UDListDefinition_id equal to
            // UDListDefinition's primary key; it is the reverse of UDListDefinitionTableInfo's
            // left outer join to UDList.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDListDefinitionTableInfo();
                return new TargetedInnerJoin<UDListDefinitionTableInfo>(this.UDListDefinitionId.Equal(other.UDListDefinitionId));
            } 
        }
        

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        { 
            // Compares registered_associate_id with the Associate table's AssociateId, using a
            // fresh join object on every read.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            } 
        }
        

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        { 
            // Same as the registered join, but it uses updated_associate_id.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            } 
        }
        

        public TargetedLeftOuterJoin<UDListGroupLinkTableInfo> LeftOuterJoin_UDListGroupLink_UDListId
        { 
            // Compares this table's primary key with UDListGroupLink's udlist_id, mirroring
            // UDListGroupLinkTableInfo's inner join to UDList.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDListGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<UDListGroupLinkTableInfo>(this.UDListId.Equal(other.UDListId));
            } 
        }
        

        public TargetedLeftOuterJoin<UDListHeadingLinkTableInfo> LeftOuterJoin_UDListHeadingLink_UDListId
        { 
            // Compares this table's primary key with the UDListId field of the UDListHeadingLink
            // table info, which comes from TablesInfo on each read.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDListHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<UDListHeadingLinkTableInfo>(this.UDListId.Equal(other.UDListId));
            } 
        }
        
    }
}
