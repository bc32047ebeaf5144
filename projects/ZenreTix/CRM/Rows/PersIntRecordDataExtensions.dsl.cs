/*
 * Converts PersInt table data between three shapes: records read by a select, PersIntRecordData
 * objects, and parameterized Insert statements, plus a copy from a PersIntRow. FromSelectAsync
 * streams the select's records and maps each one through FromRecord. ToInsertAsync and
 * ToInsertsAsync build one insert per record with the same ten columns. Any record whose PersIntId
 * is 0 gets a new id from the table's sequence, and that id is written back onto the record, so
 * the caller can read the new key once the insert is built.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Connections;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extension Class for PersIntRecordData
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class PersIntRecordDataExtensions
    {
        /// <summary>
        /// Maps records from a select into PersIntRecordData objects.
        /// </summary>
        /// <param name="select">Select from the PersInt table.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Asynchronously returns PersIntRecordData objects</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PersIntRecordData> FromSelectAsync(this TargetedSelect<PersIntTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Maps one record from PersIntTableInfo to PersIntRecordData.
        /// </summary>
        /// <param name="record">Record to be mapped.</param>
        /// <returns>Returns PersIntRecordData.</returns>
        public static PersIntRecordData FromRecord(this TargetedDataRecord<PersIntTableInfo> record)
        {
            // Each column value is cast straight to its property type, so the select must return
            // every column with exactly that type; nothing here handles null values.
            var ti = record.Table;
            return new PersIntRecordData()
            {
                PersIntId = (int)record.Reader[ti.PersIntId],
                Name = (string)record.Reader[ti.Name],
                Rank = (short)record.Reader[ti.Rank],
                Tooltip = (string)record.Reader[ti.Tooltip],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Maps PersIntRecordData to Insert.
        /// </summary>
        /// <param name="record">Record to be mapped.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Asynchronously returns an Insert.</returns>
        public static async Task<Insert> ToInsertAsync(this PersIntRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersIntTableInfo();
            var ins = S.NewInsert();
            // An id of 0 means no id is assigned yet, so one new value is fetched from the
            // sequence. A nonzero id is kept as it is, and no sequence call is made for it.
            record.PersIntId = (record.PersIntId != 0) ? record.PersIntId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // The extra true argument is passed only for the short-typed columns Rank, Deleted and
            // UpdatedCount, both here and in ToInsertsAsync.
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
        /// Maps various PersIntRecordData to Inserts.
        /// </summary>
        /// <param name="records">Records to be mapped.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Asynchronously returns the Inserts.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersIntRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersIntTableInfo();
            // Reserves every missing id in one sequence call, which returns the first id of the
            // block. For example, three records with id 0 and a returned start of 100 get 100, 101
            // and 102, in enumeration order. With no new records, no sequence call is made and the
            // start stays 0. The records sequence is enumerated up to three times, so it must
            // yield the same items each time.
            var newIdsRangeStart = records.Count(r => r.PersIntId == 0) > 0
                ? await Sequence.GetNextAsync(ti, records.Count(r => r.PersIntId == 0), cancellationToken)
                : 0;
            var nextOffset = newIdsRangeStart;
            foreach (var record in records)
            {
                // Only records with id 0 consume a reserved id, so records that already have an id
                // leave gaps in nothing.
                record.PersIntId = record.PersIntId != 0 ? record.PersIntId : nextOffset++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily, so a record's id is assigned only when the consumer
                // reaches its insert; stopping the iteration early leaves later records at 0 even
                // though their ids were already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Gets a PersIntRecordData from a given PersIntRow.
        /// </summary>
        /// <param name="row">The PersIntRow to get data from.</param>
        /// <returns>A PersIntRecordData built from the row.</returns>
        public static PersIntRecordData ToRecordData(this PersIntRow row)
        {
            // Copies the ten fields one for one from the row, with no sequence or database access;
            // an id of 0 on the row stays 0 here.
            return new PersIntRecordData()
            {
                PersIntId = row.PersIntId,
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
    }
}
