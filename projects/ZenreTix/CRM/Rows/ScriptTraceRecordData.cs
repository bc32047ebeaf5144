/*
 * Maps one script trace table row to a plain field-per-column object and back. FromSelectAsync
 * streams a select over every column through FromRecord, ToInsertAsync and ToInsertsAsync turn
 * objects into Insert statements, and ToRecordData copies from a ScriptTraceRow. The insert
 * builders write any sequence-assigned ScriptTraceId back into the object they were given, so the
 * caller can read the new key after building the statement. The insert methods only build
 * statements; nothing here executes them.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one value per table column in public fields. New instances start with empty strings,
    /// DateTime.MinValue and zero numbers, and a ScriptTraceId of 0 is what the insert builders
    /// treat as not yet assigned.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ScriptTraceRecordData
    {
        public int ScriptTraceId;

        public string Name = string.Empty;

        public string Location = string.Empty;

        public int SkipFrames;

        public short Enabled;

        public int Ttl;

        public int AssociateId;

        public DateTime Registered = DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;

        public string NotificationEmail = string.Empty;

        public short Notify;

        public int NumNotifications;

        public short ExceptionOnly;

        public int SumRuns;

        public int SumSize;
    }

    [ExcludeFromCodeCoverage]
    public static partial class ScriptTraceRecordDataExtensions
    {
        /// <summary>
        /// Zomp.SyncMethodGenerator emits a synchronous counterpart of this method from this body,
        /// so edits here also change that generated version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ScriptTraceRecordData> FromSelectAsync(this TargetedSelect<ScriptTraceTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Requests select.Table.All so that every column FromRecord indexes is present. The
            // projection is lazy, so no row is read or converted until the result is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is taken from the reader by its column and cast to the field's type, so the
        /// cast fails if the value returned is not of that type.
        /// </summary>
        public static ScriptTraceRecordData FromRecord(this TargetedDataRecord<ScriptTraceTableInfo> record)
        {
            ScriptTraceTableInfo ti = record.Table;
            // The column list here must stay in step with both insert builders and ToRecordData; a
            // column added to one and not the others is dropped on the round trip.
            return new ScriptTraceRecordData
            {
                ScriptTraceId = (int)record.Reader[ti.ScriptTraceId],
                Name = (string)record.Reader[ti.Name],
                Location = (string)record.Reader[ti.Location],
                SkipFrames = (int)record.Reader[ti.SkipFrames],
                Enabled = (short)record.Reader[ti.Enabled],
                Ttl = (int)record.Reader[ti.Ttl],
                AssociateId = (int)record.Reader[ti.AssociateId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                NotificationEmail = (string)record.Reader[ti.NotificationEmail],
                Notify = (short)record.Reader[ti.Notify],
                NumNotifications = (int)record.Reader[ti.NumNotifications],
                ExceptionOnly = (short)record.Reader[ti.ExceptionOnly],
                SumRuns = (int)record.Reader[ti.SumRuns],
                SumSize = (int)record.Reader[ti.SumSize]
            };
        }

        public static async Task<Insert> ToInsertAsync(this ScriptTraceRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScriptTraceTableInfo();
            var ins = S.NewInsert();
            // Keeps a nonzero id as it is. For 0 it fetches one value from the table's sequence
            // and stores it on the record before the parameter is built, so the record and the
            // statement carry the same key.
            record.ScriptTraceId = record.ScriptTraceId != 0 ? record.ScriptTraceId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ScriptTraceId, S.Parameter(record.ScriptTraceId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Location, S.Parameter(record.Location));
            ins.FieldValuePairs.Add(ti.SkipFrames, S.Parameter(record.SkipFrames));
            ins.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
            ins.FieldValuePairs.Add(ti.Ttl, S.Parameter(record.Ttl));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.NotificationEmail, S.Parameter(record.NotificationEmail));
            ins.FieldValuePairs.Add(ti.Notify, S.Parameter(record.Notify, true));
            ins.FieldValuePairs.Add(ti.NumNotifications, S.Parameter(record.NumNotifications));
            ins.FieldValuePairs.Add(ti.ExceptionOnly, S.Parameter(record.ExceptionOnly, true));
            ins.FieldValuePairs.Add(ti.SumRuns, S.Parameter(record.SumRuns));
            ins.FieldValuePairs.Add(ti.SumSize, S.Parameter(record.SumSize));
            return ins;
        }

        /// <summary>
        /// EnumeratorCancellation lets a token supplied through WithCancellation reach this
        /// iterator, as well as one passed directly.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScriptTraceRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScriptTraceTableInfo();
            // The records sequence is enumerated twice, here and in the loop. It must yield the
            // same items in the same order both times, or the reserved block will not match the
            // records that need ids.
            var count = records.Count(r => r.ScriptTraceId == 0);
            // Reserves all missing ids in one sequence call and treats the result as the first of
            // a consecutive block. With ids 0, 42, 0 the count is 2, and a block starting at N
            // gives the records N, 42 and N+1. With no zero ids the sequence is not called.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            // As an async iterator, this body runs only as the caller pulls items, so ids are
            // written onto records one at a time. Stopping early leaves later records at 0.
            foreach (var record in records)
            {
                record.ScriptTraceId = record.ScriptTraceId != 0 ? record.ScriptTraceId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScriptTraceId, S.Parameter(record.ScriptTraceId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Location, S.Parameter(record.Location));
                ins.FieldValuePairs.Add(ti.SkipFrames, S.Parameter(record.SkipFrames));
                ins.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
                ins.FieldValuePairs.Add(ti.Ttl, S.Parameter(record.Ttl));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.NotificationEmail, S.Parameter(record.NotificationEmail));
                ins.FieldValuePairs.Add(ti.Notify, S.Parameter(record.Notify, true));
                ins.FieldValuePairs.Add(ti.NumNotifications, S.Parameter(record.NumNotifications));
                ins.FieldValuePairs.Add(ti.ExceptionOnly, S.Parameter(record.ExceptionOnly, true));
                ins.FieldValuePairs.Add(ti.SumRuns, S.Parameter(record.SumRuns));
                ins.FieldValuePairs.Add(ti.SumSize, S.Parameter(record.SumSize));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies field for field with no id assignment or conversion, so a row's values reach the
        /// insert builders unchanged.
        /// </summary>
        public static ScriptTraceRecordData ToRecordData(this ScriptTraceRow row)
        {
            return new ScriptTraceRecordData
            {
                ScriptTraceId = row.ScriptTraceId,
                Name = row.Name,
                Location = row.Location,
                SkipFrames = row.SkipFrames,
                Enabled = row.Enabled,
                Ttl = row.Ttl,
                AssociateId = row.AssociateId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                NotificationEmail = row.NotificationEmail,
                Notify = row.Notify,
                NumNotifications = row.NumNotifications,
                ExceptionOnly = row.ExceptionOnly,
                SumRuns = row.SumRuns,
                SumSize = row.SumSize
            };
        }
    }
}
