/*
 * Describes the UDListDefinition table for building queries. The constructor creates one field
 * descriptor per column and registers them with the TableInfo base, and the properties hand those
 * same descriptors out. The join properties pair this table's fields with fields from the
 * Associate, UDList and UDefField table infos to form join conditions. The dictionary definition
 * is fetched on the first read of Definition and then cached; DictionaryTableNumber also reads it.
 */
using System;
using ZenreTix.Collections;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// 
    /// This class contains meta data for the records contained in the 
    /// 'UDListDefinition' table, and also provides an API for convenient access
    /// to the fields in the table.
    /// 
    /// The UDListDefinition table is declared as follows:
    /// 
    ///   UDListDefinition_Id: Int32 8 NotNull 
    ///   name: String 50 Default=''''
    ///   rank: UInt16 1 NotNull Default='0'
    ///   tooltip: String 200 
    ///   deleted: UInt16 1 NotNull Default='0'
    ///   listTableId: UInt16 2 
    ///   registered: DateTime 
    ///   registered_associate_id: Int32 8 Default='0'
    ///   updated: DateTime 
    ///   updated_associate_id: Int32 8 Default='0'
    ///   updatedCount: UInt16 1 NotNull Default='0'
    ///   requiredLicense: String 200 
    /// 
    /// The database table UDListDefinition has the following keys defined:
    /// 
    ///   PrimaryKey: UDListDefinition_Id
    /// 
    /// DO NOT MODIFY : This code is generated
    /// 
    [DatabaseTable("UDListDefinition")]
    [ExcludeFromCodeCoverage]
    public class UDListDefinitionTableInfo : TableInfo 
    {
        /// <summary>
        /// Stays null until the first read of Definition and is then kept per instance, so later
        /// reads never consult QuadaDor.GetCurrent() again.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// This is the key for the dictionary indexer in Definition and RuntimeDefinition, and it
        /// is the same text given to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "UDListDefinition";

        /// <summary>
        /// Reading this goes through Definition, so the first call can trigger the dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        // Cache the result of the first access to the Dictionary SoTable
        private object _defLock = new object();
        
        /// <summary>
        /// The Obsolete attribute is flagged as an error, so any reference to this property fails
        /// to compile; unlike Definition, it would look the table up again on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get {return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        
        public override SoTable Definition
        {
            get 
            {
                // While nothing is cached, the lookup and the assignment run under _defLock; once
                // _definition is set, reads skip the lock and return the stored table.
                if (_definition == null)
                    lock (_defLock)
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            } 
        }
        
        // Hide default constructor
        internal UDListDefinitionTableInfo(): base("UDListDefinition")
        {
            // Each descriptor gets this table as its owner, a storage data type and a column name,
            // and that name is the same string as in the matching DatabaseField attribute below.
            _uDListDefinitionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "UDListDefinition_id" );
            _name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.StringFixed, "name" );
            // The one-byte columns rank, deleted and updatedCount use UInt16FieldInfo with
            // FieldDataType.UInt8, which fits the size 1 given for them in the table description.
            _rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "rank" );
            _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.StringFixed, "tooltip" );
            _deleted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "deleted" );
            // listTableId is the only column here typed FieldDataType.UInt16, which fits its size
            // 2 in the table description.
            _listTableId = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "listTableId" );
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered" );
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id" );
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated" );
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id" );
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt8, "updatedCount" );
            _requiredLicense = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.StringFixed, "requiredLicense" );
            // Passes all twelve descriptors to the base in the column order of the table
            // description.
            RegisterFields(new FieldInfo[] { _uDListDefinitionId, _name, _rank, _tooltip, _deleted, _listTableId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _requiredLicense });
        }

        /// <summary>
        /// Each column pairs a private readonly descriptor, set only in the constructor, with a
        /// property that returns that same instance on every read.
        /// </summary>
        [DatabaseField("UDListDefinition_id")]
        private readonly Int32FieldInfo _uDListDefinitionId;
        public Int32FieldInfo UDListDefinitionId { get { return _uDListDefinitionId; } } 

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        public StringFieldInfo Name { get { return _name; } } 

        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        public UInt16FieldInfo Rank { get { return _rank; } } 

        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        public StringFieldInfo Tooltip { get { return _tooltip; } } 

        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
        public UInt16FieldInfo Deleted { get { return _deleted; } } 

        [DatabaseField("listTableId")]
        private readonly UInt16FieldInfo _listTableId;
        public UInt16FieldInfo ListTableId { get { return _listTableId; } } 

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        public DateTimeFieldInfo Registered { get { return _registered; } } 

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } } 

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        public DateTimeFieldInfo Updated { get { return _updated; } } 

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } } 

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } } 

        [DatabaseField("requiredLicense")]
        private readonly StringFieldInfo _requiredLicense;
        public StringFieldInfo RequiredLicense { get { return _requiredLicense; } } 

        //
        // A S S O C I A T I O N S
        // 

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        { 
            // Each read builds a new join whose condition is this table's registered_associate_id
            // equal to the Associate table's AssociateId.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            } 
        }
        

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        { 
            // This has the same shape as the registered join, but it matches updated_associate_id
            // against AssociateId.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            } 
        }
        

        public TargetedLeftOuterJoin<UDListTableInfo> LeftOuterJoin_UDList_UDListDefinitionId
        { 
            // Joins toward UDList rows that point back here: the condition compares this table's
            // primary key with UDList's UDListDefinitionId field.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDListTableInfo();
                return new TargetedLeftOuterJoin<UDListTableInfo>(this.UDListDefinitionId.Equal(other.UDListDefinitionId));
            } 
        }
        

        public TargetedLeftOuterJoin<UDefFieldTableInfo> LeftOuterJoin_UDefField_UDListDefinitionId
        { 
            // Like the UDList join, but it matches the primary key against UDefField's
            // UDListDefinitionId.
            get 
            { 
                var other = ZenreTix.Data.TablesInfo.GetUDefFieldTableInfo();
                return new TargetedLeftOuterJoin<UDefFieldTableInfo>(this.UDListDefinitionId.Equal(other.UDListDefinitionId));
            } 
        }
        
    }
}
