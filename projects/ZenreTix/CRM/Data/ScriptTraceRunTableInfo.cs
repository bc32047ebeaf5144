/*
 * Maps the twelve columns of the script_trace_run table to typed field objects that the ZenreTix
 * SQL layer uses in queries and joins. The constructor builds the field objects against this
 * instance and registers them with the TableInfo base in column order, and the properties return
 * those same instances. Definition resolves the dictionary entry by name on first use and caches
 * it, and DictionaryTableNumber reads through it. Two join helpers link script_trace_id to the
 * script trace table and associate_id to the associate table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Sqlture;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Wrapper for the dictionary table <b>script_trace_run</b> 
    /// </summary>
    [DatabaseTable("script_trace_run")]
    [ExcludeFromCodeCoverage()]
    public class ScriptTraceRunTableInfo : TableInfo
    {
        /// <summary>
        /// Each attribute's column name must match the string passed to the field's constructor
        /// below, for example script_trace_run_id in both places.
        /// </summary>
        [DatabaseField("script_trace_run_id")]
        private readonly Int32FieldInfo _scriptTraceRunId;

        [DatabaseField("script_trace_id")]
        private readonly Int32FieldInfo _scriptTraceId;

        /// <summary>
        /// started_at and ended_at are built with FieldDataType.DateTimeOffset, whereas the
        /// registered and updated fields of the SearchCat tables use DateTime.
        /// </summary>
        [DatabaseField("started_at")]
        private readonly DateTimeFieldInfo _startedAt;

        [DatabaseField("ended_at")]
        private readonly DateTimeFieldInfo _endedAt;

        [DatabaseField("execution_time")]
        private readonly Int32FieldInfo _executionTime;

        [DatabaseField("user_execution_time")]
        private readonly Int32FieldInfo _userExecutionTime;

        [DatabaseField("peak_memory")]
        private readonly Int32FieldInfo _peakMemory;

        [DatabaseField("num_frames")]
        private readonly Int32FieldInfo _numFrames;

        [DatabaseField("file_size")]
        private readonly Int32FieldInfo _fileSize;

        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;

        [DatabaseField("status")]
        private readonly StringFieldInfo _status;

        /// <summary>
        /// frames is built with FieldDataType.Text while status uses String, so the two string
        /// fields map to different column kinds.
        /// </summary>
        [DatabaseField("frames")]
        private readonly StringFieldInfo _frames;


        /// <summary>
        /// _definition starts null and is filled by Definition; _defLock is taken only while that
        /// field is still null.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        public const string DictionaryTableName = "script_trace_run";

        /// <summary>
        /// Triggers the Definition lookup on the first call; a null definition makes this throw
        /// NullReferenceException.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The true flag on Obsolete makes any reference a compile error; unlike Definition, the
        /// getter would do a fresh dictionary lookup every time.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The table definition is looked up by name in the current QuadaDor dictionary on first
        /// access. The result is cached in _definition, and later reads return it without looking
        /// it up again or taking the lock.
        /// </summary>
        public override SoTable Definition 
        {
            get {
              if (_definition == null)
              {
                 lock(_defLock)
                 {
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                 }
              }
              return _definition;
            }
        }

        /// <summary>
        /// Creates the twelve field objects first and then registers them in one array whose order
        /// follows the column declarations above. Moving RegisterFields ahead of the assignments
        /// would register null references.
        /// </summary>
        internal ScriptTraceRunTableInfo():base(DictionaryTableName) 
        {
            _scriptTraceRunId = new Int32FieldInfo(this, FieldDataType.ULong, "script_trace_run_id");
            _scriptTraceId = new Int32FieldInfo(this, FieldDataType.ULong, "script_trace_id");
            _startedAt = new DateTimeFieldInfo(this, FieldDataType.DateTimeOffset, "started_at");
            _endedAt = new DateTimeFieldInfo(this, FieldDataType.DateTimeOffset, "ended_at");
            _executionTime = new Int32FieldInfo(this, FieldDataType.Long, "execution_time");
            _userExecutionTime = new Int32FieldInfo(this, FieldDataType.Long, "user_execution_time");
            _peakMemory = new Int32FieldInfo(this, FieldDataType.Long, "peak_memory");
            _numFrames = new Int32FieldInfo(this, FieldDataType.Long, "num_frames");
            _fileSize = new Int32FieldInfo(this, FieldDataType.Long, "file_size");
            _associateId = new Int32FieldInfo(this, FieldDataType.ULong, "associate_id");
            _status = new StringFieldInfo(this, FieldDataType.String, "status");
            _frames = new StringFieldInfo(this, FieldDataType.Text, "frames");
          RegisterFields(new FieldInfo[] {
             _scriptTraceRunId,
             _scriptTraceId,
             _startedAt,
             _endedAt,
             _executionTime,
             _userExecutionTime,
             _peakMemory,
             _numFrames,
             _fileSize,
             _associateId,
             _status,
             _frames
          });
        }

        public Int32FieldInfo ScriptTraceRunId
        {
            get
            {
                return _scriptTraceRunId;
            }
        }

        public Int32FieldInfo ScriptTraceId
        {
            get
            {
                return _scriptTraceId;
            }
        }

        public DateTimeFieldInfo StartedAt
        {
            get
            {
                return _startedAt;
            }
        }

        public DateTimeFieldInfo EndedAt
        {
            get
            {
                return _endedAt;
            }
        }

        public Int32FieldInfo ExecutionTime
        {
            get
            {
                return _executionTime;
            }
        }

        public Int32FieldInfo UserExecutionTime
        {
            get
            {
                return _userExecutionTime;
            }
        }

        public Int32FieldInfo PeakMemory
        {
            get
            {
                return _peakMemory;
            }
        }

        public Int32FieldInfo NumFrames
        {
            get
            {
                return _numFrames;
            }
        }

        public Int32FieldInfo FileSize
        {
            get
            {
                return _fileSize;
            }
        }

        public Int32FieldInfo AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        public StringFieldInfo Status
        {
            get
            {
                return _status;
            }
        }

        public StringFieldInfo Frames
        {
            get
            {
                return _frames;
            }
        }


    #region Join Helpers
        /// <summary>
        /// Each read creates a new inner join whose condition is script_trace_id equal to
        /// ScriptTraceId on the table info that TablesInfo returns.
        /// </summary>
        public TargetedInnerJoin<ScriptTraceTableInfo> ScriptTraceId_InnerJoin_ScriptTrace
        {
            get
            {
                ScriptTraceTableInfo scriptTracetable = TablesInfo.GetScriptTraceTableInfo();
                return new TargetedInnerJoin<ScriptTraceTableInfo>(ScriptTraceId.Equal(scriptTracetable.ScriptTraceId));
            }
        }
        /// <summary>
        /// Follows the same pattern for associate_id, matching it against
        /// AssociateTableInfo.AssociateId with a fresh table info lookup on each read.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associatetable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(associatetable.AssociateId));
            }
        }
    #endregion
    }
}
