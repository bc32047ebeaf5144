/*
 * Describes the locking table to the ZenreTix.Data query layer: a lazily cached dictionary
 * definition, eleven column fields for status, stop, execution, lock, error and retry data, and
 * one left outer join to Inbox. The constructor creates each field against this instance and
 * registers them all, and the properties expose those instances for query building. Definition is
 * fetched by name from QuadaDor.GetCurrent().Dictionary when first needed and kept afterwards.
 * Unlike the inner joins of the other tables in this document, the single join here keeps locking
 * rows that have no Inbox match.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("locking")]
    [ExcludeFromCodeCoverage]
    public class LockingTableInfo : TableInfo
    {
        /// <summary>
        /// Lowercase like the DatabaseTable attribute and base constructor argument, and Definition
        /// looks it up exactly as written.
        /// </summary>
        public const string DictionaryTableName = "locking";
        public int DictionaryTableNumber => this.Definition.TableNumber;
        /// <summary>
        /// Obsolete with the error flag set, so any reference fails to compile.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// Looks the table up under _defLock while the cache is null and returns the cached SoTable
        /// afterwards; a null lookup result leaves the cache empty for the next call.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// The key column is named id in the database but exposed as LockingId; every field created
        /// here is also listed in RegisterFields.
        /// </summary>
        internal LockingTableInfo()
            : base("locking")
        {
            _lockingId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _status = new UInt16FieldInfo(this, FieldDataType.UInt16, "status");
            _stop = new UInt16FieldInfo(this, FieldDataType.UInt16, "stop");
            _lastExecution = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_execution");
            // execution_time, lock_pid, lock_ttl and retries are declared with
            // FieldDataType.UInt32 but held in Int32FieldInfo objects.
            _executionTime = new Int32FieldInfo(this, FieldDataType.UInt32, "execution_time");
            _lockExpire = new DateTimeFieldInfo(this, FieldDataType.DateTime, "lock_expire");
            _lockPid = new Int32FieldInfo(this, FieldDataType.UInt32, "lock_pid");
            _lockTtl = new Int32FieldInfo(this, FieldDataType.UInt32, "lock_ttl");
            // error_message uses FieldDataType.String rather than the Text type that the other
            // tables use for free text.
            _errorMessage = new StringFieldInfo(this, FieldDataType.String, "error_message");
            _lastError = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_error");
            _retries = new Int32FieldInfo(this, FieldDataType.UInt32, "retries");

            RegisterFields(
                _lockingId,
                _status,
                _stop,
                _lastExecution,
                _executionTime,
                _lockExpire,
                _lockPid,
                _lockTtl,
                _errorMessage,
                _lastError,
                _retries
            );
        }

        /// <summary>
        /// Attribute and constructor both use the bare column name id for this field.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _lockingId;

        public Int32FieldInfo LockingId { get { return _lockingId; } }

        [DatabaseField("status")]
        private readonly UInt16FieldInfo _status;

        public UInt16FieldInfo Status { get { return _status; } }

        [DatabaseField("stop")]
        private readonly UInt16FieldInfo _stop;

        public UInt16FieldInfo Stop { get { return _stop; } }

        [DatabaseField("last_execution")]
        private readonly DateTimeFieldInfo _lastExecution;

        public DateTimeFieldInfo LastExecution { get { return _lastExecution; } }

        [DatabaseField("execution_time")]
        private readonly Int32FieldInfo _executionTime;

        public Int32FieldInfo ExecutionTime { get { return _executionTime; } }

        [DatabaseField("lock_expire")]
        private readonly DateTimeFieldInfo _lockExpire;

        public DateTimeFieldInfo LockExpire { get { return _lockExpire; } }

        [DatabaseField("lock_pid")]
        private readonly Int32FieldInfo _lockPid;

        public Int32FieldInfo LockPid { get { return _lockPid; } }

        [DatabaseField("lock_ttl")]
        private readonly Int32FieldInfo _lockTtl;

        public Int32FieldInfo LockTtl { get { return _lockTtl; } }

        [DatabaseField("error_message")]
        private readonly StringFieldInfo _errorMessage;

        public StringFieldInfo ErrorMessage { get { return _errorMessage; } }

        [DatabaseField("last_error")]
        private readonly DateTimeFieldInfo _lastError;

        public DateTimeFieldInfo LastError { get { return _lastError; } }

        [DatabaseField("retries")]
        private readonly Int32FieldInfo _retries;

        public Int32FieldInfo Retries { get { return _retries; } }
        /// <summary>
        /// Each access builds a new left outer join on locking.id equal to InboxTableInfo's
        /// LockingId, so locking rows without a matching Inbox row still appear, with null Inbox
        /// columns.
        /// </summary>
        public TargetedLeftOuterJoin<InboxTableInfo> LeftOuterJoin_Inbox_LockingId
        {
            get
            {
                var info = TablesInfo.GetInboxTableInfo();
                return new TargetedLeftOuterJoin<InboxTableInfo>(LockingId.Equal(info.LockingId));
            }
        }
    }
}
