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
    /// ZenreTix Table Definition "ReasonSold"
    /// </summary>
    [DatabaseTable( "ReasonSold" )]
    [ExcludeFromCodeCoverage]
    public class ReasonSoldTableInfo : TableInfo
    {
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSold"
        /// </summary>
        public const string DictionaryTableName = "ReasonSold";
        
        /// <summary>
        /// ZenreTix Table Id
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // The number comes from the runtime dictionary through Definition, so the first
                // read performs the lookup and needs a current database.
                return Definition.TableNumber;
            }
        }
        
        [DatabaseField( "ReasonSold_Id" )]
        private readonly Int32FieldInfo _reasonSoldId;
        
        [DatabaseField( "name" )]
        private readonly StringFieldInfo _name;
        
        [DatabaseField( "rank" )]
        private readonly UInt16FieldInfo _rank;
        
        [DatabaseField( "tooltip" )]
        private readonly StringFieldInfo _tooltip;
        
        [DatabaseField( "deleted" )]
        private readonly UInt16FieldInfo _deleted;
        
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
        /// ZenreTix Dictionary Table Constant: "ReasonSold"
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // This static form looks the table up again on every read and is marked obsolete
                // as an error, so any call to it fails to compile.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        /// <summary>
        /// ZenreTix Dictionary Table Constant: "ReasonSold"
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The dictionary lookup runs only on first use, so constructing this object does
                // not need a current database; reading Definition does.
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
        
        internal ReasonSoldTableInfo() : base( "ReasonSold" )
        {
            // Each column name here must match the name in the DatabaseField attribute on the
            // matching field, or the field and the column refer to different names.
            _reasonSoldId = new Int32FieldInfo( this, FieldDataType.Int32, "ReasonSold_Id" );
            _name = new StringFieldInfo( this, FieldDataType.String, "name" );
            _rank = new UInt16FieldInfo( this, FieldDataType.UInt16, "rank" );
            _tooltip = new StringFieldInfo( this, FieldDataType.String, "tooltip" );
            _deleted = new UInt16FieldInfo( this, FieldDataType.UInt16, "deleted" );
            // Date columns are created with FieldDataType.Date but held as DateTimeFieldInfo.
            _registered = new DateTimeFieldInfo( this, FieldDataType.Date, "registered" );
            _registeredAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo( this, FieldDataType.Date, "updated" );
            _updatedAssociateId = new Int32FieldInfo( this, FieldDataType.Int32, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo( this, FieldDataType.UInt16, "updatedCount" );

            // Every field built above must also be passed here; a field left out of this call is
            // not registered with the table.
            RegisterFields( _reasonSoldId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount );
        }
        
        /// <summary>
        /// DictTable("ReasonSold") DictField("ReasonSold_Id")
        /// </summary>
        /// <remarks>Table field name: 'ReasonSold_Id' Column Index(0) Type: Int32</remarks>
        public Int32FieldInfo ReasonSoldId
        {
            get
            {
                return _reasonSoldId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'name' Column Index(1) Type: String</remarks>
        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'rank' Column Index(2) Type: UInt16</remarks>
        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'tooltip' Column Index(3) Type: String</remarks>
        public StringFieldInfo Tooltip
        {
            get
            {
                return _tooltip;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'deleted' Column Index(4) Type: UInt16</remarks>
        public UInt16FieldInfo Deleted
        {
            get
            {
                return _deleted;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'registered' Column Index(5) Type: DateTime</remarks>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'registered_associate_id' Column Index(6) Type: Int32</remarks>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'updated' Column Index(7) Type: DateTime</remarks>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'updated_associate_id' Column Index(8) Type: Int32</remarks>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        
        /// <summary>
        /// ZenreTix Table Definition "ReasonSold"
        /// </summary>
        /// <remarks>Table field name: 'updatedCount' Column Index(9) Type: UInt16</remarks>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSold InnerJoin Associate"
        /// on ReasonSold.registered_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // Being an inner join, a ReasonSold row whose registered_associate_id has no
                // matching Associate row drops out of the result.
                return new TargetedInnerJoin<AssociateTableInfo>((this.RegisteredAssociateId.Equal(target_table.AssociateId)));
            }
        }
        
        /// <summary>
        /// Establishes an inner join between the tables: "ReasonSold InnerJoin Associate"
        /// on ReasonSold.updated_associate_id = Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var target_table = TablesInfo.GetAssociateTableInfo();
                // As with the registered join, rows whose updated_associate_id matches no
                // Associate are dropped by the inner join.
                return new TargetedInnerJoin<AssociateTableInfo>((this.UpdatedAssociateId.Equal(target_table.AssociateId)));
            }
        }
        
        /// <summary>
        /// Establishes a left outer join between the tables: "ReasonSold LeftOuterJoin Sale"
        /// on ReasonSold.ReasonSold_Id = Sale.ReasonSoldId
        /// </summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ReasonSoldId
        {
            get
            {
                var target_table = TablesInfo.GetSaleTableInfo();
                // Left outer join from the reason side, so a reason that no sale uses is still
                // returned, with the Sale columns empty.
                return new TargetedLeftOuterJoin<SaleTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
        
        /// <summary>
        /// Establishes a left outer join between the tables: "ReasonSold LeftOuterJoin ReasonSoldGroupLink"
        /// on ReasonSold.ReasonSold_Id = ReasonSoldGroupLink.reasonsold_id
        /// </summary>
        public TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo> LeftOuterJoin_ReasonSoldGroupLink_ReasonSoldId
        {
            get
            {
                var target_table = TablesInfo.GetReasonSoldGroupLinkTableInfo();
                // A reason linked to several groups yields one row per link, and a reason with no
                // link still appears once.
                return new TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
        
        /// <summary>
        /// Establishes a left outer join between the tables: "ReasonSold LeftOuterJoin ReasonSoldHeadingLink"
        /// on ReasonSold.ReasonSold_Id = ReasonSoldHeadingLink.reasonsold_id
        /// </summary>
        public TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo> LeftOuterJoin_ReasonSoldHeadingLink_ReasonSoldId
        {
            get
            {
                var target_table = TablesInfo.GetReasonSoldHeadingLinkTableInfo();
                // A reason linked to several headings yields one row per link, and a reason with
                // no link still appears once.
                return new TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
        
        /// <summary>
        /// Establishes a left outer join between the tables: "ReasonSold LeftOuterJoin SaleHist"
        /// on ReasonSold.ReasonSold_Id = SaleHist.ReasonSoldId
        /// </summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ReasonSoldId
        {
            get
            {
                var target_table = TablesInfo.GetSaleHistTableInfo();
                // Same shape as the Sale join but against sale history, so reasons never used in
                // history are kept.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>((this.ReasonSoldId.Equal(target_table.ReasonSoldId)));
            }
        }
    }
}
