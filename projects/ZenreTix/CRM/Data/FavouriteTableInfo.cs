/*
 * Describes the Favourite table to the query layer. The constructor creates eight typed column
 * fields, registers them with the TableInfo base and exposes them through read-only properties.
 * The table's dictionary definition is fetched by name from QuadaDor.GetCurrent() on first use and
 * cached on the instance. Two join properties tie associate_id and registered_by to
 * associate.associate_id, and two Idx methods turn record and associate ids into restrictions on
 * record_id and associate_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
    [DatabaseTable("Favourite")]
    [ExcludeFromCodeCoverage()]
    public class FavouriteTableInfo : TableInfo
    {
        //Fields
        [DatabaseField("Favourite_id")]
        private readonly Int32FieldInfo _favouriteId;
        /// <summary>
        /// table_id is the only column here held as UInt16FieldInfo with FieldDataType.UInt16, so
        /// its values are unsigned 16-bit numbers from 0 to 65535.
        /// </summary>
        [DatabaseField("table_id")]
        private readonly UInt16FieldInfo _tableId;
        [DatabaseField("record_id")]
        private readonly Int32FieldInfo _recordId;
        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;
        [DatabaseField("extra_info")]
        private readonly StringFieldInfo _extraInfo;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_by")]
        private readonly Int32FieldInfo _registeredBy;
        [DatabaseField("Rank")]
        private readonly Int32FieldInfo _rank;
        
        //Table Definition
        public const string DictionaryTableName = "Favourite";
        
        /// <summary>
        /// Goes through Definition, so the first call performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        
        // Table Definition 
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        
        // Table Definition 
        private SoTable _definition;
        /// <summary>
        /// The first read looks up DictionaryTableName in the current dictionary and stores the
        /// SoTable in _definition. Later reads return the stored value, and a null lookup result is
        /// retried on the next read.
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
        /// Initialized before the constructor body runs, so it is ready before any Definition read.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal constructor; code elsewhere in the assembly gets instances through
        /// TablesInfo.Get…TableInfo methods.
        /// </summary>
        internal FavouriteTableInfo() : 
                base(DictionaryTableName)
        {
            //Create Fields
            _favouriteId = new Int32FieldInfo(this, FieldDataType.Int32, "Favourite_id");
            _tableId = new UInt16FieldInfo(this, FieldDataType.UInt16, "table_id");
            _recordId = new Int32FieldInfo(this, FieldDataType.Int32, "record_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");
            _extraInfo = new StringFieldInfo(this, FieldDataType.String, "extra_info");
            // registered is created with FieldDataType.Date, while the registered columns in
            // FieldLabel and foreignapp use FieldDataType.DateTime.
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredBy = new Int32FieldInfo(this, FieldDataType.Int32, "registered_by");
            // Rank is created with FieldDataType.Int16 but held as Int32FieldInfo, so callers pass
            // int values. All eight fields are then handed to RegisterFields in declaration order.
            _rank = new Int32FieldInfo(this, FieldDataType.Int16, "Rank");
            
            //Add fields to table
            RegisterFields(new FieldInfo[] { _favouriteId, _tableId, _recordId, _associateId, _extraInfo, _registered, _registeredBy, _rank });
        }
        
        // Database field: Favourite.Favourite_id
        public Int32FieldInfo FavouriteId => _favouriteId;
        
        // Database field: Favourite.table_id
        public UInt16FieldInfo TableId => _tableId;
        
        // Database field: Favourite.record_id
        public Int32FieldInfo RecordId => _recordId;
        
        // Database field: Favourite.associate_id
        public Int32FieldInfo AssociateId => _associateId;
        
        // Database field: Favourite.extra_info
        public StringFieldInfo ExtraInfo => _extraInfo;
        
        // Database field: Favourite.registered
        public DateTimeFieldInfo Registered => _registered;
        
        // Database field: Favourite.registered_by
        public Int32FieldInfo RegisteredBy => _registeredBy;
        
        // Database field: Favourite.Rank
        public Int32FieldInfo Rank => _rank;
        
        // Inner join: between Favourite.associate_id and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                // Both joins target associate.associate_id. This one follows associate_id and the
                // next one follows registered_by, so the associate table can be reached through
                // two different columns.
                return new TargetedInnerJoin<AssociateTableInfo>( this.AssociateId.Equal(right.AssociateId) );
            }
        }
        
        // Inner join: between Favourite.registered_by and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> RegisteredBy_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                return new TargetedInnerJoin<AssociateTableInfo>( this.RegisteredBy.Equal(right.AssociateId) );
            }
        }
        
        /// <summary>
        /// Returns a restriction on record_id alone, with recordId passed through S.Parameter. It
        /// matches every associate's row for that record.
        /// </summary>
        public Restriction IdxRecordId(int recordId)
        {
            return RecordId.Equal(S.Parameter(recordId));
        }
        
        /// <summary>
        /// Both equalities are combined with And, so a row must satisfy each. For recordId 42 and
        /// associateId 7, only rows with record_id 42 and associate_id 7 match, whereas
        /// IdxRecordId(42) also matches other associates' rows for record 42.
        /// </summary>
        public Restriction IdxRecordIdAssociateId(int recordId, int associateId)
        {
            return RecordId.Equal(S.Parameter(recordId)).And(AssociateId.Equal(S.Parameter(associateId)));
        }
    }
}
