/*
 * Converts rows of the contact-interest-to-heading link table between database records, plain
 * record data objects and SQL inserts. FromSelectAsync streams a select and turns each record into
 * record data through FromRecord, and the attribute also generates a synchronous version of it.
 * ToInsertAsync and ToInsertsAsync build one Insert per record and take ids from Sequence for
 * records whose id is zero. ToRecordData copies a row object into record data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ContIntHeadingLinkRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<ContIntHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<CRM.Data.ContIntHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The select asks for every column of the table, so each column that FromRecord reads
            // is in the reader.
            await foreach (TargetedDataRecord<CRM.Data.ContIntHeadingLinkTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Each column is cast straight to its type, so a DBNull or a column of another type throws
        /// InvalidCastException.
        /// </summary>
        public static ContIntHeadingLinkRecordData FromRecord(this TargetedDataRecord<CRM.Data.ContIntHeadingLinkTableInfo> record)
        {
            var ti = record.Table;

            return new ContIntHeadingLinkRecordData
            {
                ContintheadinglinkId = (int)record.Reader[ti.ContintheadinglinkId],
                ContIntId = (int)record.Reader[ti.ContIntId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this ContIntHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetContIntHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // An id of zero means unassigned: a nonzero id is kept, otherwise one id is taken from
            // the sequence. The record itself is updated, so the caller sees the id that was
            // inserted.
            record.ContintheadinglinkId = record.ContintheadinglinkId != 0 ? record.ContintheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.ContintheadinglinkId, S.Parameter(record.ContintheadinglinkId));
            ins.FieldValuePairs.Add(ti.ContIntId, S.Parameter(record.ContIntId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ContIntHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetContIntHeadingLinkTableInfo();

            // Counting the records that need ids lets one sequence call reserve a whole block. For
            // example, with ids 0, 7 and 0 the count is 2; if the sequence returns 100, the ids
            // become 100, 7 and 101. The records are enumerated twice, here and in the loop, so
            // they must yield the same items in the same order both times.
            var nullIds = records.Count(r => r.ContintheadinglinkId == 0);

            // When no record needs an id the sequence is not called, and idStart is never read.
            int idStart = nullIds > 0 ? await Sequence.GetNextAsync(ti, nullIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the reserved block in record order, one id per
                // record that had zero.
                record.ContintheadinglinkId = record.ContintheadinglinkId != 0 ? record.ContintheadinglinkId : idStart++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.ContintheadinglinkId, S.Parameter(record.ContintheadinglinkId));
                ins.FieldValuePairs.Add(ti.ContIntId, S.Parameter(record.ContIntId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field one by one into a new record data object, with no sequence or database
        /// access.
        /// </summary>
        public static ContIntHeadingLinkRecordData ToRecordData(this ContIntHeadingLinkRow row)
        {
            return new ContIntHeadingLinkRecordData
            {
                ContintheadinglinkId = row.ContintheadinglinkId,
                ContIntId = row.ContIntId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
