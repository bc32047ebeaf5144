/*
 * Maps the SuggestedAppointment table to nineteen typed column objects that query code uses to
 * build conditions and joins. The internal constructor builds and registers every field, and the
 * accessor properties expose those same instances. The table's dictionary definition is looked up
 * by name from the current QuadaDor on the first read of Definition and then cached. The join
 * properties reach SaleTypeStageLink, ProjectTypeStatusLink, Task and Associate by inner join, and
 * reach Appointment rows that point back at a suggestion by left outer join.
 */
namespace ZenreTix.CRM.Data {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;


    [DatabaseTable("SuggestedAppointment")]
    [ExcludeFromCodeCoverage]
    public class SuggestedAppointmentTableInfo : TableInfo {

        #region Field declarations
        /// <summary>
        /// The key column is spelled SuggestedAppointment_id with mixed case, and the link columns
        /// saleTypeStageLinkId and projectTypeStatusLinkId have no underscore, unlike task_id; the
        /// constructor strings must match these exactly.
        /// </summary>
        [DatabaseField("SuggestedAppointment_id")] private readonly Int32FieldInfo _suggestedAppointmentId;
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        [DatabaseField("rank")] private readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")] private readonly StringFieldInfo _tooltip;
        /// <summary>
        /// deleted, autoSuggest, isMilestone and assignToMember are held as 16-bit unsigned fields
        /// like rank and duration; nothing here limits them to flag values.
        /// </summary>
        [DatabaseField("deleted")] private readonly UInt16FieldInfo _deleted;
        [DatabaseField("saleTypeStageLinkId")] private readonly Int32FieldInfo _saleTypeStageLinkId;
        [DatabaseField("projectTypeStatusLinkId")] private readonly Int32FieldInfo _projectTypeStatusLinkId;
        [DatabaseField("task_id")] private readonly Int32FieldInfo _taskId;
        [DatabaseField("daysFuture")] private readonly UInt16FieldInfo _daysFuture;
        [DatabaseField("duration")] private readonly UInt16FieldInfo _duration;
        [DatabaseField("autoSuggest")] private readonly UInt16FieldInfo _autoSuggest;
        [DatabaseField("text")] private readonly StringFieldInfo _text;
        [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
        [DatabaseField("isMilestone")] private readonly UInt16FieldInfo _isMilestone;
        [DatabaseField("assignToMember")] private readonly UInt16FieldInfo _assignToMember;

        /// <summary>
        /// Null until Definition is first read; from then on it holds the dictionary table found by
        /// DictionaryTableName.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion
        #region Table definition members

        public const string DictionaryTableName = "SuggestedAppointment";
        /// <summary>
        /// Goes through Definition, so the first read of this property may trigger the dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        /// <summary>
        /// With the second argument true, any code that still references RuntimeDefinition fails to
        /// compile; unlike Definition, it would look the table up again on every call.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        public override ZenreTix.Data.Dictionary.SoTable Definition {
            get {
                // The null test happens before taking the lock, so once the cache is filled later
                // reads return without locking; the lookup itself runs inside the lock, one caller
                // at a time.
                if(this._definition == null) {
                    lock(this._defLock) {
                        // Reads the dictionary of whichever QuadaDor instance is current at this
                        // moment, and that result stays cached for the life of this object.
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return this._definition;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the lock object exists before
        /// anything can read Definition.
        /// </summary>
        private object _defLock = new object();
        #endregion
#line hidden

        /// <exclude/>
        internal SuggestedAppointmentTableInfo()
            : base("SuggestedAppointment") {

            // The cast codes are passed through unchanged; every field of the same FieldInfo class
            // in this file uses the same code.
            this._suggestedAppointmentId = new Int32FieldInfo(this, (FieldDataType)5, "SuggestedAppointment_id");
            this._name = new StringFieldInfo(this, (FieldDataType)13, "name");
            this._rank = new UInt16FieldInfo(this, (FieldDataType)7, "rank");
            this._tooltip = new StringFieldInfo(this, (FieldDataType)13, "tooltip");
            this._deleted = new UInt16FieldInfo(this, (FieldDataType)7, "deleted");
            this._saleTypeStageLinkId = new Int32FieldInfo(this, (FieldDataType)5, "saleTypeStageLinkId");
            this._projectTypeStatusLinkId = new Int32FieldInfo(this, (FieldDataType)5, "projectTypeStatusLinkId");
            this._taskId = new Int32FieldInfo(this, (FieldDataType)5, "task_id");
            this._daysFuture = new UInt16FieldInfo(this, (FieldDataType)7, "daysFuture");
            this._duration = new UInt16FieldInfo(this, (FieldDataType)7, "duration");
            this._autoSuggest = new UInt16FieldInfo(this, (FieldDataType)7, "autoSuggest");
            this._text = new StringFieldInfo(this, (FieldDataType)13, "text");
            this._registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
            this._registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
            this._updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
            this._updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
            this._isMilestone = new UInt16FieldInfo(this, (FieldDataType)7, "isMilestone");
            this._assignToMember = new UInt16FieldInfo(this, (FieldDataType)7, "assignToMember");
            // Registers all nineteen field objects in declaration order; a column left out of this
            // array would still have an accessor but would not be passed to the base class.
            this.RegisterFields(new FieldInfo[] {
                        this._suggestedAppointmentId,
                        this._name,
                        this._rank,
                        this._tooltip,
                        this._deleted,
                        this._saleTypeStageLinkId,
                        this._projectTypeStatusLinkId,
                        this._taskId,
                        this._daysFuture,
                        this._duration,
                        this._autoSuggest,
                        this._text,
                        this._registered,
                        this._registeredAssociateId,
                        this._updated,
                        this._updatedAssociateId,
                        this._updatedCount,
                        this._isMilestone,
                        this._assignToMember});
        }
        #region Field accessor properties
        /// <summary>
        /// Accessors return the readonly instances built in the constructor, so every caller shares
        /// the same field objects for this table.
        /// </summary>
        public Int32FieldInfo SuggestedAppointmentId { get { return this._suggestedAppointmentId; } }
        public StringFieldInfo Name { get { return this._name; } }
        public UInt16FieldInfo Rank { get { return this._rank; } }
        public StringFieldInfo Tooltip { get { return this._tooltip; } }
        public UInt16FieldInfo Deleted { get { return this._deleted; } }
        public Int32FieldInfo SaleTypeStageLinkId { get { return this._saleTypeStageLinkId; } }
        public Int32FieldInfo ProjectTypeStatusLinkId { get { return this._projectTypeStatusLinkId; } }
        public Int32FieldInfo TaskId { get { return this._taskId; } }
        public UInt16FieldInfo DaysFuture { get { return this._daysFuture; } }
        public UInt16FieldInfo Duration { get { return this._duration; } }
        public UInt16FieldInfo AutoSuggest { get { return this._autoSuggest; } }
        public StringFieldInfo Text { get { return this._text; } }
        public DateTimeFieldInfo Registered { get { return this._registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return this._registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return this._updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return this._updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return this._updatedCount; } }
        public UInt16FieldInfo IsMilestone { get { return this._isMilestone; } }
        public UInt16FieldInfo AssignToMember { get { return this._assignToMember; } }
        #endregion
        #region Convenience join accessors
        /// <summary>
        /// Each read builds a new join whose condition equates saleTypeStageLinkId here with the
        /// SaleTypeStageLink table's key, so suggestions without a matching link row are dropped.
        /// </summary>
        public TargetedInnerJoin<SaleTypeStageLinkTableInfo> SaleTypeStageLinkId_InnerJoin_SaleTypeStageLink {
            get {
                var tableRef = TablesInfo.GetSaleTypeStageLinkTableInfo();
                return new TargetedInnerJoin<SaleTypeStageLinkTableInfo>(this.SaleTypeStageLinkId.Equal(tableRef.SaleTypeStageLinkId));
            }
        }
        public TargetedInnerJoin<ProjectTypeStatusLinkTableInfo> ProjectTypeStatusLinkId_InnerJoin_ProjectTypeStatusLink {
            get {
                var tableRef = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                return new TargetedInnerJoin<ProjectTypeStatusLinkTableInfo>(this.ProjectTypeStatusLinkId.Equal(tableRef.ProjectTypeStatusLinkId));
            }
        }
        public TargetedInnerJoin<TaskTableInfo> TaskId_InnerJoin_Task {
            get {
                var tableRef = TablesInfo.GetTaskTableInfo();
                return new TargetedInnerJoin<TaskTableInfo>(this.TaskId.Equal(tableRef.TaskId));
            }
        }
        /// <summary>
        /// This and the next property both target the Associate table, one through
        /// registered_associate_id and the other through updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
                var tableRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tableRef.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
                var tableRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tableRef.AssociateId));
            }
        }
        /// <summary>
        /// Unlike the inner joins above, the reference runs the other way: Appointment's
        /// SuggestedAppointmentId points at this table's key, and the left outer join keeps
        /// suggested appointments that no appointment uses, with null Appointment columns for them.
        /// </summary>
        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_SuggestedAppointmentId {
            get {
                var tableRef = TablesInfo.GetAppointmentTableInfo();
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.SuggestedAppointmentId.Equal(tableRef.SuggestedAppointmentId));
            }
        }

        #endregion
    }
}
