/*
 * Moves schedule table rows between three shapes: a plain field holder (ScheduleRecordData), typed
 * reader records from a select, and Insert statements. Reading goes through FromSelect or
 * FromSelectAsync, which ask for all of the table's columns and hand each record to FromRecord for
 * a cast-by-cast mapping. Writing goes through ToInsertAsync for one object or ToInsertsAsync for
 * a batch. Both give a zero ScheduleId a value from Sequence and store that value back into the
 * caller's object, so the key is visible after the call. ToRecordData copies a ScheduleRow into
 * the same holder.
 */
using System;
using System.Collections;

using ZenreTix.Data;
using ZenreTix.Util;

using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
#region ScheduleRecordData class

    /// <summary>
    /// Holds one schedule row as public fields with defaults of empty strings, DateTime.MinValue
    /// and zero numbers. The insert methods treat a ScheduleId of zero as a key not yet assigned.
    /// The six short fields are the only ones passed to S.Parameter with a second argument of true.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ScheduleRecordData
    {
        public int ScheduleId;
        public short Domain;
        public short Status;
        public short Frequency;
        public short Asap;
        public short Disabled;
        public short Stop;
        public string Name = System.String.Empty;
        public int AfterScheduleId;
        public int MinuteInterval;
        public int Weekdays;
        public int Months;
        public int MinOfHour;
        public int DayOfMonth;
        public DateTime TimeOfDay = DateTime.MinValue;
        public DateTime OnceAt = DateTime.MinValue;
        public DateTime NextExecution = DateTime.MinValue;
        public DateTime LastExecution = DateTime.MinValue;
        public int ExecutionTime;
        public DateTime LockExpire = DateTime.MinValue;
        public int LockPid;
        public int LockTtl;
        public string ErrorMessage = System.String.Empty;
        public DateTime LastError = DateTime.MinValue;
        public int Retries;
        public int RetryInterval;
    }
