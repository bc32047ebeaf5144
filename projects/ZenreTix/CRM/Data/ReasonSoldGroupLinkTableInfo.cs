namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.Text;
    using ZenreTix.Collections;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    
    /// <summary>
    /// ZenreTix Table Definition "ReasonSoldGroupLink"
    /// </summary>
    [DatabaseTable( "ReasonSoldGroupLink" )]
    [ExcludeFromCodeCoverage]
    public class ReasonSoldGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSoldGroupLink"
        /// </summary>
        public const string DictionaryTableName = "ReasonSoldGroupLink";
        
        /// <summary>
        /// ZenreTix Table Id
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Reading the number forces the Definition lookup, so it needs a current database.
                return Definition.TableNumber;
            }
        }
        
        [DatabaseField( "reasonsoldgrouplink_id" )]
        private readonly Int32FieldInfo _reasonSoldGroupLinkId;
        
        [DatabaseField( "reasonsold_id" )]
        private readonly Int32FieldInfo _reasonSoldId;
        
        [DatabaseField( "group_id" )]
        private readonly Int32FieldInfo _groupId;
        
        [DatabaseField( "registered" )]
        private readonly DateTimeFieldInfo _registered;
        
        [DatabaseField( "registered_associate_id" )]
        private readonly Int32FieldInfo _registeredAssociateId;
        
        [DatabaseField( "updated" )]
        private readonly DateTimeFieldInfo _updated;
        
        [DatabaseField( "updated_associate_id" )]
        private readonly Int32FieldInfo _updatedAssociateId;
        
        [DatabaseField( "updatedCount" )]
        private readonly UInt16FieldInfo _updatedCount;
        
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSoldGroupLink"
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Obsolete with error set, so any use fails to compile; it would also repeat the
                // lookup on every read.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSoldGroupLink"
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The lookup is deferred to first use and guarded by a single null check;
                // concurrent first readers may each assign, but always the same dictionary entry.
                if ( _definition == null )
                {
                    lock ( _defLock )
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        private SoTable _definition;
        private object _defLock = new object();
        
        internal ReasonSoldGroupLinkTableInfo() : base( "ReasonSoldGroupLink" )
        {
            // Column names passed here must stay identical to the DatabaseField attribute names
            // declared above.
            _reasonSoldGroupLinkId = new Int32FieldInfo( this, FieldDataType.Int32, "reasonsoldgrouplink_id" );
            _reasonSoldId = new Int32FieldInfo( this, FieldDataType.Int32, "reasonsold_id" );
            _groupId = new Int32FieldInfo( this, FieldDataType.Int32, "group_id" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.Date, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.Date, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16, "updatedCount" );

            // Fields left out of this list are not registered with the table, so every field built
            // above belongs here.
            RegisterFields( _reasonSoldGroupLinkId, _reasonSoldId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount );
        }
        
        /// <summary>
        /// DictTable("ReasonSoldGroupLink") DictField("reasonsoldgrouplink_id")
        /// </summary>
        /// <remarks>Table field name: 'reasonsoldgrouplink_id' Column Index(0) Type: Int32</remarks>
        public Int32FieldInfo ReasonSoldGroupLinkId
        {
            get
            {
                return _reasonSoldGroupLinkId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'reasonsold_id' Column Index(1) Type: Int32</remarks>
        public Int32FieldInfo ReasonSoldId
        {
            get
            {
                return _reasonSoldId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'group_id' Column Index(2) Type: Int32</remarks>
        public Int32FieldInfo GroupId
        {
            get
            {
                return _groupId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'registered' Column Index(3) Type: DateTime</remarks>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'registered_associate_id' Column Index(4) Type: Int32</remarks>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'updated' Column Index(5) Type: DateTime</remarks>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'updated_associate_id' Column Index(6) Type: Int32</remarks>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldGroupLink"
        /// </summary>
        /// <remarks>Table field name: 'updatedCount' Column Index(7) Type: UInt16</remarks>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldGroupLink InnerJoin ReasonSold"
        /// on ReasonSoldGroupLink.reasonsold_id = ReasonSold.ReasonSold_Id
        /// </summary>
        public TargetedInnerJoin<ReasonSoldTableInfo> ReasonSoldId_InnerJoin_ReasonSold
        {
            get
            {
                var target_table = TablesInfo.GetReasonSoldTableInfo();
                // Inner join, so a link row whose reasonsold_id has no ReasonSold row is excluded.
                return new TargetedInnerJoin<ReasonSoldTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldGroupLink InnerJoin UserGroup"
        /// on ReasonSoldGroupLink.group_id = UserGroup.UserGroupId
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                var target_table = TablesInfo.GetUserGroupTableInfo();
                // Links whose group_id matches no UserGroup row are excluded by this inner join.
                return new TargetedInnerJoin<UserGroupTableInfo>((this.GroupId.Equal(target_table.UserGroupId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldGroupLink InnerJoin Associate"
        /// on ReasonSoldGroupLink.registered_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // Inner join on the creator, so link rows whose registered_associate_id has no
                // Associate row are excluded.
                return new TargetedInnerJoin<AssociateTableInfo>((this.RegisteredAssociateId.Equal(target_table.AssociateId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldGroupLink InnerJoin Associate"
        /// on ReasonSoldGroupLink.updated_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // Inner join on the last updater, so link rows whose updated_associate_id has no
                // Associate row are excluded.
                return new TargetedInnerJoin<AssociateTableInfo>((this.UpdatedAssociateId.Equal(target_table.AssociateId)));
            }
        }
    }
}
