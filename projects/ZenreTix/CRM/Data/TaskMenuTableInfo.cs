using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Testability.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// TableInfo type representing table TaskMenu
    /// </summary>
    /// <remarks>
    /// This constructor should not be called directly. Use <see cref="TablesInfo.GetTaskMenuTableInfo"/> to retrieve the unique instance.
    /// </remarks>
    [DatabaseTable("TaskMenu")]
    [ExcludeFromCodeCoverage]
    public class TaskMenuTableInfo : TableInfo
    {
        /// <summary>
        /// Gets the name of the table as it's registered in dictionary.
        /// </summary>
        /// <returns>TaskMenu</returns>
        public const String DictionaryTableName = "TaskMenu";

        /// <summary>
        /// Gets the unique number of the table as it's registered in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Marked obsolete with the error flag set, so any reference to this member fails to
        /// compile. The "new static" modifier hides the base member.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public new static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Gets the dictionary definition for this table.
        /// </summary>
        public override SoTable Definition
        {
            // The dictionary entry is looked up by DictionaryTableName on the first read and then
            // cached on this instance.
            get
            {
                // The lookup is bound to the database current at the first read. The cached value
                // is returned from then on.
                if (_definition == null)
                    lock (_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                return _definition;
            }
        }

        /// <summary>
        /// Holds the cached dictionary table. It is null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// This lock object belongs to each instance, so it serializes lookups only within this
        /// object.
        /// </summary>
        private object _defLock = new Object();


        /// <summary>
        /// The column name here is "taskmenu_id" in lower case, while the property is named
        /// TaskMenuId. The string must match the constructor argument and the dictionary column.
        /// </summary>
        [DatabaseField("taskmenu_id")]
        private readonly Int32FieldInfo _taskMenuId = null;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name = null;
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank = null;
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip = null;
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted = null;
        [DatabaseField("tableName")]
        private readonly StringFieldInfo _tableName = null;
        [DatabaseField("area")]
        private readonly StringFieldInfo _area = null;
        [DatabaseField("urlOrSoprotocol")]
        private readonly StringFieldInfo _urlOrSoprotocol = null;
        /// <summary>
        /// taskType, showInClient, archiveBehaviour and encoding use typed FieldInfo classes, but
        /// their storage type is UInt16, as set in the constructor.
        /// </summary>
        [DatabaseField("taskType")]
        private readonly TaskListItemTypeFieldInfo _taskType = null;
        [DatabaseField("crmScript_id")]
        private readonly Int32FieldInfo _crmScriptId = null;
        [DatabaseField("showInClient")]
        private readonly ShowTaskItemInClientFieldInfo _showInClient = null;
        [DatabaseField("archiveBehaviour")]
        private readonly ArchiveBehaviourFieldInfo _archiveBehaviour = null;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered = null;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId = null;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated = null;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId = null;
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount = null;
        [DatabaseField("encoding")]
        private readonly UrlEncodingFieldInfo _encoding = null;

        /// <summary>
        /// Internal so callers go through TablesInfo. The base name must equal DictionaryTableName.
        /// </summary>
        internal TaskMenuTableInfo() : base("TaskMenu")
        {
            _taskMenuId = new Int32FieldInfo(this, FieldDataType.Int32, "taskmenu_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // rank and deleted are unsigned 16-bit, so their range is 0 to 65535.
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _tableName = new StringFieldInfo(this, FieldDataType.String, "tableName");
            _area = new StringFieldInfo(this, FieldDataType.String, "area");
            _urlOrSoprotocol = new StringFieldInfo(this, FieldDataType.String, "urlOrSoprotocol");
            // The typed FieldInfo is created with FieldDataType.UInt16. The column is therefore
            // read and written as a 16-bit unsigned value.
            _taskType = new TaskListItemTypeFieldInfo(this, FieldDataType.UInt16, "taskType");
            _crmScriptId = new Int32FieldInfo(this, FieldDataType.Int32, "crmScript_id");
            _showInClient = new ShowTaskItemInClientFieldInfo(this, FieldDataType.UInt16, "showInClient");
            _archiveBehaviour = new ArchiveBehaviourFieldInfo(this, FieldDataType.UInt16, "archiveBehaviour");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // encoding is also stored as UInt16 behind its typed FieldInfo.
            _encoding = new UrlEncodingFieldInfo(this, FieldDataType.UInt16, "encoding");

            // All eighteen fields must appear here to be registered with the base TableInfo. A
            // column that is declared and assigned but left out of this call is not registered.
            RegisterFields(_taskMenuId, _name, _rank, _tooltip, _deleted, _tableName, _area, _urlOrSoprotocol, _taskType, _crmScriptId, _showInClient, _archiveBehaviour, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _encoding);
        }

        /// <summary>
        /// Returns the Field Info object representing the field 'taskmenu_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.TaskMenuId.</value>
        public Int32FieldInfo TaskMenuId { get { return _taskMenuId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'name'.
        /// </summary>
        /// <value>String FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Name.</value>
        public StringFieldInfo Name { get { return _name; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'rank'.
        /// </summary>
        /// <value>UInt16 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Rank.</value>
        public UInt16FieldInfo Rank { get { return _rank; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'tooltip'.
        /// </summary>
        /// <value>String FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Tooltip.</value>
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'deleted'.
        /// </summary>
        /// <value>UInt16 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Deleted.</value>
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'tableName'.
        /// </summary>
        /// <value>String FieldInfo instance describing the field defined in code as TaskMenuTableInfo.TableName.</value>
        public StringFieldInfo TableName { get { return _tableName; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'area'.
        /// </summary>
        /// <value>String FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Area.</value>
        public StringFieldInfo Area { get { return _area; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'urlOrSoprotocol'.
        /// </summary>
        /// <value>String FieldInfo instance describing the field defined in code as TaskMenuTableInfo.UrlOrSoprotocol.</value>
        public StringFieldInfo UrlOrSoprotocol { get { return _urlOrSoprotocol; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'taskType'.
        /// </summary>
        /// <value>Int TaskListItemTypeFieldInfo instance describing the field defined in code as TaskMenuTableInfo.TaskType.</value>
        public TaskListItemTypeFieldInfo TaskType { get { return _taskType; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'crmScript_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.CrmScriptId.</value>
        public Int32FieldInfo CrmScriptId { get { return _crmScriptId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'showInClient'.
        /// </summary>
        /// <value>Int ShowTaskItemInClientFieldInfo instance describing the field defined in code as TaskMenuTableInfo.ShowInClient.</value>
        public ShowTaskItemInClientFieldInfo ShowInClient { get { return _showInClient; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'archiveBehaviour'.
        /// </summary>
        /// <value>Int ArchiveBehaviourFieldInfo instance describing the field defined in code as TaskMenuTableInfo.ArchiveBehaviour.</value>
        public ArchiveBehaviourFieldInfo ArchiveBehaviour { get { return _archiveBehaviour; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Registered.</value>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.RegisteredAssociateId.</value>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskMenuTableInfo.Updated.</value>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.UpdatedAssociateId.</value>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updatedCount'.
        /// </summary>
        /// <value>UInt16 FieldInfo instance describing the field defined in code as TaskMenuTableInfo.UpdatedCount.</value>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'encoding'.
        /// </summary>
        /// <value>Int UrlEncodingFieldInfo instance describing the field defined in code as TaskMenuTableInfo.Encoding.</value>
        public UrlEncodingFieldInfo Encoding { get { return _encoding; } }

        /// <summary>
        /// Returns an "inner join" relation to table Ejscript ON column crmScript_id.
        /// </summary>
        /// <returns>TaskMenuTableInfo.CrmScriptId_InnerJoin_Ejscript property for use in SoormJoin.</returns>
        public TargetedInnerJoin<EjscriptTableInfo> CrmScriptId_InnerJoin_Ejscript
        {
            get
            {
                // Each read builds a new join object from the shared Ejscript table info.
                var tableInfo = TablesInfo.GetEjscriptTableInfo();
                // crmScript_id is matched to EjscriptId. Because this is an inner join, menu rows
                // without a matching Ejscript row are dropped.
                return new TargetedInnerJoin<EjscriptTableInfo>(CrmScriptId.Equal(tableInfo.EjscriptId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Associate ON column registered_associate_id.
        /// </summary>
        /// <returns>TaskMenuTableInfo.RegisteredAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Both associate joins target Associate. Using both in one query joins that table
                // twice.
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                // This is an inner join, so rows whose registered_associate_id matches no
                // Associate are dropped.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Associate ON column updated_associate_id.
        /// </summary>
        /// <returns>TaskMenuTableInfo.UpdatedAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                // This is an inner join, so rows whose updated_associate_id matches no Associate
                // are dropped.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
            }
        }
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
        /// <summary>
        /// Returns an "outer join" relation to table TaskMenuGroupLink ON column taskmenu_id.
        /// </summary>
        /// <returns>TaskMenuTableInfo.LeftOuterJoin_TaskMenuGroupLink_TaskMenuId property for use in <see cref="SoormJoin"/>.</returns>
        public TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo> LeftOuterJoin_TaskMenuGroupLink_TaskMenuId
        {
            get
            {
                // Each read builds a new join object from the shared TaskMenuGroupLink table info.
                var tableInfo = TablesInfo.GetTaskMenuGroupLinkTableInfo();
                // This is a left outer join with TaskMenu on the left. Menu rows with no group
                // link are kept, and the link columns are null. A menu with several links appears
                // once per link.
                return new TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo>(TaskMenuId.Equal(tableInfo.TaskMenuId));
            }
        }
        /// <summary>
        /// Returns an "outer join" relation to table TaskMenuHeadingLink ON column taskmenu_id.
        /// </summary>
        /// <returns>TaskMenuTableInfo.LeftOuterJoin_TaskMenuHeadingLink_TaskMenuId property for use in <see cref="SoormJoin"/>.</returns>
        public TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo> LeftOuterJoin_TaskMenuHeadingLink_TaskMenuId
        {
            get
            {
                // Each read builds a new join object from the shared TaskMenuHeadingLink table
                // info.
                var tableInfo = TablesInfo.GetTaskMenuHeadingLinkTableInfo();
                // This is a left outer join with TaskMenu on the left. Menu rows with no heading
                // link are kept, and a menu with several links appears once per link.
                return new TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo>(TaskMenuId.Equal(tableInfo.TaskMenuId));
            }
        }
    }
}
#pragma warning restore CS0419 // Ambiguous reference in cref attribute
