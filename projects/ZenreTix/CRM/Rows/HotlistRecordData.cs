/*
 * Converts hotlist table data between database reads, an in-memory record type and parameterized
 * insert statements. Reads request every column and turn each fetched record into a
 * HotlistRecordData through FromRecord. Writes build one Insert per record, first replacing a zero
 * HotlistId with a value from the table's sequence and storing it back on the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HotlistRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet; the insert methods replace it from the sequence.
        /// </summary>
        public int HotlistId;
        public int UserId = -1;
        public int TicketId = -1;
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class HotlistRecordDataExtensions
    {
        
        public static IAsyncEnumerable<HotlistRecordData> FromSelectAsync(this TargetedSelect<HotlistTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting Table.All ensures every column FromRecord reads is present; records are
            // converted one by one as the stream is consumed.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        
        public static HotlistRecordData FromRecord(this TargetedDataRecord<HotlistTableInfo> record)
        {
            var ti = record.Table;
            // Each column is unboxed straight to int, so a database null in any column throws
            // InvalidCastException.
            return new HotlistRecordData
            {
                HotlistId = (int)record.Reader[ti.HotlistId],
            UserId = (int)record.Reader[ti.UserId],
            TicketId = (int)record.Reader[ti.TicketId],
            };
        }

        
        public static async Task<Insert> ToInsertAsync(this HotlistRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetHotlistTableInfo();
            var ins = S.NewInsert();
            // The record itself is updated, so the caller sees the assigned id afterwards; any
            // nonzero id, negative included, is kept.
            record.HotlistId = record.HotlistId != 0 ? record.HotlistId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.HotlistId, S.Parameter(record.HotlistId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
            return ins;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1829:Use Length/Count property instead of Count when available")]
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<HotlistRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetHotlistTableInfo();
            // Only zero ids are counted, so one sequence request covers the whole batch: for ids
            // 0, 7, 0 with a returned start of 100, the loop assigns 100, keeps 7, then assigns
            // 101.
            var insertCount = records.Count(r => r.HotlistId == 0);
            // When no record needs an id, the sequence is not called at all.
            var sequence = insertCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, insertCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                record.HotlistId = record.HotlistId != 0 ? record.HotlistId : sequence++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.HotlistId, S.Parameter(record.HotlistId));
                ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
                ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
                // Ids are assigned only as the caller iterates, so records not yet reached keep
                // their zero id.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the three fields as they are, with no sequence lookup.
        /// </summary>
        public static HotlistRecordData ToRecordData(this HotlistRow row)
        {
            return new HotlistRecordData
            {
                HotlistId = row.HotlistId,
            UserId = row.UserId,
            TicketId = row.TicketId,
            };
        }

        
        public static IEnumerable<HotlistRecordData> FromSelect(this TargetedSelect<HotlistTableInfo> select)
        {
            // Synchronous form of FromSelectAsync; it is equally lazy and reads all columns.
            return System.Linq.Enumerable.Select<ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.HotlistTableInfo>, HotlistRecordData>(select.Records(select.Table.All), (record) =>
            {
                return record.FromRecord();
            });
        }
    }
}