#endregion

    /// <summary>
    /// Every column appears in FromRecord, both insert builders and ToRecordData, so adding or
    /// renaming a column means changing all four in step.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ScheduleRecordDataExtensions
    {
        /// <summary>
        /// Materializes query results into a collection of ScheduleRecordData.
        /// </summary>
        public static IAsyncEnumerable<ScheduleRecordData> FromSelectAsync(this TargetedSelect<ScheduleTableInfo> select, CancellationToken cancellationToken = default(CancellationToken)) =>
            select.RecordsAsync(cancellationToken, select.Table.All)
                  .Select(record => record.FromRecord());
        
        /// <summary>
        /// Convert data reader record to data object.
        /// </summary>
        public static ScheduleRecordData FromRecord(this TargetedDataRecord<ScheduleTableInfo> record)
        {
            // Column metadata comes from the record's own table, so the reader indexes match the
            // select that produced it.
            var ti = record.Table;
            // Each value is unboxed with a direct cast, so the stored type must match exactly: a
            // boxed long cannot become an int, and a DBNull value throws InvalidCastException
            // instead of falling back to a default. The reader must expose every listed column,
            // which is why FromSelect and FromSelectAsync request select.Table.All.
            var data = new ScheduleRecordData
            {
                ScheduleId = (int)record.Reader[ti.ScheduleId],
                Domain = (short)record.Reader[ti.Domain],
                Status = (short)record.Reader[ti.Status],
                Frequency = (short)record.Reader[ti.Frequency],
                Asap = (short)record.Reader[ti.Asap],
                Disabled = (short)record.Reader[ti.Disabled],
                Stop = (short)record.Reader[ti.Stop],
                Name = (string)record.Reader[ti.Name],
                AfterScheduleId = (int)record.Reader[ti.AfterScheduleId],
                MinuteInterval = (int)record.Reader[ti.MinuteInterval],
                Weekdays = (int)record.Reader[ti.Weekdays],
                Months = (int)record.Reader[ti.Months],
                MinOfHour = (int)record.Reader[ti.MinOfHour],
                DayOfMonth = (int)record.Reader[ti.DayOfMonth],
                TimeOfDay = (DateTime)record.Reader[ti.TimeOfDay],
                OnceAt = (DateTime)record.Reader[ti.OnceAt],
                NextExecution = (DateTime)record.Reader[ti.NextExecution],
                LastExecution = (DateTime)record.Reader[ti.LastExecution],
                ExecutionTime = (int)record.Reader[ti.ExecutionTime],
                LockExpire = (DateTime)record.Reader[ti.LockExpire],
                LockPid = (int)record.Reader[ti.LockPid],
                LockTtl = (int)record.Reader[ti.LockTtl],
                ErrorMessage = (string)record.Reader[ti.ErrorMessage],
                LastError = (DateTime)record.Reader[ti.LastError],
                Retries = (int)record.Reader[ti.Retries],
                RetryInterval = (int)record.Reader[ti.RetryInterval]
            };

            // Nothing is validated after mapping; the object reflects the row exactly as read.
            return data;
        }
        
        public static async Task<Insert> ToInsertAsync(this ScheduleRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Table metadata is fetched on each call rather than kept in a field.
            ScheduleTableInfo ti = TablesInfo.GetScheduleTableInfo();
            Insert ins = S.NewInsert();
            // The sequence is consulted only for a zero id, and the new value is written into the
            // caller's object. A second call on the same object therefore reuses that id. For
            // example, a record with id 0 that receives 501 keeps 501 on later calls.
            record.ScheduleId = record.ScheduleId != 0 ? record.ScheduleId : await Sequence.GetNextAsync(ti, cancellationToken);
            // Every column is set explicitly, including lock, error and execution fields, so an
            // insert always writes the object's current values, defaults included.
            ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
            ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain, true));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
            ins.FieldValuePairs.Add(ti.Frequency, S.Parameter(record.Frequency, true));
            ins.FieldValuePairs.Add(ti.Asap, S.Parameter(record.Asap, true));
            ins.FieldValuePairs.Add(ti.Disabled, S.Parameter(record.Disabled, true));
            ins.FieldValuePairs.Add(ti.Stop, S.Parameter(record.Stop, true));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.AfterScheduleId, S.Parameter(record.AfterScheduleId));
            ins.FieldValuePairs.Add(ti.MinuteInterval, S.Parameter(record.MinuteInterval));
            ins.FieldValuePairs.Add(ti.Weekdays, S.Parameter(record.Weekdays));
            ins.FieldValuePairs.Add(ti.Months, S.Parameter(record.Months));
            ins.FieldValuePairs.Add(ti.MinOfHour, S.Parameter(record.MinOfHour));
            ins.FieldValuePairs.Add(ti.DayOfMonth, S.Parameter(record.DayOfMonth));
            ins.FieldValuePairs.Add(ti.TimeOfDay, S.Parameter(record.TimeOfDay));
            ins.FieldValuePairs.Add(ti.OnceAt, S.Parameter(record.OnceAt));
            ins.FieldValuePairs.Add(ti.NextExecution, S.Parameter(record.NextExecution));
            ins.FieldValuePairs.Add(ti.LastExecution, S.Parameter(record.LastExecution));
            ins.FieldValuePairs.Add(ti.ExecutionTime, S.Parameter(record.ExecutionTime));
            ins.FieldValuePairs.Add(ti.LockExpire, S.Parameter(record.LockExpire));
            ins.FieldValuePairs.Add(ti.LockPid, S.Parameter(record.LockPid));
            ins.FieldValuePairs.Add(ti.LockTtl, S.Parameter(record.LockTtl));
            ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
            ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
            ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));
            ins.FieldValuePairs.Add(ti.RetryInterval, S.Parameter(record.RetryInterval));
            // The statement is only built here; running it is left to the caller.
            return ins;
        }
        
        /// <summary>
        /// Builds one Insert per record and reserves keys for all zero-id records with a single
        /// sequence request. This avoids one request per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScheduleRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            // Metadata is read once for the whole batch.
            ScheduleTableInfo ti = TablesInfo.GetScheduleTableInfo();
            // The input is enumerated twice: once here to count new keys and again in the loop
            // below.
            int newIdCount = records.Count(r => r.ScheduleId == 0);
            // When every record already has an id, no sequence call is made and groupHighId stays
            // unused at zero.
            int groupHighId = newIdCount > 0 ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // New ids are handed out in input order, counting up from the value the sequence
                // returned. With ids 0, 42 and 0 and a returned value of 100, the records end up
                // with 100, 42 and 101. The post-increment gives each zero-id record its own
                // value.
                record.ScheduleId = record.ScheduleId != 0 ? record.ScheduleId : groupHighId++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
                ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain, true));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
                ins.FieldValuePairs.Add(ti.Frequency, S.Parameter(record.Frequency, true));
                ins.FieldValuePairs.Add(ti.Asap, S.Parameter(record.Asap, true));
                ins.FieldValuePairs.Add(ti.Disabled, S.Parameter(record.Disabled, true));
                ins.FieldValuePairs.Add(ti.Stop, S.Parameter(record.Stop, true));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.AfterScheduleId, S.Parameter(record.AfterScheduleId));
                ins.FieldValuePairs.Add(ti.MinuteInterval, S.Parameter(record.MinuteInterval));
                ins.FieldValuePairs.Add(ti.Weekdays, S.Parameter(record.Weekdays));
                ins.FieldValuePairs.Add(ti.Months, S.Parameter(record.Months));
                ins.FieldValuePairs.Add(ti.MinOfHour, S.Parameter(record.MinOfHour));
                ins.FieldValuePairs.Add(ti.DayOfMonth, S.Parameter(record.DayOfMonth));
                ins.FieldValuePairs.Add(ti.TimeOfDay, S.Parameter(record.TimeOfDay));
                ins.FieldValuePairs.Add(ti.OnceAt, S.Parameter(record.OnceAt));
                ins.FieldValuePairs.Add(ti.NextExecution, S.Parameter(record.NextExecution));
                ins.FieldValuePairs.Add(ti.LastExecution, S.Parameter(record.LastExecution));
                ins.FieldValuePairs.Add(ti.ExecutionTime, S.Parameter(record.ExecutionTime));
                ins.FieldValuePairs.Add(ti.LockExpire, S.Parameter(record.LockExpire));
                ins.FieldValuePairs.Add(ti.LockPid, S.Parameter(record.LockPid));
                ins.FieldValuePairs.Add(ti.LockTtl, S.Parameter(record.LockTtl));
                ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
                ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
                ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));
                ins.FieldValuePairs.Add(ti.RetryInterval, S.Parameter(record.RetryInterval));
                // Inserts are produced lazily, so each record's id is assigned only when
                // enumeration reaches it. Records after the point where a consumer stops keep a
                // zero ScheduleId.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field without any database access. ScheduleId is copied as is, so a zero id
        /// stays zero until one of the insert builders assigns it.
        /// </summary>
        public static ScheduleRecordData ToRecordData(this ScheduleRow row) =>
            new ScheduleRecordData
            {
                ScheduleId = row.ScheduleId,
                Domain = row.Domain,
                Status = row.Status,
                Frequency = row.Frequency,
                Asap = row.Asap,
                Disabled = row.Disabled,
                Stop = row.Stop,
                Name = row.Name,
                AfterScheduleId = row.AfterScheduleId,
                MinuteInterval = row.MinuteInterval,
                Weekdays = row.Weekdays,
                Months = row.Months,
                MinOfHour = row.MinOfHour,
                DayOfMonth = row.DayOfMonth,
                TimeOfDay = row.TimeOfDay,
                OnceAt = row.OnceAt,
                NextExecution = row.NextExecution,
                LastExecution = row.LastExecution,
                ExecutionTime = row.ExecutionTime,
                LockExpire = row.LockExpire,
                LockPid = row.LockPid,
                LockTtl = row.LockTtl,
                ErrorMessage = row.ErrorMessage,
                LastError = row.LastError,
                Retries = row.Retries,
                RetryInterval = row.RetryInterval
            };

        /// <summary>
        /// Materializes query results into a collection of ScheduleRecordData.
        /// </summary>
        public static IEnumerable<ScheduleRecordData> FromSelect(this TargetedSelect<ScheduleTableInfo> select) => 
            select.Records(select.Table.All)
                .Select(record => record.FromRecord());
    }
}
