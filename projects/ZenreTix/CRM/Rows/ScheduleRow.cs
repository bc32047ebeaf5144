/*
 * Keeps one Schedule table row as two parallel sets of column values: persisted values, from the
 * last load or successful save, and current values, which the properties read and edit. IsDirty
 * compares the two sets. InnerFieldValuePairs turns them into SQL parameters: every column for a
 * new row, and only the changed columns for an existing one. OnLoad fills the persisted set from a
 * reader and then calls Reset to copy it into the current set. OnSavedAsync copies current into
 * persisted after a successful insert or update. The nested index classes (by key, or by a custom
 * restriction) create rows and row collections by querying, and reads of persisted values by
 * FieldInfo are gated by read rights.
 */
#pragma warning disable 465
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Data;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Allows reading and writing of Schedule table rows. Provides properties that make it easy to retrieve and 
    /// update data without prior knowledge of SQL.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ScheduleRow : TableRowBase
    {
        /// <summary>
        /// Comes from the index in the constructor, or from the default schedule table info, and is
        /// replaced by the reader's table info in OnLoad. Every FieldInfo lookup in this class goes
        /// through it, so a row loaded with another ScheduleTableInfo instance uses that instance's
        /// column objects from then on.
        /// </summary>
        private ScheduleTableInfo _tableInfo;

#pragma warning disable 1591
        #region ScheduleRow - persistent field declarations

        /// <summary>
        /// ScheduleId
        /// </summary>
        protected int _persistedScheduleId;
        /// <summary>
        /// Domain
        /// </summary>
        protected short _persistedDomain;
        /// <summary>
        /// Status
        /// </summary>
        protected short _persistedStatus;
        /// <summary>
        /// Frequency
        /// </summary>
        protected short _persistedFrequency;
        /// <summary>
        /// Asap
        /// </summary>
        protected short _persistedAsap;
        /// <summary>
        /// Disabled
        /// </summary>
        protected short _persistedDisabled;
        /// <summary>
        /// Stop
        /// </summary>
        protected short _persistedStop;
        /// <summary>
        /// Name
        /// </summary>
        protected string _persistedName = String.Empty;
        /// <summary>
        /// AfterScheduleId
        /// </summary>
        protected int _persistedAfterScheduleId;
        /// <summary>
        /// MinuteInterval
        /// </summary>
        protected int _persistedMinuteInterval;
        /// <summary>
        /// Weekdays
        /// </summary>
        protected int _persistedWeekdays;
        /// <summary>
        /// Months
        /// </summary>
        protected int _persistedMonths;
        /// <summary>
        /// MinOfHour
        /// </summary>
        protected int _persistedMinOfHour;
        /// <summary>
        /// DayOfMonth
        /// </summary>
        protected int _persistedDayOfMonth;
        /// <summary>
        /// TimeOfDay
        /// </summary>
        protected DateTime _persistedTimeOfDay = DateTime.MinValue;
        /// <summary>
        /// OnceAt
        /// </summary>
        protected DateTime _persistedOnceAt = DateTime.MinValue;
        /// <summary>
        /// NextExecution
        /// </summary>
        protected DateTime _persistedNextExecution = DateTime.MinValue;
        /// <summary>
        /// LastExecution
        /// </summary>
        protected DateTime _persistedLastExecution = DateTime.MinValue;
        /// <summary>
        /// ExecutionTime
        /// </summary>
        protected int _persistedExecutionTime;
        /// <summary>
        /// LockExpire
        /// </summary>
        protected DateTime _persistedLockExpire = DateTime.MinValue;
        /// <summary>
        /// LockPid
        /// </summary>
        protected int _persistedLockPid;
        /// <summary>
        /// LockTtl
        /// </summary>
        protected int _persistedLockTtl;
        /// <summary>
        /// ErrorMessage
        /// </summary>
        protected string _persistedErrorMessage = String.Empty;
        /// <summary>
        /// LastError
        /// </summary>
        protected DateTime _persistedLastError = DateTime.MinValue;
        /// <summary>
        /// Retries
        /// </summary>
        protected int _persistedRetries;
        /// <summary>
        /// RetryInterval
        /// </summary>
        protected int _persistedRetryInterval;

        #endregion

        #region ScheduleRow - current field declarations
        /// <summary>
        /// ScheduleId
        /// </summary>
        protected int _currentScheduleId;
        /// <summary>
        /// Domain
        /// </summary>
        protected short _currentDomain;
        /// <summary>
        /// Status
        /// </summary>
        protected short _currentStatus;
        /// <summary>
        /// Frequency
        /// </summary>
        protected short _currentFrequency;
        /// <summary>
        /// Asap
        /// </summary>
        protected short _currentAsap;
        /// <summary>
        /// Disabled
        /// </summary>
        protected short _currentDisabled;
        /// <summary>
        /// Stop
        /// </summary>
        protected short _currentStop;
        /// <summary>
        /// Name
        /// </summary>
        protected string _currentName = String.Empty;
        /// <summary>
        /// AfterScheduleId
        /// </summary>
        protected int _currentAfterScheduleId;
        /// <summary>
        /// MinuteInterval
        /// </summary>
        protected int _currentMinuteInterval;
        /// <summary>
        /// Weekdays
        /// </summary>
        protected int _currentWeekdays;
        /// <summary>
        /// Months
        /// </summary>
        protected int _currentMonths;
        /// <summary>
        /// MinOfHour
        /// </summary>
        protected int _currentMinOfHour;
        /// <summary>
        /// DayOfMonth
        /// </summary>
        protected int _currentDayOfMonth;
        /// <summary>
        /// TimeOfDay
        /// </summary>
        protected DateTime _currentTimeOfDay = DateTime.MinValue;
        /// <summary>
        /// OnceAt
        /// </summary>
        protected DateTime _currentOnceAt = DateTime.MinValue;
        /// <summary>
        /// NextExecution
        /// </summary>
        protected DateTime _currentNextExecution = DateTime.MinValue;
        /// <summary>
        /// LastExecution
        /// </summary>
        protected DateTime _currentLastExecution = DateTime.MinValue;
        /// <summary>
        /// ExecutionTime
        /// </summary>
        protected int _currentExecutionTime;
        /// <summary>
        /// LockExpire
        /// </summary>
        protected DateTime _currentLockExpire = DateTime.MinValue;
        /// <summary>
        /// LockPid
        /// </summary>
        protected int _currentLockPid;
        /// <summary>
        /// LockTtl
        /// </summary>
        protected int _currentLockTtl;
        /// <summary>
        /// ErrorMessage
        /// </summary>
        protected string _currentErrorMessage = String.Empty;
        /// <summary>
        /// LastError
        /// </summary>
        protected DateTime _currentLastError = DateTime.MinValue;
        /// <summary>
        /// Retries
        /// </summary>
        protected int _currentRetries;
        /// <summary>
        /// RetryInterval
        /// </summary>
        protected int _currentRetryInterval;

        #endregion
#pragma warning restore 1591

        /// <summary>
        /// The indexed value for the fields ranging from ScheduleId to RetryInterval.
        /// </summary>
        /// <value>The field value.</value>
        /// <exception cref="System.ArgumentException">
        /// thrown when the field is not known.
        /// </exception>
        public override object this[string fieldName]
        {
            // Reads go through the public properties, so the indexer always returns current
            // values, never persisted ones.
            get
            {
                // The name is lower-cased and underscores are dropped before matching, so
                // "Schedule_Id", "SCHEDULEID" and "ScheduleId" all hit the same case. A null name
                // throws NullReferenceException here, before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {                   
                    // "id" is accepted as an alias for the primary key column, alongside its full
                    // name.
                    case "id":
                    case "scheduleid":
                        return ScheduleId;
                    case "domain":
                        return Domain;
                    case "status":
                        return Status;
                    case "frequency":
                        return Frequency;
                    case "asap":
                        return Asap;
                    case "disabled":
                        return Disabled;
                    case "stop":
                        return Stop;
                    case "name":
                        return Name;
                    case "afterscheduleid":
                        return AfterScheduleId;
                    case "minuteinterval":
                        return MinuteInterval;
                    case "weekdays":
                        return Weekdays;
                    case "months":
                        return Months;
                    case "minofhour":
                        return MinOfHour;
                    case "dayofmonth":
                        return DayOfMonth;
                    case "timeofday":
                        return TimeOfDay;
                    case "onceat":
                        return OnceAt;
                    case "nextexecution":
                        return NextExecution;
                    case "lastexecution":
                        return LastExecution;
                    case "executiontime":
                        return ExecutionTime;
                    case "lockexpire":
                        return LockExpire;
                    case "lockpid":
                        return LockPid;
                    case "lockttl":
                        return LockTtl;
                    case "errormessage":
                        return ErrorMessage;
                    case "lasterror":
                        return LastError;
                    case "retries":
                        return Retries;
                    case "retryinterval":
                        return RetryInterval;
                    // The message carries the caller's name as given, not the normalized form, so
                    // "Bad_Name" is reported with its underscore.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each cast is an unboxing conversion, so the boxed value must have exactly the
            // column's type. A boxed int given for a short column such as Domain throws
            // InvalidCastException, and null for a value-type column throws
            // NullReferenceException. Null for Name or ErrorMessage is accepted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "scheduleid":
                        // The key is never written by name. It reaches _currentScheduleId only
                        // through SetPrimaryKey, OnLoad, Reset or IdxScheduleId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "domain":
                        Domain = (Int16)value;
                        break;
                    case "status":
                        Status = (Int16)value;
                        break;
                    case "frequency":
                        Frequency = (Int16)value;
                        break;
                    case "asap":
                        Asap = (Int16)value;
                        break;
                    case "disabled":
                        Disabled = (Int16)value;
                        break;
                    case "stop":
                        Stop = (Int16)value;
                        break;
                    // A string cast lets null through, so Name can become null even though the
                    // fields start as String.Empty.
                    case "name":
                        Name = (String)value;
                        break;
                    case "afterscheduleid":
                        AfterScheduleId = (Int32)value;
                        break;
                    case "minuteinterval":
                        MinuteInterval = (Int32)value;
                        break;
                    case "weekdays":
                        Weekdays = (Int32)value;
                        break;
                    case "months":
                        Months = (Int32)value;
                        break;
                    case "minofhour":
                        MinOfHour = (Int32)value;
                        break;
                    case "dayofmonth":
                        DayOfMonth = (Int32)value;
                        break;
                    case "timeofday":
                        TimeOfDay = (DateTime)value;
                        break;
                    case "onceat":
                        OnceAt = (DateTime)value;
                        break;
                    case "nextexecution":
                        NextExecution = (DateTime)value;
                        break;
                    case "lastexecution":
                        LastExecution = (DateTime)value;
                        break;
                    case "executiontime":
                        ExecutionTime = (Int32)value;
                        break;
                    case "lockexpire":
                        LockExpire = (DateTime)value;
                        break;
                    case "lockpid":
                        LockPid = (Int32)value;
                        break;
                    case "lockttl":
                        LockTtl = (Int32)value;
                        break;
                    case "errormessage":
                        ErrorMessage = (String)value;
                        break;
                    case "lasterror":
                        LastError = (DateTime)value;
                        break;
                    case "retries":
                        Retries = (Int32)value;
                        break;
                    case "retryinterval":
                        RetryInterval = (Int32)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Set a column described by a string with a value.
        /// </summary>
        /// <param name="fieldName">The column or field name.</param>
        /// <param name="value">The value to store.</param>
        /// <exception cref="System.ArgumentException">
        /// thrown when the column is unknown
        /// </exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name mapping and casts as the indexer setter. A column added to or
            // removed from the table has to be changed here, in the indexer, in both
            // persisted-value switches and in every per-column list further down.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "scheduleid":
                    // Primary key
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "domain":
                    Domain = (Int16)value;
                    break;
                case "status":
                    Status = (Int16)value;
                    break;
                case "frequency":
                    Frequency = (Int16)value;
                    break;
                case "asap":
                    Asap = (Int16)value;
                    break;
                case "disabled":
                    Disabled = (Int16)value;
                    break;
                case "stop":
                    Stop = (Int16)value;
                    break;
                case "name":
                    Name = (String)value;
                    break;
                case "afterscheduleid":
                    AfterScheduleId = (Int32)value;
                    break;
                case "minuteinterval":
                    MinuteInterval = (Int32)value;
                    break;
                case "weekdays":
                    Weekdays = (Int32)value;
                    break;
                case "months":
                    Months = (Int32)value;
                    break;
                case "minofhour":
                    MinOfHour = (Int32)value;
                    break;
                case "dayofmonth":
                    DayOfMonth = (Int32)value;
                    break;
                case "timeofday":
                    TimeOfDay = (DateTime)value;
                    break;
                case "onceat":
                    OnceAt = (DateTime)value;
                    break;
                case "nextexecution":
                    NextExecution = (DateTime)value;
                    break;
                case "lastexecution":
                    LastExecution = (DateTime)value;
                    break;
                case "executiontime":
                    ExecutionTime = (Int32)value;
                    break;
                case "lockexpire":
                    LockExpire = (DateTime)value;
                    break;
                case "lockpid":
                    LockPid = (Int32)value;
                    break;
                case "lockttl":
                    LockTtl = (Int32)value;
                    break;
                case "errormessage":
                    ErrorMessage = (String)value;
                    break;
                case "lasterror":
                    LastError = (DateTime)value;
                    break;
                case "retries":
                    Retries = (Int32)value;
                    break;
                case "retryinterval":
                    RetryInterval = (Int32)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }

            // The switch either assigns or throws, so reaching this return means exactly one
            // property was set.
            return;
        }

        /// <summary>
        /// Gets the persisted value of a specific field.
        /// </summary>
        /// <param name="field">The FieldInfo object describing the field.</param>
        /// <returns>The persisted value.</returns>
        /// <exception cref="System.ArgumentException">
        /// Thrown when requirements are violated.
        /// </exception>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Check for both "same parent" using IsNew and then also for same table type
            // handles Adds and Deletes
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Reached only when the field belongs to this row's table. For a persisted row the
                // field's Parent must be the very same TableInfo instance; for a new row any table
                // info that IsSameTable accepts is enough. Otherwise the method falls through to
                // return null.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Here the key column is matched only under the name "id". Without read
                        // right the caller gets 0 instead of the stored key.
                        return (_sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read)
                            ? _persistedScheduleId
                            : 0);
                    case "domain":
                        // The explicit (Int16)0 keeps the fallback a boxed short, matching the
                        // type of the real value, so a caller that unboxes as short works whether
                        // or not the right is granted.
                        return (_sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read)
                            ? _persistedDomain
                            : (Int16)0);
                    case "status":
                        return (_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)
                            ? _persistedStatus
                            : (Int16)0);
                    case "frequency":
                        return (_sentries.FieldRight(_tableInfo.Frequency).CanDo(EFieldRight.Read)
                            ? _persistedFrequency
                            : (Int16)0);
                    case "asap":
                        return (_sentries.FieldRight(_tableInfo.Asap).CanDo(EFieldRight.Read)
                            ? _persistedAsap
                            : (Int16)0);
                    case "disabled":
                        return (_sentries.FieldRight(_tableInfo.Disabled).CanDo(EFieldRight.Read)
                            ? _persistedDisabled
                            : (Int16)0);
                    case "stop":
                        return (_sentries.FieldRight(_tableInfo.Stop).CanDo(EFieldRight.Read)
                            ? _persistedStop
                            : (Int16)0);
                    case "name":
                        // A hidden string reads as String.Empty, not null, which is the same as
                        // the field's initial value.
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)
                            ? _persistedName
                            : String.Empty);
                    case "afterscheduleid":
                        return (_sentries.FieldRight(_tableInfo.AfterScheduleId).CanDo(EFieldRight.Read)
                            ? _persistedAfterScheduleId
                            : 0);
                    case "minuteinterval":
                        return (_sentries.FieldRight(_tableInfo.MinuteInterval).CanDo(EFieldRight.Read)
                            ? _persistedMinuteInterval
                            : 0);
                    case "weekdays":
                        return (_sentries.FieldRight(_tableInfo.Weekdays).CanDo(EFieldRight.Read)
                            ? _persistedWeekdays
                            : 0);
                    case "months":
                        return (_sentries.FieldRight(_tableInfo.Months).CanDo(EFieldRight.Read)
                            ? _persistedMonths
                            : 0);
                    case "minofhour":
                        return (_sentries.FieldRight(_tableInfo.MinOfHour).CanDo(EFieldRight.Read)
                            ? _persistedMinOfHour
                            : 0);
                    case "dayofmonth":
                        return (_sentries.FieldRight(_tableInfo.DayOfMonth).CanDo(EFieldRight.Read)
                            ? _persistedDayOfMonth
                            : 0);
                    case "timeofday":
                        // The DateTime fallback is MinValue, which is also every date field's
                        // initial value, so a hidden date cannot be told apart from an unset one.
                        return (_sentries.FieldRight(_tableInfo.TimeOfDay).CanDo(EFieldRight.Read)
                            ? _persistedTimeOfDay
                            : DateTime.MinValue);
                    case "onceat":
                        return (_sentries.FieldRight(_tableInfo.OnceAt).CanDo(EFieldRight.Read)
                            ? _persistedOnceAt
                            : DateTime.MinValue);
                    case "nextexecution":
                        return (_sentries.FieldRight(_tableInfo.NextExecution).CanDo(EFieldRight.Read)
                            ? _persistedNextExecution
                            : DateTime.MinValue);
                    case "lastexecution":
                        return (_sentries.FieldRight(_tableInfo.LastExecution).CanDo(EFieldRight.Read)
                            ? _persistedLastExecution
                            : DateTime.MinValue);
                    case "executiontime":
                        return (_sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read)
                            ? _persistedExecutionTime
                            : 0);
                    case "lockexpire":
                        return (_sentries.FieldRight(_tableInfo.LockExpire).CanDo(EFieldRight.Read)
                            ? _persistedLockExpire
                            : DateTime.MinValue);
                    case "lockpid":
                        return (_sentries.FieldRight(_tableInfo.LockPid).CanDo(EFieldRight.Read)
                            ? _persistedLockPid
                            : 0);
                    case "lockttl":
                        return (_sentries.FieldRight(_tableInfo.LockTtl).CanDo(EFieldRight.Read)
                            ? _persistedLockTtl
                            : 0);
                    case "errormessage":
                        return (_sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read)
                            ? _persistedErrorMessage
                            : String.Empty);
                    case "lasterror":
                        return (_sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read)
                            ? _persistedLastError
                            : DateTime.MinValue);
                    case "retries":
                        return (_sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read)
                            ? _persistedRetries
                            : 0);
                    case "retryinterval":
                        return (_sentries.FieldRight(_tableInfo.RetryInterval).CanDo(EFieldRight.Read)
                            ? _persistedRetryInterval
                            : 0);
                    default:
                        // Unknown names throw only when the table check above has passed. For a
                        // foreign table the same name gives null instead.
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null means the field belongs to another table, or to a different table-info instance
            // while the row is persisted.
            return null;
        }

        /// <summary>
        /// Does this row contain the persisted value for the field info.
        /// </summary>
        /// <param name="field">The field info object.</param>
        /// <returns>Return <c>true</c> when the field info describes a field in this row.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {

            // Check for both "same parent" using IsNew and then also for same table type
            // handles Adds and Deletes
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Mirrors GetPersistedFieldValue: a value counts as known exactly when the read
                // right on that column allows reading.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read);
                    case "domain":
                        return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "frequency":
                        return _sentries.FieldRight(_tableInfo.Frequency).CanDo(EFieldRight.Read);
                    case "asap":
                        return _sentries.FieldRight(_tableInfo.Asap).CanDo(EFieldRight.Read);
                    case "disabled":
                        return _sentries.FieldRight(_tableInfo.Disabled).CanDo(EFieldRight.Read);
                    case "stop":
                        return _sentries.FieldRight(_tableInfo.Stop).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "afterscheduleid":
                        return _sentries.FieldRight(_tableInfo.AfterScheduleId).CanDo(EFieldRight.Read);
                    case "minuteinterval":
                        return _sentries.FieldRight(_tableInfo.MinuteInterval).CanDo(EFieldRight.Read);
                    case "weekdays":
                        return _sentries.FieldRight(_tableInfo.Weekdays).CanDo(EFieldRight.Read);
                    case "months":
                        return _sentries.FieldRight(_tableInfo.Months).CanDo(EFieldRight.Read);
                    case "minofhour":
                        return _sentries.FieldRight(_tableInfo.MinOfHour).CanDo(EFieldRight.Read);
                    case "dayofmonth":
                        return _sentries.FieldRight(_tableInfo.DayOfMonth).CanDo(EFieldRight.Read);
                    case "timeofday":
                        return _sentries.FieldRight(_tableInfo.TimeOfDay).CanDo(EFieldRight.Read);
                    case "onceat":
                        return _sentries.FieldRight(_tableInfo.OnceAt).CanDo(EFieldRight.Read);
                    case "nextexecution":
                        return _sentries.FieldRight(_tableInfo.NextExecution).CanDo(EFieldRight.Read);
                    case "lastexecution":
                        return _sentries.FieldRight(_tableInfo.LastExecution).CanDo(EFieldRight.Read);
                    case "executiontime":
                        return _sentries.FieldRight(_tableInfo.ExecutionTime).CanDo(EFieldRight.Read);
                    case "lockexpire":
                        return _sentries.FieldRight(_tableInfo.LockExpire).CanDo(EFieldRight.Read);
                    case "lockpid":
                        return _sentries.FieldRight(_tableInfo.LockPid).CanDo(EFieldRight.Read);
                    case "lockttl":
                        return _sentries.FieldRight(_tableInfo.LockTtl).CanDo(EFieldRight.Read);
                    case "errormessage":
                        return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read);
                    case "lasterror":
                        return _sentries.FieldRight(_tableInfo.LastError).CanDo(EFieldRight.Read);
                    case "retries":
                        return _sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read);
                    case "retryinterval":
                        return _sentries.FieldRight(_tableInfo.RetryInterval).CanDo(EFieldRight.Read);
                }
            }

            // Unlike GetPersistedFieldValue, an unknown field name lands here and gives false
            // instead of throwing.
            return false;
        }

        /// <summary>
        /// Internal constructor; used by the framework.
        /// </summary>
        /// <param name="idx">The index.</param>
        protected internal ScheduleRow(ScheduleRowIdxBase idx)
            : base(idx)
        {
            // With an index, the row takes the index's table info, so its FieldInfo objects are
            // the ones that index queries with. Without one (the CreateNew path), the default
            // schedule table info is used.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetScheduleTableInfo();
        }

        /// <summary>
        /// Create a new instance.
        /// </summary>
        public static ScheduleRow CreateNew()
        {
            // The cast requires ClassFactory to hand back a ScheduleRow or a derived type;
            // anything else throws InvalidCastException.
            return (ScheduleRow)ClassFactory.Create(typeof(ScheduleRow));
        }

        /// <summary>
        /// Get ScheduleRow from a datareader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="tableInfo">The tableInfo.</param>
        /// <returns>The newly created instance containing the data from the datareader.</returns>
        /// <remarks>Does not move the datareader forward.</remarks>
        public static ScheduleRow GetFromReader(SoDataReader reader, ScheduleTableInfo tableInfo)
        {
            // The row is created before the reader is checked, so the caller always gets an
            // instance back.
            var res = CreateNew();
            // A null key column, for example from a join that found no schedule, leaves the row
            // blank and new (IsNew true) instead of loading it.
            if (reader[tableInfo.ScheduleId] != null)
            {
                // Load is given the caller's tableInfo, and OnLoad then adopts that same instance
                // as _tableInfo.
                res.Load(reader, tableInfo);
            }
            return res;
        }

        /// <summary>
        /// Get single instance from query stub-object
        /// </summary>
        /// <returns>The newly created instance. If no rows matches, null is returned.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ScheduleRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates to the search object, which builds and loads the row through
            // ScheduleRowIdxBase.ToScheduleRowAsync.
            return await query.ToScheduleRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get a ScheduleRow by the index (where ScheduleId = scheduleId)
        /// </summary>
        /// <param name="scheduleId">The scheduleId.</param>
        /// <returns>The newly created instance. If no rows matches, null is returned.</returns>
        public static async Task<ScheduleRow> GetFromIdxScheduleIdAsync(int scheduleId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index whose restriction is ScheduleId = scheduleId, then loads
            // through the shared index path.
            var idxScheduleId = new IdxScheduleId(scheduleId);
            return await idxScheduleId.ToScheduleRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the table info object.
        /// </summary>
        /// <value>An instance of the ScheduleTableInfo class.</value>
        public override TableInfo TableInfo
        {
            // Both table-info properties return the same field, typed once as the base TableInfo
            // and once as ScheduleTableInfo.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the table info object.
        /// </summary>
        /// <value>An instance of the ScheduleTableInfo class.</value>
        public ScheduleTableInfo ScheduleTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets the defaults for new rows.
        /// </summary>
        /// <param name="strategy">The defaulters strategy.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // All defaulting is left to RowDefaulter with the given strategy; this row adds no
            // defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Get a readable format of the contents of this instance.
        /// </summary>
        /// <returns>A string containing information about this instance.</returns>
        /// <remarks>Not the same as Serialization.</remarks>
        public override string ToString()
        {
            // Example: a loaded, unchanged row with key 7, Name "Backup" and an empty ErrorMessage
            // gives "Schedule (7) Backup, ", keeping the trailing comma and space.
            string res = "Schedule ";
            if (IsNew)
                res += "[New] ";
            if (IsDirty)
                res += "[Dirty] ";
            // Uses ScheduleId, the current value, so after SetRowAsNew a row shows "(-1)".
            res += "(" + ScheduleId + ")";
            res += " ";
            // Empty strings are skipped. A null Name is not equal to String.Empty, so it is
            // appended as an empty piece followed by ", ".
            if (_currentName != String.Empty)
                res += _currentName + ", ";
            if (_currentErrorMessage != String.Empty)
                res += _currentErrorMessage + ", ";
            return res;
        }


        /// <summary>
        /// Internal implementation of the PrimaryKeyValue property.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Built from the current key, not the persisted one, so a new row whose key was
                // assigned by SetPrimaryKey reports that key.
                return S.Parameter(Convert.ToInt32(_currentScheduleId));
            }

        }

        /// <summary>
        /// Internal implementation of the PrimaryKey field info property.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column is always ScheduleId of this row's own table info.
                return _tableInfo.ScheduleId;
            }

        }

        /// <summary>
        /// Is this a new row (i.e. no persisted state) or a persisted row
        /// </summary>
        /// <value>The is new value.</value>
        public override bool IsNew
        {
            // Newness rests only on the persisted key being 0. A fresh instance is new and clean,
            // because both keys are 0. After a successful insert, OnSavedAsync copies the assigned
            // key into the persisted field and the row stops being new.
            get { return _persistedScheduleId == 0; }
        }

        /// <summary>
        /// Set the row in "new" mode.
        /// </summary>
        /// <returns>Void.</returns>
        /// <remarks>Do not use - internally used by the framework.</remarks>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. Setting the current key to -1 makes
            // IsDirty true at once, since the two keys now differ.
            _persistedScheduleId = 0;
            _currentScheduleId = -1;
        }

        /// <summary>
        /// Does this row have unsaved changes?
        /// </summary>
        /// <value>The is dirty value.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirtiness is computed anew from all 26 column pairs each time, with no stored
                // flag. Example: a loaded row has Retries 3; setting it to 4 makes the row dirty,
                // and setting it back to 3 makes it clean again. String columns compare by value.
                return (_currentScheduleId != _persistedScheduleId
                    || _currentDomain != _persistedDomain
                    || _currentStatus != _persistedStatus
                    || _currentFrequency != _persistedFrequency
                    || _currentAsap != _persistedAsap
                    || _currentDisabled != _persistedDisabled
                    || _currentStop != _persistedStop
                    || _currentName != _persistedName
                    || _currentAfterScheduleId != _persistedAfterScheduleId
                    || _currentMinuteInterval != _persistedMinuteInterval
                    || _currentWeekdays != _persistedWeekdays
                    || _currentMonths != _persistedMonths
                    || _currentMinOfHour != _persistedMinOfHour
                    || _currentDayOfMonth != _persistedDayOfMonth
                    || _currentTimeOfDay != _persistedTimeOfDay
                    || _currentOnceAt != _persistedOnceAt
                    || _currentNextExecution != _persistedNextExecution
                    || _currentLastExecution != _persistedLastExecution
                    || _currentExecutionTime != _persistedExecutionTime
                    || _currentLockExpire != _persistedLockExpire
                    || _currentLockPid != _persistedLockPid
                    || _currentLockTtl != _persistedLockTtl
                    || _currentErrorMessage != _persistedErrorMessage
                    || _currentLastError != _persistedLastError
                    || _currentRetries != _persistedRetries
                    || _currentRetryInterval != _persistedRetryInterval
                );
            }

        }

        /// <summary>
        /// Internal implementation of the InnerFieldValuePairs property.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Column values are wrapped by the S helper; the extra true argument appears only
                // on the short columns.
                ArgumentParameterCollection res = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // An insert sends every column, including the current key, whatever its value:
                    // a row after SetRowAsNew with no key set would send -1.
                    res[_tableInfo.ScheduleId] = S.Parameter(_currentScheduleId);
                    res[_tableInfo.Domain] = S.Parameter(_currentDomain, true);
                    res[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    res[_tableInfo.Frequency] = S.Parameter(_currentFrequency, true);
                    res[_tableInfo.Asap] = S.Parameter(_currentAsap, true);
                    res[_tableInfo.Disabled] = S.Parameter(_currentDisabled, true);
                    res[_tableInfo.Stop] = S.Parameter(_currentStop, true);
                    res[_tableInfo.Name] = S.Parameter(_currentName);
                    res[_tableInfo.AfterScheduleId] = S.Parameter(_currentAfterScheduleId);
                    res[_tableInfo.MinuteInterval] = S.Parameter(_currentMinuteInterval);
                    res[_tableInfo.Weekdays] = S.Parameter(_currentWeekdays);
                    res[_tableInfo.Months] = S.Parameter(_currentMonths);
                    res[_tableInfo.MinOfHour] = S.Parameter(_currentMinOfHour);
                    res[_tableInfo.DayOfMonth] = S.Parameter(_currentDayOfMonth);
                    res[_tableInfo.TimeOfDay] = S.Parameter(_currentTimeOfDay);
                    res[_tableInfo.OnceAt] = S.Parameter(_currentOnceAt);
                    res[_tableInfo.NextExecution] = S.Parameter(_currentNextExecution);
                    res[_tableInfo.LastExecution] = S.Parameter(_currentLastExecution);
                    res[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
                    res[_tableInfo.LockExpire] = S.Parameter(_currentLockExpire);
                    res[_tableInfo.LockPid] = S.Parameter(_currentLockPid);
                    res[_tableInfo.LockTtl] = S.Parameter(_currentLockTtl);
                    res[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
                    res[_tableInfo.LastError] = S.Parameter(_currentLastError);
                    res[_tableInfo.Retries] = S.Parameter(_currentRetries);
                    res[_tableInfo.RetryInterval] = S.Parameter(_currentRetryInterval);
                }
                else
                {
                    // An update must not change the key, so the two key values must match;
                    // otherwise SoIllegalOperationException is thrown before any parameter is
                    // built.
                    if (_currentScheduleId != _persistedScheduleId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Schedule.ScheduleId) should be the same for an SQL UPDATE command!", true);
                    // From here on, only columns whose current value differs from the persisted
                    // one are added. An unchanged existing row therefore yields an empty
                    // collection.
                    if (_currentDomain != _persistedDomain)
                        res[_tableInfo.Domain] = S.Parameter(_currentDomain, true);
                    if (_currentStatus != _persistedStatus)
                        res[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    if (_currentFrequency != _persistedFrequency)
                        res[_tableInfo.Frequency] = S.Parameter(_currentFrequency, true);
                    if (_currentAsap != _persistedAsap)
                        res[_tableInfo.Asap] = S.Parameter(_currentAsap, true);
                    if (_currentDisabled != _persistedDisabled)
                        res[_tableInfo.Disabled] = S.Parameter(_currentDisabled, true);
                    if (_currentStop != _persistedStop)
                        res[_tableInfo.Stop] = S.Parameter(_currentStop, true);
                    if (_currentName != _persistedName)
                        res[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentAfterScheduleId != _persistedAfterScheduleId)
                        res[_tableInfo.AfterScheduleId] = S.Parameter(_currentAfterScheduleId);
                    if (_currentMinuteInterval != _persistedMinuteInterval)
                        res[_tableInfo.MinuteInterval] = S.Parameter(_currentMinuteInterval);
                    if (_currentWeekdays != _persistedWeekdays)
                        res[_tableInfo.Weekdays] = S.Parameter(_currentWeekdays);
                    if (_currentMonths != _persistedMonths)
                        res[_tableInfo.Months] = S.Parameter(_currentMonths);
                    if (_currentMinOfHour != _persistedMinOfHour)
                        res[_tableInfo.MinOfHour] = S.Parameter(_currentMinOfHour);
                    if (_currentDayOfMonth != _persistedDayOfMonth)
                        res[_tableInfo.DayOfMonth] = S.Parameter(_currentDayOfMonth);
                    if (_currentTimeOfDay != _persistedTimeOfDay)
                        res[_tableInfo.TimeOfDay] = S.Parameter(_currentTimeOfDay);
                    if (_currentOnceAt != _persistedOnceAt)
                        res[_tableInfo.OnceAt] = S.Parameter(_currentOnceAt);
                    if (_currentNextExecution != _persistedNextExecution)
                        res[_tableInfo.NextExecution] = S.Parameter(_currentNextExecution);
                    if (_currentLastExecution != _persistedLastExecution)
                        res[_tableInfo.LastExecution] = S.Parameter(_currentLastExecution);
                    if (_currentExecutionTime != _persistedExecutionTime)
                        res[_tableInfo.ExecutionTime] = S.Parameter(_currentExecutionTime);
                    if (_currentLockExpire != _persistedLockExpire)
                        res[_tableInfo.LockExpire] = S.Parameter(_currentLockExpire);
                    if (_currentLockPid != _persistedLockPid)
                        res[_tableInfo.LockPid] = S.Parameter(_currentLockPid);
                    if (_currentLockTtl != _persistedLockTtl)
                        res[_tableInfo.LockTtl] = S.Parameter(_currentLockTtl);
                    if (_currentErrorMessage != _persistedErrorMessage)
                        res[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
                    if (_currentLastError != _persistedLastError)
                        res[_tableInfo.LastError] = S.Parameter(_currentLastError);
                    if (_currentRetries != _persistedRetries)
                        res[_tableInfo.Retries] = S.Parameter(_currentRetries);
                    if (_currentRetryInterval != _persistedRetryInterval)
                        res[_tableInfo.RetryInterval] = S.Parameter(_currentRetryInterval);
                }
                return res;
            }
        }

        /// <summary>
        /// ScheduleId
        /// </summary>
        public virtual int ScheduleId
        {
            // The key is read-only here; see SetPrimaryKey and IdxScheduleId.UpdateRow for how it
            // gets set.
            get { return _currentScheduleId; }
            // NOTE: No setter on primary key.
        }
        /// <summary>
        /// Domain
        /// </summary>
        public virtual short Domain
        {
            get { return _currentDomain; }
            // The inequality check has the same effect as a plain assignment; change tracking
            // comes from IsDirty comparing against the persisted field, not from the setter.
            set { if (_currentDomain != value) _currentDomain = value; }
        }
        /// <summary>
        /// Status
        /// </summary>
        public virtual short Status
        {
            get { return _currentStatus; }
            set { if (_currentStatus != value) _currentStatus = value; }
        }
        /// <summary>
        /// Frequency
        /// </summary>
        public virtual short Frequency
        {
            get { return _currentFrequency; }
            set { if (_currentFrequency != value) _currentFrequency = value; }
        }
        /// <summary>
        /// Asap
        /// </summary>
        public virtual short Asap
        {
            get { return _currentAsap; }
            set { if (_currentAsap != value) _currentAsap = value; }
        }
        /// <summary>
        /// Disabled
        /// </summary>
        public virtual short Disabled
        {
            get { return _currentDisabled; }
            set { if (_currentDisabled != value) _currentDisabled = value; }
        }
        /// <summary>
        /// Stop
        /// </summary>
        public virtual short Stop
        {
            get { return _currentStop; }
            set { if (_currentStop != value) _currentStop = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            // Null is stored as given, which makes the row dirty against a persisted empty string.
            set { if (_currentName != value) _currentName = value; }
        }
        /// <summary>
        /// AfterScheduleId
        /// </summary>
        public virtual int AfterScheduleId
        {
            get { return _currentAfterScheduleId; }
            set { if (_currentAfterScheduleId != value) _currentAfterScheduleId = value; }
        }
        /// <summary>
        /// MinuteInterval
        /// </summary>
        public virtual int MinuteInterval
        {
            get { return _currentMinuteInterval; }
            set { if (_currentMinuteInterval != value) _currentMinuteInterval = value; }
        }
        /// <summary>
        /// Weekdays
        /// </summary>
        public virtual int Weekdays
        {
            get { return _currentWeekdays; }
            set { if (_currentWeekdays != value) _currentWeekdays = value; }
        }
        /// <summary>
        /// Months
        /// </summary>
        public virtual int Months
        {
            get { return _currentMonths; }
            set { if (_currentMonths != value) _currentMonths = value; }
        }
        /// <summary>
        /// MinOfHour
        /// </summary>
        public virtual int MinOfHour
        {
            get { return _currentMinOfHour; }
            set { if (_currentMinOfHour != value) _currentMinOfHour = value; }
        }
        /// <summary>
        /// DayOfMonth
        /// </summary>
        public virtual int DayOfMonth
        {
            get { return _currentDayOfMonth; }
            set { if (_currentDayOfMonth != value) _currentDayOfMonth = value; }
        }
        /// <summary>
        /// TimeOfDay
        /// </summary>
        public virtual DateTime TimeOfDay
        {
            get { return _currentTimeOfDay; }
            set { if (_currentTimeOfDay != value) _currentTimeOfDay = value; }
        }
        /// <summary>
        /// OnceAt
        /// </summary>
        public virtual DateTime OnceAt
        {
            get { return _currentOnceAt; }
            set { if (_currentOnceAt != value) _currentOnceAt = value; }
        }
        /// <summary>
        /// NextExecution
        /// </summary>
        public virtual DateTime NextExecution
        {
            get { return _currentNextExecution; }
            set { if (_currentNextExecution != value) _currentNextExecution = value; }
        }
        /// <summary>
        /// LastExecution
        /// </summary>
        public virtual DateTime LastExecution
        {
            get { return _currentLastExecution; }
            set { if (_currentLastExecution != value) _currentLastExecution = value; }
        }
        /// <summary>
        /// ExecutionTime
        /// </summary>
        public virtual int ExecutionTime
        {
            get { return _currentExecutionTime; }
            set { if (_currentExecutionTime != value) _currentExecutionTime = value; }
        }
        /// <summary>
        /// LockExpire
        /// </summary>
        public virtual DateTime LockExpire
        {
            get { return _currentLockExpire; }
            set { if (_currentLockExpire != value) _currentLockExpire = value; }
        }
        /// <summary>
        /// LockPid
        /// </summary>
        public virtual int LockPid
        {
            get { return _currentLockPid; }
            set { if (_currentLockPid != value) _currentLockPid = value; }
        }
        /// <summary>
        /// LockTtl
        /// </summary>
        public virtual int LockTtl
        {
            get { return _currentLockTtl; }
            set { if (_currentLockTtl != value) _currentLockTtl = value; }
        }
        /// <summary>
        /// ErrorMessage
        /// </summary>
        public virtual string ErrorMessage
        {
            get { return _currentErrorMessage; }
            set { if (_currentErrorMessage != value) _currentErrorMessage = value; }
        }
        /// <summary>
        /// LastError
        /// </summary>
        public virtual DateTime LastError
        {
            get { return _currentLastError; }
            set { if (_currentLastError != value) _currentLastError = value; }
        }
        /// <summary>
        /// Retries
        /// </summary>
        public virtual int Retries
        {
            get { return _currentRetries; }
            set { if (_currentRetries != value) _currentRetries = value; }
        }
        /// <summary>
        /// RetryInterval
        /// </summary>
        public virtual int RetryInterval
        {
            get { return _currentRetryInterval; }
            set { if (_currentRetryInterval != value) _currentRetryInterval = value; }
        }

        /// <summary>
        /// Reset all current field values to match persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards every unsaved edit. OnLoad calls it after filling the persisted fields, so
            // a freshly loaded row is never dirty. On a new row it also sets the current key back
            // to 0.
            _currentScheduleId = _persistedScheduleId;
            _currentDomain = _persistedDomain;
            _currentStatus = _persistedStatus;
            _currentFrequency = _persistedFrequency;
            _currentAsap = _persistedAsap;
            _currentDisabled = _persistedDisabled;
            _currentStop = _persistedStop;
            _currentName = _persistedName;
            _currentAfterScheduleId = _persistedAfterScheduleId;
            _currentMinuteInterval = _persistedMinuteInterval;
            _currentWeekdays = _persistedWeekdays;
            _currentMonths = _persistedMonths;
            _currentMinOfHour = _persistedMinOfHour;
            _currentDayOfMonth = _persistedDayOfMonth;
            _currentTimeOfDay = _persistedTimeOfDay;
            _currentOnceAt = _persistedOnceAt;
            _currentNextExecution = _persistedNextExecution;
            _currentLastExecution = _persistedLastExecution;
            _currentExecutionTime = _persistedExecutionTime;
            _currentLockExpire = _persistedLockExpire;
            _currentLockPid = _persistedLockPid;
            _currentLockTtl = _persistedLockTtl;
            _currentErrorMessage = _persistedErrorMessage;
            _currentLastError = _persistedLastError;
            _currentRetries = _persistedRetries;
            _currentRetryInterval = _persistedRetryInterval;
        }

        /// <summary>
        /// Called when an row has been loaded.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires the caller's table info to be a ScheduleTableInfo; any other type
            // throws InvalidCastException.
            _tableInfo = (ScheduleTableInfo)tableInfo;
            // Only the persisted set is filled from the reader; the current set gets these values
            // through the Reset call at the end.
            _persistedScheduleId = (int)reader[_tableInfo.ScheduleId];
            _persistedDomain = (short)reader[_tableInfo.Domain];
            _persistedStatus = (short)reader[_tableInfo.Status];
            _persistedFrequency = (short)reader[_tableInfo.Frequency];
            _persistedAsap = (short)reader[_tableInfo.Asap];
            _persistedDisabled = (short)reader[_tableInfo.Disabled];
            _persistedStop = (short)reader[_tableInfo.Stop];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedAfterScheduleId = (int)reader[_tableInfo.AfterScheduleId];
            _persistedMinuteInterval = (int)reader[_tableInfo.MinuteInterval];
            _persistedWeekdays = (int)reader[_tableInfo.Weekdays];
            _persistedMonths = (int)reader[_tableInfo.Months];
            _persistedMinOfHour = (int)reader[_tableInfo.MinOfHour];
            _persistedDayOfMonth = (int)reader[_tableInfo.DayOfMonth];
            _persistedTimeOfDay = (DateTime)reader[_tableInfo.TimeOfDay];
            _persistedOnceAt = (DateTime)reader[_tableInfo.OnceAt];
            _persistedNextExecution = (DateTime)reader[_tableInfo.NextExecution];
            _persistedLastExecution = (DateTime)reader[_tableInfo.LastExecution];
            _persistedExecutionTime = (int)reader[_tableInfo.ExecutionTime];
            _persistedLockExpire = (DateTime)reader[_tableInfo.LockExpire];
            _persistedLockPid = (int)reader[_tableInfo.LockPid];
            _persistedLockTtl = (int)reader[_tableInfo.LockTtl];
            _persistedErrorMessage = (string)reader[_tableInfo.ErrorMessage];
            _persistedLastError = (DateTime)reader[_tableInfo.LastError];
            _persistedRetries = (int)reader[_tableInfo.Retries];
            _persistedRetryInterval = (int)reader[_tableInfo.RetryInterval];

            // Must run after all persisted fields are assigned, or the current values would copy a
            // half-loaded state.
            Reset();
        }

        /// <summary>
        /// Called to set the primary key value for a new instance.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Set the value to the private `_current...` value, since the primary key property has no setter.
            _currentScheduleId = primaryKey;
        }

        /// <summary>
        /// Called when an instance is saved.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save behavior.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called when an instance has been saved.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a failed save the persisted values stay as they were, so the row stays dirty
            // and a retry sends the same changes.
            if (bSucceeded)
            {
                // Only inserts and updates promote values; any other SqlType, such as a delete,
                // leaves both sets untouched.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key first is what flips IsNew to false after an insert that got
                    // its key through SetPrimaryKey.
                    _persistedScheduleId = _currentScheduleId;
                    _persistedDomain = _currentDomain;
                    _persistedStatus = _currentStatus;
                    _persistedFrequency = _currentFrequency;
                    _persistedAsap = _currentAsap;
                    _persistedDisabled = _currentDisabled;
                    _persistedStop = _currentStop;
                    _persistedName = _currentName;
                    _persistedAfterScheduleId = _currentAfterScheduleId;
                    _persistedMinuteInterval = _currentMinuteInterval;
                    _persistedWeekdays = _currentWeekdays;
                    _persistedMonths = _currentMonths;
                    _persistedMinOfHour = _currentMinOfHour;
                    _persistedDayOfMonth = _currentDayOfMonth;
                    _persistedTimeOfDay = _currentTimeOfDay;
                    _persistedOnceAt = _currentOnceAt;
                    _persistedNextExecution = _currentNextExecution;
                    _persistedLastExecution = _currentLastExecution;
                    _persistedExecutionTime = _currentExecutionTime;
                    _persistedLockExpire = _currentLockExpire;
                    _persistedLockPid = _currentLockPid;
                    _persistedLockTtl = _currentLockTtl;
                    _persistedErrorMessage = _currentErrorMessage;
                    _persistedLastError = _currentLastError;
                    _persistedRetries = _currentRetries;
                    _persistedRetryInterval = _currentRetryInterval;
                }
            }
            // The base handler runs on success and on failure alike, and always after the
            // promotion above.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Overridden Validate method.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can change current values in place.
            // Persisted values are left alone, so any such change shows up as dirty.
            rowValidator.ValidateField(ref _currentScheduleId, _tableInfo.ScheduleId);
            rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentFrequency, _tableInfo.Frequency);
            rowValidator.ValidateField(ref _currentAsap, _tableInfo.Asap);
            rowValidator.ValidateField(ref _currentDisabled, _tableInfo.Disabled);
            rowValidator.ValidateField(ref _currentStop, _tableInfo.Stop);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentAfterScheduleId, _tableInfo.AfterScheduleId);
            rowValidator.ValidateField(ref _currentMinuteInterval, _tableInfo.MinuteInterval);
            rowValidator.ValidateField(ref _currentWeekdays, _tableInfo.Weekdays);
            rowValidator.ValidateField(ref _currentMonths, _tableInfo.Months);
            rowValidator.ValidateField(ref _currentMinOfHour, _tableInfo.MinOfHour);
            rowValidator.ValidateField(ref _currentDayOfMonth, _tableInfo.DayOfMonth);
            rowValidator.ValidateField(ref _currentTimeOfDay, _tableInfo.TimeOfDay);
            rowValidator.ValidateField(ref _currentOnceAt, _tableInfo.OnceAt);
            rowValidator.ValidateField(ref _currentNextExecution, _tableInfo.NextExecution);
            rowValidator.ValidateField(ref _currentLastExecution, _tableInfo.LastExecution);
            rowValidator.ValidateField(ref _currentExecutionTime, _tableInfo.ExecutionTime);
            rowValidator.ValidateField(ref _currentLockExpire, _tableInfo.LockExpire);
            rowValidator.ValidateField(ref _currentLockPid, _tableInfo.LockPid);
            rowValidator.ValidateField(ref _currentLockTtl, _tableInfo.LockTtl);
            rowValidator.ValidateField(ref _currentErrorMessage, _tableInfo.ErrorMessage);
            rowValidator.ValidateField(ref _currentLastError, _tableInfo.LastError);
            rowValidator.ValidateField(ref _currentRetries, _tableInfo.Retries);
            rowValidator.ValidateField(ref _currentRetryInterval, _tableInfo.RetryInterval);
        }

        /// <summary>
        /// Get single instance from query stub-object
        /// </summary>
        /// <returns>The newly created instance. If no rows matches, null is returned.</returns>
        public static ScheduleRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync, going through the same search
            // object.
            return query.ToScheduleRow();
        }

        #region IdxBase
        /// <summary>
        /// A base class for index objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScheduleRowIdxBase : IdxBase<ScheduleTableInfo>
        {
            /// <summary>
            /// Assigning an index to a ScheduleRow variable runs a synchronous database load
            /// through ToScheduleRow; the conversion is not a cheap cast.
            /// </summary>
            public static implicit operator ScheduleRow(ScheduleRowIdxBase pThis)
            {
                return pThis.ToScheduleRow();
            }

            /// <summary>
            /// Likewise, converting to ScheduleRows loads every matching row synchronously.
            /// </summary>
            public static implicit operator ScheduleRows(ScheduleRowIdxBase pThis)
            {
                return pThis.ToScheduleRows();
            }

            /// <summary>
            /// Create a new instance of IdxBase.
            /// </summary>
            protected ScheduleRowIdxBase()
                : base(TablesInfo.GetScheduleTableInfo())
            {
            }

            /// <summary>
            /// Gets the table info.
            /// </summary>
            /// <value>An instance of the ScheduleTableInfo class that describes the Schedule table.</value>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public ScheduleTableInfo ScheduleTableInfo
            {
                // Returns the inherited TableInfo, which the constructor set to the default
                // schedule table info.
                get { return TableInfo; }
            }
            
            /// <summary>
            /// Creates a class that wraps the current values of the index into a ScheduleRow instance.
            /// </summary>
            /// <returns>A new instance with the loaded values from this instance.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScheduleRow> ToScheduleRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler means the loaded row is returned as is, with no load callback.
                return await ToScheduleRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Create a new instance of ScheduleRow.
            /// </summary>
            /// <param name="handler">If an existing row was found with the given index values, the row is passed to the onload delegate, where it may be modified or replaced. If null is returned, an empty/nonfound row instance will still be returned from ToScheduleRow.</param>
            /// <returns>A newly created ScheduleRow instance.</returns>
            /// <remarks>If no row is found with the given index criteria the returned value is an empty row instance as opposed to null.</remarks>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScheduleRow> ToScheduleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to the factory makes the row's constructor take the index's
                // table info.
                ScheduleRow row = (ScheduleRow)ClassFactory.Create(typeof(ScheduleRow), this);
                // Per the documented contract, a row is returned even when nothing matches; it is
                // then empty instead of null.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Create a new instance of ScheduleRows.
            /// </summary>
            /// <returns>A newly created ScheduleRows container instance.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScheduleRows> ToScheduleRowsAsync(CancellationToken cancellationToken = default)
            {
                // The cast makes it explicit that the factory overload is the one being called.
                return await ToScheduleRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Create a new instance of ScheduleRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory class that returns an instance of a ITableRowLoadHandler for each new ScheduleRow instance created. May be null.</param>
            /// <returns>A newly created ScheduleRows container instance.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ScheduleRows> ToScheduleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its query uses the index's
                // restriction.
                ScheduleRows rows = new ScheduleRows(this);
                // With a null factory, no per-row load handler is created.
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            /// <summary>
            /// Creates a class that wraps the current values of the index into a ScheduleRow instance.
            /// </summary>
            /// <returns>A new instance with the loaded values from this instance.</returns>
            public ScheduleRow ToScheduleRow()
            {
                // Synchronous path, equivalent to ToScheduleRowAsync with no handler.
                return ToScheduleRow(null);
            }

            /// <summary>
            /// Create a new instance of ScheduleRow.
            /// </summary>
            /// <param name="handler">If an existing row was found with the given index values, the row is passed to the onload delegate, where it may be modified or replaced. If null is returned, an empty/nonfound row instance will still be returned from ToScheduleRow.</param>
            /// <returns>A newly created ScheduleRow instance.</returns>
            /// <remarks>If no row is found with the given index criteria the returned value is an empty row instance as opposed to null.</remarks>
            public ScheduleRow ToScheduleRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async path, followed by a blocking load.
                ScheduleRow row = (ScheduleRow)ClassFactory.Create(typeof(ScheduleRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Create a new instance of ScheduleRows.
            /// </summary>
            /// <returns>A newly created ScheduleRows container instance.</returns>
            public ScheduleRows ToScheduleRows()
            {
                // Synchronous path, equivalent to ToScheduleRowsAsync with no handler factory.
                return ToScheduleRows(null);
            }

            /// <summary>
            /// Create a new instance of ScheduleRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory class that returns an instance of a ITableRowLoadHandler for each new ScheduleRow instance created. May be null.</param>
            /// <returns>A newly created ScheduleRows container instance.</returns>
            public ScheduleRows ToScheduleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same construction as the async path, followed by a blocking load of all matches.
                ScheduleRows rows = new ScheduleRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }
        #endregion

        #region Idx

        /// <summary>
        /// A class that every index class uses.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScheduleRowIdx : ScheduleRowIdxBase
        {
            /// <summary>
            /// Create a new instance of `ScheduleRowIdx`.
            /// </summary>
            protected ScheduleRowIdx() : base()
            {
            }

        }
        #endregion

        #region IdxScheduleId
        /// <summary>
        /// Index class for the Schedule table - Constrained by ScheduleId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxScheduleId : ScheduleRow.ScheduleRowIdx
        {
            /// <summary>
            /// The key value this index restricts on and later writes into rows in UpdateRow.
            /// </summary>
            private int _scheduleId;

            /// <summary>
            /// Create a new instance of `IdxScheduleId`.
            /// </summary>
            public IdxScheduleId(int scheduleId)
            {
                // No range check is made: 0 or a negative key is stored and queried as given.
                _scheduleId = scheduleId;
            }

            /// <summary>
            /// Update the state of an instance.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScheduleRow)baseRow)._currentScheduleId = _scheduleId;
            }

            /// <summary>
            /// The restriction for this index instance.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction compares the key column of this index's own table info with
                    // the stored key.
                    return TableInfo.ScheduleId.Equal(S.Parameter(_scheduleId));
                }
            }
        }
        #endregion

        #region CustomSearch
        /// <summary>
        /// Custom search class for the Schedule table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScheduleRow.ScheduleRowIdx
        {
            /// <summary>
            /// Stays null until set or combined; InnerRestriction then returns null as well.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Read-only from outside; callers add sort terms to the instance returned by OrderBy.
            /// </summary>
            private OrderBy _orderBy;

            /// <summary>
            /// Create a new instance of `CustomSearch`.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // Created up front, so OrderBy and InnerOrderBy never return null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Update the state of an instance.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// The restriction for this custom search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Returns whatever was last built by the setter, RestrictionAnd or
                    // RestrictionOr, without copying it.
                    return _restriction;
                }
            }

            /// <summary>
            /// The order for this custom search.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the SQL restriction.
            /// </summary>
            /// <value>An instance of a ZenreTix.Data.SQL.Restriction class.</value>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Replaces the whole restriction and throws away anything built earlier with
                    // RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Gets the SQL OrderBy instance.
            /// </summary>
            /// <value>An instance of a ZenreTix.Data.SQL.OrderBy class.</value>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Set restriction with And.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first term becomes the restriction as is, so no And is applied to a null
                // left side.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Terms are chained onto what is already there. Example: RestrictionAnd(A),
                // RestrictionAnd(B), RestrictionOr(C) leaves A.And(B).Or(C).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Set restriction with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, an empty search simply takes the first term.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // The new term is combined with the whole restriction built so far, not just with
                // the last term added.
                _restriction = _restriction.Or(rightHandSide);
            }

        }

        #endregion

    }
}
