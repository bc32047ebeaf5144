/*
 * Describes the ImportObject table to the query layer. It holds eleven typed column descriptors, a
 * cached dictionary definition, and join conditions to Associate and to the three tables whose
 * rows point back at ImportObject_id. The constructor creates and registers the descriptors, and
 * the getters return those same instances. Definition fetches the table from the current
 * QuadaDor's dictionary once per instance. Each join property fetches the other descriptor from
 * TablesInfo and builds its condition with Equal on every read. ImportField and ImportDefault
 * define the matching inner joins from their own side.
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
    /// TableInfo object for table: ImportObject
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DatabaseTable("ImportObject")]
    public class ImportObjectTableInfo : TableInfo 
    {
        /// <summary>
        /// TableId is used to identify a table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "ImportObject";
        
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
            // The Obsolete error flag makes any use of this property a compile error. When the
            // getter does run, it repeats the dictionary lookup each time instead of using
            // _definition.
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Holds the table from the first Definition read onward and is never cleared.
        /// </summary>
        SoTable? _definition;
        /// <summary>
        /// Lock object per instance, used only around the first lookup in Definition.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Current database runtime definition of this table
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Later reads return the stored table straight away, without locking.
                if (_definition == null)
                {
                    lock (_defLock) 
                    {
                        // Lookup by DictionaryTableName in the current QuadaDor's dictionary; the
                        // result also backs DictionaryTableNumber.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// ImportObject_id is the column the other Import tables refer to. The four left outer
        /// joins at the end all compare against this descriptor.
        /// </summary>
        [DatabaseField("ImportObject_id")]
        readonly Int32FieldInfo _importObjectId;
        
        /// <summary>
        /// tableId and showInGui are held as UInt16 descriptors, and extensionOf as Int32, matching
        /// the data types passed in the constructor.
        /// </summary>
        [DatabaseField("tableId")]
        readonly UInt16FieldInfo _tableId;
        
        [DatabaseField("showInGui")]
        readonly UInt16FieldInfo _showInGui;
        
        [DatabaseField("tag")]
        readonly StringFieldInfo _tag;
        
        [DatabaseField("extensionOf")]
        readonly Int32FieldInfo _extensionOf;
        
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
        /// Constructor for table: ImportObject
        /// </summary>
        internal ImportObjectTableInfo()
                : base ("ImportObject")
        {            
            _importObjectId = new Int32FieldInfo(this, FieldDataType.Int32, "ImportObject_id");
            _tableId = new UInt16FieldInfo(this, FieldDataType.UInt16, "tableId");
            _showInGui = new UInt16FieldInfo(this, FieldDataType.UInt16, "showInGui");
            _tag = new StringFieldInfo(this, FieldDataType.String, "tag");
            _extensionOf = new Int32FieldInfo(this, FieldDataType.Int32, "extensionOf");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");
            // The array captures the field values at this moment, so registration has to come
            // after all eleven assignments. The order follows the declarations, starting with
            // ImportObject_id.
            RegisterFields(new FieldInfo[] {_importObjectId, _tableId, _showInGui, _tag, _extensionOf, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltin});
        }

        /// <summary>
        /// Table field: ImportObject.ImportObject_id
        /// </summary>
        public Int32FieldInfo ImportObjectId
        {
            get
            {
                // Returns the same descriptor each time. The left outer joins below rely on it
                // through the ImportObjectId property.
                return _importObjectId;
            }
        }

        /// <summary>
        /// Table field: ImportObject.tableId
        /// </summary>
        public UInt16FieldInfo TableId
        {
            get
            {
                return _tableId;
            }
        }

        /// <summary>
        /// Table field: ImportObject.showInGui
        /// </summary>
        public UInt16FieldInfo ShowInGui
        {
            get
            {
                return _showInGui;
            }
        }

        /// <summary>
        /// Table field: ImportObject.tag
        /// </summary>
        public StringFieldInfo Tag
        {
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Table field: ImportObject.extensionOf
        /// </summary>
        public Int32FieldInfo ExtensionOf
        {
            get
            {
                // extensionOf is an Int32 column with no join property built for it in this class.
                return _extensionOf;
            }
        }

        /// <summary>
        /// Table field: ImportObject.registered
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }

        /// <summary>
        /// Table field: ImportObject.registered_associate_id
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportObject.updated
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }

        /// <summary>
        /// Table field: ImportObject.updated_associate_id
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportObject.updatedCount
        /// </summary>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }

        /// <summary>
        /// Table field: ImportObject.isBuiltin
        /// </summary>
        public UInt16FieldInfo IsBuiltin
        {
            get
            {
                // Readonly with no setter, so the descriptor returned is the one registered in the
                // constructor.
                return _isBuiltin;
            }
        }        
        // /////////////////////////////////////////////////////////////////////////////////////
        // Helper properties for joins.
        // THIS IS: ImportObject
        // /////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Innerjoin ImportObject.registered_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Gets the Associate descriptor from TablesInfo each time the property is read.
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                // Compares registered_associate_id with Associate.AssociateId.
                // UpdatedAssociateId_InnerJoin_Associate below uses the same target but the
                // updated_associate_id column.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin ImportObject.updated_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                // A fresh join object on every read, keyed on updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// LeftOuterJoin ImportObject.ImportObject_id to ImportField.ImportObject_id
        /// </summary>
        public TargetedLeftOuterJoin<ImportFieldTableInfo> LeftOuterJoin_ImportField_ImportObjectId
        {
            get
            {
                // Unlike the inner joins above, the joins from here on compare this table's own
                // key, ImportObject_id, with a column in another table.
                ImportFieldTableInfo importFieldTableInfo = TablesInfo.GetImportFieldTableInfo();
                // Pairs ImportObject_id with ImportField.ImportObject_id. ImportField's
                // ImportObjectId_InnerJoin_ImportObject uses the same two columns from the other
                // side.
                return new TargetedLeftOuterJoin<ImportFieldTableInfo>(ImportObjectId.Equal(importFieldTableInfo.ImportObjectId));
            }
        }

        /// <summary>
        /// LeftOuterJoin ImportObject.ImportObject_id to ImportRelation.source
        /// </summary>
        public TargetedLeftOuterJoin<ImportRelationTableInfo> LeftOuterJoin_ImportRelation_Source
        {
            get
            {
                ImportRelationTableInfo importRelationTableInfo = TablesInfo.GetImportRelationTableInfo();
                // ImportRelation is reached through two columns. This join compares
                // ImportObject_id with its Source column.
                return new TargetedLeftOuterJoin<ImportRelationTableInfo>(ImportObjectId.Equal(importRelationTableInfo.Source));
            }
        }

        /// <summary>
        /// LeftOuterJoin ImportObject.ImportObject_id to ImportRelation.target
        /// </summary>
        public TargetedLeftOuterJoin<ImportRelationTableInfo> LeftOuterJoin_ImportRelation_Target
        {
            get
            {
                ImportRelationTableInfo importRelationTableInfo = TablesInfo.GetImportRelationTableInfo();
                // Same target table and same key as the Source join, but compared with Target, so
                // the two joins match different ImportRelation rows for one ImportObject.
                return new TargetedLeftOuterJoin<ImportRelationTableInfo>(ImportObjectId.Equal(importRelationTableInfo.Target));
            }
        }

        /// <summary>
        /// LeftOuterJoin ImportObject.ImportObject_id to ImportDefault.ImportObject_id
        /// </summary>
        public TargetedLeftOuterJoin<ImportDefaultTableInfo> LeftOuterJoin_ImportDefault_ImportObjectId
        {
            get
            {
                ImportDefaultTableInfo importDefaultTableInfo = TablesInfo.GetImportDefaultTableInfo();
                // Pairs ImportObject_id with ImportDefault.ImportObject_id, mirroring
                // ImportDefault's own join back to this table on those columns.
                return new TargetedLeftOuterJoin<ImportDefaultTableInfo>(ImportObjectId.Equal(importDefaultTableInfo.ImportObjectId));
            }
        }
        
    }
}
