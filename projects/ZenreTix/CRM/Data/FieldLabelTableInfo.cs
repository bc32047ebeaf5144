/*
 * Describes the FieldLabel table to the query layer. The constructor creates nine typed column
 * fields, registers them with the TableInfo base and exposes them read-only for restrictions and
 * joins. On first use, the table's definition is looked up by name in the dictionary of
 * QuadaDor.GetCurrent() and cached on the instance. The two join properties link the
 * registered_associate_id and updated_associate_id audit columns to associate.associate_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
    [DatabaseTable("FieldLabel")]
    [ExcludeFromCodeCoverage()]
    public class FieldLabelTableInfo : TableInfo
    {
        //Fields
        [DatabaseField("FieldLabel_id")]
        private readonly Int32FieldInfo _fieldLabelId;
        [DatabaseField("resourceId")]
        private readonly Int32FieldInfo _resourceId;
        [DatabaseField("parentId")]
        private readonly Int32FieldInfo _parentId;
        /// <summary>
        /// active is held as UInt16FieldInfo but created with FieldDataType.Boolean, so callers
        /// handle it through a 16-bit unsigned field object.
        /// </summary>
        [DatabaseField("active")]
        private readonly UInt16FieldInfo _active;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        /// <summary>
        /// registered and updated are both created with FieldDataType.DateTime, unlike the Date
        /// type that Favourite uses for its registered column.
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        
        //Table Definition
        public const string DictionaryTableName = "FieldLabel";
        
        /// <summary>
        /// Reads Definition, so the first call triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        
        // Table Definition 
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        
        // Table Definition 
        private SoTable _definition;
        /// <summary>
        /// The first read fetches the SoTable for DictionaryTableName and keeps it in _definition.
        /// Later reads reuse it, and a null result from the dictionary is fetched again on the next
        /// read.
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
        /// Field initializers run before the constructor body, so this lock exists before
        /// Definition is first read.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal, so only this assembly creates instances, as TablesInfo.Get…TableInfo methods
        /// do elsewhere in these files.
        /// </summary>
        internal FieldLabelTableInfo() : 
                base(DictionaryTableName)
        {
            //Create Fields
            _fieldLabelId = new Int32FieldInfo(this, FieldDataType.Int32, "FieldLabel_id");
            _resourceId = new Int32FieldInfo(this, FieldDataType.Int32, "resourceId");
            _parentId = new Int32FieldInfo(this, FieldDataType.Int32, "parentId");
            _active = new UInt16FieldInfo(this, FieldDataType.Boolean, "active");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // The nine fields are passed to RegisterFields in declaration order. A new column
            // needs a field, its DatabaseField attribute, a creation line here and an entry in
            // that array.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            
            //Add fields to table
            RegisterFields(new FieldInfo[] { _fieldLabelId, _resourceId, _parentId, _active, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        // Database field: FieldLabel.FieldLabel_id
        public Int32FieldInfo FieldLabelId => _fieldLabelId;
        
        // Database field: FieldLabel.resourceId
        public Int32FieldInfo ResourceId => _resourceId;
        
        // Database field: FieldLabel.parentId
        public Int32FieldInfo ParentId => _parentId;
        
        // Database field: FieldLabel.active
        public UInt16FieldInfo Active => _active;
        
        // Database field: FieldLabel.registered
        public DateTimeFieldInfo Registered => _registered;
        
        // Database field: FieldLabel.registered_associate_id
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        
        // Database field: FieldLabel.updated
        public DateTimeFieldInfo Updated => _updated;
        
        // Database field: FieldLabel.updated_associate_id
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        
        // Database field: FieldLabel.updatedCount
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        
        // Inner join: between FieldLabel.registered_associate_id and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                // A new join object is built on each read. Its condition compares
                // registered_associate_id with AssociateId on the AssociateTableInfo from
                // TablesInfo.
                return new TargetedInnerJoin<AssociateTableInfo>( this.RegisteredAssociateId.Equal(right.AssociateId) );
            }
        }
        
        // Inner join: between FieldLabel.updated_associate_id and associate.associate_id
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();                
                // Same target column as the join above, but it follows updated_associate_id, so a
                // label's creator and last updater can be two different associate rows.
                return new TargetedInnerJoin<AssociateTableInfo>( this.UpdatedAssociateId.Equal(right.AssociateId) );
            }
        }
    }
}
