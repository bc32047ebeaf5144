/*
 * Describes the target_revision table to the SQL layer. Nine column descriptors are built in the
 * constructor and passed in order to the base TableInfo through RegisterFields. On the first read
 * of Definition, the dictionary entry is looked up by name from the current QuadaDor and cached on
 * the instance. Through inner joins, a revision refers to a revision history row, an assignment
 * info row and two associates. Through a left outer join, it is the parent of target_change rows.
 */
namespace ZenreTix.CRM.Data {
    /// <summary>
    /// The table name is written in four places that must agree: this attribute, the base
    /// constructor call, DictionaryTableName and the RuntimeDefinition literal.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("target_revision")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetRevisionTableInfo : ZenreTix.Data.SQL.TableInfo {

        // Fields
        [ZenreTix.Data.SQL.DatabaseField("target_revision_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetRevisionId;
        [ZenreTix.Data.SQL.DatabaseField("target_revision_history_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetRevisionHistoryId;
        [ZenreTix.Data.SQL.DatabaseField("assignment_info_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _assignmentInfoId;
        /// <summary>
        /// log_event is described by LogEventFieldInfo over a pInt column rather than a plain
        /// integer field.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("log_event")]
        private readonly ZenreTix.Data.SQL.LogEventFieldInfo _logEvent;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The updatedCount column name is camelCase and must be spelled this way in both places it
        /// appears.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Cached dictionary entry. Only Definition writes it, and only with the lookup result.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        public const string DictionaryTableName = "target_revision";

        /// <summary>
        /// Reading this goes through Definition, so the first access performs the lookup against
        /// whatever QuadaDor.GetCurrent returns.
        /// </summary>
        public int DictionaryTableNumber { get => Definition.TableNumber; }
        /// <summary>
        /// The true error flag makes any use a compile error. If it were reached, the getter would
        /// skip the cache and look up again each time.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["target_revision"]; }
        /// <summary>
        /// Reads after the cache is filled return without locking because the null test comes
        /// first. If the lookup returns null, the next read tries again.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition { get {
                if ((_definition == null)) {
                    lock (_defLock) {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            } }

        // Constructor
        private object _defLock = new object();
        /// <summary>
        /// The internal constructor limits creation to this assembly. _defLock is already set by
        /// its field initializer before this runs.
        /// </summary>
        internal TargetRevisionTableInfo() : base("target_revision") {
            _targetRevisionId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_revision_id");
            _targetRevisionHistoryId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_revision_history_id");
            // The assignment_info_id column feeds the join to TargetAssignmentInfoTableInfo below.
            _assignmentInfoId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "assignment_info_id");
            _logEvent = new ZenreTix.Data.SQL.LogEventFieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "log_event");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "updatedCount");
            // Passes the nine descriptors to the base class in declaration order. Omitting one
            // here keeps it out of RegisterFields even though its field and property exist.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        _targetRevisionId,
                        _targetRevisionHistoryId,
                        _assignmentInfoId,
                        _logEvent,
                        _registered,
                        _registeredAssociateId,
                        _updated,
                        _updatedAssociateId,
                        _updatedCount});
        }

        // Properties
        public ZenreTix.Data.SQL.Int32FieldInfo TargetRevisionId { get => _targetRevisionId; }
        /// <summary>
        /// Column properties hand out the readonly descriptors created in the constructor.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo TargetRevisionHistoryId { get => _targetRevisionHistoryId; }
        public ZenreTix.Data.SQL.Int32FieldInfo AssignmentInfoId { get => _assignmentInfoId; }
        public ZenreTix.Data.SQL.LogEventFieldInfo LogEvent { get => _logEvent; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get => _registered; }
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get => _updated; }
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get => _updatedCount; }
        /// <summary>
        /// Inner join to the revision history on matching TargetRevisionHistoryId. Revisions whose
        /// history row is missing drop out.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<TargetRevisionHistoryTableInfo> TargetRevisionHistoryId_InnerJoin_TargetRevisionHistory { get {
                TargetRevisionHistoryTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetRevisionHistoryTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<TargetRevisionHistoryTableInfo>(this.TargetRevisionHistoryId.Equal(tmp0_jointable.TargetRevisionHistoryId));
            } }
        /// <summary>
        /// The column here is assignment_info_id, but it is matched against TargetAssignmentInfoId
        /// on the other table. The two names differ, so keep this pairing when editing.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<TargetAssignmentInfoTableInfo> AssignmentInfoId_InnerJoin_TargetAssignmentInfo { get {
                TargetAssignmentInfoTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetAssignmentInfoTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<TargetAssignmentInfoTableInfo>(this.AssignmentInfoId.Equal(tmp0_jointable.TargetAssignmentInfoId));
            } }
        /// <summary>
        /// Inner join to the registering associate on registered_associate_id = AssociateId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Same as above for the associate stored in updated_associate_id.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Change rows point back at this revision by their own TargetRevisionId. The outer join
        /// keeps revisions that have no changes, and each read builds a new join object.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetChangeTableInfo> LeftOuterJoin_TargetChange_TargetRevisionId { get {
                TargetChangeTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetChangeTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetChangeTableInfo>(this.TargetRevisionId.Equal(tmp0_jointable.TargetRevisionId));
            } }
    }
}
