namespace ZenreTix.CRM.Data
{
    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    

    /// <summary>Encapsulation of database table DatabaseModel</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("DatabaseModel")]
    public class DatabaseModelTableInfo : TableInfo
    {
        [DatabaseField("databasemodel_id")]
        private readonly Int32FieldInfo _databaseModelId;

        [DatabaseField("ModelVersion")]
        private readonly StringFieldInfo _modelVersion;

        [DatabaseField("IsDatabaseUnicode")]
        private readonly UInt16FieldInfo _isDatabaseUnicode;

        [DatabaseField("ModelData")]
        private readonly FieldInfo _modelData;

        /// <summary>
        /// The name of the table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "DatabaseModel";
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// The number of the table in the dictionary for this DB installation
        /// </summary>
        public int DictionaryTableNumber =>
            Definition.TableNumber;

        /// <summary>
        /// The runtime definition of the table, this might include tailored data
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition =>
            QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                if(_definition == null)
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        internal DatabaseModelTableInfo() :
            base(DictionaryTableName)
        {
            _databaseModelId = new Int32FieldInfo(this, FieldDataType.Int, "databasemodel_id");
            _modelVersion = new StringFieldInfo(this, FieldDataType.NVARCHAR, "ModelVersion");
            _isDatabaseUnicode = new UInt16FieldInfo(this, FieldDataType.Byte, "IsDatabaseUnicode");
            _modelData = new FieldInfo(this, FieldDataType.XML, "ModelData");

            RegisterFields(new FieldInfo[]
            {
                _databaseModelId
                ,_modelVersion
                ,_isDatabaseUnicode
                ,_modelData
            });
        }

        /// <summary>Tableinfo for field databasemodel_id</summary>
        public Int32FieldInfo DatabaseModelId =>
            _databaseModelId;
        /// <summary>Tableinfo for field ModelVersion</summary>
        public StringFieldInfo ModelVersion =>
            _modelVersion;
        /// <summary>Tableinfo for field IsDatabaseUnicode</summary>
        public UInt16FieldInfo IsDatabaseUnicode =>
            _isDatabaseUnicode;
        /// <summary>Tableinfo for field ModelData</summary>
        public FieldInfo ModelData =>
            _modelData;
    }

    /// <summary>Encapsulation of database table DataRight</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("DataRight")]
    public class DataRightTableInfo : TableInfo
    {
        [DatabaseField("DataRight_id")]
        private readonly Int32FieldInfo _dataRightId;

        [DatabaseField("roleId")]
        private readonly Int32FieldInfo _roleId;

        [DatabaseField("tableId")]
        private readonly UInt16FieldInfo _tableId;

        [DatabaseField("fieldId")]
        private readonly Int32FieldInfo _fieldId;

        [DatabaseField("relationToOwner")]
        private readonly FieldInfo _relationToOwner;

        [DatabaseField("CRUD")]
        private readonly StringFieldInfo _cRUD;

        [DatabaseField("encryptedCheck")]
        private readonly StringFieldInfo _encryptedCheck;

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
        /// The name of the table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "DataRight";
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// The number of the table in the dictionary for this DB installation
        /// </summary>
        public int DictionaryTableNumber =>
            Definition.TableNumber;

        /// <summary>
        /// The runtime definition of the table, this might include tailored data
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition =>
            QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                if(_definition == null)
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        internal DataRightTableInfo() :
            base(DictionaryTableName)
        {
            _dataRightId = new Int32FieldInfo(this, FieldDataType.Int, "DataRight_id");
            _roleId = new Int32FieldInfo(this, FieldDataType.Int, "roleId");
            _tableId = new UInt16FieldInfo(this, FieldDataType.CountType, "tableId");
            _fieldId = new Int32FieldInfo(this, FieldDataType.Int, "fieldId");
            _relationToOwner = new FieldInfo(this, FieldDataType.Byte, "relationToOwner");
            _cRUD = new StringFieldInfo(this, FieldDataType.NVARCHAR, "CRUD");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.NVARCHAR, "encryptedCheck");
            _registered = new DateTimeFieldInfo(this, FieldDataType.TEMPORAL, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.TEMPORAL, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
            RegisterFields(new FieldInfo[]
            {
                _dataRightId
                ,_roleId
                ,_tableId
                ,_fieldId
                ,_relationToOwner
                ,_cRUD
                ,_encryptedCheck
                ,_registered
                ,_registeredAssociateId
                ,_updated
                ,_updatedAssociateId
                ,_updatedCount
            });
        }

