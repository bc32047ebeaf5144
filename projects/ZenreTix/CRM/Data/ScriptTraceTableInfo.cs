/*
 * Describes the script_trace table, with eighteen columns covering identification, enable and
 * notification flags, timing and run counters, and registration and update auditing. The
 * constructor builds each column as a typed field object, registers all of them with the base
 * class, and read-only properties expose each one. Three inner-join properties link the three
 * associate columns to the associate table, and a left outer join reaches script_trace_run through
 * the key. Definition looks up the table's runtime dictionary entry by name on first read and
 * caches it on the instance for DictionaryTableNumber.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data {

    /// <summary>
    /// Represents the information about database table <c>script_trace</c>.
    /// </summary>
    [DatabaseTable("script_trace")]
    [ExcludeFromCodeCoverage]
    public class ScriptTraceTableInfo : TableInfo {

        /// <summary>
        /// Unlike the other tables here, the key column is named script_trace_id rather than id;
        /// the constructor and the script_trace_run join use the same column.
        /// </summary>
        [DatabaseField("script_trace_id")]
        private readonly Int32FieldInfo _scriptTraceId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("location")]
        private readonly StringFieldInfo _location;

        [DatabaseField("skip_frames")]
        private readonly Int32FieldInfo _skipFrames;

        [DatabaseField("enabled")]
        private readonly UInt16FieldInfo _enabled;

        [DatabaseField("ttl")]
        private readonly Int32FieldInfo _ttl;

        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;

        /// <summary>
        /// The registered and updated timestamps are the only DateTimeFieldInfo columns; they pair
        /// with registered_associate_id and updated_associate_id, which each have their own join to
        /// associate.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// The column name updatedCount is mixed case, unlike the other columns, and is spelled the
        /// same way here, in the constructor and in the property.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        [DatabaseField("notification_email")]
        private readonly StringFieldInfo _notificationEmail;

        [DatabaseField("notify")]
        private readonly UInt16FieldInfo _notify;

        [DatabaseField("num_notifications")]
        private readonly Int32FieldInfo _numNotifications;

        [DatabaseField("exception_only")]
        private readonly UInt16FieldInfo _exceptionOnly;

        [DatabaseField("sum_runs")]
        private readonly Int32FieldInfo _sumRuns;

        [DatabaseField("sum_size")]
        private readonly Int32FieldInfo _sumSize;

        /// <summary>
        /// Stays null until Definition is first read; it then holds the dictionary entry for
        /// script_trace.
        /// </summary>
        private SoTable _definition;

        internal ScriptTraceTableInfo()
            : base("script_trace") {

            // Identifier columns use FieldDataType.Long, while skip_frames, ttl and the three
            // counters use Integer, even though all are Int32FieldInfo. The four UInt16 columns
            // enabled, updatedCount, notify and exception_only use Short.
            _scriptTraceId = new Int32FieldInfo(this, FieldDataType.Long, "script_trace_id");
            _name = new StringFieldInfo(this, FieldDataType.Text, "name");
            _location = new StringFieldInfo(this, FieldDataType.Text, "location");
            _skipFrames = new Int32FieldInfo(this, FieldDataType.Integer, "skip_frames");
            _enabled = new UInt16FieldInfo(this, FieldDataType.Short, "enabled");
            _ttl = new Int32FieldInfo(this, FieldDataType.Integer, "ttl");
            _associateId = new Int32FieldInfo(this, FieldDataType.Long, "associate_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            _notificationEmail = new StringFieldInfo(this, FieldDataType.Text, "notification_email");
            _notify = new UInt16FieldInfo(this, FieldDataType.Short, "notify");
            _numNotifications = new Int32FieldInfo(this, FieldDataType.Integer, "num_notifications");
            _exceptionOnly = new UInt16FieldInfo(this, FieldDataType.Short, "exception_only");
            _sumRuns = new Int32FieldInfo(this, FieldDataType.Integer, "sum_runs");
            _sumSize = new Int32FieldInfo(this, FieldDataType.Integer, "sum_size");
            // Registers all eighteen fields in declaration order; a new column must be added to
            // this array as well as given a field and property.
            RegisterFields(new FieldInfo[] { _scriptTraceId, _name, _location, _skipFrames, _enabled, _ttl, _associateId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _notificationEmail, _notify, _numNotifications, _exceptionOnly, _sumRuns, _sumSize });
        }

        /// <summary>
        /// Column <c>script_trace_id</c>.
        /// </summary>
        public Int32FieldInfo ScriptTraceId {
            get { return _scriptTraceId; }
        }

        /// <summary>
        /// Column <c>name</c>.
        /// </summary>
        public StringFieldInfo Name {
            get { return _name; }
        }

        /// <summary>
        /// Column <c>location</c>.
        /// </summary>
        public StringFieldInfo Location {
            get { return _location; }
        }

        /// <summary>
        /// Column <c>skip_frames</c>.
        /// </summary>
        public Int32FieldInfo SkipFrames {
            get { return _skipFrames; }
        }

        /// <summary>
        /// Column <c>enabled</c>.
        /// </summary>
        public UInt16FieldInfo Enabled {
            get { return _enabled; }
        }

        /// <summary>
        /// Column <c>ttl</c>.
        /// </summary>
        public Int32FieldInfo Ttl {
            get { return _ttl; }
        }

        /// <summary>
        /// Column <c>associate_id</c>.
        /// </summary>
        public Int32FieldInfo AssociateId {
            get { return _associateId; }
        }

        /// <summary>
        /// Column <c>registered</c>.
        /// </summary>
        public DateTimeFieldInfo Registered {
            get { return _registered; }
        }

        /// <summary>
        /// Column <c>registered_associate_id</c>.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId {
            get { return _registeredAssociateId; }
        }

        /// <summary>
        /// Column <c>updated</c>.
        /// </summary>
        public DateTimeFieldInfo Updated {
            get { return _updated; }
        }

        /// <summary>
        /// Column <c>updated_associate_id</c>.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId {
            get { return _updatedAssociateId; }
        }

        /// <summary>
        /// Column <c>updatedCount</c>.
        /// </summary>
        public UInt16FieldInfo UpdatedCount {
            get { return _updatedCount; }
        }

        /// <summary>
        /// Column <c>notification_email</c>.
        /// </summary>
        public StringFieldInfo NotificationEmail {
            get { return _notificationEmail; }
        }

        /// <summary>
        /// Column <c>notify</c>.
        /// </summary>
        public UInt16FieldInfo Notify {
            get { return _notify; }
        }

        /// <summary>
        /// Column <c>num_notifications</c>.
        /// </summary>
        public Int32FieldInfo NumNotifications {
            get { return _numNotifications; }
        }

        /// <summary>
        /// Column <c>exception_only</c>.
        /// </summary>
        public UInt16FieldInfo ExceptionOnly {
            get { return _exceptionOnly; }
        }

        /// <summary>
        /// Column <c>sum_runs</c>.
        /// </summary>
        public Int32FieldInfo SumRuns {
            get { return _sumRuns; }
        }

        /// <summary>
        /// Column <c>sum_size</c>.
        /// </summary>
        public Int32FieldInfo SumSize {
            get { return _sumSize; }
        }

        /// <summary>
        /// Each of the three associate joins below fetches the associate table info and builds a
        /// new inner join on a different column of this table. The condition always compares
        /// against the associate table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(rightTable.AssociateId));
            }
        }

        /// <summary>
        /// Matches registered_associate_id to the associate key; as an inner join, it drops traces
        /// whose registering associate has no associate row.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(rightTable.AssociateId));
            }
        }

        /// <summary>
        /// Same pattern as the two joins above, applied to updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(rightTable.AssociateId));
            }
        }

        /// <summary>
        /// Gets a table-valued expression representing the columns of a LEFT OUTER JOIN with table <c>script_trace_run</c>,
        /// using this table's primary key as the join condition.
        /// </summary>        
        public TargetedLeftOuterJoin<ScriptTraceRunTableInfo> LeftOuterJoin_ScriptTraceRun_ScriptTraceId {
            get {
                ScriptTraceRunTableInfo rightTable = TablesInfo.GetScriptTraceRunTableInfo();
                // Because this is a left outer join keyed on script_trace_id, traces with no rows
                // in script_trace_run are kept, and their run columns come back empty.
                return new TargetedLeftOuterJoin<ScriptTraceRunTableInfo>(ScriptTraceId.Equal(rightTable.ScriptTraceId));
            }
        }

        /// <summary>
        /// Serializes the assignment of _definition inside Definition.
        /// </summary>
        private object _defLock = new object();
        public const String DictionaryTableName = "script_trace";

        /// <summary>
        /// Reading this triggers the lazy dictionary lookup in Definition on the first call.
        /// </summary>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            // Referencing this property is a compile error because of the Obsolete error flag; its
            // getter would fetch the entry again on each read instead of caching it.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition {
            get {
                // The null test outside the lock lets cached reads skip locking entirely.
                if (_definition == null) {
                    lock (_defLock) {  // Lock the access to _definition
                        // The entry is taken from the dictionary of the QuadaDor instance current
                        // at the first read, and this object keeps it even if the current instance
                        // changes later.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];    // Get access to the dynamic dictionary
                    }
                }
                return _definition;
            }
        }
    }
}
