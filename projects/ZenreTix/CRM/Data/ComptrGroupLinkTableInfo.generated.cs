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
    /// Contains information about the ComptrGroupLink database table.
    /// </summary>
    [DatabaseTable("ComptrGroupLink")]
    [ExcludeFromCodeCoverage]
    public class ComptrGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// From the ORM.
        /// </summary>
        public const string DictionaryTableName = "ComptrGroupLink";
        
        /// <summary>
        /// Property which contains the number of the table taken from data dictionary
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading this goes through Definition, so it needs a current database whose
            // dictionary holds this table; the first read also performs the dictionary lookup.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Deprecated, do not use
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // The Obsolete attribute is marked as an error, so any code that names this property
            // fails to compile. The getter looks the table up again on every call and never uses
            // the cached instance definition.
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ComptrGroupLinkTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// Cache for Definition. It stays null until the first lookup returns a table.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Gets the definition object for current table. try not to call too much.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // Once the dictionary returns a non-null table, it is cached for the life of this
            // instance. While the lookup keeps returning null, every read looks it up again.
            get
            {
                if ((this._definition == null))
                {
                    // The lock guards only the assignment. A caller that has already passed the
                    // null check still performs its own lookup.
                    lock (_defLock)
                    {
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ComptrGroupLinkTableInfo.DictionaryTableName];
                    }
                }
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
        internal ComptrGroupLinkTableInfo () : 
                base(ComptrGroupLinkTableInfo.DictionaryTableName)
        {
            // Each column name here must match the string in that field's DatabaseField attribute
            // below, because both refer to the same database column.
            this._comptrgrouplinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "comptrgrouplink_id");
            this._comptrId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "comptr_id");
            this._groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_id");
            this._registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            this._updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            // updatedCount is an unsigned 16-bit field, so it holds 0 to 65535.
            this._updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            // Fields are registered in declaration order. This array is the full set of columns
            // the base table knows about, so a field left out of it is not part of the table's
            // registered columns.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        this._comptrgrouplinkId,
                        this._comptrId,
                        this._groupId,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount});
        }
        
        /// <summary>
        /// The column name in the attribute must stay equal to the name passed to the constructor.
        /// </summary>
        [DatabaseField("comptrgrouplink_id")]
        private readonly Int32FieldInfo _comptrgrouplinkId;
        
        /// <summary>
        /// Returns information about the comptrgrouplink_id field
        /// </summary>
        public Int32FieldInfo ComptrgrouplinkId
        {
            get
            {
                return this._comptrgrouplinkId;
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
        
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;
        
        /// <summary>
        /// Returns information about the group_id field
        /// </summary>
        public Int32FieldInfo GroupId
        {
            get
            {
                return this._groupId;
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
                ComptrTableInfo table = TablesInfo.GetComptrTableInfo();
                // A new join object is built on every read. It links comptr_id to the id column of
                // the computer table.
                return new TargetedInnerJoin<ComptrTableInfo>(this.ComptrId.Equal(table.ComptrId));
            }
        }
        
        /// <summary>
        /// Returns an ORM inner join object
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo table = TablesInfo.GetUserGroupTableInfo();
                // group_id is joined to UserGroupId, not to a column named group_id, so this
                // relationship cannot be inferred from the column names alone.
                return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(table.UserGroupId));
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
                // Both associate joins target the same associate table. They differ only in the
                // column they join from: registered_associate_id here.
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
                // This join uses updated_associate_id. Each read creates a fresh join object.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
