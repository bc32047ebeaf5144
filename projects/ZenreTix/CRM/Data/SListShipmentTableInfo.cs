/*
 * Supplies column and join metadata for the s_list_shipment table. The constructor builds five
 * column descriptors, registers them with the TableInfo base, and read-only properties hand them
 * out for building conditions, including two inner-join helpers towards the list and shipment
 * tables. The dictionary entry is not read when the object is built. Definition looks it up on
 * first use under a per-instance lock and caches it, and DictionaryTableNumber reads through that
 * cache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    ///<summary>
    ///Handling of constant information on table/query <c>SListShipment</c>
    ///</summary>
    [ZenreTix.Data.SQL.DatabaseTable("s_list_shipment")]
    [ExcludeFromCodeCoverage]
    public class SListShipmentTableInfo: ZenreTix.Data.SQL.TableInfo
    {
        #region Metadata
        /// <summary>
        /// Each column name appears twice, here and in the constructor call, and the copies match
        /// for all five fields, so renaming a column means changing both.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _sListShipmentId;
        [ZenreTix.Data.SQL.DatabaseField("list_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _listId;
        [ZenreTix.Data.SQL.DatabaseField("shipment_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _shipmentId;
        [ZenreTix.Data.SQL.DatabaseField("type")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _type;
        [ZenreTix.Data.SQL.DatabaseField("status")]
        private readonly ZenreTix.Data.SQL.ShipmentListStatusFieldInfo _status;
        #endregion
        #region Runtime Definition
        private ZenreTix.Data.Dictionary.SoTable _definition;

        /// <summary>Dictionary name of table/query <c>SListShipment</c> </summary>
        public const string DictionaryTableName = "s_list_shipment";
        /// <summary>Dictionary number of table/query <c>SListShipment</c> </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Passing true to Obsolete turns any use of this property into a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[ DictionaryTableName ]; } }

        /// <summary>
        /// Property <c>Definition</c> gets the database model definition for <c>SListShipment</c> without referencing the dictionary table
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test sits outside the lock, so reads after the cache is set never lock;
                // a null lookup result leaves the cache empty and the next read repeats the
                // lookup.
                if(_definition == null) {
                    lock(_defLock) {
                        // This resolves against whichever database QuadaDor.GetCurrent() returns
                        // on first use, and that result is kept for the life of this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion

        /// <summary>
        /// This is set by a field initializer, so it exists before the base constructor runs and
        /// before any read of Definition.
        /// </summary>
        private object _defLock = new object();

        internal SListShipmentTableInfo()
            : base( DictionaryTableName )
        {
            //Initialize all fields
            _sListShipmentId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "id" );
            // Both foreign keys share the ReferenceId type of id, and they are the columns
            // compared with the other tables' keys in the join helpers.
            _listId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "list_id" );
            _shipmentId = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.ReferenceId, "shipment_id" );
            _type = new ZenreTix.Data.SQL.Int32FieldInfo( this, ZenreTix.Data.FieldDataType.Int32, "type" );
            _status = new ZenreTix.Data.SQL.ShipmentListStatusFieldInfo( this, ZenreTix.Data.FieldDataType.Int16, "status" );

            //Register all fields
            RegisterFields( _sListShipmentId, _listId, _shipmentId, _type, _status );
        }

        #region Static Fields

        public ZenreTix.Data.SQL.Int32FieldInfo SListShipmentId { get { return _sListShipmentId; } }
        public ZenreTix.Data.SQL.Int32FieldInfo ListId { get { return _listId; } }
        public ZenreTix.Data.SQL.Int32FieldInfo ShipmentId { get { return _shipmentId; } }
        public ZenreTix.Data.SQL.Int32FieldInfo Type { get { return _type; } }
        public ZenreTix.Data.SQL.ShipmentListStatusFieldInfo Status { get { return _status; } }
      
        #endregion

        #region Table Join Convinience Methods
        /// <summary>
        /// Because this is expression-bodied, every read builds a new join and calls TablesInfo
        /// again, pairing list_id with the list table's SListId.
        /// </summary>
        public TargetedInnerJoin<SListTableInfo> ListId_InnerJoin_SList => new TargetedInnerJoin<SListTableInfo>(ListId.Equal(TablesInfo.GetSListTableInfo().SListId));
        public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment => new TargetedInnerJoin<SShipmentTableInfo>(ShipmentId.Equal(TablesInfo.GetSShipmentTableInfo().SShipmentId));
        #endregion
    }
}
