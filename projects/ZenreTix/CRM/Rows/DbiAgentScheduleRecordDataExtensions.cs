/*
 * Converts between the DbiAgentSchedule table and DbiAgentScheduleRecordData objects. It reads
 * selected rows into record objects, builds one Insert statement per record, and copies a
 * DbiAgentScheduleRow into a record. Both insert builders treat an id of zero as unassigned and
 * draw a new id from Sequence. They write that id back into the caller's record, so the caller can
 * read the key after building the insert.
 */
using Microsoft.Data.SqlClient;
using Npgsql;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.OBQL;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DbiAgentScheduleRecordDataExtensions
    {
        /// <summary>
        /// The sync method generator uses this attribute to emit a synchronous counterpart of this
        /// method alongside the async one.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DbiAgentScheduleRecordData> FromSelectAsync(
            this TargetedSelect<DbiAgentScheduleTableInfo> select,
            CancellationToken cancellationToken = default
        )
        {
            // Selects every column of the table (Table.All) and maps each record through
            // FromRecord as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        public static DbiAgentScheduleRecordData FromRecord(
            this TargetedDataRecord<DbiAgentScheduleTableInfo> record
        )
        {
            var ti = record.Table;

            // Each int column is unboxed with a direct cast, so the reader must return a non-null
            // boxed int for it; any other value type or DBNull makes the cast throw.
            return new DbiAgentScheduleRecordData
            {
                DbiAgentScheduleId = (int)record.Reader[ti.DbiAgentScheduleId],
                AgentId = (int)record.Reader[ti.AgentId],
                ScriptId = (int)record.Reader[ti.ScriptId],
                ScheduleId = (int)record.Reader[ti.ScheduleId],
                SentObjects = (int)record.Reader[ti.SentObjects],
                ReceivedObjects = (int)record.Reader[ti.ReceivedObjects],
                IdString = (string?)record.Reader[ti.IdString]
            };
        }

        public static async Task<Insert> ToInsertAsync(
            this DbiAgentScheduleRecordData record,
            CancellationToken cancellationToken = default
        )
        {
            // The same table info supplies both the column keys for the insert and the sequence
            // that new ids are drawn from.
            var ti = TablesInfo.GetDbiAgentScheduleTableInfo();

            var ins = S.NewInsert();

            // Zero means "no id yet": only then is the next sequence value fetched, and it is
            // stored on the record itself, which mutates the caller's object.
            record.DbiAgentScheduleId =
                record.DbiAgentScheduleId != 0
                    ? record.DbiAgentScheduleId
                    : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.DbiAgentScheduleId, S.Parameter(record.DbiAgentScheduleId));
            ins.FieldValuePairs.Add(ti.AgentId, S.Parameter(record.AgentId));
            ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
            ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
            ins.FieldValuePairs.Add(ti.SentObjects, S.Parameter(record.SentObjects));
            ins.FieldValuePairs.Add(ti.ReceivedObjects, S.Parameter(record.ReceivedObjects));
            ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<DbiAgentScheduleRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default
        )
        {
            var ti = TablesInfo.GetDbiAgentScheduleTableInfo();

            // Counts the unassigned records first so the sequence is asked once for the whole
            // batch instead of once per record.
            var count = records.Count(r => r.DbiAgentScheduleId == 0);
            // The returned value is treated as the first of count consecutive ids. For example,
            // ids 0, 42, 0 give count 2; if the sequence returns 500, the first record gets 500,
            // the second keeps 42 and the third gets 501.
            var nextId =
                count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            // records is enumerated twice, once by Count and once here. A lazily produced sequence
            // must yield the same objects in both passes, or the reserved ids will not match.
            foreach (var record in records)
            {
                record.DbiAgentScheduleId = record.DbiAgentScheduleId != 0
                    ? record.DbiAgentScheduleId
                    : nextId++;

                // The iterator builds each insert only when the consumer asks for the next one, so
                // ids for unread records are reserved but stay unassigned until enumeration
                // reaches them.
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.DbiAgentScheduleId, S.Parameter(record.DbiAgentScheduleId));
                ins.FieldValuePairs.Add(ti.AgentId, S.Parameter(record.AgentId));
                ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
                ins.FieldValuePairs.Add(ti.ScheduleId, S.Parameter(record.ScheduleId));
                ins.FieldValuePairs.Add(ti.SentObjects, S.Parameter(record.SentObjects));
                ins.FieldValuePairs.Add(ti.ReceivedObjects, S.Parameter(record.ReceivedObjects));
                ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));

                yield return ins;
            }
        }

        /// <summary>
        /// A plain field copy: unlike the insert builders, it never assigns an id, so a zero id
        /// stays zero.
        /// </summary>
        public static DbiAgentScheduleRecordData ToRecordData(this DbiAgentScheduleRow row)
        {
            return new DbiAgentScheduleRecordData
            {
                DbiAgentScheduleId = row.DbiAgentScheduleId,
                AgentId = row.AgentId,
                ScriptId = row.ScriptId,
                ScheduleId = row.ScheduleId,
                SentObjects = row.SentObjects,
                ReceivedObjects = row.ReceivedObjects,
                IdString = row.IdString
            };
        }
    }
}
