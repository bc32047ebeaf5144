/*
 * Converts counter-value rows between three forms: data-reader records, CounterValueRecordData
 * objects and SQL Insert statements. FromRecord reads one record column by column, and
 * FromSelectAsync applies it to every row a select returns. ToInsertAsync and ToInsertsAsync go
 * the other way. They first give any record whose CounterValueId is zero a sequence id, writing it
 * back into the record, and then add one parameter per column. ToRecordData copies a
 * CounterValueRow field by field. The insert builders add columns in the same order as the
 * facade's slot indices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Contracts.Attributes;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class CounterValueRecordDataExtensions
    {
        /// <summary>
        /// Unboxes each reader value straight to the field type, so a column whose stored type
        /// differs, or that holds DBNull, throws InvalidCastException instead of being converted.
        /// </summary>
        public static CounterValueRecordData FromRecord(this TargetedDataRecord<CounterValueTableInfo> record)
        {
            // The table info supplies the column handles used to index the reader for each field.
            var ti = record.Table;
            return new CounterValueRecordData
            {
                CounterValueId = (int)record.Reader[ti.CounterValueId],
                ContactId = (int)record.Reader[ti.ContactId],
                PersonId = (int)record.Reader[ti.PersonId],
                ProjectId = (int)record.Reader[ti.ProjectId],
                Extra1Id = (int)record.Reader[ti.Extra1Id],
                Extra2Id = (int)record.Reader[ti.Extra2Id],
                RecordType = (short)record.Reader[ti.RecordType],
                Direction = (short)record.Reader[ti.Direction],
                IntentId = (int)record.Reader[ti.IntentId],
                SaleStatus = (SaleStatus)(short)record.Reader[ti.SaleStatus],
                AmountClassId = (int)record.Reader[ti.AmountClassId],
                TotalReg = (uint)record.Reader[ti.TotalReg],
                TotalRegInPeriod = (uint)record.Reader[ti.TotalRegInPeriod],
                NotCompleted = (uint)record.Reader[ti.NotCompleted],
                NotCompletedInPeriod = (uint)record.Reader[ti.NotCompletedInPeriod],
                LastRegistered = (DateTime)record.Reader[ti.LastRegistered],
                LastCompleted = (DateTime)record.Reader[ti.LastCompleted],
                LastDoBy = (DateTime)record.Reader[ti.LastDoBy],
                Extra1Count = (uint)record.Reader[ti.Extra1Count],
                Extra2Count = (uint)record.Reader[ti.Extra2Count],
                Extra3Count = (uint)record.Reader[ti.Extra3Count],
                Extra4Count = (uint)record.Reader[ti.Extra4Count],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Requests every column via select.Table.All so that FromRecord can read all 27 fields;
        /// rows are mapped lazily as the async sequence is enumerated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CounterValueRecordData> FromSelectAsync(this TargetedSelect<CounterValueTableInfo> select, CancellationToken cancellationToken = default)
        {
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            return records.Select(record => FromRecord(record));
        }

        /// <summary>
        /// Builds one Insert for a single record; the id is assigned before the parameters are
        /// built, so the insert and the record carry the same id.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this CounterValueRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCounterValueTableInfo();
            var ins = S.NewInsert();
            // A zero id takes one value from the sequence for this table and stores it on the
            // record, so the caller can see the id afterwards; a non-zero id is kept as given.
            record.CounterValueId = record.CounterValueId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.CounterValueId;
            ins.FieldValuePairs.Add(ti.CounterValueId, S.Parameter(record.CounterValueId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.Extra1Id, S.Parameter(record.Extra1Id));
            ins.FieldValuePairs.Add(ti.Extra2Id, S.Parameter(record.Extra2Id));
            ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType, true));
            ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction, true));
            ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
            ins.FieldValuePairs.Add(ti.SaleStatus, S.Parameter((object)record.SaleStatus));
            ins.FieldValuePairs.Add(ti.AmountClassId, S.Parameter(record.AmountClassId));
            ins.FieldValuePairs.Add(ti.TotalReg, S.Parameter(record.TotalReg));
            ins.FieldValuePairs.Add(ti.TotalRegInPeriod, S.Parameter(record.TotalRegInPeriod));
            ins.FieldValuePairs.Add(ti.NotCompleted, S.Parameter(record.NotCompleted));
            ins.FieldValuePairs.Add(ti.NotCompletedInPeriod, S.Parameter(record.NotCompletedInPeriod));
            ins.FieldValuePairs.Add(ti.LastRegistered, S.Parameter(record.LastRegistered));
            ins.FieldValuePairs.Add(ti.LastCompleted, S.Parameter(record.LastCompleted));
            ins.FieldValuePairs.Add(ti.LastDoBy, S.Parameter(record.LastDoBy));
            ins.FieldValuePairs.Add(ti.Extra1Count, S.Parameter(record.Extra1Count));
            ins.FieldValuePairs.Add(ti.Extra2Count, S.Parameter(record.Extra2Count));
            ins.FieldValuePairs.Add(ti.Extra3Count, S.Parameter(record.Extra3Count));
            ins.FieldValuePairs.Add(ti.Extra4Count, S.Parameter(record.Extra4Count));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Ids are assigned lazily, as each Insert is pulled from the sequence, and records are
        /// changed in place. The method enumerates records twice, once to count and once to build,
        /// so both passes must see the same zero-id records for the numbering to line up.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CounterValueRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCounterValueTableInfo();
            // Counts only the records that still need an id, so that a single sequence request can
            // cover all of them.
            var count = records.Count(r => r.CounterValueId == 0);
            // Reserves a block of count ids in one call and starts from the value returned; with
            // no zero ids the sequence is not called at all.
            var first = count > 0
                ? await Sequence.GetNextAsync(ti, count, cancellationToken)
                : 0;
            foreach (var record in records)
            {
                // Post-increment gives consecutive ids in enumeration order: if the block starts
                // at 100 and the first, third and fourth records have zero ids, they get 100, 101
                // and 102, while the second keeps its own id.
                record.CounterValueId = record.CounterValueId == 0
                    ? first++
                    : record.CounterValueId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CounterValueId, S.Parameter(record.CounterValueId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                ins.FieldValuePairs.Add(ti.Extra1Id, S.Parameter(record.Extra1Id));
                ins.FieldValuePairs.Add(ti.Extra2Id, S.Parameter(record.Extra2Id));
                ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType, true));
                ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction, true));
                ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
                ins.FieldValuePairs.Add(ti.SaleStatus, S.Parameter((object)record.SaleStatus));
                ins.FieldValuePairs.Add(ti.AmountClassId, S.Parameter(record.AmountClassId));
                ins.FieldValuePairs.Add(ti.TotalReg, S.Parameter(record.TotalReg));
                ins.FieldValuePairs.Add(ti.TotalRegInPeriod, S.Parameter(record.TotalRegInPeriod));
                ins.FieldValuePairs.Add(ti.NotCompleted, S.Parameter(record.NotCompleted));
                ins.FieldValuePairs.Add(ti.NotCompletedInPeriod, S.Parameter(record.NotCompletedInPeriod));
                ins.FieldValuePairs.Add(ti.LastRegistered, S.Parameter(record.LastRegistered));
                ins.FieldValuePairs.Add(ti.LastCompleted, S.Parameter(record.LastCompleted));
                ins.FieldValuePairs.Add(ti.LastDoBy, S.Parameter(record.LastDoBy));
                ins.FieldValuePairs.Add(ti.Extra1Count, S.Parameter(record.Extra1Count));
                ins.FieldValuePairs.Add(ti.Extra2Count, S.Parameter(record.Extra2Count));
                ins.FieldValuePairs.Add(ti.Extra3Count, S.Parameter(record.Extra3Count));
                ins.FieldValuePairs.Add(ti.Extra4Count, S.Parameter(record.Extra4Count));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Each Insert is yielded as soon as it is built, so stopping enumeration early
                // leaves later records without ids.
                yield return ins;
            }
        }

        /// <summary>
        /// A one-to-one field copy with no conversions; the resulting object is independent of the
        /// row, so changing one does not affect the other.
        /// </summary>
        public static CounterValueRecordData ToRecordData(this CounterValueRow row)
        {
            return new CounterValueRecordData
            {
                CounterValueId = row.CounterValueId,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                ProjectId = row.ProjectId,
                Extra1Id = row.Extra1Id,
                Extra2Id = row.Extra2Id,
                RecordType = row.RecordType,
                Direction = row.Direction,
                IntentId = row.IntentId,
                SaleStatus = row.SaleStatus,
                AmountClassId = row.AmountClassId,
                TotalReg = row.TotalReg,
                TotalRegInPeriod = row.TotalRegInPeriod,
                NotCompleted = row.NotCompleted,
                NotCompletedInPeriod = row.NotCompletedInPeriod,
                LastRegistered = row.LastRegistered,
                LastCompleted = row.LastCompleted,
                LastDoBy = row.LastDoBy,
                Extra1Count = row.Extra1Count,
                Extra2Count = row.Extra2Count,
                Extra3Count = row.Extra3Count,
                Extra4Count = row.Extra4Count,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
