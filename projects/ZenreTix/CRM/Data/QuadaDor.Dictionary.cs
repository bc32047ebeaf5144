/*
 * Maps four database tables (s_attachment, s_bounce_shipment, schedule and scheduled_task) to
 * TableInfo subclasses. Their typed field objects are used to build query conditions and joins.
 * Each class passes its table name to the base constructor, creates one field object per column,
 * registers them all with RegisterFields, and exposes each one through a read-only property. The
 * Definition property resolves the table's runtime dictionary entry through QuadaDor.GetCurrent()
 * on first read and caches it per instance; DictionaryTableNumber depends on it. Join properties
 * pair a foreign-key field here with the key field of the other table, fetched from TablesInfo, to
 * form targeted inner or left outer join objects.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Column metadata for s_attachment. Its two foreign-key columns link rows of the attachment
	/// table to rows of s_message, as the two join properties at the end of the class show.
	/// </summary>
	[DatabaseTable("s_attachment")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SAttachmentTableInfo : TableInfo
	{
		/// <summary>
		/// Feeds both the base constructor and the dictionary lookup in Definition, so those two
		/// always name the same table. The DatabaseTable attribute above repeats the same literal
		/// separately, so a rename must change both.
		/// </summary>
		public const string DictionaryTableName = "s_attachment";

		/// <summary>
		/// Reading this goes through Definition, so the first call on an instance triggers the
		/// dictionary lookup through QuadaDor.GetCurrent().
		/// </summary>
		public int DictionaryTableNumber => this.Definition.TableNumber;

		/// <summary>
		/// Marked obsolete with the error flag set to true, so any source that references this
		/// static property fails to compile. Each evaluation would also look the table up afresh
		/// instead of using the per-instance cache.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// While the cached value is null, the getter takes the per-instance lock and assigns the
		/// result of indexing the current dictionary by table name. Once the value is non-null,
		/// reads skip the lock and return the cached object. If the lookup itself yields null, the
		/// next read simply tries again.
		/// </summary>
		override public ZenreTix.Data.Dictionary.SoTable Definition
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
		/// Cache behind Definition. It stays null until a read obtains a non-null dictionary entry.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// <summary>
		/// A separate lock object per instance, so resolving the definition of one table-info
		/// object never waits on another's.
		/// </summary>
		private object _defLock = new object();

        /// <summary>
        /// Internal, so instances can only be created inside this assembly. Each column becomes a
        /// field object bound to this table with its data type and exact column name, then all of
        /// them go to RegisterFields. A new column follows the same three steps as the existing
        /// ones: build it here, add it to the array, and expose it with a DatabaseField-tagged
        /// backing field.
        /// </summary>
        internal SAttachmentTableInfo() : base (DictionaryTableName)
        {
            this._sAttachmentId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            this._attachmentId = new Int32FieldInfo(this, FieldDataType.Int32, "attachment_id");
            this._messageId = new Int32FieldInfo(this, FieldDataType.Int32, "message_id");

            this.RegisterFields(new FieldInfo[] {
                                                 this._sAttachmentId,
                                                 this._attachmentId,
                                                 this._messageId });
        }
        
        public Int32FieldInfo SAttachmentId
        {
            get
            {
                return this._sAttachmentId;
            }
        }

        /// <summary>
        /// The id column is exposed under a table-prefixed name (SAttachmentId), the same
        /// convention the join properties use for other tables' keys, such as SMessageId.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sAttachmentId;

        public Int32FieldInfo AttachmentId
        {
            get
            {
                return this._attachmentId;
            }
        }

        [DatabaseField("attachment_id")]
        private readonly Int32FieldInfo _attachmentId;

        public Int32FieldInfo MessageId
        {
            get
            {
                return this._messageId;
            }
        }

        [DatabaseField("message_id")]
        private readonly Int32FieldInfo _messageId;

        /// <summary>
        /// Builds a new inner-join object on every read, with the condition attachment_id equal to
        /// the attachment table's AttachmentId field. Under inner-join semantics, s_attachment rows
        /// without a matching attachment drop out of the result.
        /// </summary>
        public TargetedInnerJoin<AttachmentTableInfo> AttachmentId_InnerJoin_Attachment
        {
            get
            {
				AttachmentTableInfo tableInfo = TablesInfo.GetAttachmentTableInfo();
                return new TargetedInnerJoin<AttachmentTableInfo>(this.AttachmentId.Equal(tableInfo.AttachmentId));
            }
        }

        /// <summary>
        /// Same pattern against s_message: message_id must equal that table's key field,
        /// SMessageId.
        /// </summary>
        public TargetedInnerJoin<SMessageTableInfo> MessageId_InnerJoin_SMessage
        {
            get
            {
				SMessageTableInfo tableInfo = TablesInfo.GetSMessageTableInfo();
                return new TargetedInnerJoin<SMessageTableInfo>(this.MessageId.Equal(tableInfo.SMessageId));
            }
        }
    }

	/// <summary>
	/// Column metadata for s_bounce_shipment. Each row holds a shipment reference, a customer
	/// reference and an email string.
	/// </summary>
	[DatabaseTable("s_bounce_shipment")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SBounceShipmentTableInfo : TableInfo
	{
		public const string DictionaryTableName = "s_bounce_shipment";

		public int DictionaryTableNumber => this.Definition.TableNumber;

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Same lazy, per-instance cached lookup as the other table classes in this file, keyed by
		/// s_bounce_shipment.
		/// </summary>
		override public ZenreTix.Data.Dictionary.SoTable Definition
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
		private ZenreTix.Data.Dictionary.SoTable _definition;
		private object _defLock = new object();

        /// <summary>
        /// Three Int32 columns and one String column, registered in the order they are constructed.
        /// </summary>
        internal SBounceShipmentTableInfo() : base (DictionaryTableName)
        {
            this._sBounceShipmentId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            this._shipmentId = new Int32FieldInfo(this, FieldDataType.Int32, "shipment_id");
            this._customerId = new Int32FieldInfo(this, FieldDataType.Int32, "customer_id");
            this._email = new StringFieldInfo(this, FieldDataType.String, "email");

            this.RegisterFields(new FieldInfo[] {
                                                 this._sBounceShipmentId,
                                                 this._shipmentId,
                                                 this._customerId,
                                                 this._email });
        }
        
        public Int32FieldInfo SBounceShipmentId
        {
            get
            {
                return this._sBounceShipmentId;
            }
        }

        [DatabaseField("id")]
        private readonly Int32FieldInfo _sBounceShipmentId;

        public Int32FieldInfo ShipmentId
        {
            get
            {
                return this._shipmentId;
            }
        }

        /// <summary>
        /// Column shipment_id, which ShipmentId_InnerJoin_SShipment compares with the s_shipment
        /// key.
        /// </summary>
        [DatabaseField("shipment_id")]
        private readonly Int32FieldInfo _shipmentId;

        public Int32FieldInfo CustomerId
        {
            get
            {
                return this._customerId;
            }
        }

        /// <summary>
        /// Column customer_id, which CustomerId_InnerJoin_Person compares with the person key.
        /// </summary>
        [DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;
        public StringFieldInfo Email
        {
            get
            {
                return this._email;
            }
        }

        [DatabaseField("email")]
        private readonly StringFieldInfo _email;

        /// <summary>
        /// Joins shipment_id to the s_shipment key SShipmentId. A fresh join object is created on
        /// every read.
        /// </summary>
        public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment
        {
            get
            {
				SShipmentTableInfo tableInfo = TablesInfo.GetSShipmentTableInfo();
                return new TargetedInnerJoin<SShipmentTableInfo>(this.ShipmentId.Equal(tableInfo.SShipmentId));
            }
        }

        /// <summary>
        /// Joins customer_id to PersonId of the person table, so the customer column here is
        /// matched against person rows rather than a dedicated customer table.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            get
            {
				PersonTableInfo tableInfo = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.CustomerId.Equal(tableInfo.PersonId));
            }
        }
    }

	/// <summary>
	/// Column metadata for the schedule table: timing settings, execution timestamps, lock columns,
	/// retry and error state, plus a self-reference through after_schedule_id.
	/// </summary>
	[DatabaseTable("schedule")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ScheduleTableInfo : TableInfo
	{
		public const string DictionaryTableName = "schedule";

		public int DictionaryTableNumber => this.Definition.TableNumber;

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Same lazy, per-instance cached lookup as in the other classes, keyed by the schedule
		/// table name.
		/// </summary>
		override public ZenreTix.Data.Dictionary.SoTable Definition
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
		private ZenreTix.Data.Dictionary.SoTable _definition;
		private object _defLock = new object();

        /// <summary>
        /// Twenty-six columns are created and registered. The six columns from domain through stop
        /// use UInt16FieldInfo with SmallInt, and every timestamp uses DateTimeFieldInfo with
        /// UTCDateTime. Of the two string columns, name is declared as String and error_message as
        /// AnsiString.
        /// </summary>
        internal ScheduleTableInfo() : base (DictionaryTableName)
        {
            this._scheduleId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            this._domain = new UInt16FieldInfo(this, FieldDataType.SmallInt, "domain");
            this._status = new UInt16FieldInfo(this, FieldDataType.SmallInt, "status");
            this._frequency = new UInt16FieldInfo(this, FieldDataType.SmallInt, "frequency");
            this._asap = new UInt16FieldInfo(this, FieldDataType.SmallInt, "asap");
            this._disabled = new UInt16FieldInfo(this, FieldDataType.SmallInt, "disabled");
            this._stop = new UInt16FieldInfo(this, FieldDataType.SmallInt, "stop");
            this._name = new StringFieldInfo(this, FieldDataType.String, "name");
            this._afterScheduleId = new Int32FieldInfo(this, FieldDataType.Int32, "after_schedule_id");
            this._minuteInterval = new Int32FieldInfo(this, FieldDataType.Real, "minute_interval");
            this._weekdays = new Int32FieldInfo(this, FieldDataType.Real, "weekdays");
            this._months = new Int32FieldInfo(this, FieldDataType.Real, "months");
            this._minOfHour = new Int32FieldInfo(this, FieldDataType.Real, "min_of_hour");
            this._dayOfMonth = new Int32FieldInfo(this, FieldDataType.Real, "day_of_month");
            // time_of_day is stored as a full UTC date-time value like the other timestamp
            // columns, not as a separate time type.
            this._timeOfDay = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "time_of_day");
            this._onceAt = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "once_at");
            this._nextExecution = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "next_execution");
            this._lastExecution = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "last_execution");
            this._executionTime = new Int32FieldInfo(this, FieldDataType.Real, "execution_time");
            this._lockExpire = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "lock_expire");
            this._lockPid = new Int32FieldInfo(this, FieldDataType.Real, "lock_pid");
            this._lockTtl = new Int32FieldInfo(this, FieldDataType.Real, "lock_ttl");
            this._errorMessage = new StringFieldInfo(this, FieldDataType.AnsiString, "error_message");
            this._lastError = new DateTimeFieldInfo(this, FieldDataType.UTCDateTime, "last_error");
            this._retries = new Int32FieldInfo(this, FieldDataType.Real, "retries");
            this._retryInterval = new Int32FieldInfo(this, FieldDataType.Real, "retry_interval");

            // Lists every field built above, in construction order. A field added to the
            // constructor but left out of this array is not handed to the base class.
            this.RegisterFields(new FieldInfo[] {
                                                 this._scheduleId,
                                                 this._domain,
                                                 this._status,
                                                 this._frequency,
                                                 this._asap,
                                                 this._disabled,
                                                 this._stop,
                                                 this._name,
                                                 this._afterScheduleId,
                                                 this._minuteInterval,
                                                 this._weekdays,
                                                 this._months,
                                                 this._minOfHour,
                                                 this._dayOfMonth,
                                                 this._timeOfDay,
                                                 this._onceAt,
                                                 this._nextExecution,
                                                 this._lastExecution,
                                                 this._executionTime,
                                                 this._lockExpire,
                                                 this._lockPid,
                                                 this._lockTtl,
                                                 this._errorMessage,
                                                 this._lastError,
                                                 this._retries,
                                                 this._retryInterval });
        }
        
        public Int32FieldInfo ScheduleId
        {
            get
            {
                return this._scheduleId;
            }
        }

        /// <summary>
        /// Primary key column id, exposed as ScheduleId. The self-join and both left outer joins
        /// below compare against it.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _scheduleId;

        public UInt16FieldInfo Domain
        {
            get
            {
                return this._domain;
            }
        }

        [DatabaseField("domain")]
        private readonly UInt16FieldInfo _domain;

        public UInt16FieldInfo Status
        {
            get
            {
                return this._status;
            }
        }

        [DatabaseField("status")]
        private readonly UInt16FieldInfo _status;

        public UInt16FieldInfo Frequency
        {
            get
            {
                return this._frequency;
            }
        }

        [DatabaseField("frequency")]
        private readonly UInt16FieldInfo _frequency;

        public UInt16FieldInfo Asap
        {
            get
            {
                return this._asap;
            }
        }

        [DatabaseField("asap")]
        private readonly UInt16FieldInfo _asap;

        public UInt16FieldInfo Disabled
        {
            get
            {
                return this._disabled;
            }
        }

        [DatabaseField("disabled")]
        private readonly UInt16FieldInfo _disabled;

        public UInt16FieldInfo Stop
        {
            get
            {
                return this._stop;
            }
        }

        [DatabaseField("stop")]
        private readonly UInt16FieldInfo _stop;
        public StringFieldInfo Name
        {
            get
            {
                return this._name;
            }
        }

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        public Int32FieldInfo AfterScheduleId
        {
            get
            {
                return this._afterScheduleId;
            }
        }

        /// <summary>
        /// Column after_schedule_id, which refers to another schedule row through
        /// AfterScheduleId_InnerJoin_Schedule.
        /// </summary>
        [DatabaseField("after_schedule_id")]
        private readonly Int32FieldInfo _afterScheduleId;

        public Int32FieldInfo MinuteInterval
        {
            get
            {
                return this._minuteInterval;
            }
        }

        [DatabaseField("minute_interval")]
        private readonly Int32FieldInfo _minuteInterval;

        public Int32FieldInfo Weekdays
        {
            get
            {
                return this._weekdays;
            }
        }

        [DatabaseField("weekdays")]
        private readonly Int32FieldInfo _weekdays;

        public Int32FieldInfo Months
        {
            get
            {
                return this._months;
            }
        }

        [DatabaseField("months")]
        private readonly Int32FieldInfo _months;

        public Int32FieldInfo MinOfHour
        {
            get
            {
                return this._minOfHour;
            }
        }

        [DatabaseField("min_of_hour")]
        private readonly Int32FieldInfo _minOfHour;

        public Int32FieldInfo DayOfMonth
        {
            get
            {
                return this._dayOfMonth;
            }
        }

        [DatabaseField("day_of_month")]
        private readonly Int32FieldInfo _dayOfMonth;

        public DateTimeFieldInfo TimeOfDay
        {
            get
            {
                return this._timeOfDay;
            }
        }

        [DatabaseField("time_of_day")]
        private readonly DateTimeFieldInfo _timeOfDay;

        public DateTimeFieldInfo OnceAt
        {
            get
            {
                return this._onceAt;
            }
        }

        [DatabaseField("once_at")]
        private readonly DateTimeFieldInfo _onceAt;

        public DateTimeFieldInfo NextExecution
        {
            get
            {
                return this._nextExecution;
            }
        }

        [DatabaseField("next_execution")]
        private readonly DateTimeFieldInfo _nextExecution;

        public DateTimeFieldInfo LastExecution
        {
            get
            {
                return this._lastExecution;
            }
        }

        [DatabaseField("last_execution")]
        private readonly DateTimeFieldInfo _lastExecution;

        public Int32FieldInfo ExecutionTime
        {
            get
            {
                return this._executionTime;
            }
        }

        [DatabaseField("execution_time")]
        private readonly Int32FieldInfo _executionTime;

        /// <summary>
        /// lock_expire, lock_pid and lock_ttl are plain columns here; no code in this class reads
        /// or enforces them.
        /// </summary>
        public DateTimeFieldInfo LockExpire
        {
            get
            {
                return this._lockExpire;
            }
        }

        [DatabaseField("lock_expire")]
        private readonly DateTimeFieldInfo _lockExpire;

        public Int32FieldInfo LockPid
        {
            get
            {
                return this._lockPid;
            }
        }

        [DatabaseField("lock_pid")]
        private readonly Int32FieldInfo _lockPid;

        public Int32FieldInfo LockTtl
        {
            get
            {
                return this._lockTtl;
            }
        }

        [DatabaseField("lock_ttl")]
        private readonly Int32FieldInfo _lockTtl;
        public StringFieldInfo ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
        }

        [DatabaseField("error_message")]
        private readonly StringFieldInfo _errorMessage;
        public DateTimeFieldInfo LastError
        {
            get
            {
                return this._lastError;
            }
        }

        [DatabaseField("last_error")]
        private readonly DateTimeFieldInfo _lastError;

        public Int32FieldInfo Retries
        {
            get
            {
                return this._retries;
            }
        }

        [DatabaseField("retries")]
        private readonly Int32FieldInfo _retries;

        public Int32FieldInfo RetryInterval
        {
            get
            {
                return this._retryInterval;
            }
        }

        [DatabaseField("retry_interval")]
        private readonly Int32FieldInfo _retryInterval;

        /// <summary>
        /// Self-join: this row's after_schedule_id must equal the ScheduleId of a schedule row
        /// obtained via TablesInfo.GetScheduleTableInfo(). As an inner join, it excludes schedules
        /// whose after_schedule_id is null or matches no row.
        /// </summary>
        public TargetedInnerJoin<ScheduleTableInfo> AfterScheduleId_InnerJoin_Schedule
        {
            get
            {
				ScheduleTableInfo tableInfo = TablesInfo.GetScheduleTableInfo();
                return new TargetedInnerJoin<ScheduleTableInfo>(this.AfterScheduleId.Equal(tableInfo.ScheduleId));
            }
        }

        /// <summary>
        /// Left outer join in the reverse direction: scheduled_task rows whose schedule_id equals
        /// this schedule's id. A schedule with no task still appears, with null task columns; one
        /// with two tasks appears twice.
        /// </summary>
        public TargetedLeftOuterJoin<ScheduledTaskTableInfo> LeftOuterJoin_ScheduledTask_ScheduleId
        {
            get
            {
				ScheduledTaskTableInfo tableInfo = TablesInfo.GetScheduledTaskTableInfo();
                return new TargetedLeftOuterJoin<ScheduledTaskTableInfo>(this.ScheduleId.Equal(tableInfo.ScheduleId));
            }
        }

        /// <summary>
        /// Same left-outer pattern against the DbiAgentSchedule table's ScheduleId field. A
        /// schedule without an agent row is kept.
        /// </summary>
        public TargetedLeftOuterJoin<DbiAgentScheduleTableInfo> LeftOuterJoin_DbiAgentSchedule_ScheduleId
        {
            get
            {
				DbiAgentScheduleTableInfo tableInfo = TablesInfo.GetDbiAgentScheduleTableInfo();
                return new TargetedLeftOuterJoin<DbiAgentScheduleTableInfo>(this.ScheduleId.Equal(tableInfo.ScheduleId));
            }
        }
    }

	/// <summary>
	/// Column metadata for scheduled_task, which ties one Ejscript row to one schedule row and adds
	/// a description string.
	/// </summary>
	[DatabaseTable("scheduled_task")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ScheduledTaskTableInfo : TableInfo
	{
		public const string DictionaryTableName = "scheduled_task";

		public int DictionaryTableNumber => this.Definition.TableNumber;

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Same lazy, per-instance cached lookup as the other classes, keyed by scheduled_task.
		/// </summary>
		override public ZenreTix.Data.Dictionary.SoTable Definition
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
		private ZenreTix.Data.Dictionary.SoTable _definition;
		private object _defLock = new object();

        /// <summary>
        /// Four columns: three Int32 keys and one String description, registered in construction
        /// order.
        /// </summary>
        internal ScheduledTaskTableInfo() : base (DictionaryTableName)
        {
            this._scheduledTaskId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            this._scriptId = new Int32FieldInfo(this, FieldDataType.Int32, "script_id");
            this._scheduleId = new Int32FieldInfo(this, FieldDataType.Int32, "schedule_id");
            this._description = new StringFieldInfo(this, FieldDataType.String, "description");

            this.RegisterFields(new FieldInfo[] {
                                                 this._scheduledTaskId,
                                                 this._scriptId,
                                                 this._scheduleId,
                                                 this._description });
        }
        
        public Int32FieldInfo ScheduledTaskId
        {
            get
            {
                return this._scheduledTaskId;
            }
        }

        [DatabaseField("id")]
        private readonly Int32FieldInfo _scheduledTaskId;

        public Int32FieldInfo ScriptId
        {
            get
            {
                return this._scriptId;
            }
        }

        [DatabaseField("script_id")]
        private readonly Int32FieldInfo _scriptId;

        public Int32FieldInfo ScheduleId
        {
            get
            {
                return this._scheduleId;
            }
        }

        /// <summary>
        /// schedule_id, matched against ScheduleTableInfo.ScheduleId both by the join below and by
        /// ScheduleTableInfo's left outer join.
        /// </summary>
        [DatabaseField("schedule_id")]
        private readonly Int32FieldInfo _scheduleId;
        public StringFieldInfo Description
        {
            get
            {
                return this._description;
            }
        }

        [DatabaseField("description")]
        private readonly StringFieldInfo _description;

        /// <summary>
        /// Joins script_id to the EjscriptId key of the Ejscript table info. Like every join in
        /// this file, a new object is built on each read.
        /// </summary>
        public TargetedInnerJoin<EjscriptTableInfo> ScriptId_InnerJoin_Ejscript
        {
            get
            {
				EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo();
                return new TargetedInnerJoin<EjscriptTableInfo>(this.ScriptId.Equal(tableInfo.EjscriptId));
            }
        }

        /// <summary>
        /// Inner-join counterpart of LeftOuterJoin_ScheduledTask_ScheduleId on ScheduleTableInfo:
        /// tasks whose schedule_id matches no schedule row are excluded.
        /// </summary>
        public TargetedInnerJoin<ScheduleTableInfo> ScheduleId_InnerJoin_Schedule
        {
            get
            {
				ScheduleTableInfo tableInfo = TablesInfo.GetScheduleTableInfo();
                return new TargetedInnerJoin<ScheduleTableInfo>(this.ScheduleId.Equal(tableInfo.ScheduleId));
            }
        }
    }

}
