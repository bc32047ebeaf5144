/*
 * Moves business table data between query results, BusinessRecordData objects, BusinessRow objects
 * and Insert statements. FromSelectAsync and FromSelect run a select for every column of the table
 * and turn each returned record into a BusinessRecordData through FromRecord. ToInsertAsync and
 * ToInsertsAsync give any record whose BusinessId is 0 a sequence number and write it back into
 * the record. They then build one Insert with a parameter for each column. ToRecordData copies an
 * in-memory BusinessRow into the same record shape.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class BusinessRecordDataExtensions
    {
        /// <summary>
        /// Generates BusinessRecordData enumerable from TargetedSelect
        /// </summary>
        /// <param name="select">TargetedSelect object</param>
        /// <returns>IAsyncEnumerable<BusinessRecordData></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<BusinessRecordData> FromSelectAsync(this TargetedSelect<BusinessTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column, because FromRecord reads each of
            // them by name. The projection is lazy, so each record is converted only when the
            // consumer advances the stream.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));

        }

        /// <summary>
        /// Generates BusinessRecordData object from TargetedDataRecord
        /// </summary>
        /// <param name="record">TargetedDataRecord object</param>
        /// <returns>BusinessRecordData</returns>
        public static BusinessRecordData FromRecord(this TargetedDataRecord<BusinessTableInfo> record)
        {
            var ti = record.Table;
            // Each cast expects the reader's value to already be the exact target type: Rank,
            // Deleted and UpdatedCount must be short, and Registered and Updated must be DateTime.
            // A null column or a value of another type makes the cast throw instead of producing a
            // default.
            return new BusinessRecordData
            {
                BusinessId = (int)record.Reader[ti.BusinessId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Generates Insert object from BusinessRecordData
        /// </summary>
        /// <param name="record">BusinessRecordData object</param>
        /// <returns>Insert</returns>
        public static async Task<Insert> ToInsertAsync(this BusinessRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetBusinessTableInfo();
            var ins = S.NewInsert();
            // A BusinessId of 0 means no id has been given yet. In that case the next sequence
            // value for the business table is fetched and stored in the caller's record, so the
            // record keeps the new id after the insert is built. A nonzero id is used as it is.
            record.BusinessId = record.BusinessId is default(int) ? await Sequence.GetNextAsync(ti, cancellationToken) : record.BusinessId;
            ins.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Converts a collection of BusinessRecordData into an asynchronous stream of Insert objcects
        /// </summary>
        /// <param name="records">Collection of BusinessRecordData</param>
        /// <returns>IAsyncEnumerable<Insert></returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BusinessRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetBusinessTableInfo();
            // Counting the records that lack an id lets the method make one sequence request for
            // the whole batch. records is enumerated here and then again by the loop below.
            var recordsWithoutId = records.Count(r => r.BusinessId == default(int));
            // The loop treats the returned value as the first of a run of consecutive ids. For
            // example, with ids 0, 42, 0 and a return of 100, the records end up with 100, 42 and
            // 101. When every record already has an id, no sequence call is made and the 0 is
            // never used.
            var nextSequence = recordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Post-increment hands out the current value and then moves on to the next, so
                // only records that had 0 use up a number from the block.
                record.BusinessId = record.BusinessId is default(int) ? nextSequence++ : record.BusinessId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.BusinessId, S.Parameter(record.BusinessId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // As an iterator, this method does nothing until the first MoveNextAsync, which is
                // when the sequence is fetched. Each record's id is assigned only when the
                // consumer reaches that record.
                yield return ins;
            }
        }

        /// <summary>
        /// Generates BusinessRecordData from BusinessRow
        /// </summary>
        /// <param name="row">BusinessRow object</param>
        /// <returns>BusinessRecordData</returns>
        public static BusinessRecordData ToRecordData(this BusinessRow row)
        {
            // Copies the row's current property values field by field. This mirrors the columns
            // that FromRecord reads and ToInsertAsync writes.
            return new BusinessRecordData
            {
                BusinessId = row.BusinessId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Generates BusinessRecordData enumerable from TargetedSelect
        /// </summary>
        /// <param name="select">TargetedSelect object</param>
        /// <returns>IEnumerable<BusinessRecordData></returns>
        public static IEnumerable<BusinessRecordData> FromSelect(this TargetedSelect<BusinessTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync. It uses the same all-columns select and
            // FromRecord projection, and it is also evaluated lazily per record.
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }
    }

}