        /// <summary>Tableinfo for field DataRight_id</summary>
        public Int32FieldInfo DataRightId =>
            _dataRightId;
        /// <summary>Tableinfo for field roleId</summary>
        public Int32FieldInfo RoleId =>
            _roleId;
        /// <summary>Tableinfo for field tableId</summary>
        public UInt16FieldInfo TableId =>
            _tableId;
        /// <summary>Tableinfo for field fieldId</summary>
        public Int32FieldInfo FieldId =>
            _fieldId;
        /// <summary>Tableinfo for field relationToOwner</summary>
        public FieldInfo RelationToOwner =>
            _relationToOwner;
        /// <summary>Tableinfo for field CRUD</summary>
        public StringFieldInfo CRUD =>
            _cRUD;
        /// <summary>Tableinfo for field encryptedCheck</summary>
        public StringFieldInfo EncryptedCheck =>
            _encryptedCheck;
        /// <summary>Tableinfo for field registered</summary>
        public DateTimeFieldInfo Registered =>
            _registered;
        /// <summary>Tableinfo for field registered_associate_id</summary>
        public Int32FieldInfo RegisteredAssociateId =>
            _registeredAssociateId;
        /// <summary>Tableinfo for field updated</summary>
        public DateTimeFieldInfo Updated =>
            _updated;
        /// <summary>Tableinfo for field updated_associate_id</summary>
        public Int32FieldInfo UpdatedAssociateId =>
            _updatedAssociateId;
        /// <summary>Tableinfo for field updatedCount</summary>
        public UInt16FieldInfo UpdatedCount =>
            _updatedCount;
        /// <summary>Join object for the relation DataRight ROLE</summary>
        public TargetedInnerJoin<RoleTableInfo> RoleId_InnerJoin_Role
        {
            get
            {
                var otherTable = TablesInfo.GetRoleTableInfo();
                return new TargetedInnerJoin<RoleTableInfo>(
                    RoleId.Equal(otherTable.RoleId));
            }
        }
        /// <summary>Join object for the relation DataRight ASSOCIATE</summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var otherTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    RegisteredAssociateId.Equal(otherTable.AssociateId));
            }
        }
        /// <summary>Join object for the relation DataRight ASSOCIATE</summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var otherTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    UpdatedAssociateId.Equal(otherTable.AssociateId));
            }
        }

        /// <summary>Index indexer_DataRight_roleId, returns restrictions on this index</summary>
        public Restriction IdxRoleId(int roleId) =>
            RoleId.Equal(S.Parameter(roleId));

        /// <summary>Index indexer_DataRight_roleId, returns restrictions on this index</summary>
        public Restriction IdxRoleIdTableId(int roleId, short tableId) =>
            RoleId.Equal(S.Parameter(roleId))
                .And(TableId.Equal(S.Parameter(tableId, true)));

        /// <summary>Index indexer_DataRight_roleId, returns restrictions on this index</summary>
        public Restriction IdxRoleIdTableIdFieldId(int roleId, short tableId, int fieldId) =>
            RoleId.Equal(S.Parameter(roleId))
                .And(TableId.Equal(S.Parameter(tableId, true)))
                .And(FieldId.Equal(S.Parameter(fieldId)));

    }

    /// <summary>Encapsulation of database table dbi_agent</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("dbi_agent")]
    public class DbiAgentTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _dbiAgentId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("id_string")]
        private readonly StringFieldInfo _idString;

        [DatabaseField("protocol")]
        private readonly UInt16FieldInfo _protocol;

        [DatabaseField("path")]
        private readonly StringFieldInfo _path;

        /// <summary>
        /// The name of the table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "dbi_agent";
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// The number of the table in the dictionary for this DB installation
        /// </summary>
        public int DictionaryTableNumber =>
            Definition.TableNumber;

        /// <summary>
        /// The runtime definition of the table, this might include tailored data
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition =>
            QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                if(_definition == null)
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        internal DbiAgentTableInfo() :
            base(DictionaryTableName)
        {
            _dbiAgentId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _name = new StringFieldInfo(this, FieldDataType.NVARCHAR, "name");
            _idString = new StringFieldInfo(this, FieldDataType.NVARCHAR, "id_string");
            _protocol = new UInt16FieldInfo(this, FieldDataType.Byte, "protocol");
            _path = new StringFieldInfo(this, FieldDataType.NVARCHAR, "path");

            RegisterFields(new FieldInfo[]
            {
                _dbiAgentId
                ,_name
                ,_idString
                ,_protocol
                ,_path
            });
        }

        /// <summary>Tableinfo for field id</summary>
        public Int32FieldInfo DbiAgentId =>
            _dbiAgentId;
        /// <summary>Tableinfo for field name</summary>
        public StringFieldInfo Name =>
            _name;
        /// <summary>Tableinfo for field id_string</summary>
        public StringFieldInfo IdString =>
            _idString;
        /// <summary>Tableinfo for field protocol</summary>
        public UInt16FieldInfo Protocol =>
            _protocol;
        /// <summary>Tableinfo for field path</summary>
        public StringFieldInfo Path =>
            _path;
        /// <summary>Join object for the relation contact_dbi_agent_fk CONTACT</summary>
        public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetContactTableInfo();
                return new TargetedLeftOuterJoin<ContactTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation person_dbi_agent_fk PERSON</summary>
        public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetPersonTableInfo();
                return new TargetedLeftOuterJoin<PersonTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation email_dbi_agent_fk EMAIL</summary>
        public TargetedLeftOuterJoin<EmailTableInfo> LeftOuterJoin_Email_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetEmailTableInfo();
                return new TargetedLeftOuterJoin<EmailTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation ticket_dbi_agent_fk TICKET</summary>
        public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetTicketTableInfo();
                return new TargetedLeftOuterJoin<TicketTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation kb_entry_dbi_agent_fk KBENTRY</summary>
        public TargetedLeftOuterJoin<KbEntryTableInfo> LeftOuterJoin_KbEntry_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetKbEntryTableInfo();
                return new TargetedLeftOuterJoin<KbEntryTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation kb_category_dbi_agent_fk KBCATEGORY</summary>
        public TargetedLeftOuterJoin<KbCategoryTableInfo> LeftOuterJoin_KbCategory_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetKbCategoryTableInfo();
                return new TargetedLeftOuterJoin<KbCategoryTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation kb_group_dbi_agent_fk KBGROUP</summary>
        public TargetedLeftOuterJoin<KbGroupTableInfo> LeftOuterJoin_KbGroup_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetKbGroupTableInfo();
                return new TargetedLeftOuterJoin<KbGroupTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation kbe_comment_dbi_agent_fk KBENTRYCOMMENT</summary>
        public TargetedLeftOuterJoin<KbEntryCommentTableInfo> LeftOuterJoin_KbEntryComment_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetKbEntryCommentTableInfo();
                return new TargetedLeftOuterJoin<KbEntryCommentTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation attachment_dbi_agent_fk ATTACHMENT</summary>
        public TargetedLeftOuterJoin<AttachmentTableInfo> LeftOuterJoin_Attachment_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetAttachmentTableInfo();
                return new TargetedLeftOuterJoin<AttachmentTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation ejuser_dbi_agent_fk EJUSER</summary>
        public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetEjuserTableInfo();
                return new TargetedLeftOuterJoin<EjuserTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation eab_entry_dbi_agent_fk EABENTRY</summary>
        public TargetedLeftOuterJoin<EabEntryTableInfo> LeftOuterJoin_EabEntry_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetEabEntryTableInfo();
                return new TargetedLeftOuterJoin<EabEntryTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation slist_dbi_agent_fk SLIST</summary>
        public TargetedLeftOuterJoin<SListTableInfo> LeftOuterJoin_SList_DbiAgentId
        {
            get
            {
                var otherTable = TablesInfo.GetSListTableInfo();
                return new TargetedLeftOuterJoin<SListTableInfo>(
                    DbiAgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation dbi_agent_field_agent DBIAGENTFIELD</summary>
        public TargetedLeftOuterJoin<DbiAgentFieldTableInfo> LeftOuterJoin_DbiAgentField_AgentId
        {
            get
            {
                var otherTable = TablesInfo.GetDbiAgentFieldTableInfo();
                return new TargetedLeftOuterJoin<DbiAgentFieldTableInfo>(
                    DbiAgentId.Equal(otherTable.AgentId));
            }
        }
        /// <summary>Join object for the relation dbi_agent_schedule_agent DBIAGENTSCHEDULE</summary>
        public TargetedLeftOuterJoin<DbiAgentScheduleTableInfo> LeftOuterJoin_DbiAgentSchedule_AgentId
        {
            get
            {
                var otherTable = TablesInfo.GetDbiAgentScheduleTableInfo();
                return new TargetedLeftOuterJoin<DbiAgentScheduleTableInfo>(
                    DbiAgentId.Equal(otherTable.AgentId));
            }
        }
    }

    /// <summary>Encapsulation of database table dbi_agent_field</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("dbi_agent_field")]
    public class DbiAgentFieldTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _dbiAgentFieldId;

        [DatabaseField("agent_id")]
        private readonly Int32FieldInfo _agentId;

        [DatabaseField("field_name")]
        private readonly StringFieldInfo _fieldName;

        /// <summary>
        /// The name of the table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "dbi_agent_field";
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// The number of the table in the dictionary for this DB installation
        /// </summary>
        public int DictionaryTableNumber =>
            Definition.TableNumber;

        /// <summary>
        /// The runtime definition of the table, this might include tailored data
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition =>
            QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                if(_definition == null)
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        internal DbiAgentFieldTableInfo() :
            base(DictionaryTableName)
        {
            _dbiAgentFieldId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _agentId = new Int32FieldInfo(this, FieldDataType.Int, "agent_id");
            _fieldName = new StringFieldInfo(this, FieldDataType.NVARCHAR, "field_name");
            RegisterFields(new FieldInfo[]
            {
                _dbiAgentFieldId
                ,_agentId
                ,_fieldName
            });
        }

        /// <summary>Tableinfo for field id</summary>
        public Int32FieldInfo DbiAgentFieldId =>
            _dbiAgentFieldId;
        /// <summary>Tableinfo for field agent_id</summary>
        public Int32FieldInfo AgentId =>
            _agentId;
        /// <summary>Tableinfo for field field_name</summary>
        public StringFieldInfo FieldName =>
            _fieldName;
        /// <summary>Join object for the relation dbi_agent_field_agent DBIAGENT</summary>
        public TargetedInnerJoin<DbiAgentTableInfo> AgentId_InnerJoin_DbiAgent
        {
            get
            {
                var otherTable = TablesInfo.GetDbiAgentTableInfo();
                return new TargetedInnerJoin<DbiAgentTableInfo>(
                    AgentId.Equal(otherTable.DbiAgentId));
            }
        }
    }

    /// <summary>Encapsulation of database table dbi_agent_schedule</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("dbi_agent_schedule")]
    public class DbiAgentScheduleTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _dbiAgentScheduleId;

        [DatabaseField("agent_id")]
        private readonly Int32FieldInfo _agentId;

        [DatabaseField("script_id")]
        private readonly Int32FieldInfo _scriptId;

        [DatabaseField("schedule_id")]
        private readonly Int32FieldInfo _scheduleId;

        [DatabaseField("sent_objects")]
        private readonly Int32FieldInfo _sentObjects;

        [DatabaseField("received_objects")]
        private readonly Int32FieldInfo _receivedObjects;

        [DatabaseField("id_string")]
        private readonly StringFieldInfo _idString;

        /// <summary>
        /// The name of the table in the dictionary
        /// </summary>
        public const string DictionaryTableName = "dbi_agent_schedule";
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// The number of the table in the dictionary for this DB installation
        /// </summary>
        public int DictionaryTableNumber =>
            Definition.TableNumber;

        /// <summary>
        /// The runtime definition of the table, this might include tailored data
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition =>
            QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                if(_definition == null)
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        internal DbiAgentScheduleTableInfo() :
            base(DictionaryTableName)
        {
            _dbiAgentScheduleId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _agentId = new Int32FieldInfo(this, FieldDataType.Int, "agent_id");
            _scriptId = new Int32FieldInfo(this, FieldDataType.Int, "script_id");
            _scheduleId = new Int32FieldInfo(this, FieldDataType.Int, "schedule_id");
            _sentObjects = new Int32FieldInfo(this, FieldDataType.Long, "sent_objects");
            _receivedObjects = new Int32FieldInfo(this, FieldDataType.Long, "received_objects");
            _idString = new StringFieldInfo(this, FieldDataType.NVARCHAR, "id_string");
            RegisterFields(new FieldInfo[]
            {
                _dbiAgentScheduleId
                ,_agentId
                ,_scriptId
                ,_scheduleId
                ,_sentObjects
                ,_receivedObjects
                ,_idString
            });
        }

        /// <summary>Tableinfo for field id</summary>
        public Int32FieldInfo DbiAgentScheduleId =>
            _dbiAgentScheduleId;
        /// <summary>Tableinfo for field agent_id</summary>
        public Int32FieldInfo AgentId =>
            _agentId;
        /// <summary>Tableinfo for field script_id</summary>
        public Int32FieldInfo ScriptId =>
            _scriptId;
        /// <summary>Tableinfo for field schedule_id</summary>
        public Int32FieldInfo ScheduleId =>
            _scheduleId;
        /// <summary>Tableinfo for field sent_objects</summary>
        public Int32FieldInfo SentObjects =>
            _sentObjects;
        /// <summary>Tableinfo for field received_objects</summary>
        public Int32FieldInfo ReceivedObjects =>
            _receivedObjects;
        /// <summary>Tableinfo for field id_string</summary>
        public StringFieldInfo IdString =>
            _idString;
        /// <summary>Join object for the relation dbi_agent_schedule_agent DBIAGENT</summary>
        public TargetedInnerJoin<DbiAgentTableInfo> AgentId_InnerJoin_DbiAgent
        {
            get
            {
                var otherTable = TablesInfo.GetDbiAgentTableInfo();
                return new TargetedInnerJoin<DbiAgentTableInfo>(
                    AgentId.Equal(otherTable.DbiAgentId));
            }
        }
        /// <summary>Join object for the relation dbi_agent_schedule_script EJSCRIPT</summary>
        public TargetedInnerJoin<EjscriptTableInfo> ScriptId_InnerJoin_Ejscript
        {
            get
            {
                var otherTable = TablesInfo.GetEjscriptTableInfo();
                return new TargetedInnerJoin<EjscriptTableInfo>(
                    ScriptId.Equal(otherTable.EjscriptId));
            }
        }
        /// <summary>Join object for the relation dbi_agent_schedule_schedule SCHEDULE</summary>
        public TargetedInnerJoin<ScheduleTableInfo> ScheduleId_InnerJoin_Schedule
        {
            get
            {
                var otherTable = TablesInfo.GetScheduleTableInfo();
                return new TargetedInnerJoin<ScheduleTableInfo>(
                    ScheduleId.Equal(otherTable.ScheduleId));
            }
        }
    }
}
