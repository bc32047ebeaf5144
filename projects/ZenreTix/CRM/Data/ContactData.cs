namespace ZenreTix.CRM.Data
{
    using System;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.CRM.Database;
    using ZenreTix.Util;
    using ZenreTix.CRM.Services.Impl;
    using System.Collections.Generic;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.ClientSide;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Resolvers;
    using ZenreTix.CRM.Logic;
    using System.Windows.Forms;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;
    using ZenreTix.CRM.InternalLogic;
    using ZenreTix.CRM.Database.Implementation;
    

// Table "SORPublish", DefDateTime "30/09/2025 14:07:51", Version "2650"
// Database "QuadaDor/Release-2025.08.00-SaaS:eu", TimeStamp "30/09/2025 14:07:52", Version "Release-2025.08.00-SaaS:eu"

    /// <summary>
    /// TableInfo class for Table "SORPublish"
    /// </summary>
    [DatabaseTable("SORPublish")]
    public  class SORPublishTableInfo : TableInfo
    {  
        /// <summary>
        /// The DatabaseField attribute ties this member to the column name. Keep it equal to the
        /// string passed in the constructor.
        /// </summary>
        [DatabaseField("SORPublish_id")]
        private readonly Int32FieldInfo _sORPublishId;
        
        [DatabaseField("SORTemplate_id")]
        private readonly Int32FieldInfo _sORTemplateId;
        
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        
        [DatabaseField("nameResId")]
        private readonly FieldInfo _nameResId;
        
        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;
        
        /// <summary>
        /// UInt16 limits this count to the range 0 to 65535.
        /// </summary>
        [DatabaseField("cCount")]
        private readonly UInt16FieldInfo _cCount;
        
        [DatabaseField("descriptionResId")]
        private readonly FieldInfo _descriptionResId;
        
        [DatabaseField("defaultLabelLayout")]
        private readonly Int32FieldInfo _defaultLabelLayout;
        
        /// <summary>
        /// Flag-like columns here are held as UInt16 rather than bool, so any value in the range 0
        /// to 65535 can be stored.
        /// </summary>
        [DatabaseField("forceDefault")]
        private readonly UInt16FieldInfo _forceDefault;
        
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        
        /// <summary>
        /// This counter is UInt16, so its values range from 0 to 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        
        [DatabaseField("isBuiltIn")]
        private readonly UInt16FieldInfo _isBuiltIn;
        
        [DatabaseField("isEdited")]
        private readonly UInt16FieldInfo _isEdited;
        
        /// <summary>
        /// The const is compiled into callers. If it changes, assemblies built against the old
        /// value keep the old name until they are rebuilt.
        /// </summary>
        public const string DictionaryTableName = "SORPublish";
        /// <summary>
        /// This is an instance property despite the obsolete message on RuntimeDefinition calling
        /// it static. It needs an instance because it goes through the cached Definition.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // This reads Definition, so the first access triggers the dictionary lookup and
                // fails if no current database is available.
                return this.Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Passing true to Obsolete makes any use of this member a compile error, not a warning. It
        /// stays only so the name remains reserved and the error message points callers to
        /// Definition.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // This resolves the table on every call against whatever database is current, with
                // no caching.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        private ZenreTix.Data.Dictionary.SoTable _definition;
        private Object _defLock = new Object();
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // A null result from the lookup leaves the cache empty, so the lookup runs again
                // on the next read.
                if (_definition == null)
                {
                    // The null test sits outside the lock and nothing is tested again inside it,
                    // so several threads that arrive before the first assignment may each run the
                    // lookup. Each one stores the dictionary entry for the same table name.
                    lock (_defLock)
                    {
                        // The dictionary of the database current at the first read is cached for
                        // the life of this instance. Later reads never consult QuadaDor again,
                        // even if the current database changes.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create instances. Join
        /// properties obtain their instances through TablesInfo.
        /// </summary>
        internal SORPublishTableInfo() : 
                base(DictionaryTableName)
        {
            // Each column string passed here must match the DatabaseField attribute on the
            // matching member. The FieldDataType must agree with the wrapper class: Int32 with
            // Int32FieldInfo, Character with StringFieldInfo, Integer with UInt16FieldInfo,
            // DateTime with DateTimeFieldInfo, and TextIndex with the untyped FieldInfo.
            this._sORPublishId = new Int32FieldInfo(this, FieldDataType.Int32, "SORPublish_id");
            this._sORTemplateId = new Int32FieldInfo(this, FieldDataType.Int32, "SORTemplate_id");
            this._name = new StringFieldInfo(this, FieldDataType.Character, "name");
            // TextIndex columns get the plain FieldInfo wrapper, so they have no strongly typed
            // comparison helpers.
            this._nameResId = new FieldInfo(this, FieldDataType.TextIndex, "nameResId");
            this._associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");
            this._cCount = new UInt16FieldInfo(this, FieldDataType.Integer, "cCount");
            this._descriptionResId = new FieldInfo(this, FieldDataType.TextIndex, "descriptionResId");
            this._defaultLabelLayout = new Int32FieldInfo(this, FieldDataType.Int32, "defaultLabelLayout");
            this._forceDefault = new UInt16FieldInfo(this, FieldDataType.Integer, "forceDefault");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");
            this._description = new StringFieldInfo(this, FieldDataType.Character, "description");
            this._isBuiltIn = new UInt16FieldInfo(this, FieldDataType.Integer, "isBuiltIn");
            this._isEdited = new UInt16FieldInfo(this, FieldDataType.Integer, "isEdited");
            // This registers all seventeen field objects with the base table info. A field built
            // above but left out of this array would exist as a property without being registered.
            // The array follows the order of the field declarations.
            this.RegisterFields(new FieldInfo[] {
                        this._sORPublishId,
                        this._sORTemplateId,
                        this._name,
                        this._nameResId,
                        this._associateId,
                        this._cCount,
                        this._descriptionResId,
                        this._defaultLabelLayout,
                        this._forceDefault,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount,
                        this._description,
                        this._isBuiltIn,
                        this._isEdited});
        }
        
        /// <summary>
        /// CandidateKey SORPublishId
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORPublishId
        {
            get
            {
                return this._sORPublishId;
            }
        }
        
        /// <summary>
        /// Reference SORTemplateId to SORTemplate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORTemplateId
        {
            get
            {
                return this._sORTemplateId;
            }
        }
        
        /// <remarks>
        /// Get the String representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of StringFieldInfo, such as those
        /// which accept StringFieldReference rather than raw strings or ints.
        /// </remarks>
        public StringFieldInfo Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Reference nameResId to ResHelp
        /// </summary>
        public FieldInfo NameResId
        {
            get
            {
                return this._nameResId;
            }
        }
        
        /// <summary>
        /// Reference associateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo AssociateId
        {
            get
            {
                return this._associateId;
            }
        }
        
        /// <summary>
        /// Number of copies
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo CCount
        {
            get
            {
                return this._cCount;
            }
        }

        /// <summary>
        /// Reference descriptionResId to ResHelp
        /// </summary>
        public FieldInfo DescriptionResId
        {
            get
            {
                return this._descriptionResId;
            }
        }
        
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo DefaultLabelLayout
        {
            get
            {
                return this._defaultLabelLayout;
            }
        }
        
        /// <summary>
        /// Own this template
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo ForceDefault
        {
            get
            {
                return this._forceDefault;
            }
        }
        
        /// <summary>
        /// The date when this record was created.
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        
        /// <summary>
        /// Reference registeredAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        
        /// <summary>
        /// The date this record was last updated.
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        
        /// <summary>
        /// Reference updatedAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        
        /// <summary>
        /// How many times this record has been updated since creation. (See also SoSystemField: updatedCount</para>
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }
        
        /// <remarks>
        /// Get the String representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of StringFieldInfo, such as those
        /// which accept StringFieldReference rather than raw strings or ints.
        /// </remarks>
        public StringFieldInfo Description
        {
            get
            {
                return this._description;
            }
        }
        
        /// <summary>
        /// Bit to signify if this template is built in design or has been edited
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo IsBuiltIn
        {
            get
            {
                return this._isBuiltIn;
            }
        }
        
        /// <summary>
        /// State for the Edit action
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo IsEdited
        {
            get
            {
                return this._isEdited;
            }
        }
        
        /// <summary>
        /// SORTemplateId-SORTemplate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<SORTemplateTableInfo> SORTemplateId_InnerJoin_SORTemplate
        {
            get
            {
                // TablesInfo supplies the target table info; the condition equates the template
                // ids on both sides.
                SORTemplateTableInfo table = TablesInfo.GetSORTemplateTableInfo();
                // An inner join drops every publication whose template id has no matching
                // SORTemplate row.
                return new TargetedInnerJoin<SORTemplateTableInfo>(this.SORTemplateId.Equal(table.SORTemplateId));
            }
        }
        
        /// <summary>
        /// AssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                // Each read of a join property builds a new join condition object. Nothing is
                // cached here.
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.AssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// DefaultLabelLayout-SORLabelLayout INNER JOIN
        /// </summary>
        public TargetedInnerJoin<SORLabelLayoutTableInfo> DefaultLabelLayout_InnerJoin_SORLabelLayout
        {
            get
            {
                SORLabelLayoutTableInfo table = TablesInfo.GetSORLabelLayoutTableInfo();
                // The join compares DefaultLabelLayout with the SORLabelLayoutId key. The two
                // names differ, but this column acts as the foreign key to SORLabelLayout.
                return new TargetedInnerJoin<SORLabelLayoutTableInfo>(this.DefaultLabelLayout.Equal(table.SORLabelLayoutId));
            }
        }
        
        /// <summary>
        /// RegisteredAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                // The three Associate joins all target the same Associate table info. Using two of
                // them in one query therefore refers to that table twice.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// UpdatedAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// SORPublishGroupLink-SORPublishId LEFT OUTER JOIN
        /// </summary>
        /// <remarks>
        /// Many-to-one association. SORPublishId-SORPublishGroupLink can return multiple rows
        /// </remarks>
        public TargetedLeftOuterJoin<SORPublishGroupLinkTableInfo> LeftOuterJoin_SORPublishGroupLink_SORPublishId
        {
            get
            {
                SORPublishGroupLinkTableInfo table = TablesInfo.GetSORPublishGroupLinkTableInfo();
                // A left outer join keeps publications that have no group links. Those rows carry
                // nulls in the link columns. A publication with several links appears once per
                // link, so counting publications after this join overcounts.
                return new TargetedLeftOuterJoin<SORPublishGroupLinkTableInfo>(this.SORPublishId.Equal(table.SORPublishId));
            }
        }
        
        /// <summary>
        /// SORCriteria-SORPublishId LEFT OUTER JOIN
        /// </summary>
        /// <remarks>
        /// Many-to-one association. SORPublishId-SORCriteria can return multiple rows
        /// </remarks>
        public TargetedLeftOuterJoin<SORCriteriaTableInfo> LeftOuterJoin_SORCriteria_SORPublishId
        {
            get
            {
                SORCriteriaTableInfo table = TablesInfo.GetSORCriteriaTableInfo();
                // Each publication is repeated once per matching SORCriteria row. A publication
                // with no criteria still appears, with null criteria columns.
                return new TargetedLeftOuterJoin<SORCriteriaTableInfo>(this.SORPublishId.Equal(table.SORPublishId));
            }
        }
    }

// Table "SORPublishGroupLink", DefDateTime "30/09/2025 14:07:51", Version "2650"
// Database "QuadaDor/Release-2025.08.00-SaaS:eu", TimeStamp "30/09/2025 14:07:52", Version "Release-2025.08.00-SaaS:eu"

    /// <summary>
    /// TableInfo class for Table "SORPublishGroupLink"
    /// </summary>
    [DatabaseTable("SORPublishGroupLink")]
    public  class SORPublishGroupLinkTableInfo : TableInfo
    {  
        [DatabaseField("SORPublishGroupLink_id")]
        private readonly Int32FieldInfo _sORPublishGoupLinkId;
        
        [DatabaseField("SORPublishId")]
        private readonly Int32FieldInfo _sORPublishId;
        
        [DatabaseField("UserGroupId")]
        private readonly Int32FieldInfo _userGroupId;
        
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
        
        /// <summary>
        /// The dictionary lookups below and the base constructor both use this name.
        /// </summary>
        public const string DictionaryTableName = "SORPublishGroupLink";
        public int DictionaryTableNumber
        {
            get
            {
                return this.Definition.TableNumber;
            }
        }
        
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        private ZenreTix.Data.Dictionary.SoTable _definition;
        private Object _defLock = new Object();
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The caching rule is the same as in SORPublishTableInfo: the null test runs
                // outside the lock, and the first successful lookup is kept.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        internal SORPublishGroupLinkTableInfo() : 
                base(DictionaryTableName)
        {
            // The C# member name reads GoupLink while the column string reads GroupLink. The
            // string must keep the database spelling, and the public property keeps the member
            // spelling.
            this._sORPublishGoupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "SORPublishGroupLink_id");
            // In this table the column is named SORPublishId without an underscore, unlike
            // SORPublish_id in SORPublish. The join matches on the property, so neither column
            // string may be changed to look like the other.
            this._sORPublishId = new Int32FieldInfo(this, FieldDataType.Int32, "SORPublishId");
            this._userGroupId = new Int32FieldInfo(this, FieldDataType.Int32, "UserGroupId");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");
            // This registers all eight field objects, in declaration order.
            this.RegisterFields(new FieldInfo[] {
                        this._sORPublishGoupLinkId,
                        this._sORPublishId,
                        this._userGroupId,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount});
        }
        
        /// <summary>
        /// CandidateKey SORPublishGoupLinkId
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORPublishGoupLinkId
        {
            get
            {
                return this._sORPublishGoupLinkId;
            }
        }
        
        /// <summary>
        /// Reference SORPublishId to SORPublish
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORPublishId
        {
            get
            {
                return this._sORPublishId;
            }
        }
        
        /// <summary>
        /// Reference userGroupId to UserGroup
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo UserGroupId
        {
            get
            {
                return this._userGroupId;
            }
        }
        
        /// <summary>
        /// The date when this record was created.
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        
        /// <summary>
        /// Reference registeredAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        
        /// <summary>
        /// The date this record was last updated.
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        
        /// <summary>
        /// Reference updatedAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        
        /// <summary>
        /// How many times this record has been updated since creation. (See also SoSystemField: updatedCount</para>
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }
        
        /// <summary>
        /// SORPublishId-SORPublish INNER JOIN
        /// </summary>
        public TargetedInnerJoin<SORPublishTableInfo> SORPublishId_InnerJoin_SORPublish
        {
            get
            {
                SORPublishTableInfo table = TablesInfo.GetSORPublishTableInfo();
                // An inner join drops link rows whose publication id has no SORPublish row.
                return new TargetedInnerJoin<SORPublishTableInfo>(this.SORPublishId.Equal(table.SORPublishId));
            }
        }
        
        /// <summary>
        /// UserGroupId-UserGroup INNER JOIN
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> UserGroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo table = TablesInfo.GetUserGroupTableInfo();
                // An inner join drops link rows whose UserGroupId matches no UserGroup row. Use
                // the link table alone when orphaned links must stay visible.
                return new TargetedInnerJoin<UserGroupTableInfo>(this.UserGroupId.Equal(table.UserGroupId));
            }
        }
        
        /// <summary>
        /// RegisteredAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// UpdatedAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }

// Table "SORSection", DefDateTime "30/09/2025 14:07:51", Version "2650"
// Database "QuadaDor/Release-2025.08.00-SaaS:eu", TimeStamp "30/09/2025 14:07:52", Version "Release-2025.08.00-SaaS:eu"

    /// <summary>
    /// TableInfo class for Table "SORSection"
    /// </summary>
    [DatabaseTable("SORSection")]
    public  class SORSectionTableInfo : TableInfo
    {  
        [DatabaseField("SORSection_id")]
        private readonly Int32FieldInfo _sORSectionId;
        
        [DatabaseField("SORTemplate_id")]
        private readonly Int32FieldInfo _sORTemplateId;
        
        [DatabaseField("sectionType")]
        private readonly StringFieldInfo _sectionType;
        
        [DatabaseField("height")]
        private readonly FieldInfo _height;
        
        [DatabaseField("groupingField")]
        private readonly StringFieldInfo _groupingField;
        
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
        
        /// <summary>
        /// The dictionary lookups below and the base constructor both use this name.
        /// </summary>
        public const string DictionaryTableName = "SORSection";
        public int DictionaryTableNumber
        {
            get
            {
                return this.Definition.TableNumber;
            }
        }
        
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        
        private ZenreTix.Data.Dictionary.SoTable _definition;
        private Object _defLock = new Object();
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The dictionary entry is looked up by the constant name, so renaming
                        // DictionaryTableName breaks this lookup at run time, not at compile time.
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        internal SORSectionTableInfo() : 
                base(DictionaryTableName)
        {
            this._sORSectionId = new Int32FieldInfo(this, FieldDataType.Int32, "SORSection_id");
            this._sORTemplateId = new Int32FieldInfo(this, FieldDataType.Int32, "SORTemplate_id");
            this._sectionType = new StringFieldInfo(this, FieldDataType.Character, "sectionType");
            // The height column is declared here as TextIndex and exposed through the untyped
            // FieldInfo. A numeric comparison helper is therefore not available on it.
            this._height = new FieldInfo(this, FieldDataType.TextIndex, "height");
            this._groupingField = new StringFieldInfo(this, FieldDataType.Character, "groupingField");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");
            // This registers all ten field objects, in declaration order.
            this.RegisterFields(new FieldInfo[] {
                        this._sORSectionId,
                        this._sORTemplateId,
                        this._sectionType,
                        this._height,
                        this._groupingField,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount});
        }
        
        /// <summary>
        /// Candidate key SORSectionId
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORSectionId
        {
            get
            {
                return this._sORSectionId;
            }
        }
        
        /// <summary>
        /// Reference SORTemplateId to SORTemplate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo SORTemplateId
        {
            get
            {
                return this._sORTemplateId;
            }
        }
        
        /// <remarks>
        /// Get the String representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of StringFieldInfo, such as those
        /// which accept StringFieldReference rather than raw strings or ints.
        /// </remarks>
        public StringFieldInfo SectionType
        {
            get
            {
                return this._sectionType;
            }
        }

        /// <summary>
        /// This is the untyped accessor for the TextIndex height column.
        /// </summary>
        public FieldInfo Height
        {
            get
            {
                return this._height;
            }
        }
        
        /// <remarks>
        /// Get the String representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of StringFieldInfo, such as those
        /// which accept StringFieldReference rather than raw strings or ints.
        /// </remarks>
        public StringFieldInfo GroupingField
        {
            get
            {
                return this._groupingField;
            }
        }
        
        /// <summary>
        /// The date when this record was created.
        /// </summary>
        public DateTimeFieldInfo Registered
        {
            get
            {
                return this._registered;
            }
        }
        
        /// <summary>
        /// Reference registeredAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return this._registeredAssociateId;
            }
        }
        
        /// <summary>
        /// The date this record was last updated.
        /// </summary>
        public DateTimeFieldInfo Updated
        {
            get
            {
                return this._updated;
            }
        }
        
        /// <summary>
        /// Reference updatedAssociateId to Associate
        /// </summary>
        /// <remarks>
        /// Get the Int32 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of IntFieldInfo, such as those
        /// which accept IntFieldReference rather than raw strings or ints.
        /// </remarks>
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return this._updatedAssociateId;
            }
        }
        
        /// <summary>
        /// How many times this record has been updated since creation. (See also SoSystemField: updatedCount</para>
        /// </summary>
        /// <remarks>
        /// Get the UInt16 representation of this field.  To set values (and take advantage of
        /// typesafe programming) use the strongly typed methods of UInt16FieldInfo, such as those
        /// which accept UInt16FieldReference rather than raw strings or ints.
        /// </remarks>
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return this._updatedCount;
            }
        }
        
        /// <summary>
        /// SORTemplateId-SORTemplate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<SORTemplateTableInfo> SORTemplateId_InnerJoin_SORTemplate
        {
            get
            {
                SORTemplateTableInfo table = TablesInfo.GetSORTemplateTableInfo();
                // An inner join drops sections whose template id has no SORTemplate row.
                return new TargetedInnerJoin<SORTemplateTableInfo>(this.SORTemplateId.Equal(table.SORTemplateId));
            }
        }
        
        /// <summary>
        /// RegisteredAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// UpdatedAssociateId-Associate INNER JOIN
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        
        /// <summary>
        /// SORFCT-SORSectionId LEFT OUTER JOIN
        /// </summary>
        /// <remarks>
        /// One-to-one association. SORSectionId-SORFCT optionally returns at most one row
        /// </remarks>
        public TargetedLeftOuterJoin<SORFCTTableInfo> LeftOuterJoin_SORFCT_SORSectionId
        {
            get
            {
                SORFCTTableInfo table = TablesInfo.GetSORFCTTableInfo();
                // The join's summary marks this as one-to-one, so at most one SORFCT row joins per
                // section. A section without one keeps its row, with nulls in the SORFCT columns.
                return new TargetedLeftOuterJoin<SORFCTTableInfo>(this.SORSectionId.Equal(table.SORSectionId));
            }
        }
        
        /// <summary>
        /// SORField-SORSectionId LEFT OUTER JOIN
        /// </summary>
        /// <remarks>
        /// Many-to-one association. SORSectionId-SORField can return multiple rows
        /// </remarks>
        public TargetedLeftOuterJoin<SORFieldTableInfo> LeftOuterJoin_SORField_SORSectionId
        {
            get
            {
                SORFieldTableInfo table = TablesInfo.GetSORFieldTableInfo();
                // Each section is repeated once per SORField row that refers to it. A section with
                // no fields still appears once, with null field columns.
                return new TargetedLeftOuterJoin<SORFieldTableInfo>(this.SORSectionId.Equal(table.SORSectionId));
            }
        }
    }
}
