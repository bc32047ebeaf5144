using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics.Testability.Data;
using System;

namespace ZenreTix.CRM.Data
{
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
    /// <summary>
    /// TableInfo type representing table TaskGroupLink
    /// </summary>
    /// <remarks>
    /// This constructor should not be called directly. Use <see cref="TablesInfo.GetTaskGroupLinkTableInfo"/> to retrieve the unique instance.
    /// </remarks>
    [DatabaseTable("TaskGroupLink")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TaskGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Gets the name of the table as it's registered in dictionary.
        /// </summary>
        /// <returns>TaskGroupLink</returns>
        public const String DictionaryTableName = "TaskGroupLink";

        /// <summary>
        /// Gets the unique number of the table as it's registered in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Marked obsolete with the error flag set, so any reference to this member fails to
        /// compile. The "new static" modifier hides the base member of the same name.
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
                // The lookup uses whichever database QuadaDor.GetCurrent returns at the first
                // read. Later reads return the cached table even if the current database has
                // changed since then.
                if (_definition == null)
                    lock (_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // The cached value is never cleared, so after the first successful lookup this
                // getter no longer touches the dictionary.
                return _definition;
            }
        }

        /// <summary>
        /// Holds the cached dictionary table. It is null until the first read of Definition.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// This lock object belongs to each instance, so it only serializes lookups made through
        /// this one TableInfo object.
        /// </summary>
        private object _defLock = new Object();

        /// <summary>
        /// The DatabaseField name must match the column string passed to the constructor below and
        /// the column name in the dictionary.
        /// </summary>
        [DatabaseField("taskgrouplink_id")]
        private readonly Int32FieldInfo _taskgrouplinkId = null;
        [DatabaseField("task_id")]
        private readonly Int32FieldInfo _taskId = null;
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId = null;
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

