using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Linq;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable SA1649 // File name should match first type name
    /// <summary>
    /// Extension methods for SListRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SListRecordDataExtensions
    {
        /// <summary>
        /// Execute select and get result as SListRecordData objects.
        /// </summary>
        /// <param name="select">The select statement.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>The rows as SListRecordData objects.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SListRecordData> FromSelectAsync(
            this TargetedSelect<SListTableInfo> select,
            CancellationToken cancellationToken = default)
            => select
                .RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        /// <summary>
        /// Converts TargetedDataRecord to SListRecordData object.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns>The SListRecordData object.</returns>
        public static SListRecordData FromRecord(this TargetedDataRecord<SListTableInfo> record)
        {
            // Columns are cast straight from the reader, so a DBNull or a column of a different
            // width throws InvalidCastException. The select must therefore load every column,
            // which FromSelect and FromSelectAsync do by reading Table.All.
            var t = record.Table;
            return new SListRecordData
            {
                SListId = (int)record.Reader[t.SListId],
                Type = (short)record.Reader[t.Type],
                Name = (string)record.Reader[t.Name],
                Washed = (DateTime)record.Reader[t.Washed],
                WashingPercent = (short)record.Reader[t.WashingPercent],
                Flag = (short)record.Reader[t.Flag],
                NumberOfElements = (int)record.Reader[t.NumberOfElements],
                FolderId = (int)record.Reader[t.FolderId],
                DbiAgentId = (int)record.Reader[t.DbiAgentId],
                DbiKey = (string)record.Reader[t.DbiKey],
                DbiLastSyncronized = (DateTime)record.Reader[t.DbiLastSyncronized],
                DbiLastModified = (DateTime)record.Reader[t.DbiLastModified],
            };
        }

        /// <summary>
        /// Converts SListRecordData object to an Insert statement that can be executed.
        /// </summary>
        /// <param name="record">The SListRecordData object.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An Insert statement that can be executed against the database to insert the data.</returns>
        #pragma warning restore SA1649 // File name should match first type name
        public static async Task<Insert> ToInsertAsync(this SListRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSListTableInfo();
            var ins = S.NewInsert();

            // A nonzero id is kept as it stands. Only zero draws a fresh value from the sequence,
            // and that value is also written back into the record, so the caller sees the id that
            // was inserted.
            record.SListId = record.SListId != 0 ? record.SListId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.SListId, S.Parameter(record.SListId));
            // The extra true argument is passed only for the short columns (Type, WashingPercent
            // and Flag). Keep it paired with those fields if columns are added or retyped.
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Washed, S.Parameter(record.Washed));
            ins.FieldValuePairs.Add(ti.WashingPercent, S.Parameter(record.WashingPercent, true));
            ins.FieldValuePairs.Add(ti.Flag, S.Parameter(record.Flag, true));
            ins.FieldValuePairs.Add(ti.NumberOfElements, S.Parameter(record.NumberOfElements));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));

            return ins;
        }

        /// <summary>
        /// Converts several SListRecordData objects to an IAsyncEnumerable of Insert statements that can be executed.
        /// </summary>
        /// <param name="records">The SListRecordData objects.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>An IAsyncEnumerable of Insert statements that can be executed against the database to insert the data..</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<SListRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSListTableInfo();

            // This counts only the records that still need an id, so one sequence call reserves
            // exactly that many values. For example, three zero ids out of five records reserve
            // three values.
            var count = records.Count(r => r.SListId == 0);
            // With no zero ids the sequence is not touched, and the zero start value is never used
            // because every record keeps its own id.
            var tempIndex = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            // The records are enumerated twice, once to count and once here. A source that yields
            // different items on each pass would get a reserved block whose size does not match.
            foreach (var record in records)
            {
                // Zero ids take consecutive values from the reserved block in enumeration order.
                // If the block starts at 100, the zero-id records get 100, 101 and 102. As in
                // ToInsertAsync, the assigned id is written back onto the record.
                record.SListId = record.SListId != 0 ? record.SListId : tempIndex++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.SListId, S.Parameter(record.SListId));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Washed, S.Parameter(record.Washed));
                ins.FieldValuePairs.Add(ti.WashingPercent, S.Parameter(record.WashingPercent, true));
                ins.FieldValuePairs.Add(ti.Flag, S.Parameter(record.Flag, true));
                ins.FieldValuePairs.Add(ti.NumberOfElements, S.Parameter(record.NumberOfElements));
                ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
                ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
                ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
                ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));

                // Each insert is yielded lazily, so a record's id is only assigned once the
                // consumer reaches that item.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts SListRow object to SListRecordData object.
        /// </summary>
        /// <param name="row">The SListRow object.</param>
        /// <returns>The SListRecordData object.</returns>
        public static SListRecordData ToRecordData(this SListRow row)
        {
            return new SListRecordData
            {
                SListId = row.SListId,
                Type = row.Type,
                Name = row.Name,
                Washed = row.Washed,
                WashingPercent = row.WashingPercent,
                Flag = row.Flag,
                NumberOfElements = row.NumberOfElements,
                FolderId = row.FolderId,
                DbiAgentId = row.DbiAgentId,
                DbiKey = row.DbiKey,
                DbiLastSyncronized = row.DbiLastSyncronized,
                DbiLastModified = row.DbiLastModified,
            };
        }

        /// <summary>
        /// Execute select and get result as SListRecordData objects.
        /// </summary>
        /// <param name="select">The select statement.</param>
        /// <returns>The rows as SListRecordData objects.</returns>
        public static IEnumerable<SListRecordData> FromSelect(this TargetedSelect<SListTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync. It reads all columns so that
            // FromRecord can look up each of them.
            return select
                .Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
