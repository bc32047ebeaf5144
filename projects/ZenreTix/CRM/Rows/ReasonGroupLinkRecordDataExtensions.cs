/*
 * Converts between ReasonGroupLinkRecordData objects and the SQL layer for the reason/group link
 * table, in both directions. Reading goes through FromSelect or FromSelectAsync, which select
 * every column and map each result row through FromRecord; ToRecordData copies an in-memory row
 * object instead. Writing goes through ToInsertAsync or ToInsertsAsync, which give any record
 * whose id is zero a value from Sequence and store it back on the record before building the
 * parameterized Insert, so callers see the assigned ids.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class ReasonGroupLinkRecordDataExtensions
    {
        public static IAsyncEnumerable<ReasonGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ReasonGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All guarantees every column that FromRecord reads is in the
            // reader; records are mapped lazily as the async stream is consumed.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ReasonGroupLinkRecordData FromRecord(this TargetedDataRecord<ReasonGroupLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each value is unboxed with a direct cast, so the stored type must match exactly
            // (UpdatedCount must come back as short, not int), and a DBNull value throws
            // InvalidCastException.
            ReasonGroupLinkRecordData res = new ReasonGroupLinkRecordData
            {
                ReasongrouplinkId = (int)record.Reader[ti.ReasongrouplinkId],
                ReasonId = (int)record.Reader[ti.ReasonId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };

            return res;
        }

        public static async Task<Insert> ToInsertAsync(this ReasonGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonGroupLinkTableInfo();
            var ins = S.NewInsert();

            // An id of zero means "not yet assigned"; a nonzero id is kept. The id is written back
            // to the record, so calling this twice on the same record reuses the first id.
            record.ReasongrouplinkId = record.ReasongrouplinkId != 0 ? (int)record.ReasongrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ReasongrouplinkId, S.Parameter(record.ReasongrouplinkId));
            ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonGroupLinkTableInfo();

            // Counts the records that need an id so one Sequence call can reserve them all;
            // records is enumerated here and again in the loop, so it must yield the same objects
            // both times.
            int neededIds = records.Count(r => r.ReasongrouplinkId == 0);
            // Request needed incrementing IDs for the inserts
            int nextId = neededIds > 0 ? await Sequence.GetNextAsync(ti, neededIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The value from Sequence is treated as the first of a consecutive block. Example:
                // ids 0, 7, 0 give neededIds 2; if nextId starts at 100, the records get 100, 7,
                // 101.
                record.ReasongrouplinkId = record.ReasongrouplinkId != 0 ? (int)record.ReasongrouplinkId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasongrouplinkId, S.Parameter(record.ReasongrouplinkId));
                ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so records after the point where a consumer
                // stops enumerating keep an id of zero.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain field copy with no Sequence lookup; a zero id stays zero until an insert is
        /// built.
        /// </summary>
        public static ReasonGroupLinkRecordData ToRecordData(this ReasonGroupLinkRow row)
        {
            return new ReasonGroupLinkRecordData
            {
                ReasongrouplinkId = row.ReasongrouplinkId,
                ReasonId = row.ReasonId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        public static IEnumerable<ReasonGroupLinkRecordData> FromSelect(this TargetedSelect<ReasonGroupLinkTableInfo> select)
        {
            // The synchronous counterpart of FromSelectAsync, with the same all-column selection
            // and per-row mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
