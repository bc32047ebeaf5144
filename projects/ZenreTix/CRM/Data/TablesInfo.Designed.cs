/*
 * Describes the UserGroup database table for building queries. It holds one typed field-info
 * object per column, a dictionary definition that is looked up lazily, and ready-made join
 * conditions to related tables. The constructor creates each column object and passes all of them,
 * key first, to RegisterFields on the TableInfo base, which is constructed with the table name
 * "UserGroup". Definition looks the table up by DictionaryTableName in the dictionary from
 * QuadaDor.GetCurrent() on its first read and reuses that result afterwards. Each join property
 * gets the other table's info from TablesInfo on every read and returns a new join built from an
 * equality between a column here and a column there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/*' />    
    [DatabaseTable("UserGroup")]
    [ExcludeFromCodeCoverage]
    public class UserGroupTableInfo : TableInfo
    {
        /// <summary>
        /// Key column object for UserGroup_id, exposed through UserGroupId. Every left outer join
        /// property below uses it as the left side of its equality, so a change here changes all of
        /// those joins together.
        /// </summary>
        [DatabaseField("UserGroup_id")] private readonly Int32FieldInfo _userGroupId;
        /// <summary>
        /// Cached dictionary table definition. It is null until the Definition getter first runs,
        /// and after that it holds whatever that first lookup returned for the life of this
        /// instance.
        /// </summary>
        private SoTable _definition;
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/name[1]/*' />    
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/name[3]/*' />    
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/Definition/*' />   
        public override SoTable Definition
        {
            // Constructing the table info does not touch the dictionary; the first read of
            // Definition does. The lookup uses the constant DictionaryTableName, not the name
            // given to the base constructor, so both must stay "UserGroup" for the two to describe
            // the same table.
            get
            {
                // The null test sits outside the lock, so once a definition is cached, later reads
                // skip locking entirely. If the dictionary lookup yields null, the cache stays
                // empty and the next read repeats the lookup.
                if (_definition == null)
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // Once the cache is set, this returns that object without another lookup, so a
                // later change to the current dictionary is not reflected through this instance.
                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock object used by Definition while it assigns the cache. Field
        /// initializers run before the constructor body, so the lock exists before any property can
        /// be read.
        /// </summary>
        private object _defLock = new object();

        // ReSharper disable RedundantNameQualifier
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/Ctor[@name="UserGroup"]/*' />    
        internal UserGroupTableInfo()
            : base("UserGroup")
        {
            // The readonly column fields can only be assigned here or in their declarations. Each
            // one is created with this table as its owner, a FieldDataType that matches its
            // wrapper class, and the database column name written exactly.
            _userGroupId = new Int32FieldInfo(this, FieldDataType.Int, "UserGroup_id");


            // Each column name string here matches the name in the DatabaseField attribute on the
            // backing field. The strings mix styles, such as "updatedCount" beside
            // "registered_associate_id", and are passed exactly as written.
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // rank, deleted, type and updatedCount all use UInt16FieldInfo with
            // FieldDataType.UInt16. They describe unsigned 16-bit columns, whose values range from
            // 0 to 65535.
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _type = new UInt16FieldInfo(this, FieldDataType.UInt16, "type");
            // registered and updated are DateTime columns. Each is paired with an Int32
            // associate-id column, and those two are the columns the inner join properties compare
            // with Associate's AssociateId.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Passes the eleven column objects to the base class, with the key first and the rest
            // in declaration order. A column created above but left out of this array would not
            // reach RegisterFields, even though its public property would still return it.
            RegisterFields(new FieldInfo[] { _userGroupId,_name,_rank,_tooltip,_deleted,_type,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount });
        }
        // ReSharper restore RedundantNameQualifier
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryKey[@name="UserGroup_id"]/*' />    
        public Int32FieldInfo UserGroupId { get { return _userGroupId; } }

        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="name"]/*' />    
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        /// <summary>
        /// Retrieves the field 'name' of table 'UserGroup'.
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="rank"]/*' />    
        [DatabaseField("rank")] private readonly UInt16FieldInfo _rank;
        /// <summary>
        /// Retrieves the field 'rank' of table 'UserGroup'.
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="tooltip"]/*' />    
        [DatabaseField("tooltip")] private readonly StringFieldInfo _tooltip;
        /// <summary>
        /// Retrieves the field 'tooltip' of table 'UserGroup'.
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="deleted"]/*' />    
        [DatabaseField("deleted")] private readonly UInt16FieldInfo _deleted;
        /// <summary>
        /// Retrieves the field 'deleted' of table 'UserGroup'.
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="type"]/*' />    
        [DatabaseField("type")] private readonly UInt16FieldInfo _type;
        /// <summary>
        /// Retrieves the field 'type' of table 'UserGroup'.
        /// </summary>
        public UInt16FieldInfo Type { get { return _type; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="registered"]/*' />    
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// Retrieves the field 'registered' of table 'UserGroup'.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="registered_associate_id"]/*' />    
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        /// <summary>
        /// Retrieves the field 'registered_associate_id' of table 'UserGroup'.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="updated"]/*' />    
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        /// <summary>
        /// Retrieves the field 'updated' of table 'UserGroup'.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="updated_associate_id"]/*' />    
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// Retrieves the field 'updated_associate_id' of table 'UserGroup'.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryField[@name="updatedCount"]/*' />    
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Retrieves the field 'updatedCount' of table 'UserGroup'.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="UserGroup.registered_associate_id#Associate.associate_id"]/*' />    
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Built anew on each read rather than cached, so every caller gets its own join
            // object. The Associate table info is fetched from TablesInfo each time.
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                // The equality puts this table's registered_associate_id column on the left and
                // Associate's AssociateId on the right. The result is wrapped as an inner join
                // targeted at AssociateTableInfo.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(_table.AssociateId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="UserGroup.updated_associate_id#Associate.associate_id"]/*' />    
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // Same shape as the registered join, but keyed on updated_associate_id. It relates
            // each group row to the associate stored in that column instead.
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                // The two Associate joins differ only in which of UserGroup's associate-id columns
                // is compared; the target column, AssociateId, is the same.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(_table.AssociateId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Associate:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<AssociateTableInfo> LeftOuterJoin_Associate_GroupIdx
        {
            // From here to the end, every property is a left outer join whose condition compares
            // UserGroupId with a column of another table. Only the target table and its column
            // vary.
            get
            {
                AssociateTableInfo _table = TablesInfo.GetAssociateTableInfo();
                // Compares with Associate's GroupIdx, not GroupId. The target column name differs
                // from table to table, so each property must name the exact field of its target.
                return new TargetedLeftOuterJoin<AssociateTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="AssociateGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<AssociateGroupLinkTableInfo> LeftOuterJoin_AssociateGroupLink_GroupId
        {
            get
            {
                // AssociateGroupLink is matched on its GroupId column. The join's type parameter
                // is the same table-info type whose field forms the right side of the condition.
                AssociateGroupLinkTableInfo _table = TablesInfo.GetAssociateGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<AssociateGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Contact:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_GroupId
        {
            get
            {
                // Each getter fetches its target through its own TablesInfo accessor. Here that is
                // GetContactTableInfo, whose GroupId field is compared with UserGroup_id.
                ContactTableInfo _table = TablesInfo.GetContactTableInfo();
                return new TargetedLeftOuterJoin<ContactTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Appointment:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_GroupIdx
        {
            get
            {
                AppointmentTableInfo _table = TablesInfo.GetAppointmentTableInfo();
                // Appointment rows match where their GroupIdx equals this table's UserGroup_id. As
                // with Associate, the target column ends in "Idx".
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Project:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_GroupId
        {
            get
            {
                ProjectTableInfo _table = TablesInfo.GetProjectTableInfo();
                // Project is matched on GroupId. The condition is rebuilt from the current
                // table-info objects on each read.
                return new TargetedLeftOuterJoin<ProjectTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Sale:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_GroupIdx
        {
            get
            {
                SaleTableInfo _table = TablesInfo.GetSaleTableInfo();
                // Sale, like Appointment and Associate, exposes its group reference as GroupIdx.
                return new TargetedLeftOuterJoin<SaleTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="CountryGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<CountryGroupLinkTableInfo> LeftOuterJoin_CountryGroupLink_GroupId
        {
            get
            {
                CountryGroupLinkTableInfo _table = TablesInfo.GetCountryGroupLinkTableInfo();
                // CountryGroupLink's GroupId is the right side of the equality.
                return new TargetedLeftOuterJoin<CountryGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Selection:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_GroupIdx
        {
            get
            {
                SelectionTableInfo _table = TablesInfo.GetSelectionTableInfo();
                // Selection uses GroupIdx, following the "Idx" pattern of the main record tables
                // above.
                return new TargetedLeftOuterJoin<SelectionTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="QuoteConnectionAccess:(UserGroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo> LeftOuterJoin_QuoteConnectionAccess_UserGroupId
        {
            get
            {
                QuoteConnectionAccessTableInfo _table = TablesInfo.GetQuoteConnectionAccessTableInfo();
                // QuoteConnectionAccess names its column UserGroupId, so the condition compares
                // two fields that share a property name but belong to different tables.
                return new TargetedLeftOuterJoin<QuoteConnectionAccessTableInfo>(UserGroupId.Equal(_table.UserGroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="RelationDefinitionGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo> LeftOuterJoin_RelationDefinitionGroupLink_GroupId
        {
            get
            {
                RelationDefinitionGroupLinkTableInfo _table = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
                // RelationDefinitionGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<RelationDefinitionGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Relations:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<RelationsTableInfo> LeftOuterJoin_Relations_GroupIdx
        {
            get
            {
                RelationsTableInfo _table = TablesInfo.GetRelationsTableInfo();
                // Relations uses GroupIdx rather than GroupId.
                return new TargetedLeftOuterJoin<RelationsTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="UserGroupLink:(UserGroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<UserGroupLinkTableInfo> LeftOuterJoin_UserGroupLink_UserGroupId
        {
            get
            {
                UserGroupLinkTableInfo _table = TablesInfo.GetUserGroupLinkTableInfo();
                // UserGroupLink's own UserGroupId field is the right side; the left side is this
                // table's key of the same property name.
                return new TargetedLeftOuterJoin<UserGroupLinkTableInfo>(UserGroupId.Equal(_table.UserGroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="BusinessGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<BusinessGroupLinkTableInfo> LeftOuterJoin_BusinessGroupLink_GroupId
        {
            get
            {
                BusinessGroupLinkTableInfo _table = TablesInfo.GetBusinessGroupLinkTableInfo();
                // BusinessGroupLink, like most link tables here, matches on GroupId.
                return new TargetedLeftOuterJoin<BusinessGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="CategoryGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<CategoryGroupLinkTableInfo> LeftOuterJoin_CategoryGroupLink_GroupId
        {
            get
            {
                CategoryGroupLinkTableInfo _table = TablesInfo.GetCategoryGroupLinkTableInfo();
                // CategoryGroupLink is matched on its GroupId field.
                return new TargetedLeftOuterJoin<CategoryGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="TaskGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<TaskGroupLinkTableInfo> LeftOuterJoin_TaskGroupLink_GroupId
        {
            get
            {
                TaskGroupLinkTableInfo _table = TablesInfo.GetTaskGroupLinkTableInfo();
                // TaskGroupLink rows match where GroupId equals UserGroup_id.
                return new TargetedLeftOuterJoin<TaskGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ContIntGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ContIntGroupLinkTableInfo> LeftOuterJoin_ContIntGroupLink_GroupId
        {
            get
            {
                ContIntGroupLinkTableInfo _table = TablesInfo.GetContIntGroupLinkTableInfo();
                // ContIntGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ContIntGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PersIntGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PersIntGroupLinkTableInfo> LeftOuterJoin_PersIntGroupLink_GroupId
        {
            get
            {
                PersIntGroupLinkTableInfo _table = TablesInfo.GetPersIntGroupLinkTableInfo();
                // PersIntGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PersIntGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PersPosGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PersPosGroupLinkTableInfo> LeftOuterJoin_PersPosGroupLink_GroupId
        {
            get
            {
                PersPosGroupLinkTableInfo _table = TablesInfo.GetPersPosGroupLinkTableInfo();
                // PersPosGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PersPosGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PriorityGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PriorityGroupLinkTableInfo> LeftOuterJoin_PriorityGroupLink_GroupId
        {
            get
            {
                PriorityGroupLinkTableInfo _table = TablesInfo.GetPriorityGroupLinkTableInfo();
                // PriorityGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PriorityGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProbGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProbGroupLinkTableInfo> LeftOuterJoin_ProbGroupLink_GroupId
        {
            get
            {
                ProbGroupLinkTableInfo _table = TablesInfo.GetProbGroupLinkTableInfo();
                // ProbGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProbGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProjTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo> LeftOuterJoin_ProjTypeGroupLink_GroupId
        {
            get
            {
                ProjTypeGroupLinkTableInfo _table = TablesInfo.GetProjTypeGroupLinkTableInfo();
                // ProjTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProjStatusGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo> LeftOuterJoin_ProjStatusGroupLink_GroupId
        {
            get
            {
                ProjStatusGroupLinkTableInfo _table = TablesInfo.GetProjStatusGroupLinkTableInfo();
                // ProjStatusGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PMembTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo> LeftOuterJoin_PMembTypeGroupLink_GroupId
        {
            get
            {
                PMembTypeGroupLinkTableInfo _table = TablesInfo.GetPMembTypeGroupLinkTableInfo();
                // PMembTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="MrMrsGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo> LeftOuterJoin_MrMrsGroupLink_GroupId
        {
            get
            {
                MrMrsGroupLinkTableInfo _table = TablesInfo.GetMrMrsGroupLinkTableInfo();
                // MrMrsGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="CreditedGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<CreditedGroupLinkTableInfo> LeftOuterJoin_CreditedGroupLink_GroupId
        {
            get
            {
                CreditedGroupLinkTableInfo _table = TablesInfo.GetCreditedGroupLinkTableInfo();
                // CreditedGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<CreditedGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SourceGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SourceGroupLinkTableInfo> LeftOuterJoin_SourceGroupLink_GroupId
        {
            get
            {
                SourceGroupLinkTableInfo _table = TablesInfo.GetSourceGroupLinkTableInfo();
                // SourceGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SourceGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ReasonGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ReasonGroupLinkTableInfo> LeftOuterJoin_ReasonGroupLink_GroupId
        {
            get
            {
                ReasonGroupLinkTableInfo _table = TablesInfo.GetReasonGroupLinkTableInfo();
                // ReasonGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ReasonGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SearchCatGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo> LeftOuterJoin_SearchCatGroupLink_GroupId
        {
            get
            {
                SearchCatGroupLinkTableInfo _table = TablesInfo.GetSearchCatGroupLinkTableInfo();
                // SearchCatGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ComptrGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ComptrGroupLinkTableInfo> LeftOuterJoin_ComptrGroupLink_GroupId
        {
            get
            {
                ComptrGroupLinkTableInfo _table = TablesInfo.GetComptrGroupLinkTableInfo();
                // ComptrGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ComptrGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="CurrencyGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo> LeftOuterJoin_CurrencyGroupLink_GroupId
        {
            get
            {
                CurrencyGroupLinkTableInfo _table = TablesInfo.GetCurrencyGroupLinkTableInfo();
                // CurrencyGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ReasonSoldGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo> LeftOuterJoin_ReasonSoldGroupLink_GroupId
        {
            get
            {
                ReasonSoldGroupLinkTableInfo _table = TablesInfo.GetReasonSoldGroupLinkTableInfo();
                // ReasonSoldGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SaleTypeCatGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo> LeftOuterJoin_SaleTypeCatGroupLink_GroupId
        {
            get
            {
                SaleTypeCatGroupLinkTableInfo _table = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
                // SaleTypeCatGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="StakeholderRoleGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo> LeftOuterJoin_StakeholderRoleGroupLink_GroupId
        {
            get
            {
                StakeholderRoleGroupLinkTableInfo _table = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
                // StakeholderRoleGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="DocTmplGroupLink:DocTmplGroupId=UserGroup_id"]/*' />    
        public TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo> LeftOuterJoin_DocTmplGroupLink_GroupId
        {
            get
            {
                DocTmplGroupLinkTableInfo _table = TablesInfo.GetDocTmplGroupLinkTableInfo();
                // The condition compares with DocTmplGroupLink's GroupId field. Changing the
                // target column means changing this field reference, not the property name.
                return new TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ExtAppGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo> LeftOuterJoin_ExtAppGroupLink_GroupId
        {
            get
            {
                ExtAppGroupLinkTableInfo _table = TablesInfo.GetExtAppGroupLinkTableInfo();
                // ExtAppGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="UDListGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<UDListGroupLinkTableInfo> LeftOuterJoin_UDListGroupLink_GroupId
        {
            get
            {
                UDListGroupLinkTableInfo _table = TablesInfo.GetUDListGroupLinkTableInfo();
                // UDListGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<UDListGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="UDefFieldGL:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<UDefFieldGLTableInfo> LeftOuterJoin_UDefFieldGL_GroupId
        {
            get
            {
                UDefFieldGLTableInfo _table = TablesInfo.GetUDefFieldGLTableInfo();
                // UDefFieldGL is matched on GroupId, the same way as the other group-link tables.
                return new TargetedLeftOuterJoin<UDefFieldGLTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SaleTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo> LeftOuterJoin_SaleTypeGroupLink_GroupId
        {
            get
            {
                SaleTypeGroupLinkTableInfo _table = TablesInfo.GetSaleTypeGroupLinkTableInfo();
                // SaleTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ReasonStalledGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo> LeftOuterJoin_ReasonStalledGroupLink_GroupId
        {
            get
            {
                ReasonStalledGroupLinkTableInfo _table = TablesInfo.GetReasonStalledGroupLinkTableInfo();
                // ReasonStalledGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SaleHist:(GroupIdx)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_GroupIdx
        {
            get
            {
                SaleHistTableInfo _table = TablesInfo.GetSaleHistTableInfo();
                // SaleHist uses GroupIdx, like Sale.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(UserGroupId.Equal(_table.GroupIdx));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="VisibleFor:ForGroupID=UserGroup_id"]/*' />    
        public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_ForGroupId
        {
            get
            {
                VisibleForTableInfo _table = TablesInfo.GetVisibleForTableInfo();
                // VisibleFor names its column ForGroupId, so this condition reads UserGroup_id =
                // VisibleFor.ForGroupId.
                return new TargetedLeftOuterJoin<VisibleForTableInfo>(UserGroupId.Equal(_table.ForGroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SuperListColumnSize:GroupId=UserGroup_id"]/*' />    
        public TargetedLeftOuterJoin<SuperListColumnSizeTableInfo> LeftOuterJoin_SuperListColumnSize_GroupId
        {
            get
            {
                SuperListColumnSizeTableInfo _table = TablesInfo.GetSuperListColumnSizeTableInfo();
                // SuperListColumnSize is joined on GroupId.
                return new TargetedLeftOuterJoin<SuperListColumnSizeTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="IntentGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<IntentGroupLinkTableInfo> LeftOuterJoin_IntentGroupLink_GroupId
        {
            get
            {
                IntentGroupLinkTableInfo _table = TablesInfo.GetIntentGroupLinkTableInfo();
                // IntentGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<IntentGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SalutationGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SalutationGroupLinkTableInfo> LeftOuterJoin_SalutationGroupLink_GroupId
        {
            get
            {
                SalutationGroupLinkTableInfo _table = TablesInfo.GetSalutationGroupLinkTableInfo();
                // SalutationGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SalutationGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="RejectReasonGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo> LeftOuterJoin_RejectReasonGroupLink_GroupId
        {
            get
            {
                RejectReasonGroupLinkTableInfo _table = TablesInfo.GetRejectReasonGroupLinkTableInfo();
                // RejectReasonGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<RejectReasonGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="AmountClassGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo> LeftOuterJoin_AmountClassGroupLink_GroupId
        {
            get
            {
                AmountClassGroupLinkTableInfo _table = TablesInfo.GetAmountClassGroupLinkTableInfo();
                // AmountClassGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<AmountClassGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProductCategoryGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo> LeftOuterJoin_ProductCategoryGroupLink_GroupId
        {
            get
            {
                ProductCategoryGroupLinkTableInfo _table = TablesInfo.GetProductCategoryGroupLinkTableInfo();
                // ProductCategoryGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProductFamilyGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo> LeftOuterJoin_ProductFamilyGroupLink_GroupId
        {
            get
            {
                ProductFamilyGroupLinkTableInfo _table = TablesInfo.GetProductFamilyGroupLinkTableInfo();
                // ProductFamilyGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ProductTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo> LeftOuterJoin_ProductTypeGroupLink_GroupId
        {
            get
            {
                ProductTypeGroupLinkTableInfo _table = TablesInfo.GetProductTypeGroupLinkTableInfo();
                // ProductTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="ErpConnectionAccess:(UserGroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<ErpConnectionAccessTableInfo> LeftOuterJoin_ErpConnectionAccess_UserGroupId
        {
            get
            {
                ErpConnectionAccessTableInfo _table = TablesInfo.GetErpConnectionAccessTableInfo();
                // ErpConnectionAccess matches on UserGroupId, like QuoteConnectionAccess.
                return new TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>(UserGroupId.Equal(_table.UserGroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PaymentTermsGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo> LeftOuterJoin_PaymentTermsGroupLink_GroupId
        {
            get
            {
                PaymentTermsGroupLinkTableInfo _table = TablesInfo.GetPaymentTermsGroupLinkTableInfo();
                // PaymentTermsGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PaymentTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo> LeftOuterJoin_PaymentTypeGroupLink_GroupId
        {
            get
            {
                PaymentTypeGroupLinkTableInfo _table = TablesInfo.GetPaymentTypeGroupLinkTableInfo();
                // PaymentTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="DeliveryTermsGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo> LeftOuterJoin_DeliveryTermsGroupLink_GroupId
        {
            get
            {
                DeliveryTermsGroupLinkTableInfo _table = TablesInfo.GetDeliveryTermsGroupLinkTableInfo();
                // DeliveryTermsGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="DeliveryTypeGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo> LeftOuterJoin_DeliveryTypeGroupLink_GroupId
        {
            get
            {
                DeliveryTypeGroupLinkTableInfo _table = TablesInfo.GetDeliveryTypeGroupLinkTableInfo();
                // DeliveryTypeGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="PriceUnitGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo> LeftOuterJoin_PriceUnitGroupLink_GroupId
        {
            get
            {
                PriceUnitGroupLinkTableInfo _table = TablesInfo.GetPriceUnitGroupLinkTableInfo();
                // PriceUnitGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="SubscriptionUnitGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo> LeftOuterJoin_SubscriptionUnitGroupLink_GroupId
        {
            get
            {
                SubscriptionUnitGroupLinkTableInfo _table = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo();
                // SubscriptionUnitGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="EjCategoryGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo> LeftOuterJoin_EjCategoryGroupLink_GroupId
        {
            get
            {
                EjCategoryGroupLinkTableInfo _table = TablesInfo.GetEjCategoryGroupLinkTableInfo();
                // EjCategoryGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="TagsGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<TagsGroupLinkTableInfo> LeftOuterJoin_TagsGroupLink_GroupId
        {
            get
            {
                TagsGroupLinkTableInfo _table = TablesInfo.GetTagsGroupLinkTableInfo();
                // TagsGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<TagsGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="TaskMenuGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo> LeftOuterJoin_TaskMenuGroupLink_GroupId
        {
            get
            {
                TaskMenuGroupLinkTableInfo _table = TablesInfo.GetTaskMenuGroupLinkTableInfo();
                // TaskMenuGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Form:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_GroupId
        {
            get
            {
                FormTableInfo _table = TablesInfo.GetFormTableInfo();
                // Form is joined on its GroupId field.
                return new TargetedLeftOuterJoin<FormTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="TargetAssignmentInfo:(UsergroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo> LeftOuterJoin_TargetAssignmentInfo_UsergroupId
        {
            get
            {
                TargetAssignmentInfoTableInfo _table = TablesInfo.GetTargetAssignmentInfoTableInfo();
                // TargetAssignmentInfo spells its column UsergroupId, with a lowercase "g". The
                // field reference must use that spelling to compile.
                return new TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo>(UserGroupId.Equal(_table.UsergroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="TargetRevisionHistory:(UsergroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo> LeftOuterJoin_TargetRevisionHistory_UsergroupId
        {
            get
            {
                TargetRevisionHistoryTableInfo _table = TablesInfo.GetTargetRevisionHistoryTableInfo();
                // TargetRevisionHistory also uses the UsergroupId spelling for its group column.
                return new TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo>(UserGroupId.Equal(_table.UsergroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="Workflow:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<WorkflowTableInfo> LeftOuterJoin_Workflow_GroupId
        {
            get
            {
                WorkflowTableInfo _table = TablesInfo.GetWorkflowTableInfo();
                // Workflow is joined on GroupId.
                return new TargetedLeftOuterJoin<WorkflowTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="QuoteApprReasonGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<QuoteApprReasonGroupLinkTableInfo> LeftOuterJoin_QuoteApprReasonGroupLink_GroupId
        {
            get
            {
                QuoteApprReasonGroupLinkTableInfo _table = TablesInfo.GetQuoteApprReasonGroupLinkTableInfo();
                // QuoteApprReasonGroupLink is joined on GroupId.
                return new TargetedLeftOuterJoin<QuoteApprReasonGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <include file='TablesInfo.doc' path='Class[@name="UserGroup"]/DictionaryT2TRelation[@name="QuoteDenyReasonGroupLink:(GroupId)=(UserGroup_id)"]/*' />    
        public TargetedLeftOuterJoin<QuoteDenyReasonGroupLinkTableInfo> LeftOuterJoin_QuoteDenyReasonGroupLink_GroupId
        {
            get
            {
                QuoteDenyReasonGroupLinkTableInfo _table = TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo();
                // QuoteDenyReasonGroupLink is joined on GroupId, the last of the left outer joins.
                // Each one reads UserGroupId on the left.
                return new TargetedLeftOuterJoin<QuoteDenyReasonGroupLinkTableInfo>(UserGroupId.Equal(_table.GroupId));
            }
        }
        
        /// <summary>
        /// Table name used for the Definition lookup and by the obsolete RuntimeDefinition. Because
        /// it is a const, its value is compiled into any code that references it, so other
        /// assemblies keep the old text until they are rebuilt.
        /// </summary>
        public const string DictionaryTableName = "UserGroup";
    }
}
