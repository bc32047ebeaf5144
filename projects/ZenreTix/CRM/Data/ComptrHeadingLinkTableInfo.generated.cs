/*
 * Describes the ComptrHeadingLink table to the ORM. The constructor creates one field-info object
 * per column and registers them with the base TableInfo, and read-only properties expose each of
 * them. Four further properties build inner-join conditions. They match this table's comptr_id,
 * heading_id and two associate columns against the key columns of the Comptr, Heading and
 * Associate table infos. The dictionary definition is looked up by table name in the current
 * QuadaDor dictionary the first time it is needed, then cached on the instance;
 * DictionaryTableNumber reads through that cache.
 */
namespace ZenreTix.CRM.Data 
{ 
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System;
    using ZenreTix.Data;
    using System;
    using ZenreTix.Data.SQL;
    using System.Data.Common;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Contains information about the ComptrHeadingLink database table.
    /// </summary>
    [DatabaseTable("ComptrHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class ComptrHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// From the ORM.
        /// </summary>
        public const string DictionaryTableName = "ComptrHeadingLink";
        
        /// <summary>
        /// Property which contains the number of the table taken from data dictionary
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Goes through Definition, so the first read also performs the dictionary lookup.
                // The number is whatever the current dictionary holds for "ComptrHeadingLink".
                return this.Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Deprecated, do not use
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // The Obsolete attribute has its error flag set to true, so any code that references
            // this property fails to compile. The getter does a fresh dictionary lookup on every
            // call and does not use the _definition cache.
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ComptrHeadingLinkTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// Stays null until Definition is first read, then holds the dictionary table for this
        /// instance.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Gets the definition object for current table. try not to call too much.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Once a definition is cached, both the lock and the lookup are skipped; only
                // callers that see null enter the lock.
                if ((this._definition == null))
                {
                    lock (_defLock)
                    {
                        // The table is looked up by DictionaryTableName in the dictionary of the
                        // current QuadaDor and stored for later reads.
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ComptrHeadingLinkTableInfo.DictionaryTableName];
                    }
                }
                // If the lookup produced null, the cache stays empty and the next read repeats the
                // lookup.
                return this._definition;
            }
        }
        /// <summary>
        /// Use this lock for locking
        /// </summary>
        private Object _defLock = new Object();
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal ComptrHeadingLinkTableInfo () : 
                base(ComptrHeadingLinkTableInfo.DictionaryTableName)
        {
            // Each field info receives this table as its owner, a data type and a column name. The
            // column string must stay identical to the DatabaseField attribute on the matching
            // readonly field below.
            this._comptrheadinglinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "comptrheadinglink_id");
            this._comptrId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "comptr_id");
            this._headingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "heading_id");
            this._registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            this._updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            this._updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // All eight field infos are passed in the order they were created. A new column must
            // be created above, listed here and stored in a readonly field, because readonly
            // fields can only be assigned in the constructor.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        this._comptrheadinglinkId,
                        this._comptrId,
                        this._headingId,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount});
        }
        
        /// <summary>
        /// The attribute repeats the column name given in the constructor; the two must change
        /// together.
        /// </summary>
        [DatabaseField("comptrheadinglink_id")]
        private readonly Int32FieldInfo _comptrheadinglinkId;
        
        /// <summary>
        /// Returns information about the comptrheadinglink_id field
        /// </summary>
        public Int32FieldInfo ComptrheadinglinkId
        {
            get
            {
                return this._comptrheadinglinkId;
            }
        }
        
        [DatabaseField("comptr_id")]
        private readonly Int32FieldInfo _comptrId;
        
        /// <summary>
        /// Returns information about the comptr_id field
        /// </summary>
        public Int32FieldInfo ComptrId
        {
            get
            {
                return this._comptrId;
            }
        }
        
        /// <summary>
        /// heading_id is the column that HeadingId_InnerJoin_Heading compares with the Heading
        /// table's key.
        /// </summary>
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;
        
        /// <summary>
        /// Returns information about the heading_id field
        /// </summary>
        public Int32FieldInfo HeadingId
        {
            get
            {
                return this._headingId;
            }
        }
        
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        
        /// <summary>
        /// Returns information about the registered field
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        
        /// <summary>
        /// Returns information about the registered_associate_id field
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        
        /// <summary>
        /// Returns information about the updated field
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        
        /// <summary>
        /// Returns information about the updated_associate_id field
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        
        /// <summary>
        /// updatedCount is the one UInt16 column in this table, and its camel-case name must be
        /// kept exactly as written.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        
        /// <summary>
        /// Returns information about the updatedCount field
        /// </summary>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }
        
        /// <summary>
        /// Returns an ORM inner join object
        /// </summary>
        public TargetedInnerJoin<ComptrTableInfo> ComptrId_InnerJoin_Comptr
        {
            get
            {
                // The target table info is fetched from TablesInfo on every read, and a new join
                // object is built each time the property is accessed.
                ComptrTableInfo table = TablesInfo.GetComptrTableInfo();
                // The condition is this table's comptr_id equal to the Comptr table's ComptrId.
                // Under an inner join, link rows with no matching Comptr row drop out of the
                // result.
                return new TargetedInnerJoin<ComptrTableInfo>(this.ComptrId.Equal(table.ComptrId));
            }
        }
        
        /// <summary>
        /// Returns an ORM inner join object
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo table = TablesInfo.GetHeadingTableInfo();
                // Same pattern for headings: heading_id must equal the Heading table's HeadingId.
                return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(table.HeadingId));
            }
        }
        
        /// <summary>
        /// Returns an ORM inner join object
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // Both associate joins target AssociateTableInfo; this one matches on
                // registered_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// Returns an ORM inner join object
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // Differs from the join above only in its source column, updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
