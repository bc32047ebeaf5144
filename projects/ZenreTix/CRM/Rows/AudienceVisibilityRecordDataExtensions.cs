/*
 * Converts audience visibility data between three forms: reader records from a typed select, row
 * objects, and the plain record class, plus building parameterised inserts from it. Reads go
 * through FromRecord, which both select methods apply lazily to each record. The insert builders
 * assign a sequence key to any record whose id is zero and write it back into that record, so
 * callers see the stored key afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows
{
    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    public static class AudienceVisibilityRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator to emit a synchronous counterpart. All
        /// table columns are selected and each record is mapped only as the sequence is consumed.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<AudienceVisibilityRecordData> FromSelectAsync(
            this TargetedSelect<AudienceVisibilityTableInfo> select,
            CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Each column is unboxed with a direct cast, so the reader must return exactly these
        /// types; a value of any other type, a database null included, throws InvalidCastException.
        /// </summary>
        public static AudienceVisibilityRecordData FromRecord(this TargetedDataRecord<AudienceVisibilityTableInfo> record)
        {
            var ti = record.Table;
            return new()
            {
                AudienceVisibilityId = (int) record.Reader[ti.AudienceVisibilityId],
                SourceTable = (short) record.Reader[ti.SourceTable],
                SourceRecord = (int) record.Reader[ti.SourceRecord],
                ControllingTable = (short) record.Reader[ti.ControllingTable],
                ControllingRecord = (int) record.Reader[ti.ControllingRecord],
                ConstraintEnabled = (short) record.Reader[ti.ConstraintEnabled],
                Comment = (string) record.Reader[ti.Comment],
                ExtraInfo = (int) record.Reader[ti.ExtraInfo],
                Registered = (DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Makes one sequence call per record that has no key; ToInsertsAsync needs at most one
        /// call for a whole batch.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this AudienceVisibilityRecordData record, CancellationToken cancellationToken = default)
        {
            var ti  = TablesInfo.GetAudienceVisibilityTableInfo();
            var ins = S.NewInsert();

            // A non-zero id is kept as given; otherwise the next sequence value is stored on the
            // record before the insert is built, so the parameter and the caller's object agree.
            record.AudienceVisibilityId = record.AudienceVisibilityId != 0
                                              ? record.AudienceVisibilityId
                                              : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.AudienceVisibilityId, S.Parameter(record.AudienceVisibilityId));
            // The short columns pass an extra true flag to S.Parameter, unlike the int, string and
            // date columns.
            ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
            ins.FieldValuePairs.Add(ti.SourceRecord, S.Parameter(record.SourceRecord));
            ins.FieldValuePairs.Add(ti.ControllingTable, S.Parameter(record.ControllingTable, true));
            ins.FieldValuePairs.Add(ti.ControllingRecord, S.Parameter(record.ControllingRecord));
            ins.FieldValuePairs.Add(ti.ConstraintEnabled, S.Parameter(record.ConstraintEnabled, true));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }


        /// <summary>
        /// As an async iterator, nothing runs, including the sequence request, until enumeration
        /// starts; the EnumeratorCancellation attribute also lets a token given through
        /// WithCancellation reach this method.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<AudienceVisibilityRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken        cancellationToken = default)
        {
            var ti = TablesInfo.GetAudienceVisibilityTableInfo();

            // records is enumerated twice, once here to count and once below, so it must yield the
            // same instances both times for the reserved key count to match.
            var numberOfextraKeysNeeded = records.Count(r => r.AudienceVisibilityId == 0);
            // With no missing keys the sequence is never called and firstExtraKey stays 0 unused.
            var firstExtraKey = numberOfextraKeysNeeded <= 0
                                    ? 0
                                    : await Sequence.GetNextAsync(ti, numberOfextraKeysNeeded, cancellationToken);

            foreach (var record in records)
            {
                // Missing keys are handed out consecutively from firstExtraKey: for ids 0, 57, 0
                // and a first key of 100, the records end up with 100, 57 and 101.
                record.AudienceVisibilityId = record.AudienceVisibilityId != 0
                                                  ? record.AudienceVisibilityId
                                                  : firstExtraKey++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AudienceVisibilityId, S.Parameter(record.AudienceVisibilityId));
                ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
                ins.FieldValuePairs.Add(ti.SourceRecord, S.Parameter(record.SourceRecord));
                ins.FieldValuePairs.Add(ti.ControllingTable, S.Parameter(record.ControllingTable, true));
                ins.FieldValuePairs.Add(ti.ControllingRecord, S.Parameter(record.ControllingRecord));
                ins.FieldValuePairs.Add(ti.ConstraintEnabled, S.Parameter(record.ConstraintEnabled, true));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
   			    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
   			    // Yielding one insert at a time lets the caller execute each before the next is
   			    // built.
   			    yield return ins;
            }
        }


        /// <summary>
        /// Copies every column field by field, so the result does not change when the row changes
        /// later.
        /// </summary>
        public static AudienceVisibilityRecordData ToRecordData(this AudienceVisibilityRow row)
            => new()
            {
                AudienceVisibilityId = row.AudienceVisibilityId,
                SourceTable = row.SourceTable,
                SourceRecord = row.SourceRecord,
                ControllingTable = row.ControllingTable,
                ControllingRecord = row.ControllingRecord,
                ConstraintEnabled = row.ConstraintEnabled,
                Comment = row.Comment,
                ExtraInfo = row.ExtraInfo,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };

        /// <summary>
        /// Synchronous form of FromSelectAsync: it selects all columns and maps each record lazily.
        /// </summary>
        public static IEnumerable<AudienceVisibilityRecordData> FromSelect(this TargetedSelect<AudienceVisibilityTableInfo> select)
             => select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
