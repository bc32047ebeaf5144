/*
 * Describes the ImportDefault table to the query layer. It holds one typed field descriptor per
 * column, exposes the table's dictionary definition, and builds join conditions to ImportObject
 * and Associate. The constructor creates twelve field descriptors and registers them with the base
 * TableInfo, and the getters hand back those same instances. Definition looks the table up in the
 * dictionary of the current QuadaDor on its first read and caches it per instance;
 * DictionaryTableNumber reads through it. Each join property fetches the other table's descriptor
 * from TablesInfo and pairs two columns with Equal every time it is read.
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
    /// TableInfo object for table: ImportDefault
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DatabaseTable("ImportDefault")]
    public class ImportDefaultTableInfo : TableInfo 
    {
        /// <summary>
        /// TableId is used to identify a table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "ImportDefault";
        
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
            // Obsolete with the error flag set, so any use of this property in code fails to
            // compile. Unlike Definition, this getter does a fresh dictionary lookup on each call
            // and keeps nothing.
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Stays null until Definition is first read. After that it holds the looked-up table for
        /// the life of this instance, even if GetCurrent later returns a different QuadaDor.
        /// </summary>
        SoTable? _definition;
        /// <summary>
        /// Lock object private to this instance, taken only inside Definition while the lookup and
        /// assignment run.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Current database runtime definition of this table
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Once _definition is set, reads return it without taking the lock or touching the
                // dictionary.
                if (_definition == null)
                {
                    lock (_defLock) 
                    {
                        // Looks up DictionaryTableName in the current QuadaDor's dictionary and
                        // stores the result, so DictionaryTableNumber and later reads reuse it.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Each field below carries its column name in a DatabaseField attribute, and the
        /// constructor passes the same string again, so every column is named twice.
        /// </summary>
        [DatabaseField("ImportDefault_id")]
        readonly Int32FieldInfo _importDefaultId;
        
        [DatabaseField("ImportObject_id")]
        readonly Int32FieldInfo _importObjectId;
        
        [DatabaseField("dbFieldId")]
        readonly Int32FieldInfo _dbFieldId;
        
        /// <summary>
        /// Declared as the base FieldInfo rather than a typed descriptor, although the constructor
        /// builds it with FieldDataType.UInt32. The IntValue getter therefore offers only the
        /// members of FieldInfo.
        /// </summary>
        [DatabaseField("intValue")]
        readonly FieldInfo _intValue;
        
        [DatabaseField("strValue")]
        readonly StringFieldInfo _strValue;
        
        [DatabaseField("isSearchField")]
        readonly UInt16FieldInfo _isSearchField;
        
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
        /// Constructor for table: ImportDefault
        /// </summary>
        internal ImportDefaultTableInfo()
                : base ("ImportDefault")
        {            
            // Each descriptor receives this table as owner, a FieldDataType and the column name.
            // The data type passed here is what the descriptor carries, as with intValue, which is
            // held as FieldInfo but built as UInt32.
            _importDefaultId = new Int32FieldInfo(this, FieldDataType.Int32, "ImportDefault_id");
            _importObjectId = new Int32FieldInfo(this, FieldDataType.Int32, "ImportObject_id");
            _dbFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "dbFieldId");
            _intValue = new FieldInfo(this, FieldDataType.UInt32, "intValue");
            _strValue = new StringFieldInfo(this, FieldDataType.String, "strValue");
            _isSearchField = new UInt16FieldInfo(this, FieldDataType.UInt16, "isSearchField");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");
            // The array is built from the field values as they are at this point, so
            // RegisterFields must run after every assignment above. Moved earlier, it would
            // receive null entries. The array lists the columns in the order they are declared.
            RegisterFields(new FieldInfo[] {_importDefaultId, _importObjectId, _dbFieldId, _intValue, _strValue, _isSearchField, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isBuiltin});
        }

        /// <summary>
        /// Table field: ImportDefault.ImportDefault_id
        /// </summary>
        public Int32FieldInfo ImportDefaultId
        {
            get
            {
                // Returns the descriptor built in the constructor, so every read yields the same
                // instance that was registered with the base class.
                return _importDefaultId;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.ImportObject_id
        /// </summary>
        public Int32FieldInfo ImportObjectId
        {
            get
            {
                return _importObjectId;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.dbFieldId
        /// </summary>
        public Int32FieldInfo DbFieldId
        {
            get
            {
                return _dbFieldId;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.intValue
        /// </summary>
        public FieldInfo IntValue
        {
            get
            {
                // Returns the instance typed as FieldInfo, so callers needing UInt32-specific
                // members must work from its FieldDataType.
                return _intValue;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.strValue
        /// </summary>
        public StringFieldInfo StrValue
        {
            get
            {
                return _strValue;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.isSearchField
        /// </summary>
        public UInt16FieldInfo IsSearchField
        {
            get
            {
                return _isSearchField;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.registered
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.registered_associate_id
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.updated
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.updated_associate_id
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.updatedCount
        /// </summary>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }

        /// <summary>
        /// Table field: ImportDefault.isBuiltin
        /// </summary>
        public UInt16FieldInfo IsBuiltin
        {
            get
            {
                // Like the other field getters, this has no setter. The readonly field cannot be
                // replaced after construction, so the registered set of descriptors stays fixed.
                return _isBuiltin;
            }
        }        
        // /////////////////////////////////////////////////////////////////////////////////////
        // Helper properties for joins.
        // THIS IS: ImportDefault
        // /////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Innerjoin ImportDefault.ImportObject_id to ImportObject.ImportObject_id
        /// </summary>
        public TargetedInnerJoin<ImportObjectTableInfo> ImportObjectId_InnerJoin_ImportObject
        {
            get
            {
                // Fetches the ImportObject descriptor from TablesInfo on each read. Equal then
                // pairs this table's ImportObject_id with ImportObject's ImportObject_id to form
                // the join condition.
                ImportObjectTableInfo importObjectTableInfo = TablesInfo.GetImportObjectTableInfo();
                // A new join object is built on every read and nothing is cached, so two reads
                // return two distinct objects.
                return new TargetedInnerJoin<ImportObjectTableInfo>(ImportObjectId.Equal(importObjectTableInfo.ImportObjectId));
            }
        }

        /// <summary>
        /// Innerjoin ImportDefault.registered_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Both associate joins target the same Associate descriptor and its AssociateId.
                // They differ only in which column of this table is compared, here
                // registered_associate_id.
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// Innerjoin ImportDefault.updated_associate_id to Associate.Associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                // Built the same way as the registered join but keyed on updated_associate_id. A
                // row whose registered and updated associates differ therefore matches a different
                // Associate row in each join.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
        
    }
}