        /// <summary>
        /// Internal so callers go through TablesInfo. The name passed to the base constructor must
        /// equal DictionaryTableName.
        /// </summary>
        internal TaskGroupLinkTableInfo() : base("TaskGroupLink")
        {
            // Each FieldInfo receives this table as its owner. The FieldDataType passed here must
            // agree with the FieldInfo class: Int32 for Int32FieldInfo, DateTime for
            // DateTimeFieldInfo, UInt16 for UInt16FieldInfo.
            _taskgrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "taskgrouplink_id");
            _taskId = new Int32FieldInfo(this, FieldDataType.Int32, "task_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            // updatedCount is unsigned 16-bit, so its range is 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // Only fields passed here are registered with the base TableInfo. A new column needs a
            // declaration, an assignment above and an entry in this call.
            RegisterFields(_taskgrouplinkId, _taskId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        /// <summary>
        /// Returns the Field Info object representing the field 'taskgrouplink_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.TaskgrouplinkId.</value>
        public Int32FieldInfo TaskgrouplinkId { get { return _taskgrouplinkId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'task_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.TaskId.</value>
        public Int32FieldInfo TaskId { get { return _taskId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'group_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.GroupId.</value>
        public Int32FieldInfo GroupId { get { return _groupId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.Registered.</value>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.RegisteredAssociateId.</value>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.Updated.</value>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.UpdatedAssociateId.</value>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updatedCount'.
        /// </summary>
        /// <value>UInt16 FieldInfo instance describing the field defined in code as TaskGroupLinkTableInfo.UpdatedCount.</value>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Returns an "inner join" relation to table Task ON column task_id.
        /// </summary>
        /// <returns>TaskGroupLinkTableInfo.TaskId_InnerJoin_Task property for use in SoormJoin.</returns>
        public TargetedInnerJoin<TaskTableInfo> TaskId_InnerJoin_Task
        {
            // Each read builds a new join object, so callers can use the result without affecting
            // other queries.
            get
            {
                // The Task table info comes from the shared TablesInfo accessor rather than being
                // constructed here.
                var tableInfo = TablesInfo.GetTaskTableInfo();
                // This is an inner join, so link rows whose task_id has no matching Task row are
                // dropped from the result.
                return new TargetedInnerJoin<TaskTableInfo>(TaskId.Equal(tableInfo.TaskId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table UserGroup ON primary key for that table.
        /// </summary>
        /// <returns>TaskGroupLinkTableInfo.GroupId_InnerJoin_UserGroup property for use in SoormJoin.</returns>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                // group_id is matched against UserGroup's primary key, UserGroupId.
                var tableInfo = TablesInfo.GetUserGroupTableInfo();
                // This is an inner join, so link rows whose group_id has no matching UserGroup row
                // are left out.
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(tableInfo.UserGroupId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Associate ON column registered_associate_id.
        /// </summary>
        /// <returns>TaskGroupLinkTableInfo.RegisteredAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                // Both associate joins target the same Associate table. Using both in one query
                // joins Associate twice, once per column.
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                // This is an inner join, so rows whose registered_associate_id matches no
                // Associate are dropped.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Associate ON column updated_associate_id.
        /// </summary>
        /// <returns>TaskGroupLinkTableInfo.UpdatedAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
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
    }

    /// <summary>
    /// TableInfo type representing table TaskHeadingLink
    /// </summary>
    /// <remarks>
    /// This constructor should not be called directly. Use <see cref="TablesInfo.GetTaskHeadingLinkTableInfo"/> to retrieve the unique instance.
    /// </remarks>
    [DatabaseTable("TaskHeadingLink")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TaskHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Gets the name of the table as it's registered in dictionary.
        /// </summary>
        /// <returns>TaskHeadingLink</returns>
        public const String DictionaryTableName = "TaskHeadingLink";

        /// <summary>
        /// Gets the unique number of the table as it's registered in dictionary.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Marked obsolete with the error flag set, so any reference to this member fails to
        /// compile. The "new static" modifier hides the base member of the same name.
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
                // The lookup uses the database returned by QuadaDor.GetCurrent at the first
                // read. Later reads return the cached table even if the current database changes.
                if (_definition == null)
                    lock (_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                return _definition;
            }
        }

        /// <summary>
        /// Holds the cached dictionary table. It is null until the first read of Definition.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// This lock object belongs to each instance, so it only serializes lookups made through
        /// this one object.
        /// </summary>
        private object _defLock = new Object();

        /// <summary>
        /// The DatabaseField name must match the column string passed in the constructor and the
        /// dictionary column.
        /// </summary>
        [DatabaseField("taskheadinglink_id")]
        private readonly Int32FieldInfo _taskheadinglinkId = null;
        [DatabaseField("task_id")]
        private readonly Int32FieldInfo _taskId = null;
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId = null;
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
#pragma warning restore CS0419 // Ambiguous reference in cref attribute

        /// <summary>
        /// Internal so callers go through TablesInfo. The base name must equal DictionaryTableName.
        /// </summary>
        internal TaskHeadingLinkTableInfo() : base("TaskHeadingLink")
        {
            // The FieldDataType passed to each FieldInfo must agree with that FieldInfo class.
            _taskheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "taskheadinglink_id");
            _taskId = new Int32FieldInfo(this, FieldDataType.Int32, "task_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // Only fields passed here are registered with the base TableInfo. A new column must be
            // added here as well as declared and assigned.
            RegisterFields(_taskheadinglinkId, _taskId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        /// <summary>
        /// Returns the Field Info object representing the field 'taskheadinglink_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.TaskheadinglinkId.</value>
        public Int32FieldInfo TaskheadinglinkId { get { return _taskheadinglinkId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'task_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.TaskId.</value>
        public Int32FieldInfo TaskId { get { return _taskId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'heading_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.HeadingId.</value>
        public Int32FieldInfo HeadingId { get { return _headingId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.Registered.</value>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'registered_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.RegisteredAssociateId.</value>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated'.
        /// </summary>
        /// <value>DateTime FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.Updated.</value>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updated_associate_id'.
        /// </summary>
        /// <value>Int32 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.UpdatedAssociateId.</value>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        /// Returns the Field Info object representing the field 'updatedCount'.
        /// </summary>
        /// <value>UInt16 FieldInfo instance describing the field defined in code as TaskHeadingLinkTableInfo.UpdatedCount.</value>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Returns an "inner join" relation to table Task ON column task_id.
        /// </summary>
        /// <returns>TaskHeadingLinkTableInfo.TaskId_InnerJoin_Task property for use in SoormJoin.</returns>
        public TargetedInnerJoin<TaskTableInfo> TaskId_InnerJoin_Task
        {
            get
            {
                // Each read builds a new join object from the shared Task table info.
                var tableInfo = TablesInfo.GetTaskTableInfo();
                // This is an inner join, so link rows whose task_id has no matching Task row are
                // dropped.
                return new TargetedInnerJoin<TaskTableInfo>(TaskId.Equal(tableInfo.TaskId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Heading ON column heading_id.
        /// </summary>
        /// <returns>TaskHeadingLinkTableInfo.HeadingId_InnerJoin_Heading property for use in SoormJoin.</returns>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                var tableInfo = TablesInfo.GetHeadingTableInfo();
                // This is an inner join, so link rows whose heading_id has no matching Heading row
                // are dropped.
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(tableInfo.HeadingId));
            }
        }
        /// <summary>
        /// Returns an "inner join" relation to table Associate ON column registered_associate_id.
        /// </summary>
        /// <returns>TaskHeadingLinkTableInfo.RegisteredAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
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
        /// <returns>TaskHeadingLinkTableInfo.UpdatedAssociateId_InnerJoin_Associate property for use in SoormJoin.</returns>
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
    }
}
