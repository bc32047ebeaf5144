/*
 * Describes the foreignapp table to the query layer. The constructor creates seven typed column
 * fields, registers them with the TableInfo base and exposes them through read-only properties.
 * The table's dictionary definition is fetched by name from QuadaDor.GetCurrent() on first use and
 * cached on the instance. Join properties link the audit columns to associate.associate_id, and a
 * left outer join reaches foreignDevice rows through foreignapp_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
    [DatabaseTable("foreignapp")]
    [ExcludeFromCodeCoverage()]
    public class ForeignAppTableInfo : TableInfo
    {
        //Fields
        [DatabaseField("foreignapp_id")]
        private readonly Int32FieldInfo _foreignappId;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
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
        
        //Table Definition
        public const string DictionaryTableName = "foreignapp";
        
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
        /// SoTable in _definition. Later reads return the stored value, and a null result leaves
        /// the field empty, so the lookup repeats.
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
        /// Initialized before the constructor body runs, so Definition can lock on it from the
        /// first read.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal constructor; the joins in these files obtain instances through
        /// TablesInfo.Get…TableInfo methods.
        /// </summary>
        internal ForeignAppTableInfo() : 
                base(DictionaryTableName)
        {
            //Create Fields
            _foreignappId = new Int32FieldInfo(this, FieldDataType.Int32, "foreignapp_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // updatedCount is the only UInt16FieldInfo here, with a range of 0 to 65535. All seven
            // fields then go to RegisterFields in declaration order, so a new column also needs an
            // entry in that array.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            
            //Add fields to table
            RegisterFields(new FieldInfo[] { _foreignappId, _name, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        // Database field: foreignapp.foreignapp_id
        public Int32FieldInfo ForeignappId => _foreignappId;
        
        // Database field: foreignapp.name
        public StringFieldInfo Name => _name;
        
        // Database field: foreignapp.registered
        public DateTimeFieldInfo Registered => _registered;
        
        // Database field: foreignapp.registered_associate_id
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        
        // Database field: foreignapp.updated
        public DateTimeFieldInfo Updated => _updated;
        
        // Database field: foreignapp.updated_associate_id
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        
        // Database field: foreignapp.updatedCount
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        
        // Inner join: between foreignapp.registered_associate_id and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                // Each read builds a new join whose condition compares registered_associate_id
                // with AssociateId on the AssociateTableInfo from TablesInfo.
                return new TargetedInnerJoin<AssociateTableInfo>( this.RegisteredAssociateId.Equal(right.AssociateId) );
            }
        }
        
        // Inner join: between foreignapp.updated_associate_id and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                // Uses the same associate column as the join above but follows
                // updated_associate_id, so creator and last updater are resolved separately.
                return new TargetedInnerJoin<AssociateTableInfo>( this.UpdatedAssociateId.Equal(right.AssociateId) );
            }
        }
            
        // LeftOuterJoin: from foreignDevice.foreignapp_id to foreignapp.foreignapp_id
        public TargetedLeftOuterJoin<ForeignDeviceTableInfo> LeftOuterJoin_ForeignDevice_ForeignappId
        {
            get
            {
                ForeignDeviceTableInfo right = TablesInfo.GetForeignDeviceTableInfo();
                // The condition runs from this table's primary key foreignapp_id to the
                // ForeignappId field on ForeignDeviceTableInfo, the reverse of the direction the
                // inner joins above compare in.
                return new TargetedLeftOuterJoin<ForeignDeviceTableInfo>( this.ForeignappId.Equal(right.ForeignappId) );
            }
        }
    }
}
