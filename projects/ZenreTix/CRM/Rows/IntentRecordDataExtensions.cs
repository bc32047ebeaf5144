/*
 * Converts rows of the intent table to and from IntentRecordData objects and builds Insert
 * statements from those objects. FromSelectAsync reads every column of each record a
 * TargetedSelect returns and maps it through FromRecord. ToInsertAsync and ToInsertsAsync first
 * give a key from Sequence to each record whose IntentId is 0, writing that key back into the
 * record, and then add one parameter for each column. ToRecordData copies the values of an
 * IntentRow. The CreateSyncVersion attribute has Zomp.SyncMethodGenerator generate a synchronous
 * counterpart of FromSelectAsync.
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class IntentRecordDataExtensions
    {
        /// <summary>
        /// Creates an async stream of <c>IntentRecordData</c> from the records in a <c>TargetedSelect</c>.
        /// </summary>
        /// <param name="select">The <c>TargetedSelect</c></param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<IntentRecordData> FromSelectAsync(this TargetedSelect<IntentTableInfo> select,
            CancellationToken cancellationToken = default) =>
            select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        /// <summary>
        /// Creates an <c>IntentRecordData</c> from a <c>TargetedDataRecord</c>.
        /// </summary>
        /// <param name="record">The record to convert</param>
        public static IntentRecordData FromRecord(this TargetedDataRecord<IntentTableInfo> record)
        {
            // The table info supplies the field objects used as reader keys. Each cast is direct,
            // so a column whose stored value is not exactly the target type, such as a null,
            // throws InvalidCastException instead of being converted.
            var ti = record.Table;

            return new IntentRecordData
            {
                IntentId = (int)record.Reader[ti.IntentId],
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
        /// Creates an <c>Insert</c> you can use to insert the given <c>record</c> into the database.
        /// </summary>
        /// <param name="record">The record to create the insert from</param>
        public static async Task<Insert> ToInsertAsync(this IntentRecordData record,
            CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetIntentTableInfo();
            var ins = S.NewInsert();

            // An IntentId of 0 means no key has been assigned yet. The key fetched here is written
            // back into the caller's record, so after the call the record holds the id the insert
            // will use.
            record.IntentId = record.IntentId != 0
                                  ? record.IntentId
                                  : await Sequence.GetNextAsync(ti, cancellationToken);

            // Each column gets one field/value pair. The Insert is only built here, and the caller
            // must execute it.
            ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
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
        /// Creates a async stream of <c>Insert</c> you can use to insert the given <c>records</c>
        /// into the database.
        /// </summary>
        /// <param name="records">The records to create inserts from</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<IntentRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetIntentTableInfo();

            // Reserves every missing key with a single Sequence call. The records are then handed
            // out as consecutive values through key++. For example, with IntentIds 0, 7, 0 the
            // count is 2, and if the call returns 100 the records end up as 100, 7, 101. The
            // sequence is enumerated twice, once by Count and once by the loop below, so it must
            // yield the same records both times or the count and the assignments can disagree.
            var keyCount = records.Count(r => r.IntentId == 0);
            // The Sequence call only runs when the first insert is requested, because the method
            // is an async iterator. No call is made when every record already has a key.
            var key = keyCount > 0
                          ? await Sequence.GetNextAsync(ti, keyCount, cancellationToken)
                          : 0;

            foreach (var record in records)
            {
                // Key assignment happens as each insert is yielded. If the caller stops
                // enumerating early, the remaining records keep IntentId 0 even though their keys
                // were already reserved.
                record.IntentId = record.IntentId != 0
                                      ? record.IntentId
                                      : key++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // The inserts are produced lazily, one per record and in input order.
                yield return ins;
            }
        }

        /// <summary>
        /// Convert <c>IntentRow</c> to <c>IntentRecordData</c>.
        /// </summary>
        /// <param name="row">The <c>IntentRow</c></param>
        public static IntentRecordData ToRecordData(this IntentRow row)
        {
            // Copies the values as they are with no key handling, so a row with IntentId 0 stays
            // at 0 until one of the insert builders assigns it a key.
            return new IntentRecordData
            {
                IntentId = row.IntentId,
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
