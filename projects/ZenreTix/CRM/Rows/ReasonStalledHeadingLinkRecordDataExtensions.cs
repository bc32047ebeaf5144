/*
 * Converts rows of the reason-stalled-heading link table between database reader records,
 * record-data objects, row objects and insert statements. Reads select every column and then map
 * each record through FromRecord as the sequence is enumerated. Writes give any record whose id is
 * zero a value from Sequence, write that id back into the record, and then add one parameter per
 * column to an Insert.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class ReasonStalledHeadingLinkRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ReasonStalledHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ReasonStalledHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All makes sure every column that FromRecord indexes is
            // present in each record; records are mapped one at a time as the caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ReasonStalledHeadingLinkRecordData FromRecord(this TargetedDataRecord<ReasonStalledHeadingLinkTableInfo> record)
        {
            var ti = record.Table;

            // Each column is read with a direct cast, so a DBNull value or a different stored type
            // throws InvalidCastException; UpdatedCount must arrive boxed as a short, because
            // unboxing to short does not accept an int.
            return new ReasonStalledHeadingLinkRecordData
            {
                ReasonStalledHeadingLinkId = (int)record.Reader[ti.ReasonStalledHeadingLinkId],
                ReasonStalledId = (int)record.Reader[ti.ReasonStalledId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ReasonStalledHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonStalledHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // Zero means no id has been assigned yet. The next sequence value is written back into
            // the record, so the caller can read the new id afterwards; a non-zero id such as 42
            // is kept as it is.
            record.ReasonStalledHeadingLinkId = record.ReasonStalledHeadingLinkId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.ReasonStalledHeadingLinkId;

            ins.FieldValuePairs.Add(ti.ReasonStalledHeadingLinkId, S.Parameter(record.ReasonStalledHeadingLinkId));
            ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonStalledHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonStalledHeadingLinkTableInfo();

            // Counting first lets one sequence call reserve all needed ids at once. Records is
            // enumerated here and again in the loop, so it must yield the same items both times.
            var needsIdCount = records.Count(r => r.ReasonStalledHeadingLinkId == 0);
            // Example: ids 0, 17, 0 give needsIdCount 2; if the sequence returns 100, the loop's
            // post-increment assigns 100 and then 101 and leaves 17 alone, which relies on the
            // returned value starting a contiguous block. With no zero ids, the 0 start value is
            // never used.
            var currentIdSourceValue = needsIdCount > 0
                ? await Sequence.GetNextAsync(ti, needsIdCount, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                record.ReasonStalledHeadingLinkId = record.ReasonStalledHeadingLinkId == 0
                    ? currentIdSourceValue++
                    : record.ReasonStalledHeadingLinkId;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasonStalledHeadingLinkId, S.Parameter(record.ReasonStalledHeadingLinkId));
                ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced lazily, so ids are written into records only as each insert
                // is pulled; if enumeration stops early, later records keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's field values into a new record-data object without touching the
        /// database.
        /// </summary>
        public static ReasonStalledHeadingLinkRecordData ToRecordData(this ReasonStalledHeadingLinkRow row)
        {
            return new ReasonStalledHeadingLinkRecordData
            {
                ReasonStalledHeadingLinkId = row.ReasonStalledHeadingLinkId,
                ReasonStalledId = row.ReasonStalledId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        public static IEnumerable<ReasonStalledHeadingLinkRecordData> FromSelect(this TargetedSelect<ReasonStalledHeadingLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync with the same all-columns read and
            // per-record mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
