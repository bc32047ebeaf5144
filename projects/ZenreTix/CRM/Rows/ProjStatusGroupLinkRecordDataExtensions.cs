/*
 * Converts project-status/group link rows between three shapes: database records read through a
 * targeted select, plain record-data objects, and insert statements. FromSelect and
 * FromSelectAsync run the select over every column and map each record with FromRecord.
 * ToRecordData copies an in-memory row into the data shape. ToInsertAsync and ToInsertsAsync go
 * the other way: they draw a key from the table's sequence for any record whose id is still 0 and
 * write it back into the record before building the insert.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

#nullable enable

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class ProjStatusGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// FromRecord reads all eight columns, so the select asks for every one with
        /// select.Table.All.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProjStatusGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ProjStatusGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }


        /// <summary>
        /// Each column is looked up by its column info and cast straight to the field's type, with
        /// no conversion step.
        /// </summary>
        public static ProjStatusGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ProjStatusGroupLinkTableInfo> record)
        {
            var ti = record.Table;
            return new ProjStatusGroupLinkRecordData
            {
                ProjstatusgrouplinkId = (int)record.Reader[ti.ProjstatusgrouplinkId],
                ProjStatusId = (int)record.Reader[ti.ProjStatusId],
                GroupId = (int)record.Reader[ti.GroupId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ProjStatusGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProjStatusGroupLinkTableInfo();
            var ins = S.NewInsert();
            // A nonzero id is kept. A 0 id gets one value from the table's sequence, which is
            // stored back on the record, so the caller holds the key that will be inserted.
            record.ProjstatusgrouplinkId = record.ProjstatusgrouplinkId != 0
                ? record.ProjstatusgrouplinkId
                : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ProjstatusgrouplinkId, S.Parameter(record.ProjstatusgrouplinkId));
            ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }
        /// <summary>
        /// Nothing here runs, including the sequence call, until the caller starts enumerating.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjStatusGroupLinkRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetProjStatusGroupLinkTableInfo();
            // records is enumerated twice, here and in the loop, so it must yield the same objects
            // both times for the counted gaps and the assigned keys to line up.
            var countMissingIds = records.Count(r => r.ProjstatusgrouplinkId == 0);
            // All missing keys come from one sequence call, and the returned value is used as the
            // first of countMissingIds consecutive keys. For example, ids 0, 17, 0 give a count of
            // 2; with a start of 500 they become 500, 17 and 501. With no gaps the sequence is
            // never called and next stays 0, unused.
            var next = countMissingIds > 0 ? await Sequence.GetNextAsync(ti, countMissingIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                record.ProjstatusgrouplinkId = record.ProjstatusgrouplinkId != 0
                                ? record.ProjstatusgrouplinkId
                                : next++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjstatusgrouplinkId, S.Parameter(record.ProjstatusgrouplinkId));
                ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }


        /// <summary>
        /// No key is assigned here, so an id of 0 passes through unchanged until ToInsertAsync or
        /// ToInsertsAsync fills it.
        /// </summary>
        public static ProjStatusGroupLinkRecordData ToRecordData(this ProjStatusGroupLinkRow row)
        {
            return new ProjStatusGroupLinkRecordData
            {
                ProjstatusgrouplinkId = row.ProjstatusgrouplinkId,
                ProjStatusId = row.ProjStatusId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Same all-column select as FromSelectAsync, with records mapped by FromRecord lazily as
        /// the result is enumerated.
        /// </summary>
        public static IEnumerable<ProjStatusGroupLinkRecordData> FromSelect(this TargetedSelect<ProjStatusGroupLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }
    }
}
