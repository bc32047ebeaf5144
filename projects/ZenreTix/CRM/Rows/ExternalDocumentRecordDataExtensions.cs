using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains methods for easier access of the database for ExternalDocumentRecordData class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ExternalDocumentRecordDataExtensions
    {
        /// <summary>
        /// Converts from Select's result to an IAsyncEnumerable of ExternalDocumentRecordData items.
        /// </summary>
        /// <param name="select">The initial Select</param>
        /// <param name="cancellationToken">A token to stop the operations</param>
        /// <returns>An IAsyncEnumerable of ExternalDocumentRecordData items.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ExternalDocumentRecordData> FromSelectAsync(this TargetedSelect<ExternalDocumentTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Each record is mapped as the reader advances, so the sequence is lazy and has to be
            // consumed while the underlying reader is still open.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Converts a TargetedDataRecord to ExternalDocumentRecordData.
        /// </summary>
        /// <param name="record">The TargetedDataRecord to convert</param>
        /// <returns>An ExternalDocumentRecordData representing the TargetedDataRecord</returns>
        public static ExternalDocumentRecordData FromRecord(this TargetedDataRecord<ExternalDocumentTableInfo> record)
        {
            // The column infos come from the record's own table, so the reader lookups match the
            // select that produced the record.
            var ti = record.Table;
            // Each value is cast directly with no null check, so a DBNull in any column throws
            // InvalidCastException rather than giving a default.
            return new ExternalDocumentRecordData
            {
                ExternalDocumentId = (int)record.Reader[ti.ExternalDocumentId],
                HierarchyId = (int)record.Reader[ti.HierarchyId],
                AttachmentId = (int)record.Reader[ti.AttachmentId],
                Title = (string)record.Reader[ti.Title],
                Description = (string)record.Reader[ti.Description],
                CreatedAt = (DateTime)record.Reader[ti.CreatedAt],
                CreatedBy = (int)record.Reader[ti.CreatedBy],
                LastChanged = (DateTime)record.Reader[ti.LastChanged],
                ChangedBy = (int)record.Reader[ti.ChangedBy],
                Deleted = (short)record.Reader[ti.Deleted],
                SMessage = (int)record.Reader[ti.SMessage]
            };
        }

        /// <summary>
        /// Converts an ExternalDocumentRecordData to an Insert statement.
        /// </summary>
        /// <param name="record">The ExternalDocumentRecordData to convert</param>
        /// <returns>An Insert statement with fields filled from the record's data</returns>
        public static async Task<Insert> ToInsertAsync(this ExternalDocumentRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExternalDocumentTableInfo();
            var ins = S.NewInsert();

            // An id of zero means the record is new and takes the next sequence value. The value
            // is written back onto the caller's record, so a second call reuses it instead of
            // drawing again.
            record.ExternalDocumentId = record.ExternalDocumentId == default
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.ExternalDocumentId;
            ins.FieldValuePairs.Add(ti.ExternalDocumentId, S.Parameter(record.ExternalDocumentId));
            ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
            ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
            ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
            ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
            // Deleted is the only column passed with the extra true flag, the same as in the batch
            // version; keep both in step.
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.SMessage, S.Parameter(record.SMessage));
            return ins;
        }

        /// <summary>
        /// Converts an IEnumerable of ExternalDocumentRecordData to an IAsyncEnumerable of Insert statements.
        /// </summary>
        /// <param name="records">The ExternalDocumentRecordData collection to convert</param>
        /// <param name="cancellationToken">The CancellationToken to stop the operations</param>
        /// <returns>An IAsyncEnumerable of Insert statements</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExternalDocumentRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetExternalDocumentTableInfo();
            // New records are counted before any id is assigned, so that one sequence call can
            // reserve the whole block. The records are enumerated twice here, which means a lazy
            // source has to yield the same items on both passes.
            var newRecordCount = records.Count(r => r.ExternalDocumentId == 0);
            // When there are no new records the sequence is never called and the 0 is never used.
            var firstSequenceNumber = newRecordCount > 0
                ? await Sequence.GetNextAsync(ti, newRecordCount, cancellationToken)
                : 0;
            foreach (var record in records)
            {
                // New records take consecutive ids from the reserved block in enumeration order.
                // For example, with firstSequenceNumber 500 and three new records, they get 500,
                // 501 and 502. Records that already have an id keep it and use up no number.
                record.ExternalDocumentId = record.ExternalDocumentId == 0 ? firstSequenceNumber++ : record.ExternalDocumentId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExternalDocumentId, S.Parameter(record.ExternalDocumentId));
                ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
                ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
                ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
                ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
                ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.SMessage, S.Parameter(record.SMessage));
                // Ids are written back onto each record only as the inserts are enumerated, so
                // records after a partial enumeration still hold zero.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts an ExternalDocumentRow to an ExternalDocumentRecordData.
        /// </summary>
        /// <param name="row">The ExternalDocumentRow to convert</param>
        /// <returns>An ExternalDocumentRecordData with properties filled from the row's data.</returns>
        public static ExternalDocumentRecordData ToRecordData(this ExternalDocumentRow row)
        {
            return new ExternalDocumentRecordData
            {
                ExternalDocumentId = row.ExternalDocumentId,
                HierarchyId = row.HierarchyId,
                AttachmentId = row.AttachmentId,
                Title = row.Title,
                Description = row.Description,
                CreatedAt = row.CreatedAt,
                CreatedBy = row.CreatedBy,
                LastChanged = row.LastChanged,
                ChangedBy = row.ChangedBy,
                Deleted = row.Deleted,
                SMessage = row.SMessage
            };
        }

        /// <summary>
        /// Converts from Select's result to a collection of ExternalDocumentRecordData objects.
        /// </summary>
        /// <param name="select">The Select statement</param>
        /// <returns>The collection of ExternalDocumentRecordData objects</returns>
        public static IEnumerable<ExternalDocumentRecordData> FromSelect(this TargetedSelect<ExternalDocumentTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync, and it selects every column
            // so that FromRecord can read all of them.
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }
    }
}
