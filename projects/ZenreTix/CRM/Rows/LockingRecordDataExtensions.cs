/*
 * Maps rows of the locking table between database reads, LockingRecordData objects and insert
 * statements. FromSelectAsync reads every column of a targeted select and turns each record into a
 * LockingRecordData through FromRecord. ToInsertAsync and ToInsertsAsync build one parameterized
 * insert per record, first replacing a zero LockingId with a value from the table's sequence and
 * writing it back onto the record. ToRecordData copies a LockingRow into a new LockingRecordData.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class LockingRecordDataExtensions
    {
        /// <summary>
        /// The attribute has a synchronous counterpart of this method generated alongside it.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<LockingRecordData> FromSelectAsync(this TargetedSelect<LockingTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All requests every column, so each column that FromRecord reads
            // is in the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so it must hold exactly the cast type; a
        /// database null or a different numeric type makes the cast throw.
        /// </summary>
        public static LockingRecordData FromRecord(this TargetedDataRecord<LockingTableInfo> record)
        {
            var ti = record.Table;
            return new LockingRecordData
            { 
                LockingId = (int)record.Reader[ti.LockingId]
                , Status = (short)record.Reader[ti.Status]
                , Stop = (short)record.Reader[ti.Stop]
                , LastExecution = (System.DateTime)record.Reader[ti.LastExecution]
                , ExecutionTime = (int)record.Reader[ti.ExecutionTime]
                , LockExpire = (System.DateTime)record.Reader[ti.LockExpire]
                , LockPid = (int)record.Reader[ti.LockPid]
                , LockTtl = (int)record.Reader[ti.LockTtl]
                , ErrorMessage = (string)record.Reader[ti.ErrorMessage]
                , LastError = (System.DateTime)record.Reader[ti.LastError]
                , Retries = (int)record.Reader[ti.Retries]
            };
        }

        public async static Task<Insert> ToInsertAsync(this LockingRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLockingTableInfo();
            var ins = S.NewInsert();

            // Zero means no id yet: a record with LockingId 0 takes the next sequence value, while
            // one with 42 keeps 42. The id is stored back on the record so the caller can see it
            // after the insert is built.
            record.LockingId = record.LockingId is var id and not 0 
                ? id : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.LockingId, S.Parameter(record.LockingId));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, allowNull: true));
            ins.FieldValuePairs.Add(ti.Stop, S.Parameter(record.Stop, allowNull: true));
            ins.FieldValuePairs.Add(ti.LastExecution, S.Parameter(record.LastExecution));
            ins.FieldValuePairs.Add(ti.ExecutionTime, S.Parameter(record.ExecutionTime));
            ins.FieldValuePairs.Add(ti.LockExpire, S.Parameter(record.LockExpire));
            ins.FieldValuePairs.Add(ti.LockPid, S.Parameter(record.LockPid));
            ins.FieldValuePairs.Add(ti.LockTtl, S.Parameter(record.LockTtl));
            ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
            ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
            ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));
            return ins;
        }

        /// <summary>
        /// Inserts are built lazily, one per step of the consumer's iteration, and ids are assigned
        /// only as each record is reached.
        /// </summary>
        public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LockingRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLockingTableInfo();

            // records is enumerated here and again in the loop, so it must yield the same objects
            // in the same order both times.
            int missingIds = records.Count(r => r.LockingId == 0);

            // One sequence call reserves a block for all zero ids; if none are missing, the
            // sequence is not called and nextId stays unused.
            int nextId = missingIds > 0 
                ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken) 
                : 0;

            foreach (var record in records)
            {
                // Zero ids take consecutive values from nextId: records with ids 0, 7, 0 and a
                // returned 100 become 100, 7, 101.
                record.LockingId = record.LockingId is var id and not 0
                    ? id
                    : nextId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.LockingId, S.Parameter(record.LockingId));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, allowNull: true));
                ins.FieldValuePairs.Add(ti.Stop, S.Parameter(record.Stop, allowNull: true));
                ins.FieldValuePairs.Add(ti.LastExecution, S.Parameter(record.LastExecution));
                ins.FieldValuePairs.Add(ti.ExecutionTime, S.Parameter(record.ExecutionTime));
                ins.FieldValuePairs.Add(ti.LockExpire, S.Parameter(record.LockExpire));
                ins.FieldValuePairs.Add(ti.LockPid, S.Parameter(record.LockPid));
                ins.FieldValuePairs.Add(ti.LockTtl, S.Parameter(record.LockTtl));
                ins.FieldValuePairs.Add(ti.ErrorMessage, S.Parameter(record.ErrorMessage));
                ins.FieldValuePairs.Add(ti.LastError, S.Parameter(record.LastError));
                ins.FieldValuePairs.Add(ti.Retries, S.Parameter(record.Retries));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values field by field into a new LockingRecordData; the new object does
        /// not refer back to the row.
        /// </summary>
        public static LockingRecordData ToRecordData(this LockingRow row)
        {
            return new LockingRecordData {
                LockingId = row.LockingId
                , Status = row.Status
                , Stop = row.Stop
                , LastExecution = row.LastExecution
                , ExecutionTime = row.ExecutionTime
                , LockExpire = row.LockExpire
                , LockPid = row.LockPid
                , LockTtl = row.LockTtl
                , ErrorMessage = row.ErrorMessage
                , LastError = row.LastError
                , Retries = row.Retries
            };
        }
    }
}
