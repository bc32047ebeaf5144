/*
 * Maps DocTmplHeadingLink table data between database readers, a plain data object, a row object
 * and SQL insert statements. Both select helpers request all columns and pass each returned record
 * through FromRecord. The insert builders fill in a missing primary key from the table's sequence
 * before they build the parameters. They also write that key back onto the record that was passed
 * in, so callers can read the assigned id afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class DocTmplHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// The mapping is deferred: each record goes through FromRecord only as the returned
        /// sequence is enumerated.
        /// </summary>
        public static IAsyncEnumerable<DocTmplHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<DocTmplHeadingLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each column is unboxed with a direct cast. A null value, or a stored type that differs
        /// from the cast (for example UpdatedCount as anything but a short), throws
        /// InvalidCastException.
        /// </summary>
        public static DocTmplHeadingLinkRecordData FromRecord(this TargetedDataRecord<DocTmplHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            return new DocTmplHeadingLinkRecordData
            {
                DoctmplheadinglinkId = (int)record.Reader[ti.DoctmplheadinglinkId],
                DocTmplId = (int)record.Reader[ti.DocTmplId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this DocTmplHeadingLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetDocTmplHeadingLinkTableInfo();
            var ins = S.NewInsert();
            // An id of 0 means the key is unassigned, so one sequence value is fetched and stored
            // back into the record, which changes the caller's object. Any nonzero id is kept as
            // given.
            record.DoctmplheadinglinkId = record.DoctmplheadinglinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken): record.DoctmplheadinglinkId;
            ins.FieldValuePairs.Add(ti.DoctmplheadinglinkId, S.Parameter(record.DoctmplheadinglinkId));
            ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Ids for all unassigned records are reserved with a single sequence call rather than one
        /// call per record. The code treats the returned value as the first of seqCount consecutive
        /// ids. With ids [0, 7, 0] and a returned 100, the records get 100, 7 and 101 in
        /// enumeration order.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocTmplHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetDocTmplHeadingLinkTableInfo();
            // records is enumerated twice, once by Count and once by the loop. It must yield the
            // same objects in the same order both times, or the reserved count and the assigned
            // ids disagree and the ids may not reach the caller's objects.
            var seqCount = records.Count(r => r.DoctmplheadinglinkId == 0);
            // When no record needs an id, the sequence is never touched and this 0 is never used.
            // Because this is an async iterator, the call runs only once enumeration starts.
            var seqNext = seqCount > 0 ? await Sequence.GetNextAsync(ti, seqCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                record.DoctmplheadinglinkId = record.DoctmplheadinglinkId == 0 ? seqNext++ : record.DoctmplheadinglinkId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DoctmplheadinglinkId, S.Parameter(record.DoctmplheadinglinkId));
                ins.FieldValuePairs.Add(ti.DocTmplId, S.Parameter(record.DocTmplId));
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
        /// The data object is built by a field-by-field copy and is separate from the row. Later
        /// changes to it, such as an id assigned by ToInsertAsync, do not reach the row.
        /// </summary>
        public static DocTmplHeadingLinkRecordData ToRecordData(this DocTmplHeadingLinkRow row)
        {
            return new DocTmplHeadingLinkRecordData
            {
                DoctmplheadinglinkId = row.DoctmplheadinglinkId,
                DocTmplId = row.DocTmplId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync: it selects all columns and maps each record
        /// through FromRecord as the result is enumerated.
        /// </summary>
        public static IEnumerable<DocTmplHeadingLinkRecordData> FromSelect(this TargetedSelect<DocTmplHeadingLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }
    }
}
