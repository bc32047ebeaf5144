/*
 * Moves QuoteApprReason data between database reader records, loaded row objects, the plain
 * QuoteApprReasonRecordData holder and SQL insert statements. Reading runs through FromSelectAsync
 * or FromSelect, which ask for all of the table's columns and then map each record with
 * FromRecord. Writing runs through ToInsertAsync for one record or ToInsertsAsync for many. Both
 * replace a zero id with a value from the table's sequence and write that id back into the record
 * before building the insert.
 */
#nullable enable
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

namespace ZenreTix.CRM.Rows {
    [ExcludeFromCodeCoverage]
    public static class QuoteApprReasonRecordDataExtensions {
        /// <summary>
        /// Selects every column of the table, because FromRecord reads each field by its column and
        /// would fail on one that was not selected.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<QuoteApprReasonRecordData> FromSelectAsync(this TargetedSelect<QuoteApprReasonTableInfo> select, CancellationToken cancellationToken = default) {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static QuoteApprReasonRecordData FromRecord(this TargetedDataRecord<QuoteApprReasonTableInfo> record) {
            var ti = record.Table;
            // Each reader value is cast straight to the property type, so this mapping expects
            // every column to hold a non-null value of that type.
            return new QuoteApprReasonRecordData
            {
                QuoteApprReasonId = (int)record.Reader[ti.QuoteApprReasonId],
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

        public static async Task<Insert> ToInsertAsync(this QuoteApprReasonRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetQuoteApprReasonTableInfo();
            var ins = S.NewInsert();
            // A zero id means the record has none yet: one sequence value is fetched and stored
            // back into the record, so the caller can see the id the insert uses. A nonzero id is
            // kept unchanged.
            record.QuoteApprReasonId = record.QuoteApprReasonId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.QuoteApprReasonId;

            ins.FieldValuePairs.Add(ti.QuoteApprReasonId, S.Parameter(record.QuoteApprReasonId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // Rank, Deleted and UpdatedCount are passed with treatZeroAsNull set, while the other
            // columns are passed as they are.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, treatZeroAsNull: true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, treatZeroAsNull: true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, treatZeroAsNull: true));

            return ins;
        }

        /// <summary>
        /// Being an async iterator, nothing runs, including the sequence fetch, until the caller
        /// starts enumerating.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteApprReasonRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetQuoteApprReasonTableInfo();

            // Ids for all zero-id records are reserved in one sequence call, and the value it
            // returns is used as the first of a consecutive block. For example, with ids 0, 17, 0
            // the count is 2; if the call returns 100, the first record gets 100, 17 stays, and
            // the third gets 101. The records are enumerated twice, here and in the loop, so they
            // must yield the same items both times.
            var recordsToGetSequences = records.Count(r => r.QuoteApprReasonId == 0);
            var nextSequence = recordsToGetSequences > 0 ? await Sequence.GetNextAsync(ti, recordsToGetSequences, cancellationToken) : 0;

            foreach (var record in records) {
                // The post-increment hands out the current value and then moves on to the next
                // reserved id.
                record.QuoteApprReasonId = record.QuoteApprReasonId == 0 ? nextSequence++ : record.QuoteApprReasonId;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.QuoteApprReasonId, S.Parameter(record.QuoteApprReasonId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, treatZeroAsNull: true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, treatZeroAsNull: true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, treatZeroAsNull: true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values only; no sequence value is assigned here, so a zero id stays
        /// zero until ToInsertAsync or ToInsertsAsync runs.
        /// </summary>
        public static QuoteApprReasonRecordData ToRecordData(this QuoteApprReasonRow row) {
            return new QuoteApprReasonRecordData
            {
                QuoteApprReasonId = row.QuoteApprReasonId,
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

        public static IEnumerable<QuoteApprReasonRecordData> FromSelect(this TargetedSelect<QuoteApprReasonTableInfo> select) {
            // Blocking counterpart of FromSelectAsync, with the same column list and mapping.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
