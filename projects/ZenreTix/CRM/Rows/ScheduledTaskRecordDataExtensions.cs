/*
 * Maps scheduled-task data between database rows, the ScheduledTaskRecordData object and SQL
 * Insert statements. Reading goes select → RecordsAsync → FromRecord. Writing goes ToInsertAsync
 * for one record or ToInsertsAsync for a batch. Both insert paths give the record an id from
 * Sequence when its ScheduledTaskId is 0, and write that id back onto the record so the caller can
 * see it.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ScheduledTaskRecordDataExtensions
    {
        /// <summary>
        /// The attribute also produces a synchronous copy of this method. Every column of the table
        /// is requested, and each record is projected through FromRecord.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ScheduledTaskRecordData> FromSelectAsync(this TargetedSelect<ScheduledTaskTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            var records = select
                .RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

            return records;
        }

        public static ScheduledTaskRecordData FromRecord(this TargetedDataRecord<ScheduledTaskTableInfo> record)
        {
            var t = record.Table;
            // Each column value is cast directly, so the reader must return exactly int for the
            // three ids and string for Description.
            return new ScheduledTaskRecordData()
            {
                ScheduledTaskId = (int)record.Reader[t.ScheduledTaskId],
                ScriptId = (int)record.Reader[t.ScriptId],
                ScheduleId = (int)record.Reader[t.ScheduleId],
                Description = (string)record.Reader[t.Description],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ScheduledTaskRecordData record,
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScheduledTaskTableInfo();
            var ins = S.NewInsert();
            // A ScheduledTaskId of 0 means no id has been assigned yet, and one value is taken
            // from the sequence. Any other id is kept, so a record with 17 is inserted as 17.
            record.ScheduledTaskId =
                record.ScheduledTaskId != 0 ?
                    record.ScheduledTaskId
                    : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ScheduledTaskId, S.Parameter(record.ScheduledTaskId));
            ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
            ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScheduledTaskRecordData> records,
            [EnumeratorCancellation]CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScheduledTaskTableInfo();

            // Ids for the whole batch are reserved in a single sequence call. The records are
            // enumerated twice (Count, then foreach), so the sequence must yield the same items
            // both times. Example: ids 0, 5, 0 give cnt 2; with the returned value N, the records
            // get N, 5 and N+1.
            var cnt = records.Count(r => r.ScheduledTaskId == 0);
            var nextIdx = cnt > 0 ? await Sequence.GetNextAsync(ti, cnt, cancellationToken) : 0;

            foreach (var record in records)
            {
                if (record.ScheduledTaskId == 0)
                    record.ScheduledTaskId = nextIdx++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScheduledTaskId, S.Parameter(record.ScheduledTaskId));
                ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
                ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the four fields of a row into a new record data object; no id is assigned here.
        /// </summary>
        public static ScheduledTaskRecordData ToRecordData(this ScheduledTaskRow row) => new ScheduledTaskRecordData()
        {
            ScheduledTaskId = row.ScheduledTaskId,
            ScriptId = row.ScriptId,
            ScheduleId = row.ScheduleId,
            Description = row.Description,
        };
    }
}
