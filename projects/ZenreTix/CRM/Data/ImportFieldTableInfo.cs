/*
 * Describes the ImportField table to the query layer. It holds one typed descriptor per column, a
 * cached dictionary definition, and join conditions to ImportObject and Associate. The constructor
 * builds eleven field descriptors and registers them with the base TableInfo, and the getters
 * return those same instances. Definition is looked up in the current QuadaDor's dictionary on its
 * first read and kept for the life of the instance. The join properties obtain the other table's
 * descriptor from TablesInfo and compare columns with Equal on each read.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data 
{
    /// <summary>
    /// TableInfo object for table: ImportField
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DatabaseTable("ImportField")]
    public class ImportFieldTableInfo : TableInfo 
    {
        /// <summary>
        /// TableId is used to identify a table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "ImportField";
        
        /// <summary>
        /// The table number in the dictionary.
        /// </summary>+
        public int DictionaryTableNumber { get { return Definition.TableNumber; }}

        /// <summary>
        /// Current database runtime definition of this table
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Using this property is a compile error because of the Obsolete error flag. The body
            // looks up the dictionary on every call and never touches the cache behind Definition.
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Null until the first read of Definition, then fixed for this instance. A later change in
        /// what GetCurrent returns is not picked up.
        /// </summary>
        SoTable? _definition;
        /// <summary>
        /// Each instance has its own lock, so separate ImportFieldTableInfo objects do their first
        /// lookups independently.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Current database runtime definition of this table
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // After the first successful read this check skips both the lock and the lookup.
                if (_definition == null)
                {
                    lock (_defLock) 
                    {
                        // Stores the table found under DictionaryTableName, which
                        // DictionaryTableNumber then reads for its TableNumber.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// The string in each DatabaseField attribute matches the column name handed to that
        /// field's descriptor in the constructor.
        /// </summary>
        [DatabaseField("ImportField_id")]
        readonly Int32FieldInfo _importFieldId;
        
        [DatabaseField("ImportObject_id")]
        readonly Int32FieldInfo _importObjectId;
        
        [DatabaseField("dbFieldId")]
        readonly Int32FieldInfo _dbFieldId;
        
        [DatabaseField("guiCategory")]
        readonly Int32FieldInfo _guiCategory;
        
        [DatabaseField("tag")]
        readonly StringFieldInfo _tag;
        
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        
        [DatabaseField("isBuiltin")]
        readonly UInt16FieldInfo _isBuiltin;
        
        /// <summary>
        /// Constructor for table: ImportField
        /// </summary>
        internal ImportFieldTableInfo()
                : base ("ImportField")
        {            
            _importFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "ImportField_id");
            _importObjectId = new Int32FieldInfo(this, FieldDataType.Int32, "ImportObject_id");
            _dbFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "dbFieldId");
            // guiCategory is built as an Int32 descriptor and tag, on the next line, as a String
            // descriptor, matching the C# types of their fields.
            _guiCategory = new Int32FieldInfo(this, FieldDataType.Int32, "guiCategory");
            _tag = new StringFieldInfo(this, FieldDataType.String, "tag");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");
            // RegisterFields copies nothing until this array is built, so all eleven assignments
            // above must precede it or the base class would get null entries. The order follows
            // the declarations, starting with ImportField_id.
            RegisterFields(new FieldInfo[] {_importFieldId, _importObjectId, _dbFieldId, _guiCategory, _tag, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltin});
        }

        /// <summary>
        /// Table field: ImportField.ImportField_id
        /// </summary>
        public Int32FieldInfo ImportFieldId
        {
            get
            {
                // Returns the constructor-built descriptor, so the object handed out is the one
                // registered with the base class.
                return _importFieldId;
            }
        }

        /// <summary>
        /// Table field: ImportField.ImportObject_id
        /// </summary>
        public Int32FieldInfo ImportObjectId
        {
            get
            {
                return _importObjectId;
            }
        }

        /// <summary>
        /// Table field: ImportField.dbFieldId
        /// </summary>
        public Int32FieldInfo DbFieldId
        {
            get
            {
                return _dbFieldId;
            }
        }

        /// <summary>
        /// Table field: ImportField.guiCategory
        /// </summary>
        public Int32FieldInfo GuiCategory
        {
            get
            {
                return _guiCategory;
            }
        }

        /// <summary>
        /// Table field: ImportField.tag
        /// </summary>
        public StringFieldInfo Tag
        {
            get
            {
                // Returns the same StringFieldInfo on every read, so conditions built from
                // separate reads refer to one descriptor.
                return _tag;
            }
        }

        /// <summary>
        /// Table field: ImportField.registered
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }

        /// <summary>
        /// Table field: ImportField.registered_associate_id
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportField.updated
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }

        /// <summary>
        /// Table field: ImportField.updated_associate_id
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportField.updatedCount
        /// </summary>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }

        /// <summary>
        /// Table field: ImportField.isBuiltin
        /// </summary>
        public UInt16FieldInfo IsBuiltin
        {
            get
            {
                // The field is readonly and there is no setter, so the descriptor returned here
                // cannot be swapped after construction.
                return _isBuiltin;
            }
        }        
        // /////////////////////////////////////////////////////////////////////////////////////
        // Helper properties for joins.
        // THIS IS: ImportField
        // /////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Innerjoin ImportField.ImportObject_id to ImportObject.ImportObject_id
        /// </summary>
        public TargetedInnerJoin<ImportObjectTableInfo> ImportObjectId_InnerJoin_ImportObject
        {
            get
            {
                // Takes the ImportObject descriptor from TablesInfo on each read rather than
                // holding a reference in this class.
                ImportObjectTableInfo importObjectTableInfo = TablesInfo.GetImportObjectTableInfo();
                // Equal pairs ImportField.ImportObject_id with ImportObject.ImportObject_id.
                // ImportObject builds a left outer join on the same pair of columns from its side.
                return new TargetedInnerJoin<ImportObjectTableInfo>(ImportObjectId.Equal(importObjectTableInfo.ImportObjectId));
            }
        }

        /// <summary>
        /// Innerjoin ImportField.registered_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Compares registered_associate_id with Associate's AssociateId, producing a new
                // join object on every read.
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin ImportField.updated_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                // Uses the same Associate descriptor as the registered join but compares
                // updated_associate_id, so the two joins can match different Associate rows for
                // one ImportField row.
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
        
    }
}
