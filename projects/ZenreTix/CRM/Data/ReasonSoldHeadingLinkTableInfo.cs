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
    /// ZenreTix Table Definition "ReasonSoldHeadingLink"
    /// </summary>
    [DatabaseTable( "ReasonSoldHeadingLink" )]
    [ExcludeFromCodeCoverage]
    public class ReasonSoldHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSoldHeadingLink"
        /// </summary>
        public const string DictionaryTableName = "ReasonSoldHeadingLink";
        
        /// <summary>
        /// ZenreTix Table Id
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Goes through Definition, so the first read needs a current database.
                return Definition.TableNumber;
            }
        }
        
        [DatabaseField( "reasonsoldheadinglink_id" )]
        private readonly Int32FieldInfo _reasonSoldHeadingLinkId;
        
        [DatabaseField( "reasonsold_id" )]
        private readonly Int32FieldInfo _reasonSoldId;
        
        [DatabaseField( "heading_id" )]
        private readonly Int32FieldInfo _headingId;
        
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
        /// ZenreTix Dictionary Table Constant: "ReasonSoldHeadingLink"
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Obsolete as an error, so it cannot be compiled against; each read would look the
                // table up again.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSoldHeadingLink"
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The dictionary lookup happens once, on first read, under a lock without a second
                // null check; racing first readers store the same entry by name.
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
        
        internal ReasonSoldHeadingLinkTableInfo() : base( "ReasonSoldHeadingLink" )
        {
            // Names here must equal the DatabaseField attribute names for the same fields.
            _reasonSoldHeadingLinkId = new Int32FieldInfo( this, FieldDataType.Int32, "reasonsoldheadinglink_id" );
            _reasonSoldId = new Int32FieldInfo( this, FieldDataType.Int32, "reasonsold_id" );
            _headingId = new Int32FieldInfo( this, FieldDataType.Int32, "heading_id" );
            _registered = new DateTimeFieldInfo( this, FieldDataType.Date, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.Date, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16, "updatedCount" );

            // All fields built above must be listed here to be registered with the table.
            RegisterFields( _reasonSoldHeadingLinkId, _reasonSoldId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount );
        }
        
        /// <summary>
        /// DictTable("ReasonSoldHeadingLink") DictField("reasonsoldheadinglink_id")
        /// </summary>
        /// <remarks>Table field name: 'reasonsoldheadinglink_id' Column Index(0) Type: Int32</remarks>
        public Int32FieldInfo ReasonSoldHeadingLinkId
        {
            get
            {
                return _reasonSoldHeadingLinkId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
        /// </summary>
        /// <remarks>Table field name: 'heading_id' Column Index(2) Type: Int32</remarks>
        public Int32FieldInfo HeadingId
        {
            get
            {
                return _headingId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// ZenreTix Table Definition "ReasonSoldHeadingLink"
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
        /// Establishes an inner join between the tables: "ReasonSoldHeadingLink InnerJoin ReasonSold"
        /// on ReasonSoldHeadingLink.reasonsold_id = ReasonSold.ReasonSold_Id
        /// </summary>
        public TargetedInnerJoin<ReasonSoldTableInfo> ReasonSoldId_InnerJoin_ReasonSold
        {
            get
            {
                var target_table = TablesInfo.GetReasonSoldTableInfo();
                // Inner join, so link rows pointing to a missing ReasonSold row are dropped.
                return new TargetedInnerJoin<ReasonSoldTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldHeadingLink InnerJoin Heading"
        /// on ReasonSoldHeadingLink.heading_id = Heading.HeadingId
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                var target_table = TablesInfo.GetHeadingTableInfo();
                // Inner join, so link rows whose heading_id matches no Heading row are dropped.
                return new TargetedInnerJoin<HeadingTableInfo>((this.HeadingId.Equal(target_table.HeadingId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldHeadingLink InnerJoin Associate"
        /// on ReasonSoldHeadingLink.registered_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // Rows whose registered_associate_id matches no Associate are dropped by this
                // inner join.
                return new TargetedInnerJoin<AssociateTableInfo>((this.RegisteredAssociateId.Equal(target_table.AssociateId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSoldHeadingLink InnerJoin Associate"
        /// on ReasonSoldHeadingLink.updated_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // Rows whose updated_associate_id matches no Associate are dropped by this inner
                // join.
                return new TargetedInnerJoin<AssociateTableInfo>((this.UpdatedAssociateId.Equal(target_table.AssociateId)));
            }
        }
    }
}
